namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0>, WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0 {
        
        private BeginOperationDelegate onBeginlistMacrosDelegate;
        
        private EndOperationDelegate onEndlistMacrosDelegate;
        
        private System.Threading.SendOrPostCallback onlistMacrosCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCurrentMacroDelegate;
        
        private EndOperationDelegate onEndgetCurrentMacroDelegate;
        
        private System.Threading.SendOrPostCallback ongetCurrentMacroCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetCurrentMacroDelegate;
        
        private EndOperationDelegate onEndsetCurrentMacroDelegate;
        
        private System.Threading.SendOrPostCallback onsetCurrentMacroCompletedDelegate;
        
        private BeginOperationDelegate onBegingetGainDelegate;
        
        private EndOperationDelegate onEndgetGainDelegate;
        
        private System.Threading.SendOrPostCallback ongetGainCompletedDelegate;

        private BeginOperationDelegate onBeginsetGainDelegate;
        
        private EndOperationDelegate onEndsetGainDelegate;
        
        private System.Threading.SendOrPostCallback onsetGainCompletedDelegate;

        private BeginOperationDelegate onBegingetMuteDelegate;
        
        private EndOperationDelegate onEndgetMuteDelegate;
        
        private System.Threading.SendOrPostCallback ongetMuteCompletedDelegate;

        private BeginOperationDelegate onBeginsetMuteDelegate;
        
        private EndOperationDelegate onEndsetMuteDelegate;
        
        private System.Threading.SendOrPostCallback onsetMuteCompletedDelegate;

        private BeginOperationDelegate onBeginisAtmosContentDelegate;
        
        private EndOperationDelegate onEndisAtmosContentDelegate;
        
        private System.Threading.SendOrPostCallback onisAtmosContentCompletedDelegate;

        private BeginOperationDelegate onBegingetAudioStreamInfoDelegate;
        
        private EndOperationDelegate onEndgetAudioStreamInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAudioStreamInfoCompletedDelegate;

        private BeginOperationDelegate onBegingetAtmosConfigInfoDelegate;
        
        private EndOperationDelegate onEndgetAtmosConfigInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAtmosConfigInfoCompletedDelegate;

        private BeginOperationDelegate onBegingetAtmosConfigDelegate;
        
        private EndOperationDelegate onEndgetAtmosConfigDelegate;
        
        private System.Threading.SendOrPostCallback ongetAtmosConfigCompletedDelegate;

        private BeginOperationDelegate onBeginsetAtmosConfigDelegate;
        
        private EndOperationDelegate onEndsetAtmosConfigDelegate;
        
        private System.Threading.SendOrPostCallback onsetAtmosConfigCompletedDelegate;

        private BeginOperationDelegate onBegingetTestSignalOutputDelegate;
        
        private EndOperationDelegate onEndgetTestSignalOutputDelegate;
        
        private System.Threading.SendOrPostCallback ongetTestSignalOutputCompletedDelegate;

        private BeginOperationDelegate onBeginsetTestSignalOutputDelegate;
        
        private EndOperationDelegate onEndsetTestSignalOutputDelegate;
        
        private System.Threading.SendOrPostCallback onsetTestSignalOutputCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTestSignalModeDelegate;
        
        private EndOperationDelegate onEndgetTestSignalModeDelegate;
        
        private System.Threading.SendOrPostCallback ongetTestSignalModeCompletedDelegate;

        private BeginOperationDelegate onBeginsetTestSignalModeDelegate;
        
        private EndOperationDelegate onEndsetTestSignalModeDelegate;
        
        private System.Threading.SendOrPostCallback onsetTestSignalModeCompletedDelegate;

        private BeginOperationDelegate onBeginisBassManagementEnabledDelegate;
        
        private EndOperationDelegate onEndisBassManagementEnabledDelegate;
        
        private System.Threading.SendOrPostCallback onisBassManagementEnabledCompletedDelegate;

        private BeginOperationDelegate onBeginenableBassManagementDelegate;
        
        private EndOperationDelegate onEndenableBassManagementDelegate;
        
        private System.Threading.SendOrPostCallback onenableBassManagementCompletedDelegate;

        private BeginOperationDelegate onBeginisGlobalEqEnabledDelegate;
        
        private EndOperationDelegate onEndisGlobalEqEnabledDelegate;
        
        private System.Threading.SendOrPostCallback onisGlobalEqEnabledCompletedDelegate;

        private BeginOperationDelegate onBeginenableGlobalEqDelegate;
        
        private EndOperationDelegate onEndenableGlobalEqDelegate;
        
        private System.Threading.SendOrPostCallback onenableGlobalEqCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceInfoDelegate;
        
        private EndOperationDelegate onEndgetDeviceInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceInfoCompletedDelegate;

        private BeginOperationDelegate onBegingetDeviceAlarmsDelegate;
        
        private EndOperationDelegate onEndgetDeviceAlarmsDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceAlarmsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTimeZoneDelegate;
        
        private EndOperationDelegate onEndgetTimeZoneDelegate;
        
        private System.Threading.SendOrPostCallback ongetTimeZoneCompletedDelegate;

        private BeginOperationDelegate onBeginsetTimeZoneDelegate;
        
        private EndOperationDelegate onEndsetTimeZoneDelegate;
        
        private System.Threading.SendOrPostCallback onsetTimeZoneCompletedDelegate;

        private BeginOperationDelegate onBeginisAutoEqModeEnabledDelegate;
        
        private EndOperationDelegate onEndisAutoEqModeEnabledDelegate;
        
        private System.Threading.SendOrPostCallback onisAutoEqModeEnabledCompletedDelegate;

        private BeginOperationDelegate onBeginenableAutoEqModeDelegate;
        
        private EndOperationDelegate onEndenableAutoEqModeDelegate;
        
        private System.Threading.SendOrPostCallback onenableAutoEqModeCompletedDelegate;

        private BeginOperationDelegate onBeginperformSystemUpgradeDelegate;
        
        private EndOperationDelegate onEndperformSystemUpgradeDelegate;
        
        private System.Threading.SendOrPostCallback onperformSystemUpgradeCompletedDelegate;
        
        private System.EventHandler<listMacrosCompletedEventArgs> listMacrosCompletedHandler;
        
        private System.EventHandler<getCurrentMacroCompletedEventArgs> getCurrentMacroCompletedHandler;
        
        private System.EventHandler<setCurrentMacroCompletedEventArgs> setCurrentMacroCompletedHandler;
        
        private System.EventHandler<getGainCompletedEventArgs> getGainCompletedHandler;
        
        private System.EventHandler<setGainCompletedEventArgs> setGainCompletedHandler;
        
        private System.EventHandler<getMuteCompletedEventArgs> getMuteCompletedHandler;
        
        private System.EventHandler<setMuteCompletedEventArgs> setMuteCompletedHandler;
        
        private System.EventHandler<isAtmosContentCompletedEventArgs> isAtmosContentCompletedHandler;
        
        private System.EventHandler<getAudioStreamInfoCompletedEventArgs> getAudioStreamInfoCompletedHandler;
        
        private System.EventHandler<getAtmosConfigInfoCompletedEventArgs> getAtmosConfigInfoCompletedHandler;
        
        private System.EventHandler<getAtmosConfigCompletedEventArgs> getAtmosConfigCompletedHandler;
        
        private System.EventHandler<setAtmosConfigCompletedEventArgs> setAtmosConfigCompletedHandler;
        
        private System.EventHandler<getTestSignalOutputCompletedEventArgs> getTestSignalOutputCompletedHandler;
        
        private System.EventHandler<setTestSignalOutputCompletedEventArgs> setTestSignalOutputCompletedHandler;
        
        private System.EventHandler<getTestSignalModeCompletedEventArgs> getTestSignalModeCompletedHandler;
        
        private System.EventHandler<setTestSignalModeCompletedEventArgs> setTestSignalModeCompletedHandler;
        
        private System.EventHandler<isBassManagementEnabledCompletedEventArgs> isBassManagementEnabledCompletedHandler;
        
        private System.EventHandler<enableBassManagementCompletedEventArgs> enableBassManagementCompletedHandler;
        
        private System.EventHandler<isGlobalEqEnabledCompletedEventArgs> isGlobalEqEnabledCompletedHandler;
        
        private System.EventHandler<enableGlobalEqCompletedEventArgs> enableGlobalEqCompletedHandler;
        
        private System.EventHandler<getDeviceInfoCompletedEventArgs> getDeviceInfoCompletedHandler;
        
        private System.EventHandler<getDeviceAlarmsCompletedEventArgs> getDeviceAlarmsCompletedHandler;
        
        private System.EventHandler<getTimeZoneCompletedEventArgs> getTimeZoneCompletedHandler;
        
        private System.EventHandler<setTimeZoneCompletedEventArgs> setTimeZoneCompletedHandler;
        
        private System.EventHandler<isAutoEqModeEnabledCompletedEventArgs> isAutoEqModeEnabledCompletedHandler;
        
        private System.EventHandler<enableAutoEqModeCompletedEventArgs> enableAutoEqModeCompletedHandler;
        
        private System.EventHandler<performSystemUpgradeCompletedEventArgs> performSystemUpgradeCompletedHandler;
        
        public event System.EventHandler<listMacrosCompletedEventArgs> listMacrosCompleted {
            add { CombineHandler(ref listMacrosCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref listMacrosCompletedHandler, value); }
        }
        
        public event System.EventHandler<getCurrentMacroCompletedEventArgs> getCurrentMacroCompleted {
            add { CombineHandler(ref getCurrentMacroCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getCurrentMacroCompletedHandler, value); }
        }
        
        public event System.EventHandler<setCurrentMacroCompletedEventArgs> setCurrentMacroCompleted {
            add { CombineHandler(ref setCurrentMacroCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref setCurrentMacroCompletedHandler, value); }
        }
        
        public event System.EventHandler<getGainCompletedEventArgs> getGainCompleted {
            add { CombineHandler(ref getGainCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getGainCompletedHandler, value); }
        }
        
        public event System.EventHandler<setGainCompletedEventArgs> setGainCompleted {
            add { CombineHandler(ref setGainCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref setGainCompletedHandler, value); }
        }
        
        public event System.EventHandler<getMuteCompletedEventArgs> getMuteCompleted {
            add { CombineHandler(ref getMuteCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getMuteCompletedHandler, value); }
        }
        
        public event System.EventHandler<setMuteCompletedEventArgs> setMuteCompleted {
            add { CombineHandler(ref setMuteCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref setMuteCompletedHandler, value); }
        }
        
        public event System.EventHandler<isAtmosContentCompletedEventArgs> isAtmosContentCompleted {
            add { CombineHandler(ref isAtmosContentCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref isAtmosContentCompletedHandler, value); }
        }
        
        public event System.EventHandler<getAudioStreamInfoCompletedEventArgs> getAudioStreamInfoCompleted {
            add { CombineHandler(ref getAudioStreamInfoCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getAudioStreamInfoCompletedHandler, value); }
        }
        
        public event System.EventHandler<getAtmosConfigInfoCompletedEventArgs> getAtmosConfigInfoCompleted {
            add { CombineHandler(ref getAtmosConfigInfoCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getAtmosConfigInfoCompletedHandler, value); }
        }
        
        public event System.EventHandler<getAtmosConfigCompletedEventArgs> getAtmosConfigCompleted {
            add { CombineHandler(ref getAtmosConfigCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref getAtmosConfigCompletedHandler, value); }
        }
        
        public event System.EventHandler<setAtmosConfigCompletedEventArgs> setAtmosConfigCompleted {
            add { CombineHandler(ref setAtmosConfigCompletedHandler, value); }
            remove { RemoveHandlerFrom(ref setAtmosConfigCompletedHandler, value); }
        }
        
        private static void CombineHandler<T>(ref System.EventHandler<T> field, System.EventHandler<T> value) {
            System.EventHandler<T> current = field;
            System.EventHandler<T> previous;
            do {
                previous = current;
                System.EventHandler<T> combined = (System.EventHandler<T>)System.Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref field, combined, previous);
            } while (current != previous);
        }
        
        private static void RemoveHandlerFrom<T>(ref System.EventHandler<T> field, System.EventHandler<T> value) {
            System.EventHandler<T> current = field;
            System.EventHandler<T> previous;
            do {
                previous = current;
                System.EventHandler<T> remaining = (System.EventHandler<T>)System.Delegate.Remove(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref field, remaining, previous);
            } while (current != previous);
        }
    }
}
