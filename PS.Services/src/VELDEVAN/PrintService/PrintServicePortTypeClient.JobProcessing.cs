/*
 * Wraps eight print-service operations on a WCF ClientBase channel, each offered in up to three
 * calling styles: blocking, Begin/End, and event-based Async with a Completed event. Public calls
 * that start work take a bare body object, pack it into a request message, and route it through an
 * explicit interface member that hands the message to base.Channel; the reply message is then
 * unwrapped to its inner response object. The Async methods give ClientBase.InvokeAsync three
 * cached delegates, so control runs Async, OnBegin, Begin, channel, then OnEnd, End and finally
 * OnCompleted, which raises the operation's event. The lazily built delegate fields are the state
 * these methods keep between calls.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Starts stopJobProcessing in the Begin/End pattern. The body goes into a new
        /// stopJobProcessingRequest, and the cast to PrintServicePortType selects the interface
        /// member that takes the request message instead of this overload. The returned
        /// IAsyncResult must later be handed to EndstopJobProcessing, and callback and asyncState
        /// are passed along unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopJobProcessing(VELDEVAN.PrintService.stopJobProcessing stopJobProcessing, System.AsyncCallback callback, object asyncState) {
            // A fresh wrapper per call, so two overlapping calls never share one request message.
            VELDEVAN.PrintService.stopJobProcessingRequest inValue = new VELDEVAN.PrintService.stopJobProcessingRequest();
            inValue.stopJobProcessing = stopJobProcessing;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginstopJobProcessing(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Interface-side End. It returns the whole stopJobProcessingResponse1 reply message from
        /// the channel. A fault or transport failure for the call is thrown here, when the caller
        /// collects the result, not at Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.stopJobProcessingResponse1 VELDEVAN.PrintService.PrintServicePortType.EndstopJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndstopJobProcessing(result);
        }
        
        /// <summary>
        /// Finishes a call started by BeginstopJobProcessing and strips the message wrapper. The
        /// interface End yields stopJobProcessingResponse1, and only its stopJobProcessingResponse
        /// property reaches the caller. Call it once per Begin, with the IAsyncResult that Begin
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.stopJobProcessingResponse EndstopJobProcessing(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndstopJobProcessing(result).stopJobProcessingResponse;
        }

        /// <summary>
        /// Has the BeginOperationDelegate shape that ClientBase.InvokeAsync calls. It reads index 0
        /// only, which is where stopJobProcessingAsync put the body. An element of another type
        /// throws InvalidCastException, while a null body passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginstopJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.stopJobProcessing stopJobProcessing = ((VELDEVAN.PrintService.stopJobProcessing)(inValues[0]));
            return this.BeginstopJobProcessing(stopJobProcessing, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. ClientBase wants results as an object array, so the
        /// single unwrapped response becomes element 0. That array reaches
        /// OnstopJobProcessingCompleted as e.Results. If EndstopJobProcessing throws, no array is
        /// built and ClientBase reports the exception as the completion error instead.
        /// </summary>
        private object[] OnEndstopJobProcessing(System.IAsyncResult result) {
            VELDEVAN.PrintService.stopJobProcessingResponse retVal = this.EndstopJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase invokes this through the SendOrPostCallback once the call has ended. Its
        /// state is the InvokeAsyncCompletedEventArgs that ClientBase built. When nobody subscribes
        /// to stopJobProcessingCompleted, the outcome, including any error, is simply not reported.
        /// </summary>
        private void OnstopJobProcessingCompleted(object state) {
            if ((this.stopJobProcessingCompleted != null)) {
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. A handler therefore sees the userState it passed in, and should check
                // Error before using a result, because on failure OnEnd produced none.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopJobProcessingCompleted(this, new stopJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState, so handlers cannot tell such
        /// calls apart by UserState.
        /// </summary>
        public void stopJobProcessingAsync(VELDEVAN.PrintService.stopJobProcessing stopJobProcessing) {
            this.stopJobProcessingAsync(stopJobProcessing, null);
        }
        
        /// <summary>
        /// Event-based entry point. On first use it builds the three delegates, afterwards it
        /// reuses them, and then it lets InvokeAsync drive the whole Begin/End cycle. Example:
        /// stopJobProcessingAsync(x, 7) hands OnBeginstopJobProcessing the array {x},
        /// OnEndstopJobProcessing returns {response}, and stopJobProcessingCompleted fires with
        /// UserState 7 and Results[0] equal to response.
        /// </summary>
        public void stopJobProcessingAsync(VELDEVAN.PrintService.stopJobProcessing stopJobProcessing, object userState) {
            if ((this.onBeginstopJobProcessingDelegate == null)) {
                this.onBeginstopJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopJobProcessing);
            }
            if ((this.onEndstopJobProcessingDelegate == null)) {
                this.onEndstopJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopJobProcessing);
            }
            // A SendOrPostCallback because ClientBase posts completion through the async operation
            // it creates when InvokeAsync starts. The Completed event therefore runs on the
            // synchronization context that was current at that moment, such as a UI thread.
            if ((this.onstopJobProcessingCompletedDelegate == null)) {
                this.onstopJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopJobProcessingCompleted);
            }
            // The argument array is the contract with OnBeginstopJobProcessing: a single element
            // at index 0 holding the body.
            base.InvokeAsync(this.onBeginstopJobProcessingDelegate, new object[] {
                        stopJobProcessing}, this.onEndstopJobProcessingDelegate, this.onstopJobProcessingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking interface member. It sends the request message on base.Channel and waits until
        /// the resumeJobProcessingResponse1 reply arrives or the channel throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resumeJobProcessingResponse1 VELDEVAN.PrintService.PrintServicePortType.resumeJobProcessing(VELDEVAN.PrintService.resumeJobProcessingRequest request) {
            return base.Channel.resumeJobProcessing(request);
        }
        
        /// <summary>
        /// Blocking call for callers that hold only the body. It wraps resumeJobProcessing1 in a
        /// resumeJobProcessingRequest, reaches the explicit member above through the interface
        /// cast, and returns the reply's resumeJobProcessingResponse property. Channel exceptions
        /// pass straight through to the caller.
        /// </summary>
        public VELDEVAN.PrintService.resumeJobProcessingResponse resumeJobProcessing(VELDEVAN.PrintService.resumeJobProcessing resumeJobProcessing1) {
            VELDEVAN.PrintService.resumeJobProcessingRequest inValue = new VELDEVAN.PrintService.resumeJobProcessingRequest();
            inValue.resumeJobProcessing = resumeJobProcessing1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).resumeJobProcessing(inValue).resumeJobProcessingResponse;
        }
        
        /// <summary>
        /// Starts the request message on the channel without blocking. When the operation finishes,
        /// the channel invokes callback with the IAsyncResult, which also carries asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginresumeJobProcessing(VELDEVAN.PrintService.resumeJobProcessingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumeJobProcessing(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin/End twin of resumeJobProcessing. It performs the same wrapping, but returns at
        /// once with an IAsyncResult that must be given to EndresumeJobProcessing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeJobProcessing(VELDEVAN.PrintService.resumeJobProcessing resumeJobProcessing, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resumeJobProcessingRequest inValue = new VELDEVAN.PrintService.resumeJobProcessingRequest();
            inValue.resumeJobProcessing = resumeJobProcessing;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginresumeJobProcessing(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resumeJobProcessingResponse1 VELDEVAN.PrintService.PrintServicePortType.EndresumeJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndresumeJobProcessing(result);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet, then unwraps resumeJobProcessingResponse1 to
        /// its resumeJobProcessingResponse. Any fault stored for the call is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.resumeJobProcessingResponse EndresumeJobProcessing(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndresumeJobProcessing(result).resumeJobProcessingResponse;
        }

        /// <summary>
        /// The InvokeAsync begin hook for resumeJobProcessing. inValues is the one-element array
        /// built in resumeJobProcessingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresumeJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resumeJobProcessing resumeJobProcessing = ((VELDEVAN.PrintService.resumeJobProcessing)(inValues[0]));
            return this.BeginresumeJobProcessing(resumeJobProcessing, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped resumeJobProcessingResponse as the sole element of the result array
        /// that ClientBase carries to the completed callback.
        /// </summary>
        private object[] OnEndresumeJobProcessing(System.IAsyncResult result) {
            VELDEVAN.PrintService.resumeJobProcessingResponse retVal = this.EndresumeJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resumeJobProcessingCompleted on the posted context. Only when no handler is
        /// attached does the result go unreported.
        /// </summary>
        private void OnresumeJobProcessingCompleted(object state) {
            if ((this.resumeJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeJobProcessingCompleted(this, new resumeJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resumeJobProcessingAsync(VELDEVAN.PrintService.resumeJobProcessing resumeJobProcessing) {
            this.resumeJobProcessingAsync(resumeJobProcessing, null);
        }
        
        /// <summary>
        /// The three null checks build each delegate once per client instance. InvokeAsync then
        /// calls OnBeginresumeJobProcessing, waits for the channel, calls OnEndresumeJobProcessing
        /// and posts OnresumeJobProcessingCompleted. Handlers should subscribe before this call so
        /// that they do not miss the event.
        /// </summary>
        public void resumeJobProcessingAsync(VELDEVAN.PrintService.resumeJobProcessing resumeJobProcessing, object userState) {
            if ((this.onBeginresumeJobProcessingDelegate == null)) {
                this.onBeginresumeJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresumeJobProcessing);
            }
            if ((this.onEndresumeJobProcessingDelegate == null)) {
                this.onEndresumeJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumeJobProcessing);
            }
            if ((this.onresumeJobProcessingCompletedDelegate == null)) {
                this.onresumeJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeJobProcessingCompleted);
            }
            base.InvokeAsync(this.onBeginresumeJobProcessingDelegate, new object[] {
                        resumeJobProcessing}, this.onEndresumeJobProcessingDelegate, this.onresumeJobProcessingCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking interface member for resetJobID. The request message goes directly to
        /// base.Channel, and the full resetJobIDResponse1 message comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resetJobIDResponse1 VELDEVAN.PrintService.PrintServicePortType.resetJobID(VELDEVAN.PrintService.resetJobIDRequest request) {
            return base.Channel.resetJobID(request);
        }
        
        /// <summary>
        /// Traced: resetJobID(body) builds resetJobIDRequest{resetJobID = body}, the interface call
        /// returns resetJobIDResponse1 r, and the method returns r.resetJobIDResponse. The suffix 1
        /// on the parameter only distinguishes it from the method name.
        /// </summary>
        public VELDEVAN.PrintService.resetJobIDResponse resetJobID(VELDEVAN.PrintService.resetJobID resetJobID1) {
            VELDEVAN.PrintService.resetJobIDRequest inValue = new VELDEVAN.PrintService.resetJobIDRequest();
            inValue.resetJobID = resetJobID1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).resetJobID(inValue).resetJobIDResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginresetJobID(VELDEVAN.PrintService.resetJobIDRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetJobID(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetJobID(VELDEVAN.PrintService.resetJobID resetJobID, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resetJobIDRequest inValue = new VELDEVAN.PrintService.resetJobIDRequest();
            inValue.resetJobID = resetJobID;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginresetJobID(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resetJobIDResponse1 VELDEVAN.PrintService.PrintServicePortType.EndresetJobID(System.IAsyncResult result) {
            return base.Channel.EndresetJobID(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.resetJobIDResponse EndresetJobID(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndresetJobID(result).resetJobIDResponse;
        }

        /// <summary>
        /// Called by ClientBase with the array {resetJobID} that resetJobIDAsync built, and
        /// forwards it to the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginresetJobID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resetJobID resetJobID = ((VELDEVAN.PrintService.resetJobID)(inValues[0]));
            return this.BeginresetJobID(resetJobID, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed response into the one-element object array that ClientBase requires from
        /// an end hook.
        /// </summary>
        private object[] OnEndresetJobID(System.IAsyncResult result) {
            VELDEVAN.PrintService.resetJobIDResponse retVal = this.EndresetJobID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase passes state as InvokeAsyncCompletedEventArgs. The cast here depends on that,
        /// so this method is only meant to be handed to InvokeAsync.
        /// </summary>
        private void OnresetJobIDCompleted(object state) {
            if ((this.resetJobIDCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetJobIDCompleted(this, new resetJobIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resetJobIDAsync(VELDEVAN.PrintService.resetJobID resetJobID) {
            this.resetJobIDAsync(resetJobID, null);
        }
        
        /// <summary>
        /// Example: resetJobIDAsync(body, "a") followed by resetJobIDAsync(body2, "b") starts two
        /// independent calls that reuse the same three cached delegates. Each resetJobIDCompleted
        /// event carries its own UserState, "a" or "b", and the order of the two events follows the
        /// order in which the calls complete.
        /// </summary>
        public void resetJobIDAsync(VELDEVAN.PrintService.resetJobID resetJobID, object userState) {
            if ((this.onBeginresetJobIDDelegate == null)) {
                this.onBeginresetJobIDDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetJobID);
            }
            if ((this.onEndresetJobIDDelegate == null)) {
                this.onEndresetJobIDDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresetJobID);
            }
            if ((this.onresetJobIDCompletedDelegate == null)) {
                this.onresetJobIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetJobIDCompleted);
            }
            // InvokeAsync returns before the service replies. The outcome arrives only through
            // resetJobIDCompleted.
            base.InvokeAsync(this.onBeginresetJobIDDelegate, new object[] {
                        resetJobID}, this.onEndresetJobIDDelegate, this.onresetJobIDCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking interface member for confirmJobPassword. It sends confirmJobPasswordRequest and
        /// returns the whole confirmJobPasswordResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmJobPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.confirmJobPassword(VELDEVAN.PrintService.confirmJobPasswordRequest request) {
            return base.Channel.confirmJobPassword(request);
        }
        
        /// <summary>
        /// Wraps confirmJobPassword1, calls through the interface cast, and returns only the inner
        /// confirmJobPasswordResponse. A service fault appears as an exception here, not as a field
        /// of the response.
        /// </summary>
        public VELDEVAN.PrintService.confirmJobPasswordResponse confirmJobPassword(VELDEVAN.PrintService.confirmJobPassword confirmJobPassword1) {
            VELDEVAN.PrintService.confirmJobPasswordRequest inValue = new VELDEVAN.PrintService.confirmJobPasswordRequest();
            inValue.confirmJobPassword = confirmJobPassword1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).confirmJobPassword(inValue).confirmJobPasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginconfirmJobPassword(VELDEVAN.PrintService.confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmJobPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts confirmJobPassword without blocking. The returned IAsyncResult is the key that
        /// EndconfirmJobPassword needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobPassword(VELDEVAN.PrintService.confirmJobPassword confirmJobPassword, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.confirmJobPasswordRequest inValue = new VELDEVAN.PrintService.confirmJobPasswordRequest();
            inValue.confirmJobPassword = confirmJobPassword;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginconfirmJobPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmJobPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.EndconfirmJobPassword(System.IAsyncResult result) {
            return base.Channel.EndconfirmJobPassword(result);
        }
        
        /// <summary>
        /// Unwraps confirmJobPasswordResponse1. It blocks until the call is done when it is invoked
        /// before the callback has fired.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.confirmJobPasswordResponse EndconfirmJobPassword(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndconfirmJobPassword(result).confirmJobPasswordResponse;
        }

        /// <summary>
        /// Begin hook for InvokeAsync. Index 0 of inValues holds the body packed by
        /// confirmJobPasswordAsync.
        /// </summary>
        private System.IAsyncResult OnBeginconfirmJobPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.confirmJobPassword confirmJobPassword = ((VELDEVAN.PrintService.confirmJobPassword)(inValues[0]));
            return this.BeginconfirmJobPassword(confirmJobPassword, callback, asyncState);
        }
        
        /// <summary>
        /// When EndconfirmJobPassword throws, this array is never built, and ClientBase hands the
        /// exception to the completed callback as e.Error.
        /// </summary>
        private object[] OnEndconfirmJobPassword(System.IAsyncResult result) {
            VELDEVAN.PrintService.confirmJobPasswordResponse retVal = this.EndconfirmJobPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the outcome of confirmJobPassword to subscribers through
        /// confirmJobPasswordCompletedEventArgs. Without a subscriber, nothing is raised.
        /// </summary>
        private void OnconfirmJobPasswordCompleted(object state) {
            if ((this.confirmJobPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobPasswordCompleted(this, new confirmJobPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void confirmJobPasswordAsync(VELDEVAN.PrintService.confirmJobPassword confirmJobPassword) {
            this.confirmJobPasswordAsync(confirmJobPassword, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates on first use and starts the call through
        /// InvokeAsync. The method returns immediately, and confirmJobPasswordCompleted reports the
        /// result, the error or the cancellation.
        /// </summary>
        public void confirmJobPasswordAsync(VELDEVAN.PrintService.confirmJobPassword confirmJobPassword, object userState) {
            if ((this.onBeginconfirmJobPasswordDelegate == null)) {
                this.onBeginconfirmJobPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginconfirmJobPassword);
            }
            if ((this.onEndconfirmJobPasswordDelegate == null)) {
                this.onEndconfirmJobPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndconfirmJobPassword);
            }
            if ((this.onconfirmJobPasswordCompletedDelegate == null)) {
                this.onconfirmJobPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmJobPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginconfirmJobPasswordDelegate, new object[] {
                        confirmJobPassword}, this.onEndconfirmJobPasswordDelegate, this.onconfirmJobPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking interface member for confirmJobHistoryPassword. It uses the channel directly
        /// with the request message and the Response1 reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmJobHistoryPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.confirmJobHistoryPassword(VELDEVAN.PrintService.confirmJobHistoryPasswordRequest request) {
            return base.Channel.confirmJobHistoryPassword(request);
        }
        
        /// <summary>
        /// Body-only blocking overload. It wraps, sends through the cast, and then reads
        /// confirmJobHistoryPasswordResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.confirmJobHistoryPasswordResponse confirmJobHistoryPassword(VELDEVAN.PrintService.confirmJobHistoryPassword confirmJobHistoryPassword1) {
            VELDEVAN.PrintService.confirmJobHistoryPasswordRequest inValue = new VELDEVAN.PrintService.confirmJobHistoryPasswordRequest();
            inValue.confirmJobHistoryPassword = confirmJobHistoryPassword1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).confirmJobHistoryPassword(inValue).confirmJobHistoryPasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginconfirmJobHistoryPassword(VELDEVAN.PrintService.confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmJobHistoryPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin. Its wrapping matches the blocking overload, and the IAsyncResult goes back
        /// to EndconfirmJobHistoryPassword.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobHistoryPassword(VELDEVAN.PrintService.confirmJobHistoryPassword confirmJobHistoryPassword, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.confirmJobHistoryPasswordRequest inValue = new VELDEVAN.PrintService.confirmJobHistoryPasswordRequest();
            inValue.confirmJobHistoryPassword = confirmJobHistoryPassword;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginconfirmJobHistoryPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmJobHistoryPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.EndconfirmJobHistoryPassword(System.IAsyncResult result) {
            return base.Channel.EndconfirmJobHistoryPassword(result);
        }
        
        /// <summary>
        /// Unwrap step for the Begin/End path. It returns the same inner object the blocking
        /// overload would have returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.confirmJobHistoryPasswordResponse EndconfirmJobHistoryPassword(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndconfirmJobHistoryPassword(result).confirmJobHistoryPasswordResponse;
        }

        private System.IAsyncResult OnBeginconfirmJobHistoryPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.confirmJobHistoryPassword confirmJobHistoryPassword = ((VELDEVAN.PrintService.confirmJobHistoryPassword)(inValues[0]));
            return this.BeginconfirmJobHistoryPassword(confirmJobHistoryPassword, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single response so that ClientBase can store it as e.Results, which
        /// OnconfirmJobHistoryPasswordCompleted passes on.
        /// </summary>
        private object[] OnEndconfirmJobHistoryPassword(System.IAsyncResult result) {
            VELDEVAN.PrintService.confirmJobHistoryPasswordResponse retVal = this.EndconfirmJobHistoryPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds confirmJobHistoryPasswordCompletedEventArgs from the ClientBase args, so that
        /// UserState from confirmJobHistoryPasswordAsync reaches the handler unchanged.
        /// </summary>
        private void OnconfirmJobHistoryPasswordCompleted(object state) {
            if ((this.confirmJobHistoryPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobHistoryPasswordCompleted(this, new confirmJobHistoryPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void confirmJobHistoryPasswordAsync(VELDEVAN.PrintService.confirmJobHistoryPassword confirmJobHistoryPassword) {
            this.confirmJobHistoryPasswordAsync(confirmJobHistoryPassword, null);
        }
        
        /// <summary>
        /// Same delegate caching and InvokeAsync flow as the other Async methods. The body travels
        /// as element 0 of the argument array to OnBeginconfirmJobHistoryPassword.
        /// </summary>
        public void confirmJobHistoryPasswordAsync(VELDEVAN.PrintService.confirmJobHistoryPassword confirmJobHistoryPassword, object userState) {
            if ((this.onBeginconfirmJobHistoryPasswordDelegate == null)) {
                this.onBeginconfirmJobHistoryPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginconfirmJobHistoryPassword);
            }
            if ((this.onEndconfirmJobHistoryPasswordDelegate == null)) {
                this.onEndconfirmJobHistoryPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndconfirmJobHistoryPassword);
            }
            if ((this.onconfirmJobHistoryPasswordCompletedDelegate == null)) {
                this.onconfirmJobHistoryPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmJobHistoryPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginconfirmJobHistoryPasswordDelegate, new object[] {
                        confirmJobHistoryPassword}, this.onEndconfirmJobHistoryPasswordDelegate, this.onconfirmJobHistoryPasswordCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking interface member for moveCompletedJobToHeldList. It passes the request message
        /// to base.Channel and returns the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.moveCompletedJobToHeldListResponse1 VELDEVAN.PrintService.PrintServicePortType.moveCompletedJobToHeldList(VELDEVAN.PrintService.moveCompletedJobToHeldListRequest request) {
            return base.Channel.moveCompletedJobToHeldList(request);
        }
        
        /// <summary>
        /// Wraps moveCompletedJobToHeldList1 in its request message and returns the inner
        /// moveCompletedJobToHeldListResponse taken from the Response1 reply.
        /// </summary>
        public VELDEVAN.PrintService.moveCompletedJobToHeldListResponse moveCompletedJobToHeldList(VELDEVAN.PrintService.moveCompletedJobToHeldList moveCompletedJobToHeldList1) {
            VELDEVAN.PrintService.moveCompletedJobToHeldListRequest inValue = new VELDEVAN.PrintService.moveCompletedJobToHeldListRequest();
            inValue.moveCompletedJobToHeldList = moveCompletedJobToHeldList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).moveCompletedJobToHeldList(inValue).moveCompletedJobToHeldListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmoveCompletedJobToHeldList(VELDEVAN.PrintService.moveCompletedJobToHeldListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmoveCompletedJobToHeldList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts moveCompletedJobToHeldList asynchronously through the interface member, which
        /// takes the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmoveCompletedJobToHeldList(VELDEVAN.PrintService.moveCompletedJobToHeldList moveCompletedJobToHeldList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.moveCompletedJobToHeldListRequest inValue = new VELDEVAN.PrintService.moveCompletedJobToHeldListRequest();
            inValue.moveCompletedJobToHeldList = moveCompletedJobToHeldList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmoveCompletedJobToHeldList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.moveCompletedJobToHeldListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmoveCompletedJobToHeldList(System.IAsyncResult result) {
            return base.Channel.EndmoveCompletedJobToHeldList(result);
        }
        
        /// <summary>
        /// Completes the call and unwraps it. Faults recorded by the channel are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.moveCompletedJobToHeldListResponse EndmoveCompletedJobToHeldList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmoveCompletedJobToHeldList(result).moveCompletedJobToHeldListResponse;
        }

        /// <summary>
        /// Casts the single argument back to moveCompletedJobToHeldList before it calls the public
        /// Begin.
        /// </summary>
        private System.IAsyncResult OnBeginmoveCompletedJobToHeldList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.moveCompletedJobToHeldList moveCompletedJobToHeldList = ((VELDEVAN.PrintService.moveCompletedJobToHeldList)(inValues[0]));
            return this.BeginmoveCompletedJobToHeldList(moveCompletedJobToHeldList, callback, asyncState);
        }
        
        private object[] OnEndmoveCompletedJobToHeldList(System.IAsyncResult result) {
            VELDEVAN.PrintService.moveCompletedJobToHeldListResponse retVal = this.EndmoveCompletedJobToHeldList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises moveCompletedJobToHeldListCompleted only if it has subscribers, and copies
        /// Results, Error, Cancelled and UserState into the event args.
        /// </summary>
        private void OnmoveCompletedJobToHeldListCompleted(object state) {
            if ((this.moveCompletedJobToHeldListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.moveCompletedJobToHeldListCompleted(this, new moveCompletedJobToHeldListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void moveCompletedJobToHeldListAsync(VELDEVAN.PrintService.moveCompletedJobToHeldList moveCompletedJobToHeldList) {
            this.moveCompletedJobToHeldListAsync(moveCompletedJobToHeldList, null);
        }
        
        /// <summary>
        /// Event-based start for moveCompletedJobToHeldList. The delegates are built once, and
        /// InvokeAsync runs the Begin, the End and the posted completion.
        /// </summary>
        public void moveCompletedJobToHeldListAsync(VELDEVAN.PrintService.moveCompletedJobToHeldList moveCompletedJobToHeldList, object userState) {
            if ((this.onBeginmoveCompletedJobToHeldListDelegate == null)) {
                this.onBeginmoveCompletedJobToHeldListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmoveCompletedJobToHeldList);
            }
            if ((this.onEndmoveCompletedJobToHeldListDelegate == null)) {
                this.onEndmoveCompletedJobToHeldListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmoveCompletedJobToHeldList);
            }
            if ((this.onmoveCompletedJobToHeldListCompletedDelegate == null)) {
                this.onmoveCompletedJobToHeldListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveCompletedJobToHeldListCompleted);
            }
            base.InvokeAsync(this.onBeginmoveCompletedJobToHeldListDelegate, new object[] {
                        moveCompletedJobToHeldList}, this.onEndmoveCompletedJobToHeldListDelegate, this.onmoveCompletedJobToHeldListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking interface member for updateTag. The channel receives updateTagRequest, and the
        /// caller receives updateTagResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateTagResponse1 VELDEVAN.PrintService.PrintServicePortType.updateTag(VELDEVAN.PrintService.updateTagRequest request) {
            return base.Channel.updateTag(request);
        }
        
        /// <summary>
        /// Body-only blocking call. It builds updateTagRequest{updateTag = updateTag1} and returns
        /// reply.updateTagResponse.
        /// </summary>
        public VELDEVAN.PrintService.updateTagResponse updateTag(VELDEVAN.PrintService.updateTag updateTag1) {
            VELDEVAN.PrintService.updateTagRequest inValue = new VELDEVAN.PrintService.updateTagRequest();
            inValue.updateTag = updateTag1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateTag(inValue).updateTagResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateTag(VELDEVAN.PrintService.updateTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateTag(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin side of updateTag. It wraps the body, and the cast picks the interface overload
        /// that takes updateTagRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateTag(VELDEVAN.PrintService.updateTag updateTag, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateTagRequest inValue = new VELDEVAN.PrintService.updateTagRequest();
            inValue.updateTag = updateTag;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateTagResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateTag(System.IAsyncResult result) {
            return base.Channel.EndupdateTag(result);
        }
        
        /// <summary>
        /// Unwraps updateTagResponse1 for the IAsyncResult returned by BeginupdateTag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateTagResponse EndupdateTag(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateTag(result).updateTagResponse;
        }

        private System.IAsyncResult OnBeginupdateTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateTag updateTag = ((VELDEVAN.PrintService.updateTag)(inValues[0]));
            return this.BeginupdateTag(updateTag, callback, asyncState);
        }
        
        /// <summary>
        /// Returns {updateTagResponse} as the result array that ClientBase forwards to
        /// OnupdateTagCompleted.
        /// </summary>
        private object[] OnEndupdateTag(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateTagResponse retVal = this.EndupdateTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for updateTagAsync. It converts the ClientBase args into
        /// updateTagCompletedEventArgs and raises updateTagCompleted.
        /// </summary>
        private void OnupdateTagCompleted(object state) {
            if ((this.updateTagCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateTagCompleted(this, new updateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateTagAsync(VELDEVAN.PrintService.updateTag updateTag) {
            this.updateTagAsync(updateTag, null);
        }
        
        /// <summary>
        /// Lazily builds the three updateTag delegates and hands them, with the one-element
        /// argument array and userState, to InvokeAsync.
        /// </summary>
        public void updateTagAsync(VELDEVAN.PrintService.updateTag updateTag, object userState) {
            if ((this.onBeginupdateTagDelegate == null)) {
                this.onBeginupdateTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateTag);
            }
            if ((this.onEndupdateTagDelegate == null)) {
                this.onEndupdateTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateTag);
            }
            if ((this.onupdateTagCompletedDelegate == null)) {
                this.onupdateTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateTagCompleted);
            }
            base.InvokeAsync(this.onBeginupdateTagDelegate, new object[] {
                        updateTag}, this.onEndupdateTagDelegate, this.onupdateTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking interface member for setFolder. It sends setFolderRequest on base.Channel and
        /// returns setFolderResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.setFolder(VELDEVAN.PrintService.setFolderRequest request) {
            return base.Channel.setFolder(request);
        }
        
        /// <summary>
        /// Wraps setFolder1, sends it through the interface member, and returns the inner
        /// setFolderResponse of the reply.
        /// </summary>
        public VELDEVAN.PrintService.setFolderResponse setFolder(VELDEVAN.PrintService.setFolder setFolder1) {
            VELDEVAN.PrintService.setFolderRequest inValue = new VELDEVAN.PrintService.setFolderRequest();
            inValue.setFolder = setFolder1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setFolder(inValue).setFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetFolder(VELDEVAN.PrintService.setFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts setFolder asynchronously. The request message is identical to the one the
        /// blocking overload would send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFolder(VELDEVAN.PrintService.setFolder setFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setFolderRequest inValue = new VELDEVAN.PrintService.setFolderRequest();
            inValue.setFolder = setFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetFolder(System.IAsyncResult result) {
            return base.Channel.EndsetFolder(result);
        }
        
        /// <summary>
        /// Final step of the Begin/End pair for setFolder. It unwraps the reply message to
        /// setFolderResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setFolderResponse EndsetFolder(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetFolder(result).setFolderResponse;
        }

        /// <summary>
        /// InvokeAsync begin hook. It takes index 0 of the array built in setFolderAsync and starts
        /// the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setFolder setFolder = ((VELDEVAN.PrintService.setFolder)(inValues[0]));
            return this.BeginsetFolder(setFolder, callback, asyncState);
        }
        
        /// <summary>
        /// Packs setFolderResponse as element 0 for the completed callback.
        /// </summary>
        private object[] OnEndsetFolder(System.IAsyncResult result) {
            VELDEVAN.PrintService.setFolderResponse retVal = this.EndsetFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setFolderCompleted with the result or error when at least one handler is
        /// attached.
        /// </summary>
        private void OnsetFolderCompleted(object state) {
            if ((this.setFolderCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFolderCompleted(this, new setFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setFolderAsync(VELDEVAN.PrintService.setFolder setFolder) {
            this.setFolderAsync(setFolder, null);
        }
        
        /// <summary>
        /// Event-based setFolder. The three delegates are created on first use, and InvokeAsync
        /// returns at once while setFolderCompleted later reports the outcome on the captured
        /// context.
        /// </summary>
        public void setFolderAsync(VELDEVAN.PrintService.setFolder setFolder, object userState) {
            if ((this.onBeginsetFolderDelegate == null)) {
                this.onBeginsetFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFolder);
            }
            if ((this.onEndsetFolderDelegate == null)) {
                this.onEndsetFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetFolder);
            }
            if ((this.onsetFolderCompletedDelegate == null)) {
                this.onsetFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFolderCompleted);
            }
            base.InvokeAsync(this.onBeginsetFolderDelegate, new object[] {
                        setFolder}, this.onEndsetFolderDelegate, this.onsetFolderCompletedDelegate, userState);
        }
    }
}
