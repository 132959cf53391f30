/*
 * Wraps several operations of a remote service in a WCF ClientBase proxy and offers each one in
 * three calling styles: blocking, Begin/End pairs, and event-based Async methods. For each
 * operation, the public methods wrap the caller's request in a message type whose name ends in 1.
 * They pass it to an explicit interface implementation that forwards to base.Channel, then return
 * only the inner response field. The Async methods hand ClientBase.InvokeAsync three delegates
 * that are built on first use and kept in fields: an OnBegin adapter that takes the request out of
 * an object array, an OnEnd adapter that packs the response into one, and a Completed callback
 * that raises the operation's handler. Every End call must receive the IAsyncResult returned by
 * the matching Begin call.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completed event args for this
        /// call carry null as UserState and concurrent setAtmosConfig calls can't be told apart by
        /// state.
        /// </summary>
        public void setAtmosConfigAsync(setAtmosConfigRequest setAtmosConfigRequest) {
            this.setAtmosConfigAsync(setAtmosConfigRequest, null);
        }
        
        /// <summary>
        /// Starts setAtmosConfig and returns at once; the outcome arrives only through the
        /// completed callback.
        /// </summary>
        public void setAtmosConfigAsync(setAtmosConfigRequest setAtmosConfigRequest, object userState) {
            // Each delegate field is assigned only while it is null, so the first call on this
            // client builds all three and later calls reuse the same instances.
            if ((this.onBeginsetAtmosConfigDelegate == null)) {
                this.onBeginsetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetAtmosConfig);
            }
            if ((this.onEndsetAtmosConfigDelegate == null)) {
                this.onEndsetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetAtmosConfig);
            }
            if ((this.onsetAtmosConfigCompletedDelegate == null)) {
                this.onsetAtmosConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAtmosConfigCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array and calls the end
            // delegate when the channel finishes. It then passes the results, or the exception
            // raised by End, to the completed callback, posting it through the synchronization
            // context captured when the call started.
            base.InvokeAsync(this.onBeginsetAtmosConfigDelegate, new object[] {
                        setAtmosConfigRequest}, this.onEndsetAtmosConfigDelegate, this.onsetAtmosConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a SystemManagementService_v1_1
        /// reference; it sends the wrapped request unchanged to the channel and returns the wrapped
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalOutputResponse1 SystemManagementService_v1_1.getTestSignalOutput(getTestSignalOutputRequest1 request) {
            return base.Channel.getTestSignalOutput(request);
        }
        
        /// <summary>
        /// Blocking call: it wraps the caller's request in a getTestSignalOutputRequest1, sends it,
        /// and unwraps the result, so callers never handle the wrapper types.
        /// </summary>
        public getTestSignalOutputResponse getTestSignalOutput(getTestSignalOutputRequest getTestSignalOutputRequest) {
            getTestSignalOutputRequest1 inValue = new getTestSignalOutputRequest1();
            inValue.getTestSignalOutputRequest = getTestSignalOutputRequest;
            // The cast is needed because an explicit interface member is not visible on this;
            // without it the name would resolve only to this public overload, whose parameter type
            // doesn't match inValue.
            getTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_1)(this)).getTestSignalOutput(inValue);
            // Whatever the channel put in the inner field, including null, is returned as is.
            return retVal.getTestSignalOutputResponse;
        }
        
        /// <summary>
        /// Passes callback and asyncState through untouched and returns the channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetTestSignalOutput(getTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTestSignalOutput(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the public pair: it wraps the request exactly as the blocking method does.
        /// The returned IAsyncResult must later be given to EndgetTestSignalOutput to collect the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTestSignalOutput(getTestSignalOutputRequest getTestSignalOutputRequest, System.AsyncCallback callback, object asyncState) {
            getTestSignalOutputRequest1 inValue = new getTestSignalOutputRequest1();
            inValue.getTestSignalOutputRequest = getTestSignalOutputRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetTestSignalOutput(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalOutputResponse1 SystemManagementService_v1_1.EndgetTestSignalOutput(System.IAsyncResult result) {
            return base.Channel.EndgetTestSignalOutput(result);
        }
        
        /// <summary>
        /// Completes a call started by BegingetTestSignalOutput; any exception from the call
        /// surfaces here rather than at Begin, and the wrapper is dropped in favour of its inner
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTestSignalOutputResponse EndgetTestSignalOutput(System.IAsyncResult result) {
            getTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetTestSignalOutput(result);
            return retVal.getTestSignalOutputResponse;
        }
        
        /// <summary>
        /// Adapter matching ClientBase.BeginOperationDelegate. The array built in
        /// getTestSignalOutputAsync holds exactly one element, the request, so index 0 is the
        /// caller's argument.
        /// </summary>
        private System.IAsyncResult OnBegingetTestSignalOutput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getTestSignalOutputRequest inValue = ((getTestSignalOutputRequest)(inValues[0]));
            return this.BegingetTestSignalOutput(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate: it runs the End call and packs the unwrapped
        /// response into a one-element array, which InvokeAsync reports as Results. If End throws,
        /// no array is built and InvokeAsync reports the exception as Error instead.
        /// </summary>
        private object[] OnEndgetTestSignalOutput(System.IAsyncResult result) {
            getTestSignalOutputResponse retVal = this.EndgetTestSignalOutput(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback used by InvokeAsync. When getTestSignalOutputCompletedHandler is
        /// null the outcome is silently discarded; otherwise the generic args are copied into the
        /// typed getTestSignalOutputCompletedEventArgs1.
        /// </summary>
        private void OngetTestSignalOutputCompleted(object state) {
            if ((this.getTestSignalOutputCompletedHandler != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state object, which
                // is what this cast relies on.
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getTestSignalOutputCompletedHandler(this, new getTestSignalOutputCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the two-argument overload.
        /// </summary>
        public void getTestSignalOutputAsync(getTestSignalOutputRequest getTestSignalOutputRequest) {
            this.getTestSignalOutputAsync(getTestSignalOutputRequest, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as setAtmosConfigAsync, but bound to the getTestSignalOutput
        /// adapters.
        /// </summary>
        public void getTestSignalOutputAsync(getTestSignalOutputRequest getTestSignalOutputRequest, object userState) {
            if ((this.onBegingetTestSignalOutputDelegate == null)) {
                this.onBegingetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetTestSignalOutput);
            }
            if ((this.onEndgetTestSignalOutputDelegate == null)) {
                this.onEndgetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetTestSignalOutput);
            }
            if ((this.ongetTestSignalOutputCompletedDelegate == null)) {
                this.ongetTestSignalOutputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTestSignalOutputCompleted);
            }
            // The request travels boxed in an object array because InvokeAsync takes untyped
            // inputs; OnBegingetTestSignalOutput casts it back.
            base.InvokeAsync(this.onBegingetTestSignalOutputDelegate, new object[] {
                        getTestSignalOutputRequest}, this.onEndgetTestSignalOutputDelegate, this.ongetTestSignalOutputCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped set request to the channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalOutputResponse1 SystemManagementService_v1_1.setTestSignalOutput(setTestSignalOutputRequest1 request) {
            return base.Channel.setTestSignalOutput(request);
        }
        
        /// <summary>
        /// Blocking set call following the same wrap, call, and unwrap steps as
        /// getTestSignalOutput, using the setTestSignalOutput message types.
        /// </summary>
        public setTestSignalOutputResponse setTestSignalOutput(setTestSignalOutputRequest setTestSignalOutputRequest) {
            setTestSignalOutputRequest1 inValue = new setTestSignalOutputRequest1();
            inValue.setTestSignalOutputRequest = setTestSignalOutputRequest;
            // The call goes through the interface cast so it reaches the explicit implementation
            // above rather than recursing into this method.
            setTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_1)(this)).setTestSignalOutput(inValue);
            return retVal.setTestSignalOutputResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetTestSignalOutput(setTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTestSignalOutput(request, callback, asyncState);
        }
        
        /// <summary>
        /// The asyncState given here comes back on the IAsyncResult and to the callback. Only the
        /// wrapper built below is sent over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTestSignalOutput(setTestSignalOutputRequest setTestSignalOutputRequest, System.AsyncCallback callback, object asyncState) {
            setTestSignalOutputRequest1 inValue = new setTestSignalOutputRequest1();
            inValue.setTestSignalOutputRequest = setTestSignalOutputRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetTestSignalOutput(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalOutputResponse1 SystemManagementService_v1_1.EndsetTestSignalOutput(System.IAsyncResult result) {
            return base.Channel.EndsetTestSignalOutput(result);
        }
        
        /// <summary>
        /// Must be handed the IAsyncResult from BeginsetTestSignalOutput; errors from the set call
        /// are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setTestSignalOutputResponse EndsetTestSignalOutput(System.IAsyncResult result) {
            setTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetTestSignalOutput(result);
            return retVal.setTestSignalOutputResponse;
        }
        
        /// <summary>
        /// Unboxes the single request that setTestSignalOutputAsync placed at index 0 and starts
        /// the call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginsetTestSignalOutput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setTestSignalOutputRequest inValue = ((setTestSignalOutputRequest)(inValues[0]));
            return this.BeginsetTestSignalOutput(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results in OnsetTestSignalOutputCompleted.
        /// </summary>
        private object[] OnEndsetTestSignalOutput(System.IAsyncResult result) {
            setTestSignalOutputResponse retVal = this.EndsetTestSignalOutput(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setTestSignalOutputCompletedHandler with a typed copy of results, error,
        /// cancellation flag, and user state; it does nothing if no handler is attached.
        /// </summary>
        private void OnsetTestSignalOutputCompleted(object state) {
            if ((this.setTestSignalOutputCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.setTestSignalOutputCompletedHandler(this, new setTestSignalOutputCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void setTestSignalOutputAsync(setTestSignalOutputRequest setTestSignalOutputRequest) {
            this.setTestSignalOutputAsync(setTestSignalOutputRequest, null);
        }
        
        /// <summary>
        /// Builds the three setTestSignalOutput delegates on first use and reuses them afterwards.
        /// </summary>
        public void setTestSignalOutputAsync(setTestSignalOutputRequest setTestSignalOutputRequest, object userState) {
            if ((this.onBeginsetTestSignalOutputDelegate == null)) {
                this.onBeginsetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetTestSignalOutput);
            }
            if ((this.onEndsetTestSignalOutputDelegate == null)) {
                this.onEndsetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetTestSignalOutput);
            }
            if ((this.onsetTestSignalOutputCompletedDelegate == null)) {
                this.onsetTestSignalOutputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTestSignalOutputCompleted);
            }
            // The end delegate runs on completion of the channel call, and the completed delegate
            // then receives its result or exception.
            base.InvokeAsync(this.onBeginsetTestSignalOutputDelegate, new object[] {
                        setTestSignalOutputRequest}, this.onEndsetTestSignalOutputDelegate, this.onsetTestSignalOutputCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped mode query straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalModeResponse1 SystemManagementService_v1_1.getTestSignalMode(getTestSignalModeRequest1 request) {
            return base.Channel.getTestSignalMode(request);
        }
        
        /// <summary>
        /// Blocking query: it wraps the request in getTestSignalModeRequest1 and returns the inner
        /// getTestSignalModeResponse field of the reply.
        /// </summary>
        public getTestSignalModeResponse getTestSignalMode(getTestSignalModeRequest getTestSignalModeRequest) {
            getTestSignalModeRequest1 inValue = new getTestSignalModeRequest1();
            inValue.getTestSignalModeRequest = getTestSignalModeRequest;
            getTestSignalModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).getTestSignalMode(inValue);
            return retVal.getTestSignalModeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetTestSignalMode(getTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTestSignalMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the mode query without blocking; the returned IAsyncResult is the only handle for
        /// collecting the answer through EndgetTestSignalMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTestSignalMode(getTestSignalModeRequest getTestSignalModeRequest, System.AsyncCallback callback, object asyncState) {
            getTestSignalModeRequest1 inValue = new getTestSignalModeRequest1();
            inValue.getTestSignalModeRequest = getTestSignalModeRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetTestSignalMode(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalModeResponse1 SystemManagementService_v1_1.EndgetTestSignalMode(System.IAsyncResult result) {
            return base.Channel.EndgetTestSignalMode(result);
        }
        
        /// <summary>
        /// Unwraps the reply of a call begun with BegingetTestSignalMode; a failed call throws
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTestSignalModeResponse EndgetTestSignalMode(System.IAsyncResult result) {
            getTestSignalModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetTestSignalMode(result);
            return retVal.getTestSignalModeResponse;
        }
        
        /// <summary>
        /// Index 0 holds the request placed there by getTestSignalModeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetTestSignalMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getTestSignalModeRequest inValue = ((getTestSignalModeRequest)(inValues[0]));
            return this.BegingetTestSignalMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped response in an array so ClientBase can carry it as untyped results.
        /// </summary>
        private object[] OnEndgetTestSignalMode(System.IAsyncResult result) {
            getTestSignalModeResponse retVal = this.EndgetTestSignalMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no getTestSignalModeCompletedHandler is attached, the result of the asynchronous call
        /// is lost.
        /// </summary>
        private void OngetTestSignalModeCompleted(object state) {
            if ((this.getTestSignalModeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getTestSignalModeCompletedHandler(this, new getTestSignalModeCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses null as userState for the two-argument overload.
        /// </summary>
        public void getTestSignalModeAsync(getTestSignalModeRequest getTestSignalModeRequest) {
            this.getTestSignalModeAsync(getTestSignalModeRequest, null);
        }
        
        /// <summary>
        /// Delegate fields are filled only once per client instance; InvokeAsync then drives begin,
        /// end, and completion in that order.
        /// </summary>
        public void getTestSignalModeAsync(getTestSignalModeRequest getTestSignalModeRequest, object userState) {
            if ((this.onBegingetTestSignalModeDelegate == null)) {
                this.onBegingetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetTestSignalMode);
            }
            if ((this.onEndgetTestSignalModeDelegate == null)) {
                this.onEndgetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetTestSignalMode);
            }
            if ((this.ongetTestSignalModeCompletedDelegate == null)) {
                this.ongetTestSignalModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTestSignalModeCompleted);
            }
            base.InvokeAsync(this.onBegingetTestSignalModeDelegate, new object[] {
                        getTestSignalModeRequest}, this.onEndgetTestSignalModeDelegate, this.ongetTestSignalModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped mode change to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalModeResponse1 SystemManagementService_v1_1.setTestSignalMode(setTestSignalModeRequest1 request) {
            return base.Channel.setTestSignalMode(request);
        }
        
        /// <summary>
        /// Blocking mode change that hides the setTestSignalModeRequest1 and
        /// setTestSignalModeResponse1 wrappers from the caller.
        /// </summary>
        public setTestSignalModeResponse setTestSignalMode(setTestSignalModeRequest setTestSignalModeRequest) {
            setTestSignalModeRequest1 inValue = new setTestSignalModeRequest1();
            inValue.setTestSignalModeRequest = setTestSignalModeRequest;
            setTestSignalModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).setTestSignalMode(inValue);
            return retVal.setTestSignalModeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetTestSignalMode(setTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTestSignalMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request and starts the call; callback and asyncState pass through unchanged to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTestSignalMode(setTestSignalModeRequest setTestSignalModeRequest, System.AsyncCallback callback, object asyncState) {
            setTestSignalModeRequest1 inValue = new setTestSignalModeRequest1();
            inValue.setTestSignalModeRequest = setTestSignalModeRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetTestSignalMode(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalModeResponse1 SystemManagementService_v1_1.EndsetTestSignalMode(System.IAsyncResult result) {
            return base.Channel.EndsetTestSignalMode(result);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginsetTestSignalMode and returns the inner response field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setTestSignalModeResponse EndsetTestSignalMode(System.IAsyncResult result) {
            setTestSignalModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetTestSignalMode(result);
            return retVal.setTestSignalModeResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync that turns the untyped input array back into the typed request.
        /// </summary>
        private System.IAsyncResult OnBeginsetTestSignalMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setTestSignalModeRequest inValue = ((setTestSignalModeRequest)(inValues[0]));
            return this.BeginsetTestSignalMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The response ends up as the single element of e.Results for
        /// OnsetTestSignalModeCompleted.
        /// </summary>
        private object[] OnEndsetTestSignalMode(System.IAsyncResult result) {
            setTestSignalModeResponse retVal = this.EndsetTestSignalMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's generic completion args into setTestSignalModeCompletedEventArgs1
        /// and raises the handler when one is set.
        /// </summary>
        private void OnsetTestSignalModeCompleted(object state) {
            if ((this.setTestSignalModeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.setTestSignalModeCompletedHandler(this, new setTestSignalModeCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setTestSignalModeAsync(setTestSignalModeRequest setTestSignalModeRequest) {
            this.setTestSignalModeAsync(setTestSignalModeRequest, null);
        }
        
        /// <summary>
        /// Same lazy setup as the other Async methods; the call returns before the service answers.
        /// </summary>
        public void setTestSignalModeAsync(setTestSignalModeRequest setTestSignalModeRequest, object userState) {
            if ((this.onBeginsetTestSignalModeDelegate == null)) {
                this.onBeginsetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetTestSignalMode);
            }
            if ((this.onEndsetTestSignalModeDelegate == null)) {
                this.onEndsetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetTestSignalMode);
            }
            if ((this.onsetTestSignalModeCompletedDelegate == null)) {
                this.onsetTestSignalModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTestSignalModeCompleted);
            }
            base.InvokeAsync(this.onBeginsetTestSignalModeDelegate, new object[] {
                        setTestSignalModeRequest}, this.onEndsetTestSignalModeDelegate, this.onsetTestSignalModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped bass management query directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isBassManagementEnabledResponse1 SystemManagementService_v1_1.isBassManagementEnabled(isBassManagementEnabledRequest1 request) {
            return base.Channel.isBassManagementEnabled(request);
        }
        
        /// <summary>
        /// Blocking query: it wraps the request in isBassManagementEnabledRequest1 and returns only
        /// the inner response field.
        /// </summary>
        public isBassManagementEnabledResponse isBassManagementEnabled(isBassManagementEnabledRequest isBassManagementEnabledRequest) {
            isBassManagementEnabledRequest1 inValue = new isBassManagementEnabledRequest1();
            inValue.isBassManagementEnabledRequest = isBassManagementEnabledRequest;
            isBassManagementEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).isBassManagementEnabled(inValue);
            return retVal.isBassManagementEnabledResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisBassManagementEnabled(isBassManagementEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisBassManagementEnabled(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the public pair. It wraps the request, and its IAsyncResult must be passed
        /// to EndisBassManagementEnabled.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisBassManagementEnabled(isBassManagementEnabledRequest isBassManagementEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isBassManagementEnabledRequest1 inValue = new isBassManagementEnabledRequest1();
            inValue.isBassManagementEnabledRequest = isBassManagementEnabledRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisBassManagementEnabled(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isBassManagementEnabledResponse1 SystemManagementService_v1_1.EndisBassManagementEnabled(System.IAsyncResult result) {
            return base.Channel.EndisBassManagementEnabled(result);
        }
        
        /// <summary>
        /// Completes the query started by BeginisBassManagementEnabled; exceptions from the call
        /// appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isBassManagementEnabledResponse EndisBassManagementEnabled(System.IAsyncResult result) {
            isBassManagementEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisBassManagementEnabled(result);
            return retVal.isBassManagementEnabledResponse;
        }
        
        /// <summary>
        /// Extracts the request from index 0 of the array passed through InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginisBassManagementEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isBassManagementEnabledRequest inValue = ((isBassManagementEnabledRequest)(inValues[0]));
            return this.BeginisBassManagementEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response into a one-element array used as Results of the completed args.
        /// </summary>
        private object[] OnEndisBassManagementEnabled(System.IAsyncResult result) {
            isBassManagementEnabledResponse retVal = this.EndisBassManagementEnabled(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when isBassManagementEnabledCompletedHandler is null; otherwise it raises
        /// it with a typed copy of the completion args.
        /// </summary>
        private void OnisBassManagementEnabledCompleted(object state) {
            if ((this.isBassManagementEnabledCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.isBassManagementEnabledCompletedHandler(this, new isBassManagementEnabledCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument overload that forwards to the two-argument form with null userState, so
        /// the completed args carry null as UserState.
        /// </summary>
        public void isBassManagementEnabledAsync(isBassManagementEnabledRequest isBassManagementEnabledRequest) {
            this.isBassManagementEnabledAsync(isBassManagementEnabledRequest, null);
        }
    }
}
