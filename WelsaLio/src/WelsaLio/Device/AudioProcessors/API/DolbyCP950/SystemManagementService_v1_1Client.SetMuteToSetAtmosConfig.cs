/*
 * Client-side proxy calls for several remote system-management operations, each exposed three
 * ways: a blocking call, a Begin/End pair, and an event-based Async method whose result arrives
 * through a completed handler. For every operation, the explicit interface member passes a wrapper
 * message (the type ending in 1) straight to the ClientBase channel. The public member wraps the
 * caller's bare request into that wrapper, calls through the interface, and unwraps the inner
 * response. The event-based path runs through base.InvokeAsync, which calls the private OnBegin
 * and OnEnd adapters and then posts the private OnCompleted method. The delegates for those
 * adapters are created on first use and cached in instance fields shared by every later call.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        /// <summary>
        /// Finishes a setMute call started with BeginsetMute and hands back only the inner
        /// setMuteResponse, dropping the setMuteResponse1 wrapper. The IAsyncResult must come from
        /// the matching Begin call, because the channel's End method rethrows any failure from the
        /// remote call here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setMuteResponse EndsetMute(System.IAsyncResult result) {
            // The cast to the interface type is what selects the explicit implementation. This
            // public method has the same name and the same IAsyncResult parameter, so calling
            // this.EndsetMute without the cast would call itself again and again.
            setMuteResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetMute(result);
            return retVal.setMuteResponse;
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync calls. inValues is the
        /// one-element array built in setMuteAsync, so index 0 holds the setMuteRequest. Any other
        /// content makes the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginsetMute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setMuteRequest request = ((setMuteRequest)(inValues[0]));
            return this.BeginsetMute(request, callback, asyncState);
        }

        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It puts the unwrapped response into a
        /// one-element array, which InvokeAsync later hands to the completion callback as
        /// e.Results. The typed event args read the response from that array.
        /// </summary>
        private object[] OnEndsetMute(System.IAsyncResult result) {
            setMuteResponse retVal = this.EndsetMute(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted through the SendOrPostCallback. When nothing is assigned to
        /// setMuteCompletedHandler, the outcome of the call, including any error, is dropped
        /// without notice.
        /// </summary>
        private void OnsetMuteCompleted(object state) {
            if ((this.setMuteCompletedHandler != null)) {
                // InvokeAsync passes its completion data as a plain object, so it is cast back to
                // the ClientBase args type to reach Results, Error, Cancelled and UserState.
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the four values into the operation-specific
                // setMuteCompletedEventArgs1. The handler should check Error before reading the
                // result, because on failure the Results array may not hold a response.
                this.setMuteCompletedHandler(this, new setMuteCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the event-based call with a null user state. Callers
        /// that need to match completions to requests should use the overload taking userState.
        /// </summary>
        public void setMuteAsync(setMuteRequest setMuteRequest) {
            this.setMuteAsync(setMuteRequest, null);
        }

        /// <summary>
        /// Starts setMute without blocking. The result is reported later through
        /// setMuteCompletedHandler, and the userState given here comes back unchanged as UserState
        /// on the completed args.
        /// </summary>
        public void setMuteAsync(setMuteRequest setMuteRequest, object userState) {
            // Each of the three delegates is built once on first use and then reused from its
            // field by every later setMuteAsync call on this client instance.
            if ((this.onBeginsetMuteDelegate == null)) {
                this.onBeginsetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetMute);
            }
            if ((this.onEndsetMuteDelegate == null)) {
                this.onEndsetMuteDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetMute);
            }
            if ((this.onsetMuteCompletedDelegate == null)) {
                this.onsetMuteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMuteCompleted);
            }
            // InvokeAsync calls the Begin adapter with the request packed at index 0. When the
            // call finishes it calls the End adapter, then posts the completed callback carrying
            // either the results or the error.
            base.InvokeAsync(this.onBeginsetMuteDelegate, new object[] {
                    setMuteRequest}, this.onEndsetMuteDelegate, this.onsetMuteCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, hidden from editor member lists by the Advanced attribute. It
        /// sends the wrapper message straight to the channel, which performs the remote
        /// isAtmosContent call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAtmosContentResponse1 SystemManagementService_v1_1.isAtmosContent(isAtmosContentRequest1 request) {
            return base.Channel.isAtmosContent(request);
        }
        
        /// <summary>
        /// Blocking isAtmosContent call. For a caller's request r, inValue.isAtmosContentRequest is
        /// set to r, the wrapper goes through the interface member to the channel, and the caller
        /// receives retVal.isAtmosContentResponse instead of the wrapper.
        /// </summary>
        public isAtmosContentResponse isAtmosContent(isAtmosContentRequest isAtmosContentRequest) {
            isAtmosContentRequest1 inValue = new isAtmosContentRequest1();
            inValue.isAtmosContentRequest = isAtmosContentRequest;
            // The explicit implementation can only be reached through the interface type, so the
            // cast is needed to call it with the isAtmosContentRequest1 wrapper.
            isAtmosContentResponse1 retVal = ((SystemManagementService_v1_1)(this)).isAtmosContent(inValue);
            return retVal.isAtmosContentResponse;
        }
        
        /// <summary>
        /// Explicit Begin member. It passes the wrapper, callback and state unchanged to the
        /// channel's Begin method and returns that method's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisAtmosContent(isAtmosContentRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisAtmosContent(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for isAtmosContent, taking the bare request. The returned IAsyncResult must
        /// later be passed to EndisAtmosContent. callback and asyncState go through untouched, so
        /// the callback receives this same asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAtmosContent(isAtmosContentRequest isAtmosContentRequest, System.AsyncCallback callback, object asyncState) {
            isAtmosContentRequest1 inValue = new isAtmosContentRequest1();
            inValue.isAtmosContentRequest = isAtmosContentRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisAtmosContent(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member. It returns the raw isAtmosContentResponse1 wrapper from the
        /// channel, and the channel's End call rethrows any failure of the remote call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAtmosContentResponse1 SystemManagementService_v1_1.EndisAtmosContent(System.IAsyncResult result) {
            return base.Channel.EndisAtmosContent(result);
        }

        /// <summary>
        /// Public End for isAtmosContent. It calls the explicit member through the interface cast,
        /// avoiding a call back into this same-signature method, and returns only the inner
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isAtmosContentResponse EndisAtmosContent(System.IAsyncResult result) {
            isAtmosContentResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisAtmosContent(result);
            return retVal.isAtmosContentResponse;
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. It unpacks the request from slot 0 of the array built in
        /// isAtmosContentAsync and starts the call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginisAtmosContent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isAtmosContentRequest request = ((isAtmosContentRequest)(inValues[0]));
            return this.BeginisAtmosContent(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter. It finishes the call and stores the unwrapped response as the only element
        /// of the results array that isAtmosContentCompletedEventArgs1 reads.
        /// </summary>
        private object[] OnEndisAtmosContent(System.IAsyncResult result) {
            isAtmosContentResponse retVal = this.EndisAtmosContent(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted completion step for isAtmosContent. It does nothing unless
        /// isAtmosContentCompletedHandler is assigned, and otherwise converts the ClientBase args
        /// into the typed event args.
        /// </summary>
        private void OnisAtmosContentCompleted(object state) {
            if ((this.isAtmosContentCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.isAtmosContentCompletedHandler(this, new isAtmosContentCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts isAtmosContent without blocking, passing null as the user state.
        /// </summary>
        public void isAtmosContentAsync(isAtmosContentRequest isAtmosContentRequest) {
            this.isAtmosContentAsync(isAtmosContentRequest, null);
        }
        
        /// <summary>
        /// Event-based entry point. The result or error arrives later through
        /// isAtmosContentCompletedHandler instead of being returned here.
        /// </summary>
        public void isAtmosContentAsync(isAtmosContentRequest isAtmosContentRequest, object userState) {
            // Builds the Begin, End and completed delegates once per client and keeps them in
            // fields, so repeated calls reuse the same instances.
            if ((this.onBeginisAtmosContentDelegate == null)) {
                this.onBeginisAtmosContentDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginisAtmosContent);
            }
            if ((this.onEndisAtmosContentDelegate == null)) {
                this.onEndisAtmosContentDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndisAtmosContent);
            }
            if ((this.onisAtmosContentCompletedDelegate == null)) {
                this.onisAtmosContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAtmosContentCompleted);
            }
            // Hands the cached delegates and a one-element argument array to InvokeAsync. The
            // order of the array must match the slot 0 read in OnBeginisAtmosContent.
            base.InvokeAsync(this.onBeginisAtmosContentDelegate, new object[] {
                    isAtmosContentRequest}, this.onEndisAtmosContentDelegate, this.onisAtmosContentCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for getAudioStreamInfo. It forwards the wrapper message to the
        /// channel unchanged and returns the wrapper reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAudioStreamInfoResponse1 SystemManagementService_v1_1.getAudioStreamInfo(getAudioStreamInfoRequest1 request) {
            return base.Channel.getAudioStreamInfo(request);
        }
        
        /// <summary>
        /// Blocking getAudioStreamInfo call that wraps the bare request, sends it, and returns the
        /// inner getAudioStreamInfoResponse taken from the wrapper reply.
        /// </summary>
        public getAudioStreamInfoResponse getAudioStreamInfo(getAudioStreamInfoRequest getAudioStreamInfoRequest) {
            getAudioStreamInfoRequest1 inValue = new getAudioStreamInfoRequest1();
            inValue.getAudioStreamInfoRequest = getAudioStreamInfoRequest;
            getAudioStreamInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).getAudioStreamInfo(inValue);
            return retVal.getAudioStreamInfoResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that starts getAudioStreamInfo on the channel and returns the
        /// channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetAudioStreamInfo(getAudioStreamInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAudioStreamInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getAudioStreamInfo. It wraps the bare request the same way as the
        /// blocking call, then starts the call through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAudioStreamInfo(getAudioStreamInfoRequest getAudioStreamInfoRequest, System.AsyncCallback callback, object asyncState) {
            getAudioStreamInfoRequest1 inValue = new getAudioStreamInfoRequest1();
            inValue.getAudioStreamInfoRequest = getAudioStreamInfoRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetAudioStreamInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the channel's getAudioStreamInfoResponse1 wrapper for the
        /// given IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAudioStreamInfoResponse1 SystemManagementService_v1_1.EndgetAudioStreamInfo(System.IAsyncResult result) {
            return base.Channel.EndgetAudioStreamInfo(result);
        }

        /// <summary>
        /// Public End for getAudioStreamInfo. The cast to the interface is needed, because without
        /// it this method would call itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAudioStreamInfoResponse EndgetAudioStreamInfo(System.IAsyncResult result) {
            getAudioStreamInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetAudioStreamInfo(result);
            return retVal.getAudioStreamInfoResponse;
        }

        /// <summary>
        /// Begin adapter. It reads the request from slot 0 of the InvokeAsync argument array and
        /// starts the call.
        /// </summary>
        private System.IAsyncResult OnBegingetAudioStreamInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAudioStreamInfoRequest request = ((getAudioStreamInfoRequest)(inValues[0]));
            return this.BegingetAudioStreamInfo(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter. It returns the response as a one-element array that becomes e.Results in
        /// the completed callback.
        /// </summary>
        private object[] OnEndgetAudioStreamInfo(System.IAsyncResult result) {
            getAudioStreamInfoResponse retVal = this.EndgetAudioStreamInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getAudioStreamInfoCompletedHandler with typed args built from the ClientBase
        /// completion data. Without a handler the result is discarded.
        /// </summary>
        private void OngetAudioStreamInfoCompleted(object state) {
            if ((this.getAudioStreamInfoCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getAudioStreamInfoCompletedHandler(this, new getAudioStreamInfoCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that starts getAudioStreamInfo in event-based form with no user state.
        /// </summary>
        public void getAudioStreamInfoAsync(getAudioStreamInfoRequest getAudioStreamInfoRequest) {
            this.getAudioStreamInfoAsync(getAudioStreamInfoRequest, null);
        }
        
        /// <summary>
        /// Starts getAudioStreamInfo in event-based form. The userState passed here comes back on
        /// the completed args to identify this call.
        /// </summary>
        public void getAudioStreamInfoAsync(getAudioStreamInfoRequest getAudioStreamInfoRequest, object userState) {
            // The adapter delegates are created lazily and cached in fields shared by every
            // getAudioStreamInfoAsync call on this instance.
            if ((this.onBegingetAudioStreamInfoDelegate == null)) {
                this.onBegingetAudioStreamInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetAudioStreamInfo);
            }
            if ((this.onEndgetAudioStreamInfoDelegate == null)) {
                this.onEndgetAudioStreamInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetAudioStreamInfo);
            }
            if ((this.ongetAudioStreamInfoCompletedDelegate == null)) {
                this.ongetAudioStreamInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAudioStreamInfoCompleted);
            }
            // Begins the call through InvokeAsync, packing the request at index 0 to match the
            // read in OnBegingetAudioStreamInfo.
            base.InvokeAsync(this.onBegingetAudioStreamInfoDelegate, new object[] {
                    getAudioStreamInfoRequest}, this.onEndgetAudioStreamInfoDelegate, this.ongetAudioStreamInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for getAtmosConfigInfo. It forwards the wrapper to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAtmosConfigInfoResponse1 SystemManagementService_v1_1.getAtmosConfigInfo(getAtmosConfigInfoRequest1 request) {
            return base.Channel.getAtmosConfigInfo(request);
        }
        
        /// <summary>
        /// Blocking getAtmosConfigInfo call. It wraps the caller's request in
        /// getAtmosConfigInfoRequest1 and returns only the inner response from the reply.
        /// </summary>
        public getAtmosConfigInfoResponse getAtmosConfigInfo(getAtmosConfigInfoRequest getAtmosConfigInfoRequest) {
            getAtmosConfigInfoRequest1 inValue = new getAtmosConfigInfoRequest1();
            inValue.getAtmosConfigInfoRequest = getAtmosConfigInfoRequest;
            getAtmosConfigInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).getAtmosConfigInfo(inValue);
            return retVal.getAtmosConfigInfoResponse;
        }
        
        /// <summary>
        /// Explicit Begin member for getAtmosConfigInfo that passes the arguments straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetAtmosConfigInfo(getAtmosConfigInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAtmosConfigInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getAtmosConfigInfo. The IAsyncResult it returns must be passed to
        /// EndgetAtmosConfigInfo to get the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAtmosConfigInfo(getAtmosConfigInfoRequest getAtmosConfigInfoRequest, System.AsyncCallback callback, object asyncState) {
            getAtmosConfigInfoRequest1 inValue = new getAtmosConfigInfoRequest1();
            inValue.getAtmosConfigInfoRequest = getAtmosConfigInfoRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetAtmosConfigInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that finishes getAtmosConfigInfo on the channel and returns the
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAtmosConfigInfoResponse1 SystemManagementService_v1_1.EndgetAtmosConfigInfo(System.IAsyncResult result) {
            return base.Channel.EndgetAtmosConfigInfo(result);
        }

        /// <summary>
        /// Public End for getAtmosConfigInfo that unwraps the response. Failures of the remote call
        /// are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAtmosConfigInfoResponse EndgetAtmosConfigInfo(System.IAsyncResult result) {
            getAtmosConfigInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetAtmosConfigInfo(result);
            return retVal.getAtmosConfigInfoResponse;
        }

        /// <summary>
        /// Begin adapter for InvokeAsync that casts slot 0 of the argument array back to
        /// getAtmosConfigInfoRequest.
        /// </summary>
        private System.IAsyncResult OnBegingetAtmosConfigInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAtmosConfigInfoRequest request = ((getAtmosConfigInfoRequest)(inValues[0]));
            return this.BegingetAtmosConfigInfo(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter that wraps the response in the results array read by
        /// getAtmosConfigInfoCompletedEventArgs1.
        /// </summary>
        private object[] OnEndgetAtmosConfigInfo(System.IAsyncResult result) {
            getAtmosConfigInfoResponse retVal = this.EndgetAtmosConfigInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion step for getAtmosConfigInfo. It is skipped when no handler is assigned, and
        /// otherwise raises the handler with the result, error, cancel flag and user state.
        /// </summary>
        private void OngetAtmosConfigInfoCompleted(object state) {
            if ((this.getAtmosConfigInfoCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getAtmosConfigInfoCompletedHandler(this, new getAtmosConfigInfoCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts getAtmosConfigInfo in event-based form with a null user state.
        /// </summary>
        public void getAtmosConfigInfoAsync(getAtmosConfigInfoRequest getAtmosConfigInfoRequest) {
            this.getAtmosConfigInfoAsync(getAtmosConfigInfoRequest, null);
        }
        
        /// <summary>
        /// Event-based getAtmosConfigInfo. It returns at once, and the outcome arrives through
        /// getAtmosConfigInfoCompletedHandler.
        /// </summary>
        public void getAtmosConfigInfoAsync(getAtmosConfigInfoRequest getAtmosConfigInfoRequest, object userState) {
            // The three delegates are made on the first call only, then reused from their fields.
            if ((this.onBegingetAtmosConfigInfoDelegate == null)) {
                this.onBegingetAtmosConfigInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetAtmosConfigInfo);
            }
            if ((this.onEndgetAtmosConfigInfoDelegate == null)) {
                this.onEndgetAtmosConfigInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetAtmosConfigInfo);
            }
            if ((this.ongetAtmosConfigInfoCompletedDelegate == null)) {
                this.ongetAtmosConfigInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAtmosConfigInfoCompleted);
            }
            // Starts the call through InvokeAsync. The argument array and the Begin adapter must
            // agree that the request sits at index 0.
            base.InvokeAsync(this.onBegingetAtmosConfigInfoDelegate, new object[] {
                    getAtmosConfigInfoRequest}, this.onEndgetAtmosConfigInfoDelegate, this.ongetAtmosConfigInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for getAtmosConfig. It sends the wrapper through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAtmosConfigResponse1 SystemManagementService_v1_1.getAtmosConfig(getAtmosConfigRequest1 request) {
            return base.Channel.getAtmosConfig(request);
        }
        
        /// <summary>
        /// Blocking getAtmosConfig call. The request is wrapped in getAtmosConfigRequest1, sent
        /// through the interface member, and the reply is unwrapped to getAtmosConfigResponse.
        /// </summary>
        public getAtmosConfigResponse getAtmosConfig(getAtmosConfigRequest getAtmosConfigRequest) {
            getAtmosConfigRequest1 inValue = new getAtmosConfigRequest1();
            inValue.getAtmosConfigRequest = getAtmosConfigRequest;
            getAtmosConfigResponse1 retVal = ((SystemManagementService_v1_1)(this)).getAtmosConfig(inValue);
            return retVal.getAtmosConfigResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that starts getAtmosConfig on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetAtmosConfig(getAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAtmosConfig(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getAtmosConfig taking the bare request. It pairs with
        /// EndgetAtmosConfig.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAtmosConfig(getAtmosConfigRequest getAtmosConfigRequest, System.AsyncCallback callback, object asyncState) {
            getAtmosConfigRequest1 inValue = new getAtmosConfigRequest1();
            inValue.getAtmosConfigRequest = getAtmosConfigRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetAtmosConfig(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the channel's wrapper reply for getAtmosConfig.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAtmosConfigResponse1 SystemManagementService_v1_1.EndgetAtmosConfig(System.IAsyncResult result) {
            return base.Channel.EndgetAtmosConfig(result);
        }

        /// <summary>
        /// Public End for getAtmosConfig. The interface cast keeps this method from calling itself,
        /// since both members take an IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAtmosConfigResponse EndgetAtmosConfig(System.IAsyncResult result) {
            getAtmosConfigResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetAtmosConfig(result);
            return retVal.getAtmosConfigResponse;
        }

        /// <summary>
        /// Begin adapter that unpacks the getAtmosConfigRequest from slot 0.
        /// </summary>
        private System.IAsyncResult OnBegingetAtmosConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAtmosConfigRequest request = ((getAtmosConfigRequest)(inValues[0]));
            return this.BegingetAtmosConfig(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter that stores the response as the only element of the results array.
        /// </summary>
        private object[] OnEndgetAtmosConfig(System.IAsyncResult result) {
            getAtmosConfigResponse retVal = this.EndgetAtmosConfig(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getAtmosConfigCompletedHandler with typed args when a handler is assigned, and
        /// otherwise does nothing.
        /// </summary>
        private void OngetAtmosConfigCompleted(object state) {
            if ((this.getAtmosConfigCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getAtmosConfigCompletedHandler(this, new getAtmosConfigCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts getAtmosConfig in event-based form with no user state.
        /// </summary>
        public void getAtmosConfigAsync(getAtmosConfigRequest getAtmosConfigRequest) {
            this.getAtmosConfigAsync(getAtmosConfigRequest, null);
        }
        
        /// <summary>
        /// Event-based getAtmosConfig whose result comes back through
        /// getAtmosConfigCompletedHandler.
        /// </summary>
        public void getAtmosConfigAsync(getAtmosConfigRequest getAtmosConfigRequest, object userState) {
            // Creates and caches the adapter delegates on first use, so later calls reuse them.
            if ((this.onBegingetAtmosConfigDelegate == null)) {
                this.onBegingetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetAtmosConfig);
            }
            if ((this.onEndgetAtmosConfigDelegate == null)) {
                this.onEndgetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetAtmosConfig);
            }
            if ((this.ongetAtmosConfigCompletedDelegate == null)) {
                this.ongetAtmosConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAtmosConfigCompleted);
            }
            // Hands the request at index 0 and the cached delegates to InvokeAsync to start the
            // call.
            base.InvokeAsync(this.onBegingetAtmosConfigDelegate, new object[] {
                    getAtmosConfigRequest}, this.onEndgetAtmosConfigDelegate, this.ongetAtmosConfigCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for setAtmosConfig. It forwards the wrapper message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAtmosConfigResponse1 SystemManagementService_v1_1.setAtmosConfig(setAtmosConfigRequest1 request) {
            return base.Channel.setAtmosConfig(request);
        }
        
        /// <summary>
        /// Blocking setAtmosConfig call. It wraps the request in setAtmosConfigRequest1, waits for
        /// the reply, and returns the inner setAtmosConfigResponse.
        /// </summary>
        public setAtmosConfigResponse setAtmosConfig(setAtmosConfigRequest setAtmosConfigRequest) {
            setAtmosConfigRequest1 inValue = new setAtmosConfigRequest1();
            inValue.setAtmosConfigRequest = setAtmosConfigRequest;
            setAtmosConfigResponse1 retVal = ((SystemManagementService_v1_1)(this)).setAtmosConfig(inValue);
            return retVal.setAtmosConfigResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that starts setAtmosConfig on the channel with the given callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetAtmosConfig(setAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAtmosConfig(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for setAtmosConfig. The caller's callback and asyncState pass through
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAtmosConfig(setAtmosConfigRequest setAtmosConfigRequest, System.AsyncCallback callback, object asyncState) {
            setAtmosConfigRequest1 inValue = new setAtmosConfigRequest1();
            inValue.setAtmosConfigRequest = setAtmosConfigRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetAtmosConfig(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that finishes setAtmosConfig and returns the wrapper reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAtmosConfigResponse1 SystemManagementService_v1_1.EndsetAtmosConfig(System.IAsyncResult result) {
            return base.Channel.EndsetAtmosConfig(result);
        }

        /// <summary>
        /// Public End for setAtmosConfig. It unwraps the reply, and any failure of the remote call
        /// is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setAtmosConfigResponse EndsetAtmosConfig(System.IAsyncResult result) {
            setAtmosConfigResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetAtmosConfig(result);
            return retVal.setAtmosConfigResponse;
        }

        /// <summary>
        /// Begin adapter in the shape InvokeAsync expects. It casts slot 0 of the argument array
        /// back to setAtmosConfigRequest.
        /// </summary>
        private System.IAsyncResult OnBeginsetAtmosConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setAtmosConfigRequest request = ((setAtmosConfigRequest)(inValues[0]));
            return this.BeginsetAtmosConfig(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter that puts the setAtmosConfig response into the one-element results array
        /// used by the completed args.
        /// </summary>
        private object[] OnEndsetAtmosConfig(System.IAsyncResult result) {
            setAtmosConfigResponse retVal = this.EndsetAtmosConfig(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion step for setAtmosConfig. It raises setAtmosConfigCompletedHandler with
        /// setAtmosConfigCompletedEventArgs1 only when a handler is assigned, and otherwise drops
        /// the result and any error.
        /// </summary>
        private void OnsetAtmosConfigCompleted(object state) {
            if ((this.setAtmosConfigCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.setAtmosConfigCompletedHandler(this, new setAtmosConfigCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
