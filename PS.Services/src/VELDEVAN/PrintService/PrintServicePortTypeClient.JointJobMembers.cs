/*
 * Client-side proxy methods for print-service operations on joint jobs, job counts and basic job
 * info, all sent over the one WCF channel held by ClientBase. Synchronous wrappers and Begin/End
 * pairs wrap the caller's argument in a request envelope. They pass it to an explicit interface
 * member that forwards to Channel, then take the inner response out of the returned envelope. The
 * event-based XAsync methods cache three delegates per operation and give them to
 * ClientBase.InvokeAsync, which calls the OnBegin adapter, then the OnEnd adapter, then posts the
 * OnCompleted adapter that raises the matching Completed event. In this code the object[] arrays
 * passed between these adapters hold exactly one element: the request going in, the response
 * coming out.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts a canCreateJointJobWithSpPages call without blocking; the returned IAsyncResult
        /// must later go to EndcanCreateJointJobWithSpPages to get the reply or any exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCreateJointJobWithSpPages(VELDEVAN.PrintService.canCreateJointJobWithSpPages canCreateJointJobWithSpPages, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canCreateJointJobWithSpPagesRequest inValue = new VELDEVAN.PrintService.canCreateJointJobWithSpPagesRequest();
            inValue.canCreateJointJobWithSpPages = canCreateJointJobWithSpPages;
            // The cast is required because the overload taking the request envelope is an explicit
            // interface member, so it cannot be reached through this directly.
            return ((PrintServicePortType)(this)).BegincanCreateJointJobWithSpPages(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface End returns the full response envelope from the channel; any fault or
        /// transport failure from the call is thrown here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.canCreateJointJobWithSpPagesResponse1 PrintServicePortType.EndcanCreateJointJobWithSpPages(System.IAsyncResult result) {
            return base.Channel.EndcanCreateJointJobWithSpPages(result);
        }
        
        /// <summary>
        /// Has the same parameter list as the explicit End above and differs only in return type,
        /// so both can exist only because that one is explicit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.canCreateJointJobWithSpPagesResponse EndcanCreateJointJobWithSpPages(System.IAsyncResult result) {
            // Without the cast this call would resolve to this same method and recurse; the cast
            // selects the interface member, and the inner response is then unwrapped from the
            // envelope.
            return ((PrintServicePortType)(this)).EndcanCreateJointJobWithSpPages(result).canCreateJointJobWithSpPagesResponse;
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate for InvokeAsync; inValues is the one-element array built
        /// in canCreateJointJobWithSpPagesAsync, so index 0 holds the request body and any other
        /// type there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegincanCreateJointJobWithSpPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canCreateJointJobWithSpPages canCreateJointJobWithSpPages = ((VELDEVAN.PrintService.canCreateJointJobWithSpPages)(inValues[0]));
            return this.BegincanCreateJointJobWithSpPages(canCreateJointJobWithSpPages, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate; the single response is boxed into a one-element array that
        /// InvokeAsync stores as Results on the completion arguments.
        /// </summary>
        private object[] OnEndcanCreateJointJobWithSpPages(System.IAsyncResult result) {
            VELDEVAN.PrintService.canCreateJointJobWithSpPagesResponse retVal = this.EndcanCreateJointJobWithSpPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync with an InvokeAsyncCompletedEventArgs as state; its Results,
        /// Error, Cancelled and UserState are copied into the operation-specific event arguments.
        /// With no subscriber the outcome, including any Error, is discarded.
        /// </summary>
        private void OncanCreateJointJobWithSpPagesCompleted(object state) {
            if ((this.canCreateJointJobWithSpPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.canCreateJointJobWithSpPagesCompleted(this, new canCreateJointJobWithSpPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; a null userState means handlers receive null as UserState.
        /// </summary>
        public void canCreateJointJobWithSpPagesAsync(VELDEVAN.PrintService.canCreateJointJobWithSpPages canCreateJointJobWithSpPages) {
            this.canCreateJointJobWithSpPagesAsync(canCreateJointJobWithSpPages, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and kept in fields, so later calls
        /// reuse the same instances instead of allocating new ones.
        /// </summary>
        public void canCreateJointJobWithSpPagesAsync(VELDEVAN.PrintService.canCreateJointJobWithSpPages canCreateJointJobWithSpPages, object userState) {
            if ((this.onBegincanCreateJointJobWithSpPagesDelegate == null)) {
                this.onBegincanCreateJointJobWithSpPagesDelegate = new BeginOperationDelegate(this.OnBegincanCreateJointJobWithSpPages);
            }
            if ((this.onEndcanCreateJointJobWithSpPagesDelegate == null)) {
                this.onEndcanCreateJointJobWithSpPagesDelegate = new EndOperationDelegate(this.OnEndcanCreateJointJobWithSpPages);
            }
            if ((this.oncanCreateJointJobWithSpPagesCompletedDelegate == null)) {
                this.oncanCreateJointJobWithSpPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCreateJointJobWithSpPagesCompleted);
            }
            // InvokeAsync runs the begin delegate with the one-element argument array, runs the
            // end delegate when the channel completes, and posts the completed callback through
            // the synchronization context captured when this call was made.
            base.InvokeAsync(this.onBegincanCreateJointJobWithSpPagesDelegate, new object[] {
                        canCreateJointJobWithSpPages}, this.onEndcanCreateJointJobWithSpPagesDelegate, this.oncanCreateJointJobWithSpPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: the channel sends the request envelope and waits for the
        /// getJointJobResponse1 envelope, throwing on faults or communication errors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJointJobResponse1 PrintServicePortType.getJointJob(VELDEVAN.PrintService.getJointJobRequest request) {
            return base.Channel.getJointJob(request);
        }
        
        /// <summary>
        /// Synchronous entry point: wraps getJointJob1 in a new getJointJobRequest, blocks until
        /// the reply arrives, and returns only its inner getJointJobResponse.
        /// </summary>
        public VELDEVAN.PrintService.getJointJobResponse getJointJob(VELDEVAN.PrintService.getJointJob getJointJob1) {
            VELDEVAN.PrintService.getJointJobRequest inValue = new VELDEVAN.PrintService.getJointJobRequest();
            inValue.getJointJob = getJointJob1;
            return ((PrintServicePortType)(this)).getJointJob(inValue).getJointJobResponse;
        }
        
        /// <summary>
        /// Explicit Begin passes the envelope, callback and asyncState to the channel unchanged, so
        /// the callback receives the same IAsyncResult that EndgetJointJob needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJointJob(VELDEVAN.PrintService.getJointJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJointJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin builds a fresh request envelope for every call, so envelopes are never
        /// shared between concurrent calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJointJob(VELDEVAN.PrintService.getJointJob getJointJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJointJobRequest inValue = new VELDEVAN.PrintService.getJointJobRequest();
            inValue.getJointJob = getJointJob;
            return ((PrintServicePortType)(this)).BegingetJointJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End; calling it before the operation has finished blocks until the channel has
        /// the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJointJobResponse1 PrintServicePortType.EndgetJointJob(System.IAsyncResult result) {
            return base.Channel.EndgetJointJob(result);
        }
        
        /// <summary>
        /// Unwraps getJointJobResponse from the envelope produced by the explicit End, reached
        /// through the interface cast for the same reason as in EndcanCreateJointJobWithSpPages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getJointJobResponse EndgetJointJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJointJob(result).getJointJobResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync; casts the first and only array element back to getJointJob and
        /// starts the call through the public Begin.
        /// </summary>
        private System.IAsyncResult OnBegingetJointJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJointJob getJointJob = ((VELDEVAN.PrintService.getJointJob)(inValues[0]));
            return this.BegingetJointJob(getJointJob, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped getJointJobResponse as a one-element array, for example new
        /// object[] { response }, which becomes e.Results in OngetJointJobCompleted.
        /// </summary>
        private object[] OnEndgetJointJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJointJobResponse retVal = this.EndgetJointJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJointJobCompleted on the captured context; a failed call arrives here as a
        /// non-null e.Error instead of an exception.
        /// </summary>
        private void OngetJointJobCompleted(object state) {
            if ((this.getJointJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJointJobCompleted(this, new getJointJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with null user state.
        /// </summary>
        public void getJointJobAsync(VELDEVAN.PrintService.getJointJob getJointJob) {
            this.getJointJobAsync(getJointJob, null);
        }
        
        /// <summary>
        /// Each delegate field is filled only while null, so the first call fixes the instances
        /// used for every later getJointJob async call on this client.
        /// </summary>
        public void getJointJobAsync(VELDEVAN.PrintService.getJointJob getJointJob, object userState) {
            if ((this.onBegingetJointJobDelegate == null)) {
                this.onBegingetJointJobDelegate = new BeginOperationDelegate(this.OnBegingetJointJob);
            }
            if ((this.onEndgetJointJobDelegate == null)) {
                this.onEndgetJointJobDelegate = new EndOperationDelegate(this.OnEndgetJointJob);
            }
            if ((this.ongetJointJobCompletedDelegate == null)) {
                this.ongetJointJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJointJobCompleted);
            }
            // The request is boxed into a new one-element array; OnBegingetJointJob reads it back
            // from index 0.
            base.InvokeAsync(this.onBegingetJointJobDelegate, new object[] {
                        getJointJob}, this.onEndgetJointJobDelegate, this.ongetJointJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking getJobCount call through the channel, returning the envelope type
        /// getJobCountResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobCountResponse1 PrintServicePortType.getJobCount(VELDEVAN.PrintService.getJobCountRequest request) {
            return base.Channel.getJobCount(request);
        }
        
        /// <summary>
        /// Wraps getJobCount1 in a getJobCountRequest and returns the getJobCountResponse member of
        /// the reply envelope; errors from the channel reach the caller unchanged.
        /// </summary>
        public VELDEVAN.PrintService.getJobCountResponse getJobCount(VELDEVAN.PrintService.getJobCount getJobCount1) {
            VELDEVAN.PrintService.getJobCountRequest inValue = new VELDEVAN.PrintService.getJobCountRequest();
            inValue.getJobCount = getJobCount1;
            return ((PrintServicePortType)(this)).getJobCount(inValue).getJobCountResponse;
        }
        
        /// <summary>
        /// Forwards the envelope to the channel's asynchronous Begin; the callback runs when the
        /// reply or a failure is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobCount(VELDEVAN.PrintService.getJobCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getJobCount; complete it with EndgetJobCount using the IAsyncResult
        /// returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobCount(VELDEVAN.PrintService.getJobCount getJobCount, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobCountRequest inValue = new VELDEVAN.PrintService.getJobCountRequest();
            inValue.getJobCount = getJobCount;
            return ((PrintServicePortType)(this)).BegingetJobCount(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the whole envelope; exceptions from the call surface at this
        /// point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobCountResponse1 PrintServicePortType.EndgetJobCount(System.IAsyncResult result) {
            return base.Channel.EndgetJobCount(result);
        }
        
        /// <summary>
        /// Unwraps getJobCountResponse; the interface cast avoids calling this overload again.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getJobCountResponse EndgetJobCount(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobCount(result).getJobCountResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter: inValues[0] is the getJobCount passed to
        /// getJobCountAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobCount getJobCount = ((VELDEVAN.PrintService.getJobCount)(inValues[0]));
            return this.BegingetJobCount(getJobCount, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: packs the single getJobCountResponse into the Results
        /// array.
        /// </summary>
        private object[] OnEndgetJobCount(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJobCountResponse retVal = this.EndgetJobCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getJobCountCompletedEventArgs from the generic completion state and raises
        /// getJobCountCompleted only when a handler is attached.
        /// </summary>
        private void OngetJobCountCompleted(object state) {
            if ((this.getJobCountCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobCountCompleted(this, new getJobCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state.
        /// </summary>
        public void getJobCountAsync(VELDEVAN.PrintService.getJobCount getJobCount) {
            this.getJobCountAsync(getJobCount, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in getJobCountCompleted, so a handler can
        /// tell overlapping getJobCount calls apart.
        /// </summary>
        public void getJobCountAsync(VELDEVAN.PrintService.getJobCount getJobCount, object userState) {
            if ((this.onBegingetJobCountDelegate == null)) {
                this.onBegingetJobCountDelegate = new BeginOperationDelegate(this.OnBegingetJobCount);
            }
            if ((this.onEndgetJobCountDelegate == null)) {
                this.onEndgetJobCountDelegate = new EndOperationDelegate(this.OnEndgetJobCount);
            }
            if ((this.ongetJobCountCompletedDelegate == null)) {
                this.ongetJobCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobCountCompleted);
            }
            // Hands the cached begin, end and completed delegates to ClientBase, which runs the
            // call and later posts the completion.
            base.InvokeAsync(this.onBegingetJobCountDelegate, new object[] {
                        getJobCount}, this.onEndgetJobCountDelegate, this.ongetJobCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setJobBasicInfo call; the channel returns the envelope
        /// setJobBasicInfoResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobBasicInfoResponse1 PrintServicePortType.setJobBasicInfo(VELDEVAN.PrintService.setJobBasicInfoRequest request) {
            return base.Channel.setJobBasicInfo(request);
        }
        
        /// <summary>
        /// Builds a setJobBasicInfoRequest around setJobBasicInfo1, waits for the reply and returns
        /// only its setJobBasicInfoResponse.
        /// </summary>
        public VELDEVAN.PrintService.setJobBasicInfoResponse setJobBasicInfo(VELDEVAN.PrintService.setJobBasicInfo setJobBasicInfo1) {
            VELDEVAN.PrintService.setJobBasicInfoRequest inValue = new VELDEVAN.PrintService.setJobBasicInfoRequest();
            inValue.setJobBasicInfo = setJobBasicInfo1;
            return ((PrintServicePortType)(this)).setJobBasicInfo(inValue).setJobBasicInfoResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for setJobBasicInfo; callback and asyncState pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetJobBasicInfo(VELDEVAN.PrintService.setJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobBasicInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wraps the body in a new request envelope and starts the call through the
        /// explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobBasicInfo(VELDEVAN.PrintService.setJobBasicInfo setJobBasicInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setJobBasicInfoRequest inValue = new VELDEVAN.PrintService.setJobBasicInfoRequest();
            inValue.setJobBasicInfo = setJobBasicInfo;
            return ((PrintServicePortType)(this)).BeginsetJobBasicInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel operation and returns the full envelope, throwing any fault raised by
        /// the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setJobBasicInfoResponse1 PrintServicePortType.EndsetJobBasicInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobBasicInfo(result);
        }
        
        /// <summary>
        /// Returns setJobBasicInfoResponse taken from the envelope produced by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setJobBasicInfoResponse EndsetJobBasicInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetJobBasicInfo(result).setJobBasicInfoResponse;
        }
        
        /// <summary>
        /// Recovers the setJobBasicInfo body stored at index 0 by setJobBasicInfoAsync and begins
        /// the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setJobBasicInfo setJobBasicInfo = ((VELDEVAN.PrintService.setJobBasicInfo)(inValues[0]));
            return this.BeginsetJobBasicInfo(setJobBasicInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns a one-element array holding the response for InvokeAsync.
        /// </summary>
        private object[] OnEndsetJobBasicInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setJobBasicInfoResponse retVal = this.EndsetJobBasicInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the generic completion data into setJobBasicInfoCompletedEventArgs and raises
        /// setJobBasicInfoCompleted if anyone subscribed.
        /// </summary>
        private void OnsetJobBasicInfoCompleted(object state) {
            if ((this.setJobBasicInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobBasicInfoCompleted(this, new setJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void setJobBasicInfoAsync(VELDEVAN.PrintService.setJobBasicInfo setJobBasicInfo) {
            this.setJobBasicInfoAsync(setJobBasicInfo, null);
        }
        
        /// <summary>
        /// Delegates are built lazily on the first call and reused afterwards.
        /// </summary>
        public void setJobBasicInfoAsync(VELDEVAN.PrintService.setJobBasicInfo setJobBasicInfo, object userState) {
            if ((this.onBeginsetJobBasicInfoDelegate == null)) {
                this.onBeginsetJobBasicInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobBasicInfo);
            }
            if ((this.onEndsetJobBasicInfoDelegate == null)) {
                this.onEndsetJobBasicInfoDelegate = new EndOperationDelegate(this.OnEndsetJobBasicInfo);
            }
            if ((this.onsetJobBasicInfoCompletedDelegate == null)) {
                this.onsetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobBasicInfoCompleted);
            }
            // ClientBase calls OnBeginsetJobBasicInfo with the array, OnEndsetJobBasicInfo on
            // completion, then posts OnsetJobBasicInfoCompleted.
            base.InvokeAsync(this.onBeginsetJobBasicInfoDelegate, new object[] {
                        setJobBasicInfo}, this.onEndsetJobBasicInfoDelegate, this.onsetJobBasicInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking canAddJointJobMember call through the channel, returning
        /// canAddJointJobMemberResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.canAddJointJobMemberResponse1 PrintServicePortType.canAddJointJobMember(VELDEVAN.PrintService.canAddJointJobMemberRequest request) {
            return base.Channel.canAddJointJobMember(request);
        }
        
        /// <summary>
        /// Wraps canAddJointJobMember1 in a request envelope and returns the inner
        /// canAddJointJobMemberResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.canAddJointJobMemberResponse canAddJointJobMember(VELDEVAN.PrintService.canAddJointJobMember canAddJointJobMember1) {
            VELDEVAN.PrintService.canAddJointJobMemberRequest inValue = new VELDEVAN.PrintService.canAddJointJobMemberRequest();
            inValue.canAddJointJobMember = canAddJointJobMember1;
            return ((PrintServicePortType)(this)).canAddJointJobMember(inValue).canAddJointJobMemberResponse;
        }
        
        /// <summary>
        /// Passes the request envelope to the channel's Begin without changing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanAddJointJobMember(VELDEVAN.PrintService.canAddJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanAddJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for canAddJointJobMember; pair it with EndcanAddJointJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanAddJointJobMember(VELDEVAN.PrintService.canAddJointJobMember canAddJointJobMember, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canAddJointJobMemberRequest inValue = new VELDEVAN.PrintService.canAddJointJobMemberRequest();
            inValue.canAddJointJobMember = canAddJointJobMember;
            return ((PrintServicePortType)(this)).BegincanAddJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that yields the complete response envelope or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.canAddJointJobMemberResponse1 PrintServicePortType.EndcanAddJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndcanAddJointJobMember(result);
        }
        
        /// <summary>
        /// Unwraps canAddJointJobMemberResponse; the cast makes the call reach the explicit member
        /// instead of this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.canAddJointJobMemberResponse EndcanAddJointJobMember(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcanAddJointJobMember(result).canAddJointJobMemberResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to canAddJointJobMember, which canAddJointJobMemberAsync stored
        /// there.
        /// </summary>
        private System.IAsyncResult OnBegincanAddJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canAddJointJobMember canAddJointJobMember = ((VELDEVAN.PrintService.canAddJointJobMember)(inValues[0]));
            return this.BegincanAddJointJobMember(canAddJointJobMember, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array that becomes e.Results.
        /// </summary>
        private object[] OnEndcanAddJointJobMember(System.IAsyncResult result) {
            VELDEVAN.PrintService.canAddJointJobMemberResponse retVal = this.EndcanAddJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises canAddJointJobMemberCompleted with the result, error, cancellation flag and user
        /// state; nothing happens without a subscriber.
        /// </summary>
        private void OncanAddJointJobMemberCompleted(object state) {
            if ((this.canAddJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.canAddJointJobMemberCompleted(this, new canAddJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void canAddJointJobMemberAsync(VELDEVAN.PrintService.canAddJointJobMember canAddJointJobMember) {
            this.canAddJointJobMemberAsync(canAddJointJobMember, null);
        }
        
        /// <summary>
        /// The cached delegates keep one instance per operation for the life of this client.
        /// </summary>
        public void canAddJointJobMemberAsync(VELDEVAN.PrintService.canAddJointJobMember canAddJointJobMember, object userState) {
            if ((this.onBegincanAddJointJobMemberDelegate == null)) {
                this.onBegincanAddJointJobMemberDelegate = new BeginOperationDelegate(this.OnBegincanAddJointJobMember);
            }
            if ((this.onEndcanAddJointJobMemberDelegate == null)) {
                this.onEndcanAddJointJobMemberDelegate = new EndOperationDelegate(this.OnEndcanAddJointJobMember);
            }
            if ((this.oncanAddJointJobMemberCompletedDelegate == null)) {
                this.oncanAddJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanAddJointJobMemberCompleted);
            }
            // Starts the call through ClientBase.InvokeAsync; this method returns before the
            // service replies.
            base.InvokeAsync(this.onBegincanAddJointJobMemberDelegate, new object[] {
                        canAddJointJobMember}, this.onEndcanAddJointJobMemberDelegate, this.oncanAddJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking canCopyJointJobMember call through the channel, returning the
        /// canCopyJointJobMemberResponse1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.canCopyJointJobMemberResponse1 PrintServicePortType.canCopyJointJobMember(VELDEVAN.PrintService.canCopyJointJobMemberRequest request) {
            return base.Channel.canCopyJointJobMember(request);
        }
        
        /// <summary>
        /// Synchronous wrapper: builds the request, waits for the reply, and returns
        /// canCopyJointJobMemberResponse.
        /// </summary>
        public VELDEVAN.PrintService.canCopyJointJobMemberResponse canCopyJointJobMember(VELDEVAN.PrintService.canCopyJointJobMember canCopyJointJobMember1) {
            VELDEVAN.PrintService.canCopyJointJobMemberRequest inValue = new VELDEVAN.PrintService.canCopyJointJobMemberRequest();
            inValue.canCopyJointJobMember = canCopyJointJobMember1;
            return ((PrintServicePortType)(this)).canCopyJointJobMember(inValue).canCopyJointJobMemberResponse;
        }
        
        /// <summary>
        /// Forwards to the channel's asynchronous Begin for canCopyJointJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanCopyJointJobMember(VELDEVAN.PrintService.canCopyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanCopyJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in a new canCopyJointJobMemberRequest and begins the call through the
        /// explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCopyJointJobMember(VELDEVAN.PrintService.canCopyJointJobMember canCopyJointJobMember, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canCopyJointJobMemberRequest inValue = new VELDEVAN.PrintService.canCopyJointJobMemberRequest();
            inValue.canCopyJointJobMember = canCopyJointJobMember;
            return ((PrintServicePortType)(this)).BegincanCopyJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the envelope, or throws the call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.canCopyJointJobMemberResponse1 PrintServicePortType.EndcanCopyJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndcanCopyJointJobMember(result);
        }
        
        /// <summary>
        /// Returns the inner canCopyJointJobMemberResponse from the envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.canCopyJointJobMemberResponse EndcanCopyJointJobMember(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcanCopyJointJobMember(result).canCopyJointJobMemberResponse;
        }
        
        /// <summary>
        /// Reads the canCopyJointJobMember body from index 0 of the array built in
        /// canCopyJointJobMemberAsync.
        /// </summary>
        private System.IAsyncResult OnBegincanCopyJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.canCopyJointJobMember canCopyJointJobMember = ((VELDEVAN.PrintService.canCopyJointJobMember)(inValues[0]));
            return this.BegincanCopyJointJobMember(canCopyJointJobMember, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the completed response as a one-element Results array.
        /// </summary>
        private object[] OnEndcanCopyJointJobMember(System.IAsyncResult result) {
            VELDEVAN.PrintService.canCopyJointJobMemberResponse retVal = this.EndcanCopyJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into canCopyJointJobMemberCompletedEventArgs and
        /// raises the event if subscribed.
        /// </summary>
        private void OncanCopyJointJobMemberCompleted(object state) {
            if ((this.canCopyJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.canCopyJointJobMemberCompleted(this, new canCopyJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Runs the call with a null user state.
        /// </summary>
        public void canCopyJointJobMemberAsync(VELDEVAN.PrintService.canCopyJointJobMember canCopyJointJobMember) {
            this.canCopyJointJobMemberAsync(canCopyJointJobMember, null);
        }
        
        /// <summary>
        /// As with the other operations, each delegate field is assigned only while it is still
        /// null.
        /// </summary>
        public void canCopyJointJobMemberAsync(VELDEVAN.PrintService.canCopyJointJobMember canCopyJointJobMember, object userState) {
            if ((this.onBegincanCopyJointJobMemberDelegate == null)) {
                this.onBegincanCopyJointJobMemberDelegate = new BeginOperationDelegate(this.OnBegincanCopyJointJobMember);
            }
            if ((this.onEndcanCopyJointJobMemberDelegate == null)) {
                this.onEndcanCopyJointJobMemberDelegate = new EndOperationDelegate(this.OnEndcanCopyJointJobMember);
            }
            if ((this.oncanCopyJointJobMemberCompletedDelegate == null)) {
                this.oncanCopyJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCopyJointJobMemberCompleted);
            }
            // Posts completion through OncanCopyJointJobMemberCompleted after
            // OnEndcanCopyJointJobMember has collected the response.
            base.InvokeAsync(this.onBegincanCopyJointJobMemberDelegate, new object[] {
                        canCopyJointJobMember}, this.onEndcanCopyJointJobMemberDelegate, this.oncanCopyJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking addJointJobMember call; returns the addJointJobMemberResponse1 envelope from
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addJointJobMemberResponse1 PrintServicePortType.addJointJobMember(VELDEVAN.PrintService.addJointJobMemberRequest request) {
            return base.Channel.addJointJobMember(request);
        }
        
        /// <summary>
        /// Wraps addJointJobMember1 in a request, waits for the reply, and returns its
        /// addJointJobMemberResponse.
        /// </summary>
        public VELDEVAN.PrintService.addJointJobMemberResponse addJointJobMember(VELDEVAN.PrintService.addJointJobMember addJointJobMember1) {
            VELDEVAN.PrintService.addJointJobMemberRequest inValue = new VELDEVAN.PrintService.addJointJobMemberRequest();
            inValue.addJointJobMember = addJointJobMember1;
            return ((PrintServicePortType)(this)).addJointJobMember(inValue).addJointJobMemberResponse;
        }
        
        /// <summary>
        /// Channel-level Begin; the envelope, callback and state go through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddJointJobMember(VELDEVAN.PrintService.addJointJobMemberRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJointJobMember(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for addJointJobMember; the result is collected with EndaddJointJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJointJobMember(VELDEVAN.PrintService.addJointJobMember addJointJobMember, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addJointJobMemberRequest inValue = new VELDEVAN.PrintService.addJointJobMemberRequest();
            inValue.addJointJobMember = addJointJobMember;
            return ((PrintServicePortType)(this)).BeginaddJointJobMember(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full envelope; any service fault is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addJointJobMemberResponse1 PrintServicePortType.EndaddJointJobMember(System.IAsyncResult result) {
            return base.Channel.EndaddJointJobMember(result);
        }
        
        /// <summary>
        /// Unwraps addJointJobMemberResponse from the envelope returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addJointJobMemberResponse EndaddJointJobMember(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndaddJointJobMember(result).addJointJobMemberResponse;
        }
        
        /// <summary>
        /// Takes the addJointJobMember body from the single array slot and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginaddJointJobMember(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addJointJobMember addJointJobMember = ((VELDEVAN.PrintService.addJointJobMember)(inValues[0]));
            return this.BeginaddJointJobMember(addJointJobMember, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response so InvokeAsync can hand it to OnaddJointJobMemberCompleted as
        /// e.Results.
        /// </summary>
        private object[] OnEndaddJointJobMember(System.IAsyncResult result) {
            VELDEVAN.PrintService.addJointJobMemberResponse retVal = this.EndaddJointJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addJointJobMemberCompleted with data copied from the completion state; a failed
        /// call shows up as e.Error.
        /// </summary>
        private void OnaddJointJobMemberCompleted(object state) {
            if ((this.addJointJobMemberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJointJobMemberCompleted(this, new addJointJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with null user state.
        /// </summary>
        public void addJointJobMemberAsync(VELDEVAN.PrintService.addJointJobMember addJointJobMember) {
            this.addJointJobMemberAsync(addJointJobMember, null);
        }
        
        /// <summary>
        /// The first call creates the three delegates; later calls reuse them.
        /// </summary>
        public void addJointJobMemberAsync(VELDEVAN.PrintService.addJointJobMember addJointJobMember, object userState) {
            if ((this.onBeginaddJointJobMemberDelegate == null)) {
                this.onBeginaddJointJobMemberDelegate = new BeginOperationDelegate(this.OnBeginaddJointJobMember);
            }
            if ((this.onEndaddJointJobMemberDelegate == null)) {
                this.onEndaddJointJobMemberDelegate = new EndOperationDelegate(this.OnEndaddJointJobMember);
            }
            if ((this.onaddJointJobMemberCompletedDelegate == null)) {
                this.onaddJointJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJointJobMemberCompleted);
            }
            // Returns right away; the result arrives through addJointJobMemberCompleted.
            base.InvokeAsync(this.onBeginaddJointJobMemberDelegate, new object[] {
                        addJointJobMember}, this.onEndaddJointJobMemberDelegate, this.onaddJointJobMemberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking addJointJobMemberWithSpPages call through the channel, returning the
        /// addJointJobMemberWithSpPagesResponse1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addJointJobMemberWithSpPagesResponse1 PrintServicePortType.addJointJobMemberWithSpPages(VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest request) {
            return base.Channel.addJointJobMemberWithSpPages(request);
        }
        
        /// <summary>
        /// Wraps the body in an addJointJobMemberWithSpPagesRequest, waits, and returns the inner
        /// addJointJobMemberWithSpPagesResponse.
        /// </summary>
        public VELDEVAN.PrintService.addJointJobMemberWithSpPagesResponse addJointJobMemberWithSpPages(VELDEVAN.PrintService.addJointJobMemberWithSpPages addJointJobMemberWithSpPages1) {
            VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest inValue = new VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest();
            inValue.addJointJobMemberWithSpPages = addJointJobMemberWithSpPages1;
            return ((PrintServicePortType)(this)).addJointJobMemberWithSpPages(inValue).addJointJobMemberWithSpPagesResponse;
        }
        
        /// <summary>
        /// Forwards the request envelope, callback and state to the channel's Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddJointJobMemberWithSpPages(VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJointJobMemberWithSpPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin; keep the returned IAsyncResult for EndaddJointJobMemberWithSpPages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJointJobMemberWithSpPages(VELDEVAN.PrintService.addJointJobMemberWithSpPages addJointJobMemberWithSpPages, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest inValue = new VELDEVAN.PrintService.addJointJobMemberWithSpPagesRequest();
            inValue.addJointJobMemberWithSpPages = addJointJobMemberWithSpPages;
            return ((PrintServicePortType)(this)).BeginaddJointJobMemberWithSpPages(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the complete envelope or throwing the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addJointJobMemberWithSpPagesResponse1 PrintServicePortType.EndaddJointJobMemberWithSpPages(System.IAsyncResult result) {
            return base.Channel.EndaddJointJobMemberWithSpPages(result);
        }
        
        /// <summary>
        /// Unwraps addJointJobMemberWithSpPagesResponse; the cast picks the explicit End and avoids
        /// recursion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addJointJobMemberWithSpPagesResponse EndaddJointJobMemberWithSpPages(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndaddJointJobMemberWithSpPages(result).addJointJobMemberWithSpPagesResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate-shaped adapter; index 0 must hold an addJointJobMemberWithSpPages
        /// body or the cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginaddJointJobMemberWithSpPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addJointJobMemberWithSpPages addJointJobMemberWithSpPages = ((VELDEVAN.PrintService.addJointJobMemberWithSpPages)(inValues[0]));
            return this.BeginaddJointJobMemberWithSpPages(addJointJobMemberWithSpPages, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate-shaped adapter returning the response in a one-element array.
        /// </summary>
        private object[] OnEndaddJointJobMemberWithSpPages(System.IAsyncResult result) {
            VELDEVAN.PrintService.addJointJobMemberWithSpPagesResponse retVal = this.EndaddJointJobMemberWithSpPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds addJointJobMemberWithSpPagesCompletedEventArgs from the
        /// InvokeAsyncCompletedEventArgs state and raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnaddJointJobMemberWithSpPagesCompleted(object state) {
            if ((this.addJointJobMemberWithSpPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJointJobMemberWithSpPagesCompleted(this, new addJointJobMemberWithSpPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
