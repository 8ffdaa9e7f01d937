/*
 * Exposes the print service's estimation, inspection and printer configuration template operations
 * as typed calls on a WCF ClientBase proxy, each in three styles: blocking, Begin/End pairs and
 * event-based Async methods. The public blocking and Begin methods wrap the caller's body object
 * in a request message and pass it through the explicit PrintServicePortType implementation, which
 * hands it to base.Channel. The public End methods take the body back out of the returned message.
 * The Async methods give private OnBegin/OnEnd adapters to ClientBase.InvokeAsync, and its
 * completion callback turns the base event args into a typed Completed event. The adapter
 * delegates are created on first use and kept in fields, and all later calls of the same operation
 * on this client share them.
 */
namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call that wraps the body in a new request message and returns only the body of
        /// the reply, so callers never handle the message types. The calling thread waits until the
        /// channel returns or fails, and any fault or communication exception from the channel
        /// reaches the caller unchanged.
        /// </summary>
        public getJobEstimationResultResponse getJobEstimationResult(getJobEstimationResult getJobEstimationResult1) {
            getJobEstimationResultRequest inValue = new getJobEstimationResultRequest();
            inValue.getJobEstimationResult = getJobEstimationResult1;
            // The cast is required because the message-level overload is an explicit interface
            // implementation, reachable only through an interface reference; without it this call
            // would not compile, since no public overload takes the request type.
            return ((PrintServicePortType)(this)).getJobEstimationResult(inValue).getJobEstimationResultResponse;
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense under default editor
        /// settings; it still compiles and is called normally through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobEstimationResult(getJobEstimationResultRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call on the channel and returns at once; the IAsyncResult it gives back
            // must later go to EndgetJobEstimationResult on this same client to collect the reply
            // or see a failure.
            return base.Channel.BegingetJobEstimationResult(request, callback, asyncState);
        }
        
        /// <summary>
        /// The callback runs when the reply or an error arrives, not necessarily on the thread that
        /// called Begin, and asyncState comes back as the IAsyncResult's AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobEstimationResult(getJobEstimationResult getJobEstimationResult, System.AsyncCallback callback, object asyncState) {
            getJobEstimationResultRequest inValue = new getJobEstimationResultRequest();
            inValue.getJobEstimationResult = getJobEstimationResult;
            return ((PrintServicePortType)(this)).BegingetJobEstimationResult(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole reply message; if the call has not finished it waits for it, and a
        /// fault raised during the call is thrown here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobEstimationResultResponse1 PrintServicePortType.EndgetJobEstimationResult(System.IAsyncResult result) {
            return base.Channel.EndgetJobEstimationResult(result);
        }
        
        /// <summary>
        /// End half of the public Begin/End pair: call it once for each Begin, with that Begin's
        /// IAsyncResult, to receive the unwrapped body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobEstimationResultResponse EndgetJobEstimationResult(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobEstimationResult(result).getJobEstimationResultResponse;
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate: InvokeAsync passes back the array built in
        /// getJobEstimationResultAsync, whose only element, at index 0, is the body, so the cast
        /// always sees a getJobEstimationResult or null.
        /// </summary>
        private System.IAsyncResult OnBegingetJobEstimationResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobEstimationResult inValue = ((getJobEstimationResult)(inValues[0]));
            return this.BegingetJobEstimationResult(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate: packs the unwrapped response into a one-element array,
        /// which InvokeAsync later exposes as Results; the typed event args receive that array, so
        /// the result sits at index 0.
        /// </summary>
        private object[] OnEndgetJobEstimationResult(System.IAsyncResult result) {
            getJobEstimationResultResponse retVal = this.EndgetJobEstimationResult(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts when the call ends, through the
        /// synchronization context captured when the Async method was called, so a UI caller gets
        /// the event on its UI thread.
        /// </summary>
        private void OngetJobEstimationResultCompleted(object state) {
            // With no subscribers the outcome is dropped, errors included, so a handler must be
            // attached before the call ends to see anything.
            if ((this.getJobEstimationResultCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built; the cast
                // recovers Results, Error, Cancelled and UserState from the untyped post argument.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // When the End adapter threw, Error holds that exception and there is no result
                // array to report; Cancelled and UserState are passed through as ClientBase set
                // them.
                this.getJobEstimationResultCompleted(this, new getJobEstimationResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping calls of this operation
        /// apart.
        /// </summary>
        public void getJobEstimationResultAsync(getJobEstimationResult getJobEstimationResult) {
            this.getJobEstimationResultAsync(getJobEstimationResult, null);
        }
        
        /// <summary>
        /// userState comes back as e.UserState; a distinct value per call lets one Completed
        /// handler match each reply to the call that caused it.
        /// </summary>
        public void getJobEstimationResultAsync(getJobEstimationResult getJobEstimationResult, object userState) {
            // The three delegates are built on first use and cached in fields, so later calls
            // reuse the same instances instead of allocating new delegate objects each time.
            if ((this.onBegingetJobEstimationResultDelegate == null)) {
                this.onBegingetJobEstimationResultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobEstimationResult);
            }
            if ((this.onEndgetJobEstimationResultDelegate == null)) {
                this.onEndgetJobEstimationResultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobEstimationResult);
            }
            if ((this.ongetJobEstimationResultCompletedDelegate == null)) {
                this.ongetJobEstimationResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobEstimationResultCompleted);
            }
            // InvokeAsync returns before the reply arrives: it runs the begin adapter with this
            // one-element array, runs the end adapter on completion and then posts the completed
            // callback with userState.
            base.InvokeAsync(this.onBegingetJobEstimationResultDelegate, new object[] {
                        getJobEstimationResult}, this.onEndgetJobEstimationResultDelegate, this.ongetJobEstimationResultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call sent straight to base.Channel; the public overload below
        /// reaches it through its interface cast and gets the full reply message back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCoverageEstimationResponse1 PrintServicePortType.startCoverageEstimation(startCoverageEstimationRequest request) {
            return base.Channel.startCoverageEstimation(request);
        }
        
        /// <summary>
        /// Builds a fresh request message on every call and sets only its startCoverageEstimation
        /// member; a null argument is not rejected here and is placed in the message as is.
        /// </summary>
        public startCoverageEstimationResponse startCoverageEstimation(startCoverageEstimation startCoverageEstimation1) {
            startCoverageEstimationRequest inValue = new startCoverageEstimationRequest();
            inValue.startCoverageEstimation = startCoverageEstimation1;
            // Only the reply's startCoverageEstimationResponse member is returned; the surrounding
            // message object is discarded.
            return ((PrintServicePortType)(this)).startCoverageEstimation(inValue).startCoverageEstimationResponse;
        }
        
        /// <summary>
        /// Hides this Begin from default IntelliSense; the caller's callback and state go to the
        /// channel without wrapping, so the returned IAsyncResult is the channel's own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstartCoverageEstimation(startCoverageEstimationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartCoverageEstimation(request, callback, asyncState);
        }
        
        /// <summary>
        /// The body is stored by reference in the request, not copied, so it should be left
        /// unchanged until the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartCoverageEstimation(startCoverageEstimation startCoverageEstimation, System.AsyncCallback callback, object asyncState) {
            startCoverageEstimationRequest inValue = new startCoverageEstimationRequest();
            inValue.startCoverageEstimation = startCoverageEstimation;
            return ((PrintServicePortType)(this)).BeginstartCoverageEstimation(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginstartCoverageEstimation on this client; a fault
        /// from the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCoverageEstimationResponse1 PrintServicePortType.EndstartCoverageEstimation(System.IAsyncResult result) {
            return base.Channel.EndstartCoverageEstimation(result);
        }
        
        /// <summary>
        /// Reaches the explicit End through the interface cast and unwraps the body, mirroring the
        /// blocking startCoverageEstimation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startCoverageEstimationResponse EndstartCoverageEstimation(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndstartCoverageEstimation(result).startCoverageEstimationResponse;
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter on the thread that called startCoverageEstimationAsync,
        /// before that method returns, with the one-element array it was given.
        /// </summary>
        private System.IAsyncResult OnBeginstartCoverageEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            startCoverageEstimation inValue = ((startCoverageEstimation)(inValues[0]));
            return this.BeginstartCoverageEstimation(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Runs from the channel's completion callback rather than the caller's thread; an
        /// exception thrown by the End call here is caught by ClientBase and reported as the
        /// event's Error.
        /// </summary>
        private object[] OnEndstartCoverageEstimation(System.IAsyncResult result) {
            startCoverageEstimationResponse retVal = this.EndstartCoverageEstimation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises startCoverageEstimationCompleted with typed args built from the ClientBase
        /// completion data.
        /// </summary>
        private void OnstartCoverageEstimationCompleted(object state) {
            // Skips the work when no handler is attached, so an unobserved failure leaves no
            // trace.
            if ((this.startCoverageEstimationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startCoverageEstimationCompleted(this, new startCoverageEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: same as passing null for userState.
        /// </summary>
        public void startCoverageEstimationAsync(startCoverageEstimation startCoverageEstimation) {
            this.startCoverageEstimationAsync(startCoverageEstimation, null);
        }
        
        /// <summary>
        /// Each call starts an independent request; several may be in flight at once, and each
        /// completes by raising startCoverageEstimationCompleted separately.
        /// </summary>
        public void startCoverageEstimationAsync(startCoverageEstimation startCoverageEstimation, object userState) {
            // Lazily caches the begin adapter; it and the two delegates below are shared by every
            // later startCoverageEstimationAsync call on this client.
            if ((this.onBeginstartCoverageEstimationDelegate == null)) {
                this.onBeginstartCoverageEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartCoverageEstimation);
            }
            if ((this.onEndstartCoverageEstimationDelegate == null)) {
                this.onEndstartCoverageEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartCoverageEstimation);
            }
            if ((this.onstartCoverageEstimationCompletedDelegate == null)) {
                this.onstartCoverageEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartCoverageEstimationCompleted);
            }
            // The body travels as the single element of this array, which
            // OnBeginstartCoverageEstimation reads back at index 0.
            base.InvokeAsync(this.onBeginstartCoverageEstimationDelegate, new object[] {
                        startCoverageEstimation}, this.onEndstartCoverageEstimationDelegate, this.onstartCoverageEstimationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call that returns the whole reply message from base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCoverageEstimationResultResponse1 PrintServicePortType.getCoverageEstimationResult(getCoverageEstimationResultRequest request) {
            return base.Channel.getCoverageEstimationResult(request);
        }
        
        /// <summary>
        /// Wraps the body, calls through the interface and returns only the
        /// getCoverageEstimationResultResponse member of the reply.
        /// </summary>
        public getCoverageEstimationResultResponse getCoverageEstimationResult(getCoverageEstimationResult getCoverageEstimationResult1) {
            getCoverageEstimationResultRequest inValue = new getCoverageEstimationResultRequest();
            inValue.getCoverageEstimationResult = getCoverageEstimationResult1;
            return ((PrintServicePortType)(this)).getCoverageEstimationResult(inValue).getCoverageEstimationResultResponse;
        }
        
        /// <summary>
        /// APM start at message level, hidden from default IntelliSense and reached from the public
        /// Begin overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCoverageEstimationResult(getCoverageEstimationResultRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCoverageEstimationResult(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in a new request message and starts the call; completion is reported
        /// through callback and EndgetCoverageEstimationResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCoverageEstimationResult(getCoverageEstimationResult getCoverageEstimationResult, System.AsyncCallback callback, object asyncState) {
            getCoverageEstimationResultRequest inValue = new getCoverageEstimationResultRequest();
            inValue.getCoverageEstimationResult = getCoverageEstimationResult;
            return ((PrintServicePortType)(this)).BegingetCoverageEstimationResult(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply message, waiting if the call is still running, and throws any fault
        /// the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCoverageEstimationResultResponse1 PrintServicePortType.EndgetCoverageEstimationResult(System.IAsyncResult result) {
            return base.Channel.EndgetCoverageEstimationResult(result);
        }
        
        /// <summary>
        /// Unwraps the reply from the explicit End; pair each call with exactly one
        /// BegingetCoverageEstimationResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCoverageEstimationResultResponse EndgetCoverageEstimationResult(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetCoverageEstimationResult(result).getCoverageEstimationResultResponse;
        }
        
        /// <summary>
        /// Reads index 0 of the array built in getCoverageEstimationResultAsync; that array always
        /// has this single element.
        /// </summary>
        private System.IAsyncResult OnBegingetCoverageEstimationResult(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCoverageEstimationResult inValue = ((getCoverageEstimationResult)(inValues[0]));
            return this.BegingetCoverageEstimationResult(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array for ClientBase, which hands it to the typed
        /// event args as Results.
        /// </summary>
        private object[] OnEndgetCoverageEstimationResult(System.IAsyncResult result) {
            getCoverageEstimationResultResponse retVal = this.EndgetCoverageEstimationResult(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync when the call ends and run on the synchronization context captured
        /// at call time.
        /// </summary>
        private void OngetCoverageEstimationResultCompleted(object state) {
            // No handler means the result and any error are discarded.
            if ((this.getCoverageEstimationResultCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The Error from ClientBase is not rethrown here; handlers must check it before
                // trusting the result.
                this.getCoverageEstimationResultCompleted(this, new getCoverageEstimationResultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getCoverageEstimationResultAsync(getCoverageEstimationResult getCoverageEstimationResult) {
            this.getCoverageEstimationResultAsync(getCoverageEstimationResult, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through getCoverageEstimationResultCompleted,
        /// with userState as e.UserState.
        /// </summary>
        public void getCoverageEstimationResultAsync(getCoverageEstimationResult getCoverageEstimationResult, object userState) {
            // The adapter delegates are created once and then reused for every later call of this
            // operation on this client.
            if ((this.onBegingetCoverageEstimationResultDelegate == null)) {
                this.onBegingetCoverageEstimationResultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCoverageEstimationResult);
            }
            if ((this.onEndgetCoverageEstimationResultDelegate == null)) {
                this.onEndgetCoverageEstimationResultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCoverageEstimationResult);
            }
            if ((this.ongetCoverageEstimationResultCompletedDelegate == null)) {
                this.ongetCoverageEstimationResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCoverageEstimationResultCompleted);
            }
            // Begin adapter, one-element argument array, end adapter, completion callback and
            // userState, in the order InvokeAsync expects.
            base.InvokeAsync(this.onBegingetCoverageEstimationResultDelegate, new object[] {
                        getCoverageEstimationResult}, this.onEndgetCoverageEstimationResultDelegate, this.ongetCoverageEstimationResultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call forwarded to base.Channel and returning the whole reply
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionSummaryResponse1 PrintServicePortType.getInspectionSummary(getInspectionSummaryRequest request) {
            return base.Channel.getInspectionSummary(request);
        }
        
        /// <summary>
        /// Public blocking form: wraps the body, calls through the interface and returns the
        /// getInspectionSummaryResponse member of the reply.
        /// </summary>
        public getInspectionSummaryResponse getInspectionSummary(getInspectionSummary getInspectionSummary1) {
            getInspectionSummaryRequest inValue = new getInspectionSummaryRequest();
            inValue.getInspectionSummary = getInspectionSummary1;
            return ((PrintServicePortType)(this)).getInspectionSummary(inValue).getInspectionSummaryResponse;
        }
        
        /// <summary>
        /// Starts the call on the channel; pass the returned IAsyncResult to
        /// EndgetInspectionSummary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetInspectionSummary(getInspectionSummaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInspectionSummary(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request message around the body, then starts the call through the interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInspectionSummary(getInspectionSummary getInspectionSummary, System.AsyncCallback callback, object asyncState) {
            getInspectionSummaryRequest inValue = new getInspectionSummaryRequest();
            inValue.getInspectionSummary = getInspectionSummary;
            return ((PrintServicePortType)(this)).BegingetInspectionSummary(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the whole reply message, rethrowing any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionSummaryResponse1 PrintServicePortType.EndgetInspectionSummary(System.IAsyncResult result) {
            return base.Channel.EndgetInspectionSummary(result);
        }
        
        /// <summary>
        /// Unwraps the body from the reply; call once per BegingetInspectionSummary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getInspectionSummaryResponse EndgetInspectionSummary(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetInspectionSummary(result).getInspectionSummaryResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: turns the untyped argument array back into the typed body
        /// at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetInspectionSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getInspectionSummary inValue = ((getInspectionSummary)(inValues[0]));
            return this.BegingetInspectionSummary(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync: its one-element array becomes the Results of the completion
        /// args.
        /// </summary>
        private object[] OnEndgetInspectionSummary(System.IAsyncResult result) {
            getInspectionSummaryResponse retVal = this.EndgetInspectionSummary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the ClientBase completion data into getInspectionSummaryCompletedEventArgs and
        /// raises the event.
        /// </summary>
        private void OngetInspectionSummaryCompleted(object state) {
            // Nothing happens, and any error goes unseen, when no handler is attached.
            if ((this.getInspectionSummaryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInspectionSummaryCompleted(this, new getInspectionSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void getInspectionSummaryAsync(getInspectionSummary getInspectionSummary) {
            this.getInspectionSummaryAsync(getInspectionSummary, null);
        }
        
        /// <summary>
        /// Fire-and-forget start: the result comes only through getInspectionSummaryCompleted.
        /// </summary>
        public void getInspectionSummaryAsync(getInspectionSummary getInspectionSummary, object userState) {
            // Each delegate is created on the first call and then reused by later calls.
            if ((this.onBegingetInspectionSummaryDelegate == null)) {
                this.onBegingetInspectionSummaryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInspectionSummary);
            }
            if ((this.onEndgetInspectionSummaryDelegate == null)) {
                this.onEndgetInspectionSummaryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInspectionSummary);
            }
            if ((this.ongetInspectionSummaryCompletedDelegate == null)) {
                this.ongetInspectionSummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInspectionSummaryCompleted);
            }
            // InvokeAsync runs the begin adapter now and the end adapter and completed callback
            // when the reply arrives.
            base.InvokeAsync(this.onBegingetInspectionSummaryDelegate, new object[] {
                        getInspectionSummary}, this.onEndgetInspectionSummaryDelegate, this.ongetInspectionSummaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call forwarded to base.Channel; returns the whole reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionDataResponse1 PrintServicePortType.getInspectionData(getInspectionDataRequest request) {
            return base.Channel.getInspectionData(request);
        }
        
        /// <summary>
        /// Wraps the body in a request message and returns just the getInspectionDataResponse
        /// member of the reply.
        /// </summary>
        public getInspectionDataResponse getInspectionData(getInspectionData getInspectionData1) {
            getInspectionDataRequest inValue = new getInspectionDataRequest();
            inValue.getInspectionData = getInspectionData1;
            return ((PrintServicePortType)(this)).getInspectionData(inValue).getInspectionDataResponse;
        }
        
        /// <summary>
        /// Starts the call on the channel without blocking; its IAsyncResult belongs to
        /// EndgetInspectionData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetInspectionData(getInspectionDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInspectionData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the body in a new request message, by reference, and starts the call through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInspectionData(getInspectionData getInspectionData, System.AsyncCallback callback, object asyncState) {
            getInspectionDataRequest inValue = new getInspectionDataRequest();
            inValue.getInspectionData = getInspectionData;
            return ((PrintServicePortType)(this)).BegingetInspectionData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed and returns the reply message, throwing any fault from
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionDataResponse1 PrintServicePortType.EndgetInspectionData(System.IAsyncResult result) {
            return base.Channel.EndgetInspectionData(result);
        }
        
        /// <summary>
        /// Unwraps the body from the explicit End's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getInspectionDataResponse EndgetInspectionData(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetInspectionData(result).getInspectionDataResponse;
        }
        
        /// <summary>
        /// Recovers the typed body from index 0 of the argument array given to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetInspectionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getInspectionData inValue = ((getInspectionData)(inValues[0]));
            return this.BegingetInspectionData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the single element of Results for the typed event args.
        /// </summary>
        private object[] OnEndgetInspectionData(System.IAsyncResult result) {
            getInspectionDataResponse retVal = this.EndgetInspectionData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getInspectionDataCompleted on the synchronization context captured when
        /// getInspectionDataAsync was called.
        /// </summary>
        private void OngetInspectionDataCompleted(object state) {
            // With no subscriber the result is dropped.
            if ((this.getInspectionDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInspectionDataCompleted(this, new getInspectionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getInspectionDataAsync(getInspectionData getInspectionData) {
            this.getInspectionDataAsync(getInspectionData, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the Completed event args.
        /// </summary>
        public void getInspectionDataAsync(getInspectionData getInspectionData, object userState) {
            // Delegates are built once and then shared by all later calls of this operation on
            // this client.
            if ((this.onBegingetInspectionDataDelegate == null)) {
                this.onBegingetInspectionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInspectionData);
            }
            if ((this.onEndgetInspectionDataDelegate == null)) {
                this.onEndgetInspectionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInspectionData);
            }
            if ((this.ongetInspectionDataCompletedDelegate == null)) {
                this.ongetInspectionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInspectionDataCompleted);
            }
            // Starts the call and returns; completion is reported only through
            // getInspectionDataCompleted.
            base.InvokeAsync(this.onBegingetInspectionDataDelegate, new object[] {
                        getInspectionData}, this.onEndgetInspectionDataDelegate, this.ongetInspectionDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call forwarded to base.Channel; returns the whole reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterConfTemplateListResponse1 PrintServicePortType.getPrinterConfTemplateList(getPrinterConfTemplateListRequest request) {
            return base.Channel.getPrinterConfTemplateList(request);
        }
        
        /// <summary>
        /// Wraps the body, calls through the interface cast and returns the
        /// getPrinterConfTemplateListResponse member.
        /// </summary>
        public getPrinterConfTemplateListResponse getPrinterConfTemplateList(getPrinterConfTemplateList getPrinterConfTemplateList1) {
            getPrinterConfTemplateListRequest inValue = new getPrinterConfTemplateListRequest();
            inValue.getPrinterConfTemplateList = getPrinterConfTemplateList1;
            return ((PrintServicePortType)(this)).getPrinterConfTemplateList(inValue).getPrinterConfTemplateListResponse;
        }
        
        /// <summary>
        /// Hidden from default IntelliSense; starts the call on the channel with the caller's
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterConfTemplateList(getPrinterConfTemplateListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterConfTemplateList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: wraps the body in a new request message; finish with
        /// EndgetPrinterConfTemplateList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterConfTemplateList(getPrinterConfTemplateList getPrinterConfTemplateList, System.AsyncCallback callback, object asyncState) {
            getPrinterConfTemplateListRequest inValue = new getPrinterConfTemplateListRequest();
            inValue.getPrinterConfTemplateList = getPrinterConfTemplateList;
            return ((PrintServicePortType)(this)).BegingetPrinterConfTemplateList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply message, waiting if still running, and rethrows faults from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterConfTemplateListResponse1 PrintServicePortType.EndgetPrinterConfTemplateList(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterConfTemplateList(result);
        }
        
        /// <summary>
        /// Unwraps the body from the reply returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterConfTemplateListResponse EndgetPrinterConfTemplateList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetPrinterConfTemplateList(result).getPrinterConfTemplateListResponse;
        }
        
        /// <summary>
        /// Begin adapter reading the single body element at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterConfTemplateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterConfTemplateList inValue = ((getPrinterConfTemplateList)(inValues[0]));
            return this.BegingetPrinterConfTemplateList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: the response becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndgetPrinterConfTemplateList(System.IAsyncResult result) {
            getPrinterConfTemplateListResponse retVal = this.EndgetPrinterConfTemplateList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrinterConfTemplateListCompleted with typed args built from the ClientBase
        /// data.
        /// </summary>
        private void OngetPrinterConfTemplateListCompleted(object state) {
            // The outcome is discarded if nobody has subscribed.
            if ((this.getPrinterConfTemplateListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterConfTemplateListCompleted(this, new getPrinterConfTemplateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the next overload with null userState.
        /// </summary>
        public void getPrinterConfTemplateListAsync(getPrinterConfTemplateList getPrinterConfTemplateList) {
            this.getPrinterConfTemplateListAsync(getPrinterConfTemplateList, null);
        }
        
        /// <summary>
        /// Returns before the reply; results arrive through getPrinterConfTemplateListCompleted.
        /// </summary>
        public void getPrinterConfTemplateListAsync(getPrinterConfTemplateList getPrinterConfTemplateList, object userState) {
            // Delegates are created on first use and then reused by later calls.
            if ((this.onBegingetPrinterConfTemplateListDelegate == null)) {
                this.onBegingetPrinterConfTemplateListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrinterConfTemplateList);
            }
            if ((this.onEndgetPrinterConfTemplateListDelegate == null)) {
                this.onEndgetPrinterConfTemplateListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrinterConfTemplateList);
            }
            if ((this.ongetPrinterConfTemplateListCompletedDelegate == null)) {
                this.ongetPrinterConfTemplateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterConfTemplateListCompleted);
            }
            // The array holds only the body, matching what OnBegingetPrinterConfTemplateList
            // reads.
            base.InvokeAsync(this.onBegingetPrinterConfTemplateListDelegate, new object[] {
                        getPrinterConfTemplateList}, this.onEndgetPrinterConfTemplateListDelegate, this.ongetPrinterConfTemplateListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call forwarded to base.Channel; returns the whole reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterConfTemplateDefaultResponse1 PrintServicePortType.getPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request) {
            return base.Channel.getPrinterConfTemplateDefault(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the getPrinterConfTemplateDefaultResponse member of the
        /// reply.
        /// </summary>
        public getPrinterConfTemplateDefaultResponse getPrinterConfTemplateDefault(getPrinterConfTemplateDefault getPrinterConfTemplateDefault1) {
            getPrinterConfTemplateDefaultRequest inValue = new getPrinterConfTemplateDefaultRequest();
            inValue.getPrinterConfTemplateDefault = getPrinterConfTemplateDefault1;
            return ((PrintServicePortType)(this)).getPrinterConfTemplateDefault(inValue).getPrinterConfTemplateDefaultResponse;
        }
        
        /// <summary>
        /// Starts the call on the channel; finish with EndgetPrinterConfTemplateDefault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterConfTemplateDefault(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: builds the request message around the body and starts the call via the
        /// interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterConfTemplateDefault(getPrinterConfTemplateDefault getPrinterConfTemplateDefault, System.AsyncCallback callback, object asyncState) {
            getPrinterConfTemplateDefaultRequest inValue = new getPrinterConfTemplateDefaultRequest();
            inValue.getPrinterConfTemplateDefault = getPrinterConfTemplateDefault;
            return ((PrintServicePortType)(this)).BegingetPrinterConfTemplateDefault(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply message after completion, throwing any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterConfTemplateDefaultResponse1 PrintServicePortType.EndgetPrinterConfTemplateDefault(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterConfTemplateDefault(result);
        }
        
        /// <summary>
        /// Unwraps the body; one End per Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterConfTemplateDefaultResponse EndgetPrinterConfTemplateDefault(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetPrinterConfTemplateDefault(result).getPrinterConfTemplateDefaultResponse;
        }
        
        /// <summary>
        /// Begin adapter: typed body from index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterConfTemplateDefault(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterConfTemplateDefault inValue = ((getPrinterConfTemplateDefault)(inValues[0]));
            return this.BegingetPrinterConfTemplateDefault(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: response packed as the single Results element.
        /// </summary>
        private object[] OnEndgetPrinterConfTemplateDefault(System.IAsyncResult result) {
            getPrinterConfTemplateDefaultResponse retVal = this.EndgetPrinterConfTemplateDefault(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion data and raises
        /// getPrinterConfTemplateDefaultCompleted.
        /// </summary>
        private void OngetPrinterConfTemplateDefaultCompleted(object state) {
            // No handler, no notification, and errors go unseen.
            if ((this.getPrinterConfTemplateDefaultCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterConfTemplateDefaultCompleted(this, new getPrinterConfTemplateDefaultCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getPrinterConfTemplateDefaultAsync(getPrinterConfTemplateDefault getPrinterConfTemplateDefault) {
            this.getPrinterConfTemplateDefaultAsync(getPrinterConfTemplateDefault, null);
        }
        
        /// <summary>
        /// userState is returned as e.UserState so handlers can tell calls apart.
        /// </summary>
        public void getPrinterConfTemplateDefaultAsync(getPrinterConfTemplateDefault getPrinterConfTemplateDefault, object userState) {
            // The three delegates are cached after the first call.
            if ((this.onBegingetPrinterConfTemplateDefaultDelegate == null)) {
                this.onBegingetPrinterConfTemplateDefaultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrinterConfTemplateDefault);
            }
            if ((this.onEndgetPrinterConfTemplateDefaultDelegate == null)) {
                this.onEndgetPrinterConfTemplateDefaultDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrinterConfTemplateDefault);
            }
            if ((this.ongetPrinterConfTemplateDefaultCompletedDelegate == null)) {
                this.ongetPrinterConfTemplateDefaultCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterConfTemplateDefaultCompleted);
            }
            // Hands the adapters and the one-element array to InvokeAsync and returns at once.
            base.InvokeAsync(this.onBegingetPrinterConfTemplateDefaultDelegate, new object[] {
                        getPrinterConfTemplateDefault}, this.onEndgetPrinterConfTemplateDefaultDelegate, this.ongetPrinterConfTemplateDefaultCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call forwarded to base.Channel; returns the whole reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterConfTemplateResponse1 PrintServicePortType.getPrinterConfTemplate(getPrinterConfTemplateRequest request) {
            return base.Channel.getPrinterConfTemplate(request);
        }
        
        /// <summary>
        /// Wraps the body in a new request message and returns the getPrinterConfTemplateResponse
        /// member of the reply.
        /// </summary>
        public getPrinterConfTemplateResponse getPrinterConfTemplate(getPrinterConfTemplate getPrinterConfTemplate1) {
            getPrinterConfTemplateRequest inValue = new getPrinterConfTemplateRequest();
            inValue.getPrinterConfTemplate = getPrinterConfTemplate1;
            // The interface cast reaches the explicit message-level implementation above, which
            // holds the actual channel call.
            return ((PrintServicePortType)(this)).getPrinterConfTemplate(inValue).getPrinterConfTemplateResponse;
        }
        
        /// <summary>
        /// Message-level start of getPrinterConfTemplate, hidden from default IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterConfTemplate(getPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel and returns its IAsyncResult for the matching End
            // call.
            return base.Channel.BegingetPrinterConfTemplate(request, callback, asyncState);
        }
    }
}
