/*
 * Calls the operations of a remote WCF service through a ClientBase proxy: enableBassManagement,
 * isGlobalEqEnabled, enableGlobalEq, getDeviceInfo, getDeviceAlarms and getTimeZone. Most
 * operations come in three forms that share one path to the channel: a blocking call, a Begin/End
 * pair, and an event-based Async method. The public members take and return bare payloads. They
 * wrap the request in a message type, call the explicit interface member through a cast of this,
 * which forwards to base.Channel, and then unwrap the payload from the response message. The Async
 * methods give lazily created begin, end and completion delegates to ClientBase.InvokeAsync, which
 * runs Begin, then End, then the completion method that raises the operation's handler field.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<SystemManagementService_v1_0>, SystemManagementService_v1_0 {

        /// <summary>
        /// The same completion pattern applies to each operation. The state is always the
        /// InvokeAsyncCompletedEventArgs built by ClientBase, so the cast holds. With no handler in
        /// enableBassManagementCompletedHandler, the outcome, including any error, is discarded.
        /// </summary>
        private void OnenableBassManagementCompleted(object state) {
            if ((this.enableBassManagementCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied as they stand into the typed
                // event args. Results is the object array built by the end delegate, so a handler
                // reading the response must first check Error and Cancelled, because Results
                // carries no usable payload when the call failed.
                this.enableBassManagementCompletedHandler(this, new enableBassManagementCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The one-argument overload passes a null userState. A handler therefore sees e.UserState
        /// as null and cannot tell overlapping calls made this way apart.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void enableBassManagementAsync(enableBassManagementRequest enableBassManagementRequest) {
            this.enableBassManagementAsync(enableBassManagementRequest, null);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void enableBassManagementAsync(enableBassManagementRequest enableBassManagementRequest, object userState) {
            // The three delegates are created on the first Async call and stored in fields, so
            // later calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginenableBassManagementDelegate == null)) {
                this.onBeginenableBassManagementDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginenableBassManagement);
            }
            if ((this.onEndenableBassManagementDelegate == null)) {
                this.onEndenableBassManagementDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndenableBassManagement);
            }
            if ((this.onenableBassManagementCompletedDelegate == null)) {
                this.onenableBassManagementCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableBassManagementCompleted);
            }
            // InvokeAsync returns at once. It calls the begin delegate with this one-element
            // array, calls the end delegate when the operation finishes, and then posts the
            // completion delegate through the synchronization context that was current when this
            // method was called. The result reaches the caller only through the handler.
            base.InvokeAsync(this.onBeginenableBassManagementDelegate, new object[] {
                        enableBassManagementRequest}, this.onEndenableBassManagementDelegate, this.onenableBassManagementCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit interface member takes and returns the message wrapper types. It is the
        /// point where the blocking isGlobalEqEnabled path reaches the channel proxy that
        /// ClientBase builds for the contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.isGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 request) {
            return base.Channel.isGlobalEqEnabled(request);
        }

        /// <summary>
        /// Callers pass the bare request. The wrapper message type is created and removed inside
        /// this method, so callers never handle isGlobalEqEnabledRequest1 or
        /// isGlobalEqEnabledResponse1 directly.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse isGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest isGlobalEqEnabledRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1();
            inValue.isGlobalEqEnabledRequest = isGlobalEqEnabledRequest;
            // The cast is needed because explicit interface members can be reached only through an
            // interface reference. Here it selects the member that takes
            // isGlobalEqEnabledRequest1, not this public overload.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).isGlobalEqEnabled(inValue);
            // Only the inner payload is returned. Anything else carried on the response message is
            // dropped at this point.
            return retVal.isGlobalEqEnabledResponse;
        }

        /// <summary>
        /// Starts the call on the channel without waiting. The IAsyncResult it returns must later
        /// be given to the matching EndisGlobalEqEnabled member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginisGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisGlobalEqEnabled(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the request the same way as the blocking call and passes callback and asyncState
        /// on unchanged. The returned IAsyncResult must be passed to EndisGlobalEqEnabled to get
        /// the payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisGlobalEqEnabled(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest isGlobalEqEnabledRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest1();
            inValue.isGlobalEqEnabledRequest = isGlobalEqEnabledRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginisGlobalEqEnabled(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call begun by the explicit Begin member. On this Begin/End path,
        /// service faults and communication errors are thrown from this End call instead of being
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndisGlobalEqEnabled(System.IAsyncResult result) {
            return base.Channel.EndisGlobalEqEnabled(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse EndisGlobalEqEnabled(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndisGlobalEqEnabled(result);
            return retVal.isGlobalEqEnabledResponse;
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate signature. InvokeAsync passes in the array built
        /// in isGlobalEqEnabledAsync, so index 0 holds the request; a null request passes the cast
        /// and is wrapped as null.
        /// </summary>
        private System.IAsyncResult OnBeginisGlobalEqEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest)(inValues[0]));
            return this.BeginisGlobalEqEnabled(inValue, callback, asyncState);
        }

        /// <summary>
        /// Adapter with the EndOperationDelegate signature. It returns a one-element array, so the
        /// completed event args receive the unwrapped response at index 0 of e.Results.
        /// </summary>
        private object[] OnEndisGlobalEqEnabled(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledResponse retVal = this.EndisGlobalEqEnabled(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This runs through the SendOrPostCallback given to InvokeAsync, after the End call has
        /// finished. If isGlobalEqEnabledCompletedHandler is null the result is dropped without notice. A fault from the service
        /// is not thrown here; it arrives in e.Error and is passed on to the event args.
        /// </summary>
        private void OnisGlobalEqEnabledCompleted(object state) {
            if ((this.isGlobalEqEnabledCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // The event args get e.Cancelled as well as e.Error, so a handler should check
                // both before it reads the result.
                this.isGlobalEqEnabledCompletedHandler(this, new isGlobalEqEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void isGlobalEqEnabledAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest isGlobalEqEnabledRequest) {
            // Forwards a null userState, the same as the one-argument enableBassManagementAsync.
            this.isGlobalEqEnabledAsync(isGlobalEqEnabledRequest, null);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void isGlobalEqEnabledAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.isGlobalEqEnabledRequest isGlobalEqEnabledRequest, object userState) {
            // Lazy caching on the first call, as in enableBassManagementAsync. The fields are
            // separate for each operation, so using one operation never creates another
            // operation's delegates.
            if ((this.onBeginisGlobalEqEnabledDelegate == null)) {
                this.onBeginisGlobalEqEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginisGlobalEqEnabled);
            }
            if ((this.onEndisGlobalEqEnabledDelegate == null)) {
                this.onEndisGlobalEqEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndisGlobalEqEnabled);
            }
            if ((this.onisGlobalEqEnabledCompletedDelegate == null)) {
                this.onisGlobalEqEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisGlobalEqEnabledCompleted);
            }
            // Starts the event-based call. The request is boxed into an object array that
            // OnBeginisGlobalEqEnabled unpacks, so the order and count of elements here must match
            // the index that method reads.
            base.InvokeAsync(this.onBeginisGlobalEqEnabledDelegate, new object[] {
                        isGlobalEqEnabledRequest}, this.onEndisGlobalEqEnabledDelegate, this.onisGlobalEqEnabledCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the wrapped enableGlobalEq message to the channel proxy. Both the blocking path
        /// and, through its own explicit Begin member, the async path reach the channel this way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.enableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 request) {
            return base.Channel.enableGlobalEq(request);
        }

        /// <summary>
        /// Wraps the request, calls the explicit member through the interface cast, and returns the
        /// payload held in enableGlobalEqResponse1.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse enableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest enableGlobalEqRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1();
            inValue.enableGlobalEqRequest = enableGlobalEqRequest;
            // Without the cast, the explicit member that takes enableGlobalEqRequest1 could not be
            // called from here.
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).enableGlobalEq(inValue);
            return retVal.enableGlobalEqResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BeginenableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginenableGlobalEq(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half of the pair for callers that prefer callbacks to events. The callback runs
        /// when the channel call finishes, and EndenableGlobalEq must still be called to get the
        /// payload or see a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginenableGlobalEq(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest enableGlobalEqRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest1();
            inValue.enableGlobalEqRequest = enableGlobalEqRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BeginenableGlobalEq(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndenableGlobalEq(System.IAsyncResult result) {
            return base.Channel.EndenableGlobalEq(result);
        }

        /// <summary>
        /// Unwraps the payload from enableGlobalEqResponse1 after the explicit End member returns,
        /// and rethrows any fault raised by that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse EndenableGlobalEq(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndenableGlobalEq(result);
            return retVal.enableGlobalEqResponse;
        }

        /// <summary>
        /// InvokeAsync hands back the same array built in enableGlobalEqAsync; only index 0 is
        /// read.
        /// </summary>
        private System.IAsyncResult OnBeginenableGlobalEq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest)(inValues[0]));
            return this.BeginenableGlobalEq(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped response in a one-element array so it appears as e.Results[0] in the
        /// completed event args.
        /// </summary>
        private object[] OnEndenableGlobalEq(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqResponse retVal = this.EndenableGlobalEq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If enableGlobalEqCompletedHandler is null, the result and any error are dropped. A fault arrives in e.Error rather
        /// than being thrown.
        /// </summary>
        private void OnenableGlobalEqCompleted(object state) {
            if ((this.enableGlobalEqCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.enableGlobalEqCompletedHandler(this, new enableGlobalEqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void enableGlobalEqAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest enableGlobalEqRequest) {
            // Null userState, as in the other one-argument Async overloads.
            this.enableGlobalEqAsync(enableGlobalEqRequest, null);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void enableGlobalEqAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.enableGlobalEqRequest enableGlobalEqRequest, object userState) {
            // The same lazy creation of the begin, end and completion delegates, kept in fields
            // specific to enableGlobalEq.
            if ((this.onBeginenableGlobalEqDelegate == null)) {
                this.onBeginenableGlobalEqDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginenableGlobalEq);
            }
            if ((this.onEndenableGlobalEqDelegate == null)) {
                this.onEndenableGlobalEqDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndenableGlobalEq);
            }
            if ((this.onenableGlobalEqCompletedDelegate == null)) {
                this.onenableGlobalEqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnenableGlobalEqCompleted);
            }
            // Returns before the service replies. OnenableGlobalEqCompleted runs later, after the
            // end delegate has finished.
            base.InvokeAsync(this.onBeginenableGlobalEqDelegate, new object[] {
                        enableGlobalEqRequest}, this.onEndenableGlobalEqDelegate, this.onenableGlobalEqCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the isGlobalEqEnabled and enableGlobalEq wrappers, the response message type here
        /// is getDeviceInfoResponse, without a suffix, while the request message type is
        /// getDeviceInfoRequest1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.getDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 request) {
            return base.Channel.getDeviceInfo(request);
        }

        /// <summary>
        /// Returns a keyValuePair array, the payload stored in the getDeviceInfoResponse1 property
        /// of the response message. The message type getDeviceInfoResponse and this property name
        /// are easy to confuse.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] getDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest getDeviceInfoRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1();
            inValue.getDeviceInfoRequest = getDeviceInfoRequest;
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).getDeviceInfo(inValue);
            // Whatever array the response carries is returned as is, with no copy and no null
            // check.
            return retVal.getDeviceInfoResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BegingetDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the request in getDeviceInfoRequest1 and starts the call through the explicit
        /// Begin member. Pair it with EndgetDeviceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceInfo(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest getDeviceInfoRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest1();
            inValue.getDeviceInfoRequest = getDeviceInfoRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BegingetDeviceInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndgetDeviceInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceInfo(result);
        }
        
        /// <summary>
        /// Returns the keyValuePair array from getDeviceInfoResponse1 once the explicit End member
        /// completes, and throws if that call faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] EndgetDeviceInfo(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndgetDeviceInfo(result);
            return retVal.getDeviceInfoResponse1;
        }
        
        /// <summary>
        /// Unpacks the request from index 0 of the array built in getDeviceInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest)(inValues[0]));
            return this.BegingetDeviceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The array of keyValuePair is itself stored as the single element of the result array, so
        /// e.Results[0] is the whole device info array, not its first entry.
        /// </summary>
        private object[] OnEndgetDeviceInfo(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.keyValuePair[] retVal = this.EndgetDeviceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If getDeviceInfoCompletedHandler is null, the device information and any error are discarded.
        /// </summary>
        private void OngetDeviceInfoCompleted(object state) {
            if ((this.getDeviceInfoCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceInfoCompletedHandler(this, new getDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void getDeviceInfoAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest getDeviceInfoRequest) {
            // Passes a null userState to the two-argument overload.
            this.getDeviceInfoAsync(getDeviceInfoRequest, null);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void getDeviceInfoAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceInfoRequest getDeviceInfoRequest, object userState) {
            // The delegates are created once for each client instance and reused by every later
            // getDeviceInfoAsync call.
            if ((this.onBegingetDeviceInfoDelegate == null)) {
                this.onBegingetDeviceInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetDeviceInfo);
            }
            if ((this.onEndgetDeviceInfoDelegate == null)) {
                this.onEndgetDeviceInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetDeviceInfo);
            }
            if ((this.ongetDeviceInfoCompletedDelegate == null)) {
                this.ongetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceInfoCompleted);
            }
            // The completion delegate is posted only after OnEndgetDeviceInfo has run or failed.
            // In both cases OngetDeviceInfoCompleted is what raises the handler.
            base.InvokeAsync(this.onBegingetDeviceInfoDelegate, new object[] {
                        getDeviceInfoRequest}, this.onEndgetDeviceInfoDelegate, this.ongetDeviceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// As with getDeviceInfo, the response message type has no suffix and the request message
        /// type ends in 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.getDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 request) {
            return base.Channel.getDeviceAlarms(request);
        }
        
        /// <summary>
        /// Returns the alarm array stored in the getDeviceAlarmsResponse1 property of the response
        /// message.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] getDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1();
            inValue.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).getDeviceAlarms(inValue);
            return retVal.getDeviceAlarmsResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BegingetDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceAlarms(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the request in getDeviceAlarmsRequest1 before starting the call. The returned
        /// IAsyncResult must be passed to EndgetDeviceAlarms.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceAlarms(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest1();
            inValue.getDeviceAlarmsRequest = getDeviceAlarmsRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BegingetDeviceAlarms(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndgetDeviceAlarms(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceAlarms(result);
        }
        
        /// <summary>
        /// Waits for the call started by BegingetDeviceAlarms to finish, then returns the alarm
        /// array taken from the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] EndgetDeviceAlarms(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsResponse retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndgetDeviceAlarms(result);
            return retVal.getDeviceAlarmsResponse1;
        }
        
        /// <summary>
        /// Reads the request from index 0 of the argument array that getDeviceAlarmsAsync passed to
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceAlarms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest)(inValues[0]));
            return this.BegingetDeviceAlarms(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The whole alarm array becomes element 0 of e.Results, not the first alarm.
        /// </summary>
        private object[] OnEndgetDeviceAlarms(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.alarm[] retVal = this.EndgetDeviceAlarms(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If getDeviceAlarmsCompletedHandler is null, the alarm result and any error are dropped.
        /// </summary>
        private void OngetDeviceAlarmsCompleted(object state) {
            if ((this.getDeviceAlarmsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceAlarmsCompletedHandler(this, new getDeviceAlarmsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void getDeviceAlarmsAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest) {
            // Null userState, so the handler cannot tell this call apart from other calls made the
            // same way.
            this.getDeviceAlarmsAsync(getDeviceAlarmsRequest, null);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void getDeviceAlarmsAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getDeviceAlarmsRequest getDeviceAlarmsRequest, object userState) {
            // Lazy creation of the getDeviceAlarms delegates on the first call, with reuse
            // afterwards.
            if ((this.onBegingetDeviceAlarmsDelegate == null)) {
                this.onBegingetDeviceAlarmsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetDeviceAlarms);
            }
            if ((this.onEndgetDeviceAlarmsDelegate == null)) {
                this.onEndgetDeviceAlarmsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetDeviceAlarms);
            }
            if ((this.ongetDeviceAlarmsCompletedDelegate == null)) {
                this.ongetDeviceAlarmsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceAlarmsCompleted);
            }
            // InvokeAsync runs OnBegingetDeviceAlarms, then OnEndgetDeviceAlarms, then posts
            // OngetDeviceAlarmsCompleted in that order.
            base.InvokeAsync(this.onBegingetDeviceAlarmsDelegate, new object[] {
                        getDeviceAlarmsRequest}, this.onEndgetDeviceAlarmsDelegate, this.ongetDeviceAlarmsCompletedDelegate, userState);
        }

        /// <summary>
        /// Back to the suffixed pattern: getTimeZoneRequest1 goes in and getTimeZoneResponse1 comes
        /// out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.getTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 request) {
            return base.Channel.getTimeZone(request);
        }
        
        /// <summary>
        /// Blocking form. It wraps the request in getTimeZoneRequest1, calls the explicit member
        /// through the interface cast, and returns the getTimeZoneResponse payload.
        /// </summary>
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse getTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest getTimeZoneRequest) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1();
            inValue.getTimeZoneRequest = getTimeZoneRequest;
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).getTimeZone(inValue);
            return retVal.getTimeZoneResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.BegingetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimeZone(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts getTimeZone without waiting. Callback and asyncState reach the channel unchanged,
        /// and EndgetTimeZone must be called with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTimeZone(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest getTimeZoneRequest, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1 inValue = new WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest1();
            inValue.getTimeZoneRequest = getTimeZoneRequest;
            return ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).BegingetTimeZone(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0.EndgetTimeZone(System.IAsyncResult result) {
            return base.Channel.EndgetTimeZone(result);
        }
        
        /// <summary>
        /// Completes the Begin/End pair and unwraps the getTimeZoneResponse payload. A fault from
        /// the service is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse EndgetTimeZone(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse1 retVal = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.SystemManagementService_v1_0)(this)).EndgetTimeZone(result);
            return retVal.getTimeZoneResponse;
        }
        
        /// <summary>
        /// Index 0 of the argument array holds the getTimeZoneRequest passed to the Async call.
        /// </summary>
        private System.IAsyncResult OnBegingetTimeZone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest inValue = ((WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest)(inValues[0]));
            return this.BegingetTimeZone(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the single element of the result array, which the completed event
        /// args receive as e.Results.
        /// </summary>
        private object[] OnEndgetTimeZone(System.IAsyncResult result) {
            WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneResponse retVal = this.EndgetTimeZone(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If getTimeZoneCompletedHandler is null, the time zone result and any error are discarded.
        /// </summary>
        private void OngetTimeZoneCompleted(object state) {
            if ((this.getTimeZoneCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
                // The four InvokeAsync outcome values are passed to getTimeZoneCompletedEventArgs
                // unchanged.
                this.getTimeZoneCompletedHandler(this, new getTimeZoneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void getTimeZoneAsync(WelsaLio.Device.AudioProcessors.API.DolbyCP950.getTimeZoneRequest getTimeZoneRequest) {
            // Passes a null userState on to the two-argument getTimeZoneAsync, as the other
            // one-argument overloads do.
            this.getTimeZoneAsync(getTimeZoneRequest, null);
        }
    }
}
