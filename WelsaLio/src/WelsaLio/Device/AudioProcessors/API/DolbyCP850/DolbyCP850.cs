namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCurrentMacroResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse getCurrentMacroResponse;
        
        public getCurrentMacroResponse1() {
        }
        
        public getCurrentMacroResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse getCurrentMacroResponse) {
            this.getCurrentMacroResponse = getCurrentMacroResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceAlarmsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest;
        
        public getDeviceAlarmsRequest1() {
        }
        
        public getDeviceAlarmsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            this.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMuteRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteRequest getMuteRequest;
        
        public getMuteRequest1() {
        }
        
        public getMuteRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteRequest getMuteRequest) {
            this.getMuteRequest = getMuteRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getMuteResponse {
        
        private bool isMutedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool isMuted {
            get {
                return this.isMutedField;
            }
            set {
                this.isMutedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMuteResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteResponse getMuteResponse;
        
        public getMuteResponse1() {
        }
        
        public getMuteResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteResponse getMuteResponse) {
            this.getMuteResponse = getMuteResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSystemVersionsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsRequest getSystemVersionsRequest;
        
        public getSystemVersionsRequest1() {
        }
        
        public getSystemVersionsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsRequest getSystemVersionsRequest) {
            this.getSystemVersionsRequest = getSystemVersionsRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSystemVersionsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSystemVersionsResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] getSystemVersionsResponse1;
        
        public getSystemVersionsResponse() {
        }
        
        public getSystemVersionsResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] getSystemVersionsResponse1) {
            this.getSystemVersionsResponse1 = getSystemVersionsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalModeRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeRequest getTestSignalModeRequest;
        
        public getTestSignalModeRequest1() {
        }
        
        public getTestSignalModeRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeRequest getTestSignalModeRequest) {
            this.getTestSignalModeRequest = getTestSignalModeRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTestSignalModeResponse {
        
        private testSignalType signalTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public testSignalType signalType {
            get {
                return this.signalTypeField;
            }
            set {
                this.signalTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalModeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeResponse getTestSignalModeResponse;
        
        public getTestSignalModeResponse1() {
        }
        
        public getTestSignalModeResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeResponse getTestSignalModeResponse) {
            this.getTestSignalModeResponse = getTestSignalModeResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalOutputRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputRequest getTestSignalOutputRequest;
        
        public getTestSignalOutputRequest1() {
        }
        
        public getTestSignalOutputRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputRequest getTestSignalOutputRequest) {
            this.getTestSignalOutputRequest = getTestSignalOutputRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTestSignalOutputResponse {
        
        private testSignalOutputMode outputModeField;
        
        private string[] speakerIndexField;
        
        private bedChannelId arrayField;

        private bool arrayFieldSpecified;
        
        private testSignalObjectPath objectPathField;

        private bool objectPathFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public testSignalOutputMode outputMode {
            get {
                return this.outputModeField;
            }
            set {
                this.outputModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("speakerIndex", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=1)]
        public string[] speakerIndex {
            get {
                return this.speakerIndexField;
            }
            set {
                this.speakerIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bedChannelId array {
            get {
                return this.arrayField;
            }
            set {
                this.arrayField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arraySpecified {
            get {
                return this.arrayFieldSpecified;
            }
            set {
                this.arrayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public testSignalObjectPath objectPath {
            get {
                return this.objectPathField;
            }
            set {
                this.objectPathField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool objectPathSpecified {
            get {
                return this.objectPathFieldSpecified;
            }
            set {
                this.objectPathFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalOutputResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputResponse getTestSignalOutputResponse;
        
        public getTestSignalOutputResponse1() {
        }
        
        public getTestSignalOutputResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputResponse getTestSignalOutputResponse) {
            this.getTestSignalOutputResponse = getTestSignalOutputResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTimeZoneRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest getTimeZoneRequest;
        
        public getTimeZoneRequest1() {
        }
        
        public getTimeZoneRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest getTimeZoneRequest) {
            this.getTimeZoneRequest = getTimeZoneRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTimeZoneResponse {
        
        private string timeZoneField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string timeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTimeZoneResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse getTimeZoneResponse;
        
        public getTimeZoneResponse1() {
        }
        
        public getTimeZoneResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse getTimeZoneResponse) {
            this.getTimeZoneResponse = getTimeZoneResponse;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayFiltersRequest {
        
        private string channelField;
        
        private string wayField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=1)]
        public string way {
            get {
                return this.wayField;
            }
            set {
                this.wayField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayFiltersRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersRequest getWayFiltersRequest;
        
        public getWayFiltersRequest1() {
        }
        
        public getWayFiltersRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersRequest getWayFiltersRequest) {
            this.getWayFiltersRequest = getWayFiltersRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayFiltersResponse {
        
        private crossoverFilter[] crossoverField;
        
        private shelfFilter[] shelfField;
        
        private parametricFilter[] parametricField;
        
        private allPassFilter[] allPassField;
        
        [System.Xml.Serialization.XmlElementAttribute("crossover", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public crossoverFilter[] crossover {
            get {
                return this.crossoverField;
            }
            set {
                this.crossoverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("shelf", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public shelfFilter[] shelf {
            get {
                return this.shelfField;
            }
            set {
                this.shelfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("parametric", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public parametricFilter[] parametric {
            get {
                return this.parametricField;
            }
            set {
                this.parametricField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("allPass", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public allPassFilter[] allPass {
            get {
                return this.allPassField;
            }
            set {
                this.allPassField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayFiltersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersResponse getWayFiltersResponse;
        
        public getWayFiltersResponse1() {
        }
        
        public getWayFiltersResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersResponse getWayFiltersResponse) {
            this.getWayFiltersResponse = getWayFiltersResponse;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayParamsRequest {
        
        private string channelField;
        
        private string wayField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=1)]
        public string way {
            get {
                return this.wayField;
            }
            set {
                this.wayField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayParamsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsRequest getWayParamsRequest;
        
        public getWayParamsRequest1() {
        }
        
        public getWayParamsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsRequest getWayParamsRequest) {
            this.getWayParamsRequest = getWayParamsRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayParamsResponse {
        
        private float gainDBField;
        
        private float delayMsField;
        
        private polarity polarityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public float gainDB {
            get {
                return this.gainDBField;
            }
            set {
                this.gainDBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public float delayMs {
            get {
                return this.delayMsField;
            }
            set {
                this.delayMsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public polarity polarity {
            get {
                return this.polarityField;
            }
            set {
                this.polarityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayParamsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsResponse getWayParamsResponse;
        
        public getWayParamsResponse1() {
        }
        
        public getWayParamsResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsResponse getWayParamsResponse) {
            this.getWayParamsResponse = getWayParamsResponse;
        }
    }
}
