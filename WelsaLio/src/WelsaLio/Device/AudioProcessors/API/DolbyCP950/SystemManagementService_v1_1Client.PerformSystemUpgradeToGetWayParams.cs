/*
 * Gives the same Dolby CP950 system management client its calls for system upgrade, certificate,
 * system versions, serial number and way parameters. It follows the same three-way shape:
 * blocking, Begin/End, and event-style Async through ClientBase.InvokeAsync. Public members put
 * the plain request in a wrapper message, send it through the explicit interface member to
 * base.Channel, and take the inner value out of the wrapper reply. In this file most Begin
 * overloads build the wrapper through a constructor that takes the plain request, while the
 * blocking calls set its property. The OnBegin, OnEnd and On…Completed adapters link InvokeAsync
 * to each Begin/End pair and to the operation's completed handler.
 */
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    using System;
    
    
    public partial class SystemManagementService_v1_1Client : System.ServiceModel.ClientBase<SystemManagementService_v1_1>, SystemManagementService_v1_1 {
        /// <summary>
        /// Explicit Begin for performSystemUpgrade; only this member touches base.Channel for the
        /// asynchronous upgrade call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginperformSystemUpgrade(performSystemUpgradeRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginperformSystemUpgrade(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the upgrade; the result must be finished with EndperformSystemUpgrade.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginperformSystemUpgrade(performSystemUpgradeRequest performSystemUpgradeRequest, System.AsyncCallback callback, object asyncState) {
            // The wrapper is built by a constructor taking the bare request, so whatever that
            // constructor stores is what gets sent.
            return ((SystemManagementService_v1_1)(this)).BeginperformSystemUpgrade(new performSystemUpgradeRequest1(performSystemUpgradeRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End; a service fault or timeout during the upgrade call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        performSystemUpgradeResponse1 SystemManagementService_v1_1.EndperformSystemUpgrade(System.IAsyncResult result) {
            return base.Channel.EndperformSystemUpgrade(result);
        }
        
        /// <summary>
        /// Unwraps performSystemUpgradeResponse from the channel's reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public performSystemUpgradeResponse EndperformSystemUpgrade(System.IAsyncResult result) {
            performSystemUpgradeResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndperformSystemUpgrade(result);
            return retVal.performSystemUpgradeResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync: pulls the upgrade request from index 0 and starts the Begin
        /// half.
        /// </summary>
        private System.IAsyncResult OnBeginperformSystemUpgrade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            performSystemUpgradeRequest inValue = ((performSystemUpgradeRequest)(inValues[0]));
            return this.BeginperformSystemUpgrade(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the upgrade call and returns its response as the only item, which becomes
        /// e.Results.
        /// </summary>
        private object[] OnEndperformSystemUpgrade(System.IAsyncResult result) {
            performSystemUpgradeResponse retVal = this.EndperformSystemUpgrade(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when ClientBase posts the upgrade outcome back to the caller's context.
        /// </summary>
        private void OnperformSystemUpgradeCompleted(object state) {
            // With no handler attached, the outcome and any error go unseen.
            if ((this.performSystemUpgradeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.performSystemUpgradeCompletedHandler(this, new performSystemUpgradeCompletedEventArgs1(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the upgrade with a null user state.
        /// </summary>
        public void performSystemUpgradeAsync(performSystemUpgradeRequest performSystemUpgradeRequest) {
            this.performSystemUpgradeAsync(performSystemUpgradeRequest, null);
        }
        
        /// <summary>
        /// Event-style upgrade: adapter delegates are created on the first call and kept for later
        /// ones.
        /// </summary>
        public void performSystemUpgradeAsync(performSystemUpgradeRequest performSystemUpgradeRequest, object userState) {
            if ((this.onBeginperformSystemUpgradeDelegate == null)) {
                this.onBeginperformSystemUpgradeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginperformSystemUpgrade);
            }
            if ((this.onEndperformSystemUpgradeDelegate == null)) {
                this.onEndperformSystemUpgradeDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndperformSystemUpgrade);
            }
            if ((this.onperformSystemUpgradeCompletedDelegate == null)) {
                this.onperformSystemUpgradeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnperformSystemUpgradeCompleted);
            }
            // The request goes in as a one-element array that OnBeginperformSystemUpgrade reads
            // back at index 0.
            base.InvokeAsync(this.onBeginperformSystemUpgradeDelegate, new object[] {
                        performSystemUpgradeRequest}, this.onEndperformSystemUpgradeDelegate, this.onperformSystemUpgradeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getCertificate; it sends the wrapper message synchronously
        /// over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCertificateResponse1 SystemManagementService_v1_1.getCertificate(getCertificateRequest1 request) {
            return base.Channel.getCertificate(request);
        }
        
        /// <summary>
        /// Blocking certificate fetch: wraps the request through its property, calls through the
        /// interface, and returns the inner response.
        /// </summary>
        public getCertificateResponse getCertificate(getCertificateRequest getCertificateRequest) {
            getCertificateRequest1 inValue = new getCertificateRequest1();
            inValue.getCertificateRequest = getCertificateRequest;
            getCertificateResponse1 retVal = ((SystemManagementService_v1_1)(this)).getCertificate(inValue);
            return retVal.getCertificateResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for getCertificate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetCertificate(getCertificateRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCertificate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin; builds the wrapper with the constructor, unlike the blocking call, which
        /// sets the property.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCertificate(getCertificateRequest getCertificateRequest, System.AsyncCallback callback, object asyncState) {
            // The interface cast picks the explicit member; calling by name alone would resolve to
            // this public overload.
            return ((SystemManagementService_v1_1)(this)).BegingetCertificate(new getCertificateRequest1(getCertificateRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End returning the getCertificateResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCertificateResponse1 SystemManagementService_v1_1.EndgetCertificate(System.IAsyncResult result) {
            return base.Channel.EndgetCertificate(result);
        }
        
        /// <summary>
        /// Gives Begin/End callers the inner getCertificateResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCertificateResponse EndgetCertificate(System.IAsyncResult result) {
            getCertificateResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetCertificate(result);
            return retVal.getCertificateResponse;
        }
        
        /// <summary>
        /// Unpacks the certificate request that getCertificateAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetCertificate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCertificateRequest inValue = ((getCertificateRequest)(inValues[0]));
            return this.BegingetCertificate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the certificate response in the one-item result array for ClientBase.
        /// </summary>
        private object[] OnEndgetCertificate(System.IAsyncResult result) {
            getCertificateResponse retVal = this.EndgetCertificate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getCertificateCompletedHandler with getCertificateCompletedEventArgs built from
        /// the posted args.
        /// </summary>
        private void OngetCertificateCompleted(object state) {
            if ((this.getCertificateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getCertificateCompletedHandler(this, new getCertificateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the certificate fetch with no user state.
        /// </summary>
        public void getCertificateAsync(getCertificateRequest getCertificateRequest) {
            this.getCertificateAsync(getCertificateRequest, null);
        }
        
        /// <summary>
        /// Event-style certificate fetch; the three delegates are cached after first use.
        /// </summary>
        public void getCertificateAsync(getCertificateRequest getCertificateRequest, object userState) {
            if ((this.onBegingetCertificateDelegate == null)) {
                this.onBegingetCertificateDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetCertificate);
            }
            if ((this.onEndgetCertificateDelegate == null)) {
                this.onEndgetCertificateDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetCertificate);
            }
            if ((this.ongetCertificateCompletedDelegate == null)) {
                this.ongetCertificateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCertificateCompleted);
            }
            // userState comes back unchanged as e.UserState in the completed handler.
            base.InvokeAsync(this.onBegingetCertificateDelegate, new object[] {
                        getCertificateRequest}, this.onEndgetCertificateDelegate, this.ongetCertificateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getSystemVersions; the reply wrapper type is
        /// getSystemVersionsResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSystemVersionsResponse SystemManagementService_v1_1.getSystemVersions(getSystemVersionsRequest1 request) {
            return base.Channel.getSystemVersions(request);
        }
        
        /// <summary>
        /// Returns the system versions as a keyValuePair array taken from the reply.
        /// </summary>
        public keyValuePair[] getSystemVersions(getSystemVersionsRequest getSystemVersionsRequest) {
            getSystemVersionsRequest1 inValue = new getSystemVersionsRequest1();
            inValue.getSystemVersionsRequest = getSystemVersionsRequest;
            getSystemVersionsResponse retVal = ((SystemManagementService_v1_1)(this)).getSystemVersions(inValue);
            // The array comes from the wrapper's getSystemVersionsResponse1 member and is handed
            // back as is, null or empty included.
            return retVal.getSystemVersionsResponse1;
        }
        
        /// <summary>
        /// Channel-level Begin for getSystemVersions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetSystemVersions(getSystemVersionsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSystemVersions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps via the constructor and starts the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSystemVersions(getSystemVersionsRequest getSystemVersionsRequest, System.AsyncCallback callback, object asyncState) {
            return ((SystemManagementService_v1_1)(this)).BegingetSystemVersions(new getSystemVersionsRequest1(getSystemVersionsRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End; service faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSystemVersionsResponse SystemManagementService_v1_1.EndgetSystemVersions(System.IAsyncResult result) {
            return base.Channel.EndgetSystemVersions(result);
        }
        
        /// <summary>
        /// Takes the keyValuePair array out of the finished reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public keyValuePair[] EndgetSystemVersions(System.IAsyncResult result) {
            getSystemVersionsResponse retVal = ((SystemManagementService_v1_1)(this)).EndgetSystemVersions(result);
            return retVal.getSystemVersionsResponse1;
        }
        
        /// <summary>
        /// Reads the versions request from the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetSystemVersions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getSystemVersionsRequest inValue = ((getSystemVersionsRequest)(inValues[0]));
            return this.BegingetSystemVersions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The array result becomes element 0 of e.Results, so subscribers get an array nested in
        /// that slot.
        /// </summary>
        private object[] OnEndgetSystemVersions(System.IAsyncResult result) {
            keyValuePair[] retVal = this.EndgetSystemVersions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Relays the outcome to getSystemVersionsCompletedHandler if one is set.
        /// </summary>
        private void OngetSystemVersionsCompleted(object state) {
            if ((this.getSystemVersionsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getSystemVersionsCompletedHandler(this, new getSystemVersionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the versions query without a user state.
        /// </summary>
        public void getSystemVersionsAsync(getSystemVersionsRequest getSystemVersionsRequest) {
            this.getSystemVersionsAsync(getSystemVersionsRequest, null);
        }
        
        /// <summary>
        /// Event-style versions query; builds the adapters once per client and queues the call.
        /// </summary>
        public void getSystemVersionsAsync(getSystemVersionsRequest getSystemVersionsRequest, object userState) {
            if ((this.onBegingetSystemVersionsDelegate == null)) {
                this.onBegingetSystemVersionsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetSystemVersions);
            }
            if ((this.onEndgetSystemVersionsDelegate == null)) {
                this.onEndgetSystemVersionsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetSystemVersions);
            }
            if ((this.ongetSystemVersionsCompletedDelegate == null)) {
                this.ongetSystemVersionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSystemVersionsCompleted);
            }
            // Returns at once; the versions arrive later through OngetSystemVersionsCompleted.
            base.InvokeAsync(this.onBegingetSystemVersionsDelegate, new object[] {
                        getSystemVersionsRequest}, this.onEndgetSystemVersionsDelegate, this.ongetSystemVersionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getSerialNumber; it sends the wrapper message over the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSerialNumberResponse1 SystemManagementService_v1_1.getSerialNumber(getSerialNumberRequest1 request) {
            return base.Channel.getSerialNumber(request);
        }
        
        /// <summary>
        /// Blocking serial number query that returns the unwrapped getSerialNumberResponse.
        /// </summary>
        public getSerialNumberResponse getSerialNumber(getSerialNumberRequest getSerialNumberRequest) {
            getSerialNumberRequest1 inValue = new getSerialNumberRequest1();
            inValue.getSerialNumberRequest = getSerialNumberRequest;
            getSerialNumberResponse1 retVal = ((SystemManagementService_v1_1)(this)).getSerialNumber(inValue);
            return retVal.getSerialNumberResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for getSerialNumber.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetSerialNumber(getSerialNumberRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSerialNumber(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the wrapper with the constructor and starts the call through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSerialNumber(getSerialNumberRequest getSerialNumberRequest, System.AsyncCallback callback, object asyncState) {
            return ((SystemManagementService_v1_1)(this)).BegingetSerialNumber(new getSerialNumberRequest1(getSerialNumberRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End returning the getSerialNumberResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSerialNumberResponse1 SystemManagementService_v1_1.EndgetSerialNumber(System.IAsyncResult result) {
            return base.Channel.EndgetSerialNumber(result);
        }
        
        /// <summary>
        /// Unwraps the serial number response for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSerialNumberResponse EndgetSerialNumber(System.IAsyncResult result) {
            getSerialNumberResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetSerialNumber(result);
            return retVal.getSerialNumberResponse;
        }
        
        /// <summary>
        /// Takes the request that getSerialNumberAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetSerialNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getSerialNumberRequest inValue = ((getSerialNumberRequest)(inValues[0]));
            return this.BegingetSerialNumber(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call; any exception here is caught by ClientBase and reported as e.Error.
        /// </summary>
        private object[] OnEndgetSerialNumber(System.IAsyncResult result) {
            getSerialNumberResponse retVal = this.EndgetSerialNumber(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getSerialNumberCompletedHandler with the posted result, or does nothing when it
        /// is unset.
        /// </summary>
        private void OngetSerialNumberCompleted(object state) {
            if ((this.getSerialNumberCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.getSerialNumberCompletedHandler(this, new getSerialNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the serial number query with a null user state.
        /// </summary>
        public void getSerialNumberAsync(getSerialNumberRequest getSerialNumberRequest) {
            this.getSerialNumberAsync(getSerialNumberRequest, null);
        }
        
        /// <summary>
        /// Event-style serial number query; the delegates are created lazily and reused.
        /// </summary>
        public void getSerialNumberAsync(getSerialNumberRequest getSerialNumberRequest, object userState) {
            if ((this.onBegingetSerialNumberDelegate == null)) {
                this.onBegingetSerialNumberDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBegingetSerialNumber);
            }
            if ((this.onEndgetSerialNumberDelegate == null)) {
                this.onEndgetSerialNumberDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndgetSerialNumber);
            }
            if ((this.ongetSerialNumberCompletedDelegate == null)) {
                this.ongetSerialNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSerialNumberCompleted);
            }
            // Passes the adapters and request to InvokeAsync, which drives Begin, End and the
            // completion post.
            base.InvokeAsync(this.onBegingetSerialNumberDelegate, new object[] {
                        getSerialNumberRequest}, this.onEndgetSerialNumberDelegate, this.ongetSerialNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for setWayParams; only it reaches base.Channel for the
        /// synchronous call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayParamsResponse1 SystemManagementService_v1_1.setWayParams(setWayParamsRequest1 request) {
            return base.Channel.setWayParams(request);
        }
        
        /// <summary>
        /// Blocking write of way parameters: wraps the request, sends it, and returns the inner
        /// response.
        /// </summary>
        public setWayParamsResponse setWayParams(setWayParamsRequest setWayParamsRequest) {
            setWayParamsRequest1 inValue = new setWayParamsRequest1();
            inValue.setWayParamsRequest = setWayParamsRequest;
            setWayParamsResponse1 retVal = ((SystemManagementService_v1_1)(this)).setWayParams(inValue);
            return retVal.setWayParamsResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for setWayParams.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BeginsetWayParams(setWayParamsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetWayParams(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request through the constructor before starting the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWayParams(setWayParamsRequest setWayParamsRequest, System.AsyncCallback callback, object asyncState) {
            return ((SystemManagementService_v1_1)(this)).BeginsetWayParams(new setWayParamsRequest1(setWayParamsRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End; a rejected write shows up as an exception here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setWayParamsResponse1 SystemManagementService_v1_1.EndsetWayParams(System.IAsyncResult result) {
            return base.Channel.EndsetWayParams(result);
        }
        
        /// <summary>
        /// Unwraps setWayParamsResponse for callers of the Begin/End pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setWayParamsResponse EndsetWayParams(System.IAsyncResult result) {
            setWayParamsResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndsetWayParams(result);
            return retVal.setWayParamsResponse;
        }
        
        /// <summary>
        /// Unpacks the setWayParams request from index 0 of the InvokeAsync arguments.
        /// </summary>
        private System.IAsyncResult OnBeginsetWayParams(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setWayParamsRequest inValue = ((setWayParamsRequest)(inValues[0]));
            return this.BeginsetWayParams(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as the single result item for the completed callback.
        /// </summary>
        private object[] OnEndsetWayParams(System.IAsyncResult result) {
            setWayParamsResponse retVal = this.EndsetWayParams(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the posted outcome to setWayParamsCompletedHandler when one is attached.
        /// </summary>
        private void OnsetWayParamsCompleted(object state) {
            if ((this.setWayParamsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<SystemManagementService_v1_1>.InvokeAsyncCompletedEventArgs)(state));
                this.setWayParamsCompletedHandler(this, new setWayParamsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the way-parameter write without a user state.
        /// </summary>
        public void setWayParamsAsync(setWayParamsRequest setWayParamsRequest) {
            this.setWayParamsAsync(setWayParamsRequest, null);
        }
        
        /// <summary>
        /// Event-style way-parameter write; adapter delegates are built on first use and kept.
        /// </summary>
        public void setWayParamsAsync(setWayParamsRequest setWayParamsRequest, object userState) {
            if ((this.onBeginsetWayParamsDelegate == null)) {
                this.onBeginsetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.BeginOperationDelegate(this.OnBeginsetWayParams);
            }
            if ((this.onEndsetWayParamsDelegate == null)) {
                this.onEndsetWayParamsDelegate = new System.ServiceModel.ClientBase<SystemManagementService_v1_1>.EndOperationDelegate(this.OnEndsetWayParams);
            }
            if ((this.onsetWayParamsCompletedDelegate == null)) {
                this.onsetWayParamsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetWayParamsCompleted);
            }
            // Returns at once; the write's outcome is only visible through the completed handler.
            base.InvokeAsync(this.onBeginsetWayParamsDelegate, new object[] {
                        setWayParamsRequest}, this.onEndsetWayParamsDelegate, this.onsetWayParamsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getWayParams; it sends the wrapper message synchronously.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayParamsResponse1 SystemManagementService_v1_1.getWayParams(getWayParamsRequest1 request) {
            return base.Channel.getWayParams(request);
        }
        
        /// <summary>
        /// Blocking read of way parameters that returns the inner getWayParamsResponse.
        /// </summary>
        public getWayParamsResponse getWayParams(getWayParamsRequest getWayParamsRequest) {
            getWayParamsRequest1 inValue = new getWayParamsRequest1();
            inValue.getWayParamsRequest = getWayParamsRequest;
            getWayParamsResponse1 retVal = ((SystemManagementService_v1_1)(this)).getWayParams(inValue);
            return retVal.getWayParamsResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for getWayParams.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SystemManagementService_v1_1.BegingetWayParams(getWayParamsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWayParams(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare request with the constructor and starts through the interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWayParams(getWayParamsRequest getWayParamsRequest, System.AsyncCallback callback, object asyncState) {
            return ((SystemManagementService_v1_1)(this)).BegingetWayParams(new getWayParamsRequest1(getWayParamsRequest), callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End returning the getWayParamsResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getWayParamsResponse1 SystemManagementService_v1_1.EndgetWayParams(System.IAsyncResult result) {
            return base.Channel.EndgetWayParams(result);
        }
        
        /// <summary>
        /// Takes the inner response out of the finished reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getWayParamsResponse EndgetWayParams(System.IAsyncResult result) {
            getWayParamsResponse1 retVal = ((SystemManagementService_v1_1)(this)).EndgetWayParams(result);
            return retVal.getWayParamsResponse;
        }
        
        /// <summary>
        /// Reads the getWayParams request from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetWayParams(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getWayParamsRequest inValue = ((getWayParamsRequest)(inValues[0]));
            return this.BegingetWayParams(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and packs the response as the only element of the result array.
        /// </summary>
        private object[] OnEndgetWayParams(System.IAsyncResult result) {
            getWayParamsResponse retVal = this.EndgetWayParams(result);
            return new object[] {
                    retVal};
        }
    }
}
