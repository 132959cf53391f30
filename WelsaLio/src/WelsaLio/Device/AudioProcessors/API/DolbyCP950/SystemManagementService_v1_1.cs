namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1", ConfigurationName="ServiceReference1.SystemManagementService_v1_1")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SystemManagementService_v1_1 {
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse listMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", ReplyAction="*")]
        System.IAsyncResult BeginlistMacros(WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.listMacrosResponse EndlistMacros(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 getCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", ReplyAction="*")]
        System.IAsyncResult BegingetCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCurrentMacroResponse1 EndgetCurrentMacro(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setCurrentMacroResponse1 setCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setCurrentMacroRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", ReplyAction="*")]
        System.IAsyncResult BeginsetCurrentMacro(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setCurrentMacroResponse1 EndsetCurrentMacro(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getGain", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getGain", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getGainResponse1 getGain(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getGainRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getGain", ReplyAction="*")]
        System.IAsyncResult BegingetGain(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getGainRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getGainResponse1 EndgetGain(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setGain", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setGain", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setGainResponse1 setGain(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setGainRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setGain", ReplyAction="*")]
        System.IAsyncResult BeginsetGain(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setGainRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setGainResponse1 EndsetGain(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getMute", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getMute", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteResponse1 getMute(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getMute", ReplyAction="*")]
        System.IAsyncResult BegingetMute(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMuteResponse1 EndgetMute(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setMute", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setMute", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setMuteResponse1 setMute(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setMuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setMute", ReplyAction="*")]
        System.IAsyncResult BeginsetMute(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setMuteRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setMuteResponse1 EndsetMute(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAtmosContentResponse1 isAtmosContent(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAtmosContentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", ReplyAction="*")]
        System.IAsyncResult BeginisAtmosContent(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAtmosContentRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAtmosContentResponse1 EndisAtmosContent(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAudioStreamInfoResponse1 getAudioStreamInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAudioStreamInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", ReplyAction="*")]
        System.IAsyncResult BegingetAudioStreamInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAudioStreamInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAudioStreamInfoResponse1 EndgetAudioStreamInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigInfoResponse1 getAtmosConfigInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", ReplyAction="*")]
        System.IAsyncResult BegingetAtmosConfigInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigInfoResponse1 EndgetAtmosConfigInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigResponse1 getAtmosConfig(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", ReplyAction="*")]
        System.IAsyncResult BegingetAtmosConfig(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getAtmosConfigResponse1 EndgetAtmosConfig(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setAtmosConfigResponse1 setAtmosConfig(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setAtmosConfigRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", ReplyAction="*")]
        System.IAsyncResult BeginsetAtmosConfig(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setAtmosConfigResponse1 EndsetAtmosConfig(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputResponse1 getTestSignalOutput(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", ReplyAction="*")]
        System.IAsyncResult BegingetTestSignalOutput(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalOutputResponse1 EndgetTestSignalOutput(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalOutputResponse1 setTestSignalOutput(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", ReplyAction="*")]
        System.IAsyncResult BeginsetTestSignalOutput(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalOutputResponse1 EndsetTestSignalOutput(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeResponse1 getTestSignalMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", ReplyAction="*")]
        System.IAsyncResult BegingetTestSignalMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTestSignalModeResponse1 EndgetTestSignalMode(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalModeResponse1 setTestSignalMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", ReplyAction="*")]
        System.IAsyncResult BeginsetTestSignalMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTestSignalModeResponse1 EndsetTestSignalMode(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isBassManagementEnabledResponse1 isBassManagementEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isBassManagementEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisBassManagementEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isBassManagementEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isBassManagementEnabledResponse1 EndisBassManagementEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableBassManagementResponse1 enableBassManagement(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableBassManagementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", ReplyAction="*")]
        System.IAsyncResult BeginenableBassManagement(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableBassManagementRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableBassManagementResponse1 EndenableBassManagement(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 isGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 EndisGlobalEqEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 enableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", ReplyAction="*")]
        System.IAsyncResult BeginenableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 EndenableGlobalEq(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse getDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", ReplyAction="*")]
        System.IAsyncResult BegingetDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse EndgetDeviceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse getDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", ReplyAction="*")]
        System.IAsyncResult BegingetDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse EndgetDeviceAlarms(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 getTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", ReplyAction="*")]
        System.IAsyncResult BegingetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 EndgetTimeZone(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 setTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", ReplyAction="*")]
        System.IAsyncResult BeginsetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 EndsetTimeZone(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 isAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 EndisAutoEqModeEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 enableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", ReplyAction="*")]
        System.IAsyncResult BeginenableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 EndenableAutoEqMode(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isDolbyAtmosEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isDolbyAtmosEnabled", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isDolbyAtmosEnabledResponse1 isDolbyAtmosEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isDolbyAtmosEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isDolbyAtmosEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisDolbyAtmosEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isDolbyAtmosEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isDolbyAtmosEnabledResponse1 EndisDolbyAtmosEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getSiteInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getSiteInfo", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSiteInfoResponse1 getSiteInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSiteInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getSiteInfo", ReplyAction="*")]
        System.IAsyncResult BegingetSiteInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSiteInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSiteInfoResponse1 EndgetSiteInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/wink", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/wink", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.winkResponse1 wink(WelsaLio.Device.AudioProcessors.API.DolbyCP950.winkRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/wink", ReplyAction="*")]
        System.IAsyncResult Beginwink(WelsaLio.Device.AudioProcessors.API.DolbyCP950.winkRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.winkResponse1 Endwink(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getMeterIndicatorValue", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getMeterIndicatorValue", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMeterIndicatorValueResponse1 getMeterIndicatorValue(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMeterIndicatorValueRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getMeterIndicatorValue", ReplyAction="*")]
        System.IAsyncResult BegingetMeterIndicatorValue(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMeterIndicatorValueRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getMeterIndicatorValueResponse1 EndgetMeterIndicatorValue(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/isForcePcmControlEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isForcePcmControlEnabled", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isForcePcmControlEnabledResponse1 isForcePcmControlEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isForcePcmControlEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isForcePcmControlEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisForcePcmControlEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isForcePcmControlEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isForcePcmControlEnabledResponse1 EndisForcePcmControlEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/forcePcmControl", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/forcePcmControl", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.forcePcmControlResponse1 forcePcmControl(WelsaLio.Device.AudioProcessors.API.DolbyCP950.forcePcmControlRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/forcePcmControl", ReplyAction="*")]
        System.IAsyncResult BeginforcePcmControl(WelsaLio.Device.AudioProcessors.API.DolbyCP950.forcePcmControlRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.forcePcmControlResponse1 EndforcePcmControl(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 performSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", ReplyAction="*")]
        System.IAsyncResult BeginperformSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 EndperformSystemUpgrade(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getCertificate", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getCertificate", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCertificateResponse1 getCertificate(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCertificateRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getCertificate", ReplyAction="*")]
        System.IAsyncResult BegingetCertificate(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCertificateRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getCertificateResponse1 EndgetCertificate(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getSystemVersions", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getSystemVersions", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsResponse getSystemVersions(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getSystemVersions", ReplyAction="*")]
        System.IAsyncResult BegingetSystemVersions(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSystemVersionsResponse EndgetSystemVersions(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getSerialNumber", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getSerialNumber", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSerialNumberResponse1 getSerialNumber(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSerialNumberRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getSerialNumber", ReplyAction="*")]
        System.IAsyncResult BegingetSerialNumber(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSerialNumberRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getSerialNumberResponse1 EndgetSerialNumber(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setWayParams", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setWayParams", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayParamsResponse1 setWayParams(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayParamsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setWayParams", ReplyAction="*")]
        System.IAsyncResult BeginsetWayParams(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayParamsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayParamsResponse1 EndsetWayParams(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getWayParams", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getWayParams", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsResponse1 getWayParams(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getWayParams", ReplyAction="*")]
        System.IAsyncResult BegingetWayParams(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayParamsResponse1 EndgetWayParams(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getWayFilters", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getWayFilters", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersResponse1 getWayFilters(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getWayFilters", ReplyAction="*")]
        System.IAsyncResult BegingetWayFilters(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayFiltersResponse1 EndgetWayFilters(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/setWayFilter", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setWayFilter", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayFilterResponse1 setWayFilter(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayFilterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setWayFilter", ReplyAction="*")]
        System.IAsyncResult BeginsetWayFilter(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayFilterRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setWayFilterResponse1 EndsetWayFilter(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/deleteWayFilter", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/deleteWayFilter", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.deleteWayFilterResponse1 deleteWayFilter(WelsaLio.Device.AudioProcessors.API.DolbyCP950.deleteWayFilterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/deleteWayFilter", ReplyAction="*")]
        System.IAsyncResult BegindeleteWayFilter(WelsaLio.Device.AudioProcessors.API.DolbyCP950.deleteWayFilterRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.deleteWayFilterResponse1 EnddeleteWayFilter(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getWayCount", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getWayCount", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayCountResponse1 getWayCount(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayCountRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getWayCount", ReplyAction="*")]
        System.IAsyncResult BegingetWayCount(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayCountRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getWayCountResponse1 EndgetWayCount(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getHotButtonAssignments", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getHotButtonAssignments", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getHotButtonAssignmentsResponse getHotButtonAssignments(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getHotButtonAssignmentsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getHotButtonAssignments", ReplyAction="*")]
        System.IAsyncResult BegingetHotButtonAssignments(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getHotButtonAssignmentsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getHotButtonAssignmentsResponse EndgetHotButtonAssignments(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getBitstreamInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getBitstreamInfo", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getBitstreamInfoResponse1 getBitstreamInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getBitstreamInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getBitstreamInfo", ReplyAction="*")]
        System.IAsyncResult BegingetBitstreamInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getBitstreamInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getBitstreamInfoResponse1 EndgetBitstreamInfo(System.IAsyncResult result);
        
        [System.ServiceModel.FaultContractAttribute(typeof(WelsaLio.Device.AudioProcessors.API.DolbyCP950.fault), Action="http://www.dolby.com/cp/ws/smi/v1/getInstalledEnablements", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getInstalledEnablements", ReplyAction="*")]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getInstalledEnablementsResponse getInstalledEnablements(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getInstalledEnablementsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getInstalledEnablements", ReplyAction="*")]
        System.IAsyncResult BegingetInstalledEnablements(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getInstalledEnablementsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getInstalledEnablementsResponse EndgetInstalledEnablements(System.IAsyncResult result);
    }
}
