/*
 * Exposes remote print-service operations on the client in three calling styles each: a blocking
 * call, a Begin/End pair and an event-based Async method. Every style funnels into one path. The
 * caller's body object is placed in a request message, that message reaches the ClientBase channel
 * through an explicit implementation of PrintServicePortType, and the body is taken back out of
 * the response message. The Async methods hand private OnBegin/OnEnd adapters to
 * ClientBase.InvokeAsync, which packs the result into an object array and then calls a private
 * completion handler that raises the matching Completed event. Per-operation delegate fields are
 * shared instance state, built on the first Async call and reused afterward.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the cancel request without blocking. The three handlers named below are wrapped
        /// in delegates and passed to ClientBase.InvokeAsync with the body and userState, and
        /// userState comes back as UserState in the completion arguments.
        /// </summary>
        public void ChartPrintCancelReqAsync(ChartPrintCancelReq ChartPrintCancelReq, object userState) {
            // Each delegate field stays null until the first Async call on this client instance;
            // later calls find it set and reuse the same delegate object instead of allocating a
            // new one.
            if ((this.onBeginChartPrintCancelReqDelegate == null)) {
                this.onBeginChartPrintCancelReqDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginChartPrintCancelReq);
            }
            if ((this.onEndChartPrintCancelReqDelegate == null)) {
                this.onEndChartPrintCancelReqDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndChartPrintCancelReq);
            }
            if ((this.onChartPrintCancelReqCompletedDelegate == null)) {
                this.onChartPrintCancelReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChartPrintCancelReqCompleted);
            }
            // The body travels as element 0 of this array, which is the position the begin handler
            // reads it from, so both sides must change together if arguments are added.
            base.InvokeAsync(this.onBeginChartPrintCancelReqDelegate, new object[] {
                        ChartPrintCancelReq}, this.onEndChartPrintCancelReqDelegate, this.onChartPrintCancelReqCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit implementation of the contract method. It is reachable only through a
        /// PrintServicePortType reference and hands the whole request message to the channel that
        /// ClientBase exposes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.UpdateUnevenAdjustLutResponse PrintServicePortType.UpdateUnevenAdjustLut(VELDEVAN.PrintService.UpdateUnevenAdjustLutRequest request) {
            return base.Channel.UpdateUnevenAdjustLut(request);
        }

        /// <summary>
        /// Blocking call that takes only the UpdateUnevenAdjustLut body and returns only the
        /// UnevenAbjustLut body, hiding the request and response message wrappers from the caller.
        /// </summary>
        public UnevenAbjustLut UpdateUnevenAdjustLut(UpdateUnevenAdjustLut UpdateUnevenAdjustLut1) {
            UpdateUnevenAdjustLutRequest inValue = new UpdateUnevenAdjustLutRequest();
            inValue.UpdateUnevenAdjustLut = UpdateUnevenAdjustLut1;
            // The cast routes this to the explicit member above. Without it the call would not
            // compile, because the class's own UpdateUnevenAdjustLut takes the body type, not the
            // request message. A fault from the channel propagates from here to the caller.
            UpdateUnevenAdjustLutResponse retVal = ((PrintServicePortType)(this)).UpdateUnevenAdjustLut(inValue);
            // Only the body member of the response message is returned to the caller.
            return retVal.UnevenAbjustLut;
        }

        /// <summary>
        /// Begin half of the contract's asynchronous pair. callback and asyncState pass straight
        /// through, so the IAsyncResult returned is the channel's own and must be handed back to
        /// EndUpdateUnevenAdjustLut on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginUpdateUnevenAdjustLut(VELDEVAN.PrintService.UpdateUnevenAdjustLutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateUnevenAdjustLut(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body into a request message the same way the blocking wrapper does, then
        /// starts the channel call; callers pair it with EndUpdateUnevenAdjustLut on the
        /// IAsyncResult it returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateUnevenAdjustLut(UpdateUnevenAdjustLut UpdateUnevenAdjustLut, System.AsyncCallback callback, object asyncState) {
            UpdateUnevenAdjustLutRequest inValue = new UpdateUnevenAdjustLutRequest();
            inValue.UpdateUnevenAdjustLut = UpdateUnevenAdjustLut;
            return ((PrintServicePortType)(this)).BeginUpdateUnevenAdjustLut(inValue, callback, asyncState);
        }

        /// <summary>
        /// Collects the response message for an IAsyncResult from the begin call; a failure
        /// reported by the service surfaces when this is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.UpdateUnevenAdjustLutResponse PrintServicePortType.EndUpdateUnevenAdjustLut(System.IAsyncResult result) {
            return base.Channel.EndUpdateUnevenAdjustLut(result);
        }

        /// <summary>
        /// Unwraps UnevenAbjustLut from the response message, so begin/end callers see the same
        /// result type as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UnevenAbjustLut EndUpdateUnevenAdjustLut(System.IAsyncResult result) {
            UpdateUnevenAdjustLutResponse retVal = ((PrintServicePortType)(this)).EndUpdateUnevenAdjustLut(result);
            return retVal.UnevenAbjustLut;
        }

        /// <summary>
        /// Begin adapter given to InvokeAsync. inValues is the array built in
        /// UpdateUnevenAdjustLutAsync, so element 0 holds the body and the cast matches it.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateUnevenAdjustLut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UpdateUnevenAdjustLut UpdateUnevenAdjustLut1 = ((UpdateUnevenAdjustLut)(inValues[0]));
            return this.BeginUpdateUnevenAdjustLut(UpdateUnevenAdjustLut1, callback, asyncState);
        }

        /// <summary>
        /// End adapter: unwraps the result through the public end method and packs it as the single
        /// element of an array, which ClientBase hands to the completion handler as Results. If
        /// EndUpdateUnevenAdjustLut throws, ClientBase reports the exception as Error instead.
        /// </summary>
        private object[] OnEndUpdateUnevenAdjustLut(System.IAsyncResult result) {
            UnevenAbjustLut retVal = this.EndUpdateUnevenAdjustLut(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler that ClientBase calls after the end adapter finishes. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built, carrying Results, Error, Cancelled
        /// and UserState.
        /// </summary>
        private void OnUpdateUnevenAdjustLutCompleted(object state) {
            // With no subscriber the outcome, including any Error, is discarded without notice.
            if ((this.UpdateUnevenAdjustLutCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type that subscribers receive.
                this.UpdateUnevenAdjustLutCompleted(this, new UpdateUnevenAdjustLutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload passing a null userState; the two-argument form lets one handler
        /// tell overlapping calls apart.
        /// </summary>
        public void UpdateUnevenAdjustLutAsync(UpdateUnevenAdjustLut UpdateUnevenAdjustLut) {
            this.UpdateUnevenAdjustLutAsync(UpdateUnevenAdjustLut, null);
        }

        /// <summary>
        /// Event-based entry point that returns at once; UpdateUnevenAdjustLutCompleted fires when
        /// the call ends. ClientBase posts the completion through the synchronization context
        /// captured at this call, so a UI caller gets the event on its own thread.
        /// </summary>
        public void UpdateUnevenAdjustLutAsync(UpdateUnevenAdjustLut UpdateUnevenAdjustLut, object userState) {
            if ((this.onBeginUpdateUnevenAdjustLutDelegate == null)) {
                this.onBeginUpdateUnevenAdjustLutDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginUpdateUnevenAdjustLut);
            }
            if ((this.onEndUpdateUnevenAdjustLutDelegate == null)) {
                this.onEndUpdateUnevenAdjustLutDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndUpdateUnevenAdjustLut);
            }
            if ((this.onUpdateUnevenAdjustLutCompletedDelegate == null)) {
                this.onUpdateUnevenAdjustLutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUnevenAdjustLutCompleted);
            }
            // Trace: with body b and state s, InvokeAsync runs OnBeginUpdateUnevenAdjustLut with
            // {b}, then OnEndUpdateUnevenAdjustLut yields {lut}, and the event args carry Results
            // {lut} and UserState s.
            base.InvokeAsync(this.onBeginUpdateUnevenAdjustLutDelegate, new object[] {
                        UpdateUnevenAdjustLut}, this.onEndUpdateUnevenAdjustLutDelegate, this.onUpdateUnevenAdjustLutCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the UpdateFtnDetectRequest message unchanged to the channel. This explicit
        /// member is where the blocking form of the operation touches base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.UpdateFtnDetectResponse PrintServicePortType.UpdateFtnDetect(VELDEVAN.PrintService.UpdateFtnDetectRequest request) {
            return base.Channel.UpdateFtnDetect(request);
        }

        /// <summary>
        /// Blocking wrapper: the UpdateFtnDetect body goes into a fresh request message, and the
        /// FtnDetect body comes back out of the response.
        /// </summary>
        public FtnDetect UpdateFtnDetect(UpdateFtnDetect UpdateFtnDetect1) {
            UpdateFtnDetectRequest inValue = new UpdateFtnDetectRequest();
            inValue.UpdateFtnDetect = UpdateFtnDetect1;
            // Casting to the interface selects the explicit member that takes the request message;
            // the public overload takes the body type and would not match.
            UpdateFtnDetectResponse retVal = ((PrintServicePortType)(this)).UpdateFtnDetect(inValue);
            return retVal.FtnDetect;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginUpdateFtnDetect(VELDEVAN.PrintService.UpdateFtnDetectRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateFtnDetect(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request message as the blocking wrapper before starting the channel's
        /// asynchronous call; the caller keeps the IAsyncResult for EndUpdateFtnDetect.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateFtnDetect(UpdateFtnDetect UpdateFtnDetect, System.AsyncCallback callback, object asyncState) {
            UpdateFtnDetectRequest inValue = new UpdateFtnDetectRequest();
            inValue.UpdateFtnDetect = UpdateFtnDetect;
            return ((PrintServicePortType)(this)).BeginUpdateFtnDetect(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.UpdateFtnDetectResponse PrintServicePortType.EndUpdateFtnDetect(System.IAsyncResult result) {
            return base.Channel.EndUpdateFtnDetect(result);
        }

        /// <summary>
        /// Needs the IAsyncResult from BeginUpdateFtnDetect on this client and returns the
        /// FtnDetect body; a failed remote call surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FtnDetect EndUpdateFtnDetect(System.IAsyncResult result) {
            UpdateFtnDetectResponse retVal = ((PrintServicePortType)(this)).EndUpdateFtnDetect(result);
            return retVal.FtnDetect;
        }

        /// <summary>
        /// Unpacks element 0 of the array built by UpdateFtnDetectAsync; that array and this index
        /// must stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateFtnDetect(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UpdateFtnDetect UpdateFtnDetect1 = ((UpdateFtnDetect)(inValues[0]));
            return this.BeginUpdateFtnDetect(UpdateFtnDetect1, callback, asyncState);
        }

        /// <summary>
        /// The one-element array returned here becomes Results in the completion arguments, so
        /// Results[0] is the FtnDetect body.
        /// </summary>
        private object[] OnEndUpdateFtnDetect(System.IAsyncResult result) {
            FtnDetect retVal = this.EndUpdateFtnDetect(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs once per UpdateFtnDetectAsync call when ClientBase completes it; cancelled or
        /// failed calls still arrive here, marked by Cancelled or Error.
        /// </summary>
        private void OnUpdateFtnDetectCompleted(object state) {
            if ((this.UpdateFtnDetectCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateFtnDetectCompleted(this, new UpdateFtnDetectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void UpdateFtnDetectAsync(UpdateFtnDetect UpdateFtnDetect) {
            this.UpdateFtnDetectAsync(UpdateFtnDetect, null);
        }

        /// <summary>
        /// After the first call the three cached delegates are reused, so only the body and
        /// userState differ between calls.
        /// </summary>
        public void UpdateFtnDetectAsync(UpdateFtnDetect UpdateFtnDetect, object userState) {
            if ((this.onBeginUpdateFtnDetectDelegate == null)) {
                this.onBeginUpdateFtnDetectDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginUpdateFtnDetect);
            }
            if ((this.onEndUpdateFtnDetectDelegate == null)) {
                this.onEndUpdateFtnDetectDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndUpdateFtnDetect);
            }
            if ((this.onUpdateFtnDetectCompletedDelegate == null)) {
                this.onUpdateFtnDetectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateFtnDetectCompleted);
            }
            // InvokeAsync starts the call through the begin adapter, then runs the end adapter and
            // finally the completion handler, in that order.
            base.InvokeAsync(this.onBeginUpdateFtnDetectDelegate, new object[] {
                        UpdateFtnDetect}, this.onEndUpdateFtnDetectDelegate, this.onUpdateFtnDetectCompletedDelegate, userState);
        }

        /// <summary>
        /// The response message type carries a 1 suffix because the body type is already named
        /// stopChartJobProcessingResponse. This member returns the message, not the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.stopChartJobProcessingResponse1 PrintServicePortType.stopChartJobProcessing(VELDEVAN.PrintService.stopChartJobProcessingRequest request) {
            return base.Channel.stopChartJobProcessing(request);
        }

        /// <summary>
        /// Blocking stop request: wraps the stopChartJobProcessing body, sends it, and returns the
        /// stopChartJobProcessingResponse body held inside the stopChartJobProcessingResponse1
        /// message.
        /// </summary>
        public stopChartJobProcessingResponse stopChartJobProcessing(stopChartJobProcessing stopChartJobProcessing1) {
            stopChartJobProcessingRequest inValue = new stopChartJobProcessingRequest();
            inValue.stopChartJobProcessing = stopChartJobProcessing1;
            // The cast reaches the explicit member taking the request message; the result is still
            // the suffixed message at this point.
            stopChartJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).stopChartJobProcessing(inValue);
            return retVal.stopChartJobProcessingResponse;
        }

        /// <summary>
        /// Begins the stop call on the channel with the request message; callback and asyncState
        /// are passed on unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstopChartJobProcessing(VELDEVAN.PrintService.stopChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopChartJobProcessing(request, callback, asyncState);
        }

        /// <summary>
        /// Public begin form of the stop request; the IAsyncResult it returns goes to
        /// EndstopChartJobProcessing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopChartJobProcessing(stopChartJobProcessing stopChartJobProcessing, System.AsyncCallback callback, object asyncState) {
            stopChartJobProcessingRequest inValue = new stopChartJobProcessingRequest();
            inValue.stopChartJobProcessing = stopChartJobProcessing;
            return ((PrintServicePortType)(this)).BeginstopChartJobProcessing(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the suffixed message type; the public EndstopChartJobProcessing strips it to the
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.stopChartJobProcessingResponse1 PrintServicePortType.EndstopChartJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndstopChartJobProcessing(result);
        }

        /// <summary>
        /// Unwraps the stopChartJobProcessingResponse body from the message obtained for this
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public stopChartJobProcessingResponse EndstopChartJobProcessing(System.IAsyncResult result) {
            stopChartJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).EndstopChartJobProcessing(result);
            return retVal.stopChartJobProcessingResponse;
        }

        /// <summary>
        /// Element 0 is the body placed there by stopChartJobProcessingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginstopChartJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            stopChartJobProcessing stopChartJobProcessing1 = ((stopChartJobProcessing)(inValues[0]));
            return this.BeginstopChartJobProcessing(stopChartJobProcessing1, callback, asyncState);
        }

        /// <summary>
        /// Packs the unwrapped stopChartJobProcessingResponse body, not the suffixed message, as
        /// Results[0].
        /// </summary>
        private object[] OnEndstopChartJobProcessing(System.IAsyncResult result) {
            stopChartJobProcessingResponse retVal = this.EndstopChartJobProcessing(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises stopChartJobProcessingCompleted only when a handler is attached, building
        /// stopChartJobProcessingCompletedEventArgs from the ClientBase state.
        /// </summary>
        private void OnstopChartJobProcessingCompleted(object state) {
            if ((this.stopChartJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopChartJobProcessingCompleted(this, new stopChartJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts a stop request with no userState attached.
        /// </summary>
        public void stopChartJobProcessingAsync(stopChartJobProcessing stopChartJobProcessing) {
            this.stopChartJobProcessingAsync(stopChartJobProcessing, null);
        }

        /// <summary>
        /// Event-based stop request. The first call on an instance fills the three delegate fields,
        /// and each call, first or not, hands them to InvokeAsync.
        /// </summary>
        public void stopChartJobProcessingAsync(stopChartJobProcessing stopChartJobProcessing, object userState) {
            if ((this.onBeginstopChartJobProcessingDelegate == null)) {
                this.onBeginstopChartJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopChartJobProcessing);
            }
            if ((this.onEndstopChartJobProcessingDelegate == null)) {
                this.onEndstopChartJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopChartJobProcessing);
            }
            if ((this.onstopChartJobProcessingCompletedDelegate == null)) {
                this.onstopChartJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopChartJobProcessingCompleted);
            }
            // The stop body is sent as the only element of the input array.
            base.InvokeAsync(this.onBeginstopChartJobProcessingDelegate, new object[] {
                        stopChartJobProcessing}, this.onEndstopChartJobProcessingDelegate, this.onstopChartJobProcessingCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the resume request message to the channel and returns the suffixed
        /// resumeChartJobProcessingResponse1 message, whose body has the unsuffixed name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resumeChartJobProcessingResponse1 PrintServicePortType.resumeChartJobProcessing(VELDEVAN.PrintService.resumeChartJobProcessingRequest request) {
            return base.Channel.resumeChartJobProcessing(request);
        }

        /// <summary>
        /// Blocking resume request; it returns the resumeChartJobProcessingResponse body taken out
        /// of the message.
        /// </summary>
        public resumeChartJobProcessingResponse resumeChartJobProcessing(resumeChartJobProcessing resumeChartJobProcessing1) {
            resumeChartJobProcessingRequest inValue = new resumeChartJobProcessingRequest();
            inValue.resumeChartJobProcessing = resumeChartJobProcessing1;
            resumeChartJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).resumeChartJobProcessing(inValue);
            return retVal.resumeChartJobProcessingResponse;
        }

        /// <summary>
        /// Begins the resume call on the channel, passing callback and asyncState through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresumeChartJobProcessing(VELDEVAN.PrintService.resumeChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumeChartJobProcessing(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the resume body in a request message before starting the call; pair the returned
        /// IAsyncResult with EndresumeChartJobProcessing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeChartJobProcessing(resumeChartJobProcessing resumeChartJobProcessing, System.AsyncCallback callback, object asyncState) {
            resumeChartJobProcessingRequest inValue = new resumeChartJobProcessingRequest();
            inValue.resumeChartJobProcessing = resumeChartJobProcessing;
            return ((PrintServicePortType)(this)).BeginresumeChartJobProcessing(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel's resume call and returns the message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resumeChartJobProcessingResponse1 PrintServicePortType.EndresumeChartJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndresumeChartJobProcessing(result);
        }

        /// <summary>
        /// Strips the message wrapper, so begin/end callers get the same body type as the blocking
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public resumeChartJobProcessingResponse EndresumeChartJobProcessing(System.IAsyncResult result) {
            resumeChartJobProcessingResponse1 retVal = ((PrintServicePortType)(this)).EndresumeChartJobProcessing(result);
            return retVal.resumeChartJobProcessingResponse;
        }

        /// <summary>
        /// Reads the resume body from element 0 of the array built by
        /// resumeChartJobProcessingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresumeChartJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            resumeChartJobProcessing resumeChartJobProcessing1 = ((resumeChartJobProcessing)(inValues[0]));
            return this.BeginresumeChartJobProcessing(resumeChartJobProcessing1, callback, asyncState);
        }

        /// <summary>
        /// Returns the resume body as the single element of Results.
        /// </summary>
        private object[] OnEndresumeChartJobProcessing(System.IAsyncResult result) {
            resumeChartJobProcessingResponse retVal = this.EndresumeChartJobProcessing(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the ClientBase completion state into resumeChartJobProcessingCompletedEventArgs
        /// and raises the event if anyone listens.
        /// </summary>
        private void OnresumeChartJobProcessingCompleted(object state) {
            if ((this.resumeChartJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeChartJobProcessingCompleted(this, new resumeChartJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void resumeChartJobProcessingAsync(resumeChartJobProcessing resumeChartJobProcessing) {
            this.resumeChartJobProcessingAsync(resumeChartJobProcessing, null);
        }

        /// <summary>
        /// Event-based resume request; each delegate field is set only while it is still null.
        /// </summary>
        public void resumeChartJobProcessingAsync(resumeChartJobProcessing resumeChartJobProcessing, object userState) {
            if ((this.onBeginresumeChartJobProcessingDelegate == null)) {
                this.onBeginresumeChartJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresumeChartJobProcessing);
            }
            if ((this.onEndresumeChartJobProcessingDelegate == null)) {
                this.onEndresumeChartJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumeChartJobProcessing);
            }
            if ((this.onresumeChartJobProcessingCompletedDelegate == null)) {
                this.onresumeChartJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeChartJobProcessingCompleted);
            }
            // Hands the begin, end and completion delegates to InvokeAsync with the resume body
            // and userState.
            base.InvokeAsync(this.onBeginresumeChartJobProcessingDelegate, new object[] {
                        resumeChartJobProcessing}, this.onEndresumeChartJobProcessingDelegate, this.onresumeChartJobProcessingCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards getFtnLastModifiedRequest to the channel. This operation's response message
        /// needs no suffix because its body type is FtnLastModified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtnLastModifiedResponse PrintServicePortType.getFtnLastModified(VELDEVAN.PrintService.getFtnLastModifiedRequest request) {
            return base.Channel.getFtnLastModified(request);
        }

        /// <summary>
        /// Blocking query returning the FtnLastModified body from the response message.
        /// </summary>
        public FtnLastModified getFtnLastModified(getFtnLastModified getFtnLastModified1) {
            getFtnLastModifiedRequest inValue = new getFtnLastModifiedRequest();
            inValue.getFtnLastModified = getFtnLastModified1;
            getFtnLastModifiedResponse retVal = ((PrintServicePortType)(this)).getFtnLastModified(inValue);
            return retVal.FtnLastModified;
        }

        /// <summary>
        /// Begins the getFtnLastModified call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFtnLastModified(VELDEVAN.PrintService.getFtnLastModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtnLastModified(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the query body in a request message and starts the call; the IAsyncResult goes to
        /// EndgetFtnLastModified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtnLastModified(getFtnLastModified getFtnLastModified, System.AsyncCallback callback, object asyncState) {
            getFtnLastModifiedRequest inValue = new getFtnLastModifiedRequest();
            inValue.getFtnLastModified = getFtnLastModified;
            return ((PrintServicePortType)(this)).BegingetFtnLastModified(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call and returns the getFtnLastModifiedResponse message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFtnLastModifiedResponse PrintServicePortType.EndgetFtnLastModified(System.IAsyncResult result) {
            return base.Channel.EndgetFtnLastModified(result);
        }

        /// <summary>
        /// Returns the FtnLastModified body of the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public FtnLastModified EndgetFtnLastModified(System.IAsyncResult result) {
            getFtnLastModifiedResponse retVal = ((PrintServicePortType)(this)).EndgetFtnLastModified(result);
            return retVal.FtnLastModified;
        }

        /// <summary>
        /// Takes the query body from element 0 of the array built by getFtnLastModifiedAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetFtnLastModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getFtnLastModified getFtnLastModified1 = ((getFtnLastModified)(inValues[0]));
            return this.BegingetFtnLastModified(getFtnLastModified1, callback, asyncState);
        }

        /// <summary>
        /// Results[0] in the completion arguments will be this FtnLastModified body.
        /// </summary>
        private object[] OnEndgetFtnLastModified(System.IAsyncResult result) {
            FtnLastModified retVal = this.EndgetFtnLastModified(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getFtnLastModifiedCompleted with the result, error, cancel flag and userState of
        /// the finished call.
        /// </summary>
        private void OngetFtnLastModifiedCompleted(object state) {
            if ((this.getFtnLastModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtnLastModifiedCompleted(this, new getFtnLastModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getFtnLastModifiedAsync(getFtnLastModified getFtnLastModified) {
            this.getFtnLastModifiedAsync(getFtnLastModified, null);
        }

        /// <summary>
        /// Event-based query; the completion handler delegate is cached here like the begin and end
        /// adapters.
        /// </summary>
        public void getFtnLastModifiedAsync(getFtnLastModified getFtnLastModified, object userState) {
            if ((this.onBegingetFtnLastModifiedDelegate == null)) {
                this.onBegingetFtnLastModifiedDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtnLastModified);
            }
            if ((this.onEndgetFtnLastModifiedDelegate == null)) {
                this.onEndgetFtnLastModifiedDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtnLastModified);
            }
            if ((this.ongetFtnLastModifiedCompletedDelegate == null)) {
                this.ongetFtnLastModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtnLastModifiedCompleted);
            }
            // The query body is the only input element; the result arrives through
            // getFtnLastModifiedCompleted.
            base.InvokeAsync(this.onBegingetFtnLastModifiedDelegate, new object[] {
                        getFtnLastModified}, this.onEndgetFtnLastModifiedDelegate, this.ongetFtnLastModifiedCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards getUnevenLastModifiedRequest to the channel and returns the response message as
        /// is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUnevenLastModifiedResponse PrintServicePortType.getUnevenLastModified(VELDEVAN.PrintService.getUnevenLastModifiedRequest request) {
            return base.Channel.getUnevenLastModified(request);
        }

        /// <summary>
        /// Blocking query returning the UnevenLastModified body.
        /// </summary>
        public UnevenLastModified getUnevenLastModified(getUnevenLastModified getUnevenLastModified1) {
            getUnevenLastModifiedRequest inValue = new getUnevenLastModifiedRequest();
            inValue.getUnevenLastModified = getUnevenLastModified1;
            getUnevenLastModifiedResponse retVal = ((PrintServicePortType)(this)).getUnevenLastModified(inValue);
            return retVal.UnevenLastModified;
        }

        /// <summary>
        /// Begins the getUnevenLastModified call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUnevenLastModified(VELDEVAN.PrintService.getUnevenLastModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUnevenLastModified(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request message from the body and starts the call; the IAsyncResult goes to
        /// EndgetUnevenLastModified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUnevenLastModified(getUnevenLastModified getUnevenLastModified, System.AsyncCallback callback, object asyncState) {
            getUnevenLastModifiedRequest inValue = new getUnevenLastModifiedRequest();
            inValue.getUnevenLastModified = getUnevenLastModified;
            return ((PrintServicePortType)(this)).BegingetUnevenLastModified(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call and returns the getUnevenLastModifiedResponse message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUnevenLastModifiedResponse PrintServicePortType.EndgetUnevenLastModified(System.IAsyncResult result) {
            return base.Channel.EndgetUnevenLastModified(result);
        }

        /// <summary>
        /// Returns the UnevenLastModified body of the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UnevenLastModified EndgetUnevenLastModified(System.IAsyncResult result) {
            getUnevenLastModifiedResponse retVal = ((PrintServicePortType)(this)).EndgetUnevenLastModified(result);
            return retVal.UnevenLastModified;
        }

        /// <summary>
        /// Reads the body from element 0 of the array that getUnevenLastModifiedAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetUnevenLastModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getUnevenLastModified getUnevenLastModified1 = ((getUnevenLastModified)(inValues[0]));
            return this.BegingetUnevenLastModified(getUnevenLastModified1, callback, asyncState);
        }

        /// <summary>
        /// Wraps the UnevenLastModified body in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndgetUnevenLastModified(System.IAsyncResult result) {
            UnevenLastModified retVal = this.EndgetUnevenLastModified(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getUnevenLastModifiedCompleted only if subscribed; otherwise the result is
        /// dropped.
        /// </summary>
        private void OngetUnevenLastModifiedCompleted(object state) {
            if ((this.getUnevenLastModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUnevenLastModifiedCompleted(this, new getUnevenLastModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getUnevenLastModifiedAsync(getUnevenLastModified getUnevenLastModified) {
            this.getUnevenLastModifiedAsync(getUnevenLastModified, null);
        }

        /// <summary>
        /// Event-based query following the same lazy delegate setup as the other Async methods.
        /// </summary>
        public void getUnevenLastModifiedAsync(getUnevenLastModified getUnevenLastModified, object userState) {
            if ((this.onBegingetUnevenLastModifiedDelegate == null)) {
                this.onBegingetUnevenLastModifiedDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUnevenLastModified);
            }
            if ((this.onEndgetUnevenLastModifiedDelegate == null)) {
                this.onEndgetUnevenLastModifiedDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUnevenLastModified);
            }
            if ((this.ongetUnevenLastModifiedCompletedDelegate == null)) {
                this.ongetUnevenLastModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUnevenLastModifiedCompleted);
            }
            // Starts the call; getUnevenLastModifiedCompleted later reports its outcome.
            base.InvokeAsync(this.onBegingetUnevenLastModifiedDelegate, new object[] {
                        getUnevenLastModified}, this.onEndgetUnevenLastModifiedDelegate, this.ongetUnevenLastModifiedCompletedDelegate, userState);
        }

        /// <summary>
        /// The estimation response message is suffixed with 1 because startJobEstimationResponse
        /// names the body; this member returns the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.startJobEstimationResponse1 PrintServicePortType.startJobEstimation(VELDEVAN.PrintService.startJobEstimationRequest request) {
            return base.Channel.startJobEstimation(request);
        }

        /// <summary>
        /// Blocking estimation start returning the startJobEstimationResponse body.
        /// </summary>
        public startJobEstimationResponse startJobEstimation(startJobEstimation startJobEstimation1) {
            startJobEstimationRequest inValue = new startJobEstimationRequest();
            inValue.startJobEstimation = startJobEstimation1;
            startJobEstimationResponse1 retVal = ((PrintServicePortType)(this)).startJobEstimation(inValue);
            return retVal.startJobEstimationResponse;
        }

        /// <summary>
        /// Begins the startJobEstimation call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstartJobEstimation(VELDEVAN.PrintService.startJobEstimationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartJobEstimation(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the estimation body in a request message and starts the call; the IAsyncResult
        /// goes to EndstartJobEstimation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartJobEstimation(startJobEstimation startJobEstimation, System.AsyncCallback callback, object asyncState) {
            startJobEstimationRequest inValue = new startJobEstimationRequest();
            inValue.startJobEstimation = startJobEstimation;
            return ((PrintServicePortType)(this)).BeginstartJobEstimation(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call and returns the suffixed message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.startJobEstimationResponse1 PrintServicePortType.EndstartJobEstimation(System.IAsyncResult result) {
            return base.Channel.EndstartJobEstimation(result);
        }

        /// <summary>
        /// Strips the suffixed message down to the startJobEstimationResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startJobEstimationResponse EndstartJobEstimation(System.IAsyncResult result) {
            startJobEstimationResponse1 retVal = ((PrintServicePortType)(this)).EndstartJobEstimation(result);
            return retVal.startJobEstimationResponse;
        }

        /// <summary>
        /// Reads the estimation body from element 0 of the array built by startJobEstimationAsync.
        /// </summary>
        private System.IAsyncResult OnBeginstartJobEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            startJobEstimation startJobEstimation1 = ((startJobEstimation)(inValues[0]));
            return this.BeginstartJobEstimation(startJobEstimation1, callback, asyncState);
        }

        /// <summary>
        /// Results[0] will be the unwrapped startJobEstimationResponse body.
        /// </summary>
        private object[] OnEndstartJobEstimation(System.IAsyncResult result) {
            startJobEstimationResponse retVal = this.EndstartJobEstimation(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises startJobEstimationCompleted with the completion state copied into
        /// startJobEstimationCompletedEventArgs.
        /// </summary>
        private void OnstartJobEstimationCompleted(object state) {
            if ((this.startJobEstimationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startJobEstimationCompleted(this, new startJobEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void startJobEstimationAsync(startJobEstimation startJobEstimation) {
            this.startJobEstimationAsync(startJobEstimation, null);
        }

        /// <summary>
        /// Event-based estimation start; the delegates are reused across calls on this instance.
        /// </summary>
        public void startJobEstimationAsync(startJobEstimation startJobEstimation, object userState) {
            if ((this.onBeginstartJobEstimationDelegate == null)) {
                this.onBeginstartJobEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartJobEstimation);
            }
            if ((this.onEndstartJobEstimationDelegate == null)) {
                this.onEndstartJobEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartJobEstimation);
            }
            if ((this.onstartJobEstimationCompletedDelegate == null)) {
                this.onstartJobEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartJobEstimationCompleted);
            }
            // Sends the estimation body as the single input element; the outcome arrives through
            // startJobEstimationCompleted.
            base.InvokeAsync(this.onBeginstartJobEstimationDelegate, new object[] {
                        startJobEstimation}, this.onEndstartJobEstimationDelegate, this.onstartJobEstimationCompletedDelegate, userState);
        }

        /// <summary>
        /// Contract member for the estimation result: passes the request message to the channel and
        /// returns the suffixed getJobEstimationResultResponse1 message without unwrapping it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobEstimationResultResponse1 PrintServicePortType.getJobEstimationResult(VELDEVAN.PrintService.getJobEstimationResultRequest request) {
            return base.Channel.getJobEstimationResult(request);
        }
    }
}
