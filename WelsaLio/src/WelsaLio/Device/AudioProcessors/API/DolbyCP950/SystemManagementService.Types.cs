// Message, body, data and completed-event-args types of the system management service that neither
// generated client kept, written from the interfaces' attributes and the clients' call sites.
// Body types carry only the members the processor driver uses.
namespace WelsaLio.Device.AudioProcessors.API.DolbyCP950 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class deleteWayFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds everything the operation returned, with the response object at index 0; the array
        /// is stored by reference as passed in, so Result reads that same array later.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Passes the error, the cancel flag and the caller's state token to
        /// AsyncCompletedEventArgs, which exposes them as Error, Cancelled and UserState; results
        /// is stored as given, null included, and nothing is read from it until Result is asked
        /// for.
        /// </summary>
        public deleteWayFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result unwraps the stored array in two steps: first the base-class failure check, then a
        /// cast of element 0 to the response type.
        /// </summary>
        public deleteWayFilterResponse Result {
            get {
                // Throws before any cast when the call did not succeed: if Error is set it throws
                // TargetInvocationException with Error as the inner exception, otherwise if
                // Cancelled is true it throws InvalidOperationException; a handler that reads
                // Result should test Error first or be ready to catch.
                this.RaiseExceptionIfNecessary();
                // The cast goes by position only: with results = { resp } it yields resp, a null
                // array throws NullReferenceException, an empty one IndexOutOfRangeException, an
                // element of another type InvalidCastException, and a null element comes back as
                // null.
                return ((deleteWayFilterResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class deleteWayFilterRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteWayFilterRequest1 {
        /// <summary>
        /// IsWrapped=false on the contract puts this field's element straight into the SOAP body
        /// with no wrapper around it; Order=0 places it first, and its namespace is the same v1_1
        /// one given on the XmlType of deleteWayFilterRequest, so the element and its type agree.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public deleteWayFilterRequest deleteWayFilterRequest;

        /// <summary>
        /// The parameterless constructor leaves the body field null until it is assigned; the
        /// serializer relies on being able to create the contract this way.
        /// </summary>
        public deleteWayFilterRequest1() {
        }

        /// <summary>
        /// Stores the given body reference without checking it; passing null gives the same state
        /// as the parameterless constructor.
        /// </summary>
        public deleteWayFilterRequest1(deleteWayFilterRequest deleteWayFilterRequest) {
            this.deleteWayFilterRequest = deleteWayFilterRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class deleteWayFilterResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteWayFilterResponse1 {
        /// <summary>
        /// Mirrors the request side: unwrapped, first in the body, v1_1 namespace; since
        /// deleteWayFilterResponse declares no members, the XmlSerializer skips any child elements
        /// the reply holds, so a returned instance only shows that the call came back without a
        /// fault.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public deleteWayFilterResponse deleteWayFilterResponse;

        /// <summary>
        /// Used on the reply path, where the contract is created empty and the field is then filled
        /// from the incoming body.
        /// </summary>
        public deleteWayFilterResponse1() {
        }

        /// <summary>
        /// Wraps an existing body object as is; null is accepted.
        /// </summary>
        public deleteWayFilterResponse1(deleteWayFilterResponse deleteWayFilterResponse) {
            this.deleteWayFilterResponse = deleteWayFilterResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableAutoEqModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same storage rule as the other completed-event types: index 0 of this array is the
        /// enableAutoEqMode response, read only when Result is asked for.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Nothing is validated here; a mismatch between the results array and the response type
        /// shows up only later, when Result casts.
        /// </summary>
        public enableAutoEqModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Each read repeats the check and the cast, so a handler may read Result more than once
        /// and gets the same object every time.
        /// </summary>
        public enableAutoEqModeResponse Result {
            get {
                // For a call that was cancelled without an error, this throws
                // InvalidOperationException and the cast below never runs.
                this.RaiseExceptionIfNecessary();
                // With results = { null } this returns null instead of throwing, so a handler that
                // dereferences the response needs its own null test.
                return ((enableAutoEqModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableAutoEqModeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Carries the same data as enableAutoEqModeCompletedEventArgs; both derive only from
        /// AsyncCompletedEventArgs, so neither can be assigned to the other even though their
        /// content matches.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Exception, cancel flag and userState go to the base unchanged; userState is whatever
        /// token was given when the call started and comes back untouched in UserState.
        /// </summary>
        public enableAutoEqModeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the same response type as the variant without the suffix, so code that reads one
        /// can read the other's result without conversion.
        /// </summary>
        public enableAutoEqModeResponse Result {
            get {
                // When Error and Cancelled are both set, Error wins: the exception thrown is
                // TargetInvocationException carrying Error as its InnerException.
                this.RaiseExceptionIfNecessary();
                // Casting object to the response class is a reference conversion, so the handler
                // receives the very instance that was placed in the array.
                return ((enableAutoEqModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableAutoEqModeRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableAutoEqModeRequest1 {
        /// <summary>
        /// The v1_0 operations keep the body member and the XmlType of their body class in the v1_0
        /// namespace; moving one to v1_1 without the other would put the element and its type in
        /// different namespaces.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableAutoEqModeRequest enableAutoEqModeRequest;

        public enableAutoEqModeRequest1() {
        }

        /// <summary>
        /// Typical use is new enableAutoEqModeRequest1(new enableAutoEqModeRequest()): the body
        /// class has no members, so only its empty element goes on the wire.
        /// </summary>
        public enableAutoEqModeRequest1(enableAutoEqModeRequest enableAutoEqModeRequest) {
            this.enableAutoEqModeRequest = enableAutoEqModeRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableAutoEqModeResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableAutoEqModeResponse1 {
        /// <summary>
        /// A bare element in the reply body, like the request; with an empty body class, nothing in
        /// the reply's content lands in any field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableAutoEqModeResponse enableAutoEqModeResponse;

        public enableAutoEqModeResponse1() {
        }

        public enableAutoEqModeResponse1(enableAutoEqModeResponse enableAutoEqModeResponse) {
            this.enableAutoEqModeResponse = enableAutoEqModeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableBassManagementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Set once in the constructor and never replaced, so Result always reads the array passed
        /// at construction.
        /// </summary>
        private object[] results;

        public enableBassManagementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// There is no success flag to test before reading this except Error and Cancelled; reading
        /// those directly avoids the exception Result throws on failure.
        /// </summary>
        public enableBassManagementResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Only index 0 is read; any further elements in results are ignored.
                return ((enableBassManagementResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableBassManagementCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same array handling as enableBassManagementCompletedEventArgs, holding the same kind of
        /// response.
        /// </summary>
        private object[] results;

        public enableBassManagementCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same unwrap path: base check, then cast of element 0 to enableBassManagementResponse.
        /// </summary>
        public enableBassManagementResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((enableBassManagementResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableBassManagementRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableBassManagementRequest1 {
        /// <summary>
        /// Order=0 is the only position used, since every contract here carries exactly one body
        /// member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableBassManagementRequest enableBassManagementRequest;

        public enableBassManagementRequest1() {
        }

        /// <summary>
        /// The body object is stored, not cloned; changes made to it after construction are what
        /// the serializer writes when the message goes out.
        /// </summary>
        public enableBassManagementRequest1(enableBassManagementRequest enableBassManagementRequest) {
            this.enableBassManagementRequest = enableBassManagementRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableBassManagementResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableBassManagementResponse1 {
        /// <summary>
        /// No Name is given, so the field name doubles as the element name on the wire; renaming
        /// this field would rename the element the receiver sees.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableBassManagementResponse enableBassManagementResponse;

        public enableBassManagementResponse1() {
        }

        public enableBassManagementResponse1(enableBassManagementResponse enableBassManagementResponse) {
            this.enableBassManagementResponse = enableBassManagementResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableGlobalEqCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw result set for enableGlobalEq, unwrapped by Result.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Construction never throws for a faulted call; the fault travels in the exception
        /// argument and surfaces only through Error or Result.
        /// </summary>
        public enableGlobalEqCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Code that must not throw on failure should read Error and Cancelled instead of this
        /// property.
        /// </summary>
        public enableGlobalEqResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An empty results array reaching this line raises IndexOutOfRangeException, an
                // error raised here on the client, not by the service.
                return ((enableGlobalEqResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class enableGlobalEqCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public enableGlobalEqCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Gives the same enableGlobalEqResponse type as the first variant, after the same failure
        /// check.
        /// </summary>
        public enableGlobalEqResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((enableGlobalEqResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableGlobalEqRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableGlobalEqRequest1 {
        /// <summary>
        /// Renaming this field also renames the body element, because the attribute sets no Name
        /// and the member name is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableGlobalEqRequest enableGlobalEqRequest;

        public enableGlobalEqRequest1() {
        }

        /// <summary>
        /// Keeps the passed reference; a null argument leaves the contract without a body object.
        /// </summary>
        public enableGlobalEqRequest1(enableGlobalEqRequest enableGlobalEqRequest) {
            this.enableGlobalEqRequest = enableGlobalEqRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class enableGlobalEqResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class enableGlobalEqResponse1 {
        /// <summary>
        /// Reply counterpart; with no members on enableGlobalEqResponse there is nothing to read
        /// beyond the fact that a reply arrived.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public enableGlobalEqResponse enableGlobalEqResponse;

        public enableGlobalEqResponse1() {
        }

        public enableGlobalEqResponse1(enableGlobalEqResponse enableGlobalEqResponse) {
            this.enableGlobalEqResponse = enableGlobalEqResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class forcePcmControlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result array for forcePcmControl; this operation has only one completed-event type here.
        /// </summary>
        private object[] results;

        public forcePcmControlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Typed accessor over results[0], guarded by the base class failure check.
        /// </summary>
        public forcePcmControlResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((forcePcmControlResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class forcePcmControlRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class forcePcmControlRequest1 {
        /// <summary>
        /// forcePcmControl belongs to the v1_1 set, so this member and the XmlType of
        /// forcePcmControlRequest both use the v1_1 namespace, unlike the enable operations above,
        /// which use v1_0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public forcePcmControlRequest forcePcmControlRequest;

        public forcePcmControlRequest1() {
        }

        public forcePcmControlRequest1(forcePcmControlRequest forcePcmControlRequest) {
            this.forcePcmControlRequest = forcePcmControlRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class forcePcmControlResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class forcePcmControlResponse1 {
        /// <summary>
        /// v1_1 reply element over an empty body class; the serializer discards any reply content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public forcePcmControlResponse forcePcmControlResponse;

        public forcePcmControlResponse1() {
        }

        public forcePcmControlResponse1(forcePcmControlResponse forcePcmControlResponse) {
            this.forcePcmControlResponse = forcePcmControlResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAtmosConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stores the outcome of the get-config call of this pair for Result to unwrap.
        /// </summary>
        private object[] results;

        public getAtmosConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The cast target is the body class, not the getAtmosConfigResponse1 contract, so
        /// results[0] must hold the body object; a contract instance placed there fails with
        /// InvalidCastException.
        /// </summary>
        public getAtmosConfigResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAtmosConfigResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAtmosConfigCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Second completed-event type for the same operation, holding an identical result set.
        /// </summary>
        private object[] results;

        public getAtmosConfigCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same cast target as the variant above, so both hand back the same body class.
        /// </summary>
        public getAtmosConfigResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAtmosConfigResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAtmosConfigInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result set for the config-info query, which is a separate operation from the config
        /// query above.
        /// </summary>
        private object[] results;

        public getAtmosConfigInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the info response type, which differs from the config response, so the two
        /// operations' event args cannot stand in for each other.
        /// </summary>
        public getAtmosConfigInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAtmosConfigInfoResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAtmosConfigInfoCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        public getAtmosConfigInfoCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast path as the info variant without the suffix.
        /// </summary>
        public getAtmosConfigInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAtmosConfigInfoResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAtmosConfigInfoRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAtmosConfigInfoRequest1 {
        /// <summary>
        /// Request body member for the info query, in the v1_0 namespace like its body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAtmosConfigInfoRequest getAtmosConfigInfoRequest;

        public getAtmosConfigInfoRequest1() {
        }

        /// <summary>
        /// Stores the body reference; the body class has no members, so any instance serializes to
        /// the same empty element.
        /// </summary>
        public getAtmosConfigInfoRequest1(getAtmosConfigInfoRequest getAtmosConfigInfoRequest) {
            this.getAtmosConfigInfoRequest = getAtmosConfigInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAtmosConfigInfoResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAtmosConfigInfoResponse1 {
        /// <summary>
        /// Reply body member; the info response class declares no members here, so no reply values
        /// are bound.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAtmosConfigInfoResponse getAtmosConfigInfoResponse;

        public getAtmosConfigInfoResponse1() {
        }

        public getAtmosConfigInfoResponse1(getAtmosConfigInfoResponse getAtmosConfigInfoResponse) {
            this.getAtmosConfigInfoResponse = getAtmosConfigInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAtmosConfigRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAtmosConfigRequest1 {
        /// <summary>
        /// Request body member for the config query; element name follows the field name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAtmosConfigRequest getAtmosConfigRequest;

        public getAtmosConfigRequest1() {
        }

        public getAtmosConfigRequest1(getAtmosConfigRequest getAtmosConfigRequest) {
            this.getAtmosConfigRequest = getAtmosConfigRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAtmosConfigResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAtmosConfigResponse1 {
        /// <summary>
        /// Reply body member for the config query, v1_0 namespace, empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAtmosConfigResponse getAtmosConfigResponse;

        public getAtmosConfigResponse1() {
        }

        public getAtmosConfigResponse1(getAtmosConfigResponse getAtmosConfigResponse) {
            this.getAtmosConfigResponse = getAtmosConfigResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAudioStreamInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getAudioStreamInfo, read lazily by Result.
        /// </summary>
        private object[] results;

        public getAudioStreamInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on failure or cancellation before casting; on success yields
        /// getAudioStreamInfoResponse.
        /// </summary>
        public getAudioStreamInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAudioStreamInfoResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getAudioStreamInfoCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel completed-event type for getAudioStreamInfo; same content, separate class.
        /// </summary>
        private object[] results;

        public getAudioStreamInfoCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Identical unwrap to the variant above.
        /// </summary>
        public getAudioStreamInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getAudioStreamInfoResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAudioStreamInfoRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAudioStreamInfoRequest1 {
        /// <summary>
        /// v1_0 request element; with IsWrapped=false the SOAP body holds only this element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAudioStreamInfoRequest getAudioStreamInfoRequest;

        public getAudioStreamInfoRequest1() {
        }

        public getAudioStreamInfoRequest1(getAudioStreamInfoRequest getAudioStreamInfoRequest) {
            this.getAudioStreamInfoRequest = getAudioStreamInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getAudioStreamInfoResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getAudioStreamInfoResponse1 {
        /// <summary>
        /// v1_0 reply element bound to an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public getAudioStreamInfoResponse getAudioStreamInfoResponse;

        public getAudioStreamInfoResponse1() {
        }

        public getAudioStreamInfoResponse1(getAudioStreamInfoResponse getAudioStreamInfoResponse) {
            this.getAudioStreamInfoResponse = getAudioStreamInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getBitstreamInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Stores the getBitstreamInfo outcome by reference.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Hands the outcome to AsyncCompletedEventArgs; Error is non-null when the call faulted,
        /// and Cancelled is true when it was cancelled.
        /// </summary>
        public getBitstreamInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getBitstreamInfoRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBitstreamInfoRequest1 {
        /// <summary>
        /// v1_1 request element; this is the contract that the getBitstreamInfo forwarding members
        /// of SystemManagementService_v1_1Client take as their argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getBitstreamInfoRequest getBitstreamInfoRequest;

        public getBitstreamInfoRequest1() {
        }

        /// <summary>
        /// Wraps the body reference given; null is stored as is.
        /// </summary>
        public getBitstreamInfoRequest1(getBitstreamInfoRequest getBitstreamInfoRequest) {
            this.getBitstreamInfoRequest = getBitstreamInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getBitstreamInfoResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getBitstreamInfoResponse1 {
        /// <summary>
        /// v1_1 reply element; the same contract type is what the client's getBitstreamInfo and
        /// EndgetBitstreamInfo members return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getBitstreamInfoResponse getBitstreamInfoResponse;

        public getBitstreamInfoResponse1() {
        }

        public getBitstreamInfoResponse1(getBitstreamInfoResponse getBitstreamInfoResponse) {
            this.getBitstreamInfoResponse = getBitstreamInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getCertificateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getCertificate.
        /// </summary>
        private object[] results;

        public getCertificateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns getCertificateResponse after the base check; a failed or cancelled call throws
        /// here instead.
        /// </summary>
        public getCertificateResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getCertificateResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getCertificateRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getDeviceAlarmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getDeviceAlarms; here index 0 holds an array, not a single response
        /// object.
        /// </summary>
        private object[] results;

        public getDeviceAlarmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// The result is alarm[] itself, with no response body class around it.
        /// </summary>
        public alarm[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array, not an empty one, so a handler should treat
                // null and length 0 alike before looping, for example with Result ?? new alarm[0].
                return ((alarm[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getDeviceInfoCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for a device-info query whose result is a list of key/value entries.
        /// </summary>
        private object[] results;

        public getDeviceInfoCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns keyValuePair[] directly; keyValuePair declares no members here, so each entry
        /// carries no readable content in this code.
        /// </summary>
        public keyValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element at index 0 yields a null array rather than throwing.
                return ((keyValuePair[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getGainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getGain.
        /// </summary>
        private object[] results;

        public getGainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getGainResponse after the failure check.
        /// </summary>
        public getGainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getGainResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getGainCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for getGain with the same content.
        /// </summary>
        private object[] results;

        public getGainCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check and cast as the variant above.
        /// </summary>
        public getGainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getGainResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getHotButtonAssignmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getHotButtonAssignments; index 0 holds the assignment array.
        /// </summary>
        private object[] results;

        public getHotButtonAssignmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the hotButtonAssignment[] that the reply contract carries as its body.
        /// </summary>
        public hotButtonAssignment[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null when the stored element is null; each array entry pairs a buttonId with a
                // macroId, both as integer text.
                return ((hotButtonAssignment[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getHotButtonAssignmentsRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getHotButtonAssignmentsRequest1 {
        /// <summary>
        /// v1_1 request element, whose body class declares no members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest;

        public getHotButtonAssignmentsRequest1() {
        }

        public getHotButtonAssignmentsRequest1(getHotButtonAssignmentsRequest getHotButtonAssignmentsRequest) {
            this.getHotButtonAssignmentsRequest = getHotButtonAssignmentsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getHotButtonAssignmentsResponse {
        /// <summary>
        /// Items are written and read without a namespace qualifier, and IsNullable=false means no
        /// nil marker is written for an entry, so null entries are not sent.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHotButtonAssignmentsResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public hotButtonAssignment[] getHotButtonAssignmentsResponse1;

        /// <summary>
        /// Leaves the array null; a reply with no item elements may therefore show up as null
        /// rather than as an empty array.
        /// </summary>
        public getHotButtonAssignmentsResponse() {
        }

        /// <summary>
        /// The field is named getHotButtonAssignmentsResponse1 because C# forbids a member with the
        /// same name as its enclosing class; the Name on the attribute above restores
        /// getHotButtonAssignmentsResponse as the element name.
        /// </summary>
        public getHotButtonAssignmentsResponse(hotButtonAssignment[] getHotButtonAssignmentsResponse1) {
            // Stores the array reference; two item elements in a reply give an array of length 2,
            // in document order.
            this.getHotButtonAssignmentsResponse1 = getHotButtonAssignmentsResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getInstalledEnablementsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getInstalledEnablements.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Passes outcome and user state to the base class.
        /// </summary>
        public getInstalledEnablementsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getInstalledEnablementsRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInstalledEnablementsRequest1 {
        /// <summary>
        /// v1_1 request element for getInstalledEnablements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getInstalledEnablementsRequest getInstalledEnablementsRequest;

        public getInstalledEnablementsRequest1() {
        }

        /// <summary>
        /// Stores the body reference as given.
        /// </summary>
        public getInstalledEnablementsRequest1(getInstalledEnablementsRequest getInstalledEnablementsRequest) {
            this.getInstalledEnablementsRequest = getInstalledEnablementsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInstalledEnablementsResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getMeterIndicatorValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getMeterIndicatorValue.
        /// </summary>
        private object[] results;

        public getMeterIndicatorValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getMeterIndicatorValueResponse after the check; that class has no members here,
        /// so a value taken from it carries no data.
        /// </summary>
        public getMeterIndicatorValueResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getMeterIndicatorValueResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getMeterIndicatorValueRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMeterIndicatorValueRequest1 {
        /// <summary>
        /// v1_1 request element; the body class has no members, so the request carries no selection
        /// of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getMeterIndicatorValueRequest getMeterIndicatorValueRequest;

        public getMeterIndicatorValueRequest1() {
        }

        public getMeterIndicatorValueRequest1(getMeterIndicatorValueRequest getMeterIndicatorValueRequest) {
            this.getMeterIndicatorValueRequest = getMeterIndicatorValueRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getMeterIndicatorValueResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getMeterIndicatorValueResponse1 {
        /// <summary>
        /// v1_1 reply element bound to an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getMeterIndicatorValueResponse getMeterIndicatorValueResponse;

        public getMeterIndicatorValueResponse1() {
        }

        public getMeterIndicatorValueResponse1(getMeterIndicatorValueResponse getMeterIndicatorValueResponse) {
            this.getMeterIndicatorValueResponse = getMeterIndicatorValueResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getMuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getMute.
        /// </summary>
        private object[] results;

        public getMuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns getMuteResponse; getMuteResponse declares no members in this code.
        /// </summary>
        public getMuteResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getMuteResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getMuteCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel completed-event type for getMute.
        /// </summary>
        private object[] results;

        public getMuteCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same failure check and cast as the first getMute variant.
        /// </summary>
        public getMuteResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getMuteResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getMuteRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getSerialNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getSerialNumber.
        /// </summary>
        private object[] results;

        public getSerialNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getSerialNumberResponse after the failure check.
        /// </summary>
        public getSerialNumberResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getSerialNumberResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getSerialNumberRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSerialNumberRequest1 {
        /// <summary>
        /// v1_1 request element for getSerialNumber.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getSerialNumberRequest getSerialNumberRequest;

        public getSerialNumberRequest1() {
        }

        public getSerialNumberRequest1(getSerialNumberRequest getSerialNumberRequest) {
            this.getSerialNumberRequest = getSerialNumberRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getSerialNumberResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSerialNumberResponse1 {
        /// <summary>
        /// v1_1 reply element; getSerialNumberResponse has no members, so no serial text is bound
        /// from the reply in this code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getSerialNumberResponse getSerialNumberResponse;

        public getSerialNumberResponse1() {
        }

        public getSerialNumberResponse1(getSerialNumberResponse getSerialNumberResponse) {
            this.getSerialNumberResponse = getSerialNumberResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getSiteInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getSiteInfo.
        /// </summary>
        private object[] results;

        public getSiteInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns getSiteInfoResponse after the base check.
        /// </summary>
        public getSiteInfoResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getSiteInfoResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getSiteInfoRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSiteInfoRequest1 {
        /// <summary>
        /// v1_1 request element for getSiteInfo.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getSiteInfoRequest getSiteInfoRequest;

        public getSiteInfoRequest1() {
        }

        public getSiteInfoRequest1(getSiteInfoRequest getSiteInfoRequest) {
            this.getSiteInfoRequest = getSiteInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getSiteInfoResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSiteInfoResponse1 {
        /// <summary>
        /// v1_1 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getSiteInfoResponse getSiteInfoResponse;

        public getSiteInfoResponse1() {
        }

        public getSiteInfoResponse1(getSiteInfoResponse getSiteInfoResponse) {
            this.getSiteInfoResponse = getSiteInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getSystemVersionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getSystemVersions; index 0 holds a keyValuePair array.
        /// </summary>
        private object[] results;

        public getSystemVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the array itself, with the same element type as the device-info query.
        /// </summary>
        public keyValuePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives a null array, so a loop over the result needs a null test
                // first.
                return ((keyValuePair[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getSystemVersionsRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTestSignalModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getTestSignalMode.
        /// </summary>
        private object[] results;

        public getTestSignalModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getTestSignalModeResponse after the check.
        /// </summary>
        public getTestSignalModeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTestSignalModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTestSignalModeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for getTestSignalMode with the same content.
        /// </summary>
        private object[] results;

        public getTestSignalModeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same unwrap as the variant above.
        /// </summary>
        public getTestSignalModeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTestSignalModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTestSignalModeRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTestSignalOutputCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getTestSignalOutput.
        /// </summary>
        private object[] results;

        public getTestSignalOutputCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getTestSignalOutputResponse after the check.
        /// </summary>
        public getTestSignalOutputResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTestSignalOutputResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTestSignalOutputCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for getTestSignalOutput.
        /// </summary>
        private object[] results;

        public getTestSignalOutputCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same unwrap as the variant above.
        /// </summary>
        public getTestSignalOutputResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTestSignalOutputResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTestSignalOutputRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTimeZoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getTimeZone.
        /// </summary>
        private object[] results;

        public getTimeZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getTimeZoneResponse after the check.
        /// </summary>
        public getTimeZoneResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTimeZoneResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getTimeZoneCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for getTimeZone.
        /// </summary>
        private object[] results;

        public getTimeZoneCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast path as the first getTimeZone variant.
        /// </summary>
        public getTimeZoneResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getTimeZoneResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class getTimeZoneRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getWayCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getWayCount.
        /// </summary>
        private object[] results;

        public getWayCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getWayCountResponse; that class declares no members here, so no count is read
        /// from it in this code.
        /// </summary>
        public getWayCountResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getWayCountResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayCountRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayCountRequest1 {
        /// <summary>
        /// v1_1 request element for getWayCount.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getWayCountRequest getWayCountRequest;

        public getWayCountRequest1() {
        }

        public getWayCountRequest1(getWayCountRequest getWayCountRequest) {
            this.getWayCountRequest = getWayCountRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class getWayCountResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getWayCountResponse1 {
        /// <summary>
        /// v1_1 reply element bound to an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public getWayCountResponse getWayCountResponse;

        public getWayCountResponse1() {
        }

        public getWayCountResponse1(getWayCountResponse getWayCountResponse) {
            this.getWayCountResponse = getWayCountResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getWayFiltersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getWayFilters.
        /// </summary>
        private object[] results;

        public getWayFiltersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getWayFiltersResponse after the failure check.
        /// </summary>
        public getWayFiltersResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getWayFiltersResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class getWayParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for getWayParams.
        /// </summary>
        private object[] results;

        public getWayParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Yields getWayParamsResponse after the failure check.
        /// </summary>
        public getWayParamsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((getWayParamsResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isAtmosContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for the content query of this pair.
        /// </summary>
        private object[] results;

        public isAtmosContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the content-query response class after the base check.
        /// </summary>
        public isAtmosContentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isAtmosContentResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isAtmosContentCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel completed-event type for the same content query.
        /// </summary>
        private object[] results;

        public isAtmosContentCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast path as the variant above.
        /// </summary>
        public isAtmosContentResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isAtmosContentResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isAtmosContentRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isAtmosContentRequest1 {
        /// <summary>
        /// v1_0 request element for the content query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isAtmosContentRequest isAtmosContentRequest;

        public isAtmosContentRequest1() {
        }

        public isAtmosContentRequest1(isAtmosContentRequest isAtmosContentRequest) {
            this.isAtmosContentRequest = isAtmosContentRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isAtmosContentResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isAtmosContentResponse1 {
        /// <summary>
        /// v1_0 reply element; its body class has no members, so no flag value is bound from the
        /// reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isAtmosContentResponse isAtmosContentResponse;

        public isAtmosContentResponse1() {
        }

        public isAtmosContentResponse1(isAtmosContentResponse isAtmosContentResponse) {
            this.isAtmosContentResponse = isAtmosContentResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isAutoEqModeEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for isAutoEqModeEnabled.
        /// </summary>
        private object[] results;

        public isAutoEqModeEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns isAutoEqModeEnabledResponse; with no members on that class, the enabled state is
        /// not readable from it in this code.
        /// </summary>
        public isAutoEqModeEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isAutoEqModeEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isAutoEqModeEnabledCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for isAutoEqModeEnabled.
        /// </summary>
        private object[] results;

        public isAutoEqModeEnabledCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public isAutoEqModeEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isAutoEqModeEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isAutoEqModeEnabledRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isAutoEqModeEnabledRequest1 {
        /// <summary>
        /// v1_0 request element, matching the enable call's namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest;

        public isAutoEqModeEnabledRequest1() {
        }

        public isAutoEqModeEnabledRequest1(isAutoEqModeEnabledRequest isAutoEqModeEnabledRequest) {
            this.isAutoEqModeEnabledRequest = isAutoEqModeEnabledRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isAutoEqModeEnabledResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isAutoEqModeEnabledResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isAutoEqModeEnabledResponse isAutoEqModeEnabledResponse;

        public isAutoEqModeEnabledResponse1() {
        }

        public isAutoEqModeEnabledResponse1(isAutoEqModeEnabledResponse isAutoEqModeEnabledResponse) {
            this.isAutoEqModeEnabledResponse = isAutoEqModeEnabledResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isBassManagementEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for isBassManagementEnabled.
        /// </summary>
        private object[] results;

        public isBassManagementEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns isBassManagementEnabledResponse after the check.
        /// </summary>
        public isBassManagementEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isBassManagementEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isBassManagementEnabledCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for isBassManagementEnabled.
        /// </summary>
        private object[] results;

        public isBassManagementEnabledCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public isBassManagementEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isBassManagementEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isBassManagementEnabledRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isBassManagementEnabledRequest1 {
        /// <summary>
        /// v1_0 request element for the bass-management query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isBassManagementEnabledRequest isBassManagementEnabledRequest;

        public isBassManagementEnabledRequest1() {
        }

        public isBassManagementEnabledRequest1(isBassManagementEnabledRequest isBassManagementEnabledRequest) {
            this.isBassManagementEnabledRequest = isBassManagementEnabledRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isBassManagementEnabledResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isBassManagementEnabledResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isBassManagementEnabledResponse isBassManagementEnabledResponse;

        public isBassManagementEnabledResponse1() {
        }

        public isBassManagementEnabledResponse1(isBassManagementEnabledResponse isBassManagementEnabledResponse) {
            this.isBassManagementEnabledResponse = isBassManagementEnabledResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isDolbyAtmosEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for the enabled-state query of this pair, which has one completed-event
        /// type.
        /// </summary>
        private object[] results;

        public isDolbyAtmosEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns that query's response class after the base check.
        /// </summary>
        public isDolbyAtmosEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isDolbyAtmosEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class isDolbyAtmosEnabledRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isDolbyAtmosEnabledRequest1 {
        /// <summary>
        /// v1_1 request element, unlike the v1_0 content query above, so both the body member and
        /// its XmlType use v1_1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest;

        public isDolbyAtmosEnabledRequest1() {
        }

        public isDolbyAtmosEnabledRequest1(isDolbyAtmosEnabledRequest isDolbyAtmosEnabledRequest) {
            this.isDolbyAtmosEnabledRequest = isDolbyAtmosEnabledRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class isDolbyAtmosEnabledResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isDolbyAtmosEnabledResponse1 {
        /// <summary>
        /// v1_1 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public isDolbyAtmosEnabledResponse isDolbyAtmosEnabledResponse;

        public isDolbyAtmosEnabledResponse1() {
        }

        public isDolbyAtmosEnabledResponse1(isDolbyAtmosEnabledResponse isDolbyAtmosEnabledResponse) {
            this.isDolbyAtmosEnabledResponse = isDolbyAtmosEnabledResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isForcePcmControlEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for isForcePcmControlEnabled.
        /// </summary>
        private object[] results;

        public isForcePcmControlEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns isForcePcmControlEnabledResponse after the check.
        /// </summary>
        public isForcePcmControlEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isForcePcmControlEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class isForcePcmControlEnabledRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isForcePcmControlEnabledRequest1 {
        /// <summary>
        /// v1_1 request element, the same namespace as forcePcmControl.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest;

        public isForcePcmControlEnabledRequest1() {
        }

        public isForcePcmControlEnabledRequest1(isForcePcmControlEnabledRequest isForcePcmControlEnabledRequest) {
            this.isForcePcmControlEnabledRequest = isForcePcmControlEnabledRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class isForcePcmControlEnabledResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isForcePcmControlEnabledResponse1 {
        /// <summary>
        /// v1_1 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public isForcePcmControlEnabledResponse isForcePcmControlEnabledResponse;

        public isForcePcmControlEnabledResponse1() {
        }

        public isForcePcmControlEnabledResponse1(isForcePcmControlEnabledResponse isForcePcmControlEnabledResponse) {
            this.isForcePcmControlEnabledResponse = isForcePcmControlEnabledResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isGlobalEqEnabledCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for isGlobalEqEnabled.
        /// </summary>
        private object[] results;

        public isGlobalEqEnabledCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns isGlobalEqEnabledResponse after the check.
        /// </summary>
        public isGlobalEqEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isGlobalEqEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class isGlobalEqEnabledCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for isGlobalEqEnabled.
        /// </summary>
        private object[] results;

        public isGlobalEqEnabledCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public isGlobalEqEnabledResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((isGlobalEqEnabledResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isGlobalEqEnabledRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isGlobalEqEnabledRequest1 {
        /// <summary>
        /// v1_0 request element, the same namespace as enableGlobalEq.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isGlobalEqEnabledRequest isGlobalEqEnabledRequest;

        public isGlobalEqEnabledRequest1() {
        }

        public isGlobalEqEnabledRequest1(isGlobalEqEnabledRequest isGlobalEqEnabledRequest) {
            this.isGlobalEqEnabledRequest = isGlobalEqEnabledRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class isGlobalEqEnabledResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class isGlobalEqEnabledResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public isGlobalEqEnabledResponse isGlobalEqEnabledResponse;

        public isGlobalEqEnabledResponse1() {
        }

        public isGlobalEqEnabledResponse1(isGlobalEqEnabledResponse isGlobalEqEnabledResponse) {
            this.isGlobalEqEnabledResponse = isGlobalEqEnabledResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class listMacrosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for listMacros; index 0 holds the macro array.
        /// </summary>
        private object[] results;

        public listMacrosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns macro[] directly; each macro carries id and name from the reply, plus the local
        /// HotButton value.
        /// </summary>
        public macro[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null when the stored element is null; a reply with three item elements gives
                // three macros in document order.
                return ((macro[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class listMacrosCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for listMacros with the same array result.
        /// </summary>
        private object[] results;

        public listMacrosCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same cast to macro[] as the variant above.
        /// </summary>
        public macro[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((macro[])(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class listMacrosRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class listMacrosRequest1 {
        /// <summary>
        /// v1_0 request element; the body class has no members, so the request asks for the whole
        /// list.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public listMacrosRequest listMacrosRequest;

        public listMacrosRequest1() {
        }

        public listMacrosRequest1(listMacrosRequest listMacrosRequest) {
            this.listMacrosRequest = listMacrosRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class listMacrosResponse {
        /// <summary>
        /// Array items are unqualified and never written as nil, as with the hot-button list; the
        /// wire name is listMacrosResponse even though the field cannot be.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="listMacrosResponse", Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public macro[] listMacrosResponse1;

        /// <summary>
        /// Leaves the macro array null until the serializer or a caller fills it.
        /// </summary>
        public listMacrosResponse() {
        }

        /// <summary>
        /// Stores the array reference as given; the field carries the 1 suffix because a member
        /// cannot share its class's name.
        /// </summary>
        public listMacrosResponse(macro[] listMacrosResponse1) {
            this.listMacrosResponse1 = listMacrosResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class performSystemUpgradeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for performSystemUpgrade.
        /// </summary>
        private object[] results;

        public performSystemUpgradeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns performSystemUpgradeResponse after the check; a fault during the call surfaces
        /// here as TargetInvocationException.
        /// </summary>
        public performSystemUpgradeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((performSystemUpgradeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class performSystemUpgradeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for performSystemUpgrade.
        /// </summary>
        private object[] results;

        public performSystemUpgradeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public performSystemUpgradeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((performSystemUpgradeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class performSystemUpgradeRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class performSystemUpgradeRequest1 {
        /// <summary>
        /// v1_0 request element; the body class has no members, so no upgrade parameters travel in
        /// this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public performSystemUpgradeRequest performSystemUpgradeRequest;

        public performSystemUpgradeRequest1() {
        }

        public performSystemUpgradeRequest1(performSystemUpgradeRequest performSystemUpgradeRequest) {
            this.performSystemUpgradeRequest = performSystemUpgradeRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class performSystemUpgradeResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class performSystemUpgradeResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public performSystemUpgradeResponse performSystemUpgradeResponse;

        public performSystemUpgradeResponse1() {
        }

        public performSystemUpgradeResponse1(performSystemUpgradeResponse performSystemUpgradeResponse) {
            this.performSystemUpgradeResponse = performSystemUpgradeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setAtmosConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for the set-config call of this pair.
        /// </summary>
        private object[] results;

        public setAtmosConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns the set-config response class after the base check.
        /// </summary>
        public setAtmosConfigResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setAtmosConfigResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setAtmosConfigCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel completed-event type for the set-config call.
        /// </summary>
        private object[] results;

        public setAtmosConfigCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setAtmosConfigResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setAtmosConfigResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setAtmosConfigRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setAtmosConfigRequest1 {
        /// <summary>
        /// v1_0 request element; its body class has no members here, so the request carries no
        /// configuration values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setAtmosConfigRequest setAtmosConfigRequest;

        public setAtmosConfigRequest1() {
        }

        public setAtmosConfigRequest1(setAtmosConfigRequest setAtmosConfigRequest) {
            this.setAtmosConfigRequest = setAtmosConfigRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setAtmosConfigResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setAtmosConfigResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setAtmosConfigResponse setAtmosConfigResponse;

        public setAtmosConfigResponse1() {
        }

        public setAtmosConfigResponse1(setAtmosConfigResponse setAtmosConfigResponse) {
            this.setAtmosConfigResponse = setAtmosConfigResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setCurrentMacroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setCurrentMacro.
        /// </summary>
        private object[] results;

        public setCurrentMacroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setCurrentMacroResponse after the check.
        /// </summary>
        public setCurrentMacroResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setCurrentMacroResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setCurrentMacroCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setCurrentMacro.
        /// </summary>
        private object[] results;

        public setCurrentMacroCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setCurrentMacroResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setCurrentMacroResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setCurrentMacroRequest {
        /// <summary>
        /// An xs:integer has no fixed range, so the id is kept as text; it uses the same form as
        /// macro.id and hotButtonAssignment.macroId, and as strings "07" and "7" differ even though
        /// both mean 7, so ids should be passed through unchanged rather than rebuilt.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string id { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setCurrentMacroRequest1 {
        /// <summary>
        /// v1_0 request element holding the body with the id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setCurrentMacroRequest setCurrentMacroRequest;

        public setCurrentMacroRequest1() {
        }

        /// <summary>
        /// Stores the body reference; a body whose id is null still gets wrapped here.
        /// </summary>
        public setCurrentMacroRequest1(setCurrentMacroRequest setCurrentMacroRequest) {
            this.setCurrentMacroRequest = setCurrentMacroRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setCurrentMacroResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setCurrentMacroResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setCurrentMacroResponse setCurrentMacroResponse;

        public setCurrentMacroResponse1() {
        }

        public setCurrentMacroResponse1(setCurrentMacroResponse setCurrentMacroResponse) {
            this.setCurrentMacroResponse = setCurrentMacroResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setGainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setGain.
        /// </summary>
        private object[] results;

        public setGainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setGainResponse after the check.
        /// </summary>
        public setGainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setGainResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setGainCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setGain.
        /// </summary>
        private object[] results;

        public setGainCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setGainResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setGainResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setGainRequest {
        /// <summary>
        /// Integer text like setCurrentMacroRequest.id: gain = "5" is written as a gain element
        /// with text 5, unqualified, so it carries no namespace prefix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string gain { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setGainRequest1 {
        /// <summary>
        /// v1_0 request element wrapping the body with the gain value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setGainRequest setGainRequest;

        public setGainRequest1() {
        }

        /// <summary>
        /// Keeps the body reference; changing gain on it before the call is sent changes what is
        /// written.
        /// </summary>
        public setGainRequest1(setGainRequest setGainRequest) {
            this.setGainRequest = setGainRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setGainResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setGainResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setGainResponse setGainResponse;

        public setGainResponse1() {
        }

        public setGainResponse1(setGainResponse setGainResponse) {
            this.setGainResponse = setGainResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setMuteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setMute.
        /// </summary>
        private object[] results;

        public setMuteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setMuteResponse after the check.
        /// </summary>
        public setMuteResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setMuteResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setMuteCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setMute.
        /// </summary>
        private object[] results;

        public setMuteCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setMuteResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setMuteResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setMuteRequest {
        /// <summary>
        /// A plain bool, written as true or false; it defaults to false, so a body built without
        /// setting it requests unmuted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool shouldBeMuted { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setMuteRequest1 {
        /// <summary>
        /// v1_0 request element wrapping the mute flag.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setMuteRequest setMuteRequest;

        public setMuteRequest1() {
        }

        /// <summary>
        /// Stores the body reference as given.
        /// </summary>
        public setMuteRequest1(setMuteRequest setMuteRequest) {
            this.setMuteRequest = setMuteRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setMuteResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setMuteResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setMuteResponse setMuteResponse;

        public setMuteResponse1() {
        }

        public setMuteResponse1(setMuteResponse setMuteResponse) {
            this.setMuteResponse = setMuteResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTestSignalModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setTestSignalMode.
        /// </summary>
        private object[] results;

        public setTestSignalModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setTestSignalModeResponse after the check.
        /// </summary>
        public setTestSignalModeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTestSignalModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTestSignalModeCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setTestSignalMode.
        /// </summary>
        private object[] results;

        public setTestSignalModeCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setTestSignalModeResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTestSignalModeResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setTestSignalModeRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setTestSignalModeRequest1 {
        /// <summary>
        /// v1_0 request element; its body class has no members here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setTestSignalModeRequest setTestSignalModeRequest;

        public setTestSignalModeRequest1() {
        }

        public setTestSignalModeRequest1(setTestSignalModeRequest setTestSignalModeRequest) {
            this.setTestSignalModeRequest = setTestSignalModeRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setTestSignalModeResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setTestSignalModeResponse1 {
        /// <summary>
        /// v1_0 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setTestSignalModeResponse setTestSignalModeResponse;

        public setTestSignalModeResponse1() {
        }

        public setTestSignalModeResponse1(setTestSignalModeResponse setTestSignalModeResponse) {
            this.setTestSignalModeResponse = setTestSignalModeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTestSignalOutputCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setTestSignalOutput.
        /// </summary>
        private object[] results;

        public setTestSignalOutputCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setTestSignalOutputResponse after the check.
        /// </summary>
        public setTestSignalOutputResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTestSignalOutputResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTestSignalOutputCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setTestSignalOutput.
        /// </summary>
        private object[] results;

        public setTestSignalOutputCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public setTestSignalOutputResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTestSignalOutputResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setTestSignalOutputRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class setTestSignalOutputRequest1 {
        /// <summary>
        /// v1_0 request element; its body class has no members here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_0", Order=0)]
        public setTestSignalOutputRequest setTestSignalOutputRequest;

        public setTestSignalOutputRequest1() {
        }

        /// <summary>
        /// Stores the body reference as given.
        /// </summary>
        public setTestSignalOutputRequest1(setTestSignalOutputRequest setTestSignalOutputRequest) {
            this.setTestSignalOutputRequest = setTestSignalOutputRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setTestSignalOutputResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTimeZoneCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setTimeZone.
        /// </summary>
        private object[] results;

        public setTimeZoneCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setTimeZoneResponse after the check.
        /// </summary>
        public setTimeZoneResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTimeZoneResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setTimeZoneCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Parallel type for setTimeZone.
        /// </summary>
        private object[] results;

        public setTimeZoneCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast path as the variant above.
        /// </summary>
        public setTimeZoneResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setTimeZoneResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_0")]
    public partial class setTimeZoneResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setWayFilterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setWayFilter.
        /// </summary>
        private object[] results;

        public setWayFilterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setWayFilterResponse, a v1_1 body class with no members.
        /// </summary>
        public setWayFilterResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setWayFilterResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class setWayFilterResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class setWayParamsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for setWayParams.
        /// </summary>
        private object[] results;

        public setWayParamsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns setWayParamsResponse, a v1_1 body class with no members.
        /// </summary>
        public setWayParamsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((setWayParamsResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class setWayParamsResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class winkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Result storage for wink.
        /// </summary>
        private object[] results;

        public winkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Returns winkResponse after the check; success is shown only by the absence of an
        /// exception.
        /// </summary>
        public winkResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((winkResponse)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class winkRequest {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class winkRequest1 {
        /// <summary>
        /// v1_1 request element; the body class is empty, so the request consists of the element
        /// alone.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public winkRequest winkRequest;

        public winkRequest1() {
        }

        public winkRequest1(winkRequest winkRequest) {
            // Stores the body reference as given.
            this.winkRequest = winkRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.dolby.com/cp/ws/smi/v1_1")]
    public partial class winkResponse {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class winkResponse1 {
        /// <summary>
        /// v1_1 reply element over an empty body class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1_1", Order=0)]
        public winkResponse winkResponse;

        public winkResponse1() {
        }

        public winkResponse1(winkResponse winkResponse) {
            // Stores the reply body reference; null is kept as null.
            this.winkResponse = winkResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class alarm {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class allPassFilter {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class crossoverFilter {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class hotButtonAssignment {
        /// <summary>
        /// Integer text, unqualified, and first in order; the serializer writes buttonId before
        /// macroId, and on read expects that order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string buttonId { get; set; }
        /// <summary>
        /// Same integer-as-text form as macro.id, so it can be compared with a macro's id as an
        /// ordinal string match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=1)]
        public string macroId { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class keyValuePair {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class macro {
        /// <summary>
        /// Integer text like the other ids here, first element of a macro.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer", Order=0)]
        public string id { get; set; }
        /// <summary>
        /// Plain string, second element; an absent name element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string name { get; set; }
        /// <summary>
        /// Never serialized, so it is always 0 after a macro is read from a reply; since 0 is also
        /// the int default, a 0 here cannot be told apart from never having been set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int HotButton { get; set; }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.dolby.com/cp/ws/smi/v1/schemas/systemmanagement")]
    public partial class parametricFilter {
    }

    // getBitstreamInfo and getInstalledEnablements have only fields and events in the client parts;
    // these forward the interface's members to the channel.
    public partial class SystemManagementService_v1_1Client {
        /// <summary>
        /// Explicit interface implementation, so it can be reached only through a
        /// SystemManagementService_v1_1 reference, not through the client type itself.
        /// </summary>
        getBitstreamInfoResponse1 SystemManagementService_v1_1.getBitstreamInfo(getBitstreamInfoRequest1 request) {
            // Forwards to the channel the base class exposes; faults and transport errors
            // propagate from that call unchanged.
            return base.Channel.getBitstreamInfo(request);
        }

        /// <summary>
        /// Starts the call and returns at once; the callback runs when it completes, and asyncState
        /// comes back in the IAsyncResult.
        /// </summary>
        System.IAsyncResult SystemManagementService_v1_1.BegingetBitstreamInfo(getBitstreamInfoRequest1 request, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here is the one that must be passed to
            // EndgetBitstreamInfo.
            return base.Channel.BegingetBitstreamInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call finishes if it has not yet; returns the reply contract or rethrows
        /// the failure.
        /// </summary>
        getBitstreamInfoResponse1 SystemManagementService_v1_1.EndgetBitstreamInfo(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin call on the same channel.
            return base.Channel.EndgetBitstreamInfo(result);
        }

        /// <summary>
        /// Same forwarding pattern as getBitstreamInfo; the return type is the
        /// getInstalledEnablementsResponse message contract itself, which has no body members.
        /// </summary>
        getInstalledEnablementsResponse SystemManagementService_v1_1.getInstalledEnablements(getInstalledEnablementsRequest1 request) {
            return base.Channel.getInstalledEnablements(request);
        }

        /// <summary>
        /// Starts the asynchronous call; pair it with EndgetInstalledEnablements using the returned
        /// IAsyncResult.
        /// </summary>
        System.IAsyncResult SystemManagementService_v1_1.BegingetInstalledEnablements(getInstalledEnablementsRequest1 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInstalledEnablements(request, callback, asyncState);
        }

        /// <summary>
        /// Completes the call started by BegingetInstalledEnablements and returns its reply or
        /// rethrows its failure.
        /// </summary>
        getInstalledEnablementsResponse SystemManagementService_v1_1.EndgetInstalledEnablements(System.IAsyncResult result) {
            return base.Channel.EndgetInstalledEnablements(result);
        }
    }
}
