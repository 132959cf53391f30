namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1", ConfigurationName="ServiceReference1.SystemManagementService_v1_0")]
    public interface SystemManagementService_v1_0 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        listMacrosResponse listMacros(listMacrosRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/listMacros", ReplyAction="*")]
        System.IAsyncResult BeginlistMacros(listMacrosRequest1 request, System.AsyncCallback callback, object asyncState);
        
        listMacrosResponse EndlistMacros(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCurrentMacroResponse1 getCurrentMacro(getCurrentMacroRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getCurrentMacro", ReplyAction="*")]
        System.IAsyncResult BegingetCurrentMacro(getCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getCurrentMacroResponse1 EndgetCurrentMacro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCurrentMacroResponse1 setCurrentMacro(setCurrentMacroRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setCurrentMacro", ReplyAction="*")]
        System.IAsyncResult BeginsetCurrentMacro(setCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setCurrentMacroResponse1 EndsetCurrentMacro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getGain", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getGain", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGainResponse1 getGain(getGainRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getGain", ReplyAction="*")]
        System.IAsyncResult BegingetGain(getGainRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getGainResponse1 EndgetGain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setGain", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setGain", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setGainResponse1 setGain(setGainRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setGain", ReplyAction="*")]
        System.IAsyncResult BeginsetGain(setGainRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setGainResponse1 EndsetGain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getMute", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getMute", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMuteResponse1 getMute(getMuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getMute", ReplyAction="*")]
        System.IAsyncResult BegingetMute(getMuteRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getMuteResponse1 EndgetMute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setMute", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setMute", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setMuteResponse1 setMute(setMuteRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setMute", ReplyAction="*")]
        System.IAsyncResult BeginsetMute(setMuteRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setMuteResponse1 EndsetMute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isAtmosContentResponse1 isAtmosContent(isAtmosContentRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isAtmosContent", ReplyAction="*")]
        System.IAsyncResult BeginisAtmosContent(isAtmosContentRequest1 request, System.AsyncCallback callback, object asyncState);
        
        isAtmosContentResponse1 EndisAtmosContent(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAudioStreamInfoResponse1 getAudioStreamInfo(getAudioStreamInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAudioStreamInfo", ReplyAction="*")]
        System.IAsyncResult BegingetAudioStreamInfo(getAudioStreamInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getAudioStreamInfoResponse1 EndgetAudioStreamInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAtmosConfigInfoResponse1 getAtmosConfigInfo(getAtmosConfigInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfigInfo", ReplyAction="*")]
        System.IAsyncResult BegingetAtmosConfigInfo(getAtmosConfigInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getAtmosConfigInfoResponse1 EndgetAtmosConfigInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAtmosConfigResponse1 getAtmosConfig(getAtmosConfigRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getAtmosConfig", ReplyAction="*")]
        System.IAsyncResult BegingetAtmosConfig(getAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getAtmosConfigResponse1 EndgetAtmosConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAtmosConfigResponse1 setAtmosConfig(setAtmosConfigRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setAtmosConfig", ReplyAction="*")]
        System.IAsyncResult BeginsetAtmosConfig(setAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setAtmosConfigResponse1 EndsetAtmosConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTestSignalOutputResponse1 getTestSignalOutput(getTestSignalOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalOutput", ReplyAction="*")]
        System.IAsyncResult BegingetTestSignalOutput(getTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getTestSignalOutputResponse1 EndgetTestSignalOutput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTestSignalOutputResponse1 setTestSignalOutput(setTestSignalOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalOutput", ReplyAction="*")]
        System.IAsyncResult BeginsetTestSignalOutput(setTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setTestSignalOutputResponse1 EndsetTestSignalOutput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTestSignalModeResponse1 getTestSignalMode(getTestSignalModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTestSignalMode", ReplyAction="*")]
        System.IAsyncResult BegingetTestSignalMode(getTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getTestSignalModeResponse1 EndgetTestSignalMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTestSignalModeResponse1 setTestSignalMode(setTestSignalModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTestSignalMode", ReplyAction="*")]
        System.IAsyncResult BeginsetTestSignalMode(setTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setTestSignalModeResponse1 EndsetTestSignalMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isBassManagementEnabledResponse1 isBassManagementEnabled(isBassManagementEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isBassManagementEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisBassManagementEnabled(isBassManagementEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        isBassManagementEnabledResponse1 EndisBassManagementEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        enableBassManagementResponse1 enableBassManagement(enableBassManagementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableBassManagement", ReplyAction="*")]
        System.IAsyncResult BeginenableBassManagement(enableBassManagementRequest1 request, System.AsyncCallback callback, object asyncState);
        
        enableBassManagementResponse1 EndenableBassManagement(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isGlobalEqEnabledResponse1 isGlobalEqEnabled(isGlobalEqEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isGlobalEqEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisGlobalEqEnabled(isGlobalEqEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        isGlobalEqEnabledResponse1 EndisGlobalEqEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        enableGlobalEqResponse1 enableGlobalEq(enableGlobalEqRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableGlobalEq", ReplyAction="*")]
        System.IAsyncResult BeginenableGlobalEq(enableGlobalEqRequest1 request, System.AsyncCallback callback, object asyncState);
        
        enableGlobalEqResponse1 EndenableGlobalEq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceInfoResponse getDeviceInfo(getDeviceInfoRequest1 request);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceInfo", ReplyAction="*")]
        System.IAsyncResult BegingetDeviceInfo(getDeviceInfoRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getDeviceInfoResponse EndgetDeviceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceAlarmsResponse getDeviceAlarms(getDeviceAlarmsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getDeviceAlarms", ReplyAction="*")]
        System.IAsyncResult BegingetDeviceAlarms(getDeviceAlarmsRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getDeviceAlarmsResponse EndgetDeviceAlarms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTimeZoneResponse1 getTimeZone(getTimeZoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/getTimeZone", ReplyAction="*")]
        System.IAsyncResult BegingetTimeZone(getTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState);
        
        getTimeZoneResponse1 EndgetTimeZone(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTimeZoneResponse1 setTimeZone(setTimeZoneRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/setTimeZone", ReplyAction="*")]
        System.IAsyncResult BeginsetTimeZone(setTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState);
        
        setTimeZoneResponse1 EndsetTimeZone(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isAutoEqModeEnabledResponse1 isAutoEqModeEnabled(isAutoEqModeEnabledRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/isAutoEqModeEnabled", ReplyAction="*")]
        System.IAsyncResult BeginisAutoEqModeEnabled(isAutoEqModeEnabledRequest1 request, System.AsyncCallback callback, object asyncState);
        
        isAutoEqModeEnabledResponse1 EndisAutoEqModeEnabled(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        enableAutoEqModeResponse1 enableAutoEqMode(enableAutoEqModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/enableAutoEqMode", ReplyAction="*")]
        System.IAsyncResult BeginenableAutoEqMode(enableAutoEqModeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        enableAutoEqModeResponse1 EndenableAutoEqMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", Name="fault", Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        performSystemUpgradeResponse1 performSystemUpgrade(performSystemUpgradeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.dolby.com/cp/ws/smi/v1/performSystemUpgrade", ReplyAction="*")]
        System.IAsyncResult BeginperformSystemUpgrade(performSystemUpgradeRequest1 request, System.AsyncCallback callback, object asyncState);
        
        performSystemUpgradeResponse1 EndperformSystemUpgrade(System.IAsyncResult result);
    }
}
