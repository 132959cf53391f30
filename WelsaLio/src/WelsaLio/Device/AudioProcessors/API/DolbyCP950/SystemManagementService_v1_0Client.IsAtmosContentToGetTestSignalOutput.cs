/*
 * Calls a remote system management service through a WCF client built on ClientBase. The service
 * covers Atmos content detection, audio stream info, reading and writing the Atmos configuration,
 * and test signal output. Each operation follows one chain. A public method takes the bare
 * request, wraps it in a generated message type and calls the explicit interface member of the
 * same name, which forwards to base.Channel; the wrapper response is then unwrapped. Event-style
 * async calls go through ClientBase.InvokeAsync with three cached delegates per operation, one
 * each to start, end and report completion.
 */
using System.ServiceModel;


namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
public partial class SystemManagementService_v1_0Client : System.ServiceModel.ClientBase<SystemManagementService_v1_0>, SystemManagementService_v1_0 {
    
    /// <summary>
    /// Explicit interface member, reachable only through a SystemManagementService_v1_0 reference,
    /// so the public EndisAtmosContent below can share its name while returning the unwrapped
    /// response. EditorBrowsable Advanced hides it from default IntelliSense listings.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    isAtmosContentResponse1 SystemManagementService_v1_0.EndisAtmosContent(System.IAsyncResult result) {
        // The channel finishes the call. A fault or communication error from the service is thrown
        // here and passes up through every wrapper to the caller.
        return base.Channel.EndisAtmosContent(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public isAtmosContentResponse EndisAtmosContent(System.IAsyncResult result) {
        // The interface cast selects the explicit member above. Both methods take one
        // IAsyncResult, so without the cast this call would bind to this public method and recurse
        // until the stack overflows.
        isAtmosContentResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndisAtmosContent(result);
        // Only the inner response goes back to the caller; the isAtmosContentResponse1 wrapper is
        // dropped here.
        return retVal.isAtmosContentResponse;
    }
    
    /// <summary>
    /// Begin callback for InvokeAsync. inValues is the one-element array built in
    /// isAtmosContentAsync, so index 0 holds the request; any change to how that array is packed
    /// must be matched by this cast.
    /// </summary>
    private System.IAsyncResult OnBeginisAtmosContent(object[] inValues, System.AsyncCallback callback, object asyncState) {
        isAtmosContentRequest isAtmosContentRequest = ((isAtmosContentRequest)(inValues[0]));
        // callback and asyncState come from InvokeAsync and must pass through unchanged, or
        // InvokeAsync cannot finish the operation and post completion.
        return this.BeginisAtmosContent(isAtmosContentRequest, callback, asyncState);
    }
    
    /// <summary>
    /// End callback for InvokeAsync: the array returned here becomes Results on the completed event
    /// args, so the response sits at Results[0].
    /// </summary>
    private object[] OnEndisAtmosContent(System.IAsyncResult result) {
        isAtmosContentResponse retVal = this.EndisAtmosContent(result);
        // The single-element layout must match what isAtmosContentCompletedEventArgs reads from
        // Results.
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// InvokeAsync posts this callback through the synchronization context captured when the call
    /// started. If no handler is subscribed, the result or error is dropped without notice.
    /// </summary>
    private void OnisAtmosContentCompleted(object state) {
        if ((this.isAtmosContentCompletedHandler != null)) {
            // state is the InvokeAsyncCompletedEventArgs that ClientBase builds either from the
            // End callback's array or from the exception thrown while ending the call.
            System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
            // Values are copied as they are. For example, isAtmosContentAsync(req, 7) ends with
            // event args whose UserState is 7 and whose Results is the one-element array from
            // OnEndisAtmosContent.
            this.isAtmosContentCompletedHandler(this, new isAtmosContentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Overload without caller state. userState becomes null, so handlers cannot tell overlapping
    /// calls of this operation apart by their state.
    /// </summary>
    public void isAtmosContentAsync(isAtmosContentRequest isAtmosContentRequest) {
        this.isAtmosContentAsync(isAtmosContentRequest, null);
    }
    
    public void isAtmosContentAsync(isAtmosContentRequest isAtmosContentRequest, object userState) {
        // Each delegate is created on the first call and kept in its field for later calls, so
        // after the first call a call only allocates the input array.
        if ((this.onBeginisAtmosContentDelegate == null)) {
            this.onBeginisAtmosContentDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginisAtmosContent);
        }
        if ((this.onEndisAtmosContentDelegate == null)) {
            this.onEndisAtmosContentDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndisAtmosContent);
        }
        if ((this.onisAtmosContentCompletedDelegate == null)) {
            this.onisAtmosContentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAtmosContentCompleted);
        }
        // InvokeAsync starts the call with the Begin delegate and the packed request. On
        // completion it runs the End delegate, and then posts the completed delegate with
        // userState.
        base.InvokeAsync(this.onBeginisAtmosContentDelegate, new object[] {
                    isAtmosContentRequest}, this.onEndisAtmosContentDelegate, this.onisAtmosContentCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAudioStreamInfoResponse1 SystemManagementService_v1_0.getAudioStreamInfo(getAudioStreamInfoRequest1 request) {
        return base.Channel.getAudioStreamInfo(request);
    }
    
    /// <summary>
    /// Synchronous call. The bare request goes into a new getAudioStreamInfoRequest1 without any
    /// check, even when it is null. It is sent through the explicit member, and the inner response
    /// is taken from getAudioStreamInfoResponse1.
    /// </summary>
    public getAudioStreamInfoResponse getAudioStreamInfo(getAudioStreamInfoRequest getAudioStreamInfoRequest) {
        getAudioStreamInfoRequest1 inValue = new getAudioStreamInfoRequest1();
        inValue.getAudioStreamInfoRequest = getAudioStreamInfoRequest;
        // The cast is needed because the explicit member taking the wrapper type is not visible
        // through the class type.
        getAudioStreamInfoResponse1 retVal = ((SystemManagementService_v1_0)(this)).getAudioStreamInfo(inValue);
        return retVal.getAudioStreamInfoResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult SystemManagementService_v1_0.BegingetAudioStreamInfo(getAudioStreamInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
        // Starts the remote call without blocking. The returned IAsyncResult must later be given
        // to EndgetAudioStreamInfo on this client.
        return base.Channel.BegingetAudioStreamInfo(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetAudioStreamInfo(getAudioStreamInfoRequest getAudioStreamInfoRequest, System.AsyncCallback callback, object asyncState) {
        getAudioStreamInfoRequest1 inValue = new getAudioStreamInfoRequest1();
        inValue.getAudioStreamInfoRequest = getAudioStreamInfoRequest;
        return ((SystemManagementService_v1_0)(this)).BegingetAudioStreamInfo(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAudioStreamInfoResponse1 SystemManagementService_v1_0.EndgetAudioStreamInfo(System.IAsyncResult result) {
        return base.Channel.EndgetAudioStreamInfo(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getAudioStreamInfoResponse EndgetAudioStreamInfo(System.IAsyncResult result) {
        // As in EndisAtmosContent, the cast keeps this call from binding to this method itself,
        // since both have the same signature.
        getAudioStreamInfoResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetAudioStreamInfo(result);
        return retVal.getAudioStreamInfoResponse;
    }
    
    private System.IAsyncResult OnBegingetAudioStreamInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Index 0 matches the one-element array packed in getAudioStreamInfoAsync.
        getAudioStreamInfoRequest getAudioStreamInfoRequest = ((getAudioStreamInfoRequest)(inValues[0]));
        return this.BegingetAudioStreamInfo(getAudioStreamInfoRequest, callback, asyncState);
    }
    
    private object[] OnEndgetAudioStreamInfo(System.IAsyncResult result) {
        // Any fault thrown while ending the call propagates into InvokeAsync, which reports it
        // through Error instead of Results.
        getAudioStreamInfoResponse retVal = this.EndgetAudioStreamInfo(result);
        return new object[] {
                retVal};
    }
    
    private void OngetAudioStreamInfoCompleted(object state) {
        // Raises getAudioStreamInfoCompletedHandler only when it has a subscriber, wrapping
        // Results, Error, Cancelled and UserState in the typed event args.
        if ((this.getAudioStreamInfoCompletedHandler != null)) {
            System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
            this.getAudioStreamInfoCompletedHandler(this, new getAudioStreamInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getAudioStreamInfoAsync(getAudioStreamInfoRequest getAudioStreamInfoRequest) {
        // Passes a null userState, exactly as isAtmosContentAsync does.
        this.getAudioStreamInfoAsync(getAudioStreamInfoRequest, null);
    }
    
    public void getAudioStreamInfoAsync(getAudioStreamInfoRequest getAudioStreamInfoRequest, object userState) {
        // Same lazy setup as isAtmosContentAsync. The cached delegates belong to one operation, so
        // this operation keeps its own three instances.
        if ((this.onBegingetAudioStreamInfoDelegate == null)) {
            this.onBegingetAudioStreamInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetAudioStreamInfo);
        }
        if ((this.onEndgetAudioStreamInfoDelegate == null)) {
            this.onEndgetAudioStreamInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetAudioStreamInfo);
        }
        if ((this.ongetAudioStreamInfoCompletedDelegate == null)) {
            this.ongetAudioStreamInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAudioStreamInfoCompleted);
        }
        // Each call packs a fresh array, so overlapping calls do not share input.
        base.InvokeAsync(this.onBegingetAudioStreamInfoDelegate, new object[] {
                    getAudioStreamInfoRequest}, this.onEndgetAudioStreamInfoDelegate, this.ongetAudioStreamInfoCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAtmosConfigInfoResponse1 SystemManagementService_v1_0.getAtmosConfigInfo(getAtmosConfigInfoRequest1 request) {
        return base.Channel.getAtmosConfigInfo(request);
    }
    
    /// <summary>
    /// Synchronous read of the Atmos configuration info. The request is wrapped in
    /// getAtmosConfigInfoRequest1, and the inner response is returned from
    /// getAtmosConfigInfoResponse1.
    /// </summary>
    public getAtmosConfigInfoResponse getAtmosConfigInfo(getAtmosConfigInfoRequest getAtmosConfigInfoRequest) {
        getAtmosConfigInfoRequest1 inValue = new getAtmosConfigInfoRequest1();
        inValue.getAtmosConfigInfoRequest = getAtmosConfigInfoRequest;
        getAtmosConfigInfoResponse1 retVal = ((SystemManagementService_v1_0)(this)).getAtmosConfigInfo(inValue);
        return retVal.getAtmosConfigInfoResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult SystemManagementService_v1_0.BegingetAtmosConfigInfo(getAtmosConfigInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetAtmosConfigInfo(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetAtmosConfigInfo(getAtmosConfigInfoRequest getAtmosConfigInfoRequest, System.AsyncCallback callback, object asyncState) {
        getAtmosConfigInfoRequest1 inValue = new getAtmosConfigInfoRequest1();
        inValue.getAtmosConfigInfoRequest = getAtmosConfigInfoRequest;
        return ((SystemManagementService_v1_0)(this)).BegingetAtmosConfigInfo(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAtmosConfigInfoResponse1 SystemManagementService_v1_0.EndgetAtmosConfigInfo(System.IAsyncResult result) {
        return base.Channel.EndgetAtmosConfigInfo(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getAtmosConfigInfoResponse EndgetAtmosConfigInfo(System.IAsyncResult result) {
        getAtmosConfigInfoResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetAtmosConfigInfo(result);
        return retVal.getAtmosConfigInfoResponse;
    }
    
    private System.IAsyncResult OnBegingetAtmosConfigInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // The cast depends on getAtmosConfigInfoAsync packing the request alone at index 0.
        getAtmosConfigInfoRequest getAtmosConfigInfoRequest = ((getAtmosConfigInfoRequest)(inValues[0]));
        return this.BegingetAtmosConfigInfo(getAtmosConfigInfoRequest, callback, asyncState);
    }
    
    private object[] OnEndgetAtmosConfigInfo(System.IAsyncResult result) {
        // The response is placed at index 0 of Results for getAtmosConfigInfoCompletedEventArgs.
        getAtmosConfigInfoResponse retVal = this.EndgetAtmosConfigInfo(result);
        return new object[] {
                retVal};
    }
    
    private void OngetAtmosConfigInfoCompleted(object state) {
        // Completion is dropped when no handler is subscribed.
        if ((this.getAtmosConfigInfoCompletedHandler != null)) {
            System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
            this.getAtmosConfigInfoCompletedHandler(this, new getAtmosConfigInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getAtmosConfigInfoAsync(getAtmosConfigInfoRequest getAtmosConfigInfoRequest) {
        this.getAtmosConfigInfoAsync(getAtmosConfigInfoRequest, null);
    }
    
    public void getAtmosConfigInfoAsync(getAtmosConfigInfoRequest getAtmosConfigInfoRequest, object userState) {
        // Delegates are built once on the first call and reused afterwards.
        if ((this.onBegingetAtmosConfigInfoDelegate == null)) {
            this.onBegingetAtmosConfigInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetAtmosConfigInfo);
        }
        if ((this.onEndgetAtmosConfigInfoDelegate == null)) {
            this.onEndgetAtmosConfigInfoDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetAtmosConfigInfo);
        }
        if ((this.ongetAtmosConfigInfoCompletedDelegate == null)) {
            this.ongetAtmosConfigInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAtmosConfigInfoCompleted);
        }
        base.InvokeAsync(this.onBegingetAtmosConfigInfoDelegate, new object[] {
                    getAtmosConfigInfoRequest}, this.onEndgetAtmosConfigInfoDelegate, this.ongetAtmosConfigInfoCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAtmosConfigResponse1 SystemManagementService_v1_0.getAtmosConfig(getAtmosConfigRequest1 request) {
        return base.Channel.getAtmosConfig(request);
    }
    
    /// <summary>
    /// Synchronous read of the Atmos configuration. It uses the same wrap, explicit call and unwrap
    /// steps as the other operations.
    /// </summary>
    public getAtmosConfigResponse getAtmosConfig(getAtmosConfigRequest getAtmosConfigRequest) {
        getAtmosConfigRequest1 inValue = new getAtmosConfigRequest1();
        inValue.getAtmosConfigRequest = getAtmosConfigRequest;
        getAtmosConfigResponse1 retVal = ((SystemManagementService_v1_0)(this)).getAtmosConfig(inValue);
        return retVal.getAtmosConfigResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult SystemManagementService_v1_0.BegingetAtmosConfig(getAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetAtmosConfig(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetAtmosConfig(getAtmosConfigRequest getAtmosConfigRequest, System.AsyncCallback callback, object asyncState) {
        getAtmosConfigRequest1 inValue = new getAtmosConfigRequest1();
        inValue.getAtmosConfigRequest = getAtmosConfigRequest;
        return ((SystemManagementService_v1_0)(this)).BegingetAtmosConfig(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getAtmosConfigResponse1 SystemManagementService_v1_0.EndgetAtmosConfig(System.IAsyncResult result) {
        return base.Channel.EndgetAtmosConfig(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public getAtmosConfigResponse EndgetAtmosConfig(System.IAsyncResult result) {
        getAtmosConfigResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndgetAtmosConfig(result);
        return retVal.getAtmosConfigResponse;
    }
    
    private System.IAsyncResult OnBegingetAtmosConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Index 0 holds the request packed in getAtmosConfigAsync.
        getAtmosConfigRequest getAtmosConfigRequest = ((getAtmosConfigRequest)(inValues[0]));
        return this.BegingetAtmosConfig(getAtmosConfigRequest, callback, asyncState);
    }
    
    private object[] OnEndgetAtmosConfig(System.IAsyncResult result) {
        getAtmosConfigResponse retVal = this.EndgetAtmosConfig(result);
        return new object[] {
                retVal};
    }
    
    private void OngetAtmosConfigCompleted(object state) {
        // The typed event args carry the posted Results, Error, Cancelled flag and UserState.
        if ((this.getAtmosConfigCompletedHandler != null)) {
            System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
            this.getAtmosConfigCompletedHandler(this, new getAtmosConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getAtmosConfigAsync(getAtmosConfigRequest getAtmosConfigRequest) {
        this.getAtmosConfigAsync(getAtmosConfigRequest, null);
    }
    
    public void getAtmosConfigAsync(getAtmosConfigRequest getAtmosConfigRequest, object userState) {
        // Lazy delegate creation, shared by every later getAtmosConfigAsync call on this client.
        if ((this.onBegingetAtmosConfigDelegate == null)) {
            this.onBegingetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBegingetAtmosConfig);
        }
        if ((this.onEndgetAtmosConfigDelegate == null)) {
            this.onEndgetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndgetAtmosConfig);
        }
        if ((this.ongetAtmosConfigCompletedDelegate == null)) {
            this.ongetAtmosConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAtmosConfigCompleted);
        }
        base.InvokeAsync(this.onBegingetAtmosConfigDelegate, new object[] {
                    getAtmosConfigRequest}, this.onEndgetAtmosConfigDelegate, this.ongetAtmosConfigCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setAtmosConfigResponse1 SystemManagementService_v1_0.setAtmosConfig(setAtmosConfigRequest1 request) {
        return base.Channel.setAtmosConfig(request);
    }
    
    /// <summary>
    /// Synchronous write of the Atmos configuration. Whatever setAtmosConfigResponse the service
    /// sends back is unwrapped from setAtmosConfigResponse1. Faults from the service are thrown to
    /// the caller.
    /// </summary>
    public setAtmosConfigResponse setAtmosConfig(setAtmosConfigRequest setAtmosConfigRequest) {
        setAtmosConfigRequest1 inValue = new setAtmosConfigRequest1();
        inValue.setAtmosConfigRequest = setAtmosConfigRequest;
        setAtmosConfigResponse1 retVal = ((SystemManagementService_v1_0)(this)).setAtmosConfig(inValue);
        return retVal.setAtmosConfigResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult SystemManagementService_v1_0.BeginsetAtmosConfig(setAtmosConfigRequest1 request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginsetAtmosConfig(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BeginsetAtmosConfig(setAtmosConfigRequest setAtmosConfigRequest, System.AsyncCallback callback, object asyncState) {
        setAtmosConfigRequest1 inValue = new setAtmosConfigRequest1();
        inValue.setAtmosConfigRequest = setAtmosConfigRequest;
        return ((SystemManagementService_v1_0)(this)).BeginsetAtmosConfig(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    setAtmosConfigResponse1 SystemManagementService_v1_0.EndsetAtmosConfig(System.IAsyncResult result) {
        return base.Channel.EndsetAtmosConfig(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public setAtmosConfigResponse EndsetAtmosConfig(System.IAsyncResult result) {
        setAtmosConfigResponse1 retVal = ((SystemManagementService_v1_0)(this)).EndsetAtmosConfig(result);
        return retVal.setAtmosConfigResponse;
    }
    
    private System.IAsyncResult OnBeginsetAtmosConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unpacks index 0 of the array built in setAtmosConfigAsync.
        setAtmosConfigRequest setAtmosConfigRequest = ((setAtmosConfigRequest)(inValues[0]));
        return this.BeginsetAtmosConfig(setAtmosConfigRequest, callback, asyncState);
    }
    
    private object[] OnEndsetAtmosConfig(System.IAsyncResult result) {
        // Any fault thrown here reaches handlers as Error on setAtmosConfigCompletedEventArgs.
        setAtmosConfigResponse retVal = this.EndsetAtmosConfig(result);
        return new object[] {
                retVal};
    }
    
    private void OnsetAtmosConfigCompleted(object state) {
        // Notifies subscribers only; with no handler, the outcome of the write is not reported
        // anywhere.
        if ((this.setAtmosConfigCompletedHandler != null)) {
            System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_0>.InvokeAsyncCompletedEventArgs)(state));
            this.setAtmosConfigCompletedHandler(this, new setAtmosConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void setAtmosConfigAsync(setAtmosConfigRequest setAtmosConfigRequest) {
        this.setAtmosConfigAsync(setAtmosConfigRequest, null);
    }
    
    public void setAtmosConfigAsync(setAtmosConfigRequest setAtmosConfigRequest, object userState) {
        // Delegates are cached on the first call. Each call still passes its own request and
        // userState to InvokeAsync.
        if ((this.onBeginsetAtmosConfigDelegate == null)) {
            this.onBeginsetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.BeginOperationDelegate(this.OnBeginsetAtmosConfig);
        }
        if ((this.onEndsetAtmosConfigDelegate == null)) {
            this.onEndsetAtmosConfigDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_0>.EndOperationDelegate(this.OnEndsetAtmosConfig);
        }
        if ((this.onsetAtmosConfigCompletedDelegate == null)) {
            this.onsetAtmosConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAtmosConfigCompleted);
        }
        base.InvokeAsync(this.onBeginsetAtmosConfigDelegate, new object[] {
                    setAtmosConfigRequest}, this.onEndsetAtmosConfigDelegate, this.onsetAtmosConfigCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getTestSignalOutputResponse1 SystemManagementService_v1_0.getTestSignalOutput(getTestSignalOutputRequest1 request) {
        // Sends the wrapped test signal output request through the channel and blocks for the
        // reply.
        return base.Channel.getTestSignalOutput(request);
    }
    
    /// <summary>
    /// Synchronous call. The request is wrapped in getTestSignalOutputRequest1, and the inner
    /// response is taken from getTestSignalOutputResponse1.
    /// </summary>
    public getTestSignalOutputResponse getTestSignalOutput(getTestSignalOutputRequest getTestSignalOutputRequest) {
        getTestSignalOutputRequest1 inValue = new getTestSignalOutputRequest1();
        inValue.getTestSignalOutputRequest = getTestSignalOutputRequest;
        getTestSignalOutputResponse1 retVal = ((SystemManagementService_v1_0)(this)).getTestSignalOutput(inValue);
        return retVal.getTestSignalOutputResponse;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult SystemManagementService_v1_0.BegingetTestSignalOutput(getTestSignalOutputRequest1 request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetTestSignalOutput(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetTestSignalOutput(getTestSignalOutputRequest getTestSignalOutputRequest, System.AsyncCallback callback, object asyncState) {
        getTestSignalOutputRequest1 inValue = new getTestSignalOutputRequest1();
        inValue.getTestSignalOutputRequest = getTestSignalOutputRequest;
        return ((SystemManagementService_v1_0)(this)).BegingetTestSignalOutput(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getTestSignalOutputResponse1 SystemManagementService_v1_0.EndgetTestSignalOutput(System.IAsyncResult result) {
        // Finishes a call started by BegingetTestSignalOutput and returns the wrapper type exactly
        // as the channel delivers it.
        return base.Channel.EndgetTestSignalOutput(result);
    }
}
}
