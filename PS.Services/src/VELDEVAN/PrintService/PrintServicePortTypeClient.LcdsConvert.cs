#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Blocking unlockJob wraps the payload in an unlockJobRequest, sends it through the
        /// explicit interface member and returns only the inner unlockJobResponse. For example,
        /// unlockJob(j) builds a request whose unlockJob field is j, receives an unlockJobResponse1
        /// r, and returns r.unlockJobResponse. The calling thread waits for the full round trip.
        /// </summary>
        public VELDEVAN.PrintService.unlockJobResponse unlockJob(VELDEVAN.PrintService.unlockJob unlockJob1) {
            VELDEVAN.PrintService.unlockJobRequest inValue = new VELDEVAN.PrintService.unlockJobRequest();
            inValue.unlockJob = unlockJob1;
            // The cast to PrintServicePortType selects the explicit interface member that takes
            // the request message. Without the cast, the call would not compile, because the only
            // public overloads take the bare payload.
            VELDEVAN.PrintService.unlockJobResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).unlockJob(inValue);
            // If the channel returned a null message, reading the member here would throw
            // NullReferenceException rather than return null.
            return retVal.unlockJobResponse;
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) only hides this member from IntelliSense when the editor is
        /// set to hide advanced members; it has no effect at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginunlockJob(VELDEVAN.PrintService.unlockJobRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy and passes callback and asyncState unchanged. The
            // channel calls callback when the reply arrives and exposes asyncState on the returned
            // IAsyncResult.
            return base.Channel.BeginunlockJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public APM start for unlockJob. It wraps the payload the same way as the blocking form,
        /// then calls the explicit Begin. The IAsyncResult it returns must later be passed to
        /// EndunlockJob on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockJob(VELDEVAN.PrintService.unlockJob unlockJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.unlockJobRequest inValue = new VELDEVAN.PrintService.unlockJobRequest();
            inValue.unlockJob = unlockJob;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginunlockJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End completes the channel call and returns the raw response message. Under the
        /// standard Begin/End pattern, calling it before completion blocks until the reply arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.unlockJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EndunlockJob(System.IAsyncResult result) {
            return base.Channel.EndunlockJob(result);
        }
        
        /// <summary>
        /// Public End unwraps the response message. Callers of the Begin/End pair therefore get the
        /// same unlockJobResponse type as the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.unlockJobResponse EndunlockJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.unlockJobResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndunlockJob(result);
            return retVal.unlockJobResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape used by InvokeAsync. InvokeAsync passes
        /// the object array built in unlockJobAsync, whose only element at index 0 is the payload.
        /// The cast and the index here must stay in step with that array.
        /// </summary>
        private System.IAsyncResult OnBeginunlockJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.unlockJob unlockJob1 = ((VELDEVAN.PrintService.unlockJob)(inValues[0]));
            return this.BeginunlockJob(unlockJob1, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It finishes the call and packs the single
        /// response into a one-element array, which reaches the completion callback as Results.
        /// </summary>
        private object[] OnEndunlockJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.unlockJobResponse retVal = this.EndunlockJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback after the operation finishes. Its state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase builds, carrying Results, Error, Cancelled
        /// and UserState.
        /// </summary>
        private void OnunlockJobCompleted(object state) {
            // When no handler is attached, this method does nothing, so the result and any Error
            // from that call are not reported anywhere by it.
            if ((this.unlockJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args are built from the same four values, with sender set to
                // this client. Results is the array from OnEndunlockJob, so its first element is
                // the unlockJobResponse.
                this.unlockJobCompleted(this, new unlockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState. Callers running several unlockJob calls at once
        /// can use the overload with userState to tell their completions apart.
        /// </summary>
        public void unlockJobAsync(VELDEVAN.PrintService.unlockJob unlockJob) {
            this.unlockJobAsync(unlockJob, null);
        }
        
        /// <summary>
        /// Returns immediately. The outcome arrives only through the unlockJobCompleted event,
        /// never as a return value.
        /// </summary>
        public void unlockJobAsync(VELDEVAN.PrintService.unlockJob unlockJob, object userState) {
            // Each of the three delegates is created only when its field is still null, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginunlockJobDelegate == null)) {
                this.onBeginunlockJobDelegate = new BeginOperationDelegate(this.OnBeginunlockJob);
            }
            if ((this.onEndunlockJobDelegate == null)) {
                this.onEndunlockJobDelegate = new EndOperationDelegate(this.OnEndunlockJob);
            }
            if ((this.onunlockJobCompletedDelegate == null)) {
                this.onunlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockJobCompleted);
            }
            // InvokeAsync chains the cached delegates. It calls the Begin adapter with the
            // one-element argument array, calls the End adapter when the channel completes, then
            // posts the Completed adapter to the synchronization context captured at this call,
            // such as a UI thread.
            base.InvokeAsync(this.onBeginunlockJobDelegate, new object[] {
                        unlockJob}, this.onEndunlockJobDelegate, this.onunlockJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit lockMultiJobs member. The blocking lockMultiJobs call reaches base.Channel only
        /// through this method and gets back the lockMultiJobsResponse1 message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lockMultiJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.lockMultiJobs(VELDEVAN.PrintService.lockMultiJobsRequest request) {
            return base.Channel.lockMultiJobs(request);
        }
        
        /// <summary>
        /// Blocking lockMultiJobs builds a lockMultiJobsRequest around the payload, dispatches it
        /// through the interface cast, and returns the inner lockMultiJobsResponse.
        /// </summary>
        public VELDEVAN.PrintService.lockMultiJobsResponse lockMultiJobs(VELDEVAN.PrintService.lockMultiJobs lockMultiJobs1) {
            VELDEVAN.PrintService.lockMultiJobsRequest inValue = new VELDEVAN.PrintService.lockMultiJobsRequest();
            inValue.lockMultiJobs = lockMultiJobs1;
            VELDEVAN.PrintService.lockMultiJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).lockMultiJobs(inValue);
            return retVal.lockMultiJobsResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for lockMultiJobs. The request arrives already wrapped, so no
        /// payload handling happens here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginlockMultiJobs(VELDEVAN.PrintService.lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlockMultiJobs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for lockMultiJobs. The callback is handed straight to the channel, so
        /// unlike lockMultiJobsAsync, this path does not post its completion to a synchronization
        /// context.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockMultiJobs(VELDEVAN.PrintService.lockMultiJobs lockMultiJobs, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lockMultiJobsRequest inValue = new VELDEVAN.PrintService.lockMultiJobsRequest();
            inValue.lockMultiJobs = lockMultiJobs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginlockMultiJobs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for lockMultiJobs. It expects the IAsyncResult returned by
        /// BeginlockMultiJobs on this client, not one from another operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lockMultiJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndlockMultiJobs(result);
        }
        
        /// <summary>
        /// Unwraps lockMultiJobsResponse1 to the same payload type that the blocking lockMultiJobs
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.lockMultiJobsResponse EndlockMultiJobs(System.IAsyncResult result) {
            VELDEVAN.PrintService.lockMultiJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndlockMultiJobs(result);
            return retVal.lockMultiJobsResponse;
        }
        
        /// <summary>
        /// Takes index 0 of the argument array that lockMultiJobsAsync builds. Any change to that
        /// array's layout must be mirrored here, or the cast fails at run time.
        /// </summary>
        private System.IAsyncResult OnBeginlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lockMultiJobs lockMultiJobs1 = ((VELDEVAN.PrintService.lockMultiJobs)(inValues[0]));
            return this.BeginlockMultiJobs(lockMultiJobs1, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array becomes the Results of the completion args, so its single element
        /// must remain the response object that the completed args expect.
        /// </summary>
        private object[] OnEndlockMultiJobs(System.IAsyncResult result) {
            VELDEVAN.PrintService.lockMultiJobsResponse retVal = this.EndlockMultiJobs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the completion to lockMultiJobsCompleted subscribers. Handlers need to check
        /// Error and Cancelled before using the result, because failures arrive through the same
        /// event.
        /// </summary>
        private void OnlockMultiJobsCompleted(object state) {
            if ((this.lockMultiJobsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lockMultiJobsCompleted(this, new lockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts lockMultiJobs without a userState, so handlers receive null in UserState.
        /// </summary>
        public void lockMultiJobsAsync(VELDEVAN.PrintService.lockMultiJobs lockMultiJobs) {
            this.lockMultiJobsAsync(lockMultiJobs, null);
        }
        
        /// <summary>
        /// Event-based lockMultiJobs. The delegate fields are assigned only while null, so each is
        /// set once per client instance and then reused for every later call.
        /// </summary>
        public void lockMultiJobsAsync(VELDEVAN.PrintService.lockMultiJobs lockMultiJobs, object userState) {
            if ((this.onBeginlockMultiJobsDelegate == null)) {
                this.onBeginlockMultiJobsDelegate = new BeginOperationDelegate(this.OnBeginlockMultiJobs);
            }
            if ((this.onEndlockMultiJobsDelegate == null)) {
                this.onEndlockMultiJobsDelegate = new EndOperationDelegate(this.OnEndlockMultiJobs);
            }
            if ((this.onlockMultiJobsCompletedDelegate == null)) {
                this.onlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockMultiJobsCompleted);
            }
            // userState is passed through InvokeAsync unchanged and comes back as UserState in the
            // lockMultiJobsCompleted args.
            base.InvokeAsync(this.onBeginlockMultiJobsDelegate, new object[] {
                        lockMultiJobs}, this.onEndlockMultiJobsDelegate, this.onlockMultiJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit unlockMultiJobs member. It sends the wrapped request over base.Channel and
        /// returns the response message as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.unlockMultiJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.unlockMultiJobs(VELDEVAN.PrintService.unlockMultiJobsRequest request) {
            return base.Channel.unlockMultiJobs(request);
        }
        
        /// <summary>
        /// Blocking unlockMultiJobs has the same shape as lockMultiJobs; only the request and
        /// response message types differ.
        /// </summary>
        public VELDEVAN.PrintService.unlockMultiJobsResponse unlockMultiJobs(VELDEVAN.PrintService.unlockMultiJobs unlockMultiJobs1) {
            VELDEVAN.PrintService.unlockMultiJobsRequest inValue = new VELDEVAN.PrintService.unlockMultiJobsRequest();
            inValue.unlockMultiJobs = unlockMultiJobs1;
            VELDEVAN.PrintService.unlockMultiJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).unlockMultiJobs(inValue);
            return retVal.unlockMultiJobsResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for unlockMultiJobs. The IAsyncResult it returns is what
        /// EndunlockMultiJobs later completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginunlockMultiJobs(VELDEVAN.PrintService.unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlockMultiJobs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wraps the payload into an unlockMultiJobsRequest first, so the channel only
        /// ever receives the request message, never the bare payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockMultiJobs(VELDEVAN.PrintService.unlockMultiJobs unlockMultiJobs, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.unlockMultiJobsRequest inValue = new VELDEVAN.PrintService.unlockMultiJobsRequest();
            inValue.unlockMultiJobs = unlockMultiJobs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginunlockMultiJobs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returns the raw unlockMultiJobsResponse1, which the public End unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.unlockMultiJobsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndunlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndunlockMultiJobs(result);
        }
        
        /// <summary>
        /// Public End gives callers the inner unlockMultiJobsResponse, matching the blocking form's
        /// return type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.unlockMultiJobsResponse EndunlockMultiJobs(System.IAsyncResult result) {
            VELDEVAN.PrintService.unlockMultiJobsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndunlockMultiJobs(result);
            return retVal.unlockMultiJobsResponse;
        }
        
        /// <summary>
        /// InvokeAsync supplies its own callback and state to this adapter, not the ones a direct
        /// caller of BeginunlockMultiJobs would pass.
        /// </summary>
        private System.IAsyncResult OnBeginunlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.unlockMultiJobs unlockMultiJobs1 = ((VELDEVAN.PrintService.unlockMultiJobs)(inValues[0]));
            return this.BeginunlockMultiJobs(unlockMultiJobs1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single unlockMultiJobsResponse in a one-element array, which is the form
        /// InvokeAsync passes on as Results.
        /// </summary>
        private object[] OnEndunlockMultiJobs(System.IAsyncResult result) {
            VELDEVAN.PrintService.unlockMultiJobsResponse retVal = this.EndunlockMultiJobs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast of state holds because InvokeAsync posts its completion args as the state
        /// object for this callback.
        /// </summary>
        private void OnunlockMultiJobsCompleted(object state) {
            if ((this.unlockMultiJobsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unlockMultiJobsCompleted(this, new unlockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that forwards to the userState overload with null.
        /// </summary>
        public void unlockMultiJobsAsync(VELDEVAN.PrintService.unlockMultiJobs unlockMultiJobs) {
            this.unlockMultiJobsAsync(unlockMultiJobs, null);
        }
        
        /// <summary>
        /// Starts unlockMultiJobs through InvokeAsync after making sure the Begin, End and
        /// Completed delegates for this operation exist.
        /// </summary>
        public void unlockMultiJobsAsync(VELDEVAN.PrintService.unlockMultiJobs unlockMultiJobs, object userState) {
            if ((this.onBeginunlockMultiJobsDelegate == null)) {
                this.onBeginunlockMultiJobsDelegate = new BeginOperationDelegate(this.OnBeginunlockMultiJobs);
            }
            if ((this.onEndunlockMultiJobsDelegate == null)) {
                this.onEndunlockMultiJobsDelegate = new EndOperationDelegate(this.OnEndunlockMultiJobs);
            }
            if ((this.onunlockMultiJobsCompletedDelegate == null)) {
                this.onunlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockMultiJobsCompleted);
            }
            base.InvokeAsync(this.onBeginunlockMultiJobsDelegate, new object[] {
                        unlockMultiJobs}, this.onEndunlockMultiJobsDelegate, this.onunlockMultiJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit JobEstimationExec member, the single point where the blocking estimation call
        /// reaches base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.JobEstimationExecResponse1 VELDEVAN.PrintService.PrintServicePortType.JobEstimationExec(VELDEVAN.PrintService.JobEstimationExecRequest request) {
            return base.Channel.JobEstimationExec(request);
        }
        
        /// <summary>
        /// Blocking JobEstimationExec. For example, JobEstimationExec(x) sends a
        /// JobEstimationExecRequest whose JobEstimationExec field is x, then returns the
        /// JobEstimationExecResponse field of the reply.
        /// </summary>
        public VELDEVAN.PrintService.JobEstimationExecResponse JobEstimationExec(VELDEVAN.PrintService.JobEstimationExec JobEstimationExec1) {
            VELDEVAN.PrintService.JobEstimationExecRequest inValue = new VELDEVAN.PrintService.JobEstimationExecRequest();
            inValue.JobEstimationExec = JobEstimationExec1;
            VELDEVAN.PrintService.JobEstimationExecResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).JobEstimationExec(inValue);
            return retVal.JobEstimationExecResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for JobEstimationExec. Callback and state pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginJobEstimationExec(VELDEVAN.PrintService.JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobEstimationExec(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for JobEstimationExec. The parameter shares its name with its type, so
        /// inside this method JobEstimationExec refers to the argument value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobEstimationExec(VELDEVAN.PrintService.JobEstimationExec JobEstimationExec, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.JobEstimationExecRequest inValue = new VELDEVAN.PrintService.JobEstimationExecRequest();
            inValue.JobEstimationExec = JobEstimationExec;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginJobEstimationExec(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that finishes the channel call started by the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.JobEstimationExecResponse1 VELDEVAN.PrintService.PrintServicePortType.EndJobEstimationExec(System.IAsyncResult result) {
            return base.Channel.EndJobEstimationExec(result);
        }
        
        /// <summary>
        /// Public End that strips the JobEstimationExecResponse1 message down to its payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.JobEstimationExecResponse EndJobEstimationExec(System.IAsyncResult result) {
            VELDEVAN.PrintService.JobEstimationExecResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndJobEstimationExec(result);
            return retVal.JobEstimationExecResponse;
        }
        
        /// <summary>
        /// Unpacks the payload at index 0 of the array built by JobEstimationExecAsync and starts
        /// the Begin/End pair with InvokeAsync's callback.
        /// </summary>
        private System.IAsyncResult OnBeginJobEstimationExec(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.JobEstimationExec JobEstimationExec1 = ((VELDEVAN.PrintService.JobEstimationExec)(inValues[0]));
            return this.BeginJobEstimationExec(JobEstimationExec1, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the estimation call and returns the response as the only element of Results.
        /// </summary>
        private object[] OnEndJobEstimationExec(System.IAsyncResult result) {
            VELDEVAN.PrintService.JobEstimationExecResponse retVal = this.EndJobEstimationExec(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobEstimationExecCompleted with args rebuilt from the ClientBase completion args.
        /// If no handler is attached, the completion is dropped silently.
        /// </summary>
        private void OnJobEstimationExecCompleted(object state) {
            if ((this.JobEstimationExecCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobEstimationExecCompleted(this, new JobEstimationExecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an estimation with a null userState.
        /// </summary>
        public void JobEstimationExecAsync(VELDEVAN.PrintService.JobEstimationExec JobEstimationExec) {
            this.JobEstimationExecAsync(JobEstimationExec, null);
        }
        
        /// <summary>
        /// Starts the estimation without blocking. The three delegates are created on first use and
        /// cached in fields for later calls.
        /// </summary>
        public void JobEstimationExecAsync(VELDEVAN.PrintService.JobEstimationExec JobEstimationExec, object userState) {
            if ((this.onBeginJobEstimationExecDelegate == null)) {
                this.onBeginJobEstimationExecDelegate = new BeginOperationDelegate(this.OnBeginJobEstimationExec);
            }
            if ((this.onEndJobEstimationExecDelegate == null)) {
                this.onEndJobEstimationExecDelegate = new EndOperationDelegate(this.OnEndJobEstimationExec);
            }
            if ((this.onJobEstimationExecCompletedDelegate == null)) {
                this.onJobEstimationExecCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobEstimationExecCompleted);
            }
            // Passes the Begin and End adapters, the one-element argument array, the Completed
            // callback and userState to InvokeAsync, in the order its signature expects.
            base.InvokeAsync(this.onBeginJobEstimationExecDelegate, new object[] {
                        JobEstimationExec}, this.onEndJobEstimationExecDelegate, this.onJobEstimationExecCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit lcdsConvertStart member that forwards the wrapped request to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertStartResponse1 VELDEVAN.PrintService.PrintServicePortType.lcdsConvertStart(VELDEVAN.PrintService.lcdsConvertStartRequest request) {
            return base.Channel.lcdsConvertStart(request);
        }
        
        /// <summary>
        /// Blocking lcdsConvertStart wraps the payload into an lcdsConvertStartRequest and returns
        /// the lcdsConvertStartResponse carried by the reply message.
        /// </summary>
        public VELDEVAN.PrintService.lcdsConvertStartResponse lcdsConvertStart(VELDEVAN.PrintService.lcdsConvertStart lcdsConvertStart1) {
            VELDEVAN.PrintService.lcdsConvertStartRequest inValue = new VELDEVAN.PrintService.lcdsConvertStartRequest();
            inValue.lcdsConvertStart = lcdsConvertStart1;
            VELDEVAN.PrintService.lcdsConvertStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).lcdsConvertStart(inValue);
            return retVal.lcdsConvertStartResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for lcdsConvertStart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginlcdsConvertStart(VELDEVAN.PrintService.lcdsConvertStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for lcdsConvertStart. Pair the IAsyncResult it returns with
        /// EndlcdsConvertStart on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertStart(VELDEVAN.PrintService.lcdsConvertStart lcdsConvertStart, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertStartRequest inValue = new VELDEVAN.PrintService.lcdsConvertStartRequest();
            inValue.lcdsConvertStart = lcdsConvertStart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginlcdsConvertStart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the raw lcdsConvertStartResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertStartResponse1 VELDEVAN.PrintService.PrintServicePortType.EndlcdsConvertStart(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertStart(result);
        }
        
        /// <summary>
        /// Public End that exposes only the inner lcdsConvertStartResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.lcdsConvertStartResponse EndlcdsConvertStart(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndlcdsConvertStart(result);
            return retVal.lcdsConvertStartResponse;
        }
        
        /// <summary>
        /// Recovers the typed payload from slot 0 of the argument array that lcdsConvertStartAsync
        /// packs.
        /// </summary>
        private System.IAsyncResult OnBeginlcdsConvertStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertStart lcdsConvertStart1 = ((VELDEVAN.PrintService.lcdsConvertStart)(inValues[0]));
            return this.BeginlcdsConvertStart(lcdsConvertStart1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the lcdsConvertStartResponse as the sole element that becomes Results in the
        /// completion args.
        /// </summary>
        private object[] OnEndlcdsConvertStart(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertStartResponse retVal = this.EndlcdsConvertStart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the lcdsConvertStart outcome to lcdsConvertStartCompleted with Results, Error,
        /// Cancelled and UserState copied across from the ClientBase args.
        /// </summary>
        private void OnlcdsConvertStartCompleted(object state) {
            if ((this.lcdsConvertStartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertStartCompleted(this, new lcdsConvertStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts lcdsConvertStart with no userState.
        /// </summary>
        public void lcdsConvertStartAsync(VELDEVAN.PrintService.lcdsConvertStart lcdsConvertStart) {
            this.lcdsConvertStartAsync(lcdsConvertStart, null);
        }
        
        /// <summary>
        /// Event-based lcdsConvertStart. It creates any missing delegates, then hands them to
        /// InvokeAsync.
        /// </summary>
        public void lcdsConvertStartAsync(VELDEVAN.PrintService.lcdsConvertStart lcdsConvertStart, object userState) {
            if ((this.onBeginlcdsConvertStartDelegate == null)) {
                this.onBeginlcdsConvertStartDelegate = new BeginOperationDelegate(this.OnBeginlcdsConvertStart);
            }
            if ((this.onEndlcdsConvertStartDelegate == null)) {
                this.onEndlcdsConvertStartDelegate = new EndOperationDelegate(this.OnEndlcdsConvertStart);
            }
            if ((this.onlcdsConvertStartCompletedDelegate == null)) {
                this.onlcdsConvertStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertStartCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertStartDelegate, new object[] {
                        lcdsConvertStart}, this.onEndlcdsConvertStartDelegate, this.onlcdsConvertStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit lcdsConvertAbort member that sends the wrapped request over base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertAbortResponse1 VELDEVAN.PrintService.PrintServicePortType.lcdsConvertAbort(VELDEVAN.PrintService.lcdsConvertAbortRequest request) {
            return base.Channel.lcdsConvertAbort(request);
        }
        
        /// <summary>
        /// Blocking lcdsConvertAbort. The caller's payload travels inside an
        /// lcdsConvertAbortRequest, and the method returns the reply's lcdsConvertAbortResponse.
        /// </summary>
        public VELDEVAN.PrintService.lcdsConvertAbortResponse lcdsConvertAbort(VELDEVAN.PrintService.lcdsConvertAbort lcdsConvertAbort1) {
            VELDEVAN.PrintService.lcdsConvertAbortRequest inValue = new VELDEVAN.PrintService.lcdsConvertAbortRequest();
            inValue.lcdsConvertAbort = lcdsConvertAbort1;
            VELDEVAN.PrintService.lcdsConvertAbortResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).lcdsConvertAbort(inValue);
            return retVal.lcdsConvertAbortResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for lcdsConvertAbort.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginlcdsConvertAbort(VELDEVAN.PrintService.lcdsConvertAbortRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertAbort(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for lcdsConvertAbort. It follows the same wrap-then-cast step as the
        /// blocking form before reaching the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertAbort(VELDEVAN.PrintService.lcdsConvertAbort lcdsConvertAbort, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertAbortRequest inValue = new VELDEVAN.PrintService.lcdsConvertAbortRequest();
            inValue.lcdsConvertAbort = lcdsConvertAbort;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginlcdsConvertAbort(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the lcdsConvertAbortResponse1 message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertAbortResponse1 VELDEVAN.PrintService.PrintServicePortType.EndlcdsConvertAbort(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertAbort(result);
        }
        
        /// <summary>
        /// Public End that unwraps the abort response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.lcdsConvertAbortResponse EndlcdsConvertAbort(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertAbortResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndlcdsConvertAbort(result);
            return retVal.lcdsConvertAbortResponse;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls to start the abort. It reads the payload at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginlcdsConvertAbort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertAbort lcdsConvertAbort1 = ((VELDEVAN.PrintService.lcdsConvertAbort)(inValues[0]));
            return this.BeginlcdsConvertAbort(lcdsConvertAbort1, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that finishes the abort and returns the response in a one-element array.
        /// </summary>
        private object[] OnEndlcdsConvertAbort(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertAbortResponse retVal = this.EndlcdsConvertAbort(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises lcdsConvertAbortCompleted only when a handler is attached; the state object is
        /// the ClientBase completion args.
        /// </summary>
        private void OnlcdsConvertAbortCompleted(object state) {
            if ((this.lcdsConvertAbortCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertAbortCompleted(this, new lcdsConvertAbortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts lcdsConvertAbort with a null userState.
        /// </summary>
        public void lcdsConvertAbortAsync(VELDEVAN.PrintService.lcdsConvertAbort lcdsConvertAbort) {
            this.lcdsConvertAbortAsync(lcdsConvertAbort, null);
        }
        
        /// <summary>
        /// Event-based lcdsConvertAbort. The three cached delegates are filled on first use, then
        /// InvokeAsync runs the call.
        /// </summary>
        public void lcdsConvertAbortAsync(VELDEVAN.PrintService.lcdsConvertAbort lcdsConvertAbort, object userState) {
            if ((this.onBeginlcdsConvertAbortDelegate == null)) {
                this.onBeginlcdsConvertAbortDelegate = new BeginOperationDelegate(this.OnBeginlcdsConvertAbort);
            }
            if ((this.onEndlcdsConvertAbortDelegate == null)) {
                this.onEndlcdsConvertAbortDelegate = new EndOperationDelegate(this.OnEndlcdsConvertAbort);
            }
            if ((this.onlcdsConvertAbortCompletedDelegate == null)) {
                this.onlcdsConvertAbortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertAbortCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertAbortDelegate, new object[] {
                        lcdsConvertAbort}, this.onEndlcdsConvertAbortDelegate, this.onlcdsConvertAbortCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit lcdsConvertDelete member that forwards the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertDeleteResponse1 VELDEVAN.PrintService.PrintServicePortType.lcdsConvertDelete(VELDEVAN.PrintService.lcdsConvertDeleteRequest request) {
            return base.Channel.lcdsConvertDelete(request);
        }
        
        /// <summary>
        /// Blocking lcdsConvertDelete builds an lcdsConvertDeleteRequest around the payload and
        /// returns the inner lcdsConvertDeleteResponse.
        /// </summary>
        public VELDEVAN.PrintService.lcdsConvertDeleteResponse lcdsConvertDelete(VELDEVAN.PrintService.lcdsConvertDelete lcdsConvertDelete1) {
            VELDEVAN.PrintService.lcdsConvertDeleteRequest inValue = new VELDEVAN.PrintService.lcdsConvertDeleteRequest();
            inValue.lcdsConvertDelete = lcdsConvertDelete1;
            VELDEVAN.PrintService.lcdsConvertDeleteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).lcdsConvertDelete(inValue);
            return retVal.lcdsConvertDeleteResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for lcdsConvertDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginlcdsConvertDelete(VELDEVAN.PrintService.lcdsConvertDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for lcdsConvertDelete. It wraps the payload and forwards it through the
        /// explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertDelete(VELDEVAN.PrintService.lcdsConvertDelete lcdsConvertDelete, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertDeleteRequest inValue = new VELDEVAN.PrintService.lcdsConvertDeleteRequest();
            inValue.lcdsConvertDelete = lcdsConvertDelete;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginlcdsConvertDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for lcdsConvertDelete. It must receive the IAsyncResult from the matching
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lcdsConvertDeleteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndlcdsConvertDelete(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertDelete(result);
        }
        
        /// <summary>
        /// Public End that returns the payload type of the delete reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.lcdsConvertDeleteResponse EndlcdsConvertDelete(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertDeleteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndlcdsConvertDelete(result);
            return retVal.lcdsConvertDeleteResponse;
        }
        
        /// <summary>
        /// Reads the delete payload from index 0 of the argument array passed by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginlcdsConvertDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.lcdsConvertDelete lcdsConvertDelete1 = ((VELDEVAN.PrintService.lcdsConvertDelete)(inValues[0]));
            return this.BeginlcdsConvertDelete(lcdsConvertDelete1, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete call and wraps its response for InvokeAsync.
        /// </summary>
        private object[] OnEndlcdsConvertDelete(System.IAsyncResult result) {
            VELDEVAN.PrintService.lcdsConvertDeleteResponse retVal = this.EndlcdsConvertDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds lcdsConvertDeleteCompletedEventArgs from the completion state and raises
        /// lcdsConvertDeleteCompleted with this client as sender.
        /// </summary>
        private void OnlcdsConvertDeleteCompleted(object state) {
            if ((this.lcdsConvertDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertDeleteCompleted(this, new lcdsConvertDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts lcdsConvertDelete with a null userState.
        /// </summary>
        public void lcdsConvertDeleteAsync(VELDEVAN.PrintService.lcdsConvertDelete lcdsConvertDelete) {
            this.lcdsConvertDeleteAsync(lcdsConvertDelete, null);
        }
        
        /// <summary>
        /// Event-based lcdsConvertDelete. It creates the Begin, End and Completed delegates on
        /// first use, then calls InvokeAsync.
        /// </summary>
        public void lcdsConvertDeleteAsync(VELDEVAN.PrintService.lcdsConvertDelete lcdsConvertDelete, object userState) {
            if ((this.onBeginlcdsConvertDeleteDelegate == null)) {
                this.onBeginlcdsConvertDeleteDelegate = new BeginOperationDelegate(this.OnBeginlcdsConvertDelete);
            }
            if ((this.onEndlcdsConvertDeleteDelegate == null)) {
                this.onEndlcdsConvertDeleteDelegate = new EndOperationDelegate(this.OnEndlcdsConvertDelete);
            }
            if ((this.onlcdsConvertDeleteCompletedDelegate == null)) {
                this.onlcdsConvertDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertDeleteDelegate, new object[] {
                        lcdsConvertDelete}, this.onEndlcdsConvertDeleteDelegate, this.onlcdsConvertDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit getLcdsReportList member that calls base.Channel with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLcdsReportListResponse1 VELDEVAN.PrintService.PrintServicePortType.getLcdsReportList(VELDEVAN.PrintService.getLcdsReportListRequest request) {
            return base.Channel.getLcdsReportList(request);
        }
        
        /// <summary>
        /// Blocking getLcdsReportList wraps the payload in a getLcdsReportListRequest and returns
        /// the getLcdsReportListResponse field of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getLcdsReportListResponse getLcdsReportList(VELDEVAN.PrintService.getLcdsReportList getLcdsReportList1) {
            VELDEVAN.PrintService.getLcdsReportListRequest inValue = new VELDEVAN.PrintService.getLcdsReportListRequest();
            inValue.getLcdsReportList = getLcdsReportList1;
            VELDEVAN.PrintService.getLcdsReportListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getLcdsReportList(inValue);
            return retVal.getLcdsReportListResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for getLcdsReportList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetLcdsReportList(VELDEVAN.PrintService.getLcdsReportListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsReportList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getLcdsReportList. It wraps the payload and dispatches through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsReportList(VELDEVAN.PrintService.getLcdsReportList getLcdsReportList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLcdsReportListRequest inValue = new VELDEVAN.PrintService.getLcdsReportListRequest();
            inValue.getLcdsReportList = getLcdsReportList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetLcdsReportList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the getLcdsReportListResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLcdsReportListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetLcdsReportList(System.IAsyncResult result) {
            return base.Channel.EndgetLcdsReportList(result);
        }
        
        /// <summary>
        /// Public End that unwraps the report-list response to its payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getLcdsReportListResponse EndgetLcdsReportList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLcdsReportListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetLcdsReportList(result);
            return retVal.getLcdsReportListResponse;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls to start the report-list request, taking the payload from
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetLcdsReportList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLcdsReportList getLcdsReportList1 = ((VELDEVAN.PrintService.getLcdsReportList)(inValues[0]));
            return this.BegingetLcdsReportList(getLcdsReportList1, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that completes the report-list call and wraps the single response in an array.
        /// </summary>
        private object[] OnEndgetLcdsReportList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLcdsReportListResponse retVal = this.EndgetLcdsReportList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getLcdsReportListCompleted from the posted completion state when at least one
        /// handler is attached.
        /// </summary>
        private void OngetLcdsReportListCompleted(object state) {
            if ((this.getLcdsReportListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsReportListCompleted(this, new getLcdsReportListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getLcdsReportList by delegating to the overload that takes userState, passing
        /// null, so handlers see null in UserState.
        /// </summary>
        public void getLcdsReportListAsync(VELDEVAN.PrintService.getLcdsReportList getLcdsReportList) {
            this.getLcdsReportListAsync(getLcdsReportList, null);
        }
    }
}

#pragma warning restore 1591
