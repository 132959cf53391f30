/*
 * Gives the Dolby CP950 system management client its calls for bass management, global EQ, device
 * info and device alarms. Each operation is offered three ways: a blocking call, a Begin/End pair,
 * and an event-style Async method. The blocking and Begin calls put the plain request inside a
 * wrapper message, send it through the explicit interface member to base.Channel, and take the
 * inner value back out of the wrapper reply. The Async methods give ClientBase.InvokeAsync three
 * private adapters, OnBegin, OnEnd and On…Completed. These call the Begin/End pair and then raise
 * the operation's completed handler with the result, error, cancel flag and caller state.
 */
#pragma warning disable 1591

namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {

        /// <summary>
        /// Starts the event-style call for isBassManagementEnabled and returns at once; the answer
        /// only arrives through the completion delegate, so subscribe before calling.
        /// </summary>
        public void isBassManagementEnabledAsync(isBassManagementEnabledRequest isBassManagementEnabledRequest, object userState)
        {
            // The three adapter delegates are built on the first call and kept in fields, so later
            // calls reuse the same instances.
            if ((this.onBeginisBassManagementEnabledDelegate == null))
            {
                this.onBeginisBassManagementEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginisBassManagementEnabled);
            }
            if ((this.onEndisBassManagementEnabledDelegate == null))
            {
                this.onEndisBassManagementEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndisBassManagementEnabled);
            }
            // The SendOrPostCallback is what ClientBase posts back to the synchronization context
            // it captured when the call started, so UI subscribers run on their own thread.
            if ((this.onisBassManagementEnabledCompletedDelegate == null))
            {
                this.onisBassManagementEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisBassManagementEnabledCompleted);
            }
            // The request goes in as the only element of the array; the matching OnBegin adapter
            // reads it back from index 0, so the two must stay in step.
            base.InvokeAsync(this.onBeginisBassManagementEnabledDelegate, new object[] {
                        isBassManagementEnabledRequest}, this.onEndisBassManagementEnabledDelegate, this.onisBassManagementEnabledCompletedDelegate, userState);
        }

        /// <summary>
        /// The explicit interface member is the only code in this group that touches base.Channel;
        /// every public overload for the operation routes through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableBassManagementResponse1 SystemManagementService_v1_1.enableBassManagement(enableBassManagementRequest1 request) {
            // The channel sends the wrapper message as is, so its shape decides what goes on the
            // wire.
            return base.Channel.enableBassManagement(request);
        }

        /// <summary>
        /// Blocking call that hides the wrapper types: the caller passes a bare request and gets a
        /// bare response back.
        /// </summary>
        public enableBassManagementResponse enableBassManagement(enableBassManagementRequest enableBassManagementRequest) {
            // The wrapper is built fresh on each call and holds only the caller's request object.
            enableBassManagementRequest1 inValue = new enableBassManagementRequest1();
            inValue.enableBassManagementRequest = enableBassManagementRequest;
            // The cast to the interface is needed to reach the explicit member; without it,
            // overload resolution could not see that member.
            enableBassManagementResponse1 retVal = ((SystemManagementService_v1_1)(this)).enableBassManagement(inValue);
            // Returns only the inner response; anything else on the wrapper reply is dropped.
            return retVal.enableBassManagementResponse;
        }

        /// <summary>
        /// Begin half of the asynchronous pair, forwarded straight to the channel; callback and
        /// asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginenableBassManagement(enableBassManagementRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableBassManagement(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin overload: wraps the bare request the same way the blocking call does, so a
        /// result started here must be finished with EndenableBassManagement.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableBassManagement(enableBassManagementRequest enableBassManagementRequest, System.AsyncCallback callback, object asyncState) {
            enableBassManagementRequest1 inValue = new enableBassManagementRequest1();
            inValue.enableBassManagementRequest = enableBassManagementRequest;
            // The IAsyncResult returned here is the channel's own, which is why either End
            // overload accepts it.
            return ((SystemManagementService_v1_1)(this)).BeginenableBassManagement(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call; a fault or timeout from the service is thrown here rather
        /// than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableBassManagementResponse1 SystemManagementService_v1_1.EndenableBassManagement(System.IAsyncResult result) {
            return base.Channel.EndenableBassManagement(result);
        }

        /// <summary>
        /// Unwraps the reply from the interface End member, so callers never handle the wrapper
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public enableBassManagementResponse EndenableBassManagement(System.IAsyncResult result) {
            enableBassManagementResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndenableBassManagement(result);
            return retVal.enableBassManagementResponse;
        }
        
        /// <summary>
        /// Adapter matching ClientBase's BeginOperationDelegate shape; inValues is the array built
        /// in enableBassManagementAsync.
        /// </summary>
        private System.IAsyncResult OnBeginenableBassManagement(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null request in the array casts to null without error and is passed on to Begin.
            enableBassManagementRequest inValue = ((enableBassManagementRequest)(inValues[0]));
            return this.BeginenableBassManagement(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate; any exception from End here is captured by
        /// ClientBase and handed to the completed callback as Error.
        /// </summary>
        private object[] OnEndenableBassManagement(System.IAsyncResult result)
        {
            enableBassManagementResponse retVal = this.EndenableBassManagement(result);
            // The single-element array becomes e.Results in the completed callback, where the
            // result is read from its first slot.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once ClientBase posts the outcome, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnenableBassManagementCompleted(object state)
        {
            // With no subscriber the outcome, including any error, is dropped silently.
            if ((this.enableBassManagementCompletedHandler != null))
            {
                // ClientBase always passes its InvokeAsyncCompletedEventArgs as the posted state,
                // so this cast relies on the call having gone through InvokeAsync.
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and caller state into the operation's typed
                // event args before raising the handler with this client as sender.
                this.enableBassManagementCompletedHandler(this, new enableBassManagementCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers cannot tell apart
        /// concurrent calls started this way.
        /// </summary>
        public void enableBassManagementAsync(enableBassManagementRequest enableBassManagementRequest) {
            this.enableBassManagementAsync(enableBassManagementRequest, null);
        }
        
        /// <summary>
        /// Event-style entry for enableBassManagement; the result comes only through
        /// enableBassManagementCompletedHandler.
        /// </summary>
        public void enableBassManagementAsync(enableBassManagementRequest enableBassManagementRequest, object userState) {
            if ((this.onBeginenableBassManagementDelegate == null)) {
                this.onBeginenableBassManagementDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginenableBassManagement);
            }
            if ((this.onEndenableBassManagementDelegate == null)) {
                this.onEndenableBassManagementDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndenableBassManagement);
            }
            if ((this.onenableBassManagementCompletedDelegate == null)) {
                this.onenableBassManagementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableBassManagementCompleted);
            }
            // userState travels untouched to e.UserState, which lets a caller match each
            // completion to its request.
            base.InvokeAsync(this.onBeginenableBassManagementDelegate, new object[] {
                        enableBassManagementRequest}, this.onEndenableBassManagementDelegate, this.onenableBassManagementCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for isGlobalEqEnabled; it is the single point where this
        /// operation reaches base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isGlobalEqEnabledResponse1 SystemManagementService_v1_1.isGlobalEqEnabled(isGlobalEqEnabledRequest1 request) {
            return base.Channel.isGlobalEqEnabled(request);
        }
        
        /// <summary>
        /// Synchronous isGlobalEqEnabled: the call blocks until the service replies or the channel
        /// throws.
        /// </summary>
        public isGlobalEqEnabledResponse isGlobalEqEnabled(isGlobalEqEnabledRequest isGlobalEqEnabledRequest) {
            isGlobalEqEnabledRequest1 inValue = new isGlobalEqEnabledRequest1();
            inValue.isGlobalEqEnabledRequest = isGlobalEqEnabledRequest;
            // Goes through the interface cast so the wrapper-typed explicit member is chosen, not
            // this public overload.
            isGlobalEqEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).isGlobalEqEnabled(inValue);
            return retVal.isGlobalEqEnabledResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped request to the channel's asynchronous Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisGlobalEqEnabled(isGlobalEqEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisGlobalEqEnabled(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request, then starts the channel call through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisGlobalEqEnabled(isGlobalEqEnabledRequest isGlobalEqEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isGlobalEqEnabledRequest1 inValue = new isGlobalEqEnabledRequest1();
            inValue.isGlobalEqEnabledRequest = isGlobalEqEnabledRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisGlobalEqEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call; the IAsyncResult must come from BeginisGlobalEqEnabled.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isGlobalEqEnabledResponse1 SystemManagementService_v1_1.EndisGlobalEqEnabled(System.IAsyncResult result) {
            return base.Channel.EndisGlobalEqEnabled(result);
        }
        
        /// <summary>
        /// Unwraps the inner response for callers of the Begin/End pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isGlobalEqEnabledResponse EndisGlobalEqEnabled(System.IAsyncResult result) {
            isGlobalEqEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisGlobalEqEnabled(result);
            return retVal.isGlobalEqEnabledResponse;
        }
        
        /// <summary>
        /// Unpacks the request that isGlobalEqEnabledAsync placed at index 0 and starts the Begin
        /// half.
        /// </summary>
        private System.IAsyncResult OnBeginisGlobalEqEnabled(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            isGlobalEqEnabledRequest inValue = ((isGlobalEqEnabledRequest)(inValues[0]));
            return this.BeginisGlobalEqEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and packs its response into the one-element array ClientBase expects.
        /// </summary>
        private object[] OnEndisGlobalEqEnabled(System.IAsyncResult result)
        {
            isGlobalEqEnabledResponse retVal = this.EndisGlobalEqEnabled(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays the posted outcome to isGlobalEqEnabledCompletedHandler if anyone is listening.
        /// </summary>
        private void OnisGlobalEqEnabledCompleted(object state)
        {
            // Completions with no subscriber are ignored, errors included.
            if ((this.isGlobalEqEnabledCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.isGlobalEqEnabledCompletedHandler(this, new isGlobalEqEnabledCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts isGlobalEqEnabled without a user state.
        /// </summary>
        public void isGlobalEqEnabledAsync(isGlobalEqEnabledRequest isGlobalEqEnabledRequest) {
            this.isGlobalEqEnabledAsync(isGlobalEqEnabledRequest, null);
        }
        
        /// <summary>
        /// Builds the three adapter delegates on first use, then hands them and the request to
        /// InvokeAsync.
        /// </summary>
        public void isGlobalEqEnabledAsync(isGlobalEqEnabledRequest isGlobalEqEnabledRequest, object userState) {
            if ((this.onBeginisGlobalEqEnabledDelegate == null)) {
                this.onBeginisGlobalEqEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginisGlobalEqEnabled);
            }
            if ((this.onEndisGlobalEqEnabledDelegate == null)) {
                this.onEndisGlobalEqEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndisGlobalEqEnabled);
            }
            if ((this.onisGlobalEqEnabledCompletedDelegate == null)) {
                this.onisGlobalEqEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisGlobalEqEnabledCompleted);
            }
            // Returns before any network work finishes; the outcome arrives later through
            // OnisGlobalEqEnabledCompleted.
            base.InvokeAsync(this.onBeginisGlobalEqEnabledDelegate, new object[] {
                        isGlobalEqEnabledRequest}, this.onEndisGlobalEqEnabledDelegate, this.onisGlobalEqEnabledCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for enableGlobalEq; it sends the wrapper message over
        /// base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableGlobalEqResponse1 SystemManagementService_v1_1.enableGlobalEq(enableGlobalEqRequest1 request) {
            return base.Channel.enableGlobalEq(request);
        }
        
        /// <summary>
        /// Blocking enableGlobalEq: wraps the request, sends it, and returns the inner response.
        /// </summary>
        public enableGlobalEqResponse enableGlobalEq(enableGlobalEqRequest enableGlobalEqRequest) {
            enableGlobalEqRequest1 inValue = new enableGlobalEqRequest1();
            inValue.enableGlobalEqRequest = enableGlobalEqRequest;
            enableGlobalEqResponse1 retVal = ((SystemManagementService_v1_1)(this)).enableGlobalEq(inValue);
            return retVal.enableGlobalEqResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for enableGlobalEq with the wrapper type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginenableGlobalEq(enableGlobalEqRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableGlobalEq(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request before starting, so the End overloads see the same channel
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableGlobalEq(enableGlobalEqRequest enableGlobalEqRequest, System.AsyncCallback callback, object asyncState) {
            enableGlobalEqRequest1 inValue = new enableGlobalEqRequest1();
            inValue.enableGlobalEqRequest = enableGlobalEqRequest;
            return ((SystemManagementService_v1_1)(this)).BeginenableGlobalEq(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End; service faults surface as exceptions here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        enableGlobalEqResponse1 SystemManagementService_v1_1.EndenableGlobalEq(System.IAsyncResult result) {
            return base.Channel.EndenableGlobalEq(result);
        }
        
        /// <summary>
        /// Strips the wrapper from the finished reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public enableGlobalEqResponse EndenableGlobalEq(System.IAsyncResult result) {
            enableGlobalEqResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndenableGlobalEq(result);
            return retVal.enableGlobalEqResponse;
        }
        
        /// <summary>
        /// inValues[0] is the request given to enableGlobalEqAsync; a different type there would
        /// fail this cast.
        /// </summary>
        private System.IAsyncResult OnBeginenableGlobalEq(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            enableGlobalEqRequest inValue = ((enableGlobalEqRequest)(inValues[0]));
            return this.BeginenableGlobalEq(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The response is returned as element 0 of a one-item array, which ClientBase exposes as
        /// e.Results.
        /// </summary>
        private object[] OnEndenableGlobalEq(System.IAsyncResult result)
        {
            enableGlobalEqResponse retVal = this.EndenableGlobalEq(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's generic completion args into enableGlobalEqCompletedEventArgs1 for
        /// subscribers.
        /// </summary>
        private void OnenableGlobalEqCompleted(object state)
        {
            if ((this.enableGlobalEqCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.enableGlobalEqCompletedHandler(this, new enableGlobalEqCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state; completions from this overload carry no caller marker.
        /// </summary>
        public void enableGlobalEqAsync(enableGlobalEqRequest enableGlobalEqRequest) {
            this.enableGlobalEqAsync(enableGlobalEqRequest, null);
        }
        
        /// <summary>
        /// Sets up the adapters once and queues enableGlobalEq through InvokeAsync.
        /// </summary>
        public void enableGlobalEqAsync(enableGlobalEqRequest enableGlobalEqRequest, object userState) {
            if ((this.onBeginenableGlobalEqDelegate == null)) {
                this.onBeginenableGlobalEqDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginenableGlobalEq);
            }
            if ((this.onEndenableGlobalEqDelegate == null)) {
                this.onEndenableGlobalEqDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndenableGlobalEq);
            }
            if ((this.onenableGlobalEqCompletedDelegate == null)) {
                this.onenableGlobalEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableGlobalEqCompleted);
            }
            base.InvokeAsync(this.onBeginenableGlobalEqDelegate, new object[] {
                        enableGlobalEqRequest}, this.onEndenableGlobalEqDelegate, this.onenableGlobalEqCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getDeviceInfo; here the wrapper reply type is
        /// getDeviceInfoResponse, not a name ending in 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceInfoResponse SystemManagementService_v1_1.getDeviceInfo(getDeviceInfoRequest1 request) {
            return base.Channel.getDeviceInfo(request);
        }
        
        /// <summary>
        /// Returns the device info as a keyValuePair array taken straight from the reply wrapper.
        /// </summary>
        public keyValuePair[] getDeviceInfo(getDeviceInfoRequest getDeviceInfoRequest) {
            getDeviceInfoRequest1 inValue = new getDeviceInfoRequest1();
            inValue.getDeviceInfoRequest = getDeviceInfoRequest;
            getDeviceInfoResponse retVal = ((SystemManagementService_v1_1)(this)).getDeviceInfo(inValue);
            // The array sits in the wrapper's getDeviceInfoResponse1 member; whatever the service
            // sent, null or empty included, is passed on as is.
            return retVal.getDeviceInfoResponse1;
        }
        
        /// <summary>
        /// Channel-level Begin for getDeviceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetDeviceInfo(getDeviceInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request and starts the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceInfo(getDeviceInfoRequest getDeviceInfoRequest, System.AsyncCallback callback, object asyncState) {
            getDeviceInfoRequest1 inValue = new getDeviceInfoRequest1();
            inValue.getDeviceInfoRequest = getDeviceInfoRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetDeviceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End that returns the wrapper reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceInfoResponse SystemManagementService_v1_1.EndgetDeviceInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceInfo(result);
        }
        
        /// <summary>
        /// Unwraps the keyValuePair array for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public keyValuePair[] EndgetDeviceInfo(System.IAsyncResult result) {
            getDeviceInfoResponse retVal = ((SystemManagementService_v1_1)(this)).EndgetDeviceInfo(result);
            return retVal.getDeviceInfoResponse1;
        }
        
        /// <summary>
        /// Takes the request from the InvokeAsync argument array and starts the call.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getDeviceInfoRequest inValue = ((getDeviceInfoRequest)(inValues[0]));
            return this.BegingetDeviceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the array result into slot 0, so e.Results[0] in the completed args is itself an
        /// array.
        /// </summary>
        private object[] OnEndgetDeviceInfo(System.IAsyncResult result)
        {
            keyValuePair[] retVal = this.EndgetDeviceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getDeviceInfoCompletedHandler with the posted outcome, or does nothing if it is
        /// unset.
        /// </summary>
        private void OngetDeviceInfoCompleted(object state)
        {
            if ((this.getDeviceInfoCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceInfoCompletedHandler(this, new getDeviceInfoCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getDeviceInfo with no user state.
        /// </summary>
        public void getDeviceInfoAsync(getDeviceInfoRequest getDeviceInfoRequest) {
            this.getDeviceInfoAsync(getDeviceInfoRequest, null);
        }
        
        /// <summary>
        /// Event-style getDeviceInfo; the delegates are built once per client instance and reused.
        /// </summary>
        public void getDeviceInfoAsync(getDeviceInfoRequest getDeviceInfoRequest, object userState) {
            if ((this.onBegingetDeviceInfoDelegate == null)) {
                this.onBegingetDeviceInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetDeviceInfo);
            }
            if ((this.onEndgetDeviceInfoDelegate == null)) {
                this.onEndgetDeviceInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetDeviceInfo);
            }
            if ((this.ongetDeviceInfoCompletedDelegate == null)) {
                this.ongetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceInfoCompleted);
            }
            // The result comes later through OngetDeviceInfoCompleted, on the context captured
            // here.
            base.InvokeAsync(this.onBegingetDeviceInfoDelegate, new object[] {
                        getDeviceInfoRequest}, this.onEndgetDeviceInfoDelegate, this.ongetDeviceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getDeviceAlarms; it sends the wrapper over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceAlarmsResponse SystemManagementService_v1_1.getDeviceAlarms(getDeviceAlarmsRequest1 request) {
            return base.Channel.getDeviceAlarms(request);
        }
        
        /// <summary>
        /// Blocking alarm query that returns the alarm array from inside the reply wrapper.
        /// </summary>
        public alarm[] getDeviceAlarms(getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            getDeviceAlarmsRequest1 inValue = new getDeviceAlarmsRequest1();
            inValue.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
            getDeviceAlarmsResponse retVal = ((SystemManagementService_v1_1)(this)).getDeviceAlarms(inValue);
            // The array is returned as received, so a null or empty array reaches the caller
            // unchanged.
            return retVal.getDeviceAlarmsResponse1;
        }
        
        /// <summary>
        /// Channel-level Begin for getDeviceAlarms.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetDeviceAlarms(getDeviceAlarmsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceAlarms(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request and starts the channel call through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceAlarms(getDeviceAlarmsRequest getDeviceAlarmsRequest, System.AsyncCallback callback, object asyncState) {
            getDeviceAlarmsRequest1 inValue = new getDeviceAlarmsRequest1();
            inValue.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetDeviceAlarms(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End that returns the getDeviceAlarmsResponse wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceAlarmsResponse SystemManagementService_v1_1.EndgetDeviceAlarms(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceAlarms(result);
        }
        
        /// <summary>
        /// Takes the alarm array out of the finished reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public alarm[] EndgetDeviceAlarms(System.IAsyncResult result) {
            getDeviceAlarmsResponse retVal = ((SystemManagementService_v1_1)(this)).EndgetDeviceAlarms(result);
            return retVal.getDeviceAlarmsResponse1;
        }
        
        /// <summary>
        /// Reads the request placed at index 0 by getDeviceAlarmsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceAlarms(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            getDeviceAlarmsRequest inValue = ((getDeviceAlarmsRequest)(inValues[0]));
            return this.BegingetDeviceAlarms(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the alarm array as the only result for the completed callback.
        /// </summary>
        private object[] OnEndgetDeviceAlarms(System.IAsyncResult result)
        {
            alarm[] retVal = this.EndgetDeviceAlarms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the outcome on to getDeviceAlarmsCompletedHandler when one is attached.
        /// </summary>
        private void OngetDeviceAlarmsCompleted(object state)
        {
            if ((this.getDeviceAlarmsCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceAlarmsCompletedHandler(this, new getDeviceAlarmsCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the alarm query without a user state.
        /// </summary>
        public void getDeviceAlarmsAsync(getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            this.getDeviceAlarmsAsync(getDeviceAlarmsRequest, null);
        }
        
        /// <summary>
        /// Event-style alarm query; creates the adapters once, then hands off to InvokeAsync.
        /// </summary>
        public void getDeviceAlarmsAsync(getDeviceAlarmsRequest getDeviceAlarmsRequest, object userState) {
            if ((this.onBegingetDeviceAlarmsDelegate == null)) {
                this.onBegingetDeviceAlarmsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetDeviceAlarms);
            }
            if ((this.onEndgetDeviceAlarmsDelegate == null)) {
                this.onEndgetDeviceAlarmsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetDeviceAlarms);
            }
            if ((this.ongetDeviceAlarmsCompletedDelegate == null)) {
                this.ongetDeviceAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceAlarmsCompleted);
            }
            // Returns at once; alarms, or the error, arrive through the completed handler.
            base.InvokeAsync(this.onBegingetDeviceAlarmsDelegate, new object[] {
                        getDeviceAlarmsRequest}, this.onEndgetDeviceAlarmsDelegate, this.ongetDeviceAlarmsCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
