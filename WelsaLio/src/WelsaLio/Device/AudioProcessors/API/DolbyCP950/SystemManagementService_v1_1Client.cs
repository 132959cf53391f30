/*
 * Disables the missing-XML-comment warning 1591 for the generated client below, whose public
 * members carry only empty remarks tags, and turns it back on after the namespace closes. The
 * client is a WCF proxy built on ClientBase over the SystemManagementService_v1_1 contract, with
 * one channel per instance. For each operation it lists, it keeps Begin, End and completion
 * delegate fields shaped for ClientBase's event-based InvokeAsync, and for each Completed event it
 * keeps a handler field. Those handler fields change only through lock-free compare-and-swap loops
 * in the event accessors, so several threads can subscribe and unsubscribe at once without losing
 * a handler. Both constructors let the base class set up the endpoint first and then call
 * SetupDelegatesCache, which binds the listMacros begin and end methods once into the invoker pair
 * that internal code reads through two properties.
 */
#pragma warning disable 1591

namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SystemManagementService_v1_1Client : global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// This generated client derives from ClientBase, which owns the channel, and also
        /// implements the contract itself, so callers can hold it as either type. Each operation
        /// has one Begin, End and completion delegate. Their types match the three callbacks that
        /// ClientBase's event-based InvokeAsync takes: start the call, finish it and unpack the
        /// results, then report completion. Keep each triple and its Completed event together when
        /// an operation is added or removed.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginlistMacrosDelegate;
        
        /// <summary>
        /// EndOperationDelegate returns an object array, so the end side has to pack the reply
        /// values into it. The completion callback later reads them back by index, and both sides
        /// must agree on that order. Swapping two positions still compiles, but it hands callers
        /// the wrong values.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndlistMacrosDelegate;
        
        /// <summary>
        /// When a SendOrPostCallback is used with InvokeAsync, it runs through the synchronization
        /// context captured when the call began. A completion handler may therefore run on a UI
        /// thread rather than on the thread that received the reply.
        /// </summary>
        private global::System.Threading.SendOrPostCallback onlistMacrosCompletedDelegate;

        /// <summary>
        /// BeginOperationDelegate gets the call's inputs as an object array, together with the
        /// callback and state that InvokeAsync passes in. A begin side must pass that callback and
        /// state on to the real Begin call unchanged, because InvokeAsync relies on that callback
        /// to learn that the call has finished.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetCurrentMacroDelegate;
        
        /// <summary>
        /// The end side for getCurrentMacro must receive the IAsyncResult that its own begin side
        /// returned, never one from another operation's call, because each Begin needs exactly one
        /// matching End.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetCurrentMacroDelegate;
        
        /// <summary>
        /// InvokeAsync hands this callback a single object, its completion args. The callback has
        /// to cast that object back before it can read Error, Cancelled, UserState or the Results
        /// array.
        /// </summary>
        private global::System.Threading.SendOrPostCallback ongetCurrentMacroCompletedDelegate;
        
        /// <summary>
        /// setCurrentMacro keeps its own triple rather than sharing the one for getCurrentMacro, so
        /// completing one call can only reach the delegates and event of that operation.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetCurrentMacroDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetCurrentMacroDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetCurrentMacroCompletedDelegate;

        /// <summary>
        /// getGain and setGain, like the mute pair below, repeat the get and set layout: one triple
        /// per direction, each typed exactly like every other triple in this class.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetGainDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetGainDelegate;
        
        /// <summary>
        /// Every completion field here is a plain SendOrPostCallback, so its type alone does not
        /// tie it to getGain. Only its name and the code that assigns it do.
        /// </summary>
        private global::System.Threading.SendOrPostCallback ongetGainCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetGainDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetGainDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetGainCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetMuteDelegate;
                
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetMuteDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetMuteCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetMuteDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetMuteDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetMuteCompletedDelegate;

        /// <summary>
        /// The is operations use the same three delegate types as any get or set. The field types
        /// carry no per-operation signature, so the compiler cannot check that the right
        /// operation's delegates are stored in this triple.
        /// </summary>
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisAtmosContentDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisAtmosContentDelegate;
        
        private global::System.Threading.SendOrPostCallback onisAtmosContentCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetAudioStreamInfoDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetAudioStreamInfoDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetAudioStreamInfoCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetAtmosConfigInfoDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetAtmosConfigInfoDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetAtmosConfigInfoCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetAtmosConfigDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetAtmosConfigDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetAtmosConfigCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetAtmosConfigDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetAtmosConfigDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetAtmosConfigCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetTestSignalOutputDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetTestSignalOutputDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetTestSignalOutputCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetTestSignalOutputDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetTestSignalOutputDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetTestSignalOutputCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetTestSignalModeDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetTestSignalModeDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetTestSignalModeCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetTestSignalModeDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetTestSignalModeDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetTestSignalModeCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisBassManagementEnabledDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisBassManagementEnabledDelegate;
        
        private global::System.Threading.SendOrPostCallback onisBassManagementEnabledCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginenableBassManagementDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndenableBassManagementDelegate;
        
        private global::System.Threading.SendOrPostCallback onenableBassManagementCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisGlobalEqEnabledDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisGlobalEqEnabledDelegate;
        
        private global::System.Threading.SendOrPostCallback onisGlobalEqEnabledCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginenableGlobalEqDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndenableGlobalEqDelegate;
        
        private global::System.Threading.SendOrPostCallback onenableGlobalEqCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetDeviceInfoDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetDeviceInfoDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetDeviceInfoCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetDeviceAlarmsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetDeviceAlarmsDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetDeviceAlarmsCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetTimeZoneDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetTimeZoneDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetTimeZoneCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetTimeZoneDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetTimeZoneDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetTimeZoneCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisAutoEqModeEnabledDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisAutoEqModeEnabledDelegate;
        
        private global::System.Threading.SendOrPostCallback onisAutoEqModeEnabledCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginenableAutoEqModeDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndenableAutoEqModeDelegate;
        
        private global::System.Threading.SendOrPostCallback onenableAutoEqModeCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisDolbyAtmosEnabledDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisDolbyAtmosEnabledDelegate;
        
        private global::System.Threading.SendOrPostCallback onisDolbyAtmosEnabledCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetSiteInfoDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetSiteInfoDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetSiteInfoCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginwinkDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndwinkDelegate;
        
        private global::System.Threading.SendOrPostCallback onwinkCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetMeterIndicatorValueDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetMeterIndicatorValueDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetMeterIndicatorValueCompletedDelegate;

        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginisForcePcmControlEnabledDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndisForcePcmControlEnabledDelegate;
        
        private global::System.Threading.SendOrPostCallback onisForcePcmControlEnabledCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginforcePcmControlDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndforcePcmControlDelegate;
        
        private global::System.Threading.SendOrPostCallback onforcePcmControlCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginperformSystemUpgradeDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndperformSystemUpgradeDelegate;
        
        /// <summary>
        /// Its handler field uses an args type with the trailing 1, unlike its neighbours, but this
        /// callback has the same SendOrPostCallback type as all the others.
        /// </summary>
        private global::System.Threading.SendOrPostCallback onperformSystemUpgradeCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetCertificateDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetCertificateDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetCertificateCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetSystemVersionsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetSystemVersionsDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetSystemVersionsCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetSerialNumberDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetSerialNumberDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetSerialNumberCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetWayParamsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetWayParamsDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetWayParamsCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayParamsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayParamsDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetWayParamsCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayFiltersDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayFiltersDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetWayFiltersCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBeginsetWayFilterDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndsetWayFilterDelegate;
        
        private global::System.Threading.SendOrPostCallback onsetWayFilterCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegindeleteWayFilterDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEnddeleteWayFilterDelegate;
        
        private global::System.Threading.SendOrPostCallback ondeleteWayFilterCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetWayCountDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetWayCountDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetWayCountCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetHotButtonAssignmentsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetHotButtonAssignmentsDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetHotButtonAssignmentsCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetBitstreamInfoDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetBitstreamInfoDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetBitstreamInfoCompletedDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate onBegingetInstalledEnablementsDelegate;
        
        private global::System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate onEndgetInstalledEnablementsDelegate;
        
        private global::System.Threading.SendOrPostCallback ongetInstalledEnablementsCompletedDelegate;
        
        /// <summary>
        /// These are the backing fields of the Completed events below; null means no subscriber.
        /// They change only through the compare-and-swap accessors. Code that raises an event
        /// should copy the field to a local and test that copy for null, because the field can
        /// become null between a check and a call.
        /// </summary>
        private global::System.EventHandler<listMacrosCompletedEventArgs1> listMacrosCompletedHandler;
        
        /// <summary>
        /// This is the backing field for getCurrentMacroCompleted, and the compare-and-swap
        /// accessors of that event write to it. It starts as null, which means nobody has
        /// subscribed yet.
        /// </summary>
        private global::System.EventHandler<getCurrentMacroCompletedEventArgs1> getCurrentMacroCompletedHandler;
        
        private global::System.EventHandler<setCurrentMacroCompletedEventArgs1> setCurrentMacroCompletedHandler;
        
        /// <summary>
        /// The field holds the whole invocation list as one delegate reference. Reading a reference
        /// is atomic, so a single read gives a consistent snapshot of all subscribers to
        /// getGainCompleted.
        /// </summary>
        private global::System.EventHandler<getGainCompletedEventArgs1> getGainCompletedHandler;
        
        private global::System.EventHandler<setGainCompletedEventArgs1> setGainCompletedHandler;
        
        private global::System.EventHandler<getMuteCompletedEventArgs1> getMuteCompletedHandler;
        
        private global::System.EventHandler<setMuteCompletedEventArgs1> setMuteCompletedHandler;
        
        private global::System.EventHandler<isAtmosContentCompletedEventArgs1> isAtmosContentCompletedHandler;
        
        private global::System.EventHandler<getAudioStreamInfoCompletedEventArgs1> getAudioStreamInfoCompletedHandler;
        
        private global::System.EventHandler<getAtmosConfigInfoCompletedEventArgs1> getAtmosConfigInfoCompletedHandler;
        
        private global::System.EventHandler<getAtmosConfigCompletedEventArgs1> getAtmosConfigCompletedHandler;
        
        private global::System.EventHandler<setAtmosConfigCompletedEventArgs1> setAtmosConfigCompletedHandler;
        
        private global::System.EventHandler<getTestSignalOutputCompletedEventArgs1> getTestSignalOutputCompletedHandler;
        
        private global::System.EventHandler<setTestSignalOutputCompletedEventArgs1> setTestSignalOutputCompletedHandler;
        
        private global::System.EventHandler<getTestSignalModeCompletedEventArgs1> getTestSignalModeCompletedHandler;
        
        private global::System.EventHandler<setTestSignalModeCompletedEventArgs1> setTestSignalModeCompletedHandler;
        
        private global::System.EventHandler<isBassManagementEnabledCompletedEventArgs1> isBassManagementEnabledCompletedHandler;
        
        private global::System.EventHandler<enableBassManagementCompletedEventArgs1> enableBassManagementCompletedHandler;
        
        private global::System.EventHandler<isGlobalEqEnabledCompletedEventArgs1> isGlobalEqEnabledCompletedHandler;
        
        private global::System.EventHandler<enableGlobalEqCompletedEventArgs1> enableGlobalEqCompletedHandler;
        
        private global::System.EventHandler<getDeviceInfoCompletedEventArgs1> getDeviceInfoCompletedHandler;
        
        private global::System.EventHandler<getDeviceAlarmsCompletedEventArgs1> getDeviceAlarmsCompletedHandler;
        
        private global::System.EventHandler<getTimeZoneCompletedEventArgs1> getTimeZoneCompletedHandler;
        
        private global::System.EventHandler<setTimeZoneCompletedEventArgs1> setTimeZoneCompletedHandler;
        
        private global::System.EventHandler<isAutoEqModeEnabledCompletedEventArgs1> isAutoEqModeEnabledCompletedHandler;
        
        private global::System.EventHandler<enableAutoEqModeCompletedEventArgs1> enableAutoEqModeCompletedHandler;
        
        /// <summary>
        /// From here on the handler fields take event-args types without the trailing 1. Each field
        /// must keep exactly the args type of its event, or the accessor casts will not compile.
        /// </summary>
        private global::System.EventHandler<isDolbyAtmosEnabledCompletedEventArgs> isDolbyAtmosEnabledCompletedHandler;
        
        private global::System.EventHandler<getSiteInfoCompletedEventArgs> getSiteInfoCompletedHandler;
        
        private global::System.EventHandler<winkCompletedEventArgs> winkCompletedHandler;
        
        private global::System.EventHandler<getMeterIndicatorValueCompletedEventArgs> getMeterIndicatorValueCompletedHandler;
        
        private global::System.EventHandler<isForcePcmControlEnabledCompletedEventArgs> isForcePcmControlEnabledCompletedHandler;
        
        private global::System.EventHandler<forcePcmControlCompletedEventArgs> forcePcmControlCompletedHandler;
        
        /// <summary>
        /// Unlike its neighbours, this field keeps the args type with the trailing 1. The
        /// performSystemUpgradeCompleted event must therefore be declared with that same type, or
        /// its accessors will not compile.
        /// </summary>
        private global::System.EventHandler<performSystemUpgradeCompletedEventArgs1> performSystemUpgradeCompletedHandler;
        
        private global::System.EventHandler<getCertificateCompletedEventArgs> getCertificateCompletedHandler;
        
        private global::System.EventHandler<getSystemVersionsCompletedEventArgs> getSystemVersionsCompletedHandler;
        
        private global::System.EventHandler<getSerialNumberCompletedEventArgs> getSerialNumberCompletedHandler;
        
        private global::System.EventHandler<setWayParamsCompletedEventArgs> setWayParamsCompletedHandler;
        
        private global::System.EventHandler<getWayParamsCompletedEventArgs> getWayParamsCompletedHandler;
        
        private global::System.EventHandler<getWayFiltersCompletedEventArgs> getWayFiltersCompletedHandler;
        
        private global::System.EventHandler<setWayFilterCompletedEventArgs> setWayFilterCompletedHandler;
        
        private global::System.EventHandler<deleteWayFilterCompletedEventArgs> deleteWayFilterCompletedHandler;
        
        private global::System.EventHandler<getWayCountCompletedEventArgs> getWayCountCompletedHandler;
        
        private global::System.EventHandler<getHotButtonAssignmentsCompletedEventArgs> getHotButtonAssignmentsCompletedHandler;
        
        private global::System.EventHandler<getBitstreamInfoCompletedEventArgs> getBitstreamInfoCompletedHandler;
        
        /// <summary>
        /// This is the last handler field. Each handler field matches, by operation name, a
        /// completion callback field above.
        /// </summary>
        private global::System.EventHandler<getInstalledEnablementsCompletedEventArgs> getInstalledEnablementsCompletedHandler;
        
        /// <summary>
        /// This is the invoker pair for listMacros. The begin side takes a listMacrosRequest, a
        /// callback and a state object and returns an IAsyncResult. The end side must receive that
        /// same IAsyncResult and yields the macro array.
        /// </summary>
        private global::System.Func<listMacrosRequest, global::System.AsyncCallback, object, global::System.IAsyncResult> beginListMacrosInvoker;
        
        /// <summary>
        /// Like the begin invoker, this is a delegate bound to this instance. Whoever holds it also
        /// keeps the client reachable, and it calls EndlistMacros on this client and no other.
        /// </summary>
        private global::System.Func<global::System.IAsyncResult, macro[]> endListMacrosInvoker;

        /// <summary>
        /// Code in the same assembly can only read this property, because it has no setter, so only
        /// SetupDelegatesCache changes what it returns. Before that method has run, it returns
        /// null.
        /// </summary>
        internal global::System.Func<listMacrosRequest, global::System.AsyncCallback, object, global::System.IAsyncResult> BeginlistMacrosDelegate => this.beginListMacrosInvoker;

        /// <summary>
        /// Because the property returns the stored field, repeated reads give the same delegate
        /// instance. A method-group conversion at each use would create a fresh one every time.
        /// </summary>
        internal global::System.Func<global::System.IAsyncResult, macro[]> EndlistMacrosDelegate => this.endListMacrosInvoker;

        /// <summary>
        /// Converting a method group to a delegate allocates a new object each time. Doing it once
        /// per instance here lets every later read share one pair. Calling the method again only
        /// replaces both fields with equivalent delegates.
        /// </summary>
        private void SetupDelegatesCache() {
            // Neither assignment reads the other field, so their order does not matter, but both
            // must finish before any internal code reads the two properties above.
            this.beginListMacrosInvoker = this.BeginlistMacros;
            this.endListMacrosInvoker = this.EndlistMacros;
        }

        /// <summary>
        /// Every constructor calls SetupDelegatesCache only after the base constructor has run. A
        /// new constructor must make the same call, or it will not be prepared like the others. One
        /// instance wraps one channel; once that channel has faulted, it cannot carry further
        /// calls, and the client must be aborted and replaced.
        /// </summary>
        public SystemManagementService_v1_1Client() {
            // Before this line runs, the parameterless ClientBase constructor has read the
            // endpoint for this contract from application configuration. If there is no matching
            // endpoint, or more than one, it throws and this line never runs.
            this.SetupDelegatesCache();
        }
        
        /// <summary>
        /// Binding and address both come from the caller, so this overload does not depend on any
        /// endpoint configuration.
        /// </summary>
        public SystemManagementService_v1_1Client(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
            // The channel is not opened here. ClientBase opens it on first use or on an explicit
            // Open, so an unreachable address shows up on the first call rather than in this
            // constructor.
            this.SetupDelegatesCache();
        }
        
        /// <remarks/>
        public event System.EventHandler<listMacrosCompletedEventArgs1> listMacrosCompleted {
            // Delegates are immutable, so Combine never changes original; it returns a new list.
            // With no subscribers original is null and the result is value itself. Subscribing the
            // same handler twice puts it in the list twice, so it runs twice per completion until
            // it is removed twice.
            add {
                // Both locals are declared outside the loop because the while condition reads them
                // after each pass.
                global::System.EventHandler<listMacrosCompletedEventArgs1> original;
                global::System.EventHandler<listMacrosCompletedEventArgs1> updated;
                // Lock-free subscribe. The loop builds a new invocation list from a snapshot and
                // stores it only if the field still holds that same snapshot. If another thread
                // added or removed a handler in between, CompareExchange returns a different
                // instance and the loop retries with fresh data. Without the loop, two concurrent
                // subscriptions could overwrite each other and one handler would be silently lost.
                do {
                    // Read the field once into a local. Every later step works from this snapshot,
                    // not from the field, which another thread may replace at any moment.
                    original = this.listMacrosCompletedHandler;
                    // The casts to object in the loop condition force a reference comparison. The
                    // delegate equality operator compares invocation lists by content, so a list
                    // rebuilt by another thread with the same targets would compare equal and let
                    // a stale update through. Keep the casts if this loop is edited.
                    updated = (global::System.EventHandler<listMacrosCompletedEventArgs1>)global::System.Delegate.Combine(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<listMacrosCompletedEventArgs1>>(ref this.listMacrosCompletedHandler, updated, original) != (object)original);
            }
            // Removal matches by delegate equality, not by instance. A new delegate for the same
            // method and target removes a subscription, but a second lambda written separately has
            // a different method and removes nothing.
            remove {
                global::System.EventHandler<listMacrosCompletedEventArgs1> original;
                global::System.EventHandler<listMacrosCompletedEventArgs1> updated;
                // This is the same retry loop as in add. Both accessors must update the field only
                // through CompareExchange, or a concurrent add and remove can undo each other.
                do {
                    // The field is reread on every pass. Reusing the snapshot from a failed pass
                    // would make CompareExchange fail again forever, because the field no longer
                    // holds that snapshot.
                    original = this.listMacrosCompletedHandler;
                    // Delegate.Remove returns a new list without the last occurrence of value.
                    // Removing the only handler sets the field back to null. Removing a handler
                    // that was never added, or removing null, leaves the list unchanged and is not
                    // an error.
                    updated = (global::System.EventHandler<listMacrosCompletedEventArgs1>)global::System.Delegate.Remove(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<listMacrosCompletedEventArgs1>>(ref this.listMacrosCompletedHandler, updated, original) != (object)original);
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<getCurrentMacroCompletedEventArgs1> getCurrentMacroCompleted {
            // This uses the same compare-and-swap accessor as listMacrosCompleted. Any change to
            // that pattern should be made in every event, since each one guards its own field the
            // same way.
            add {
                // Because the event declares explicit add and remove accessors, the compiler
                // generates no backing field for it, and getCurrentMacroCompletedHandler is the
                // only store for its subscribers.
                global::System.EventHandler<getCurrentMacroCompletedEventArgs1> original;
                global::System.EventHandler<getCurrentMacroCompletedEventArgs1> updated;
                // Worked example: two threads adding A and B to an empty field both read null. The
                // first swap stores A. The second finds A instead of null, retries from A and
                // stores A then B, so neither handler is lost.
                do {
                    original = this.getCurrentMacroCompletedHandler;
                    updated = (global::System.EventHandler<getCurrentMacroCompletedEventArgs1>)global::System.Delegate.Combine(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<getCurrentMacroCompletedEventArgs1>>(ref this.getCurrentMacroCompletedHandler, updated, original) != (object)original);
            }
            // This removal mirrors the add above; an unsubscribed or repeated handler behaves as
            // described for listMacrosCompleted.
            remove {
                global::System.EventHandler<getCurrentMacroCompletedEventArgs1> original;
                global::System.EventHandler<getCurrentMacroCompletedEventArgs1> updated;
                do {
                    // Worked example: with A, B and C subscribed, removing B stores A then C. The
                    // remaining handlers keep their order, which is also the order in which they
                    // run.
                    original = this.getCurrentMacroCompletedHandler;
                    updated = (global::System.EventHandler<getCurrentMacroCompletedEventArgs1>)global::System.Delegate.Remove(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<getCurrentMacroCompletedEventArgs1>>(ref this.getCurrentMacroCompletedHandler, updated, original) != (object)original);
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<setCurrentMacroCompletedEventArgs1> setCurrentMacroCompleted {
            // This is the same lock-free accessor pair, applied to
            // setCurrentMacroCompletedHandler.
            add {
                // Each accessor pair touches a single field. The field type names its args type,
                // so pointing this pair at another operation's field fails to compile rather than
                // mixing subscribers.
                global::System.EventHandler<setCurrentMacroCompletedEventArgs1> original;
                global::System.EventHandler<setCurrentMacroCompletedEventArgs1> updated;
                // If another thread removes a handler between the read and the swap, the swap
                // fails and this add rebuilds from the shorter list, so that removal is kept.
                do {
                    original = this.setCurrentMacroCompletedHandler;
                    updated = (global::System.EventHandler<setCurrentMacroCompletedEventArgs1>)global::System.Delegate.Combine(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<setCurrentMacroCompletedEventArgs1>>(ref this.setCurrentMacroCompletedHandler, updated, original) != (object)original);
            }
            // When an add and a remove race, whichever swap lands second works from the list the
            // first one stored, so both changes are applied, in that order.
            remove {
                global::System.EventHandler<setCurrentMacroCompletedEventArgs1> original;
                global::System.EventHandler<setCurrentMacroCompletedEventArgs1> updated;
                do {
                    // Each pass reads the field anew, as in the add above, so a failed swap
                    // retries with whatever list another thread stored in the meantime.
                    original = this.setCurrentMacroCompletedHandler;
                    updated = (global::System.EventHandler<setCurrentMacroCompletedEventArgs1>)global::System.Delegate.Remove(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<setCurrentMacroCompletedEventArgs1>>(ref this.setCurrentMacroCompletedHandler, updated, original) != (object)original);
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<getGainCompletedEventArgs1> getGainCompleted {
            // This is the same lock-free accessor pair, applied to getGainCompletedHandler.
            add {
                // Each successful swap replaces the whole list of getGainCompleted subscribers at
                // once, so a reader of getGainCompletedHandler never sees a half-built list.
                global::System.EventHandler<getGainCompletedEventArgs1> original;
                global::System.EventHandler<getGainCompletedEventArgs1> updated;
                do {
                    original = this.getGainCompletedHandler;
                    // If value is null, Combine returns original itself. The swap then stores the
                    // same reference, succeeds on the first pass and changes nothing.
                    updated = (global::System.EventHandler<getGainCompletedEventArgs1>)global::System.Delegate.Combine(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<getGainCompletedEventArgs1>>(ref this.getGainCompletedHandler, updated, original) != (object)original);
            }
            // Removing a handler while a completion is being raised does not affect that raising.
            // The raiser's local copy still holds the old list, because delegate lists are never
            // changed in place.
            remove {
                global::System.EventHandler<getGainCompletedEventArgs1> original;
                global::System.EventHandler<getGainCompletedEventArgs1> updated;
                do {
                    original = this.getGainCompletedHandler;
                    // When value is not in the list, Remove returns original itself. Updated then
                    // equals original by reference, and the loop ends after one pass without a
                    // change.
                    updated = (global::System.EventHandler<getGainCompletedEventArgs1>)global::System.Delegate.Remove(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<getGainCompletedEventArgs1>>(ref this.getGainCompletedHandler, updated, original) != (object)original);
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<setGainCompletedEventArgs1> setGainCompleted {
            // This is the same lock-free accessor pair, applied to setGainCompletedHandler.
            add {
                // setGainCompleted and getGainCompleted keep separate fields, so subscribing to
                // one never causes the other's handlers to run.
                global::System.EventHandler<setGainCompletedEventArgs1> original;
                global::System.EventHandler<setGainCompletedEventArgs1> updated;
                // The loop has no retry limit. Each failed pass means that some other thread's
                // swap succeeded, so the threads as a whole keep making progress even under
                // contention.
                do {
                    original = this.setGainCompletedHandler;
                    updated = (global::System.EventHandler<setGainCompletedEventArgs1>)global::System.Delegate.Combine(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<setGainCompletedEventArgs1>>(ref this.setGainCompletedHandler, updated, original) != (object)original);
            }
            // After the last handler is removed, the field is null again, and a later add starts
            // from null exactly like a first subscription.
            remove {
                global::System.EventHandler<setGainCompletedEventArgs1> original;
                global::System.EventHandler<setGainCompletedEventArgs1> updated;
                do {
                    original = this.setGainCompletedHandler;
                    // A failed swap leaves the field exactly as the other thread stored it.
                    // Nothing from this pass is written; updated is discarded and rebuilt on the
                    // next pass.
                    updated = (global::System.EventHandler<setGainCompletedEventArgs1>)global::System.Delegate.Remove(original, value);
                } while ((object)global::System.Threading.Interlocked.CompareExchange<global::System.EventHandler<setGainCompletedEventArgs1>>(ref this.setGainCompletedHandler, updated, original) != (object)original);
            }
        }
}
}

#pragma warning restore 1591
