/*
 * Client-side calls for a set of remote operations on FTP connection status, an FTP spool view,
 * template lists and template options, built on WCF's ClientBase. Each operation comes in three
 * styles: a blocking call, a Begin/End pair, and an event-based Async method. The blocking and
 * Begin/End members wrap the caller's body object in a request message and pass it through an
 * explicit interface member to base.Channel, then unwrap the body from the response message. The
 * Async methods cache three adapter delegates on the instance and hand them to
 * ClientBase.InvokeAsync, which runs Begin, then End, then posts a completion handler that raises
 * the operation's Completed event.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <summary>
        /// Event-based start of the server connection-status operation. It returns at once with no
        /// IAsyncResult, and the outcome arrives only through the completion callback given to
        /// InvokeAsync, together with userState.
        /// </summary>
        public void operateFtpSvrConnectStatusAsync(VELDEVAN.PrintService.operateFtpSvrConnectStatus operateFtpSvrConnectStatus, object userState) {
            // Each of the three delegates is built only the first time this method runs on the
            // instance and is then kept in its field, so later calls reuse the same delegate
            // objects.
            if ((this.onBeginoperateFtpSvrConnectStatusDelegate == null)) {
                this.onBeginoperateFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpSvrConnectStatus);
            }
            // InvokeAsync calls the end delegate once the begin call has completed, to turn the
            // IAsyncResult into the results array.
            if ((this.onEndoperateFtpSvrConnectStatusDelegate == null)) {
                this.onEndoperateFtpSvrConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpSvrConnectStatus);
            }
            // A SendOrPostCallback is used because InvokeAsync posts completion through the
            // synchronization context captured when the call started, so in a UI app the handler
            // runs on the thread that made the call.
            if ((this.onoperateFtpSvrConnectStatusCompletedDelegate == null)) {
                this.onoperateFtpSvrConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpSvrConnectStatusCompleted);
            }
            // The single argument is packed into a one-element object array, and the begin
            // delegate casts element 0 back to the body type, so the count and order here must
            // match that cast.
            base.InvokeAsync(this.onBeginoperateFtpSvrConnectStatusDelegate, new object[] {
                        operateFtpSvrConnectStatus}, this.onEndoperateFtpSvrConnectStatusDelegate, this.onoperateFtpSvrConnectStatusCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense lists; callers
        /// normally use the public overload that takes the bare body object rather than the request
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtpClnConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.getFtpClnConnectStatus(getFtpClnConnectStatusRequest request) {
            // Explicit interface member that hands the request message to ClientBase's channel
            // proxy; nothing here catches, so a fault or communication exception from the channel
            // reaches the caller unchanged.
            return base.Channel.getFtpClnConnectStatus(request);
        }

        /// <summary>
        /// Blocking call that waits for the service's answer. It wraps the body in a request
        /// message, sends it, and returns only the body part of the response, so callers never
        /// handle the wrapper types.
        /// </summary>
        public VELDEVAN.PrintService.getFtpClnConnectStatusResponse getFtpClnConnectStatus(VELDEVAN.PrintService.getFtpClnConnectStatus getFtpClnConnectStatus1) {
            VELDEVAN.PrintService.getFtpClnConnectStatusRequest inValue = new VELDEVAN.PrintService.getFtpClnConnectStatusRequest();
            // No check is made here; a null argument simply leaves the request's body member null.
            inValue.getFtpClnConnectStatus = getFtpClnConnectStatus1;
            // The cast is required because the wrapper-typed overload is an explicit interface
            // member, reachable only through the interface type; without it the call would not
            // bind to that member.
            VELDEVAN.PrintService.getFtpClnConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFtpClnConnectStatus(inValue);
            // Only the inner body is returned; the getFtpClnConnectStatusResponse1 wrapper itself
            // is dropped.
            return retVal.getFtpClnConnectStatusResponse;
        }

        /// <summary>
        /// Starts the channel's asynchronous send; the IAsyncResult it returns must later go to the
        /// matching End member to get the response or the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFtpClnConnectStatus(VELDEVAN.PrintService.getFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpClnConnectStatus(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin overload in the asynchronous programming model: callback runs when the call
        /// finishes and asyncState comes back on the IAsyncResult, both passed to the channel
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpClnConnectStatus(VELDEVAN.PrintService.getFtpClnConnectStatus getFtpClnConnectStatus, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpClnConnectStatusRequest inValue = new VELDEVAN.PrintService.getFtpClnConnectStatusRequest();
            inValue.getFtpClnConnectStatus = getFtpClnConnectStatus;
            // Goes through the interface for the same reason as the blocking call, so the
            // wrapper-based Begin is the one that runs.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFtpClnConnectStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtpClnConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFtpClnConnectStatus(System.IAsyncResult result) {
            // Completes the channel call; in this pattern an error from the remote call is thrown
            // from End rather than from Begin.
            return base.Channel.EndgetFtpClnConnectStatus(result);
        }

        /// <summary>
        /// Must be given the IAsyncResult returned by BegingetFtpClnConnectStatus on this client;
        /// it unwraps the body the same way the blocking method does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFtpClnConnectStatusResponse EndgetFtpClnConnectStatus(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpClnConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFtpClnConnectStatus(result);
            return retVal.getFtpClnConnectStatusResponse;
        }

        /// <summary>
        /// Adapter from InvokeAsync's generic signature to the typed Begin. inValues is the
        /// one-element array built in getFtpClnConnectStatusAsync, so index 0 exists; a null body
        /// also passes the cast.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpClnConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpClnConnectStatus inValue = ((VELDEVAN.PrintService.getFtpClnConnectStatus)(inValues[0]));
            return this.BegingetFtpClnConnectStatus(inValue, callback, asyncState);
        }

        /// <summary>
        /// Runs once the call finishes. It completes the call and boxes the single response into an
        /// array that handlers later see as e.Results. If EndgetFtpClnConnectStatus throws,
        /// ClientBase catches the exception and reports it through e.Error instead of throwing to
        /// the caller.
        /// </summary>
        private object[] OnEndgetFtpClnConnectStatus(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpClnConnectStatusResponse retVal = this.EndgetFtpClnConnectStatus(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync. Its state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built, so the cast holds. Results, error,
        /// cancellation flag and user state are copied into the operation-specific event args.
        /// </summary>
        private void OngetFtpClnConnectStatusCompleted(object state) {
            // With no subscriber the completion, including any error, is dropped without notice.
            if ((this.getFtpClnConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpClnConnectStatusCompleted(this, new getFtpClnConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState; handlers then cannot tell overlapping calls apart by
        /// state.
        /// </summary>
        public void getFtpClnConnectStatusAsync(VELDEVAN.PrintService.getFtpClnConnectStatus getFtpClnConnectStatus) {
            this.getFtpClnConnectStatusAsync(getFtpClnConnectStatus, null);
        }

        /// <summary>
        /// Event-based form: returns before the service answers, and the result is delivered
        /// through getFtpClnConnectStatusCompleted. The three delegates are created once per client
        /// instance and reused on every later call.
        /// </summary>
        public void getFtpClnConnectStatusAsync(VELDEVAN.PrintService.getFtpClnConnectStatus getFtpClnConnectStatus, object userState) {
            if ((this.onBegingetFtpClnConnectStatusDelegate == null)) {
                this.onBegingetFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpClnConnectStatus);
            }
            if ((this.onEndgetFtpClnConnectStatusDelegate == null)) {
                this.onEndgetFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpClnConnectStatus);
            }
            if ((this.ongetFtpClnConnectStatusCompletedDelegate == null)) {
                this.ongetFtpClnConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpClnConnectStatusCompleted);
            }
            // Arguments follow InvokeAsync's order: begin delegate, its inputs, end delegate,
            // completion callback, then the user state that comes back as e.UserState.
            base.InvokeAsync(this.onBegingetFtpClnConnectStatusDelegate, new object[] {
                        getFtpClnConnectStatus}, this.onEndgetFtpClnConnectStatusDelegate, this.ongetFtpClnConnectStatusCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpClnConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.operateFtpClnConnectStatus(VELDEVAN.PrintService.operateFtpClnConnectStatusRequest request) {
            return base.Channel.operateFtpClnConnectStatus(request);
        }

        /// <summary>
        /// Blocking variant for the client connection-status operate call; a channel fault or
        /// timeout comes out of here as an exception, since nothing in the method catches it.
        /// </summary>
        public VELDEVAN.PrintService.operateFtpClnConnectStatusResponse operateFtpClnConnectStatus(VELDEVAN.PrintService.operateFtpClnConnectStatus operateFtpClnConnectStatus1) {
            // A new request wrapper is made on every call, so concurrent blocking calls on this
            // client share no request object.
            VELDEVAN.PrintService.operateFtpClnConnectStatusRequest inValue = new VELDEVAN.PrintService.operateFtpClnConnectStatusRequest();
            inValue.operateFtpClnConnectStatus = operateFtpClnConnectStatus1;
            // Calling the name without the interface cast would bind to this public overload,
            // whose parameter is the body type, and would not compile with a request wrapper.
            VELDEVAN.PrintService.operateFtpClnConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).operateFtpClnConnectStatus(inValue);
            return retVal.operateFtpClnConnectStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginoperateFtpClnConnectStatus(VELDEVAN.PrintService.operateFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoperateFtpClnConnectStatus(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the call; the IAsyncResult handed back is the channel's own,
        /// not a new object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpClnConnectStatus(VELDEVAN.PrintService.operateFtpClnConnectStatus operateFtpClnConnectStatus, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.operateFtpClnConnectStatusRequest inValue = new VELDEVAN.PrintService.operateFtpClnConnectStatusRequest();
            inValue.operateFtpClnConnectStatus = operateFtpClnConnectStatus;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginoperateFtpClnConnectStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpClnConnectStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndoperateFtpClnConnectStatus(System.IAsyncResult result) {
            return base.Channel.EndoperateFtpClnConnectStatus(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.operateFtpClnConnectStatusResponse EndoperateFtpClnConnectStatus(System.IAsyncResult result) {
            VELDEVAN.PrintService.operateFtpClnConnectStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndoperateFtpClnConnectStatus(result);
            return retVal.operateFtpClnConnectStatusResponse;
        }

        /// <summary>
        /// Receives ClientBase's own callback and asyncState, which ClientBase uses to run the end
        /// delegate once the channel call completes.
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpClnConnectStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.operateFtpClnConnectStatus inValue = ((VELDEVAN.PrintService.operateFtpClnConnectStatus)(inValues[0]));
            return this.BeginoperateFtpClnConnectStatus(inValue, callback, asyncState);
        }

        /// <summary>
        /// The one-element array made here is what the Completed handler reads back as e.Results.
        /// </summary>
        private object[] OnEndoperateFtpClnConnectStatus(System.IAsyncResult result) {
            VELDEVAN.PrintService.operateFtpClnConnectStatusResponse retVal = this.EndoperateFtpClnConnectStatus(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs in the synchronization context captured when operateFtpClnConnectStatusAsync was
        /// called, so in a UI app handlers of operateFtpClnConnectStatusCompleted may touch UI
        /// state directly.
        /// </summary>
        private void OnoperateFtpClnConnectStatusCompleted(object state) {
            if ((this.operateFtpClnConnectStatusCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpClnConnectStatusCompleted(this, new operateFtpClnConnectStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null state to the two-argument overload.
        /// </summary>
        public void operateFtpClnConnectStatusAsync(VELDEVAN.PrintService.operateFtpClnConnectStatus operateFtpClnConnectStatus) {
            this.operateFtpClnConnectStatusAsync(operateFtpClnConnectStatus, null);
        }

        /// <summary>
        /// Creates the begin, end and completion delegates on first use and then starts the
        /// event-based call; the method returns before any reply.
        /// </summary>
        public void operateFtpClnConnectStatusAsync(VELDEVAN.PrintService.operateFtpClnConnectStatus operateFtpClnConnectStatus, object userState) {
            if ((this.onBeginoperateFtpClnConnectStatusDelegate == null)) {
                this.onBeginoperateFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpClnConnectStatus);
            }
            if ((this.onEndoperateFtpClnConnectStatusDelegate == null)) {
                this.onEndoperateFtpClnConnectStatusDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpClnConnectStatus);
            }
            if ((this.onoperateFtpClnConnectStatusCompletedDelegate == null)) {
                this.onoperateFtpClnConnectStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpClnConnectStatusCompleted);
            }
            // Each call gets its own argument array, so overlapping calls do not share inputs.
            base.InvokeAsync(this.onBeginoperateFtpClnConnectStatusDelegate, new object[] {
                        operateFtpClnConnectStatus}, this.onEndoperateFtpClnConnectStatusDelegate, this.onoperateFtpClnConnectStatusCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpClnSpoolViewResponse1 VELDEVAN.PrintService.PrintServicePortType.operateFtpClnSpoolView(VELDEVAN.PrintService.operateFtpClnSpoolViewRequest request) {
            return base.Channel.operateFtpClnSpoolView(request);
        }

        /// <summary>
        /// Blocks for the spool-view operation and returns just the operateFtpClnSpoolViewResponse
        /// body; there is no retry or error handling here.
        /// </summary>
        public VELDEVAN.PrintService.operateFtpClnSpoolViewResponse operateFtpClnSpoolView(VELDEVAN.PrintService.operateFtpClnSpoolView operateFtpClnSpoolView1) {
            VELDEVAN.PrintService.operateFtpClnSpoolViewRequest inValue = new VELDEVAN.PrintService.operateFtpClnSpoolViewRequest();
            inValue.operateFtpClnSpoolView = operateFtpClnSpoolView1;
            // Dispatches through the interface so the explicit wrapper-typed overload above runs
            // instead of this one.
            VELDEVAN.PrintService.operateFtpClnSpoolViewResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).operateFtpClnSpoolView(inValue);
            return retVal.operateFtpClnSpoolViewResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginoperateFtpClnSpoolView(VELDEVAN.PrintService.operateFtpClnSpoolViewRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoperateFtpClnSpoolView(request, callback, asyncState);
        }

        /// <summary>
        /// Start of the Begin/End pair; pair each call with EndoperateFtpClnSpoolView on the same
        /// IAsyncResult to collect the body or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoperateFtpClnSpoolView(VELDEVAN.PrintService.operateFtpClnSpoolView operateFtpClnSpoolView, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.operateFtpClnSpoolViewRequest inValue = new VELDEVAN.PrintService.operateFtpClnSpoolViewRequest();
            inValue.operateFtpClnSpoolView = operateFtpClnSpoolView;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginoperateFtpClnSpoolView(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.operateFtpClnSpoolViewResponse1 VELDEVAN.PrintService.PrintServicePortType.EndoperateFtpClnSpoolView(System.IAsyncResult result) {
            return base.Channel.EndoperateFtpClnSpoolView(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.operateFtpClnSpoolViewResponse EndoperateFtpClnSpoolView(System.IAsyncResult result) {
            VELDEVAN.PrintService.operateFtpClnSpoolViewResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndoperateFtpClnSpoolView(result);
            return retVal.operateFtpClnSpoolViewResponse;
        }

        /// <summary>
        /// The cast expects element 0 to be an operateFtpClnSpoolView, which holds for the array
        /// built in operateFtpClnSpoolViewAsync.
        /// </summary>
        private System.IAsyncResult OnBeginoperateFtpClnSpoolView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.operateFtpClnSpoolView inValue = ((VELDEVAN.PrintService.operateFtpClnSpoolView)(inValues[0]));
            return this.BeginoperateFtpClnSpoolView(inValue, callback, asyncState);
        }

        /// <summary>
        /// Boxing the response into a one-element array is what lets ClientBase handle every
        /// operation through the same results shape.
        /// </summary>
        private object[] OnEndoperateFtpClnSpoolView(System.IAsyncResult result) {
            VELDEVAN.PrintService.operateFtpClnSpoolViewResponse retVal = this.EndoperateFtpClnSpoolView(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns ClientBase's generic completion args into
        /// operateFtpClnSpoolViewCompletedEventArgs. The same fields are passed on error or
        /// cancellation, when Results can be null, so handlers need to look at Error and Cancelled
        /// first.
        /// </summary>
        private void OnoperateFtpClnSpoolViewCompleted(object state) {
            if ((this.operateFtpClnSpoolViewCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.operateFtpClnSpoolViewCompleted(this, new operateFtpClnSpoolViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that starts the call with no user state.
        /// </summary>
        public void operateFtpClnSpoolViewAsync(VELDEVAN.PrintService.operateFtpClnSpoolView operateFtpClnSpoolView) {
            this.operateFtpClnSpoolViewAsync(operateFtpClnSpoolView, null);
        }

        /// <summary>
        /// The delegate fields here belong to the spool-view operation alone, so its calls never
        /// share adapters with other operations on the same client.
        /// </summary>
        public void operateFtpClnSpoolViewAsync(VELDEVAN.PrintService.operateFtpClnSpoolView operateFtpClnSpoolView, object userState) {
            if ((this.onBeginoperateFtpClnSpoolViewDelegate == null)) {
                this.onBeginoperateFtpClnSpoolViewDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginoperateFtpClnSpoolView);
            }
            if ((this.onEndoperateFtpClnSpoolViewDelegate == null)) {
                this.onEndoperateFtpClnSpoolViewDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndoperateFtpClnSpoolView);
            }
            if ((this.onoperateFtpClnSpoolViewCompletedDelegate == null)) {
                this.onoperateFtpClnSpoolViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoperateFtpClnSpoolViewCompleted);
            }
            // InvokeAsync chains the three delegates for this call; the spool-view body is its
            // only input.
            base.InvokeAsync(this.onBeginoperateFtpClnSpoolViewDelegate, new object[] {
                        operateFtpClnSpoolView}, this.onEndoperateFtpClnSpoolViewDelegate, this.onoperateFtpClnSpoolViewCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateListResponse1 VELDEVAN.PrintService.PrintServicePortType.getTemplateList(VELDEVAN.PrintService.getTemplateListRequest request) {
            return base.Channel.getTemplateList(request);
        }

        /// <summary>
        /// Blocking fetch of the template list. The content of the list is decided by the service;
        /// this method only wraps the body in getTemplateListRequest and unwraps
        /// getTemplateListResponse.
        /// </summary>
        public VELDEVAN.PrintService.getTemplateListResponse getTemplateList(VELDEVAN.PrintService.getTemplateList getTemplateList1) {
            VELDEVAN.PrintService.getTemplateListRequest inValue = new VELDEVAN.PrintService.getTemplateListRequest();
            inValue.getTemplateList = getTemplateList1;
            // The interface cast selects the explicit member above; the result is still the
            // wrapper until the next line takes its body out.
            VELDEVAN.PrintService.getTemplateListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTemplateList(inValue);
            return retVal.getTemplateListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTemplateList(VELDEVAN.PrintService.getTemplateListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateList(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload that takes the bare body. Its IAsyncResult must be passed to
        /// EndgetTemplateList on the same client to finish the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateList(VELDEVAN.PrintService.getTemplateList getTemplateList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateListRequest inValue = new VELDEVAN.PrintService.getTemplateListRequest();
            inValue.getTemplateList = getTemplateList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTemplateList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTemplateList(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTemplateListResponse EndgetTemplateList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTemplateList(result);
            return retVal.getTemplateListResponse;
        }

        /// <summary>
        /// Unpacks the single input that getTemplateListAsync placed at index 0 and starts the
        /// typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateList inValue = ((VELDEVAN.PrintService.getTemplateList)(inValues[0]));
            return this.BegingetTemplateList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Collects the body and wraps it in a one-element array for ClientBase, which stores it as
        /// the Results of the completion args.
        /// </summary>
        private object[] OnEndgetTemplateList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateListResponse retVal = this.EndgetTemplateList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getTemplateListCompleted only when someone has subscribed, passing this client as
        /// sender.
        /// </summary>
        private void OngetTemplateListCompleted(object state) {
            if ((this.getTemplateListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateListCompleted(this, new getTemplateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that starts the call without user state.
        /// </summary>
        public void getTemplateListAsync(VELDEVAN.PrintService.getTemplateList getTemplateList) {
            this.getTemplateListAsync(getTemplateList, null);
        }

        /// <summary>
        /// Builds the template-list delegates once per client, then starts the call through
        /// InvokeAsync; the answer arrives later through getTemplateListCompleted.
        /// </summary>
        public void getTemplateListAsync(VELDEVAN.PrintService.getTemplateList getTemplateList, object userState) {
            if ((this.onBegingetTemplateListDelegate == null)) {
                this.onBegingetTemplateListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateList);
            }
            if ((this.onEndgetTemplateListDelegate == null)) {
                this.onEndgetTemplateListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateList);
            }
            if ((this.ongetTemplateListCompletedDelegate == null)) {
                this.ongetTemplateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateListCompleted);
            }
            // The body goes in as the sole element of a new array, matching the index 0 cast in
            // OnBegingetTemplateList.
            base.InvokeAsync(this.onBegingetTemplateListDelegate, new object[] {
                        getTemplateList}, this.onEndgetTemplateListDelegate, this.ongetTemplateListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateListWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.getTemplateListWithType(VELDEVAN.PrintService.getTemplateListWithTypeRequest request) {
            return base.Channel.getTemplateListWithType(request);
        }

        /// <summary>
        /// Blocking call for the typed template list; it differs from getTemplateList only in its
        /// body, request and response types, and follows the same wrap, send and unwrap steps.
        /// </summary>
        public VELDEVAN.PrintService.getTemplateListWithTypeResponse getTemplateListWithType(VELDEVAN.PrintService.getTemplateListWithType getTemplateListWithType1) {
            VELDEVAN.PrintService.getTemplateListWithTypeRequest inValue = new VELDEVAN.PrintService.getTemplateListWithTypeRequest();
            inValue.getTemplateListWithType = getTemplateListWithType1;
            // Through the interface, so the wrapper-typed overload runs; the cast does not copy or
            // convert the client.
            VELDEVAN.PrintService.getTemplateListWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTemplateListWithType(inValue);
            return retVal.getTemplateListWithTypeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTemplateListWithType(VELDEVAN.PrintService.getTemplateListWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateListWithType(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the call; callback and asyncState reach the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateListWithType(VELDEVAN.PrintService.getTemplateListWithType getTemplateListWithType, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateListWithTypeRequest inValue = new VELDEVAN.PrintService.getTemplateListWithTypeRequest();
            inValue.getTemplateListWithType = getTemplateListWithType;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTemplateListWithType(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateListWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTemplateListWithType(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateListWithType(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTemplateListWithTypeResponse EndgetTemplateListWithType(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateListWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTemplateListWithType(result);
            return retVal.getTemplateListWithTypeResponse;
        }

        /// <summary>
        /// Adapter that casts element 0 of the array built in getTemplateListWithTypeAsync back to
        /// the body type.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateListWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateListWithType inValue = ((VELDEVAN.PrintService.getTemplateListWithType)(inValues[0]));
            return this.BegingetTemplateListWithType(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the one response into an array for ClientBase to report as e.Results.
        /// </summary>
        private object[] OnEndgetTemplateListWithType(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateListWithTypeResponse retVal = this.EndgetTemplateListWithType(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies results, error, cancellation and user state into
        /// getTemplateListWithTypeCompletedEventArgs, then raises the event if it has a subscriber.
        /// </summary>
        private void OngetTemplateListWithTypeCompleted(object state) {
            if ((this.getTemplateListWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateListWithTypeCompleted(this, new getTemplateListWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getTemplateListWithTypeAsync(VELDEVAN.PrintService.getTemplateListWithType getTemplateListWithType) {
            this.getTemplateListWithTypeAsync(getTemplateListWithType, null);
        }

        /// <summary>
        /// Event-based start: each delegate is created on first use and stored for reuse, and the
        /// method returns before the service answers.
        /// </summary>
        public void getTemplateListWithTypeAsync(VELDEVAN.PrintService.getTemplateListWithType getTemplateListWithType, object userState) {
            if ((this.onBegingetTemplateListWithTypeDelegate == null)) {
                this.onBegingetTemplateListWithTypeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateListWithType);
            }
            if ((this.onEndgetTemplateListWithTypeDelegate == null)) {
                this.onEndgetTemplateListWithTypeDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateListWithType);
            }
            if ((this.ongetTemplateListWithTypeCompletedDelegate == null)) {
                this.ongetTemplateListWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateListWithTypeCompleted);
            }
            // InvokeAsync receives the begin, end and completion delegates together with the
            // argument array and the user state.
            base.InvokeAsync(this.onBegingetTemplateListWithTypeDelegate, new object[] {
                        getTemplateListWithType}, this.onEndgetTemplateListWithTypeDelegate, this.ongetTemplateListWithTypeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.getTemplateOptions(VELDEVAN.PrintService.getTemplateOptionsRequest request) {
            return base.Channel.getTemplateOptions(request);
        }

        /// <summary>
        /// Blocking call for template options: wraps the body in getTemplateOptionsRequest, waits
        /// for the reply and returns its getTemplateOptionsResponse body.
        /// </summary>
        public VELDEVAN.PrintService.getTemplateOptionsResponse getTemplateOptions(VELDEVAN.PrintService.getTemplateOptions getTemplateOptions1) {
            VELDEVAN.PrintService.getTemplateOptionsRequest inValue = new VELDEVAN.PrintService.getTemplateOptionsRequest();
            inValue.getTemplateOptions = getTemplateOptions1;
            // The interface cast is what reaches the explicit member; the public overload takes
            // the body type, not the wrapper.
            VELDEVAN.PrintService.getTemplateOptionsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTemplateOptions(inValue);
            return retVal.getTemplateOptionsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTemplateOptions(VELDEVAN.PrintService.getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateOptions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateOptions(VELDEVAN.PrintService.getTemplateOptions getTemplateOptions, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateOptionsRequest inValue = new VELDEVAN.PrintService.getTemplateOptionsRequest();
            inValue.getTemplateOptions = getTemplateOptions;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTemplateOptions(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateOptionsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTemplateOptions(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateOptions(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTemplateOptionsResponse EndgetTemplateOptions(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateOptionsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTemplateOptions(result);
            return retVal.getTemplateOptionsResponse;
        }

        /// <summary>
        /// InvokeAsync passes in the array from getTemplateOptionsAsync, whose element 0 is the
        /// body.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateOptions inValue = ((VELDEVAN.PrintService.getTemplateOptions)(inValues[0]));
            return this.BegingetTemplateOptions(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single response in an array so the completion args carry it as Results.
        /// </summary>
        private object[] OnEndgetTemplateOptions(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateOptionsResponse retVal = this.EndgetTemplateOptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted by ClientBase when the call ends; with no subscriber to
        /// getTemplateOptionsCompleted the outcome is discarded.
        /// </summary>
        private void OngetTemplateOptionsCompleted(object state) {
            if ((this.getTemplateOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateOptionsCompleted(this, new getTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with no user state to pass back.
        /// </summary>
        public void getTemplateOptionsAsync(VELDEVAN.PrintService.getTemplateOptions getTemplateOptions) {
            this.getTemplateOptionsAsync(getTemplateOptions, null);
        }

        /// <summary>
        /// Caches the begin, end and completion delegates for template options on first use, then
        /// starts the event-based call.
        /// </summary>
        public void getTemplateOptionsAsync(VELDEVAN.PrintService.getTemplateOptions getTemplateOptions, object userState) {
            if ((this.onBegingetTemplateOptionsDelegate == null)) {
                this.onBegingetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateOptions);
            }
            if ((this.onEndgetTemplateOptionsDelegate == null)) {
                this.onEndgetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateOptions);
            }
            if ((this.ongetTemplateOptionsCompletedDelegate == null)) {
                this.ongetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateOptionsCompleted);
            }
            // A new one-element argument array per call keeps overlapping template-options calls
            // apart.
            base.InvokeAsync(this.onBegingetTemplateOptionsDelegate, new object[] {
                        getTemplateOptions}, this.onEndgetTemplateOptionsDelegate, this.ongetTemplateOptionsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.getTemplateOptionsWithType(VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest request) {
            return base.Channel.getTemplateOptionsWithType(request);
        }

        /// <summary>
        /// Blocking call for typed template options, built the same way as getTemplateOptions but
        /// with its own body, request and response types.
        /// </summary>
        public VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse getTemplateOptionsWithType(VELDEVAN.PrintService.getTemplateOptionsWithType getTemplateOptionsWithType1) {
            VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest inValue = new VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest();
            inValue.getTemplateOptionsWithType = getTemplateOptionsWithType1;
            // The interface cast routes the wrapper to the explicit member; only its body is
            // returned on the next line.
            VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTemplateOptionsWithType(inValue);
            return retVal.getTemplateOptionsWithTypeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTemplateOptionsWithType(VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateOptionsWithType(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateOptionsWithType(VELDEVAN.PrintService.getTemplateOptionsWithType getTemplateOptionsWithType, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest inValue = new VELDEVAN.PrintService.getTemplateOptionsWithTypeRequest();
            inValue.getTemplateOptionsWithType = getTemplateOptionsWithType;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTemplateOptionsWithType(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTemplateOptionsWithType(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateOptionsWithType(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse EndgetTemplateOptionsWithType(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTemplateOptionsWithType(result);
            return retVal.getTemplateOptionsWithTypeResponse;
        }

        /// <summary>
        /// Casts the single input back from the array built for this operation and starts the typed
        /// Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateOptionsWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTemplateOptionsWithType inValue = ((VELDEVAN.PrintService.getTemplateOptionsWithType)(inValues[0]));
            return this.BegingetTemplateOptionsWithType(inValue, callback, asyncState);
        }

        /// <summary>
        /// Turns the body into the one-element results array that ClientBase passes to the
        /// completion handler.
        /// </summary>
        private object[] OnEndgetTemplateOptionsWithType(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTemplateOptionsWithTypeResponse retVal = this.EndgetTemplateOptionsWithType(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds getTemplateOptionsWithTypeCompletedEventArgs from ClientBase's completion args
        /// and raises the event when there is a subscriber; Results can be null when Error is set.
        /// </summary>
        private void OngetTemplateOptionsWithTypeCompleted(object state) {
            if ((this.getTemplateOptionsWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateOptionsWithTypeCompleted(this, new getTemplateOptionsWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state to the two-argument form, so handlers cannot tell
        /// its calls apart by state.
        /// </summary>
        public void getTemplateOptionsWithTypeAsync(VELDEVAN.PrintService.getTemplateOptionsWithType getTemplateOptionsWithType) {
            this.getTemplateOptionsWithTypeAsync(getTemplateOptionsWithType, null);
        }
    }
}
