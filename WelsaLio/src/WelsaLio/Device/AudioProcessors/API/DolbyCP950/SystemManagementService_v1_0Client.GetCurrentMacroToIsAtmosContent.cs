/*
 * Exposes the SystemManagementService_v1_0 client's macro, gain, mute and Atmos-content operations
 * in three call styles: blocking, Begin/End, and event-based. Every public call wraps its bare
 * request in a matching ...Request1 message and sends it through an explicit interface member to
 * ClientBase's Channel. It then unwraps the inner response field from the ...Response1 that comes
 * back. The event-based ...Async methods build Begin, End and completion delegates once, cache
 * them in fields, and pass them to ClientBase.InvokeAsync, which runs OnBegin..., then OnEnd...,
 * then On...Completed in that order. The completion step raises the operation's handler field,
 * when one is set, with the results, error, cancellation flag and user state.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<SystemManagementService_v1_0>, SystemManagementService_v1_0 {
        
        /// <summary>
        /// Completion callback for getCurrentMacroAsync, invoked by ClientBase after the call has
        /// ended. If no handler is attached, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OngetCurrentMacroCompleted(object state) {
            if ((this.getCurrentMacroCompletedHandler != null)) {
                // The cast holds because this method is reached only through the
                // SendOrPostCallback handed to ClientBase.InvokeAsync, which supplies an
                // InvokeAsyncCompletedEventArgs as the state.
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array produced by the End adapter, and Error carries any
                // exception raised while ending the call. Both are passed into the typed event
                // args without being inspected here.
                this.getCurrentMacroCompletedHandler(this, new getCurrentMacroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completed event cannot tell
        /// overlapping getCurrentMacro calls apart by their state.
        /// </summary>
        public void getCurrentMacroAsync(getCurrentMacroRequest getCurrentMacroRequest) {
            this.getCurrentMacroAsync(getCurrentMacroRequest, null);
        }
        
        /// <summary>
        /// Starts getCurrentMacro without blocking. The response reaches the caller only through
        /// the completion handler, never as a return value.
        /// </summary>
        public void getCurrentMacroAsync(getCurrentMacroRequest getCurrentMacroRequest, object userState) {
            // Each of the three delegates is created on the first call and reused afterwards. The
            // null checks make later calls skip the allocation, and the cached delegates all point
            // at this instance's own adapter methods.
            if ((this.onBegingetCurrentMacroDelegate == null)) {
                this.onBegingetCurrentMacroDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetCurrentMacro);
            }
            if ((this.onEndgetCurrentMacroDelegate == null)) {
                this.onEndgetCurrentMacroDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetCurrentMacro);
            }
            if ((this.ongetCurrentMacroCompletedDelegate == null)) {
                this.ongetCurrentMacroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCurrentMacroCompleted);
            }
            // The one-element array becomes inValues in the Begin adapter, which reads index 0.
            // The array's length and order must stay in step with that method.
            base.InvokeAsync(this.onBegingetCurrentMacroDelegate, new object[] {
                        getCurrentMacroRequest}, this.onEndgetCurrentMacroDelegate, this.ongetCurrentMacroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, hidden from IntelliSense by the Advanced browsable state. It
        /// is the only setCurrentMacro path that touches the channel, and it works in the wrapped
        /// Request1 and Response1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCurrentMacroResponse1 SystemManagementService_v1_0.setCurrentMacro(setCurrentMacroRequest1 request) {
            return base.Channel.setCurrentMacro(request);
        }
        
        /// <summary>
        /// Blocking call that waits for the reply. For example, setCurrentMacro(req) sends a
        /// setCurrentMacroRequest1 whose field is req and returns the setCurrentMacroResponse held
        /// inside the reply; channel exceptions reach the caller unchanged.
        /// </summary>
        public setCurrentMacroResponse setCurrentMacro(setCurrentMacroRequest setCurrentMacroRequest) {
            setCurrentMacroRequest1 inValue = new setCurrentMacroRequest1();
            inValue.setCurrentMacroRequest = setCurrentMacroRequest;
            // The cast to the interface is needed because an explicit interface member cannot be
            // called by name on the class itself. Without it the call would not resolve to the
            // channel-facing overload.
            setCurrentMacroResponse1 retVal = ((SystemManagementService_v1_0)(this)).setCurrentMacro(inValue);
            return retVal.setCurrentMacroResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginsetCurrentMacro(setCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState are handed to the channel untouched, so the caller's
            // callback fires when the exchange completes.
            return base.Channel.BeginsetCurrentMacro(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCurrentMacro(setCurrentMacroRequest setCurrentMacroRequest, System.AsyncCallback callback, object asyncState) {
            setCurrentMacroRequest1 inValue = new setCurrentMacroRequest1();
            inValue.setCurrentMacroRequest = setCurrentMacroRequest;
            // Goes through the interface cast for the same reason as the blocking call: the
            // wrapped overload is reachable only via the interface.
            return ((SystemManagementService_v1_0)(this)).BeginsetCurrentMacro(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCurrentMacroResponse1 SystemManagementService_v1_0.EndsetCurrentMacro(System.IAsyncResult result) {
            return base.Channel.EndsetCurrentMacro(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setCurrentMacroResponse EndsetCurrentMacro(System.IAsyncResult result) {
            setCurrentMacroResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetCurrentMacro(result);
            return retVal.setCurrentMacroResponse;
        }
        
        /// <summary>
        /// Adapter with the shape ClientBase expects for a BeginOperationDelegate; it takes the
        /// request back out of the argument array built by setCurrentMacroAsync. Given inValues = {
        /// req }, inValue1 is req, and a null req passes the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginsetCurrentMacro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setCurrentMacroRequest inValue1 = ((setCurrentMacroRequest)(inValues[0]));
            return this.BeginsetCurrentMacro(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the shape of an EndOperationDelegate. Packing the single response into a
        /// one-element array is what lets ClientBase deliver it as e.Results to the completion
        /// callback.
        /// </summary>
        private object[] OnEndsetCurrentMacro(System.IAsyncResult result) {
            setCurrentMacroResponse retVal = this.EndsetCurrentMacro(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after ClientBase has ended the setCurrentMacro call. With no handler set, nothing
        /// is raised and the response or error is discarded.
        /// </summary>
        private void OnsetCurrentMacroCompleted(object state) {
            if ((this.setCurrentMacroCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // The typed setCurrentMacroCompletedEventArgs receives the raw Results array. An
                // error or cancellation is forwarded alongside it rather than thrown.
                this.setCurrentMacroCompletedHandler(this, new setCurrentMacroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setCurrentMacroAsync(setCurrentMacroRequest setCurrentMacroRequest) {
            this.setCurrentMacroAsync(setCurrentMacroRequest, null);
        }
        
        /// <summary>
        /// Event-based entry point for setCurrentMacro; it returns as soon as the call is queued.
        /// The userState is carried through unchanged and comes back as UserState on the completed
        /// event.
        /// </summary>
        public void setCurrentMacroAsync(setCurrentMacroRequest setCurrentMacroRequest, object userState) {
            if ((this.onBeginsetCurrentMacroDelegate == null)) {
                this.onBeginsetCurrentMacroDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetCurrentMacro);
            }
            if ((this.onEndsetCurrentMacroDelegate == null)) {
                this.onEndsetCurrentMacroDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetCurrentMacro);
            }
            if ((this.onsetCurrentMacroCompletedDelegate == null)) {
                this.onsetCurrentMacroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCurrentMacroCompleted);
            }
            // ClientBase drives the sequence: begin delegate, then end delegate once the reply
            // arrives, then the completion callback. The array passed here is the exact inValues
            // the Begin adapter will see.
            base.InvokeAsync(this.onBeginsetCurrentMacroDelegate, new object[] {
                        setCurrentMacroRequest}, this.onEndsetCurrentMacroDelegate, this.onsetCurrentMacroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-facing getGain member in wrapped message types, kept out of normal code
        /// completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGainResponse1 SystemManagementService_v1_0.getGain(getGainRequest1 request) {
            return base.Channel.getGain(request);
        }
        
        /// <summary>
        /// Blocking gain read. For example, getGain(req) builds getGainRequest1 { getGainRequest =
        /// req }, the channel returns a getGainResponse1, and its getGainResponse field is what the
        /// caller gets back.
        /// </summary>
        public getGainResponse getGain(getGainRequest getGainRequest) {
            getGainRequest1 inValue = new getGainRequest1();
            inValue.getGainRequest = getGainRequest;
            getGainResponse1 retVal = ((SystemManagementService_v1_0)(this)).getGain(inValue);
            return retVal.getGainResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BegingetGain(getGainRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGain(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGain(getGainRequest getGainRequest, System.AsyncCallback callback, object asyncState) {
            getGainRequest1 inValue = new getGainRequest1();
            inValue.getGainRequest = getGainRequest;
            return ((SystemManagementService_v1_0)(this)).BegingetGain(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGainResponse1 SystemManagementService_v1_0.EndgetGain(System.IAsyncResult result) {
            return base.Channel.EndgetGain(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getGainResponse EndgetGain(System.IAsyncResult result) {
            getGainResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetGain(result);
            return retVal.getGainResponse;
        }
        
        /// <summary>
        /// Reads only element 0, matching the one-element array that getGainAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetGain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getGainRequest inValue1 = ((getGainRequest)(inValues[0]));
            return this.BegingetGain(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the gain response so ClientBase can carry it to OngetGainCompleted as e.Results.
        /// </summary>
        private object[] OnEndgetGain(System.IAsyncResult result) {
            getGainResponse retVal = this.EndgetGain(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getGainCompletedHandler only if one is attached. The caller learns of failures
        /// solely through Error on the event args.
        /// </summary>
        private void OngetGainCompleted(object state) {
            if ((this.getGainCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getGainCompletedHandler(this, new getGainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getGainAsync(getGainRequest getGainRequest) {
            this.getGainAsync(getGainRequest, null);
        }
        
        /// <summary>
        /// Event-based gain read. Like the other ...Async methods, it fills its three delegate
        /// fields once, then hands them to ClientBase.InvokeAsync.
        /// </summary>
        public void getGainAsync(getGainRequest getGainRequest, object userState) {
            if ((this.onBegingetGainDelegate == null)) {
                this.onBegingetGainDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetGain);
            }
            if ((this.onEndgetGainDelegate == null)) {
                this.onEndgetGainDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetGain);
            }
            if ((this.ongetGainCompletedDelegate == null)) {
                this.ongetGainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGainCompleted);
            }
            // The cached Begin, End and completion delegates for gain are passed here together
            // with userState.
            base.InvokeAsync(this.onBegingetGainDelegate, new object[] {
                        getGainRequest}, this.onEndgetGainDelegate, this.ongetGainCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-facing setGain member; the public overloads reach it only through the interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setGainResponse1 SystemManagementService_v1_0.setGain(setGainRequest1 request) {
            return base.Channel.setGain(request);
        }
        
        /// <summary>
        /// Blocking gain write. It follows the same wrap, send and unwrap path as getGain, using
        /// setGainRequest1 and setGainResponse1.
        /// </summary>
        public setGainResponse setGain(setGainRequest setGainRequest) {
            setGainRequest1 inValue = new setGainRequest1();
            inValue.setGainRequest = setGainRequest;
            setGainResponse1 retVal = ((SystemManagementService_v1_0)(this)).setGain(inValue);
            return retVal.setGainResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginsetGain(setGainRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetGain(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetGain(setGainRequest setGainRequest, System.AsyncCallback callback, object asyncState) {
            setGainRequest1 inValue = new setGainRequest1();
            inValue.setGainRequest = setGainRequest;
            return ((SystemManagementService_v1_0)(this)).BeginsetGain(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setGainResponse1 SystemManagementService_v1_0.EndsetGain(System.IAsyncResult result) {
            return base.Channel.EndsetGain(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setGainResponse EndsetGain(System.IAsyncResult result) {
            setGainResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetGain(result);
            return retVal.setGainResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to setGainRequest. This holds because setGainAsync is the only
        /// place that fills this array.
        /// </summary>
        private System.IAsyncResult OnBeginsetGain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setGainRequest inValue1 = ((setGainRequest)(inValues[0]));
            return this.BeginsetGain(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array consumed by OnsetGainCompleted through e.Results.
        /// </summary>
        private object[] OnEndsetGain(System.IAsyncResult result) {
            setGainResponse retVal = this.EndsetGain(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion path for setGainAsync. The event fires only when setGainCompletedHandler is
        /// non-null.
        /// </summary>
        private void OnsetGainCompleted(object state) {
            if ((this.setGainCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.setGainCompletedHandler(this, new setGainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setGainAsync(setGainRequest setGainRequest) {
            this.setGainAsync(setGainRequest, null);
        }
        
        /// <summary>
        /// Event-based gain write. The delegates it caches are reused by every later setGainAsync
        /// call on this client.
        /// </summary>
        public void setGainAsync(setGainRequest setGainRequest, object userState) {
            if ((this.onBeginsetGainDelegate == null)) {
                this.onBeginsetGainDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetGain);
            }
            if ((this.onEndsetGainDelegate == null)) {
                this.onEndsetGainDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetGain);
            }
            if ((this.onsetGainCompletedDelegate == null)) {
                this.onsetGainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetGainCompleted);
            }
            base.InvokeAsync(this.onBeginsetGainDelegate, new object[] {
                        setGainRequest}, this.onEndsetGainDelegate, this.onsetGainCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-facing getMute member using the wrapped getMuteRequest1 and getMuteResponse1
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMuteResponse1 SystemManagementService_v1_0.getMute(getMuteRequest1 request) {
            return base.Channel.getMute(request);
        }
        
        /// <summary>
        /// Blocking mute read. The channel's getMuteResponse1 is opened and only its
        /// getMuteResponse field is returned.
        /// </summary>
        public getMuteResponse getMute(getMuteRequest getMuteRequest) {
            getMuteRequest1 inValue = new getMuteRequest1();
            inValue.getMuteRequest = getMuteRequest;
            getMuteResponse1 retVal = ((SystemManagementService_v1_0)(this)).getMute(inValue);
            return retVal.getMuteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BegingetMute(getMuteRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMute(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMute(getMuteRequest getMuteRequest, System.AsyncCallback callback, object asyncState) {
            getMuteRequest1 inValue = new getMuteRequest1();
            inValue.getMuteRequest = getMuteRequest;
            return ((SystemManagementService_v1_0)(this)).BegingetMute(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMuteResponse1 SystemManagementService_v1_0.EndgetMute(System.IAsyncResult result) {
            return base.Channel.EndgetMute(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMuteResponse EndgetMute(System.IAsyncResult result) {
            getMuteResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetMute(result);
            return retVal.getMuteResponse;
        }
        
        /// <summary>
        /// The Begin adapter for getMute. It expects exactly the array shape that getMuteAsync
        /// creates.
        /// </summary>
        private System.IAsyncResult OnBegingetMute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getMuteRequest inValue1 = ((getMuteRequest)(inValues[0]));
            return this.BegingetMute(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the mute response for delivery as e.Results.
        /// </summary>
        private object[] OnEndgetMute(System.IAsyncResult result) {
            getMuteResponse retVal = this.EndgetMute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getMuteCompletedHandler with the outcome, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetMuteCompleted(object state) {
            if ((this.getMuteCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getMuteCompletedHandler(this, new getMuteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMuteAsync(getMuteRequest getMuteRequest) {
            this.getMuteAsync(getMuteRequest, null);
        }
        
        /// <summary>
        /// Event-based mute read. It lazily creates and caches its delegates, then queues the call
        /// through ClientBase.
        /// </summary>
        public void getMuteAsync(getMuteRequest getMuteRequest, object userState) {
            if ((this.onBegingetMuteDelegate == null)) {
                this.onBegingetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetMute);
            }
            if ((this.onEndgetMuteDelegate == null)) {
                this.onEndgetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetMute);
            }
            if ((this.ongetMuteCompletedDelegate == null)) {
                this.ongetMuteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMuteCompleted);
            }
            base.InvokeAsync(this.onBegingetMuteDelegate, new object[] {
                        getMuteRequest}, this.onEndgetMuteDelegate, this.ongetMuteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMuteResponse1 SystemManagementService_v1_0.setMute(setMuteRequest1 request) {
            return base.Channel.setMute(request);
        }
        
        /// <summary>
        /// Blocking mute write, following the wrap, send and unwrap path through setMuteRequest1
        /// and setMuteResponse1.
        /// </summary>
        public setMuteResponse setMute(setMuteRequest setMuteRequest) {
            setMuteRequest1 inValue = new setMuteRequest1();
            inValue.setMuteRequest = setMuteRequest;
            setMuteResponse1 retVal = ((SystemManagementService_v1_0)(this)).setMute(inValue);
            return retVal.setMuteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginsetMute(setMuteRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetMute(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMute(setMuteRequest setMuteRequest, System.AsyncCallback callback, object asyncState) {
            setMuteRequest1 inValue = new setMuteRequest1();
            inValue.setMuteRequest = setMuteRequest;
            return ((SystemManagementService_v1_0)(this)).BeginsetMute(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMuteResponse1 SystemManagementService_v1_0.EndsetMute(System.IAsyncResult result) {
            return base.Channel.EndsetMute(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setMuteResponse EndsetMute(System.IAsyncResult result) {
            setMuteResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetMute(result);
            return retVal.setMuteResponse;
        }
        
        /// <summary>
        /// Unpacks the single request that setMuteAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetMute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setMuteRequest inValue1 = ((setMuteRequest)(inValues[0]));
            return this.BeginsetMute(inValue1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the mute-write response so the completion callback can read it from e.Results.
        /// </summary>
        private object[] OnEndsetMute(System.IAsyncResult result) {
            setMuteResponse retVal = this.EndsetMute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion path for setMuteAsync. With no handler attached, both a result and an error
        /// go unreported.
        /// </summary>
        private void OnsetMuteCompleted(object state) {
            if ((this.setMuteCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.setMuteCompletedHandler(this, new setMuteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setMuteAsync(setMuteRequest setMuteRequest) {
            this.setMuteAsync(setMuteRequest, null);
        }
        
        /// <summary>
        /// Event-based mute write. It uses its own three cached delegate fields, separate from
        /// those of every other operation.
        /// </summary>
        public void setMuteAsync(setMuteRequest setMuteRequest, object userState) {
            if ((this.onBeginsetMuteDelegate == null)) {
                this.onBeginsetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetMute);
            }
            if ((this.onEndsetMuteDelegate == null)) {
                this.onEndsetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetMute);
            }
            if ((this.onsetMuteCompletedDelegate == null)) {
                this.onsetMuteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMuteCompleted);
            }
            base.InvokeAsync(this.onBeginsetMuteDelegate, new object[] {
                        setMuteRequest}, this.onEndsetMuteDelegate, this.onsetMuteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-facing isAtmosContent member in the wrapped isAtmosContentRequest1 and
        /// isAtmosContentResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAtmosContentResponse1 SystemManagementService_v1_0.isAtmosContent(isAtmosContentRequest1 request) {
            return base.Channel.isAtmosContent(request);
        }
        
        /// <summary>
        /// Blocking Atmos-content query. The request is wrapped, sent, and its reply is unwrapped
        /// to the isAtmosContentResponse field.
        /// </summary>
        public isAtmosContentResponse isAtmosContent(isAtmosContentRequest isAtmosContentRequest) {
            isAtmosContentRequest1 inValue = new isAtmosContentRequest1();
            inValue.isAtmosContentRequest = isAtmosContentRequest;
            isAtmosContentResponse1 retVal = ((SystemManagementService_v1_0)(this)).isAtmosContent(inValue);
            return retVal.isAtmosContentResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginisAtmosContent(isAtmosContentRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisAtmosContent(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAtmosContent(isAtmosContentRequest isAtmosContentRequest, System.AsyncCallback callback, object asyncState) {
            isAtmosContentRequest1 inValue = new isAtmosContentRequest1();
            inValue.isAtmosContentRequest = isAtmosContentRequest;
            return ((SystemManagementService_v1_0)(this)).BeginisAtmosContent(inValue, callback, asyncState);
        }
    }
}
