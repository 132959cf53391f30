/*
 * Exposes the operations of a device's system management service through a WCF ClientBase proxy,
 * offering each operation as a blocking call, a Begin/End pair and an event-based Async method.
 * Blocking and Begin calls put the caller's bare request inside a matching envelope object. They
 * pass it to an explicit interface implementation that forwards to base.Channel, and lift the
 * inner response out of the returned envelope. Each Async method builds three delegates on first
 * use, caches them in fields and hands them to ClientBase.InvokeAsync. InvokeAsync drives the
 * Begin/End pair and later posts an On...Completed callback that raises the operation's completion
 * handler, with the result carried from End in a one-element object array.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950
{
    using System.ServiceModel;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {

        /// <summary>
        /// Completion step for the event-style getWayParams call: InvokeAsync posts this with an
        /// InvokeAsyncCompletedEventArgs as state, and its results, error, cancellation flag and
        /// user state are copied into the typed event args. When no handler is attached, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OngetWayParamsCompleted(object state) {
            if ((this.getWayParamsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getWayParamsCompletedHandler(this, new getWayParamsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state, so a completion handler cannot use the token to
        /// tell overlapping calls apart.
        /// </summary>
        public void getWayParamsAsync(getWayParamsRequest getWayParamsRequest) {
            this.getWayParamsAsync(getWayParamsRequest, null);
        }
        
        /// <summary>
        /// Starts getWayParams without blocking; the outcome reaches the caller later through the
        /// completion handler rather than as a return value.
        /// </summary>
        public void getWayParamsAsync(getWayParamsRequest getWayParamsRequest, object userState) {
            // Each delegate is created once and cached in a field for reuse by later calls. Two
            // calls racing on first use may each create one, which does no harm because both wrap
            // the same method.
            if ((this.onBegingetWayParamsDelegate == null)) {
                this.onBegingetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayParams);
            }
            if ((this.onEndgetWayParamsDelegate == null)) {
                this.onEndgetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayParams);
            }
            if ((this.ongetWayParamsCompletedDelegate == null)) {
                this.ongetWayParamsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayParamsCompleted);
            }
            // The request becomes the only element of an object array, which the matching OnBegin
            // method reads back from index 0; userState passes through unchanged and returns in
            // the completion args.
            base.InvokeAsync(this.onBegingetWayParamsDelegate, new object[] {
                        getWayParamsRequest}, this.onEndgetWayParamsDelegate, this.ongetWayParamsCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface implementation working on the envelope types and forwarding straight
        /// to the channel, so the service contract sees the wrapped message shape while callers use
        /// the public overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayFiltersResponse1 SystemManagementService_v1_1.getWayFilters(getWayFiltersRequest1 request) {
            return base.Channel.getWayFilters(request);
        }
        
        /// <summary>
        /// Blocking call: the bare request goes into a new envelope, the call runs through the
        /// explicit implementation, and the inner response is taken out of the returned envelope.
        /// For example, passing request r sends an envelope whose getWayFiltersRequest is r and
        /// returns only that envelope's getWayFiltersResponse.
        /// </summary>
        public getWayFiltersResponse getWayFilters(getWayFiltersRequest getWayFiltersRequest) {
            getWayFiltersRequest1 inValue = new getWayFiltersRequest1();
            inValue.getWayFiltersRequest = getWayFiltersRequest;
            // The cast to the interface is what reaches the explicit implementation; without it
            // the call would not resolve, because the public overload accepts only the bare
            // request type.
            getWayFiltersResponse1 retVal = ((SystemManagementService_v1_1)(this)).getWayFilters(inValue);
            // retVal is read with no null check, so a null envelope from the channel surfaces here
            // as a NullReferenceException.
            return retVal.getWayFiltersResponse;
        }
        
        /// <summary>
        /// Begin half on the envelope type; the IAsyncResult it returns must later go to
        /// EndgetWayFilters to collect the response or any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayFilters(getWayFiltersRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayFilters(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request exactly as the blocking call does and hands callback and
        /// asyncState to the channel unchanged, so the callback receives the same IAsyncResult the
        /// caller then passes to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayFilters(getWayFiltersRequest getWayFiltersRequest, System.AsyncCallback callback, object asyncState) {
            getWayFiltersRequest1 inValue = new getWayFiltersRequest1();
            inValue.getWayFiltersRequest = getWayFiltersRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetWayFilters(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by the begin half; following the Begin/End pattern,
        /// an error raised by the operation is rethrown from End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
       getWayFiltersResponse1 SystemManagementService_v1_1.EndgetWayFilters(System.IAsyncResult result) {
            return base.Channel.EndgetWayFilters(result);
        }
        
        /// <summary>
        /// Returns only the inner response from the envelope; result must be the IAsyncResult
        /// produced by BegingetWayFilters on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayFiltersResponse EndgetWayFilters(System.IAsyncResult result) {
            getWayFiltersResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayFilters(result);
            return retVal.getWayFiltersResponse;
        }
        
        /// <summary>
        /// Adapter fitting ClientBase's BeginOperationDelegate: InvokeAsync hands back the object
        /// array built in getWayFiltersAsync, and element 0 is cast back to the request type before
        /// the public begin half is called.
        /// </summary>
        private System.IAsyncResult OnBegingetWayFilters(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayFiltersRequest request = ((getWayFiltersRequest)(inValues[0]));
            return this.BegingetWayFilters(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter fitting EndOperationDelegate: the single response is wrapped in a one-element
        /// array, which InvokeAsync delivers as Results to the completion step below.
        /// </summary>
        private object[] OnEndgetWayFilters(System.IAsyncResult result) {
            getWayFiltersResponse retVal = this.EndgetWayFilters(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives InvokeAsyncCompletedEventArgs as state once the operation ends, then raises the
        /// handler, if one is attached, with typed args built from the results, error, cancellation
        /// flag and user state.
        /// </summary>
        private void OngetWayFiltersCompleted(object state) {
            if ((this.getWayFiltersCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getWayFiltersCompletedHandler(this, new getWayFiltersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the overload below with a null user state.
        /// </summary>
        public void getWayFiltersAsync(getWayFiltersRequest getWayFiltersRequest) {
            this.getWayFiltersAsync(getWayFiltersRequest, null);
        }
        
        /// <summary>
        /// Event-based start for getWayFilters: the three delegates are created once per client,
        /// and the response arrives only through getWayFiltersCompletedHandler.
        /// </summary>
        public void getWayFiltersAsync(getWayFiltersRequest getWayFiltersRequest, object userState) {
            if ((this.onBegingetWayFiltersDelegate == null)) {
                this.onBegingetWayFiltersDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayFilters);
            }
            if ((this.onEndgetWayFiltersDelegate == null)) {
                this.onEndgetWayFiltersDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayFilters);
            }
            if ((this.ongetWayFiltersCompletedDelegate == null)) {
                this.ongetWayFiltersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayFiltersCompleted);
            }
            // The request array, the end adapter and the completion callback must line up: OnBegin
            // reads index 0, OnEnd yields the result array, and the callback raises the handler.
            base.InvokeAsync(this.onBegingetWayFiltersDelegate, new object[] {
                        getWayFiltersRequest}, this.onEndgetWayFiltersDelegate, this.ongetWayFiltersCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the setWayFilter envelope to the channel unchanged; the public overload below
        /// wraps and unwraps around this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayFilterResponse1 SystemManagementService_v1_1.setWayFilter(setWayFilterRequest1 request) {
            return base.Channel.setWayFilter(request);
        }
        
        /// <summary>
        /// Blocking setWayFilter: wraps the request in a setWayFilterRequest1, sends it through the
        /// interface cast and returns the inner setWayFilterResponse.
        /// </summary>
        public setWayFilterResponse setWayFilter(setWayFilterRequest setWayFilterRequest) {
            setWayFilterRequest1 inValue = new setWayFilterRequest1();
            inValue.setWayFilterRequest = setWayFilterRequest;
            setWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).setWayFilter(inValue);
            // As with the other blocking calls, a null envelope from the channel throws here
            // instead of returning null.
            return retVal.setWayFilterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetWayFilter(setWayFilterRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for setWayFilter, wrapping the request the same way as the blocking call;
        /// pair it with EndsetWayFilter on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWayFilter(setWayFilterRequest setWayFilterRequest, System.AsyncCallback callback, object asyncState) {
            setWayFilterRequest1 inValue = new setWayFilterRequest1();
            inValue.setWayFilterRequest = setWayFilterRequest;
            return ((SystemManagementService_v1_1)(this)).BeginsetWayFilter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayFilterResponse1 SystemManagementService_v1_1.EndsetWayFilter(System.IAsyncResult result) {
            return base.Channel.EndsetWayFilter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setWayFilterResponse EndsetWayFilter(System.IAsyncResult result) {
            setWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetWayFilter(result);
            return retVal.setWayFilterResponse;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the one-element array from setWayFilterAsync; index 0 holds
        /// the request, and a null request passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginsetWayFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setWayFilterRequest request = ((setWayFilterRequest)(inValues[0]));
            return this.BeginsetWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response into a one-element array so InvokeAsync can report it as Results.
        /// </summary>
        private object[] OnEndsetWayFilter(System.IAsyncResult result) {
            setWayFilterResponse retVal = this.EndsetWayFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setWayFilterCompletedHandler from the posted completion state; with no handler
        /// attached, the result and any error are dropped.
        /// </summary>
        private void OnsetWayFilterCompleted(object state) {
            if ((this.setWayFilterCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.setWayFilterCompletedHandler(this, new setWayFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void setWayFilterAsync(setWayFilterRequest setWayFilterRequest) {
            this.setWayFilterAsync(setWayFilterRequest, null);
        }
        
        /// <summary>
        /// Event-based setWayFilter: creates and caches the begin, end and completion delegates on
        /// first use, then hands them to InvokeAsync with the request and userState.
        /// </summary>
        public void setWayFilterAsync(setWayFilterRequest setWayFilterRequest, object userState) {
            if ((this.onBeginsetWayFilterDelegate == null)) {
                this.onBeginsetWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetWayFilter);
            }
            if ((this.onEndsetWayFilterDelegate == null)) {
                this.onEndsetWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetWayFilter);
            }
            if ((this.onsetWayFilterCompletedDelegate == null)) {
                this.onsetWayFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetWayFilterCompleted);
            }
            // The request is boxed in a single-element array matching what OnBeginsetWayFilter
            // expects.
            base.InvokeAsync(this.onBeginsetWayFilterDelegate, new object[] {
                        setWayFilterRequest}, this.onEndsetWayFilterDelegate, this.onsetWayFilterCompletedDelegate, userState);
        }
        /// <summary>
        /// Channel forwarder for deleteWayFilter on the envelope types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWayFilterResponse1 SystemManagementService_v1_1.deleteWayFilter(deleteWayFilterRequest1 request) {
            return base.Channel.deleteWayFilter(request);
        }
        
        /// <summary>
        /// Blocking deleteWayFilter: wraps the request, calls through the interface cast so the
        /// explicit implementation runs, and returns the inner deleteWayFilterResponse.
        /// </summary>
        public deleteWayFilterResponse deleteWayFilter(deleteWayFilterRequest deleteWayFilterRequest) {
            deleteWayFilterRequest1 inValue = new deleteWayFilterRequest1();
            inValue.deleteWayFilterRequest = deleteWayFilterRequest;
            deleteWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).deleteWayFilter(inValue);
            return retVal.deleteWayFilterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegindeleteWayFilter(deleteWayFilterRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for deleteWayFilter; callback and asyncState reach the channel untouched, and
        /// the response is collected by EnddeleteWayFilter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteWayFilter(deleteWayFilterRequest deleteWayFilterRequest, System.AsyncCallback callback, object asyncState) {
            deleteWayFilterRequest1 inValue = new deleteWayFilterRequest1();
            inValue.deleteWayFilterRequest = deleteWayFilterRequest;
            return ((SystemManagementService_v1_1)(this)).BegindeleteWayFilter(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWayFilterResponse1 SystemManagementService_v1_1.EnddeleteWayFilter(System.IAsyncResult result) {
            return base.Channel.EnddeleteWayFilter(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteWayFilterResponse EnddeleteWayFilter(System.IAsyncResult result) {
            deleteWayFilterResponse1 retVal = ((SystemManagementService_v1_1)(this)).EnddeleteWayFilter(result);
            return retVal.deleteWayFilterResponse;
        }
        
        /// <summary>
        /// Unpacks the request from index 0 of the array built in deleteWayFilterAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteWayFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteWayFilterRequest request = ((deleteWayFilterRequest)(inValues[0]));
            return this.BegindeleteWayFilter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as the only element of the results array given to the completion
        /// callback.
        /// </summary>
        private object[] OnEnddeleteWayFilter(System.IAsyncResult result) {
            deleteWayFilterResponse retVal = this.EnddeleteWayFilter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into deleteWayFilterCompletedEventArgs
        /// and raises the handler only if one is attached.
        /// </summary>
        private void OndeleteWayFilterCompleted(object state) {
            if ((this.deleteWayFilterCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteWayFilterCompletedHandler(this, new deleteWayFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteWayFilterAsync(deleteWayFilterRequest deleteWayFilterRequest) {
            this.deleteWayFilterAsync(deleteWayFilterRequest, null);
        }
        
        /// <summary>
        /// Event-based deleteWayFilter: the three delegates are built on first use and reused, and
        /// InvokeAsync runs the begin and end adapters before posting the completion step.
        /// </summary>
        public void deleteWayFilterAsync(deleteWayFilterRequest deleteWayFilterRequest, object userState) {
            if ((this.onBegindeleteWayFilterDelegate == null)) {
                this.onBegindeleteWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegindeleteWayFilter);
            }
            if ((this.onEnddeleteWayFilterDelegate == null)) {
                this.onEnddeleteWayFilterDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEnddeleteWayFilter);
            }
            if ((this.ondeleteWayFilterCompletedDelegate == null)) {
                this.ondeleteWayFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteWayFilterCompleted);
            }
            base.InvokeAsync(this.onBegindeleteWayFilterDelegate, new object[] {
                        deleteWayFilterRequest}, this.onEnddeleteWayFilterDelegate, this.ondeleteWayFilterCompletedDelegate, userState);
        }
        /// <summary>
        /// Channel forwarder for getWayCount on the envelope types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayCountResponse1 SystemManagementService_v1_1.getWayCount(getWayCountRequest1 request) {
            return base.Channel.getWayCount(request);
        }
        
        /// <summary>
        /// Blocking getWayCount: the request travels inside a getWayCountRequest1 envelope, and the
        /// inner getWayCountResponse is returned.
        /// </summary>
        public getWayCountResponse getWayCount(getWayCountRequest getWayCountRequest) {
            getWayCountRequest1 inValue = new getWayCountRequest1();
            inValue.getWayCountRequest = getWayCountRequest;
            getWayCountResponse1 retVal = ((SystemManagementService_v1_1)(this)).getWayCount(inValue);
            return retVal.getWayCountResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayCount(getWayCountRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for getWayCount, wrapping the request like the blocking call; pair it with
        /// EndgetWayCount on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayCount(getWayCountRequest getWayCountRequest, System.AsyncCallback callback, object asyncState) {
            getWayCountRequest1 inValue = new getWayCountRequest1();
            inValue.getWayCountRequest = getWayCountRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetWayCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayCountResponse1 SystemManagementService_v1_1.EndgetWayCount(System.IAsyncResult result) {
            return base.Channel.EndgetWayCount(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayCountResponse EndgetWayCount(System.IAsyncResult result) {
            getWayCountResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayCount(result);
            return retVal.getWayCountResponse;
        }
        
        /// <summary>
        /// Reads the request back from index 0 of the array supplied by getWayCountAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetWayCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayCountRequest request = ((getWayCountRequest)(inValues[0]));
            return this.BegingetWayCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array for InvokeAsync to report as Results.
        /// </summary>
        private object[] OnEndgetWayCount(System.IAsyncResult result) {
            getWayCountResponse retVal = this.EndgetWayCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getWayCountCompletedHandler with typed args built from the posted completion
        /// state; nothing is raised when no handler is attached.
        /// </summary>
        private void OngetWayCountCompleted(object state) {
            if ((this.getWayCountCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getWayCountCompletedHandler(this, new getWayCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getWayCountAsync(getWayCountRequest getWayCountRequest) {
            this.getWayCountAsync(getWayCountRequest, null);
        }
        
        /// <summary>
        /// Event-based getWayCount; as with the other operations, the outcome is reported only
        /// through the completion handler.
        /// </summary>
        public void getWayCountAsync(getWayCountRequest getWayCountRequest, object userState) {
            if ((this.onBegingetWayCountDelegate == null)) {
                this.onBegingetWayCountDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetWayCount);
            }
            if ((this.onEndgetWayCountDelegate == null)) {
                this.onEndgetWayCountDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetWayCount);
            }
            if ((this.ongetWayCountCompletedDelegate == null)) {
                this.ongetWayCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWayCountCompleted);
            }
            base.InvokeAsync(this.onBegingetWayCountDelegate, new object[] {
                        getWayCountRequest}, this.onEndgetWayCountDelegate, this.ongetWayCountCompletedDelegate, userState);
        }
        /// <summary>
        /// Channel forwarder for getHotButtonAssignments. Unlike the other operations, the envelope
        /// type here is getHotButtonAssignmentsResponse, and the payload sits in its
        /// getHotButtonAssignmentsResponse1 member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHotButtonAssignmentsResponse SystemManagementService_v1_1.getHotButtonAssignments(getHotButtonAssignmentsRequest1 request) {
            return base.Channel.getHotButtonAssignments(request);
        }
        
        /// <summary>
        /// Blocking call returning the assignment array directly rather than a response object: the
        /// request is wrapped in getHotButtonAssignmentsRequest1 and the array is read from the
        /// returned envelope.
        /// </summary>
        public hotButtonAssignment[] getHotButtonAssignments(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest) {
            getHotButtonAssignmentsRequest1 inValue = new getHotButtonAssignmentsRequest1();
            inValue.getHotButtonAssignmentsRequest = getHotButtonAssignmentsRequest;
            getHotButtonAssignmentsResponse retVal = ((SystemManagementService_v1_1)(this)).getHotButtonAssignments(inValue);
            // The array is returned as the envelope holds it; this code neither replaces a null
            // value nor copies the array.
            return retVal.getHotButtonAssignmentsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetHotButtonAssignments(getHotButtonAssignmentsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHotButtonAssignments(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for getHotButtonAssignments, wrapping the request the same way as the
        /// blocking call; pair it with EndgetHotButtonAssignments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHotButtonAssignments(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest, System.AsyncCallback callback, object asyncState) {
            getHotButtonAssignmentsRequest1 inValue = new getHotButtonAssignmentsRequest1();
            inValue.getHotButtonAssignmentsRequest = getHotButtonAssignmentsRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetHotButtonAssignments(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHotButtonAssignmentsResponse SystemManagementService_v1_1.EndgetHotButtonAssignments(System.IAsyncResult result) {
            return base.Channel.EndgetHotButtonAssignments(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public hotButtonAssignment[] EndgetHotButtonAssignments(System.IAsyncResult result) {
            getHotButtonAssignmentsResponse retVal = ((SystemManagementService_v1_1)(this)).EndgetHotButtonAssignments(result);
            return retVal.getHotButtonAssignmentsResponse1;
        }
        
        /// <summary>
        /// Unpacks the request from index 0 of the array built in getHotButtonAssignmentsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetHotButtonAssignments(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getHotButtonAssignmentsRequest request = ((getHotButtonAssignmentsRequest)(inValues[0]));
            return this.BegingetHotButtonAssignments(request, callback, asyncState);
        }
        
        /// <summary>
        /// The whole array becomes a single element of the results array, so Results holds one
        /// entry, the assignment array, and not one entry per assignment.
        /// </summary>
        private object[] OnEndgetHotButtonAssignments(System.IAsyncResult result) {
            hotButtonAssignment[] retVal = this.EndgetHotButtonAssignments(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getHotButtonAssignmentsCompletedHandler with the results, error, cancellation
        /// flag and user state; with no handler attached, the assignments are dropped.
        /// </summary>
        private void OngetHotButtonAssignmentsCompleted(object state) {
            if ((this.getHotButtonAssignmentsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getHotButtonAssignmentsCompletedHandler(this, new getHotButtonAssignmentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getHotButtonAssignmentsAsync(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest) {
            this.getHotButtonAssignmentsAsync(getHotButtonAssignmentsRequest, null);
        }
        
        /// <summary>
        /// Event-based getHotButtonAssignments: creates and caches the three delegates on first
        /// use, then passes the request array and userState to InvokeAsync.
        /// </summary>
        public void getHotButtonAssignmentsAsync(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest, object userState) {
            if ((this.onBegingetHotButtonAssignmentsDelegate == null)) {
                this.onBegingetHotButtonAssignmentsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetHotButtonAssignments);
            }
            if ((this.onEndgetHotButtonAssignmentsDelegate == null)) {
                this.onEndgetHotButtonAssignmentsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetHotButtonAssignments);
            }
            if ((this.ongetHotButtonAssignmentsCompletedDelegate == null)) {
                this.ongetHotButtonAssignmentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHotButtonAssignmentsCompleted);
            }
            base.InvokeAsync(this.onBegingetHotButtonAssignmentsDelegate, new object[] {
                        getHotButtonAssignmentsRequest}, this.onEndgetHotButtonAssignmentsDelegate, this.ongetHotButtonAssignmentsCompletedDelegate, userState);
        }
    }
}
