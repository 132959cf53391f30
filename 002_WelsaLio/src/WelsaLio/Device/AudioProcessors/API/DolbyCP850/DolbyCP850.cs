namespace WelsaLio.Device.AudioProcessors.API.DolbyCP850 {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getCertificateResponse {
        
        private string nameField;
        
        private string certificateField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCertificateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCertificateResponse getCertificateResponse;
        
        public getCertificateResponse1() {
        }
        
        public getCertificateResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCertificateResponse getCertificateResponse) {
            this.getCertificateResponse = getCertificateResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCurrentMacroRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCurrentMacroRequest getCurrentMacroRequest;
        
        public getCurrentMacroRequest1() {
        }
        
        public getCurrentMacroRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCurrentMacroRequest getCurrentMacroRequest) {
            this.getCurrentMacroRequest = getCurrentMacroRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getCurrentMacroResponse {
        
        private macro macroField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public macro macro {
            get {
                return this.macroField;
            }
            set {
                this.macroField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getCurrentMacroResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCurrentMacroResponse getCurrentMacroResponse;
        
        public getCurrentMacroResponse1() {
        }
        
        public getCurrentMacroResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getCurrentMacroResponse getCurrentMacroResponse) {
            this.getCurrentMacroResponse = getCurrentMacroResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceAlarmsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getDeviceAlarmsRequest getDeviceAlarmsRequest;
        
        public getDeviceAlarmsRequest1() {
        }
        
        public getDeviceAlarmsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            this.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceAlarmsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("alarm", Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement", IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDeviceAlarmsResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.alarm[] getDeviceAlarmsResponse1;
        
        public getDeviceAlarmsResponse() {
        }
        
        public getDeviceAlarmsResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP850.alarm[] getDeviceAlarmsResponse1) {
            this.getDeviceAlarmsResponse1 = getDeviceAlarmsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceInfoRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getDeviceInfoRequest getDeviceInfoRequest;
        
        public getDeviceInfoRequest1() {
        }
        
        public getDeviceInfoRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getDeviceInfoRequest getDeviceInfoRequest) {
            this.getDeviceInfoRequest = getDeviceInfoRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getDeviceInfoResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getDeviceInfoResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.keyValuePair[] getDeviceInfoResponse1;
        
        public getDeviceInfoResponse() {
        }
        
        public getDeviceInfoResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP850.keyValuePair[] getDeviceInfoResponse1) {
            this.getDeviceInfoResponse1 = getDeviceInfoResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getGainRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getGainRequest getGainRequest;
        
        public getGainRequest1() {
        }
        
        public getGainRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getGainRequest getGainRequest) {
            this.getGainRequest = getGainRequest;
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getGainResponse {
        
        private string gainField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string gain {
            get {
                return this.gainField;
            }
            set {
                this.gainField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getGainResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getGainResponse getGainResponse;
        
        public getGainResponse1() {
        }
        
        public getGainResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getGainResponse getGainResponse) {
            this.getGainResponse = getGainResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMuteRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getMuteRequest getMuteRequest;
        
        public getMuteRequest1() {
        }
        
        public getMuteRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getMuteRequest getMuteRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getMuteResponse getMuteResponse;
        
        public getMuteResponse1() {
        }
        
        public getMuteResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getMuteResponse getMuteResponse) {
            this.getMuteResponse = getMuteResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSystemVersionsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getSystemVersionsRequest getSystemVersionsRequest;
        
        public getSystemVersionsRequest1() {
        }
        
        public getSystemVersionsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getSystemVersionsRequest getSystemVersionsRequest) {
            this.getSystemVersionsRequest = getSystemVersionsRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSystemVersionsResponse {
        
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSystemVersionsResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.keyValuePair[] getSystemVersionsResponse1;
        
        public getSystemVersionsResponse() {
        }
        
        public getSystemVersionsResponse(WelsaLio.Device.AudioProcessors.API.DolbyCP850.keyValuePair[] getSystemVersionsResponse1) {
            this.getSystemVersionsResponse1 = getSystemVersionsResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalModeRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalModeRequest getTestSignalModeRequest;
        
        public getTestSignalModeRequest1() {
        }
        
        public getTestSignalModeRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalModeRequest getTestSignalModeRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalModeResponse getTestSignalModeResponse;
        
        public getTestSignalModeResponse1() {
        }
        
        public getTestSignalModeResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalModeResponse getTestSignalModeResponse) {
            this.getTestSignalModeResponse = getTestSignalModeResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTestSignalOutputRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalOutputRequest getTestSignalOutputRequest;
        
        public getTestSignalOutputRequest1() {
        }
        
        public getTestSignalOutputRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalOutputRequest getTestSignalOutputRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalOutputResponse getTestSignalOutputResponse;
        
        public getTestSignalOutputResponse1() {
        }
        
        public getTestSignalOutputResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTestSignalOutputResponse getTestSignalOutputResponse) {
            this.getTestSignalOutputResponse = getTestSignalOutputResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getTimeZoneRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTimeZoneRequest getTimeZoneRequest;
        
        public getTimeZoneRequest1() {
        }
        
        public getTimeZoneRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTimeZoneRequest getTimeZoneRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTimeZoneResponse getTimeZoneResponse;
        
        public getTimeZoneResponse1() {
        }
        
        public getTimeZoneResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getTimeZoneResponse getTimeZoneResponse) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayFiltersRequest getWayFiltersRequest;
        
        public getWayFiltersRequest1() {
        }
        
        public getWayFiltersRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayFiltersRequest getWayFiltersRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayFiltersResponse getWayFiltersResponse;
        
        public getWayFiltersResponse1() {
        }
        
        public getWayFiltersResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayFiltersResponse getWayFiltersResponse) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayParamsRequest getWayParamsRequest;
        
        public getWayParamsRequest1() {
        }
        
        public getWayParamsRequest1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayParamsRequest getWayParamsRequest) {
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
        public WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayParamsResponse getWayParamsResponse;
        
        public getWayParamsResponse1() {
        }
        
        public getWayParamsResponse1(WelsaLio.Device.AudioProcessors.API.DolbyCP850.getWayParamsResponse getWayParamsResponse) {
            this.getWayParamsResponse = getWayParamsResponse;
        }
    }
}
