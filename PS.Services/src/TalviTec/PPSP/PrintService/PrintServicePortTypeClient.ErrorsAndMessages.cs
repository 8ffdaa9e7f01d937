/*
 * Exposes the print service's event polling, reply messages, console log and error reset
 * operations in three calling styles: blocking calls, Begin/End pairs and event-based Async
 * methods. The explicit interface members pass wrapped request and response messages straight to
 * the ClientBase channel. The public overloads build a request from loose arguments, call through
 * an interface cast, and unpack response fields into return values and out parameters. Each Async
 * method caches three delegates on the instance and hands them to InvokeAsync, which calls OnBegin
 * with the packed argument array, OnEnd to turn the IAsyncResult into a result array, and the
 * OnCompleted callback that raises the matching Completed event. Argument and result positions
 * must agree between each packing and unpacking pair.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts the event poll without blocking. The two arguments are boxed into an array in the
        /// order clientUniqueId, lastEventId, and the begin delegate receives them in that order.
        /// userState is carried through to the Completed event's UserState, so a caller can tell
        /// overlapping calls apart.
        /// </summary>
        public void getNextEventsAsync(int clientUniqueId, int lastEventId, object userState) {
            // Each of the three delegates is built only on the first call and reused after that.
            // The null test is what stops a new delegate being allocated on every call.
            if ((this.onBegingetNextEventsDelegate == null)) {
                this.onBegingetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNextEvents);
            }
            if ((this.onEndgetNextEventsDelegate == null)) {
                this.onEndgetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNextEvents);
            }
            if ((this.ongetNextEventsCompletedDelegate == null)) {
                this.ongetNextEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextEventsCompleted);
            }
            // InvokeAsync drives the call. It runs the begin delegate with the argument array,
            // runs the end delegate when the channel finishes, and then sends the completed
            // callback the results, error, cancellation flag and userState.
            this.InvokeAsync(this.onBegingetNextEventsDelegate, new object[] {
                        clientUniqueId,
                        lastEventId}, this.onEndgetNextEventsDelegate, this.ongetNextEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the wrapped request message and hands it unchanged
        /// to the channel. Keeping it explicit lets the public overload below share the operation
        /// name with a flattened parameter list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextRemoteStatusEventsResponse PrintServicePortType.getNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request) {
            return base.Channel.getNextRemoteStatusEvents(request);
        }
        
        /// <summary>
        /// Blocking call. It wraps lastEventId into a request message, waits for the response, and
        /// splits the response into the events array as the return value and the status through the
        /// out parameter. Channel exceptions are not caught here, so they reach the caller, and
        /// status is then never assigned.
        /// </summary>
        public ServerEvent[] getNextRemoteStatusEvents(int lastEventId, out ServerEventStatus status) {
            getNextRemoteStatusEventsRequest inValue = new getNextRemoteStatusEventsRequest();
            inValue.lastEventId = lastEventId;
            // The interface cast is what reaches the explicit message-based member above. Explicit
            // members are not visible through the class type, so without the cast the call would
            // not bind to the request overload.
            getNextRemoteStatusEventsResponse retVal = ((PrintServicePortType)(this)).getNextRemoteStatusEvents(inValue);
            // Both values come from the same response object, so the status always describes the
            // events returned with it. A null events field is returned as null, unchanged.
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Begin half taking the wrapped request. The IAsyncResult it returns is the handle that
        /// EndgetNextRemoteStatusEvents on this same client expects later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextRemoteStatusEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload, then starts the call. The caller's
        /// callback and asyncState are passed through unchanged, so the callback fires when the
        /// channel operation completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextRemoteStatusEvents(int lastEventId, System.AsyncCallback callback, object asyncState) {
            getNextRemoteStatusEventsRequest inValue = new getNextRemoteStatusEventsRequest();
            inValue.lastEventId = lastEventId;
            return ((PrintServicePortType)(this)).BegingetNextRemoteStatusEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. Following the Begin/End pattern, a failure of the
        /// remote call surfaces as an exception from this End call rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextRemoteStatusEventsResponse PrintServicePortType.EndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextRemoteStatusEvents(result);
        }
        
        /// <summary>
        /// Unwraps the response exactly as the blocking overload does, with events returned and
        /// status through out. Both styles therefore give the same pair for the same server reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerEvent[] EndgetNextRemoteStatusEvents(System.IAsyncResult result, out ServerEventStatus status) {
            getNextRemoteStatusEventsResponse retVal = ((PrintServicePortType)(this)).EndgetNextRemoteStatusEvents(result);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. Index 0 of inValues holds the boxed lastEventId put
        /// there by getNextRemoteStatusEventsAsync. The (int) unbox works only if that box really
        /// holds an int, which the int parameter of the Async method guarantees.
        /// </summary>
        private System.IAsyncResult OnBegingetNextRemoteStatusEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int lastEventId = ((int)(inValues[0]));
            return this.BegingetNextRemoteStatusEvents(lastEventId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It packs the out status at index 0 and the events at index 1. This array
        /// becomes Results of getNextRemoteStatusEventsCompletedEventArgs, so anything reading
        /// those results relies on that order.
        /// </summary>
        private object[] OnEndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            // The default value only gives the local an initial value before the call. The out
            // argument on the next line overwrites it.
            ServerEventStatus status = this.GetDefaultValueForInitialization<ServerEventStatus>();
            ServerEvent[] retVal = this.EndgetNextRemoteStatusEvents(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync sends the completion, and state is the
        /// InvokeAsyncCompletedEventArgs for that call. With no subscriber the results are dropped,
        /// and an error held in e.Error is not thrown here in either case. Handlers must check
        /// Error and Cancelled before reading results.
        /// </summary>
        private void OngetNextRemoteStatusEventsCompleted(object state) {
            if ((this.getNextRemoteStatusEventsCompleted != null)) {
                // The cast is needed because SendOrPostCallback delivers its payload only as
                // object.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The args are rebuilt as the operation-specific type, so handlers see this client
                // as sender and get the same Results, Error, Cancelled and UserState.
                this.getNextRemoteStatusEventsCompleted(this, new getNextRemoteStatusEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null userState, so handlers see UserState as null.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(int lastEventId) {
            this.getNextRemoteStatusEventsAsync(lastEventId, null);
        }
        
        /// <summary>
        /// Same start sequence as getNextEventsAsync, with one boxed argument. A second call while
        /// the first is pending starts another operation, and userState is then the only value that
        /// tells their Completed events apart.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(int lastEventId, object userState) {
            if ((this.onBegingetNextRemoteStatusEventsDelegate == null)) {
                this.onBegingetNextRemoteStatusEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNextRemoteStatusEvents);
            }
            if ((this.onEndgetNextRemoteStatusEventsDelegate == null)) {
                this.onEndgetNextRemoteStatusEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNextRemoteStatusEvents);
            }
            if ((this.ongetNextRemoteStatusEventsCompletedDelegate == null)) {
                this.ongetNextRemoteStatusEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextRemoteStatusEventsCompleted);
            }
            // Example: getNextRemoteStatusEventsAsync(42, tag) builds inValues {42}. OnBegin
            // unboxes 42, the end delegate returns {status, events}, and the handler receives both
            // with UserState equal to tag.
            this.InvokeAsync(this.onBegingetNextRemoteStatusEventsDelegate, new object[] {
                        lastEventId}, this.onEndgetNextRemoteStatusEventsDelegate, this.ongetNextRemoteStatusEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level member for sending a reply. The request and response wrappers pass through
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendReplyMessageResponse PrintServicePortType.sendReplyMessage(sendReplyMessageRequest request) {
            return base.Channel.sendReplyMessage(request);
        }
        
        /// <summary>
        /// Puts the caller's replyDict reference into a new request and returns only the response's
        /// result field. Nothing here checks replyDict for null, so a null dictionary goes into the
        /// request as it is.
        /// </summary>
        public ServiceResult sendReplyMessage(PropDict replyDict) {
            sendReplyMessageRequest inValue = new sendReplyMessageRequest();
            inValue.replyDict = replyDict;
            sendReplyMessageResponse retVal = ((PrintServicePortType)(this)).sendReplyMessage(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendReplyMessage(sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendReplyMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Async start with the same request building as the blocking sendReplyMessage. callback
        /// and asyncState go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendReplyMessage(PropDict replyDict, System.AsyncCallback callback, object asyncState) {
            sendReplyMessageRequest inValue = new sendReplyMessageRequest();
            inValue.replyDict = replyDict;
            return ((PrintServicePortType)(this)).BeginsendReplyMessage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendReplyMessageResponse PrintServicePortType.EndsendReplyMessage(System.IAsyncResult result) {
            return base.Channel.EndsendReplyMessage(result);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginsendReplyMessage and reduces the response to its result
        /// field, matching the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsendReplyMessage(System.IAsyncResult result) {
            sendReplyMessageResponse retVal = ((PrintServicePortType)(this)).EndsendReplyMessage(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues[0] is the PropDict packed by sendReplyMessageAsync. A reference cast accepts
        /// null, so a null replyDict flows on to the request.
        /// </summary>
        private System.IAsyncResult OnBeginsendReplyMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict replyDict = ((PropDict)(inValues[0]));
            return this.BeginsendReplyMessage(replyDict, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array. The ServiceResult at index 0 is all that
        /// sendReplyMessageCompletedEventArgs receives as Results.
        /// </summary>
        private object[] OnEndsendReplyMessage(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsendReplyMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendReplyMessageCompleted only when a handler is attached. Otherwise the
        /// ServiceResult and any error are discarded.
        /// </summary>
        private void OnsendReplyMessageCompleted(object state) {
            if ((this.sendReplyMessageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendReplyMessageCompleted(this, new sendReplyMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void sendReplyMessageAsync(PropDict replyDict) {
            this.sendReplyMessageAsync(replyDict, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completed delegates, then packs replyDict
        /// as the single argument for InvokeAsync.
        /// </summary>
        public void sendReplyMessageAsync(PropDict replyDict, object userState) {
            if ((this.onBeginsendReplyMessageDelegate == null)) {
                this.onBeginsendReplyMessageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendReplyMessage);
            }
            if ((this.onEndsendReplyMessageDelegate == null)) {
                this.onEndsendReplyMessageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsendReplyMessage);
            }
            if ((this.onsendReplyMessageCompletedDelegate == null)) {
                this.onsendReplyMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendReplyMessageCompleted);
            }
            this.InvokeAsync(this.onBeginsendReplyMessageDelegate, new object[] {
                        replyDict}, this.onEndsendReplyMessageDelegate, this.onsendReplyMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level member for the error reply. It has the same request and response shape as
        /// sendReplyMessage but goes to the channel's sendErrorReply operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendErrorReplyResponse PrintServicePortType.sendErrorReply(sendErrorReplyRequest request) {
            return base.Channel.sendErrorReply(request);
        }
        
        /// <summary>
        /// Same flow as sendReplyMessage: replyDict goes into a request and only the ServiceResult
        /// comes back. The operation is chosen by which method is called, not by any value in the
        /// dictionary.
        /// </summary>
        public ServiceResult sendErrorReply(PropDict replyDict) {
            sendErrorReplyRequest inValue = new sendErrorReplyRequest();
            inValue.replyDict = replyDict;
            sendErrorReplyResponse retVal = ((PrintServicePortType)(this)).sendErrorReply(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendErrorReply(sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendErrorReply(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the sendErrorReply request from replyDict and starts the call with the caller's
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendErrorReply(PropDict replyDict, System.AsyncCallback callback, object asyncState) {
            sendErrorReplyRequest inValue = new sendErrorReplyRequest();
            inValue.replyDict = replyDict;
            return ((PrintServicePortType)(this)).BeginsendErrorReply(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendErrorReplyResponse PrintServicePortType.EndsendErrorReply(System.IAsyncResult result) {
            return base.Channel.EndsendErrorReply(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginsendErrorReply and returns only the response's result
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsendErrorReply(System.IAsyncResult result) {
            sendErrorReplyResponse retVal = ((PrintServicePortType)(this)).EndsendErrorReply(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads back the PropDict that sendErrorReplyAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsendErrorReply(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict replyDict = ((PropDict)(inValues[0]));
            return this.BeginsendErrorReply(replyDict, callback, asyncState);
        }
        
        /// <summary>
        /// Results carries the ServiceResult at index 0, the same layout as the sendReplyMessage
        /// end delegate.
        /// </summary>
        private object[] OnEndsendErrorReply(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsendErrorReply(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires sendErrorReplyCompleted when subscribed. A failed call arrives through e.Error,
        /// not as a thrown exception.
        /// </summary>
        private void OnsendErrorReplyCompleted(object state) {
            if ((this.sendErrorReplyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendErrorReplyCompleted(this, new sendErrorReplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void sendErrorReplyAsync(PropDict replyDict) {
            this.sendErrorReplyAsync(replyDict, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and then starts the call through InvokeAsync
        /// with replyDict as the only argument.
        /// </summary>
        public void sendErrorReplyAsync(PropDict replyDict, object userState) {
            if ((this.onBeginsendErrorReplyDelegate == null)) {
                this.onBeginsendErrorReplyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendErrorReply);
            }
            if ((this.onEndsendErrorReplyDelegate == null)) {
                this.onEndsendErrorReplyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsendErrorReply);
            }
            if ((this.onsendErrorReplyCompletedDelegate == null)) {
                this.onsendErrorReplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendErrorReplyCompleted);
            }
            this.InvokeAsync(this.onBeginsendErrorReplyDelegate, new object[] {
                        replyDict}, this.onEndsendErrorReplyDelegate, this.onsendErrorReplyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the wrapped operations, this one forwards straight to a channel method that
        /// already takes and returns plain values. The channel itself fills status.
        /// </summary>
        public PropArray getReplyMessageList(out ServiceResult status) {
            return base.Channel.getReplyMessageList(out status);
        }
        
        /// <summary>
        /// The Begin call has no operation arguments, only the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReplyMessageList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReplyMessageList(callback, asyncState);
        }
        
        /// <summary>
        /// Parameter order differs from the other End methods here: the out status comes first and
        /// the IAsyncResult second, following the channel's own signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetReplyMessageList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetReplyMessageList(out status, result);
        }
        
        /// <summary>
        /// inValues is null for this operation because getReplyMessageListAsync passes null to
        /// InvokeAsync. The array is never read here.
        /// </summary>
        private System.IAsyncResult OnBegingetReplyMessageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReplyMessageList(callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status at index 0 and the PropArray at index 1, the same layout the
        /// getNextRemoteStatusEvents end delegate uses.
        /// </summary>
        private object[] OnEndgetReplyMessageList(System.IAsyncResult result) {
            // The initial default is replaced by the out argument in the next call.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetReplyMessageList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReplyMessageListCompleted only when a handler is attached, with results
        /// rebuilt into the operation-specific args type.
        /// </summary>
        private void OngetReplyMessageListCompleted(object state) {
            if ((this.getReplyMessageListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReplyMessageListCompleted(this, new getReplyMessageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getReplyMessageListAsync() {
            this.getReplyMessageListAsync(null);
        }
        
        public void getReplyMessageListAsync(object userState) {
            if ((this.onBegingetReplyMessageListDelegate == null)) {
                this.onBegingetReplyMessageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReplyMessageList);
            }
            if ((this.onEndgetReplyMessageListDelegate == null)) {
                this.onEndgetReplyMessageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReplyMessageList);
            }
            if ((this.ongetReplyMessageListCompletedDelegate == null)) {
                this.ongetReplyMessageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReplyMessageListCompleted);
            }
            // A null argument array is passed because the operation takes no inputs, and the begin
            // delegate ignores it.
            this.InvokeAsync(this.onBegingetReplyMessageListDelegate, null, this.onEndgetReplyMessageListDelegate, this.ongetReplyMessageListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The request message carries no fields. It is built only because the channel operation
        /// takes a wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExistingConsoleLogEventsResponse PrintServicePortType.getExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request) {
            return base.Channel.getExistingConsoleLogEvents(request);
        }
        
        /// <summary>
        /// Returns the response's logEvents field with status through out. The status type here is
        /// ServiceResult, not the ServerEventStatus that getNextRemoteStatusEvents returns.
        /// </summary>
        public ServerEvent[] getExistingConsoleLogEvents(out ServiceResult status) {
            getExistingConsoleLogEventsRequest inValue = new getExistingConsoleLogEventsRequest();
            getExistingConsoleLogEventsResponse retVal = ((PrintServicePortType)(this)).getExistingConsoleLogEvents(inValue);
            status = retVal.status;
            return retVal.logEvents;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetExistingConsoleLogEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Creates the empty request and starts the call. The caller supplies only the callback and
        /// state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistingConsoleLogEvents(System.AsyncCallback callback, object asyncState) {
            getExistingConsoleLogEventsRequest inValue = new getExistingConsoleLogEventsRequest();
            return ((PrintServicePortType)(this)).BegingetExistingConsoleLogEvents(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExistingConsoleLogEventsResponse PrintServicePortType.EndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            return base.Channel.EndgetExistingConsoleLogEvents(result);
        }
        
        /// <summary>
        /// Completes the call and splits the response the same way as the blocking overload,
        /// logEvents returned and status through out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServerEvent[] EndgetExistingConsoleLogEvents(System.IAsyncResult result, out ServiceResult status) {
            getExistingConsoleLogEventsResponse retVal = ((PrintServicePortType)(this)).EndgetExistingConsoleLogEvents(result);
            status = retVal.status;
            return retVal.logEvents;
        }
        
        /// <summary>
        /// No arguments to unpack, since getExistingConsoleLogEventsAsync passes a null array.
        /// </summary>
        private System.IAsyncResult OnBegingetExistingConsoleLogEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetExistingConsoleLogEvents(callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the log events at index 1 for the Completed event's Results.
        /// </summary>
        private object[] OnEndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            ServerEvent[] retVal = this.EndgetExistingConsoleLogEvents(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getExistingConsoleLogEventsCompleted when subscribed. Errors and cancellation
        /// reach handlers only through the args.
        /// </summary>
        private void OngetExistingConsoleLogEventsCompleted(object state) {
            if ((this.getExistingConsoleLogEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getExistingConsoleLogEventsCompleted(this, new getExistingConsoleLogEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getExistingConsoleLogEventsAsync() {
            this.getExistingConsoleLogEventsAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call with no argument array.
        /// </summary>
        public void getExistingConsoleLogEventsAsync(object userState) {
            if ((this.onBegingetExistingConsoleLogEventsDelegate == null)) {
                this.onBegingetExistingConsoleLogEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetExistingConsoleLogEvents);
            }
            if ((this.onEndgetExistingConsoleLogEventsDelegate == null)) {
                this.onEndgetExistingConsoleLogEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetExistingConsoleLogEvents);
            }
            if ((this.ongetExistingConsoleLogEventsCompletedDelegate == null)) {
                this.ongetExistingConsoleLogEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistingConsoleLogEventsCompleted);
            }
            this.InvokeAsync(this.onBegingetExistingConsoleLogEventsDelegate, null, this.onEndgetExistingConsoleLogEventsDelegate, this.ongetExistingConsoleLogEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards iotId straight to the channel and returns its ServiceResult. Like
        /// getReplyMessageList, it has no wrapper message on this side.
        /// </summary>
        public ServiceResult requestErrorList(uint iotId) {
            return base.Channel.requestErrorList(iotId);
        }
        
        /// <summary>
        /// Starts the error list request with iotId passed unchanged to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrequestErrorList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrequestErrorList(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns whatever ServiceResult the channel's End method yields for the matching Begin
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrequestErrorList(System.IAsyncResult result) {
            return base.Channel.EndrequestErrorList(result);
        }
        
        /// <summary>
        /// The (uint) unbox requires the boxed value to be exactly a uint. requestErrorListAsync
        /// takes a uint parameter, so its box qualifies, while a boxed int at this index would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginrequestErrorList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginrequestErrorList(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds only the ServiceResult, at index 0.
        /// </summary>
        private object[] OnEndrequestErrorList(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrequestErrorList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises requestErrorListCompleted when a handler is attached, passing the completion's
        /// results, error, cancellation flag and userState.
        /// </summary>
        private void OnrequestErrorListCompleted(object state) {
            if ((this.requestErrorListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.requestErrorListCompleted(this, new requestErrorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void requestErrorListAsync(uint iotId) {
            this.requestErrorListAsync(iotId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and packs iotId as the single boxed argument.
        /// </summary>
        public void requestErrorListAsync(uint iotId, object userState) {
            if ((this.onBeginrequestErrorListDelegate == null)) {
                this.onBeginrequestErrorListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrequestErrorList);
            }
            if ((this.onEndrequestErrorListDelegate == null)) {
                this.onEndrequestErrorListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrequestErrorList);
            }
            if ((this.onrequestErrorListCompletedDelegate == null)) {
                this.onrequestErrorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrequestErrorListCompleted);
            }
            this.InvokeAsync(this.onBeginrequestErrorListDelegate, new object[] {
                        iotId}, this.onEndrequestErrorListDelegate, this.onrequestErrorListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level member for the device error reset. The wrapped request goes to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetDeviceErrorResponse PrintServicePortType.resetDeviceError(resetDeviceErrorRequest request) {
            return base.Channel.resetDeviceError(request);
        }
        
        /// <summary>
        /// Sets both iotId and errAry on one request and returns only the result field of the
        /// response. errAry is placed in the message by reference, with no null or length check
        /// here.
        /// </summary>
        public ServiceResult resetDeviceError(uint iotId, PropArray errAry) {
            resetDeviceErrorRequest inValue = new resetDeviceErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            resetDeviceErrorResponse retVal = ((PrintServicePortType)(this)).resetDeviceError(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetDeviceError(resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetDeviceError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same two-field request as the blocking overload and starts it with the
        /// caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetDeviceError(uint iotId, PropArray errAry, System.AsyncCallback callback, object asyncState) {
            resetDeviceErrorRequest inValue = new resetDeviceErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((PrintServicePortType)(this)).BeginresetDeviceError(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetDeviceErrorResponse PrintServicePortType.EndresetDeviceError(System.IAsyncResult result) {
            return base.Channel.EndresetDeviceError(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginresetDeviceError and reduces the response to its
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetDeviceError(System.IAsyncResult result) {
            resetDeviceErrorResponse retVal = ((PrintServicePortType)(this)).EndresetDeviceError(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Indexes 0 and 1 must match the order in resetDeviceErrorAsync's array, iotId then
        /// errAry. If they were swapped, the (uint) unbox would be applied to a PropArray and
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginresetDeviceError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropArray errAry = ((PropArray)(inValues[1]));
            return this.BeginresetDeviceError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds the ServiceResult at index 0 only.
        /// </summary>
        private object[] OnEndresetDeviceError(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresetDeviceError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resetDeviceErrorCompleted only when subscribed. Without a handler, the outcome of
        /// the reset is not observed anywhere.
        /// </summary>
        private void OnresetDeviceErrorCompleted(object state) {
            if ((this.resetDeviceErrorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetDeviceErrorCompleted(this, new resetDeviceErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void resetDeviceErrorAsync(uint iotId, PropArray errAry) {
            this.resetDeviceErrorAsync(iotId, errAry, null);
        }
        
        public void resetDeviceErrorAsync(uint iotId, PropArray errAry, object userState) {
            if ((this.onBeginresetDeviceErrorDelegate == null)) {
                this.onBeginresetDeviceErrorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetDeviceError);
            }
            if ((this.onEndresetDeviceErrorDelegate == null)) {
                this.onEndresetDeviceErrorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresetDeviceError);
            }
            if ((this.onresetDeviceErrorCompletedDelegate == null)) {
                this.onresetDeviceErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetDeviceErrorCompleted);
            }
            // Example: resetDeviceErrorAsync(7, errs, tag) builds {7u, errs}.
            // OnBeginresetDeviceError reads 7u at index 0 and errs at index 1, and the handler
            // later sees UserState equal to tag.
            this.InvokeAsync(this.onBeginresetDeviceErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetDeviceErrorDelegate, this.onresetDeviceErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Task error reset with the same request shape as resetDeviceError, an iotId and an error
        /// array in and a ServiceResult out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetTaskErrorResponse PrintServicePortType.resetTaskError(resetTaskErrorRequest request) {
            return base.Channel.resetTaskError(request);
        }
        
        /// <summary>
        /// Fills iotId and errAry on a new request and returns the response's result field.
        /// </summary>
        public ServiceResult resetTaskError(uint iotId, PropArray errAry) {
            resetTaskErrorRequest inValue = new resetTaskErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            resetTaskErrorResponse retVal = ((PrintServicePortType)(this)).resetTaskError(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetTaskError(resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetTaskError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the two-field request and starts the task error reset with the caller's callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetTaskError(uint iotId, PropArray errAry, System.AsyncCallback callback, object asyncState) {
            resetTaskErrorRequest inValue = new resetTaskErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((PrintServicePortType)(this)).BeginresetTaskError(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetTaskErrorResponse PrintServicePortType.EndresetTaskError(System.IAsyncResult result) {
            return base.Channel.EndresetTaskError(result);
        }
        
        /// <summary>
        /// Completes the reset begun by BeginresetTaskError and returns its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetTaskError(System.IAsyncResult result) {
            resetTaskErrorResponse retVal = ((PrintServicePortType)(this)).EndresetTaskError(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks in the order resetTaskErrorAsync packs: iotId at index 0 as a boxed uint, errAry
        /// at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginresetTaskError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropArray errAry = ((PropArray)(inValues[1]));
            return this.BeginresetTaskError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds the ServiceResult at index 0 only.
        /// </summary>
        private object[] OnEndresetTaskError(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresetTaskError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resetTaskErrorCompleted when a handler is attached, carrying any error instead of
        /// throwing it.
        /// </summary>
        private void OnresetTaskErrorCompleted(object state) {
            if ((this.resetTaskErrorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetTaskErrorCompleted(this, new resetTaskErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void resetTaskErrorAsync(uint iotId, PropArray errAry) {
            this.resetTaskErrorAsync(iotId, errAry, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then packs iotId and errAry, in that order, for
        /// InvokeAsync.
        /// </summary>
        public void resetTaskErrorAsync(uint iotId, PropArray errAry, object userState) {
            if ((this.onBeginresetTaskErrorDelegate == null)) {
                this.onBeginresetTaskErrorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetTaskError);
            }
            if ((this.onEndresetTaskErrorDelegate == null)) {
                this.onEndresetTaskErrorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresetTaskError);
            }
            if ((this.onresetTaskErrorCompletedDelegate == null)) {
                this.onresetTaskErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetTaskErrorCompleted);
            }
            this.InvokeAsync(this.onBeginresetTaskErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetTaskErrorDelegate, this.onresetTaskErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level member that sends the wrapped resetAllError request to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetAllErrorResponse PrintServicePortType.resetAllError(resetAllErrorRequest request) {
            return base.Channel.resetAllError(request);
        }
        
        /// <summary>
        /// Takes the same iotId and errAry pair as the other reset operations, sends them as
        /// resetAllError, and returns only the response's result field.
        /// </summary>
        public ServiceResult resetAllError(uint iotId, PropArray errAry) {
            resetAllErrorRequest inValue = new resetAllErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            resetAllErrorResponse retVal = ((PrintServicePortType)(this)).resetAllError(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin half with the wrapped request. The returned IAsyncResult identifies this call to
        /// the channel's matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetAllError(resetAllErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetAllError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the two-field request as the blocking overload does and starts the call, passing
        /// callback and asyncState through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetAllError(uint iotId, PropArray errAry, System.AsyncCallback callback, object asyncState) {
            resetAllErrorRequest inValue = new resetAllErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((PrintServicePortType)(this)).BeginresetAllError(inValue, callback, asyncState);
        }
    }
}
