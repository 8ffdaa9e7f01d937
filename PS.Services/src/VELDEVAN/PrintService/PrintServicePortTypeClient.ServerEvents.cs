/*
 * Client-side calls to a print service endpoint, offered as a blocking call, a Begin/End pair and
 * an event-based Async method. Every style ends at base.Channel. The public methods wrap the
 * caller's body object in a request message object, call the explicit PrintServicePortType
 * implementation, and return the body from the response message object. The event style gives
 * ClientBase.InvokeAsync three cached delegates per operation: OnBegin starts the call from an
 * object array, OnEnd finishes it and packs the result into a one-element array, and OnCompleted
 * raises the typed Completed event with that array, any error, the cancel flag and the user state.
 */
namespace VELDEVAN.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin delegate for the event-based removeFiles path. It stays null until the first
        /// removeFilesAsync call creates it, and every later call on this client reuses the same
        /// instance instead of allocating a new one.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginremoveFilesDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndremoveFilesDelegate;
        
        /// <summary>
        /// Callback that ClientBase posts back when removeFiles ends, through the synchronization
        /// context captured when removeFilesAsync started. It turns the generic completion
        /// arguments into the removeFiles event.
        /// </summary>
        private System.Threading.SendOrPostCallback onremoveFilesCompletedDelegate;
        
        /// <summary>
        /// The same begin/end/completed trio for exportFiles, filled lazily by exportFilesAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginexportFilesDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndexportFilesDelegate;
        
        private System.Threading.SendOrPostCallback onexportFilesCompletedDelegate;
        
        /// <summary>
        /// Trio for getNextEvents, created on first use by getNextEventsAsync and kept for the
        /// lifetime of the client.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetNextEventsDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetNextEventsDelegate;
        
        private System.Threading.SendOrPostCallback ongetNextEventsCompletedDelegate;
        
        /// <summary>
        /// Trio for getNextRemoteStatusEvents, set up lazily in getNextRemoteStatusEventsAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetNextRemoteStatusEventsDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetNextRemoteStatusEventsDelegate;
        
        private System.Threading.SendOrPostCallback ongetNextRemoteStatusEventsCompletedDelegate;
        
        /// <summary>
        /// Trio for sendReplyMessage, set up lazily in sendReplyMessageAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsendReplyMessageDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsendReplyMessageDelegate;
        
        private System.Threading.SendOrPostCallback onsendReplyMessageCompletedDelegate;
        
        /// <summary>
        /// Trio for sendErrorReply, set up lazily in sendErrorReplyAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsendErrorReplyDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsendErrorReplyDelegate;
        
        private System.Threading.SendOrPostCallback onsendErrorReplyCompletedDelegate;
        
        /// <summary>
        /// Trio for getReplyMessageList, set up lazily in getReplyMessageListAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetReplyMessageListDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetReplyMessageListDelegate;
        
        private System.Threading.SendOrPostCallback ongetReplyMessageListCompletedDelegate;

        /// <summary>
        /// Starts removeFiles without blocking. The caller passes only the body object, and this
        /// method builds the request message around it. Pass the returned IAsyncResult to
        /// EndremoveFiles on this same client. A non-null callback runs when the call finishes, and
        /// asyncState comes back unchanged as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveFiles(removeFiles removeFiles, System.AsyncCallback callback, object asyncState) {
            // The body becomes the single removeFiles member of the request; it is not checked for
            // null here.
            removeFilesRequest inValue = new removeFilesRequest();
            inValue.removeFiles = removeFiles;
            // Casting to the interface is how the explicit interface implementation is reached,
            // since those members can't be called through the class type; that path ends at
            // base.Channel.
            return ((PrintServicePortType)(this)).BeginremoveFiles(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface half of the end step. It hands the IAsyncResult straight to the
        /// channel, which returns the full response message object or rethrows the fault or
        /// communication failure that ended the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeFilesResponse1 PrintServicePortType.EndremoveFiles(System.IAsyncResult result) {
            return base.Channel.EndremoveFiles(result);
        }
        
        /// <summary>
        /// Public end step for removeFiles. Following the Begin/End pattern, it waits for the call
        /// if it hasn't finished, then returns only the body inside the response message, so
        /// callers never handle removeFilesResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeFilesResponse EndremoveFiles(System.IAsyncResult result) {
            removeFilesResponse1 retVal = ((PrintServicePortType)(this)).EndremoveFiles(result);
            return retVal.removeFilesResponse;
        }
        
        /// <summary>
        /// Begin step handed to InvokeAsync. It receives the array built in removeFilesAsync, so
        /// index 0 must hold a removeFiles value; any other type there fails the cast with
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginremoveFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            removeFiles removeFiles = ((removeFiles)(inValues[0]));
            return this.BeginremoveFiles(removeFiles, callback, asyncState);
        }
        
        /// <summary>
        /// End step handed to InvokeAsync, which calls it when the call finishes. An exception
        /// thrown here is caught by InvokeAsync and reported as Error in the completion arguments
        /// instead of escaping.
        /// </summary>
        private object[] OnEndremoveFiles(System.IAsyncResult result) {
            removeFilesResponse retVal = this.EndremoveFiles(result);
            // Packs the unwrapped body into a one-element array; that array reaches the completed
            // callback as Results, with the response at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback run through the captured synchronization context. If nothing is
        /// subscribed to removeFilesCompleted, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnremoveFilesCompleted(object state) {
            if ((this.removeFilesCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state object, which
                // is what makes this cast hold.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded in that order, and the
                // client itself is the sender.
                this.removeFilesCompleted(this, new removeFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts removeFiles with a null user state, so handlers cannot tell overlapping calls
        /// apart by UserState.
        /// </summary>
        public void removeFilesAsync(removeFiles removeFiles) {
            this.removeFilesAsync(removeFiles, null);
        }
        
        /// <summary>
        /// Event-based start for removeFiles. It returns at once, and the result arrives later
        /// through removeFilesCompleted rather than as a return value.
        /// </summary>
        public void removeFilesAsync(removeFiles removeFiles, object userState) {
            // Each of the three delegates is built only once per client: the first call pays for
            // the allocation, and later calls reuse the cached instances.
            if ((this.onBeginremoveFilesDelegate == null)) {
                this.onBeginremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveFiles);
            }
            if ((this.onEndremoveFilesDelegate == null)) {
                this.onEndremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveFiles);
            }
            if ((this.onremoveFilesCompletedDelegate == null)) {
                this.onremoveFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveFilesCompleted);
            }
            // The body travels as a one-element array so that InvokeAsync can treat every
            // operation alike, and OnBeginremoveFiles reads it back from index 0. userState is
            // stored with the operation and returned in the completion arguments.
            base.InvokeAsync(this.onBeginremoveFilesDelegate, new object[] {
                        removeFiles}, this.onEndremoveFilesDelegate, this.onremoveFilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for the blocking exportFiles call. It sends the whole request
        /// message over base.Channel and waits for the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportFilesResponse1 PrintServicePortType.exportFiles(exportFilesRequest request) {
            return base.Channel.exportFiles(request);
        }
        
        /// <summary>
        /// Blocking exportFiles call that hides the message objects. It wraps exportFiles1 in an
        /// exportFilesRequest, sends it, and returns the body of the response. Faults and
        /// communication failures surface as exceptions from this call.
        /// </summary>
        public exportFilesResponse exportFiles(exportFiles exportFiles1) {
            exportFilesRequest inValue = new exportFilesRequest();
            inValue.exportFiles = exportFiles1;
            // The same interface cast as in the asynchronous methods, needed to reach the explicit
            // implementation above.
            exportFilesResponse1 retVal = ((PrintServicePortType)(this)).exportFiles(inValue);
            return retVal.exportFilesResponse;
        }
        
        /// <summary>
        /// Channel-level begin for exportFiles; callback and asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportFiles(exportFilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportFiles(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin step for exportFiles, the non-blocking counterpart of the exportFiles
        /// method; pair it with EndexportFiles on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportFiles(exportFiles exportFiles, System.AsyncCallback callback, object asyncState) {
            exportFilesRequest inValue = new exportFilesRequest();
            inValue.exportFiles = exportFiles;
            return ((PrintServicePortType)(this)).BeginexportFiles(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message, or rethrows the failure that ended the exportFiles
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportFilesResponse1 PrintServicePortType.EndexportFiles(System.IAsyncResult result) {
            return base.Channel.EndexportFiles(result);
        }
        
        /// <summary>
        /// Ends exportFiles and strips the message object, giving callers the same type that the
        /// blocking exportFiles returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportFilesResponse EndexportFiles(System.IAsyncResult result) {
            exportFilesResponse1 retVal = ((PrintServicePortType)(this)).EndexportFiles(result);
            return retVal.exportFilesResponse;
        }
        
        /// <summary>
        /// Adapts the object array from InvokeAsync to the typed begin method; index 0 holds the
        /// body placed there by exportFilesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginexportFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            exportFiles exportFiles = ((exportFiles)(inValues[0]));
            return this.BeginexportFiles(exportFiles, callback, asyncState);
        }
        
        /// <summary>
        /// Adapts the result back to an object array; its single element becomes Results[0] for
        /// exportFilesCompleted.
        /// </summary>
        private object[] OnEndexportFiles(System.IAsyncResult result) {
            exportFilesResponse retVal = this.EndexportFiles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context, so under a UI context the handlers
        /// run on the thread that called exportFilesAsync. With no subscriber, the result is
        /// discarded.
        /// </summary>
        private void OnexportFilesCompleted(object state) {
            if ((this.exportFilesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportFilesCompleted(this, new exportFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts exportFiles with no user state.
        /// </summary>
        public void exportFilesAsync(exportFiles exportFiles) {
            this.exportFilesAsync(exportFiles, null);
        }
        
        /// <summary>
        /// Builds and caches the exportFiles delegates on first use, then hands the call to
        /// InvokeAsync; the method returns before the service replies.
        /// </summary>
        public void exportFilesAsync(exportFiles exportFiles, object userState) {
            if ((this.onBeginexportFilesDelegate == null)) {
                this.onBeginexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportFiles);
            }
            if ((this.onEndexportFilesDelegate == null)) {
                this.onEndexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportFiles);
            }
            if ((this.onexportFilesCompletedDelegate == null)) {
                this.onexportFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportFilesCompleted);
            }
            // The array layout must match OnBeginexportFiles, which reads exportFiles from index
            // 0.
            base.InvokeAsync(this.onBeginexportFilesDelegate, new object[] {
                        exportFiles}, this.onEndexportFilesDelegate, this.onexportFilesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the wrapped getNextEvents request through the channel and blocks until its
        /// response message arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextEventsResponse1 PrintServicePortType.getNextEvents(getNextEventsRequest request) {
            return base.Channel.getNextEvents(request);
        }
        
        /// <summary>
        /// Blocking getNextEvents. The caller supplies only the body, which is wrapped in a
        /// getNextEventsRequest, and the body of the reply is returned unwrapped. Nothing here
        /// loops or retries; each call is a single round trip.
        /// </summary>
        public getNextEventsResponse getNextEvents(getNextEvents getNextEvents1) {
            getNextEventsRequest inValue = new getNextEventsRequest();
            inValue.getNextEvents = getNextEvents1;
            getNextEventsResponse1 retVal = ((PrintServicePortType)(this)).getNextEvents(inValue);
            return retVal.getNextEventsResponse;
        }
        
        /// <summary>
        /// Channel begin for getNextEvents; the IAsyncResult it returns is the one EndgetNextEvents
        /// expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNextEvents(getNextEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking getNextEvents for callers using the Begin/End pattern; it wraps the body
        /// exactly as the blocking form does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextEvents(getNextEvents getNextEvents, System.AsyncCallback callback, object asyncState) {
            getNextEventsRequest inValue = new getNextEventsRequest();
            inValue.getNextEvents = getNextEvents;
            return ((PrintServicePortType)(this)).BegingetNextEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the result of the matching begin call to the channel, which returns the response
        /// message or rethrows the failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextEventsResponse1 PrintServicePortType.EndgetNextEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextEvents(result);
        }
        
        /// <summary>
        /// Public end step for getNextEvents; it returns the body or throws the exception the call
        /// failed with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getNextEventsResponse EndgetNextEvents(System.IAsyncResult result) {
            getNextEventsResponse1 retVal = ((PrintServicePortType)(this)).EndgetNextEvents(result);
            return retVal.getNextEventsResponse;
        }
        
        /// <summary>
        /// Reads the body back from index 0 of the array built by getNextEventsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetNextEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getNextEvents getNextEvents = ((getNextEvents)(inValues[0]));
            return this.BegingetNextEvents(getNextEvents, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped body in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndgetNextEvents(System.IAsyncResult result) {
            getNextEventsResponse retVal = this.EndgetNextEvents(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to getNextEventsCompleted; with no subscriber, the response or
        /// error is discarded.
        /// </summary>
        private void OngetNextEventsCompleted(object state) {
            if ((this.getNextEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNextEventsCompleted(this, new getNextEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getNextEvents with a null user state.
        /// </summary>
        public void getNextEventsAsync(getNextEvents getNextEvents) {
            this.getNextEventsAsync(getNextEvents, null);
        }
        
        /// <summary>
        /// Caches the three getNextEvents delegates on first use, then queues the call with
        /// InvokeAsync and returns immediately.
        /// </summary>
        public void getNextEventsAsync(getNextEvents getNextEvents, object userState) {
            if ((this.onBegingetNextEventsDelegate == null)) {
                this.onBegingetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNextEvents);
            }
            if ((this.onEndgetNextEventsDelegate == null)) {
                this.onEndgetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNextEvents);
            }
            if ((this.ongetNextEventsCompletedDelegate == null)) {
                this.ongetNextEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextEventsCompleted);
            }
            // userState is carried along unchanged and comes back as UserState in
            // getNextEventsCompletedEventArgs.
            base.InvokeAsync(this.onBegingetNextEventsDelegate, new object[] {
                        getNextEvents}, this.onEndgetNextEventsDelegate, this.ongetNextEventsCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level blocking call for getNextRemoteStatusEvents, working on the request and
        /// response message objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextRemoteStatusEventsResponse1 PrintServicePortType.getNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request) {
            return base.Channel.getNextRemoteStatusEvents(request);
        }
        
        /// <summary>
        /// Blocking call: wraps getNextRemoteStatusEvents1 in its request message, sends it, and
        /// unwraps the body of the reply.
        /// </summary>
        public getNextRemoteStatusEventsResponse getNextRemoteStatusEvents(getNextRemoteStatusEvents getNextRemoteStatusEvents1) {
            getNextRemoteStatusEventsRequest inValue = new getNextRemoteStatusEventsRequest();
            inValue.getNextRemoteStatusEvents = getNextRemoteStatusEvents1;
            getNextRemoteStatusEventsResponse1 retVal = ((PrintServicePortType)(this)).getNextRemoteStatusEvents(inValue);
            return retVal.getNextRemoteStatusEventsResponse;
        }
        
        /// <summary>
        /// Starts the channel call; callback and asyncState are passed on as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextRemoteStatusEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin/End entry point for getNextRemoteStatusEvents; pass the returned IAsyncResult to
        /// EndgetNextRemoteStatusEvents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextRemoteStatusEvents(getNextRemoteStatusEvents getNextRemoteStatusEvents, System.AsyncCallback callback, object asyncState) {
            getNextRemoteStatusEventsRequest inValue = new getNextRemoteStatusEventsRequest();
            inValue.getNextRemoteStatusEvents = getNextRemoteStatusEvents;
            return ((PrintServicePortType)(this)).BegingetNextRemoteStatusEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call, returning the response message or rethrowing its failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNextRemoteStatusEventsResponse1 PrintServicePortType.EndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextRemoteStatusEvents(result);
        }
        
        /// <summary>
        /// Public end step; it unwraps getNextRemoteStatusEventsResponse from the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getNextRemoteStatusEventsResponse EndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            getNextRemoteStatusEventsResponse1 retVal = ((PrintServicePortType)(this)).EndgetNextRemoteStatusEvents(result);
            return retVal.getNextRemoteStatusEventsResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; index 0 holds the body set by
        /// getNextRemoteStatusEventsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetNextRemoteStatusEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getNextRemoteStatusEvents getNextRemoteStatusEvents = ((getNextRemoteStatusEvents)(inValues[0]));
            return this.BegingetNextRemoteStatusEvents(getNextRemoteStatusEvents, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync; the returned array becomes Results in the completion
        /// arguments.
        /// </summary>
        private object[] OnEndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            getNextRemoteStatusEventsResponse retVal = this.EndgetNextRemoteStatusEvents(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getNextRemoteStatusEventsCompleted only when it has subscribers; otherwise the
        /// outcome is lost.
        /// </summary>
        private void OngetNextRemoteStatusEventsCompleted(object state) {
            if ((this.getNextRemoteStatusEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNextRemoteStatusEventsCompleted(this, new getNextRemoteStatusEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null user state.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(getNextRemoteStatusEvents getNextRemoteStatusEvents) {
            this.getNextRemoteStatusEventsAsync(getNextRemoteStatusEvents, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as removeFilesAsync, then makes one InvokeAsync
        /// call; the reply arrives through getNextRemoteStatusEventsCompleted.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(getNextRemoteStatusEvents getNextRemoteStatusEvents, object userState) {
            if ((this.onBegingetNextRemoteStatusEventsDelegate == null)) {
                this.onBegingetNextRemoteStatusEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNextRemoteStatusEvents);
            }
            if ((this.onEndgetNextRemoteStatusEventsDelegate == null)) {
                this.onEndgetNextRemoteStatusEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNextRemoteStatusEvents);
            }
            if ((this.ongetNextRemoteStatusEventsCompletedDelegate == null)) {
                this.ongetNextRemoteStatusEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextRemoteStatusEventsCompleted);
            }
            base.InvokeAsync(this.onBegingetNextRemoteStatusEventsDelegate, new object[] {
                        getNextRemoteStatusEvents}, this.onEndgetNextRemoteStatusEventsDelegate, this.ongetNextRemoteStatusEventsCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level blocking sendReplyMessage, working on the message objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendReplyMessageResponse1 PrintServicePortType.sendReplyMessage(sendReplyMessageRequest request) {
            return base.Channel.sendReplyMessage(request);
        }
        
        /// <summary>
        /// Blocking sendReplyMessage that takes and returns only body objects; exceptions from the
        /// channel propagate to the caller.
        /// </summary>
        public sendReplyMessageResponse sendReplyMessage(sendReplyMessage sendReplyMessage1) {
            sendReplyMessageRequest inValue = new sendReplyMessageRequest();
            inValue.sendReplyMessage = sendReplyMessage1;
            sendReplyMessageResponse1 retVal = ((PrintServicePortType)(this)).sendReplyMessage(inValue);
            return retVal.sendReplyMessageResponse;
        }
        
        /// <summary>
        /// Channel begin for sendReplyMessage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendReplyMessage(sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendReplyMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of sendReplyMessage. The request message is built here, so callers never
        /// construct sendReplyMessageRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendReplyMessage(sendReplyMessage sendReplyMessage, System.AsyncCallback callback, object asyncState) {
            sendReplyMessageRequest inValue = new sendReplyMessageRequest();
            inValue.sendReplyMessage = sendReplyMessage;
            return ((PrintServicePortType)(this)).BeginsendReplyMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel end for sendReplyMessage; it rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendReplyMessageResponse1 PrintServicePortType.EndsendReplyMessage(System.IAsyncResult result) {
            return base.Channel.EndsendReplyMessage(result);
        }
        
        /// <summary>
        /// End half of sendReplyMessage; it returns the body of the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public sendReplyMessageResponse EndsendReplyMessage(System.IAsyncResult result) {
            sendReplyMessageResponse1 retVal = ((PrintServicePortType)(this)).EndsendReplyMessage(result);
            return retVal.sendReplyMessageResponse;
        }
        
        /// <summary>
        /// Casts index 0 back to sendReplyMessage; the array comes from sendReplyMessageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsendReplyMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            sendReplyMessage sendReplyMessage = ((sendReplyMessage)(inValues[0]));
            return this.BeginsendReplyMessage(sendReplyMessage, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the single-element result array for InvokeAsync.
        /// </summary>
        private object[] OnEndsendReplyMessage(System.IAsyncResult result) {
            sendReplyMessageResponse retVal = this.EndsendReplyMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds sendReplyMessageCompletedEventArgs from the generic completion arguments and
        /// raises the event when it has handlers.
        /// </summary>
        private void OnsendReplyMessageCompleted(object state) {
            if ((this.sendReplyMessageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendReplyMessageCompleted(this, new sendReplyMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null user state.
        /// </summary>
        public void sendReplyMessageAsync(sendReplyMessage sendReplyMessage) {
            this.sendReplyMessageAsync(sendReplyMessage, null);
        }
        
        /// <summary>
        /// Caches the delegates once, then starts the call through InvokeAsync without waiting for
        /// the reply.
        /// </summary>
        public void sendReplyMessageAsync(sendReplyMessage sendReplyMessage, object userState) {
            if ((this.onBeginsendReplyMessageDelegate == null)) {
                this.onBeginsendReplyMessageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendReplyMessage);
            }
            if ((this.onEndsendReplyMessageDelegate == null)) {
                this.onEndsendReplyMessageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsendReplyMessage);
            }
            if ((this.onsendReplyMessageCompletedDelegate == null)) {
                this.onsendReplyMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendReplyMessageCompleted);
            }
            base.InvokeAsync(this.onBeginsendReplyMessageDelegate, new object[] {
                        sendReplyMessage}, this.onEndsendReplyMessageDelegate, this.onsendReplyMessageCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level blocking sendErrorReply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendErrorReplyResponse1 PrintServicePortType.sendErrorReply(sendErrorReplyRequest request) {
            return base.Channel.sendErrorReply(request);
        }
        
        /// <summary>
        /// Blocking sendErrorReply: it wraps, sends and unwraps, in the same way as
        /// sendReplyMessage but with its own message types.
        /// </summary>
        public sendErrorReplyResponse sendErrorReply(sendErrorReply sendErrorReply1) {
            sendErrorReplyRequest inValue = new sendErrorReplyRequest();
            inValue.sendErrorReply = sendErrorReply1;
            sendErrorReplyResponse1 retVal = ((PrintServicePortType)(this)).sendErrorReply(inValue);
            return retVal.sendErrorReplyResponse;
        }
        
        /// <summary>
        /// Channel begin for sendErrorReply; callback and asyncState pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendErrorReply(sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendErrorReply(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of sendErrorReply; pair it with EndsendErrorReply on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendErrorReply(sendErrorReply sendErrorReply, System.AsyncCallback callback, object asyncState) {
            sendErrorReplyRequest inValue = new sendErrorReplyRequest();
            inValue.sendErrorReply = sendErrorReply;
            return ((PrintServicePortType)(this)).BeginsendErrorReply(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel end for sendErrorReply; it returns the response message or rethrows the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendErrorReplyResponse1 PrintServicePortType.EndsendErrorReply(System.IAsyncResult result) {
            return base.Channel.EndsendErrorReply(result);
        }
        
        /// <summary>
        /// End half of sendErrorReply; it returns only the body of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public sendErrorReplyResponse EndsendErrorReply(System.IAsyncResult result) {
            sendErrorReplyResponse1 retVal = ((PrintServicePortType)(this)).EndsendErrorReply(result);
            return retVal.sendErrorReplyResponse;
        }
        
        /// <summary>
        /// Reads the sendErrorReply body from index 0 of the array built by sendErrorReplyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsendErrorReply(object[] inValues, System.AsyncCallback callback, object asyncState) {
            sendErrorReply sendErrorReply = ((sendErrorReply)(inValues[0]));
            return this.BeginsendErrorReply(sendErrorReply, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result in the one-element array that InvokeAsync expects.
        /// </summary>
        private object[] OnEndsendErrorReply(System.IAsyncResult result) {
            sendErrorReplyResponse retVal = this.EndsendErrorReply(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendErrorReplyCompleted when it has handlers; with none, any error from the call
        /// goes unreported.
        /// </summary>
        private void OnsendErrorReplyCompleted(object state) {
            if ((this.sendErrorReplyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendErrorReplyCompleted(this, new sendErrorReplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null user state.
        /// </summary>
        public void sendErrorReplyAsync(sendErrorReply sendErrorReply) {
            this.sendErrorReplyAsync(sendErrorReply, null);
        }
        
        /// <summary>
        /// Lazily caches the sendErrorReply delegates, then hands the call to InvokeAsync and
        /// returns at once.
        /// </summary>
        public void sendErrorReplyAsync(sendErrorReply sendErrorReply, object userState) {
            if ((this.onBeginsendErrorReplyDelegate == null)) {
                this.onBeginsendErrorReplyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendErrorReply);
            }
            if ((this.onEndsendErrorReplyDelegate == null)) {
                this.onEndsendErrorReplyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsendErrorReply);
            }
            if ((this.onsendErrorReplyCompletedDelegate == null)) {
                this.onsendErrorReplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendErrorReplyCompleted);
            }
            base.InvokeAsync(this.onBeginsendErrorReplyDelegate, new object[] {
                        sendErrorReply}, this.onEndsendErrorReplyDelegate, this.onsendErrorReplyCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level blocking getReplyMessageList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReplyMessageListResponse1 PrintServicePortType.getReplyMessageList(getReplyMessageListRequest request) {
            return base.Channel.getReplyMessageList(request);
        }
        
        /// <summary>
        /// Blocking getReplyMessageList: the body goes out inside getReplyMessageListRequest, and
        /// the body of the reply message is returned.
        /// </summary>
        public getReplyMessageListResponse getReplyMessageList(getReplyMessageList getReplyMessageList1) {
            getReplyMessageListRequest inValue = new getReplyMessageListRequest();
            inValue.getReplyMessageList = getReplyMessageList1;
            getReplyMessageListResponse1 retVal = ((PrintServicePortType)(this)).getReplyMessageList(inValue);
            return retVal.getReplyMessageListResponse;
        }
        
        /// <summary>
        /// Channel begin for getReplyMessageList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReplyMessageList(getReplyMessageListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReplyMessageList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of getReplyMessageList; pass the returned IAsyncResult to
        /// EndgetReplyMessageList on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReplyMessageList(getReplyMessageList getReplyMessageList, System.AsyncCallback callback, object asyncState) {
            getReplyMessageListRequest inValue = new getReplyMessageListRequest();
            inValue.getReplyMessageList = getReplyMessageList;
            return ((PrintServicePortType)(this)).BegingetReplyMessageList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel end for getReplyMessageList; it returns the response message or rethrows the
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReplyMessageListResponse1 PrintServicePortType.EndgetReplyMessageList(System.IAsyncResult result) {
            return base.Channel.EndgetReplyMessageList(result);
        }
        
        /// <summary>
        /// End half of getReplyMessageList; it unwraps getReplyMessageListResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getReplyMessageListResponse EndgetReplyMessageList(System.IAsyncResult result) {
            getReplyMessageListResponse1 retVal = ((PrintServicePortType)(this)).EndgetReplyMessageList(result);
            return retVal.getReplyMessageListResponse;
        }
        
        /// <summary>
        /// Reads the body from index 0 of the array built by getReplyMessageListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetReplyMessageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getReplyMessageList getReplyMessageList = ((getReplyMessageList)(inValues[0]));
            return this.BegingetReplyMessageList(getReplyMessageList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result as a one-element array, which becomes Results for the completed
        /// event.
        /// </summary>
        private object[] OnEndgetReplyMessageList(System.IAsyncResult result) {
            getReplyMessageListResponse retVal = this.EndgetReplyMessageList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getReplyMessageListCompleted on the captured synchronization context when it has
        /// handlers.
        /// </summary>
        private void OngetReplyMessageListCompleted(object state) {
            if ((this.getReplyMessageListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReplyMessageListCompleted(this, new getReplyMessageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null user state.
        /// </summary>
        public void getReplyMessageListAsync(getReplyMessageList getReplyMessageList) {
            this.getReplyMessageListAsync(getReplyMessageList, null);
        }
        
        /// <summary>
        /// Caches the getReplyMessageList delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void getReplyMessageListAsync(getReplyMessageList getReplyMessageList, object userState) {
            if ((this.onBegingetReplyMessageListDelegate == null)) {
                this.onBegingetReplyMessageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReplyMessageList);
            }
            if ((this.onEndgetReplyMessageListDelegate == null)) {
                this.onEndgetReplyMessageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReplyMessageList);
            }
            if ((this.ongetReplyMessageListCompletedDelegate == null)) {
                this.ongetReplyMessageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReplyMessageListCompleted);
            }
            base.InvokeAsync(this.onBegingetReplyMessageListDelegate, new object[] {
                        getReplyMessageList}, this.onEndgetReplyMessageListDelegate, this.ongetReplyMessageListCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level blocking getExistingConsoleLogEvents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExistingConsoleLogEventsResponse1 PrintServicePortType.getExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request) {
            return base.Channel.getExistingConsoleLogEvents(request);
        }
        
        /// <summary>
        /// Blocking getExistingConsoleLogEvents: it wraps the body, sends it, and returns the body
        /// of the reply; failures surface as exceptions.
        /// </summary>
        public getExistingConsoleLogEventsResponse getExistingConsoleLogEvents(getExistingConsoleLogEvents getExistingConsoleLogEvents1) {
            getExistingConsoleLogEventsRequest inValue = new getExistingConsoleLogEventsRequest();
            inValue.getExistingConsoleLogEvents = getExistingConsoleLogEvents1;
            getExistingConsoleLogEventsResponse1 retVal = ((PrintServicePortType)(this)).getExistingConsoleLogEvents(inValue);
            return retVal.getExistingConsoleLogEventsResponse;
        }
        
        /// <summary>
        /// Channel begin for getExistingConsoleLogEvents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetExistingConsoleLogEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of getExistingConsoleLogEvents; pair it with EndgetExistingConsoleLogEvents
        /// on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistingConsoleLogEvents(getExistingConsoleLogEvents getExistingConsoleLogEvents, System.AsyncCallback callback, object asyncState) {
            getExistingConsoleLogEventsRequest inValue = new getExistingConsoleLogEventsRequest();
            inValue.getExistingConsoleLogEvents = getExistingConsoleLogEvents;
            return ((PrintServicePortType)(this)).BegingetExistingConsoleLogEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel end for getExistingConsoleLogEvents; it returns the response message or rethrows
        /// the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getExistingConsoleLogEventsResponse1 PrintServicePortType.EndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            return base.Channel.EndgetExistingConsoleLogEvents(result);
        }
        
        /// <summary>
        /// End half of getExistingConsoleLogEvents; it returns only the body of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getExistingConsoleLogEventsResponse EndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            getExistingConsoleLogEventsResponse1 retVal = ((PrintServicePortType)(this)).EndgetExistingConsoleLogEvents(result);
            return retVal.getExistingConsoleLogEventsResponse;
        }
        
        /// <summary>
        /// Reads the body back from index 0 of the array passed in by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetExistingConsoleLogEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getExistingConsoleLogEvents getExistingConsoleLogEvents = ((getExistingConsoleLogEvents)(inValues[0]));
            return this.BegingetExistingConsoleLogEvents(getExistingConsoleLogEvents, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result as a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            getExistingConsoleLogEventsResponse retVal = this.EndgetExistingConsoleLogEvents(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getExistingConsoleLogEventsCompleted only when it has subscribers, forwarding
        /// results, error, cancel flag and user state.
        /// </summary>
        private void OngetExistingConsoleLogEventsCompleted(object state) {
            if ((this.getExistingConsoleLogEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getExistingConsoleLogEventsCompleted(this, new getExistingConsoleLogEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getExistingConsoleLogEvents by forwarding to the overload that takes userState,
        /// passing null.
        /// </summary>
        public void getExistingConsoleLogEventsAsync(getExistingConsoleLogEvents getExistingConsoleLogEvents) {
            this.getExistingConsoleLogEventsAsync(getExistingConsoleLogEvents, null);
        }
    }
}
