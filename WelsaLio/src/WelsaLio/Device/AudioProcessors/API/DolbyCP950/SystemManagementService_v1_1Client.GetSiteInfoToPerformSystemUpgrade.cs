/*
 * Client-side proxy that sends six operations over a WCF channel inherited from ClientBase: site
 * info, wink, meter indicator value, force-PCM status, force-PCM control and system upgrade. Each
 * operation follows the same chain. A public method wraps the caller's bare request in a Request1
 * wrapper and calls the interface member this class implements explicitly; that member hands the
 * wrapper to base.Channel, and the public method unwraps the returned Response1. The first five
 * operations also offer a Begin/End pair and an event-based Async method, which feeds private
 * OnBegin/OnEnd adapters into ClientBase.InvokeAsync and raises a completed-handler field.
 * performSystemUpgrade appears only in its blocking form.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a SystemManagementService_v1_1
        /// reference. It takes the wrapped getSiteInfoRequest1 that the channel contract expects
        /// and forwards it unchanged. Any communication or fault exception from the channel
        /// propagates to the caller, since nothing here catches it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSiteInfoResponse1 SystemManagementService_v1_1.getSiteInfo(getSiteInfoRequest1 request) {
            return base.Channel.getSiteInfo(request);
        }
        
        /// <summary>
        /// Blocking call that takes a bare getSiteInfoRequest, builds the wrapper, sends it and
        /// returns only the inner getSiteInfoResponse. Callers never handle the Request1/Response1
        /// types.
        /// </summary>
        public getSiteInfoResponse getSiteInfo(getSiteInfoRequest getSiteInfoRequest) {
            getSiteInfoRequest1 inValue = new getSiteInfoRequest1();
            inValue.getSiteInfoRequest = getSiteInfoRequest;
            // The cast to the interface is what routes the call to the explicit member above.
            // Without it, no public overload accepts a getSiteInfoRequest1, so the call would not
            // compile.
            getSiteInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).getSiteInfo(inValue);
            // Only the inner body is returned; the wrapper object is discarded.
            return retVal.getSiteInfoResponse;
        }
        
        /// <summary>
        /// Starts the asynchronous send on the channel using the Begin/End pattern. The returned
        /// IAsyncResult must later be passed to EndgetSiteInfo, and callback and asyncState are
        /// handed through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetSiteInfo(getSiteInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSiteInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin variant that wraps the bare request the same way the blocking call does. It
        /// then goes through the interface cast so the explicit Begin member above issues the
        /// channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSiteInfo(getSiteInfoRequest getSiteInfoRequest, System.AsyncCallback callback, object asyncState) {
            getSiteInfoRequest1 inValue = new getSiteInfoRequest1();
            inValue.getSiteInfoRequest = getSiteInfoRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetSiteInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by BegingetSiteInfo and must receive the IAsyncResult
        /// that Begin returned. A failed call's exception surfaces here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSiteInfoResponse1 SystemManagementService_v1_1.EndgetSiteInfo(System.IAsyncResult result) {
            return base.Channel.EndgetSiteInfo(result);
        }
        
        /// <summary>
        /// Unwraps the explicit End member's result, so the caller gets the same bare
        /// getSiteInfoResponse that the blocking call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSiteInfoResponse EndgetSiteInfo(System.IAsyncResult result) {
            getSiteInfoResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetSiteInfo(result);
            return retVal.getSiteInfoResponse;
        }
        
        /// <summary>
        /// Adapter matching ClientBase.BeginOperationDelegate. InvokeAsync passes the argument
        /// array built in getSiteInfoAsync, whose single element at index 0 is the caller's
        /// request; this casts it back and calls the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegingetSiteInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getSiteInfoRequest inValue = ((getSiteInfoRequest)(inValues[0]));
            return this.BegingetSiteInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching ClientBase.EndOperationDelegate. It finishes the call and packs the
        /// bare response into a one-element array, which InvokeAsync hands to the completion
        /// callback as Results.
        /// </summary>
        private object[] OnEndgetSiteInfo(System.IAsyncResult result) {
            getSiteInfoResponse retVal = this.EndgetSiteInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once the operation finishes. Its state is the
        /// InvokeAsyncCompletedEventArgs carrying Results, Error, Cancelled and the caller's
        /// UserState.
        /// </summary>
        private void OngetSiteInfoCompleted(object state) {
            // With no handler assigned, the result and any error of the call are dropped without
            // notice.
            if ((this.getSiteInfoCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive the whole Results array; for a successful call it holds
                // the single response produced in OnEndgetSiteInfo.
                this.getSiteInfoCompletedHandler(this, new getSiteInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so completions of several concurrent
        /// calls cannot be told apart by their state.
        /// </summary>
        public void getSiteInfoAsync(getSiteInfoRequest getSiteInfoRequest) {
            this.getSiteInfoAsync(getSiteInfoRequest, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns at once; the result arrives later through
        /// getSiteInfoCompletedHandler. Example: a first call with request r and token t creates
        /// the three delegates, then InvokeAsync runs OnBegingetSiteInfo with {r} and
        /// OnEndgetSiteInfo yields {response}. OngetSiteInfoCompleted then receives Results
        /// {response} with UserState t, and a second call reuses the same delegate objects.
        /// </summary>
        public void getSiteInfoAsync(getSiteInfoRequest getSiteInfoRequest, object userState) {
            // Each delegate field is filled only while it is null, so it is built once per client
            // instance.
            if ((this.onBegingetSiteInfoDelegate == null)) {
                this.onBegingetSiteInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetSiteInfo);
            }
            if ((this.onEndgetSiteInfoDelegate == null)) {
                this.onEndgetSiteInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetSiteInfo);
            }
            if ((this.ongetSiteInfoCompletedDelegate == null)) {
                this.ongetSiteInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSiteInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetSiteInfoDelegate, new object[] {
                        getSiteInfoRequest}, this.onEndgetSiteInfoDelegate, this.ongetSiteInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same pass-through pattern for wink: the explicit member sends the winkRequest1 straight
        /// to the channel and returns the winkResponse1 it yields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        winkResponse1 SystemManagementService_v1_1.wink(winkRequest1 request) {
            return base.Channel.wink(request);
        }
        
        /// <summary>
        /// Blocking wink that wraps the caller's request in a winkRequest1 and sends it through the
        /// interface so the explicit member runs. It returns only the inner winkResponse.
        /// </summary>
        public winkResponse wink(winkRequest winkRequest) {
            winkRequest1 inValue = new winkRequest1();
            inValue.winkRequest = winkRequest;
            winkResponse1 retVal = ((SystemManagementService_v1_1)(this)).wink(inValue);
            return retVal.winkResponse;
        }
        
        /// <summary>
        /// Begin-style start of wink on the channel; callback and asyncState pass through unchanged
        /// to the channel's own completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.Beginwink(winkRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginwink(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare winkRequest before starting, and pairs with the public Endwink, which
        /// unwraps the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginwink(winkRequest winkRequest, System.AsyncCallback callback, object asyncState) {
            winkRequest1 inValue = new winkRequest1();
            inValue.winkRequest = winkRequest;
            return ((SystemManagementService_v1_1)(this)).Beginwink(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by Beginwink; exceptions from the remote call are
        /// raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        winkResponse1 SystemManagementService_v1_1.Endwink(System.IAsyncResult result) {
            return base.Channel.Endwink(result);
        }
        
        /// <summary>
        /// Returns the inner winkResponse taken from the winkResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public winkResponse Endwink(System.IAsyncResult result) {
            winkResponse1 retVal = ((SystemManagementService_v1_1)(this)).Endwink(result);
            return retVal.winkResponse;
        }
        
        /// <summary>
        /// Reads the request from index 0 of the array built in winkAsync. An element of another
        /// type there would make the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginwink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            winkRequest inValue = ((winkRequest)(inValues[0]));
            return this.Beginwink(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single bare response in the array that InvokeAsync stores as Results. If
        /// Endwink throws, InvokeAsync reports the exception as Error instead.
        /// </summary>
        private object[] OnEndwink(System.IAsyncResult result) {
            winkResponse retVal = this.Endwink(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the completion posting of InvokeAsync, which targets the synchronization
        /// context captured when winkAsync was called. It raises winkCompletedHandler only when one
        /// is set.
        /// </summary>
        private void OnwinkCompleted(object state) {
            if ((this.winkCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied through unchanged, so the handler can
                // check for failure before reading the result.
                this.winkCompletedHandler(this, new winkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; it forwards null.
        /// </summary>
        public void winkAsync(winkRequest winkRequest) {
            this.winkAsync(winkRequest, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates in fields, then hands
        /// them to ClientBase.InvokeAsync with a one-element argument array. The method returns
        /// before the call completes.
        /// </summary>
        public void winkAsync(winkRequest winkRequest, object userState) {
            if ((this.onBeginwinkDelegate == null)) {
                this.onBeginwinkDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginwink);
            }
            if ((this.onEndwinkDelegate == null)) {
                this.onEndwinkDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndwink);
            }
            if ((this.onwinkCompletedDelegate == null)) {
                this.onwinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwinkCompleted);
            }
            base.InvokeAsync(this.onBeginwinkDelegate, new object[] {
                        winkRequest}, this.onEndwinkDelegate, this.onwinkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the getMeterIndicatorValueRequest1 wrapper to
        /// base.Channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMeterIndicatorValueResponse1 SystemManagementService_v1_1.getMeterIndicatorValue(getMeterIndicatorValueRequest1 request) {
            return base.Channel.getMeterIndicatorValue(request);
        }
        
        /// <summary>
        /// Blocking call that hides the wrapper types: a bare request goes in and a bare
        /// getMeterIndicatorValueResponse comes out.
        /// </summary>
        public getMeterIndicatorValueResponse getMeterIndicatorValue(getMeterIndicatorValueRequest getMeterIndicatorValueRequest) {
            getMeterIndicatorValueRequest1 inValue = new getMeterIndicatorValueRequest1();
            inValue.getMeterIndicatorValueRequest = getMeterIndicatorValueRequest;
            // Dispatch through the interface cast reaches the explicit member, which does the
            // actual channel send.
            getMeterIndicatorValueResponse1 retVal = ((SystemManagementService_v1_1)(this)).getMeterIndicatorValue(inValue);
            return retVal.getMeterIndicatorValueResponse;
        }
        
        /// <summary>
        /// Starts the channel call; the result must be collected with the matching explicit End
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetMeterIndicatorValue(getMeterIndicatorValueRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMeterIndicatorValue(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the caller's request, then starts through the interface so the explicit Begin
        /// member above runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMeterIndicatorValue(getMeterIndicatorValueRequest getMeterIndicatorValueRequest, System.AsyncCallback callback, object asyncState) {
            getMeterIndicatorValueRequest1 inValue = new getMeterIndicatorValueRequest1();
            inValue.getMeterIndicatorValueRequest = getMeterIndicatorValueRequest;
            return ((SystemManagementService_v1_1)(this)).BegingetMeterIndicatorValue(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call begun by BegingetMeterIndicatorValue and returns the still-wrapped
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMeterIndicatorValueResponse1 SystemManagementService_v1_1.EndgetMeterIndicatorValue(System.IAsyncResult result) {
            return base.Channel.EndgetMeterIndicatorValue(result);
        }
        
        /// <summary>
        /// Unwraps the response, so the public Begin/End pair together mirror the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMeterIndicatorValueResponse EndgetMeterIndicatorValue(System.IAsyncResult result) {
            getMeterIndicatorValueResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetMeterIndicatorValue(result);
            return retVal.getMeterIndicatorValueResponse;
        }
        
        /// <summary>
        /// Casts element 0 of the InvokeAsync argument array back to the request type before
        /// starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetMeterIndicatorValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getMeterIndicatorValueRequest inValue = ((getMeterIndicatorValueRequest)(inValues[0]));
            return this.BegingetMeterIndicatorValue(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a one-element result array; its single entry becomes Results[0] in the completed
        /// event args.
        /// </summary>
        private object[] OnEndgetMeterIndicatorValue(System.IAsyncResult result) {
            getMeterIndicatorValueResponse retVal = this.EndgetMeterIndicatorValue(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the InvokeAsyncCompletedEventArgs in state into
        /// getMeterIndicatorValueCompletedEventArgs and raises the handler. Nothing happens when no
        /// handler is set.
        /// </summary>
        private void OngetMeterIndicatorValueCompleted(object state) {
            if ((this.getMeterIndicatorValueCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getMeterIndicatorValueCompletedHandler(this, new getMeterIndicatorValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getMeterIndicatorValueAsync(getMeterIndicatorValueRequest getMeterIndicatorValueRequest) {
            this.getMeterIndicatorValueAsync(getMeterIndicatorValueRequest, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods. The three fields persist for the
        /// life of the client and are shared by every later getMeterIndicatorValueAsync call.
        /// </summary>
        public void getMeterIndicatorValueAsync(getMeterIndicatorValueRequest getMeterIndicatorValueRequest, object userState) {
            if ((this.onBegingetMeterIndicatorValueDelegate == null)) {
                this.onBegingetMeterIndicatorValueDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetMeterIndicatorValue);
            }
            if ((this.onEndgetMeterIndicatorValueDelegate == null)) {
                this.onEndgetMeterIndicatorValueDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetMeterIndicatorValue);
            }
            if ((this.ongetMeterIndicatorValueCompletedDelegate == null)) {
                this.ongetMeterIndicatorValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMeterIndicatorValueCompleted);
            }
            base.InvokeAsync(this.onBegingetMeterIndicatorValueDelegate, new object[] {
                        getMeterIndicatorValueRequest}, this.onEndgetMeterIndicatorValueDelegate, this.ongetMeterIndicatorValueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the isForcePcmControlEnabledRequest1 wrapper to the channel
        /// and returns its wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isForcePcmControlEnabledResponse1 SystemManagementService_v1_1.isForcePcmControlEnabled(isForcePcmControlEnabledRequest1 request) {
            return base.Channel.isForcePcmControlEnabled(request);
        }
        
        /// <summary>
        /// Blocking query that wraps the bare request, sends it via the explicit member and returns
        /// the inner isForcePcmControlEnabledResponse.
        /// </summary>
        public isForcePcmControlEnabledResponse isForcePcmControlEnabled(isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest) {
            isForcePcmControlEnabledRequest1 inValue = new isForcePcmControlEnabledRequest1();
            inValue.isForcePcmControlEnabledRequest = isForcePcmControlEnabledRequest;
            isForcePcmControlEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).isForcePcmControlEnabled(inValue);
            return retVal.isForcePcmControlEnabledResponse;
        }
        
        /// <summary>
        /// Starts the status query on the channel; completion goes to the supplied callback, and
        /// the result is collected with EndisForcePcmControlEnabled.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginisForcePcmControlEnabled(isForcePcmControlEnabledRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisForcePcmControlEnabled(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin variant taking the bare request; the interface cast sends the wrapper to
        /// the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisForcePcmControlEnabled(isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest, System.AsyncCallback callback, object asyncState) {
            isForcePcmControlEnabledRequest1 inValue = new isForcePcmControlEnabledRequest1();
            inValue.isForcePcmControlEnabledRequest = isForcePcmControlEnabledRequest;
            return ((SystemManagementService_v1_1)(this)).BeginisForcePcmControlEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the wrapped reply for the IAsyncResult issued by the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        isForcePcmControlEnabledResponse1 SystemManagementService_v1_1.EndisForcePcmControlEnabled(System.IAsyncResult result) {
            return base.Channel.EndisForcePcmControlEnabled(result);
        }
        
        /// <summary>
        /// Strips the isForcePcmControlEnabledResponse1 wrapper before returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public isForcePcmControlEnabledResponse EndisForcePcmControlEnabled(System.IAsyncResult result) {
            isForcePcmControlEnabledResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndisForcePcmControlEnabled(result);
            return retVal.isForcePcmControlEnabledResponse;
        }
        
        /// <summary>
        /// The inValues array always comes from isForcePcmControlEnabledAsync, which places the
        /// request at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginisForcePcmControlEnabled(object[] inValues, System.AsyncCallback callback, object asyncState) {
            isForcePcmControlEnabledRequest inValue = ((isForcePcmControlEnabledRequest)(inValues[0]));
            return this.BeginisForcePcmControlEnabled(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Result array for InvokeAsync, holding the unwrapped response as its only element.
        /// </summary>
        private object[] OnEndisForcePcmControlEnabled(System.IAsyncResult result) {
            isForcePcmControlEnabledResponse retVal = this.EndisForcePcmControlEnabled(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises isForcePcmControlEnabledCompletedHandler with the posted result. A call made with
        /// no handler assigned completes silently.
        /// </summary>
        private void OnisForcePcmControlEnabledCompleted(object state) {
            if ((this.isForcePcmControlEnabledCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.isForcePcmControlEnabledCompletedHandler(this, new isForcePcmControlEnabledCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void isForcePcmControlEnabledAsync(isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest) {
            this.isForcePcmControlEnabledAsync(isForcePcmControlEnabledRequest, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call through InvokeAsync and
        /// returns immediately.
        /// </summary>
        public void isForcePcmControlEnabledAsync(isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest, object userState) {
            if ((this.onBeginisForcePcmControlEnabledDelegate == null)) {
                this.onBeginisForcePcmControlEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginisForcePcmControlEnabled);
            }
            if ((this.onEndisForcePcmControlEnabledDelegate == null)) {
                this.onEndisForcePcmControlEnabledDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndisForcePcmControlEnabled);
            }
            if ((this.onisForcePcmControlEnabledCompletedDelegate == null)) {
                this.onisForcePcmControlEnabledCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisForcePcmControlEnabledCompleted);
            }
            base.InvokeAsync(this.onBeginisForcePcmControlEnabledDelegate, new object[] {
                        isForcePcmControlEnabledRequest}, this.onEndisForcePcmControlEnabledDelegate, this.onisForcePcmControlEnabledCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the forcePcmControlRequest1 wrapper directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        forcePcmControlResponse1 SystemManagementService_v1_1.forcePcmControl(forcePcmControlRequest1 request) {
            return base.Channel.forcePcmControl(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the caller's forcePcmControlRequest, sends it and returns the
        /// inner forcePcmControlResponse. The caller's thread waits for the reply or for the
        /// exception.
        /// </summary>
        public forcePcmControlResponse forcePcmControl(forcePcmControlRequest forcePcmControlRequest) {
            forcePcmControlRequest1 inValue = new forcePcmControlRequest1();
            inValue.forcePcmControlRequest = forcePcmControlRequest;
            forcePcmControlResponse1 retVal = ((SystemManagementService_v1_1)(this)).forcePcmControl(inValue);
            return retVal.forcePcmControlResponse;
        }
        
        /// <summary>
        /// Channel-level start of forcePcmControl, using the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginforcePcmControl(forcePcmControlRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginforcePcmControl(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request and starts the call through the interface; finish it with the
        /// public EndforcePcmControl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginforcePcmControl(forcePcmControlRequest forcePcmControlRequest, System.AsyncCallback callback, object asyncState) {
            forcePcmControlRequest1 inValue = new forcePcmControlRequest1();
            inValue.forcePcmControlRequest = forcePcmControlRequest;
            return ((SystemManagementService_v1_1)(this)).BeginforcePcmControl(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call started for forcePcmControl.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        forcePcmControlResponse1 SystemManagementService_v1_1.EndforcePcmControl(System.IAsyncResult result) {
            return base.Channel.EndforcePcmControl(result);
        }
        
        /// <summary>
        /// Returns the inner forcePcmControlResponse from the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public forcePcmControlResponse EndforcePcmControl(System.IAsyncResult result) {
            forcePcmControlResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndforcePcmControl(result);
            return retVal.forcePcmControlResponse;
        }
        
        /// <summary>
        /// Recovers the request placed at index 0 by forcePcmControlAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginforcePcmControl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            forcePcmControlRequest inValue = ((forcePcmControlRequest)(inValues[0]));
            return this.BeginforcePcmControl(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the bare response as the single element that later appears in the event args'
        /// Results.
        /// </summary>
        private object[] OnEndforcePcmControl(System.IAsyncResult result) {
            forcePcmControlResponse retVal = this.EndforcePcmControl(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises forcePcmControlCompletedHandler, passing along the results, error, cancellation
        /// flag and user state from InvokeAsync.
        /// </summary>
        private void OnforcePcmControlCompleted(object state) {
            if ((this.forcePcmControlCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.forcePcmControlCompletedHandler(this, new forcePcmControlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void forcePcmControlAsync(forcePcmControlRequest forcePcmControlRequest) {
            this.forcePcmControlAsync(forcePcmControlRequest, null);
        }
        
        /// <summary>
        /// Builds the begin, end and completion delegates once, then hands them to InvokeAsync with
        /// the request in a one-element array.
        /// </summary>
        public void forcePcmControlAsync(forcePcmControlRequest forcePcmControlRequest, object userState) {
            if ((this.onBeginforcePcmControlDelegate == null)) {
                this.onBeginforcePcmControlDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginforcePcmControl);
            }
            if ((this.onEndforcePcmControlDelegate == null)) {
                this.onEndforcePcmControlDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndforcePcmControl);
            }
            if ((this.onforcePcmControlCompletedDelegate == null)) {
                this.onforcePcmControlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnforcePcmControlCompleted);
            }
            base.InvokeAsync(this.onBeginforcePcmControlDelegate, new object[] {
                        forcePcmControlRequest}, this.onEndforcePcmControlDelegate, this.onforcePcmControlCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that passes the performSystemUpgradeRequest1 wrapper to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        performSystemUpgradeResponse1 SystemManagementService_v1_1.performSystemUpgrade(performSystemUpgradeRequest1 request) {
            return base.Channel.performSystemUpgrade(request);
        }
        
        /// <summary>
        /// Blocking call: the caller waits until the channel call returns or throws, then receives
        /// the unwrapped performSystemUpgradeResponse.
        /// </summary>
        public performSystemUpgradeResponse performSystemUpgrade(performSystemUpgradeRequest performSystemUpgradeRequest) {
            performSystemUpgradeRequest1 inValue = new performSystemUpgradeRequest1();
            inValue.performSystemUpgradeRequest = performSystemUpgradeRequest;
            performSystemUpgradeResponse1 retVal = ((SystemManagementService_v1_1)(this)).performSystemUpgrade(inValue);
            return retVal.performSystemUpgradeResponse;
        }
    }
}
