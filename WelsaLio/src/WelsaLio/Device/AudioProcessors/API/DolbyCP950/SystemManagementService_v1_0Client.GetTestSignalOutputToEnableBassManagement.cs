/*
 * Exposes test-signal output, test-signal mode and bass-management operations of a remote service
 * through a WCF ClientBase proxy, each as a blocking call, a Begin/End pair or an event-based
 * Async call. A public call takes the caller's request, wraps it as the single member of a
 * matching ...Request1 envelope, and sends it through an explicit SystemManagementService_v1_0
 * implementation to base.Channel. It then unwraps the ...Response1 envelope so callers only see
 * the inner response. The ...Async methods go through ClientBase.InvokeAsync with three
 * per-operation delegates cached in fields shared by every call on this instance. Every Begin call
 * must be finished by the matching End call on the IAsyncResult it returned.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<SystemManagementService_v1_0>, SystemManagementService_v1_0 {
        /// <summary>
        /// Finishes a call begun for the test-signal output query. The cast to the interface picks
        /// the explicit End implementation, not this public overload. That implementation returns
        /// the envelope, and only its inner getTestSignalOutputResponse is handed back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTestSignalOutputResponse EndgetTestSignalOutput(System.IAsyncResult result) {
            getTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetTestSignalOutput(result);
            return retVal.getTestSignalOutputResponse;
        }

        /// <summary>
        /// Fits ClientBase's BeginOperationDelegate shape. InvokeAsync hands over the arguments as
        /// an untyped array, and element 0 is the request given to getTestSignalOutputAsync. Any
        /// other type there fails the cast with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetTestSignalOutput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getTestSignalOutputRequest request = ((getTestSignalOutputRequest)(inValues[0]));
            return this.BegingetTestSignalOutput(request, callback, asyncState);
        }

        /// <summary>
        /// Fits EndOperationDelegate. The single response goes into a one-element array, which
        /// InvokeAsync keeps as Results and which is passed on to the completed event args.
        /// </summary>
        private object[] OnEndgetTestSignalOutput(System.IAsyncResult result) {
            getTestSignalOutputResponse retVal = this.EndgetTestSignalOutput(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the End step has run.
        /// The state is an InvokeAsyncCompletedEventArgs carrying results, error, cancel flag and
        /// user state. If no handler is attached, the outcome is dropped, including any error.
        /// </summary>
        private void OngetTestSignalOutputCompleted(object state) {
            if ((this.getTestSignalOutputCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getTestSignalOutputCompletedHandler(this, new getTestSignalOutputCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with null user state. Handlers then cannot tell
        /// overlapping calls apart by UserState.
        /// </summary>
        public void getTestSignalOutputAsync(getTestSignalOutputRequest getTestSignalOutputRequest) {
            this.getTestSignalOutputAsync(getTestSignalOutputRequest, null);
        }

        /// <summary>
        /// Each of the three delegates is created on first use and reused by later calls, so
        /// repeated starts allocate no new delegates. InvokeAsync needs all three: it runs the
        /// Begin adapter, then the End adapter when the channel completes, then posts the
        /// completion callback.
        /// </summary>
        public void getTestSignalOutputAsync(getTestSignalOutputRequest getTestSignalOutputRequest, object userState) {
            if ((this.onBegingetTestSignalOutputDelegate == null)) {
                this.onBegingetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetTestSignalOutput);
            }
            if ((this.onEndgetTestSignalOutputDelegate == null)) {
                this.onEndgetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetTestSignalOutput);
            }
            if ((this.ongetTestSignalOutputCompletedDelegate == null)) {
                this.ongetTestSignalOutputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTestSignalOutputCompleted);
            }
            // The request travels inside an object array because InvokeAsync's argument list is
            // untyped. userState is returned unchanged in the completed event args.
            base.InvokeAsync(this.onBegingetTestSignalOutputDelegate, new object[] {
                        getTestSignalOutputRequest}, this.onEndgetTestSignalOutputDelegate, this.ongetTestSignalOutputCompletedDelegate, userState);
        }

        /// <summary>
        /// The blocking set call enters the channel here, with the envelope already built. It is
        /// marked Advanced so editors may hide it from member lists in favour of the public
        /// overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalOutputResponse1 SystemManagementService_v1_0.setTestSignalOutput(setTestSignalOutputRequest1 request) {
            return base.Channel.setTestSignalOutput(request);
        }

        /// <summary>
        /// Wraps the caller's request in a fresh setTestSignalOutputRequest1, blocks on the
        /// channel, and returns only the inner response. Faults or communication failures raised by
        /// the channel surface here as exceptions.
        /// </summary>
        public setTestSignalOutputResponse setTestSignalOutput(setTestSignalOutputRequest setTestSignalOutputRequest) {
            setTestSignalOutputRequest1 inValue = new setTestSignalOutputRequest1();
            inValue.setTestSignalOutputRequest = setTestSignalOutputRequest;
            setTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_0)(this)).setTestSignalOutput(inValue);
            return retVal.setTestSignalOutputResponse;
        }

        /// <summary>
        /// Starts the set call on the channel with the envelope. callback and asyncState go through
        /// to the channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginsetTestSignalOutput(setTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTestSignalOutput(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form: wraps the plain request and calls the explicit Begin through the
        /// interface cast. The IAsyncResult must later be passed to EndsetTestSignalOutput to get
        /// the response or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTestSignalOutput(setTestSignalOutputRequest setTestSignalOutputRequest, System.AsyncCallback callback, object asyncState) {
            setTestSignalOutputRequest1 inValue = new setTestSignalOutputRequest1();
            inValue.setTestSignalOutputRequest = setTestSignalOutputRequest;
            return ((SystemManagementService_v1_0)(this)).BeginsetTestSignalOutput(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the set call on the channel and returns the envelope, still wrapped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalOutputResponse1 SystemManagementService_v1_0.EndsetTestSignalOutput(System.IAsyncResult result) {
            return base.Channel.EndsetTestSignalOutput(result);
        }

        /// <summary>
        /// Unwraps the envelope from the explicit End and returns only setTestSignalOutputResponse.
        /// A call failure shows up here, not at Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setTestSignalOutputResponse EndsetTestSignalOutput(System.IAsyncResult result) {
            setTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetTestSignalOutput(result);
            return retVal.setTestSignalOutputResponse;
        }

        /// <summary>
        /// Begin adapter for the event-based set call. It takes element 0 of the InvokeAsync
        /// argument array as the request and reuses the public Begin, so the envelope is built in
        /// one place.
        /// </summary>
        private System.IAsyncResult OnBeginsetTestSignalOutput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setTestSignalOutputRequest request = ((setTestSignalOutputRequest)(inValues[0]));
            return this.BeginsetTestSignalOutput(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter: reuses the public End and returns the response as the only element of the
        /// Results array.
        /// </summary>
        private object[] OnEndsetTestSignalOutput(System.IAsyncResult result) {
            setTestSignalOutputResponse retVal = this.EndsetTestSignalOutput(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setTestSignalOutputCompletedHandler with the results, error, cancel flag and user
        /// state copied from InvokeAsync's args. Nothing happens when no handler is attached.
        /// </summary>
        private void OnsetTestSignalOutputCompleted(object state) {
            if ((this.setTestSignalOutputCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.setTestSignalOutputCompletedHandler(this, new setTestSignalOutputCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the event-based set call with no user state.
        /// </summary>
        public void setTestSignalOutputAsync(setTestSignalOutputRequest setTestSignalOutputRequest) {
            this.setTestSignalOutputAsync(setTestSignalOutputRequest, null);
        }

        /// <summary>
        /// The delegate fields are filled lazily, once per client instance, and then shared by
        /// every later setTestSignalOutputAsync call.
        /// </summary>
        public void setTestSignalOutputAsync(setTestSignalOutputRequest setTestSignalOutputRequest, object userState) {
            if ((this.onBeginsetTestSignalOutputDelegate == null)) {
                this.onBeginsetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetTestSignalOutput);
            }
            if ((this.onEndsetTestSignalOutputDelegate == null)) {
                this.onEndsetTestSignalOutputDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetTestSignalOutput);
            }
            if ((this.onsetTestSignalOutputCompletedDelegate == null)) {
                this.onsetTestSignalOutputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTestSignalOutputCompleted);
            }
            // Hands the cached Begin, End and completion delegates to ClientBase, which starts the
            // call and later reports back through OnsetTestSignalOutputCompleted.
            base.InvokeAsync(this.onBeginsetTestSignalOutputDelegate, new object[] {
                        setTestSignalOutputRequest}, this.onEndsetTestSignalOutputDelegate, this.onsetTestSignalOutputCompletedDelegate, userState);
        }

        /// <summary>
        /// The blocking mode query reaches the channel here with its getTestSignalModeRequest1
        /// envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalModeResponse1 SystemManagementService_v1_0.getTestSignalMode(getTestSignalModeRequest1 request) {
            return base.Channel.getTestSignalMode(request);
        }

        /// <summary>
        /// Blocking read of the test-signal mode. It wraps the request, goes through the explicit
        /// interface member, and returns only the inner getTestSignalModeResponse.
        /// </summary>
        public getTestSignalModeResponse getTestSignalMode(getTestSignalModeRequest getTestSignalModeRequest) {
            getTestSignalModeRequest1 inValue = new getTestSignalModeRequest1();
            inValue.getTestSignalModeRequest = getTestSignalModeRequest;
            getTestSignalModeResponse1 retVal = ((SystemManagementService_v1_0)(this)).getTestSignalMode(inValue);
            return retVal.getTestSignalModeResponse;
        }

        /// <summary>
        /// Channel-level Begin for the mode query; the envelope, callback and state are passed
        /// through as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BegingetTestSignalMode(getTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTestSignalMode(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the plain request before the interface-cast Begin call. The returned IAsyncResult
        /// must go to EndgetTestSignalMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTestSignalMode(getTestSignalModeRequest getTestSignalModeRequest, System.AsyncCallback callback, object asyncState) {
            getTestSignalModeRequest1 inValue = new getTestSignalModeRequest1();
            inValue.getTestSignalModeRequest = getTestSignalModeRequest;
            return ((SystemManagementService_v1_0)(this)).BegingetTestSignalMode(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level End for the mode query, returning the wrapped envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTestSignalModeResponse1 SystemManagementService_v1_0.EndgetTestSignalMode(System.IAsyncResult result) {
            return base.Channel.EndgetTestSignalMode(result);
        }

        /// <summary>
        /// Takes the envelope from the explicit End and returns its getTestSignalModeResponse.
        /// Errors from the call are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTestSignalModeResponse EndgetTestSignalMode(System.IAsyncResult result) {
            getTestSignalModeResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetTestSignalMode(result);
            return retVal.getTestSignalModeResponse;
        }

        /// <summary>
        /// Begin adapter for getTestSignalModeAsync. Element 0 of InvokeAsync's array must be a
        /// getTestSignalModeRequest.
        /// </summary>
        private System.IAsyncResult OnBegingetTestSignalMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getTestSignalModeRequest request = ((getTestSignalModeRequest)(inValues[0]));
            return this.BegingetTestSignalMode(request, callback, asyncState);
        }

        /// <summary>
        /// Packs the mode response as the single Results element for the completed event.
        /// </summary>
        private object[] OnEndgetTestSignalMode(System.IAsyncResult result) {
            getTestSignalModeResponse retVal = this.EndgetTestSignalMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds getTestSignalModeCompletedEventArgs from InvokeAsync's completion data and raises
        /// the handler, but only if one is attached.
        /// </summary>
        private void OngetTestSignalModeCompleted(object state) {
            if ((this.getTestSignalModeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getTestSignalModeCompletedHandler(this, new getTestSignalModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// No-state overload; it passes null as userState.
        /// </summary>
        public void getTestSignalModeAsync(getTestSignalModeRequest getTestSignalModeRequest) {
            this.getTestSignalModeAsync(getTestSignalModeRequest, null);
        }

        /// <summary>
        /// Creates the three mode-query delegates only when their fields are still null, so all
        /// later calls reuse them.
        /// </summary>
        public void getTestSignalModeAsync(getTestSignalModeRequest getTestSignalModeRequest, object userState) {
            if ((this.onBegingetTestSignalModeDelegate == null)) {
                this.onBegingetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetTestSignalMode);
            }
            if ((this.onEndgetTestSignalModeDelegate == null)) {
                this.onEndgetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetTestSignalMode);
            }
            if ((this.ongetTestSignalModeCompletedDelegate == null)) {
                this.ongetTestSignalModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTestSignalModeCompleted);
            }
            // Starts the call through ClientBase. The result comes back later through
            // OngetTestSignalModeCompleted, not as a return value.
            base.InvokeAsync(this.onBegingetTestSignalModeDelegate, new object[] {
                        getTestSignalModeRequest}, this.onEndgetTestSignalModeDelegate, this.ongetTestSignalModeCompletedDelegate, userState);
        }

        /// <summary>
        /// The blocking mode change reaches the channel here with its setTestSignalModeRequest1
        /// envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalModeResponse1 SystemManagementService_v1_0.setTestSignalMode(setTestSignalModeRequest1 request) {
            return base.Channel.setTestSignalMode(request);
        }

        /// <summary>
        /// Sets the test-signal mode and blocks until the channel replies. It wraps the request and
        /// unwraps the setTestSignalModeResponse in the same way as the other operations.
        /// </summary>
        public setTestSignalModeResponse setTestSignalMode(setTestSignalModeRequest setTestSignalModeRequest) {
            setTestSignalModeRequest1 inValue = new setTestSignalModeRequest1();
            inValue.setTestSignalModeRequest = setTestSignalModeRequest;
            setTestSignalModeResponse1 retVal = ((SystemManagementService_v1_0)(this)).setTestSignalMode(inValue);
            return retVal.setTestSignalModeResponse;
        }

        /// <summary>
        /// Channel-level Begin for the mode change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginsetTestSignalMode(setTestSignalModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTestSignalMode(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the plain request and begins the mode change. It must be paired with
        /// EndsetTestSignalMode on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTestSignalMode(setTestSignalModeRequest setTestSignalModeRequest, System.AsyncCallback callback, object asyncState) {
            setTestSignalModeRequest1 inValue = new setTestSignalModeRequest1();
            inValue.setTestSignalModeRequest = setTestSignalModeRequest;
            return ((SystemManagementService_v1_0)(this)).BeginsetTestSignalMode(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level End for the mode change, returning the wrapped envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTestSignalModeResponse1 SystemManagementService_v1_0.EndsetTestSignalMode(System.IAsyncResult result) {
            return base.Channel.EndsetTestSignalMode(result);
        }

        /// <summary>
        /// Returns only the inner setTestSignalModeResponse. Failures of the asynchronous call are
        /// raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setTestSignalModeResponse EndsetTestSignalMode(System.IAsyncResult result) {
            setTestSignalModeResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetTestSignalMode(result);
            return retVal.setTestSignalModeResponse;
        }

        /// <summary>
        /// Begin adapter: the request arrives as element 0 of InvokeAsync's argument array.
        /// </summary>
        private System.IAsyncResult OnBeginsetTestSignalMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setTestSignalModeRequest request = ((setTestSignalModeRequest)(inValues[0]));
            return this.BeginsetTestSignalMode(request, callback, asyncState);
        }

        /// <summary>
        /// Returns the mode-change response as the only element of the Results array.
        /// </summary>
        private object[] OnEndsetTestSignalMode(System.IAsyncResult result) {
            setTestSignalModeResponse retVal = this.EndsetTestSignalMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards completion data to setTestSignalModeCompletedHandler when one is attached;
        /// otherwise the result and any error are dropped.
        /// </summary>
        private void OnsetTestSignalModeCompleted(object state) {
            if ((this.setTestSignalModeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.setTestSignalModeCompletedHandler(this, new setTestSignalModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the mode change with null user state.
        /// </summary>
        public void setTestSignalModeAsync(setTestSignalModeRequest setTestSignalModeRequest) {
            this.setTestSignalModeAsync(setTestSignalModeRequest, null);
        }

        /// <summary>
        /// Lazily fills the three mode-change delegate fields, once per client instance.
        /// </summary>
        public void setTestSignalModeAsync(setTestSignalModeRequest setTestSignalModeRequest, object userState) {
            if ((this.onBeginsetTestSignalModeDelegate == null)) {
                this.onBeginsetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetTestSignalMode);
            }
            if ((this.onEndsetTestSignalModeDelegate == null)) {
                this.onEndsetTestSignalModeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetTestSignalMode);
            }
            if ((this.onsetTestSignalModeCompletedDelegate == null)) {
                this.onsetTestSignalModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTestSignalModeCompleted);
            }
            // ClientBase runs OnBeginsetTestSignalMode, then OnEndsetTestSignalMode, then posts
            // OnsetTestSignalModeCompleted.
            base.InvokeAsync(this.onBeginsetTestSignalModeDelegate, new object[] {
                        setTestSignalModeRequest}, this.onEndsetTestSignalModeDelegate, this.onsetTestSignalModeCompletedDelegate, userState);
        }

        /// <summary>
        /// The blocking bass-management query reaches the channel here with its
        /// isBassManagementEnabledRequest1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isBassManagementEnabledResponse1 SystemManagementService_v1_0.isBassManagementEnabled(isBassManagementEnabledRequest1 request) {
            return base.Channel.isBassManagementEnabled(request);
        }

        /// <summary>
        /// Asks whether bass management is on and blocks for the reply. It wraps the request and
        /// returns only the inner isBassManagementEnabledResponse.
        /// </summary>
        public isBassManagementEnabledResponse isBassManagementEnabled(isBassManagementEnabledRequest isBassManagementEnabledRequest) {
            isBassManagementEnabledRequest1 inValue = new isBassManagementEnabledRequest1();
            inValue.isBassManagementEnabledRequest = isBassManagementEnabledRequest;
            isBassManagementEnabledResponse1 retVal = ((SystemManagementService_v1_0)(this)).isBassManagementEnabled(inValue);
            return retVal.isBassManagementEnabledResponse;
        }

        /// <summary>
        /// Channel-level Begin for the bass-management query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginisBassManagementEnabled(isBassManagementEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisBassManagementEnabled(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the plain request and begins the query. The IAsyncResult must be finished with
        /// EndisBassManagementEnabled.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisBassManagementEnabled(isBassManagementEnabledRequest isBassManagementEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isBassManagementEnabledRequest1 inValue = new isBassManagementEnabledRequest1();
            inValue.isBassManagementEnabledRequest = isBassManagementEnabledRequest;
            return ((SystemManagementService_v1_0)(this)).BeginisBassManagementEnabled(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level End for the query, returning the envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isBassManagementEnabledResponse1 SystemManagementService_v1_0.EndisBassManagementEnabled(System.IAsyncResult result) {
            return base.Channel.EndisBassManagementEnabled(result);
        }

        /// <summary>
        /// Unwraps isBassManagementEnabledResponse from the explicit End. Errors from the call are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isBassManagementEnabledResponse EndisBassManagementEnabled(System.IAsyncResult result) {
            isBassManagementEnabledResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndisBassManagementEnabled(result);
            return retVal.isBassManagementEnabledResponse;
        }

        /// <summary>
        /// Begin adapter for isBassManagementEnabledAsync. Element 0 of the argument array must be
        /// an isBassManagementEnabledRequest.
        /// </summary>
        private System.IAsyncResult OnBeginisBassManagementEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isBassManagementEnabledRequest request = ((isBassManagementEnabledRequest)(inValues[0]));
            return this.BeginisBassManagementEnabled(request, callback, asyncState);
        }

        /// <summary>
        /// Puts the query response into the one-element Results array.
        /// </summary>
        private object[] OnEndisBassManagementEnabled(System.IAsyncResult result) {
            isBassManagementEnabledResponse retVal = this.EndisBassManagementEnabled(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises isBassManagementEnabledCompletedHandler with InvokeAsync's results, error, cancel
        /// flag and user state, and does nothing if no handler is attached.
        /// </summary>
        private void OnisBassManagementEnabledCompleted(object state) {
            if ((this.isBassManagementEnabledCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.isBassManagementEnabledCompletedHandler(this, new isBassManagementEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload passing null user state.
        /// </summary>
        public void isBassManagementEnabledAsync(isBassManagementEnabledRequest isBassManagementEnabledRequest) {
            this.isBassManagementEnabledAsync(isBassManagementEnabledRequest, null);
        }

        /// <summary>
        /// Each of the three query delegates is created once, on first use, and shared by later
        /// calls on this instance.
        /// </summary>
        public void isBassManagementEnabledAsync(isBassManagementEnabledRequest isBassManagementEnabledRequest, object userState) {
            if ((this.onBeginisBassManagementEnabledDelegate == null)) {
                this.onBeginisBassManagementEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginisBassManagementEnabled);
            }
            if ((this.onEndisBassManagementEnabledDelegate == null)) {
                this.onEndisBassManagementEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndisBassManagementEnabled);
            }
            if ((this.onisBassManagementEnabledCompletedDelegate == null)) {
                this.onisBassManagementEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisBassManagementEnabledCompleted);
            }
            // Starts the query through ClientBase. The answer arrives in the completed event, not
            // as a return value.
            base.InvokeAsync(this.onBeginisBassManagementEnabledDelegate, new object[] {
                        isBassManagementEnabledRequest}, this.onEndisBassManagementEnabledDelegate, this.onisBassManagementEnabledCompletedDelegate, userState);
        }

        /// <summary>
        /// The blocking enable request reaches the channel here with its
        /// enableBassManagementRequest1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableBassManagementResponse1 SystemManagementService_v1_0.enableBassManagement(enableBassManagementRequest1 request) {
            return base.Channel.enableBassManagement(request);
        }

        /// <summary>
        /// Sends the enable request and blocks for the reply. It wraps the caller's request and
        /// returns only the inner enableBassManagementResponse.
        /// </summary>
        public enableBassManagementResponse enableBassManagement(enableBassManagementRequest enableBassManagementRequest) {
            enableBassManagementRequest1 inValue = new enableBassManagementRequest1();
            inValue.enableBassManagementRequest = enableBassManagementRequest;
            enableBassManagementResponse1 retVal = ((SystemManagementService_v1_0)(this)).enableBassManagement(inValue);
            return retVal.enableBassManagementResponse;
        }

        /// <summary>
        /// Channel-level Begin for the enable request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_0.BeginenableBassManagement(enableBassManagementRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableBassManagement(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the plain request and begins the enable call. It must be finished with
        /// EndenableBassManagement.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableBassManagement(enableBassManagementRequest enableBassManagementRequest, System.AsyncCallback callback, object asyncState) {
            enableBassManagementRequest1 inValue = new enableBassManagementRequest1();
            inValue.enableBassManagementRequest = enableBassManagementRequest;
            return ((SystemManagementService_v1_0)(this)).BeginenableBassManagement(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level End for the enable call, returning the wrapped envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableBassManagementResponse1 SystemManagementService_v1_0.EndenableBassManagement(System.IAsyncResult result) {
            return base.Channel.EndenableBassManagement(result);
        }

        /// <summary>
        /// Returns the inner enableBassManagementResponse. Any failure of the asynchronous call is
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public enableBassManagementResponse EndenableBassManagement(System.IAsyncResult result) {
            enableBassManagementResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndenableBassManagement(result);
            return retVal.enableBassManagementResponse;
        }

        /// <summary>
        /// Begin adapter shaped for InvokeAsync: it casts element 0 of the argument array to
        /// enableBassManagementRequest and reuses the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginenableBassManagement(object[] inValues, System.AsyncCallback callback, object asyncState) {
            enableBassManagementRequest request = ((enableBassManagementRequest)(inValues[0]));
            return this.BeginenableBassManagement(request, callback, asyncState);
        }

        /// <summary>
        /// End adapter: reuses the public End and wraps the response as the single element of the
        /// array that InvokeAsync reports as Results.
        /// </summary>
        private object[] OnEndenableBassManagement(System.IAsyncResult result) {
            enableBassManagementResponse retVal = this.EndenableBassManagement(result);
            return new object[] {
                    retVal};
        }
    }
}
