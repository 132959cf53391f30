/*
 * Wraps one remote service's operations in a client proxy, where each operation follows the same
 * chain. A public method takes the plain request, puts it inside a wrapper request object, passes
 * it through an explicit interface member to `base.Channel`, and hands back the plain response
 * taken out of the wrapper response. Each operation can be called synchronously, through Begin/End
 * pairs, or event-style through `InvokeAsync`. The event-style path uses three delegates per
 * operation that are created on the first call and kept in instance fields. When the operation
 * finishes, a completion callback reads the results and invokes that operation's completed
 * handler, if one is set.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950
{
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1
    {
        
        
        /// <summary>
        /// Starts `listMacros` event-style with no user state, so the completion event reports a
        /// null `UserState`. It returns before the remote call finishes.
        /// </summary>
        public void listMacrosAsync(listMacrosRequest listMacrosRequest) {
            this.listMacrosAsync(listMacrosRequest, null);
        }
        
        /// <summary>
        /// The three delegates are created only while their fields are null, so the first call
        /// builds them and every later call on this instance reuses the same ones. `InvokeAsync`
        /// calls the begin delegate, then the end delegate, and then posts the completed callback
        /// with `userState` attached.
        /// </summary>
        public void listMacrosAsync(listMacrosRequest listMacrosRequest, object userState) {
            if ((this.onBeginlistMacrosDelegate == null)) {
                this.onBeginlistMacrosDelegate = new BeginOperationDelegate(this.OnBeginlistMacros);
            }
            if ((this.onEndlistMacrosDelegate == null)) {
                this.onEndlistMacrosDelegate = new EndOperationDelegate(this.OnEndlistMacros);
            }
            if ((this.onlistMacrosCompletedDelegate == null)) {
                this.onlistMacrosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlistMacrosCompleted);
            }
            // The request goes in as a one-element array because the begin delegate unpacks it
            // from index 0. Putting in more values, or a value of another type, would break the
            // cast at the other end.
            base.InvokeAsync(this.onBeginlistMacrosDelegate, new object[] {
                        listMacrosRequest}, this.onEndlistMacrosDelegate, this.onlistMacrosCompletedDelegate, userState);
        }

        /// <summary>
        /// Member of the service contract that takes the wrapper request and returns the wrapper
        /// response straight from the channel. Callers only reach it through a reference typed as
        /// the interface, which is why the public overload below casts `this`.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCurrentMacroResponse1 SystemManagementService_v1_1.getCurrentMacro(getCurrentMacroRequest1 request) {
            return base.Channel.getCurrentMacro(request);
        }

        /// <summary>
        /// Puts the plain request into a new wrapper, calls the interface member, and unwraps the
        /// reply. A null request is stored as is, and whatever the channel does with it decides the
        /// outcome. The cast to the interface is needed because an explicit member can't be called
        /// through the class type.
        /// </summary>
        public getCurrentMacroResponse getCurrentMacro(getCurrentMacroRequest getCurrentMacroRequest) {
            getCurrentMacroRequest1 inValue = new getCurrentMacroRequest1();
            inValue.getCurrentMacroRequest = getCurrentMacroRequest;
            getCurrentMacroResponse1 retVal = ((SystemManagementService_v1_1)(this)).getCurrentMacro(inValue);
            return retVal.getCurrentMacroResponse;
        }

        /// <summary>
        /// Passes the wrapper request, the callback and the state unchanged to the channel's begin
        /// method. The returned `IAsyncResult` is the one the matching End method has to receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetCurrentMacro(getCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCurrentMacro(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the wrapper here, so callers of the Begin/End pair never deal with the wrapper
        /// type. `callback` and `asyncState` travel to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCurrentMacro(getCurrentMacroRequest getCurrentMacroRequest, System.AsyncCallback callback, object asyncState) {
            getCurrentMacroRequest1 inValue = new getCurrentMacroRequest1();
            inValue.getCurrentMacroRequest = getCurrentMacroRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetCurrentMacro(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call on the channel and returns the wrapper response. Faults from the
        /// remote side surface when this method runs, not during Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCurrentMacroResponse1 SystemManagementService_v1_1.EndgetCurrentMacro(System.IAsyncResult result) {
            return base.Channel.EndgetCurrentMacro(result);
        }
        
        /// <summary>
        /// This has to sit beside an explicit interface member because both take only an
        /// `IAsyncResult` and differ solely in return type, which C# can't overload on. It returns
        /// the plain response by reading it out of the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCurrentMacroResponse EndgetCurrentMacro(System.IAsyncResult result) {
            getCurrentMacroResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetCurrentMacro(result);
            return retVal.getCurrentMacroResponse;
        }
        
        /// <summary>
        /// Used as the begin delegate for `InvokeAsync`. It takes the single request from
        /// `inValues[0]` and goes through the public Begin, so the wrapping happens in one place.
        /// </summary>
        private System.IAsyncResult OnBegingetCurrentMacro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCurrentMacroRequest request = ((getCurrentMacroRequest)(inValues[0]));
            return this.BegingetCurrentMacro(request, callback, asyncState);
        }

        /// <summary>
        /// Used as the end delegate. It packs the plain response into a one-element array, and
        /// `InvokeAsync` later exposes that array as `Results` on the completion arguments.
        /// </summary>
        private object[] OnEndgetCurrentMacro(System.IAsyncResult result) {
            getCurrentMacroResponse retVal = this.EndgetCurrentMacro(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when the operation completes. If no handler is set, the result and any error are
        /// dropped, and nothing else reports them.
        /// </summary>
        private void OngetCurrentMacroCompleted(object state) {
            if ((this.getCurrentMacroCompletedHandler != null)) {
                // `InvokeAsync` always passes its completion arguments as `state`, so this cast
                // holds for callbacks posted by it. The new event arguments copy `Results`, where
                // index 0 is the response from the end delegate, along with `Error`, `Cancelled`
                // and `UserState`.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCurrentMacroCompletedHandler(this, new getCurrentMacroCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that sends a null user state, leaving callers unable to tell overlapping calls
        /// apart in the completion handler.
        /// </summary>
        public void getCurrentMacroAsync(getCurrentMacroRequest getCurrentMacroRequest) {
            this.getCurrentMacroAsync(getCurrentMacroRequest, null);
        }

        /// <summary>
        /// Builds the delegates on first use in the same way as `listMacrosAsync`. Each operation
        /// keeps its own three fields, so starting one operation never replaces another's
        /// delegates.
        /// </summary>
        public void getCurrentMacroAsync(getCurrentMacroRequest getCurrentMacroRequest, object userState) {
            if ((this.onBegingetCurrentMacroDelegate == null)) {
                this.onBegingetCurrentMacroDelegate = new BeginOperationDelegate(this.OnBegingetCurrentMacro);
            }
            if ((this.onEndgetCurrentMacroDelegate == null)) {
                this.onEndgetCurrentMacroDelegate = new EndOperationDelegate(this.OnEndgetCurrentMacro);
            }
            if ((this.ongetCurrentMacroCompletedDelegate == null)) {
                this.ongetCurrentMacroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCurrentMacroCompleted);
            }
            // Example: `getCurrentMacroAsync(req, "a")` calls `OnBegingetCurrentMacro` with
            // `{req}`, which wraps `req` and begins the call on the channel. When it completes,
            // `OnEndgetCurrentMacro` returns `{resp}`, and the handler receives `Results[0] ==
            // resp` with `UserState == "a"`.
            base.InvokeAsync(this.onBegingetCurrentMacroDelegate, new object[] {
                        getCurrentMacroRequest}, this.onEndgetCurrentMacroDelegate, this.ongetCurrentMacroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for changing the current macro, forwarded without changes to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCurrentMacroResponse1 SystemManagementService_v1_1.setCurrentMacro(setCurrentMacroRequest1 request) {
            return base.Channel.setCurrentMacro(request);
        }
        
        /// <summary>
        /// Same wrap, call and unwrap as `getCurrentMacro`. It blocks until the channel returns,
        /// and failures come back as exceptions on this thread.
        /// </summary>
        public setCurrentMacroResponse setCurrentMacro(setCurrentMacroRequest setCurrentMacroRequest) {
            setCurrentMacroRequest1 inValue = new setCurrentMacroRequest1();
            inValue.setCurrentMacroRequest = setCurrentMacroRequest;
            setCurrentMacroResponse1 retVal = ((SystemManagementService_v1_1)(this)).setCurrentMacro(inValue);
            return retVal.setCurrentMacroResponse;
        }
        
        /// <summary>
        /// Passes the wrapped set request straight to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetCurrentMacro(setCurrentMacroRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCurrentMacro(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the plain request before beginning, matching the synchronous `setCurrentMacro`.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCurrentMacro(setCurrentMacroRequest setCurrentMacroRequest, System.AsyncCallback callback, object asyncState) {
            setCurrentMacroRequest1 inValue = new setCurrentMacroRequest1();
            inValue.setCurrentMacroRequest = setCurrentMacroRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetCurrentMacro(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the wrapper, which the public End then unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCurrentMacroResponse1 SystemManagementService_v1_1.EndsetCurrentMacro(System.IAsyncResult result) {
            return base.Channel.EndsetCurrentMacro(result);
        }
        
        /// <summary>
        /// Gives back the plain response. The `result` must come from `BeginsetCurrentMacro` on
        /// this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setCurrentMacroResponse EndsetCurrentMacro(System.IAsyncResult result) {
            setCurrentMacroResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetCurrentMacro(result);
            return retVal.setCurrentMacroResponse;
        }
        
        /// <summary>
        /// Takes the request back out of the array built in `setCurrentMacroAsync`.
        /// </summary>
        private System.IAsyncResult OnBeginsetCurrentMacro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setCurrentMacroRequest request = ((setCurrentMacroRequest)(inValues[0]));
            return this.BeginsetCurrentMacro(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response for `InvokeAsync`, which passes it to the completion callback through
        /// `Results`.
        /// </summary>
        private object[] OnEndsetCurrentMacro(System.IAsyncResult result) {
            setCurrentMacroResponse retVal = this.EndsetCurrentMacro(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the set-macro completion only when a handler is set. Error and cancellation
        /// travel in the event arguments rather than as thrown exceptions.
        /// </summary>
        private void OnsetCurrentMacroCompleted(object state) {
            if ((this.setCurrentMacroCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setCurrentMacroCompletedHandler(this, new setCurrentMacroCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-style set with a null user state.
        /// </summary>
        public void setCurrentMacroAsync(setCurrentMacroRequest setCurrentMacroRequest) {
            this.setCurrentMacroAsync(setCurrentMacroRequest, null);
        }
        
        /// <summary>
        /// Caches the delegates for set-macro. `InvokeAsync` then begins the call, and the
        /// completion runs later through `OnsetCurrentMacroCompleted`.
        /// </summary>
        public void setCurrentMacroAsync(setCurrentMacroRequest setCurrentMacroRequest, object userState) {
            if ((this.onBeginsetCurrentMacroDelegate == null)) {
                this.onBeginsetCurrentMacroDelegate = new BeginOperationDelegate(this.OnBeginsetCurrentMacro);
            }
            if ((this.onEndsetCurrentMacroDelegate == null)) {
                this.onEndsetCurrentMacroDelegate = new EndOperationDelegate(this.OnEndsetCurrentMacro);
            }
            if ((this.onsetCurrentMacroCompletedDelegate == null)) {
                this.onsetCurrentMacroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCurrentMacroCompleted);
            }
            base.InvokeAsync(this.onBeginsetCurrentMacroDelegate, new object[] {
                        setCurrentMacroRequest}, this.onEndsetCurrentMacroDelegate, this.onsetCurrentMacroCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for reading gain, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGainResponse1 SystemManagementService_v1_1.getGain(getGainRequest1 request) {
            return base.Channel.getGain(request);
        }
        
        /// <summary>
        /// Wraps the plain gain request, makes the blocking call, and returns the plain response.
        /// </summary>
        public getGainResponse getGain(getGainRequest getGainRequest) {
            getGainRequest1 inValue = new getGainRequest1();
            inValue.getGainRequest = getGainRequest;
            getGainResponse1 retVal = ((SystemManagementService_v1_1)(this)).getGain(inValue);
            return retVal.getGainResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped gain request to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetGain(getGainRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGain(request, callback, asyncState);
        }
        
        /// <summary>
        /// The wrapping here keeps the public Begin/End pair in terms of the plain request and
        /// response types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGain(getGainRequest getGainRequest, System.AsyncCallback callback, object asyncState) {
            getGainRequest1 inValue = new getGainRequest1();
            inValue.getGainRequest = getGainRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetGain(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the gain call on the channel and returns the wrapped result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGainResponse1 SystemManagementService_v1_1.EndgetGain(System.IAsyncResult result) {
            return base.Channel.EndgetGain(result);
        }
        
        /// <summary>
        /// Unwraps the gain response. Calling it before the operation completes waits for the
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getGainResponse EndgetGain(System.IAsyncResult result) {
            getGainResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetGain(result);
            return retVal.getGainResponse;
        }
        
        /// <summary>
        /// Takes back the single gain request placed in the array by `getGainAsync`.
        /// </summary>
        private System.IAsyncResult OnBegingetGain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getGainRequest request = ((getGainRequest)(inValues[0]));
            return this.BegingetGain(request, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array. The completion args read the response at index 0.
        /// </summary>
        private object[] OnEndgetGain(System.IAsyncResult result) {
            getGainResponse retVal = this.EndgetGain(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the gain result to the handler if one is set. Otherwise the outcome goes
        /// unobserved.
        /// </summary>
        private void OngetGainCompleted(object state) {
            if ((this.getGainCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getGainCompletedHandler(this, new getGainCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an event-style gain read with no user state.
        /// </summary>
        public void getGainAsync(getGainRequest getGainRequest) {
            this.getGainAsync(getGainRequest, null);
        }
        
        /// <summary>
        /// Example: two calls, `getGainAsync(r1, 1)` and `getGainAsync(r2, 2)`, share the same
        /// cached delegates. Each completion carries its own `UserState`, 1 or 2, so the handler
        /// can tell which reply belongs to which request.
        /// </summary>
        public void getGainAsync(getGainRequest getGainRequest, object userState) {
            if ((this.onBegingetGainDelegate == null)) {
                this.onBegingetGainDelegate = new BeginOperationDelegate(this.OnBegingetGain);
            }
            if ((this.onEndgetGainDelegate == null)) {
                this.onEndgetGainDelegate = new EndOperationDelegate(this.OnEndgetGain);
            }
            if ((this.ongetGainCompletedDelegate == null)) {
                this.ongetGainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGainCompleted);
            }
            base.InvokeAsync(this.onBegingetGainDelegate, new object[] {
                        getGainRequest}, this.onEndgetGainDelegate, this.ongetGainCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for writing gain, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setGainResponse1 SystemManagementService_v1_1.setGain(setGainRequest1 request) {
            return base.Channel.setGain(request);
        }
        
        /// <summary>
        /// Synchronous gain write. It wraps the request, calls through the interface, and unwraps
        /// the reply.
        /// </summary>
        public setGainResponse setGain(setGainRequest setGainRequest) {
            setGainRequest1 inValue = new setGainRequest1();
            inValue.setGainRequest = setGainRequest;
            setGainResponse1 retVal = ((SystemManagementService_v1_1)(this)).setGain(inValue);
            return retVal.setGainResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped gain write to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetGain(setGainRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetGain(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the plain request so the Begin path and the synchronous path send the same wrapper
        /// shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetGain(setGainRequest setGainRequest, System.AsyncCallback callback, object asyncState) {
            setGainRequest1 inValue = new setGainRequest1();
            inValue.setGainRequest = setGainRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetGain(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the gain write on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setGainResponse1 SystemManagementService_v1_1.EndsetGain(System.IAsyncResult result) {
            return base.Channel.EndsetGain(result);
        }
        
        /// <summary>
        /// Unwraps the gain write response. Faults from the remote side are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setGainResponse EndsetGain(System.IAsyncResult result) {
            setGainResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetGain(result);
            return retVal.setGainResponse;
        }
        
        /// <summary>
        /// Takes back the gain write request that `setGainAsync` put at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetGain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setGainRequest request = ((setGainRequest)(inValues[0]));
            return this.BeginsetGain(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the write response for `InvokeAsync`.
        /// </summary>
        private object[] OnEndsetGain(System.IAsyncResult result) {
            setGainResponse retVal = this.EndsetGain(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the gain write outcome to the handler. A failure shows in `Error` rather than
        /// being thrown here.
        /// </summary>
        private void OnsetGainCompleted(object state) {
            if ((this.setGainCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setGainCompletedHandler(this, new setGainCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-style gain write with a null user state.
        /// </summary>
        public void setGainAsync(setGainRequest setGainRequest) {
            this.setGainAsync(setGainRequest, null);
        }
        
        /// <summary>
        /// Creates the three gain write delegates on the first call, then starts the operation. The
        /// completion arrives later through `OnsetGainCompleted`.
        /// </summary>
        public void setGainAsync(setGainRequest setGainRequest, object userState) {
            if ((this.onBeginsetGainDelegate == null)) {
                this.onBeginsetGainDelegate = new BeginOperationDelegate(this.OnBeginsetGain);
            }
            if ((this.onEndsetGainDelegate == null)) {
                this.onEndsetGainDelegate = new EndOperationDelegate(this.OnEndsetGain);
            }
            if ((this.onsetGainCompletedDelegate == null)) {
                this.onsetGainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetGainCompleted);
            }
            base.InvokeAsync(this.onBeginsetGainDelegate, new object[] {
                        setGainRequest}, this.onEndsetGainDelegate, this.onsetGainCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for reading mute state, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMuteResponse1 SystemManagementService_v1_1.getMute(getMuteRequest1 request) {
            return base.Channel.getMute(request);
        }
        
        /// <summary>
        /// Blocking mute read, using the same wrap and unwrap sequence as the other operations.
        /// </summary>
        public getMuteResponse getMute(getMuteRequest getMuteRequest) {
            getMuteRequest1 inValue = new getMuteRequest1();
            inValue.getMuteRequest = getMuteRequest;
            getMuteResponse1 retVal = ((SystemManagementService_v1_1)(this)).getMute(inValue);
            return retVal.getMuteResponse;
        }
        
        /// <summary>
        /// Passes the wrapped mute request to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetMute(getMuteRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the plain mute request before beginning the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMute(getMuteRequest getMuteRequest, System.AsyncCallback callback, object asyncState) {
            getMuteRequest1 inValue = new getMuteRequest1();
            inValue.getMuteRequest = getMuteRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetMute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the mute read on the channel and returns the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMuteResponse1 SystemManagementService_v1_1.EndgetMute(System.IAsyncResult result) {
            return base.Channel.EndgetMute(result);
        }
        
        /// <summary>
        /// Returns the plain mute response from the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMuteResponse EndgetMute(System.IAsyncResult result) {
            getMuteResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetMute(result);
            return retVal.getMuteResponse;
        }
        
        /// <summary>
        /// Takes the mute request back out of the array built in `getMuteAsync`.
        /// </summary>
        private System.IAsyncResult OnBegingetMute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getMuteRequest request = ((getMuteRequest)(inValues[0]));
            return this.BegingetMute(request, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array carrying the mute response to the completion callback.
        /// </summary>
        private object[] OnEndgetMute(System.IAsyncResult result) {
            getMuteResponse retVal = this.EndgetMute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the mute read completion if a handler is set.
        /// </summary>
        private void OngetMuteCompleted(object state) {
            if ((this.getMuteCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getMuteCompletedHandler(this, new getMuteCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-style mute read with a null user state.
        /// </summary>
        public void getMuteAsync(getMuteRequest getMuteRequest) {
            this.getMuteAsync(getMuteRequest, null);
        }
        
        /// <summary>
        /// Builds the mute read delegates on the first call, then hands them to `InvokeAsync` along
        /// with the request array and `userState`.
        /// </summary>
        public void getMuteAsync(getMuteRequest getMuteRequest, object userState) {
            if ((this.onBegingetMuteDelegate == null)) {
                this.onBegingetMuteDelegate = new BeginOperationDelegate(this.OnBegingetMute);
            }
            if ((this.onEndgetMuteDelegate == null)) {
                this.onEndgetMuteDelegate = new EndOperationDelegate(this.OnEndgetMute);
            }
            if ((this.ongetMuteCompletedDelegate == null)) {
                this.ongetMuteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMuteCompleted);
            }
            base.InvokeAsync(this.onBegingetMuteDelegate, new object[] {
                        getMuteRequest}, this.onEndgetMuteDelegate, this.ongetMuteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for writing mute state, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMuteResponse1 SystemManagementService_v1_1.setMute(setMuteRequest1 request) {
            return base.Channel.setMute(request);
        }
        
        /// <summary>
        /// Blocking mute write. It wraps the request, calls through the interface, and returns the
        /// unwrapped response.
        /// </summary>
        public setMuteResponse setMute(setMuteRequest setMuteRequest) {
            setMuteRequest1 inValue = new setMuteRequest1();
            inValue.setMuteRequest = setMuteRequest;
            setMuteResponse1 retVal = ((SystemManagementService_v1_1)(this)).setMute(inValue);
            return retVal.setMuteResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped mute write to the channel's begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetMute(setMuteRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetMute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the plain mute request, then begins the call through the interface member above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMute(setMuteRequest setMuteRequest, System.AsyncCallback callback, object asyncState) {
            setMuteRequest1 inValue = new setMuteRequest1();
            inValue.setMuteRequest = setMuteRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetMute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a mute write begun by `BeginsetMute` and returns the wrapper response as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMuteResponse1 SystemManagementService_v1_1.EndsetMute(System.IAsyncResult result) {
            return base.Channel.EndsetMute(result);
        }
    }
}
