/*
 * Lets callers run print-service operations over a WCF channel as a blocking call, a Begin/End
 * pair returning IAsyncResult, or an Async method that reports through a Completed event. Each
 * public entry point wraps the caller's body object in a Request message and reaches the matching
 * explicit interface member through a cast to PrintServicePortType. That member hands the message
 * to base.Channel. Replies come back as Response1 messages and are unwrapped to their inner
 * response object. The event-based path runs through ClientBase.InvokeAsync, which calls
 * per-operation OnBegin, OnEnd and OnCompleted helpers in that order, using delegates cached in
 * instance fields.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        #region certificatesGenerateCsr
        /// <summary>
        /// Explicit interface member, so it can only be called through a PrintServicePortType
        /// reference; the public overload below casts this to reach it. It passes the
        /// already-wrapped request message, the callback and the state straight to the channel
        /// proxy. The channel starts the send and returns the IAsyncResult that the caller must
        /// later hand to the matching End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincertificatesGenerateCsr(VELDEVAN.PrintService.certificatesGenerateCsrRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincertificatesGenerateCsr(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin entry point that takes the bare body object. It builds a
        /// certificatesGenerateCsrRequest around the body so the channel gets the message type its
        /// interface declares. It returns whatever IAsyncResult the channel gives back, and
        /// callback and asyncState reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincertificatesGenerateCsr(VELDEVAN.PrintService.certificatesGenerateCsr certificatesGenerateCsr, System.AsyncCallback callback, object asyncState) {
                // A new wrapper is created on every call, and only its single body member is set
                // here.
                VELDEVAN.PrintService.certificatesGenerateCsrRequest inValue = new VELDEVAN.PrintService.certificatesGenerateCsrRequest();
                inValue.certificatesGenerateCsr = certificatesGenerateCsr;
            // Explicit interface members are callable only through the interface type. The cast
            // routes this call to the channel-forwarding member above instead of back into this
            // overload.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincertificatesGenerateCsr(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by the Begin member above and returns the whole
        /// certificatesGenerateCsrResponse1 message. Under the Begin/End pattern, a fault or
        /// communication error from the operation is thrown here, when End runs, not when Begin was
        /// called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.certificatesGenerateCsrResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcertificatesGenerateCsr(System.IAsyncResult result) {
            return base.Channel.EndcertificatesGenerateCsr(result);
        }

        /// <summary>
        /// Strips the message wrapper and returns only its certificatesGenerateCsrResponse member.
        /// Pass exactly the IAsyncResult returned by BegincertificatesGenerateCsr, because the
        /// channel uses it to find the pending call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.certificatesGenerateCsrResponse EndcertificatesGenerateCsr(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcertificatesGenerateCsr(result).certificatesGenerateCsrResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate target that ClientBase.InvokeAsync calls first. The request body
        /// is read from index 0, which is where certificatesGenerateCsrAsync packs it.
        /// </summary>
        private System.IAsyncResult OnBegincertificatesGenerateCsr(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.certificatesGenerateCsr request = ((VELDEVAN.PrintService.certificatesGenerateCsr)(inValues[0]));
            return this.BegincertificatesGenerateCsr(request, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target, run after the Begin completes. It finishes the call through
        /// the public End and packs the unwrapped response into a one-element array. ClientBase
        /// exposes that array as Results, so the response sits at Results[0].
        /// </summary>
        private object[] OnEndcertificatesGenerateCsr(System.IAsyncResult result) {
            VELDEVAN.PrintService.certificatesGenerateCsrResponse retVal = this.EndcertificatesGenerateCsr(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback target that ClientBase posts when the operation finishes. It is
        /// posted through the synchronization context captured when InvokeAsync started, so a call
        /// started on a UI thread reports back on that thread. The state is ClientBase's
        /// InvokeAsyncCompletedEventArgs. With no subscriber, the outcome, including any error, is
        /// dropped silently.
        /// </summary>
        private void OncertificatesGenerateCsrCompleted(object state) {
            if ((this.certificatesGenerateCsrCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own args
                // type. When Error is set, Results may be null, so handlers should check Error
                // before using the response.
                this.certificatesGenerateCsrCompleted(this, new VELDEVAN.PrintService.certificatesGenerateCsrCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, which is then what handlers see in UserState.
        /// </summary>
        public void certificatesGenerateCsrAsync(VELDEVAN.PrintService.certificatesGenerateCsr certificatesGenerateCsr) {
            this.certificatesGenerateCsrAsync(certificatesGenerateCsr, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through the certificatesGenerateCsrCompleted
        /// event. Example: certificatesGenerateCsrAsync(body, 7) passes the array [body] to
        /// InvokeAsync. OnBegin casts element 0 back to body, OnEnd returns [response], and the
        /// event args carry that response with UserState 7.
        /// </summary>
        public void certificatesGenerateCsrAsync(VELDEVAN.PrintService.certificatesGenerateCsr certificatesGenerateCsr, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse it instead of allocating a new one.
            if ((this.onBegincertificatesGenerateCsrDelegate == null)) {
                this.onBegincertificatesGenerateCsrDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincertificatesGenerateCsr);
            }
            if ((this.onEndcertificatesGenerateCsrDelegate == null)) {
                this.onEndcertificatesGenerateCsrDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcertificatesGenerateCsr);
            }
            if ((this.oncertificatesGenerateCsrCompletedDelegate == null)) {
                this.oncertificatesGenerateCsrCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncertificatesGenerateCsrCompleted);
            }
            // The body is passed as a one-element object array, which matches what
            // OnBegincertificatesGenerateCsr reads at index 0. Changing the packing here means
            // changing that index as well.
            base.InvokeAsync(this.onBegincertificatesGenerateCsrDelegate, new object[] {
                        certificatesGenerateCsr}, this.onEndcertificatesGenerateCsrDelegate, this.oncertificatesGenerateCsrCompletedDelegate, userState);
        }
        #endregion

        #region printSystemChartCff
        /// <summary>
        /// Explicit synchronous member: it sends the wrapped request over the channel and blocks
        /// until the Response1 message returns or the channel throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printSystemChartCffResponse1 VELDEVAN.PrintService.PrintServicePortType.printSystemChartCff(VELDEVAN.PrintService.printSystemChartCffRequest request) {
            return base.Channel.printSystemChartCff(request);
        }

        /// <summary>
        /// Blocking public call. It wraps the body in a printSystemChartCffRequest, sends it
        /// through the explicit member, and returns only the inner printSystemChartCffResponse.
        /// Channel faults propagate out of this method unchanged.
        /// </summary>
        public VELDEVAN.PrintService.printSystemChartCffResponse printSystemChartCff(VELDEVAN.PrintService.printSystemChartCff printSystemChartCff1) {
                VELDEVAN.PrintService.printSystemChartCffRequest inValue = new VELDEVAN.PrintService.printSystemChartCffRequest();
                inValue.printSystemChartCff = printSystemChartCff1;
            // The interface cast is what reaches the channel-forwarding member. The explicit
            // member's parameter type differs from this method's, so no overload on the class type
            // accepts inValue.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).printSystemChartCff(inValue).printSystemChartCffResponse;
        }

        /// <summary>
        /// Passes the wrapped request and the callback state straight to the channel, which starts
        /// the call and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginprintSystemChartCff(VELDEVAN.PrintService.printSystemChartCffRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintSystemChartCff(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body in a new printSystemChartCffRequest and starts the channel call. The
        /// returned IAsyncResult must be passed to EndprintSystemChartCff to get the reply or the
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintSystemChartCff(VELDEVAN.PrintService.printSystemChartCff printSystemChartCff, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.printSystemChartCffRequest inValue = new VELDEVAN.PrintService.printSystemChartCffRequest();
                inValue.printSystemChartCff = printSystemChartCff;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginprintSystemChartCff(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the pending channel call. Any exception from the operation is raised here
        /// rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printSystemChartCffResponse1 VELDEVAN.PrintService.PrintServicePortType.EndprintSystemChartCff(System.IAsyncResult result) {
            return base.Channel.EndprintSystemChartCff(result);
        }

        /// <summary>
        /// Unwraps the Response1 message to its printSystemChartCffResponse member, so Begin/End
        /// callers and blocking callers receive the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printSystemChartCffResponse EndprintSystemChartCff(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndprintSystemChartCff(result).printSystemChartCffResponse;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array packed in printSystemChartCffAsync; the request
        /// body is at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginprintSystemChartCff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printSystemChartCff request = ((VELDEVAN.PrintService.printSystemChartCff)(inValues[0]));
            return this.BeginprintSystemChartCff(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped reply as a one-element array, which the Completed event reads back
        /// at Results[0].
        /// </summary>
        private object[] OnEndprintSystemChartCff(System.IAsyncResult result) {
            VELDEVAN.PrintService.printSystemChartCffResponse retVal = this.EndprintSystemChartCff(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SynchronizationContext captured at InvokeAsync time. The null check
        /// means the reply is discarded when printSystemChartCffCompleted has no handlers.
        /// </summary>
        private void OnprintSystemChartCffCompleted(object state) {
            if ((this.printSystemChartCffCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled pass through unchanged, so a failed call still raises the
                // event, with Error set.
                this.printSystemChartCffCompleted(this, new VELDEVAN.PrintService.printSystemChartCffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload, with UserState left null.
        /// </summary>
        public void printSystemChartCffAsync(VELDEVAN.PrintService.printSystemChartCff printSystemChartCff) {
            this.printSystemChartCffAsync(printSystemChartCff, null);
        }
        
        /// <summary>
        /// Fire-and-notify entry point. The three cached delegates connect InvokeAsync to
        /// OnBeginprintSystemChartCff, OnEndprintSystemChartCff and OnprintSystemChartCffCompleted,
        /// and they are allocated only on the first call.
        /// </summary>
        public void printSystemChartCffAsync(VELDEVAN.PrintService.printSystemChartCff printSystemChartCff, object userState) {
            if ((this.onBeginprintSystemChartCffDelegate == null)) {
                this.onBeginprintSystemChartCffDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintSystemChartCff);
            }
            if ((this.onEndprintSystemChartCffDelegate == null)) {
                this.onEndprintSystemChartCffDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintSystemChartCff);
            }
            if ((this.onprintSystemChartCffCompletedDelegate == null)) {
                this.onprintSystemChartCffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintSystemChartCffCompleted);
            }
            // The single-element array here is the inValues that OnBeginprintSystemChartCff
            // indexes at 0, so the two must stay in step.
            base.InvokeAsync(this.onBeginprintSystemChartCffDelegate, new object[] {
                        printSystemChartCff}, this.onEndprintSystemChartCffDelegate, this.onprintSystemChartCffCompletedDelegate, userState);
        }
        #endregion

        #region getBadNozzleInfo
        /// <summary>
        /// Sends the wrapped getBadNozzleInfoRequest on the channel and blocks for the Response1
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getBadNozzleInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getBadNozzleInfo(VELDEVAN.PrintService.getBadNozzleInfoRequest request) {
            return base.Channel.getBadNozzleInfo(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body in a getBadNozzleInfoRequest, sends it through the
        /// explicit member, and returns the inner getBadNozzleInfoResponse.
        /// </summary>
        public VELDEVAN.PrintService.getBadNozzleInfoResponse getBadNozzleInfo(VELDEVAN.PrintService.getBadNozzleInfo getBadNozzleInfo1) {
                VELDEVAN.PrintService.getBadNozzleInfoRequest inValue = new VELDEVAN.PrintService.getBadNozzleInfoRequest();
                inValue.getBadNozzleInfo = getBadNozzleInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getBadNozzleInfo(inValue).getBadNozzleInfoResponse;
        }
        
        /// <summary>
        /// Passes the message, callback and state to the channel and returns its IAsyncResult
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetBadNozzleInfo(VELDEVAN.PrintService.getBadNozzleInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBadNozzleInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: a new getBadNozzleInfoRequest carries the body to the channel through the
        /// explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBadNozzleInfo(VELDEVAN.PrintService.getBadNozzleInfo getBadNozzleInfo, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.getBadNozzleInfoRequest inValue = new VELDEVAN.PrintService.getBadNozzleInfoRequest();
                inValue.getBadNozzleInfo = getBadNozzleInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetBadNozzleInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call; operation errors are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getBadNozzleInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetBadNozzleInfo(System.IAsyncResult result) {
            return base.Channel.EndgetBadNozzleInfo(result);
        }
        
        /// <summary>
        /// Returns only the getBadNozzleInfoResponse member of the channel's reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getBadNozzleInfoResponse EndgetBadNozzleInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetBadNozzleInfo(result).getBadNozzleInfoResponse;
        }
        
        /// <summary>
        /// The InvokeAsync begin step reads the body from index 0 of the array packed by
        /// getBadNozzleInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetBadNozzleInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getBadNozzleInfo request = ((VELDEVAN.PrintService.getBadNozzleInfo)(inValues[0]));
            return this.BegingetBadNozzleInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as the single element of Results for the completion callback.
        /// </summary>
        private object[] OnEndgetBadNozzleInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getBadNozzleInfoResponse retVal = this.EndgetBadNozzleInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getBadNozzleInfoCompleted on the captured context. If no one is subscribed, the
        /// reply and any error are ignored.
        /// </summary>
        private void OngetBadNozzleInfoCompleted(object state) {
            if ((this.getBadNozzleInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBadNozzleInfoCompleted(this, new VELDEVAN.PrintService.getBadNozzleInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null UserState.
        /// </summary>
        public void getBadNozzleInfoAsync(VELDEVAN.PrintService.getBadNozzleInfo getBadNozzleInfo) {
            this.getBadNozzleInfoAsync(getBadNozzleInfo, null);
        }
        
        /// <summary>
        /// Returns without waiting. Example: getBadNozzleInfoAsync(b, "x") gives InvokeAsync [b].
        /// OnBegin casts element 0 to getBadNozzleInfo, OnEnd wraps the reply as [reply], and the
        /// event sees Results[0] == reply and UserState "x".
        /// </summary>
        public void getBadNozzleInfoAsync(VELDEVAN.PrintService.getBadNozzleInfo getBadNozzleInfo, object userState) {
            if ((this.onBegingetBadNozzleInfoDelegate == null)) {
                this.onBegingetBadNozzleInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBadNozzleInfo);
            }
            if ((this.onEndgetBadNozzleInfoDelegate == null)) {
                this.onEndgetBadNozzleInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetBadNozzleInfo);
            }
            if ((this.ongetBadNozzleInfoCompletedDelegate == null)) {
                this.ongetBadNozzleInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBadNozzleInfoCompleted);
            }
            // The body goes in as element 0, the index that OnBegingetBadNozzleInfo reads.
            base.InvokeAsync(this.onBegingetBadNozzleInfoDelegate, new object[] {
                        getBadNozzleInfo}, this.onEndgetBadNozzleInfoDelegate, this.ongetBadNozzleInfoCompletedDelegate, userState);
        }
        #endregion
        #region reprintInspectionJob
        /// <summary>
        /// Forwards the wrapped reprintInspectionJobRequest to the channel and blocks until the
        /// Response1 message or an exception returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.reprintInspectionJobResponse1 VELDEVAN.PrintService.PrintServicePortType.reprintInspectionJob(VELDEVAN.PrintService.reprintInspectionJobRequest request) {
            return base.Channel.reprintInspectionJob(request);
        }
        
        /// <summary>
        /// Blocking call: it wraps the body, sends it through the explicit member via the interface
        /// cast, and returns the inner reprintInspectionJobResponse.
        /// </summary>
        public VELDEVAN.PrintService.reprintInspectionJobResponse reprintInspectionJob(VELDEVAN.PrintService.reprintInspectionJob reprintInspectionJob1) {
                VELDEVAN.PrintService.reprintInspectionJobRequest inValue = new VELDEVAN.PrintService.reprintInspectionJobRequest();
                inValue.reprintInspectionJob = reprintInspectionJob1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).reprintInspectionJob(inValue).reprintInspectionJobResponse;
        }
        
        /// <summary>
        /// Channel-level Begin that takes the already-wrapped message and returns the channel's
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginreprintInspectionJob(VELDEVAN.PrintService.reprintInspectionJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreprintInspectionJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in a new reprintInspectionJobRequest before starting the channel call.
        /// Pair the result with EndreprintInspectionJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreprintInspectionJob(VELDEVAN.PrintService.reprintInspectionJob reprintInspectionJob, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.reprintInspectionJobRequest inValue = new VELDEVAN.PrintService.reprintInspectionJobRequest();
                inValue.reprintInspectionJob = reprintInspectionJob;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginreprintInspectionJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call; a fault from the service surfaces at this point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.reprintInspectionJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EndreprintInspectionJob(System.IAsyncResult result) {
            return base.Channel.EndreprintInspectionJob(result);
        }
        
        /// <summary>
        /// Unwraps the reply message to reprintInspectionJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.reprintInspectionJobResponse EndreprintInspectionJob(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndreprintInspectionJob(result).reprintInspectionJobResponse;
        }
        
        /// <summary>
        /// The InvokeAsync begin step, fed the one-element array from reprintInspectionJobAsync.
        /// </summary>
        private System.IAsyncResult OnBeginreprintInspectionJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.reprintInspectionJob request = ((VELDEVAN.PrintService.reprintInspectionJob)(inValues[0]));
            return this.BeginreprintInspectionJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns [response], which becomes Results on the completion state.
        /// </summary>
        private object[] OnEndreprintInspectionJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.reprintInspectionJobResponse retVal = this.EndreprintInspectionJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by ClientBase after OnEnd finishes or fails. It converts the generic completion
        /// state into reprintInspectionJobCompletedEventArgs and raises the event only when a
        /// handler is attached.
        /// </summary>
        private void OnreprintInspectionJobCompleted(object state) {
            if ((this.reprintInspectionJobCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.reprintInspectionJobCompleted(this, new VELDEVAN.PrintService.reprintInspectionJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void reprintInspectionJobAsync(VELDEVAN.PrintService.reprintInspectionJob reprintInspectionJob) {
            this.reprintInspectionJobAsync(reprintInspectionJob, null);
        }
        
        /// <summary>
        /// The outcome is delivered only through reprintInspectionJobCompleted. The delegate fields
        /// are filled on the first call and reused after that.
        /// </summary>
        public void reprintInspectionJobAsync(VELDEVAN.PrintService.reprintInspectionJob reprintInspectionJob, object userState) {
            if ((this.onBeginreprintInspectionJobDelegate == null)) {
                this.onBeginreprintInspectionJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginreprintInspectionJob);
            }
            if ((this.onEndreprintInspectionJobDelegate == null)) {
                this.onEndreprintInspectionJobDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndreprintInspectionJob);
            }
            if ((this.onreprintInspectionJobCompletedDelegate == null)) {
                this.onreprintInspectionJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreprintInspectionJobCompleted);
            }
            // The packing here must match the index 0 read in OnBeginreprintInspectionJob.
            base.InvokeAsync(this.onBeginreprintInspectionJobDelegate, new object[] {
                        reprintInspectionJob}, this.onEndreprintInspectionJobDelegate, this.onreprintInspectionJobCompletedDelegate, userState);
        }
        #endregion
        
        #region getFormThumbnailPathListSpecifyPagesByIndex
        /// <summary>
        /// Sends the wrapped thumbnail-path request on the channel and blocks for the Response1
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexResponse1 VELDEVAN.PrintService.PrintServicePortType.getFormThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest request) {
            return base.Channel.getFormThumbnailPathListSpecifyPagesByIndex(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body in a
        /// getFormThumbnailPathListSpecifyPagesByIndexRequest and returns only the inner response
        /// member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexResponse getFormThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex getFormThumbnailPathListSpecifyPagesByIndex1) {
                VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest inValue = new VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest();
                inValue.getFormThumbnailPathListSpecifyPagesByIndex = getFormThumbnailPathListSpecifyPagesByIndex1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFormThumbnailPathListSpecifyPagesByIndex(inValue).getFormThumbnailPathListSpecifyPagesByIndexResponse;
        }
        
        /// <summary>
        /// Hands the wrapped message, callback and state to the channel and returns the channel's
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFormThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFormThumbnailPathListSpecifyPagesByIndex(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: builds the request wrapper around the body and starts the channel call
        /// through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFormThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex getFormThumbnailPathListSpecifyPagesByIndex, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest inValue = new VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexRequest();
                inValue.getFormThumbnailPathListSpecifyPagesByIndex = getFormThumbnailPathListSpecifyPagesByIndex;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFormThumbnailPathListSpecifyPagesByIndex(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call on the channel; errors from the operation are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFormThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            return base.Channel.EndgetFormThumbnailPathListSpecifyPagesByIndex(result);
        }
        
        /// <summary>
        /// Returns the getFormThumbnailPathListSpecifyPagesByIndexResponse member of the reply
        /// message. Pass the IAsyncResult from the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexResponse EndgetFormThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFormThumbnailPathListSpecifyPagesByIndex(result).getFormThumbnailPathListSpecifyPagesByIndexResponse;
        }
        
        /// <summary>
        /// Begin step for InvokeAsync; the body is element 0 of the array packed by the Async
        /// method below.
        /// </summary>
        private System.IAsyncResult OnBegingetFormThumbnailPathListSpecifyPagesByIndex(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex request = ((VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex)(inValues[0]));
            return this.BegingetFormThumbnailPathListSpecifyPagesByIndex(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped reply in a one-element array, which the event args expose as
        /// Results.
        /// </summary>
        private object[] OnEndgetFormThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexResponse retVal = this.EndgetFormThumbnailPathListSpecifyPagesByIndex(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises
        /// getFormThumbnailPathListSpecifyPagesByIndexCompleted when it has subscribers. Error and
        /// Cancelled are forwarded unchanged.
        /// </summary>
        private void OngetFormThumbnailPathListSpecifyPagesByIndexCompleted(object state) {
            if ((this.getFormThumbnailPathListSpecifyPagesByIndexCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFormThumbnailPathListSpecifyPagesByIndexCompleted(this, new VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getFormThumbnailPathListSpecifyPagesByIndexAsync(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex getFormThumbnailPathListSpecifyPagesByIndex) {
            this.getFormThumbnailPathListSpecifyPagesByIndexAsync(getFormThumbnailPathListSpecifyPagesByIndex, null);
        }
        
        /// <summary>
        /// Event-based entry point. The three delegates are created lazily, then InvokeAsync drives
        /// begin, end and completion in that order.
        /// </summary>
        public void getFormThumbnailPathListSpecifyPagesByIndexAsync(VELDEVAN.PrintService.getFormThumbnailPathListSpecifyPagesByIndex getFormThumbnailPathListSpecifyPagesByIndex, object userState) {
            if ((this.onBegingetFormThumbnailPathListSpecifyPagesByIndexDelegate == null)) {
                this.onBegingetFormThumbnailPathListSpecifyPagesByIndexDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFormThumbnailPathListSpecifyPagesByIndex);
            }
            if ((this.onEndgetFormThumbnailPathListSpecifyPagesByIndexDelegate == null)) {
                this.onEndgetFormThumbnailPathListSpecifyPagesByIndexDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetFormThumbnailPathListSpecifyPagesByIndex);
            }
            if ((this.ongetFormThumbnailPathListSpecifyPagesByIndexCompletedDelegate == null)) {
                this.ongetFormThumbnailPathListSpecifyPagesByIndexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFormThumbnailPathListSpecifyPagesByIndexCompleted);
            }
            // The body goes in as the one array element that the begin step reads at index 0.
            base.InvokeAsync(this.onBegingetFormThumbnailPathListSpecifyPagesByIndexDelegate, new object[] {
                        getFormThumbnailPathListSpecifyPagesByIndex}, this.onEndgetFormThumbnailPathListSpecifyPagesByIndexDelegate, this.ongetFormThumbnailPathListSpecifyPagesByIndexCompletedDelegate, userState);
        }
        #endregion

        #region getSpTonerPatternThumbnailPathListSpecifyPagesByIndex
        /// <summary>
        /// Forwards the wrapped toner-pattern thumbnail request to the channel and waits for the
        /// Response1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 VELDEVAN.PrintService.PrintServicePortType.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request) {
            return base.Channel.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body, sends it through the explicit member, and returns the
        /// inner getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse.
        /// </summary>
        public VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex getSpTonerPatternThumbnailPathListSpecifyPagesByIndex1) {
                VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest inValue = new VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest();
                inValue.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex = getSpTonerPatternThumbnailPathListSpecifyPagesByIndex1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(inValue).getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse;
        }
        
        /// <summary>
        /// Passes the wrapped message to the channel's Begin and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in a new request message before starting the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex getSpTonerPatternThumbnailPathListSpecifyPagesByIndex, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest inValue = new VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest();
                inValue.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex = getSpTonerPatternThumbnailPathListSpecifyPagesByIndex;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call; operation failures surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            return base.Channel.EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(result);
        }
        
        /// <summary>
        /// Unwraps the channel's reply message to its inner response member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(result).getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin step; it reads the body at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex request = ((VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex)(inValues[0]));
            return this.BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns [response] for the completion callback's Results.
        /// </summary>
        private object[] OnEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse retVal = this.EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the Completed event on the captured context when it has handlers; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OngetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted(object state) {
            if ((this.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted(this, new VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getSpTonerPatternThumbnailPathListSpecifyPagesByIndexAsync(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex getSpTonerPatternThumbnailPathListSpecifyPagesByIndex) {
            this.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexAsync(getSpTonerPatternThumbnailPathListSpecifyPagesByIndex, null);
        }
        
        /// <summary>
        /// Returns immediately. The cached delegates connect InvokeAsync to the begin, end and
        /// completion helpers for this operation.
        /// </summary>
        public void getSpTonerPatternThumbnailPathListSpecifyPagesByIndexAsync(VELDEVAN.PrintService.getSpTonerPatternThumbnailPathListSpecifyPagesByIndex getSpTonerPatternThumbnailPathListSpecifyPagesByIndex, object userState) {
            if ((this.onBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate == null)) {
                this.onBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex);
            }
            if ((this.onEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate == null)) {
                this.onEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex);
            }
            if ((this.ongetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedDelegate == null)) {
                this.ongetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted);
            }
            // Element 0 of this array is what
            // OnBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex casts back to the body
            // type.
            base.InvokeAsync(this.onBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate, new object[] {
                        getSpTonerPatternThumbnailPathListSpecifyPagesByIndex}, this.onEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate, this.ongetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedDelegate, userState);
        }
        #endregion

        #region getCustomImposerData
        /// <summary>
        /// Sends the wrapped getCustomImposerDataRequest on the channel and blocks for the
        /// Response1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCustomImposerDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getCustomImposerData(VELDEVAN.PrintService.getCustomImposerDataRequest request) {
            return base.Channel.getCustomImposerData(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body in a getCustomImposerDataRequest and returns the
        /// getCustomImposerDataResponse member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getCustomImposerDataResponse getCustomImposerData(VELDEVAN.PrintService.getCustomImposerData getCustomImposerData1) {
                VELDEVAN.PrintService.getCustomImposerDataRequest inValue = new VELDEVAN.PrintService.getCustomImposerDataRequest();
                inValue.getCustomImposerData = getCustomImposerData1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCustomImposerData(inValue).getCustomImposerDataResponse;
        }
        
        /// <summary>
        /// Passes the wrapped message, callback and state straight to the channel and returns the
        /// IAsyncResult it produces.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCustomImposerData(VELDEVAN.PrintService.getCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCustomImposerData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: wraps the body in a new getCustomImposerDataRequest and starts the channel
        /// call through the explicit member reached by the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCustomImposerData(VELDEVAN.PrintService.getCustomImposerData getCustomImposerData, System.AsyncCallback callback, object asyncState) {
                VELDEVAN.PrintService.getCustomImposerDataRequest inValue = new VELDEVAN.PrintService.getCustomImposerDataRequest();
                inValue.getCustomImposerData = getCustomImposerData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCustomImposerData(inValue, callback, asyncState);
        }
        #endregion
    }
}
