/*
 * Adds wrapped service calls for five device operations: an asynchronous time zone read, setting
 * the time zone, querying and enabling automatic EQ mode, and starting a system upgrade.
 * setTimeZone, isAutoEqModeEnabled, enableAutoEqMode and performSystemUpgrade each have three
 * entry points that meet at one channel call: a blocking method, a Begin/End pair and an
 * event-based Async method. getTimeZone has only the event-based start here. The public methods
 * put the bare request inside its wrapper message, call the explicit interface member that hands
 * the wrapper to base.Channel, and take the bare response back out of the wrapper reply. The Async
 * methods go through ClientBase.InvokeAsync, which runs the OnBegin and OnEnd adapters and then
 * posts the OnCompleted callback that raises the matching completed handler.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0>, WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0 {
        
        /// <remarks/>
        public void getTimeZoneAsync(getTimeZoneRequest getTimeZoneRequest, object userState) {
            // The three delegates are built on the first call only and then reused, so later calls
            // create no new delegate objects, just the one-element argument array.
            if ((this.onBegingetTimeZoneDelegate == null)) {
                this.onBegingetTimeZoneDelegate = new BeginOperationDelegate(this.OnBegingetTimeZone);
            }
            if ((this.onEndgetTimeZoneDelegate == null)) {
                this.onEndgetTimeZoneDelegate = new EndOperationDelegate(this.OnEndgetTimeZone);
            }
            if ((this.ongetTimeZoneCompletedDelegate == null)) {
                this.ongetTimeZoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimeZoneCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel finishes, and posts the completed delegate through the synchronization
            // context captured at this call, so a handler runs on the caller's context (a UI
            // thread, for instance) when there is one; userState comes back in the event args.
            base.InvokeAsync(this.onBegingetTimeZoneDelegate, new object[] {
                        getTimeZoneRequest}, this.onEndgetTimeZoneDelegate, this.ongetTimeZoneCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapper message; it is reachable only through a
        /// SystemManagementService_v1_0 reference, and EditorBrowsable Advanced keeps it out of the
        /// default IntelliSense list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.setTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 request) {
            // Transport errors and service faults are not caught here and reach the caller as
            // exceptions.
            return base.Channel.setTimeZone(request);
        }
        
        /// <summary>
        /// Blocking call. For a request r, inValue.setTimeZoneRequest becomes r, the wrapper is
        /// sent, and the inner setTimeZoneResponse of the reply is returned. A null r is not
        /// rejected here and is wrapped and sent as is.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse setTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest setTimeZoneRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1();
            inValue.setTimeZoneRequest = setTimeZoneRequest;
            // The cast is what routes this to the explicit interface member; on the class type
            // that member is not visible, and no public overload takes a setTimeZoneRequest1.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).setTimeZone(inValue);
            // Only the inner response leaves this method; the wrapper reply is dropped.
            return retVal.setTimeZoneResponse;
        }
        
        /// <summary>
        /// Starts the channel call and returns at once; callback and asyncState pass through
        /// untouched to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginsetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTimeZone(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request the same way as the blocking call. The returned IAsyncResult has to be
        /// passed to EndsetTimeZone exactly once to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest setTimeZoneRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest1();
            inValue.setTimeZoneRequest = setTimeZoneRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginsetTimeZone(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginsetTimeZone has finished if it has not already,
        /// and rethrows any fault or communication error from that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndsetTimeZone(System.IAsyncResult result) {
            return base.Channel.EndsetTimeZone(result);
        }
        
        /// <summary>
        /// Unwraps the reply, so callers of the public Begin/End pair never handle the wrapper
        /// types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse EndsetTimeZone(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndsetTimeZone(result);
            return retVal.setTimeZoneResponse;
        }
        
        /// <summary>
        /// Fits the BeginOperationDelegate signature that InvokeAsync expects. inValues is the
        /// one-element array built in setTimeZoneAsync, so index 0 holds the request; a null
        /// request passes the cast without error.
        /// </summary>
        private System.IAsyncResult OnBeginsetTimeZone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest inValue1 = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest)(inValues[0]));
            return this.BeginsetTimeZone(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Fits EndOperationDelegate. The response becomes the only element of the array that
        /// InvokeAsync puts in InvokeAsyncCompletedEventArgs.Results; an exception from
        /// EndsetTimeZone is caught by InvokeAsync and reported as Error instead.
        /// </summary>
        private object[] OnEndsetTimeZone(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneResponse retVal = this.EndsetTimeZone(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetTimeZoneCompleted(object state) {
            // When setTimeZoneCompletedHandler is null the completion is dropped: no event args are built, and any error
            // or result from the call is never surfaced to anyone.
            if ((this.setTimeZoneCompletedHandler != null)) {
                // state is the InvokeAsyncCompletedEventArgs posted by ClientBase, and its four
                // values are copied into the typed event args the handler receives.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setTimeZoneCompletedHandler(this, new setTimeZoneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so completions of overlapping calls started this way cannot be
        /// told apart by state.
        /// </summary>
        public void setTimeZoneAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest setTimeZoneRequest) {
            this.setTimeZoneAsync(setTimeZoneRequest, null);
        }
        
        public void setTimeZoneAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.setTimeZoneRequest setTimeZoneRequest, object userState) {
            // Same start sequence as getTimeZoneAsync, using the setTimeZone adapters; once set,
            // the delegate fields keep their values for the life of the client.
            if ((this.onBeginsetTimeZoneDelegate == null)) {
                this.onBeginsetTimeZoneDelegate = new BeginOperationDelegate(this.OnBeginsetTimeZone);
            }
            if ((this.onEndsetTimeZoneDelegate == null)) {
                this.onEndsetTimeZoneDelegate = new EndOperationDelegate(this.OnEndsetTimeZone);
            }
            if ((this.onsetTimeZoneCompletedDelegate == null)) {
                this.onsetTimeZoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTimeZoneCompleted);
            }
            // The request travels boxed in this array and is taken back out in OnBeginsetTimeZone.
            base.InvokeAsync(this.onBeginsetTimeZoneDelegate, new object[] {
                        setTimeZoneRequest}, this.onEndsetTimeZoneDelegate, this.onsetTimeZoneCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped query over the channel; only the public overloads below, through their
        /// interface cast, call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.isAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 request) {
            return base.Channel.isAutoEqModeEnabled(request);
        }
        
        /// <summary>
        /// Blocking query. A request q is placed in inValue.isAutoEqModeEnabledRequest, and the
        /// inner isAutoEqModeEnabledResponse of the reply is returned to the caller.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse isAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1();
            inValue.isAutoEqModeEnabledRequest = isAutoEqModeEnabledRequest;
            // Without the cast the explicit member could not be named from the class, so this cast
            // is what reaches the channel.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).isAutoEqModeEnabled(inValue);
            return retVal.isAutoEqModeEnabledResponse;
        }
        
        /// <summary>
        /// Begins the query without waiting; asyncState is what the IAsyncResult later reports as
        /// AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginisAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisAutoEqModeEnabled(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request as in the blocking query; completion must be collected with
        /// EndisAutoEqModeEnabled on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAutoEqModeEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest1();
            inValue.isAutoEqModeEnabledRequest = isAutoEqModeEnabledRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginisAutoEqModeEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the pending query if it has not yet completed and raises any error that
        /// occurred during it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndisAutoEqModeEnabled(System.IAsyncResult result) {
            return base.Channel.EndisAutoEqModeEnabled(result);
        }
        
        /// <summary>
        /// Gives back only the inner response, keeping the wrapper message internal to the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse EndisAutoEqModeEnabled(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndisAutoEqModeEnabled(result);
            return retVal.isAutoEqModeEnabledResponse;
        }
        
        /// <summary>
        /// Index 0 is the only slot in the array built by isAutoEqModeEnabledAsync, and it holds
        /// the request exactly as the caller passed it.
        /// </summary>
        private System.IAsyncResult OnBeginisAutoEqModeEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest inValue1 = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest)(inValues[0]));
            return this.BeginisAutoEqModeEnabled(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions thrown by EndisAutoEqModeEnabled surface in the completed event as Error
        /// rather than on this thread.
        /// </summary>
        private object[] OnEndisAutoEqModeEnabled(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledResponse retVal = this.EndisAutoEqModeEnabled(result);
            return new object[] {
                    retVal};
        }
        
        private void OnisAutoEqModeEnabledCompleted(object state) {
            // When isAutoEqModeEnabledCompletedHandler is null the result of the query is discarded, including any fault carried
            // in e.Error.
            if ((this.isAutoEqModeEnabledCompletedHandler != null)) {
                // The typed args are built from the four values of the posted state, with Results
                // carrying the response in its single slot.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.isAutoEqModeEnabledCompletedHandler(this, new isAutoEqModeEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that starts the query with no userState.
        /// </summary>
        public void isAutoEqModeEnabledAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest) {
            this.isAutoEqModeEnabledAsync(isAutoEqModeEnabledRequest, null);
        }
        
        /// <summary>
        /// Builds the three adapter delegates on the first call and reuses them after that.
        /// </summary>
        public void isAutoEqModeEnabledAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest, object userState) {
            if ((this.onBeginisAutoEqModeEnabledDelegate == null)) {
                this.onBeginisAutoEqModeEnabledDelegate = new BeginOperationDelegate(this.OnBeginisAutoEqModeEnabled);
            }
            if ((this.onEndisAutoEqModeEnabledDelegate == null)) {
                this.onEndisAutoEqModeEnabledDelegate = new EndOperationDelegate(this.OnEndisAutoEqModeEnabled);
            }
            if ((this.onisAutoEqModeEnabledCompletedDelegate == null)) {
                this.onisAutoEqModeEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAutoEqModeEnabledCompleted);
            }
            // Returns at once; the result arrives later through OnisAutoEqModeEnabledCompleted.
            base.InvokeAsync(this.onBeginisAutoEqModeEnabledDelegate, new object[] {
                        isAutoEqModeEnabledRequest}, this.onEndisAutoEqModeEnabledDelegate, this.onisAutoEqModeEnabledCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the wrapped enable request to the channel and returns the wrapped reply unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.enableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 request) {
            return base.Channel.enableAutoEqMode(request);
        }
        
        /// <summary>
        /// Blocking enable. A request e is wrapped as inValue.enableAutoEqModeRequest, the call
        /// waits for the reply, and the inner enableAutoEqModeResponse is returned.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse enableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest enableAutoEqModeRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1();
            inValue.enableAutoEqModeRequest = enableAutoEqModeRequest;
            // The interface cast selects the explicit member, which is the one that talks to
            // base.Channel.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).enableAutoEqMode(inValue);
            return retVal.enableAutoEqModeResponse;
        }
        
        /// <summary>
        /// Starts the enable call on the channel; callback fires when the channel completes it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginenableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableAutoEqMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request and starts the call; the matching EndenableAutoEqMode must receive
        /// this IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableAutoEqMode(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest enableAutoEqModeRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest1();
            inValue.enableAutoEqModeRequest = enableAutoEqModeRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginenableAutoEqMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows any fault from the pending enable call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndenableAutoEqMode(System.IAsyncResult result) {
            return base.Channel.EndenableAutoEqMode(result);
        }
        
        /// <summary>
        /// Strips the wrapper from the channel reply before returning it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse EndenableAutoEqMode(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndenableAutoEqMode(result);
            return retVal.enableAutoEqModeResponse;
        }
        
        /// <summary>
        /// Takes the request back out of slot 0 of the array built by enableAutoEqModeAsync and
        /// starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginenableAutoEqMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest inValue1 = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest)(inValues[0]));
            return this.BeginenableAutoEqMode(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the single result that InvokeAsync forwards; errors from the end
        /// call are reported as Error instead.
        /// </summary>
        private object[] OnEndenableAutoEqMode(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeResponse retVal = this.EndenableAutoEqMode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnenableAutoEqModeCompleted(object state) {
            // When enableAutoEqModeCompletedHandler is null the completion of the enable call goes unreported, so a fault from
            // the device is not seen by the caller.
            if ((this.enableAutoEqModeCompletedHandler != null)) {
                // Converts the posted state into the typed event args expected by
                // enableAutoEqModeCompletedHandler.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.enableAutoEqModeCompletedHandler(this, new enableAutoEqModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the enable call with a null userState.
        /// </summary>
        public void enableAutoEqModeAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest enableAutoEqModeRequest) {
            this.enableAutoEqModeAsync(enableAutoEqModeRequest, null);
        }
        
        /// <summary>
        /// Creates the adapter delegates once and reuses them on later calls.
        /// </summary>
        public void enableAutoEqModeAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableAutoEqModeRequest enableAutoEqModeRequest, object userState) {
            if ((this.onBeginenableAutoEqModeDelegate == null)) {
                this.onBeginenableAutoEqModeDelegate = new BeginOperationDelegate(this.OnBeginenableAutoEqMode);
            }
            if ((this.onEndenableAutoEqModeDelegate == null)) {
                this.onEndenableAutoEqModeDelegate = new EndOperationDelegate(this.OnEndenableAutoEqMode);
            }
            if ((this.onenableAutoEqModeCompletedDelegate == null)) {
                this.onenableAutoEqModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableAutoEqModeCompleted);
            }
            // The request is boxed in a one-element array that OnBeginenableAutoEqMode unpacks.
            base.InvokeAsync(this.onBeginenableAutoEqModeDelegate, new object[] {
                        enableAutoEqModeRequest}, this.onEndenableAutoEqModeDelegate, this.onenableAutoEqModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped upgrade request over the channel as one blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.performSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 request) {
            return base.Channel.performSystemUpgrade(request);
        }
        
        /// <summary>
        /// Blocking upgrade call. A request u goes in as inValue.performSystemUpgradeRequest, and
        /// the method returns only when the reply arrives, handing back its inner
        /// performSystemUpgradeResponse.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse performSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest performSystemUpgradeRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1();
            inValue.performSystemUpgradeRequest = performSystemUpgradeRequest;
            // Through the interface cast this reaches the explicit member that calls base.Channel.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).performSystemUpgrade(inValue);
            return retVal.performSystemUpgradeResponse;
        }
        
        /// <summary>
        /// Starts the upgrade call on the channel and returns without waiting for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginperformSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginperformSystemUpgrade(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request the same way as the blocking call and returns the IAsyncResult that
        /// EndperformSystemUpgrade needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginperformSystemUpgrade(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest performSystemUpgradeRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest1();
            inValue.performSystemUpgradeRequest = performSystemUpgradeRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginperformSystemUpgrade(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits until the upgrade call completes if it has not yet and rethrows any error from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndperformSystemUpgrade(System.IAsyncResult result) {
            return base.Channel.EndperformSystemUpgrade(result);
        }
        
        /// <summary>
        /// Returns only the inner upgrade response taken from the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse EndperformSystemUpgrade(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndperformSystemUpgrade(result);
            return retVal.performSystemUpgradeResponse;
        }
        
        /// <summary>
        /// Slot 0 of the array built by performSystemUpgradeAsync holds the request; it is unboxed
        /// and the call is started.
        /// </summary>
        private System.IAsyncResult OnBeginperformSystemUpgrade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest inValue1 = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest)(inValues[0]));
            return this.BeginperformSystemUpgrade(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// The response becomes the only result element; an error from EndperformSystemUpgrade is
        /// reported as Error in the completed event args.
        /// </summary>
        private object[] OnEndperformSystemUpgrade(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeResponse retVal = this.EndperformSystemUpgrade(result);
            return new object[] {
                    retVal};
        }
        
        private void OnperformSystemUpgradeCompleted(object state) {
            // When performSystemUpgradeCompletedHandler is null the outcome of the upgrade request is discarded, including any
            // fault in e.Error.
            if ((this.performSystemUpgradeCompletedHandler != null)) {
                // Copies the posted completion values into the typed args handed to
                // performSystemUpgradeCompletedHandler.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.performSystemUpgradeCompletedHandler(this, new performSystemUpgradeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the upgrade call with no userState.
        /// </summary>
        public void performSystemUpgradeAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest performSystemUpgradeRequest) {
            this.performSystemUpgradeAsync(performSystemUpgradeRequest, null);
        }
        
        /// <summary>
        /// Builds the adapter delegates on the first call only, then reuses them.
        /// </summary>
        public void performSystemUpgradeAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.performSystemUpgradeRequest performSystemUpgradeRequest, object userState) {
            if ((this.onBeginperformSystemUpgradeDelegate == null)) {
                this.onBeginperformSystemUpgradeDelegate = new BeginOperationDelegate(this.OnBeginperformSystemUpgrade);
            }
            if ((this.onEndperformSystemUpgradeDelegate == null)) {
                this.onEndperformSystemUpgradeDelegate = new EndOperationDelegate(this.OnEndperformSystemUpgrade);
            }
            if ((this.onperformSystemUpgradeCompletedDelegate == null)) {
                this.onperformSystemUpgradeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnperformSystemUpgradeCompleted);
            }
            // Returns immediately; the completion is raised later through
            // OnperformSystemUpgradeCompleted on the captured context.
            base.InvokeAsync(this.onBeginperformSystemUpgradeDelegate, new object[] {
                        performSystemUpgradeRequest}, this.onEndperformSystemUpgradeDelegate, this.onperformSystemUpgradeCompletedDelegate, userState);
        }
    }
}
