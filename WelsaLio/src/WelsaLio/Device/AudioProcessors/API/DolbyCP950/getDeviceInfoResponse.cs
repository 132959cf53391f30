namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceInfoResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDeviceInfoResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] getDeviceInfoResponse1;
        
        public getDeviceInfoResponse() {
        }
        
        public getDeviceInfoResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] getDeviceInfoResponse1) {
            this.getDeviceInfoResponse1 = getDeviceInfoResponse1;
        }
    }
}
