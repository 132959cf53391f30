namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceAlarmsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alarm", Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDeviceAlarmsResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] getDeviceAlarmsResponse1;
        
        public getDeviceAlarmsResponse() {
        }
        
        public getDeviceAlarmsResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] getDeviceAlarmsResponse1) {
            this.getDeviceAlarmsResponse1 = getDeviceAlarmsResponse1;
        }
    }
}
