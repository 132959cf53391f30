/*
 * Sends five service operations over the WCF ClientBase channel: get and set the time zone, query
 * and enable auto-EQ mode, and the isDolbyAtmosEnabled query. Each operation can be called in
 * three ways: blocking, as a Begin/End pair, or through an event-based ...Async method. Every
 * public method puts the caller's plain request into its matching ...Request1 envelope. It then
 * calls the explicit interface member, which is the only code that touches base.Channel, and takes
 * the inner response out of the ...Response1 envelope that comes back. The ...Async methods pass
 * lazily built On* delegates to ClientBase.InvokeAsync, which runs Begin, then End, then posts a
 * callback that raises the operation's handler field.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// This explicit contract member is the only code here that sends getTimeZone to
        /// base.Channel. The public overloads reach it by casting this to
        /// SystemManagementService_v1_1, because an explicit member cannot be called through the
        /// class type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTimeZoneResponse1 SystemManagementService_v1_1.getTimeZone(getTimeZoneRequest1 request) {
            return base.Channel.getTimeZone(request);
        }
        
        /// <summary>
        /// Blocks until the channel replies. A new getTimeZoneRequest1 envelope carries the
        /// caller's request unchanged. Only the inner getTimeZoneResponse is returned, so callers
        /// never handle the envelope types.
        /// </summary>
        public getTimeZoneResponse getTimeZone(getTimeZoneRequest getTimeZoneRequest) {
            getTimeZoneRequest1 inValue = new getTimeZoneRequest1();
            inValue.getTimeZoneRequest = getTimeZoneRequest;
            // The cast is needed here: without it, overload resolution would pick the public
            // method taking getTimeZoneRequest instead of the explicit member that takes the
            // envelope.
            getTimeZoneResponse1 retVal = ((SystemManagementService_v1_1)(this)).getTimeZone(inValue);
            return retVal.getTimeZoneResponse;
        }

        /// <summary>
        /// Forwards the envelope, callback and asyncState to the channel as they are. The
        /// IAsyncResult it returns is the one the caller must later pass to EndgetTimeZone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetTimeZone(getTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimeZone(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTimeZone(getTimeZoneRequest getTimeZoneRequest, System.AsyncCallback callback, object asyncState) {
            getTimeZoneRequest1 inValue = new getTimeZoneRequest1();
            inValue.getTimeZoneRequest = getTimeZoneRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetTimeZone(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTimeZoneResponse1 SystemManagementService_v1_1.EndgetTimeZone(System.IAsyncResult result) {
            return base.Channel.EndgetTimeZone(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTimeZoneResponse EndgetTimeZone(System.IAsyncResult result) {
            getTimeZoneResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetTimeZone(result);
            return retVal.getTimeZoneResponse;
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate for InvokeAsync. inValues is the one-element array built
        /// in getTimeZoneAsync, so index 0 holds the caller's getTimeZoneRequest; the cast restores
        /// the type that object[] hides.
        /// </summary>
        private System.IAsyncResult OnBegingetTimeZone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getTimeZoneRequest inValue0 = ((getTimeZoneRequest)(inValues[0]));
            return this.BegingetTimeZone(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. It puts the single typed response into a one-element
        /// object array, which InvokeAsync carries forward as Results.
        /// </summary>
        private object[] OnEndgetTimeZone(System.IAsyncResult result) {
            getTimeZoneResponse retVal = this.EndgetTimeZone(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The SendOrPostCallback that InvokeAsync posts after the End step. state is the
        /// InvokeAsyncCompletedEventArgs holding Results, Error, Cancelled and UserState. If no
        /// handler is attached, the outcome is discarded.
        /// </summary>
        private void OngetTimeZoneCompleted(object state) {
            if ((this.getTimeZoneCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the four values into the typed getTimeZoneCompletedEventArgs1, with this
                // client as sender, so subscribers get typed arguments instead of the raw
                // InvokeAsync state.
                this.getTimeZoneCompletedHandler(this, new getTimeZoneCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls started through this overload all report a null UserState, so their handler cannot
        /// tell them apart by state.
        /// </summary>
        public void getTimeZoneAsync(getTimeZoneRequest getTimeZoneRequest) {
            this.getTimeZoneAsync(getTimeZoneRequest, null);
        }
        
        /// <summary>
        /// Returns at once and reports only through getTimeZoneCompletedHandler. The three delegate
        /// fields are built on the first call and reused afterwards, so later calls allocate only
        /// the argument array.
        /// </summary>
        public void getTimeZoneAsync(getTimeZoneRequest getTimeZoneRequest, object userState) {
            if ((this.onBegingetTimeZoneDelegate == null)) {
                this.onBegingetTimeZoneDelegate = new BeginOperationDelegate(this.OnBegingetTimeZone);
            }
            if ((this.onEndgetTimeZoneDelegate == null)) {
                this.onEndgetTimeZoneDelegate = new EndOperationDelegate(this.OnEndgetTimeZone);
            }
            if ((this.ongetTimeZoneCompletedDelegate == null)) {
                this.ongetTimeZoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimeZoneCompleted);
            }
            // The argument order sets up the pipeline: the begin adapter receives the one-element
            // array, the end adapter produces Results, and the completed delegate receives the
            // posted state together with userState.
            base.InvokeAsync(this.onBegingetTimeZoneDelegate, new object[] {
                        getTimeZoneRequest}, this.onEndgetTimeZoneDelegate, this.ongetTimeZoneCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as getTimeZone. This explicit member is the only place where the
        /// setTimeZoneRequest1 envelope reaches base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTimeZoneResponse1 SystemManagementService_v1_1.setTimeZone(setTimeZoneRequest1 request) {
            return base.Channel.setTimeZone(request);
        }
        
        /// <summary>
        /// Blocking set. The envelope carries the caller's setTimeZoneRequest unchanged, and the
        /// method returns the inner setTimeZoneResponse rather than the envelope.
        /// </summary>
        public setTimeZoneResponse setTimeZone(setTimeZoneRequest setTimeZoneRequest) {
            setTimeZoneRequest1 inValue = new setTimeZoneRequest1();
            inValue.setTimeZoneRequest = setTimeZoneRequest;
            // The interface cast selects the explicit member that accepts the envelope, for the
            // same reason as in getTimeZone.
            setTimeZoneResponse1 retVal = ((SystemManagementService_v1_1)(this)).setTimeZone(inValue);
            return retVal.setTimeZoneResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetTimeZone(setTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTimeZone(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTimeZone(setTimeZoneRequest setTimeZoneRequest, System.AsyncCallback callback, object asyncState) {
            // Each call builds its own envelope, so envelopes are never shared between calls. The
            // returned IAsyncResult is what links this request to its EndsetTimeZone.
            setTimeZoneRequest1 inValue = new setTimeZoneRequest1();
            inValue.setTimeZoneRequest = setTimeZoneRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetTimeZone(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTimeZoneResponse1 SystemManagementService_v1_1.EndsetTimeZone(System.IAsyncResult result) {
            return base.Channel.EndsetTimeZone(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setTimeZoneResponse EndsetTimeZone(System.IAsyncResult result) {
            setTimeZoneResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetTimeZone(result);
            return retVal.setTimeZoneResponse;
        }
        
        private System.IAsyncResult OnBeginsetTimeZone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the setTimeZoneRequest that setTimeZoneAsync put into the array; the
            // array never has more than that one element.
            setTimeZoneRequest inValue0 = ((setTimeZoneRequest)(inValues[0]));
            return this.BeginsetTimeZone(inValue0, callback, asyncState);
        }
        
        private object[] OnEndsetTimeZone(System.IAsyncResult result) {
            // Produces the one-element Results array that OnsetTimeZoneCompleted later passes to
            // setTimeZoneCompletedEventArgs1.
            setTimeZoneResponse retVal = this.EndsetTimeZone(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The null check makes subscribing optional. The cast depends on this callback being
        /// reached only through onsetTimeZoneCompletedDelegate, which is handed to InvokeAsync.
        /// </summary>
        private void OnsetTimeZoneCompleted(object state) {
            if ((this.setTimeZoneCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setTimeZoneCompletedHandler(this, new setTimeZoneCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setTimeZoneAsync(setTimeZoneRequest setTimeZoneRequest) {
            this.setTimeZoneAsync(setTimeZoneRequest, null);
        }
        
        /// <summary>
        /// Each operation has its own three delegate fields, so a completion is always routed to
        /// that operation's own handler field, never to another's.
        /// </summary>
        public void setTimeZoneAsync(setTimeZoneRequest setTimeZoneRequest, object userState) {
            if ((this.onBeginsetTimeZoneDelegate == null)) {
                this.onBeginsetTimeZoneDelegate = new BeginOperationDelegate(this.OnBeginsetTimeZone);
            }
            if ((this.onEndsetTimeZoneDelegate == null)) {
                this.onEndsetTimeZoneDelegate = new EndOperationDelegate(this.OnEndsetTimeZone);
            }
            if ((this.onsetTimeZoneCompletedDelegate == null)) {
                this.onsetTimeZoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTimeZoneCompleted);
            }
            base.InvokeAsync(this.onBeginsetTimeZoneDelegate, new object[] {
                        setTimeZoneRequest}, this.onEndsetTimeZoneDelegate, this.onsetTimeZoneCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the isAutoEqModeEnabled query. It forwards the
        /// isAutoEqModeEnabledRequest1 envelope to base.Channel and returns the reply envelope as
        /// it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAutoEqModeEnabledResponse1 SystemManagementService_v1_1.isAutoEqModeEnabled(isAutoEqModeEnabledRequest1 request) {
            return base.Channel.isAutoEqModeEnabled(request);
        }
        
        /// <summary>
        /// Blocking form. The unwrapped isAutoEqModeEnabledResponse is returned without inspection,
        /// so the caller reads whatever it holds.
        /// </summary>
        public isAutoEqModeEnabledResponse isAutoEqModeEnabled(isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest) {
            isAutoEqModeEnabledRequest1 inValue = new isAutoEqModeEnabledRequest1();
            inValue.isAutoEqModeEnabledRequest = isAutoEqModeEnabledRequest;
            isAutoEqModeEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).isAutoEqModeEnabled(inValue);
            return retVal.isAutoEqModeEnabledResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisAutoEqModeEnabled(isAutoEqModeEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisAutoEqModeEnabled(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAutoEqModeEnabled(isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isAutoEqModeEnabledRequest1 inValue = new isAutoEqModeEnabledRequest1();
            inValue.isAutoEqModeEnabledRequest = isAutoEqModeEnabledRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisAutoEqModeEnabled(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isAutoEqModeEnabledResponse1 SystemManagementService_v1_1.EndisAutoEqModeEnabled(System.IAsyncResult result) {
            return base.Channel.EndisAutoEqModeEnabled(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isAutoEqModeEnabledResponse EndisAutoEqModeEnabled(System.IAsyncResult result) {
            isAutoEqModeEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisAutoEqModeEnabled(result);
            return retVal.isAutoEqModeEnabledResponse;
        }
        
        private System.IAsyncResult OnBeginisAutoEqModeEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Restores the isAutoEqModeEnabledRequest that isAutoEqModeEnabledAsync placed alone
            // in the array.
            isAutoEqModeEnabledRequest inValue0 = ((isAutoEqModeEnabledRequest)(inValues[0]));
            return this.BeginisAutoEqModeEnabled(inValue0, callback, asyncState);
        }
        
        private object[] OnEndisAutoEqModeEnabled(System.IAsyncResult result) {
            isAutoEqModeEnabledResponse retVal = this.EndisAutoEqModeEnabled(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// isAutoEqModeEnabledCompletedEventArgs1 is only built when a handler is attached; with no
        /// subscriber, only the null check runs.
        /// </summary>
        private void OnisAutoEqModeEnabledCompleted(object state) {
            if ((this.isAutoEqModeEnabledCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.isAutoEqModeEnabledCompletedHandler(this, new isAutoEqModeEnabledCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void isAutoEqModeEnabledAsync(isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest) {
            this.isAutoEqModeEnabledAsync(isAutoEqModeEnabledRequest, null);
        }
        
        /// <summary>
        /// The null checks make sure the three delegate fields are created once and not replaced on
        /// later calls.
        /// </summary>
        public void isAutoEqModeEnabledAsync(isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest, object userState) {
            if ((this.onBeginisAutoEqModeEnabledDelegate == null)) {
                this.onBeginisAutoEqModeEnabledDelegate = new BeginOperationDelegate(this.OnBeginisAutoEqModeEnabled);
            }
            if ((this.onEndisAutoEqModeEnabledDelegate == null)) {
                this.onEndisAutoEqModeEnabledDelegate = new EndOperationDelegate(this.OnEndisAutoEqModeEnabled);
            }
            if ((this.onisAutoEqModeEnabledCompletedDelegate == null)) {
                this.onisAutoEqModeEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAutoEqModeEnabledCompleted);
            }
            base.InvokeAsync(this.onBeginisAutoEqModeEnabledDelegate, new object[] {
                        isAutoEqModeEnabledRequest}, this.onEndisAutoEqModeEnabledDelegate, this.onisAutoEqModeEnabledCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for enableAutoEqMode. The enableAutoEqModeRequest1 envelope reaches the
        /// channel only through here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableAutoEqModeResponse1 SystemManagementService_v1_1.enableAutoEqMode(enableAutoEqModeRequest1 request) {
            return base.Channel.enableAutoEqMode(request);
        }
        
        /// <summary>
        /// Blocking form. It returns the enableAutoEqModeResponse from inside the reply envelope;
        /// whether the mode changed is for the caller to read from it.
        /// </summary>
        public enableAutoEqModeResponse enableAutoEqMode(enableAutoEqModeRequest enableAutoEqModeRequest) {
            enableAutoEqModeRequest1 inValue = new enableAutoEqModeRequest1();
            inValue.enableAutoEqModeRequest = enableAutoEqModeRequest;
            enableAutoEqModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).enableAutoEqMode(inValue);
            return retVal.enableAutoEqModeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginenableAutoEqMode(enableAutoEqModeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableAutoEqMode(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableAutoEqMode(enableAutoEqModeRequest enableAutoEqModeRequest, System.AsyncCallback callback, object asyncState) {
            enableAutoEqModeRequest1 inValue = new enableAutoEqModeRequest1();
            inValue.enableAutoEqModeRequest = enableAutoEqModeRequest;
            return ((SystemManagementService_v1_1)(this)).BeginenableAutoEqMode(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableAutoEqModeResponse1 SystemManagementService_v1_1.EndenableAutoEqMode(System.IAsyncResult result) {
            return base.Channel.EndenableAutoEqMode(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public enableAutoEqModeResponse EndenableAutoEqMode(System.IAsyncResult result) {
            enableAutoEqModeResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndenableAutoEqMode(result);
            return retVal.enableAutoEqModeResponse;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in enableAutoEqModeAsync, whose only element
        /// is the request.
        /// </summary>
        private System.IAsyncResult OnBeginenableAutoEqMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            enableAutoEqModeRequest inValue0 = ((enableAutoEqModeRequest)(inValues[0]));
            return this.BeginenableAutoEqMode(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed response so InvokeAsync can pass it along as Results.
        /// </summary>
        private object[] OnEndenableAutoEqMode(System.IAsyncResult result) {
            enableAutoEqModeResponse retVal = this.EndenableAutoEqMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises enableAutoEqModeCompletedHandler on whatever context InvokeAsync posts to, with
        /// this client as sender.
        /// </summary>
        private void OnenableAutoEqModeCompleted(object state) {
            if ((this.enableAutoEqModeCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.enableAutoEqModeCompletedHandler(this, new enableAutoEqModeCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void enableAutoEqModeAsync(enableAutoEqModeRequest enableAutoEqModeRequest) {
            this.enableAutoEqModeAsync(enableAutoEqModeRequest, null);
        }
        
        /// <summary>
        /// Starts the event-based enableAutoEqMode call. The begin, end and completed delegates are
        /// created on the first call only.
        /// </summary>
        public void enableAutoEqModeAsync(enableAutoEqModeRequest enableAutoEqModeRequest, object userState) {
            if ((this.onBeginenableAutoEqModeDelegate == null)) {
                this.onBeginenableAutoEqModeDelegate = new BeginOperationDelegate(this.OnBeginenableAutoEqMode);
            }
            if ((this.onEndenableAutoEqModeDelegate == null)) {
                this.onEndenableAutoEqModeDelegate = new EndOperationDelegate(this.OnEndenableAutoEqMode);
            }
            if ((this.onenableAutoEqModeCompletedDelegate == null)) {
                this.onenableAutoEqModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableAutoEqModeCompleted);
            }
            // userState passes through InvokeAsync unchanged and reappears as UserState on
            // enableAutoEqModeCompletedEventArgs1, so a handler can match each completion to the
            // call that started it.
            base.InvokeAsync(this.onBeginenableAutoEqModeDelegate, new object[] {
                        enableAutoEqModeRequest}, this.onEndenableAutoEqModeDelegate, this.onenableAutoEqModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the isDolbyAtmosEnabled query; it forwards the
        /// isDolbyAtmosEnabledRequest1 envelope to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isDolbyAtmosEnabledResponse1 SystemManagementService_v1_1.isDolbyAtmosEnabled(isDolbyAtmosEnabledRequest1 request) {
            return base.Channel.isDolbyAtmosEnabled(request);
        }
        
        /// <summary>
        /// Blocking form. It wraps the request, calls through the interface cast, and returns only
        /// the inner isDolbyAtmosEnabledResponse.
        /// </summary>
        public isDolbyAtmosEnabledResponse isDolbyAtmosEnabled(isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest) {
            isDolbyAtmosEnabledRequest1 inValue = new isDolbyAtmosEnabledRequest1();
            inValue.isDolbyAtmosEnabledRequest = isDolbyAtmosEnabledRequest;
            isDolbyAtmosEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).isDolbyAtmosEnabled(inValue);
            return retVal.isDolbyAtmosEnabledResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisDolbyAtmosEnabled(isDolbyAtmosEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisDolbyAtmosEnabled(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisDolbyAtmosEnabled(isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isDolbyAtmosEnabledRequest1 inValue = new isDolbyAtmosEnabledRequest1();
            inValue.isDolbyAtmosEnabledRequest = isDolbyAtmosEnabledRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisDolbyAtmosEnabled(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isDolbyAtmosEnabledResponse1 SystemManagementService_v1_1.EndisDolbyAtmosEnabled(System.IAsyncResult result) {
            return base.Channel.EndisDolbyAtmosEnabled(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isDolbyAtmosEnabledResponse EndisDolbyAtmosEnabled(System.IAsyncResult result) {
            isDolbyAtmosEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisDolbyAtmosEnabled(result);
            return retVal.isDolbyAtmosEnabledResponse;
        }
        
        /// <summary>
        /// Casts the single array element back to the isDolbyAtmosEnabledRequest supplied by
        /// isDolbyAtmosEnabledAsync.
        /// </summary>
        private System.IAsyncResult OnBeginisDolbyAtmosEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isDolbyAtmosEnabledRequest inValue0 = ((isDolbyAtmosEnabledRequest)(inValues[0]));
            return this.BeginisDolbyAtmosEnabled(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as a one-element Results array for the completion state.
        /// </summary>
        private object[] OnEndisDolbyAtmosEnabled(System.IAsyncResult result) {
            isDolbyAtmosEnabledResponse retVal = this.EndisDolbyAtmosEnabled(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Like the other completion callbacks, it does nothing when
        /// isDolbyAtmosEnabledCompletedHandler is null.
        /// </summary>
        private void OnisDolbyAtmosEnabledCompleted(object state) {
            if ((this.isDolbyAtmosEnabledCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Unlike the other operations this event args type has no trailing 1, so renaming
                // or regenerating the types must keep this pairing in step with the isDolbyAtmosEnabledCompletedHandler event's
                // declared handler type.
                this.isDolbyAtmosEnabledCompletedHandler(this, new isDolbyAtmosEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A call through this overload reports a null UserState to its handler.
        /// </summary>
        public void isDolbyAtmosEnabledAsync(isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest) {
            this.isDolbyAtmosEnabledAsync(isDolbyAtmosEnabledRequest, null);
        }
        
        /// <summary>
        /// Event-based form of the query. On the first call it builds the three delegates, then
        /// hands them to InvokeAsync with the request and userState.
        /// </summary>
        public void isDolbyAtmosEnabledAsync(isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest, object userState) {
            if ((this.onBeginisDolbyAtmosEnabledDelegate == null)) {
                this.onBeginisDolbyAtmosEnabledDelegate = new BeginOperationDelegate(this.OnBeginisDolbyAtmosEnabled);
            }
            if ((this.onEndisDolbyAtmosEnabledDelegate == null)) {
                this.onEndisDolbyAtmosEnabledDelegate = new EndOperationDelegate(this.OnEndisDolbyAtmosEnabled);
            }
            if ((this.onisDolbyAtmosEnabledCompletedDelegate == null)) {
                this.onisDolbyAtmosEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisDolbyAtmosEnabledCompleted);
            }
            // The completed delegate passed here is the one that ends in
            // OnisDolbyAtmosEnabledCompleted, which raises isDolbyAtmosEnabledCompletedHandler.
            base.InvokeAsync(this.onBeginisDolbyAtmosEnabledDelegate, new object[] {
                        isDolbyAtmosEnabledRequest}, this.onEndisDolbyAtmosEnabledDelegate, this.onisDolbyAtmosEnabledCompletedDelegate, userState);
        }
    }
}
