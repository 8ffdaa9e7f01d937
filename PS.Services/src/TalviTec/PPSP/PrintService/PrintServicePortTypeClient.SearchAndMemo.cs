/*
 * Lets callers reach a remote print service's operations for deleting, copying and cancelling
 * resource-set copies, timeline history, job property updates, per-user memo data and named search
 * conditions. Most operations come in three forms: a blocking call, a Begin/End pair on the
 * IAsyncResult pattern, and an event-based XxxAsync method with a matching Completed event. Where
 * the contract wraps parameters in request and response message types, the public overloads pack
 * arguments into a request, send it through the explicit interface member, and unpack chosen
 * fields of the response. Other operations go straight to base.Channel. In the event-based path,
 * control runs from XxxAsync to OnBeginXxx and BeginXxx, then to OnEndXxx and OnXxxCompleted, with
 * arguments and results carried in positional object arrays whose order both ends must agree on.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call that fills a ResourceSetDeleteRequest and waits for the reply, then
        /// returns just the props field of the response. Any other data in the response message is
        /// not passed back to the caller.
        /// </summary>
        public PropDict ResourceSetDelete(string select, bool bForce) {
            ResourceSetDeleteRequest inValue = new ResourceSetDeleteRequest();
            inValue.select = select;
            inValue.bForce = bForce;
            // The cast to the interface is needed because the member taking the request object is
            // implemented explicitly, so it cannot be called by its name on this class.
            return ((PrintServicePortType)(this)).ResourceSetDelete(inValue).props;
        }
        
        /// <summary>
        /// Starts the wrapped delete on the channel without blocking. The returned IAsyncResult
        /// must later go to the matching End method, which is where the response, or the exception
        /// it carries, is collected. The Advanced attribute hides these members from default
        /// IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginResourceSetDelete(ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResourceSetDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the request the same way the blocking overload does. The callback fires when the
        /// channel finishes, and asyncState can be read back from IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetDelete(string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            ResourceSetDeleteRequest inValue = new ResourceSetDeleteRequest();
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginResourceSetDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call begun by the matching Begin and returns the whole response message,
        /// waiting first if the call has not yet completed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetDeleteResponse PrintServicePortType.EndResourceSetDelete(System.IAsyncResult result) {
            return base.Channel.EndResourceSetDelete(result);
        }
        
        /// <summary>
        /// Unwraps only props, so the Begin/End path and the blocking path give callers the same
        /// PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndResourceSetDelete(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndResourceSetDelete(result).props;
        }

        /// <summary>
        /// Adapter that ClientBase.InvokeAsync calls. It unpacks the array built by
        /// ResourceSetDeleteAsync, with select at index 0 and bForce at index 1. If the positions
        /// disagree, the casts throw InvalidCastException, because a boxed bool cannot be cast to
        /// string and a string cannot be unboxed to bool.
        /// </summary>
        private System.IAsyncResult OnBeginResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string select = ((string)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            return this.BeginResourceSetDelete(select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the operation completes and wraps the single PropDict in a one-element array.
        /// That array reaches OnResourceSetDeleteCompleted as e.Results, while an exception thrown
        /// by the End call reaches it as e.Error instead.
        /// </summary>
        private object[] OnEndResourceSetDelete(System.IAsyncResult result) {
            PropDict end_retVal = this.EndResourceSetDelete(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback handed to InvokeAsync, which lets handlers run on
        /// the synchronization context that was current when the Async call started. If no handler
        /// is attached, both the result and any error are dropped without notice.
        /// </summary>
        private void OnResourceSetDeleteCompleted(object state) {
            if ((this.ResourceSetDeleteCompleted != null)) {
                // The posted state is the ClientBase completion args. Its Results, Error,
                // Cancelled and UserState are passed unchanged into the operation-specific event
                // args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetDeleteCompleted(this, new ResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state, so handlers cannot use UserState to tell apart several deletes
        /// running at the same time.
        /// </summary>
        public void ResourceSetDeleteAsync(string select, bool bForce) {
            this.ResourceSetDeleteAsync(select, bForce, null);
        }
        
        /// <summary>
        /// Returns immediately. The three delegates are created on the first call and kept in
        /// fields, so later calls reuse the same instances instead of allocating new ones.
        /// </summary>
        public void ResourceSetDeleteAsync(string select, bool bForce, object userState) {
            if ((this.onBeginResourceSetDeleteDelegate == null)) {
                this.onBeginResourceSetDeleteDelegate = new BeginOperationDelegate(this.OnBeginResourceSetDelete);
            }
            if ((this.onEndResourceSetDeleteDelegate == null)) {
                this.onEndResourceSetDeleteDelegate = new EndOperationDelegate(this.OnEndResourceSetDelete);
            }
            if ((this.onResourceSetDeleteCompletedDelegate == null)) {
                this.onResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetDeleteCompleted);
            }
            // The order of this array is the contract with OnBeginResourceSetDelete. userState
            // travels separately and comes back as e.UserState.
            base.InvokeAsync(this.onBeginResourceSetDeleteDelegate, new object[] {
                        select,
                        bForce}, this.onEndResourceSetDeleteDelegate, this.onResourceSetDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped copy request straight through the channel and returns the full
        /// response message. The public overloads reach it through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetCopyResponse PrintServicePortType.ResourceSetCopy(ResourceSetCopyRequest request) {
            return base.Channel.ResourceSetCopy(request);
        }
        
        /// <summary>
        /// Follows the same wrapping pattern as ResourceSetDelete, with three request fields, and
        /// returns only the response's props.
        /// </summary>
        public PropDict ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce) {
            ResourceSetCopyRequest inValue = new ResourceSetCopyRequest();
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).ResourceSetCopy(inValue).props;
        }
        
        /// <summary>
        /// Begins the wrapped copy on the channel. The response is collected later by
        /// EndResourceSetCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginResourceSetCopy(ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResourceSetCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same three-field request as the blocking overload before starting the call.
        /// The callback and asyncState are passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            ResourceSetCopyRequest inValue = new ResourceSetCopyRequest();
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginResourceSetCopy(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message once the pending copy finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetCopyResponse PrintServicePortType.EndResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndResourceSetCopy(result);
        }
        
        /// <summary>
        /// Exposes only props from the response, matching the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndResourceSetCopy(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndResourceSetCopy(result).props;
        }

        /// <summary>
        /// strSrcSet is read from index 0, strDistSet from index 1 and bForce from index 2,
        /// matching ResourceSetCopyAsync. The two strings would cast cleanly even if swapped, so a
        /// position mix-up there would silently exchange the set names in the request rather than
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string strSrcSet = ((string)(inValues[0]));
            string strDistSet = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginResourceSetCopy(strSrcSet, strDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element result array carries the PropDict to ResourceSetCopyCompletedEventArgs
        /// as e.Results.
        /// </summary>
        private object[] OnEndResourceSetCopy(System.IAsyncResult result) {
            PropDict end_retVal = this.EndResourceSetCopy(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// Raises ResourceSetCopyCompleted only when a handler is attached; otherwise the outcome
        /// is discarded.
        /// </summary>
        private void OnResourceSetCopyCompleted(object state) {
            if ((this.ResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetCopyCompleted(this, new ResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void ResourceSetCopyAsync(string strSrcSet, string strDistSet, bool bForce) {
            this.ResourceSetCopyAsync(strSrcSet, strDistSet, bForce, null);
        }
        
        /// <summary>
        /// Caches its delegates the same way ResourceSetDeleteAsync does. The argument order here
        /// must stay in step with OnBeginResourceSetCopy.
        /// </summary>
        public void ResourceSetCopyAsync(string strSrcSet, string strDistSet, bool bForce, object userState) {
            if ((this.onBeginResourceSetCopyDelegate == null)) {
                this.onBeginResourceSetCopyDelegate = new BeginOperationDelegate(this.OnBeginResourceSetCopy);
            }
            if ((this.onEndResourceSetCopyDelegate == null)) {
                this.onEndResourceSetCopyDelegate = new EndOperationDelegate(this.OnEndResourceSetCopy);
            }
            if ((this.onResourceSetCopyCompletedDelegate == null)) {
                this.onResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetCopyCompleted);
            }
            base.InvokeAsync(this.onBeginResourceSetCopyDelegate, new object[] {
                        strSrcSet,
                        strDistSet,
                        bForce}, this.onEndResourceSetCopyDelegate, this.onResourceSetCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This contract takes props by ref and status as an out parameter, so the call goes
        /// directly to base.Channel with no request wrapper. After it returns, the caller's props
        /// variable holds the value the reply carried.
        /// </summary>
        public void CancelResourceSetCopy(ref PropDict props, out ServiceResult status) {
            base.Channel.CancelResourceSetCopy(ref props, out status);
        }
        
        /// <summary>
        /// props is passed by ref here as well. The value coming back from the service is delivered
        /// through EndCancelResourceSetCopy's ref parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelResourceSetCopy(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelResourceSetCopy(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Both props and status are assigned from the reply of the call started by the matching
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelResourceSetCopy(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndCancelResourceSetCopy(ref props, out status, result);
        }
        
        /// <summary>
        /// Copies props into a local so it can be passed by ref. Anything the call writes to that
        /// local does not flow back into inValues.
        /// </summary>
        private System.IAsyncResult OnBeginCancelResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginCancelResourceSetCopy(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization supplies the type's default value only to satisfy
        /// definite assignment before the ref and out call, which then replaces both values. The
        /// results are ordered props at index 0 and status at index 1.
        /// </summary>
        private object[] OnEndCancelResourceSetCopy(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndCancelResourceSetCopy(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Forwards the two-element result array to CancelResourceSetCopyCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OnCancelResourceSetCopyCompleted(object state) {
            if ((this.CancelResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelResourceSetCopyCompleted(this, new CancelResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void CancelResourceSetCopyAsync(PropDict props) {
            this.CancelResourceSetCopyAsync(props, null);
        }
        
        /// <summary>
        /// The single-element argument array holds the props that OnBeginCancelResourceSetCopy
        /// unpacks at index 0.
        /// </summary>
        public void CancelResourceSetCopyAsync(PropDict props, object userState) {
            if ((this.onBeginCancelResourceSetCopyDelegate == null)) {
                this.onBeginCancelResourceSetCopyDelegate = new BeginOperationDelegate(this.OnBeginCancelResourceSetCopy);
            }
            if ((this.onEndCancelResourceSetCopyDelegate == null)) {
                this.onEndCancelResourceSetCopyDelegate = new EndOperationDelegate(this.OnEndCancelResourceSetCopy);
            }
            if ((this.onCancelResourceSetCopyCompletedDelegate == null)) {
                this.onCancelResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelResourceSetCopyCompleted);
            }
            base.InvokeAsync(this.onBeginCancelResourceSetCopyDelegate, new object[] {
                        props}, this.onEndCancelResourceSetCopyDelegate, this.onCancelResourceSetCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call in which status is an out parameter and the PropDict is the return
        /// value. The dates and the recover flag are passed through exactly as the caller gave
        /// them.
        /// </summary>
        public PropDict getTimelineHistory(out ServiceResult status, int requestID, System.DateTime startDate, System.DateTime endDate, bool recover) {
            return base.Channel.getTimelineHistory(out status, requestID, startDate, endDate, recover);
        }
        
        /// <summary>
        /// Takes only the inputs. status is out-only, so it first appears on EndgetTimelineHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTimelineHistory(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimelineHistory(requestID, startDate, endDate, recover, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropDict and assigns status from the reply of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTimelineHistory(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTimelineHistory(out status, result);
        }
        
        /// <summary>
        /// Unboxes four positional arguments. requestID has to be boxed as int and the dates as
        /// DateTime, because unboxing to another type throws even when the value would convert; for
        /// example, a boxed long given for requestID would throw. The array built in
        /// getTimelineHistoryAsync boxes the declared parameter types, so those agree.
        /// </summary>
        private System.IAsyncResult OnBegingetTimelineHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            bool recover = ((bool)(inValues[3]));
            return this.BegingetTimelineHistory(requestID, startDate, endDate, recover, callback, asyncState);
        }
        
        /// <summary>
        /// status starts from its default value and is overwritten by the End call. The results are
        /// ordered status at index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetTimelineHistory(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict end_retVal = this.EndgetTimelineHistory(out status, result);
            return new object[] {
                    status,
                    end_retVal};
        }
        
        /// <summary>
        /// Builds getTimelineHistoryCompletedEventArgs from the posted completion args, but only
        /// when a subscriber exists.
        /// </summary>
        private void OngetTimelineHistoryCompleted(object state) {
            if ((this.getTimelineHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTimelineHistoryCompleted(this, new getTimelineHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void getTimelineHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover) {
            this.getTimelineHistoryAsync(requestID, startDate, endDate, recover, null);
        }
        
        /// <summary>
        /// Packs requestID, startDate, endDate and recover in the order OnBegingetTimelineHistory
        /// reads them.
        /// </summary>
        public void getTimelineHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover, object userState) {
            if ((this.onBegingetTimelineHistoryDelegate == null)) {
                this.onBegingetTimelineHistoryDelegate = new BeginOperationDelegate(this.OnBegingetTimelineHistory);
            }
            if ((this.onEndgetTimelineHistoryDelegate == null)) {
                this.onEndgetTimelineHistoryDelegate = new EndOperationDelegate(this.OnEndgetTimelineHistory);
            }
            if ((this.ongetTimelineHistoryCompletedDelegate == null)) {
                this.ongetTimelineHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimelineHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetTimelineHistoryDelegate, new object[] {
                        requestID,
                        startDate,
                        endDate,
                        recover}, this.onEndgetTimelineHistoryDelegate, this.ongetTimelineHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct pass-through that returns the service status. jobID is unsigned, so a value such
        /// as 3000000000, above int.MaxValue, is valid here.
        /// </summary>
        public ServiceResult updateJobProperty(uint jobID) {
            return base.Channel.updateJobProperty(jobID);
        }
        
        /// <summary>
        /// Begins updateJobProperty on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobProperty(uint jobID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobProperty(jobID, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndupdateJobProperty(System.IAsyncResult result) {
            return base.Channel.EndupdateJobProperty(result);
        }
        
        /// <summary>
        /// jobID must be boxed as uint, since an int placed in the array would fail to unbox here.
        /// updateJobPropertyAsync boxes its uint parameter, so the two ends agree.
        /// </summary>
        private System.IAsyncResult OnBeginupdateJobProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobID = ((uint)(inValues[0]));
            return this.BeginupdateJobProperty(jobID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult for updateJobPropertyCompletedEventArgs.
        /// </summary>
        private object[] OnEndupdateJobProperty(System.IAsyncResult result) {
            ServiceResult end_retVal = this.EndupdateJobProperty(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the status returned by the service is not seen by anyone.
        /// </summary>
        private void OnupdateJobPropertyCompleted(object state) {
            if ((this.updateJobPropertyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateJobPropertyCompleted(this, new updateJobPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void updateJobPropertyAsync(uint jobID) {
            this.updateJobPropertyAsync(jobID, null);
        }
        
        /// <summary>
        /// The one-element array holds jobID as index 0 for OnBeginupdateJobProperty.
        /// </summary>
        public void updateJobPropertyAsync(uint jobID, object userState) {
            if ((this.onBeginupdateJobPropertyDelegate == null)) {
                this.onBeginupdateJobPropertyDelegate = new BeginOperationDelegate(this.OnBeginupdateJobProperty);
            }
            if ((this.onEndupdateJobPropertyDelegate == null)) {
                this.onEndupdateJobPropertyDelegate = new EndOperationDelegate(this.OnEndupdateJobProperty);
            }
            if ((this.onupdateJobPropertyCompletedDelegate == null)) {
                this.onupdateJobPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobPropertyCompleted);
            }
            base.InvokeAsync(this.onBeginupdateJobPropertyDelegate, new object[] {
                        jobID}, this.onEndupdateJobPropertyDelegate, this.onupdateJobPropertyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped memo request through the channel and returns the full response
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserMemoDataResponse PrintServicePortType.GetUserMemoData(GetUserMemoDataRequest request) {
            return base.Channel.GetUserMemoData(request);
        }
        
        /// <summary>
        /// props goes both ways. Its current value is sent in the request, and after the reply the
        /// caller's variable is replaced with the response's props, while the status becomes the
        /// return value. For example, a caller that passes a PropDict holding query keys gets back
        /// whatever PropDict the service returned in that same variable.
        /// </summary>
        public ServiceResult GetUserMemoData(ref PropDict props) {
            GetUserMemoDataRequest inValue = new GetUserMemoDataRequest();
            inValue.props = props;
            GetUserMemoDataResponse retVal = ((PrintServicePortType)(this)).GetUserMemoData(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Begins the wrapped memo request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetUserMemoData(GetUserMemoDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserMemoData(request, callback, asyncState);
        }
        
        /// <summary>
        /// The async form takes props by value, so the reply's props are returned only by
        /// EndGetUserMemoData and never through this argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserMemoData(PropDict props, System.AsyncCallback callback, object asyncState) {
            GetUserMemoDataRequest inValue = new GetUserMemoDataRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginGetUserMemoData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserMemoDataResponse PrintServicePortType.EndGetUserMemoData(System.IAsyncResult result) {
            return base.Channel.EndGetUserMemoData(result);
        }
        
        /// <summary>
        /// This has the reverse shape of the blocking form: props is the return value and status is
        /// the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetUserMemoData(System.IAsyncResult result, out ServiceResult status) {
            GetUserMemoDataResponse retVal = ((PrintServicePortType)(this)).EndGetUserMemoData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks props from index 0, as placed there by GetUserMemoDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserMemoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginGetUserMemoData(props, callback, asyncState);
        }
        
        /// <summary>
        /// The results are ordered status at index 0, then props at index 1. This is the order
        /// GetUserMemoDataCompletedEventArgs receives in Results.
        /// </summary>
        private object[] OnEndGetUserMemoData(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict end_retVal = this.EndGetUserMemoData(result, out status);
            return new object[] {
                    status,
                    end_retVal};
        }
        
        /// <summary>
        /// Raises GetUserMemoDataCompleted only when there are subscribers.
        /// </summary>
        private void OnGetUserMemoDataCompleted(object state) {
            if ((this.GetUserMemoDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserMemoDataCompleted(this, new GetUserMemoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void GetUserMemoDataAsync(PropDict props) {
            this.GetUserMemoDataAsync(props, null);
        }
        
        /// <summary>
        /// Caches its delegates on first use, then starts the call with props as the only
        /// positional argument.
        /// </summary>
        public void GetUserMemoDataAsync(PropDict props, object userState) {
            if ((this.onBeginGetUserMemoDataDelegate == null)) {
                this.onBeginGetUserMemoDataDelegate = new BeginOperationDelegate(this.OnBeginGetUserMemoData);
            }
            if ((this.onEndGetUserMemoDataDelegate == null)) {
                this.onEndGetUserMemoDataDelegate = new EndOperationDelegate(this.OnEndGetUserMemoData);
            }
            if ((this.onGetUserMemoDataCompletedDelegate == null)) {
                this.onGetUserMemoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserMemoDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserMemoDataDelegate, new object[] {
                        props}, this.onEndGetUserMemoDataDelegate, this.onGetUserMemoDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with no wrapper. Only the status comes back, and props is not
        /// updated by the reply.
        /// </summary>
        public ServiceResult PutUserMemoData(PropDict props) {
            return base.Channel.PutUserMemoData(props);
        }
        
        /// <summary>
        /// Begins PutUserMemoData on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPutUserMemoData(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPutUserMemoData(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndPutUserMemoData(System.IAsyncResult result) {
            return base.Channel.EndPutUserMemoData(result);
        }
        
        /// <summary>
        /// Reads props from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginPutUserMemoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginPutUserMemoData(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single status for PutUserMemoDataCompletedEventArgs.
        /// </summary>
        private object[] OnEndPutUserMemoData(System.IAsyncResult result) {
            ServiceResult end_retVal = this.EndPutUserMemoData(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// Without a handler, the status and any error from the put are lost.
        /// </summary>
        private void OnPutUserMemoDataCompleted(object state) {
            if ((this.PutUserMemoDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PutUserMemoDataCompleted(this, new PutUserMemoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void PutUserMemoDataAsync(PropDict props) {
            this.PutUserMemoDataAsync(props, null);
        }
        
        /// <summary>
        /// Sends props as the single positional argument.
        /// </summary>
        public void PutUserMemoDataAsync(PropDict props, object userState) {
            if ((this.onBeginPutUserMemoDataDelegate == null)) {
                this.onBeginPutUserMemoDataDelegate = new BeginOperationDelegate(this.OnBeginPutUserMemoData);
            }
            if ((this.onEndPutUserMemoDataDelegate == null)) {
                this.onEndPutUserMemoDataDelegate = new EndOperationDelegate(this.OnEndPutUserMemoData);
            }
            if ((this.onPutUserMemoDataCompletedDelegate == null)) {
                this.onPutUserMemoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPutUserMemoDataCompleted);
            }
            base.InvokeAsync(this.onBeginPutUserMemoDataDelegate, new object[] {
                        props}, this.onEndPutUserMemoDataDelegate, this.onPutUserMemoDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped add request through the channel and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSearchConditionResponse PrintServicePortType.AddSearchCondition(AddSearchConditionRequest request) {
            return base.Channel.AddSearchCondition(request);
        }
        
        /// <summary>
        /// Wraps name and props into the request and returns only the status from the response.
        /// </summary>
        public ServiceResult AddSearchCondition(string name, PropDict props) {
            AddSearchConditionRequest inValue = new AddSearchConditionRequest();
            inValue.name = name;
            inValue.props = props;
            return ((PrintServicePortType)(this)).AddSearchCondition(inValue).status;
        }
        
        /// <summary>
        /// Begins the wrapped add on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginAddSearchCondition(AddSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSearchCondition(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs name and props before starting the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSearchCondition(string name, PropDict props, System.AsyncCallback callback, object asyncState) {
            AddSearchConditionRequest inValue = new AddSearchConditionRequest();
            inValue.name = name;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginAddSearchCondition(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response for the pending add.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddSearchConditionResponse PrintServicePortType.EndAddSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndAddSearchCondition(result);
        }
        
        /// <summary>
        /// Unwraps only status, matching the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndAddSearchCondition(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndAddSearchCondition(result).status;
        }

        /// <summary>
        /// name is read from index 0 and props from index 1. A mix-up makes one of the casts throw
        /// InvalidCastException, unless the slot being cast to string holds null.
        /// </summary>
        private System.IAsyncResult OnBeginAddSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginAddSearchCondition(name, props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the status for AddSearchConditionCompletedEventArgs.
        /// </summary>
        private object[] OnEndAddSearchCondition(System.IAsyncResult result) {
            ServiceResult end_retVal = this.EndAddSearchCondition(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void OnAddSearchConditionCompleted(object state) {
            if ((this.AddSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSearchConditionCompleted(this, new AddSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void AddSearchConditionAsync(string name, PropDict props) {
            this.AddSearchConditionAsync(name, props, null);
        }
        
        /// <summary>
        /// Argument order is name, then props, as OnBeginAddSearchCondition expects.
        /// </summary>
        public void AddSearchConditionAsync(string name, PropDict props, object userState) {
            if ((this.onBeginAddSearchConditionDelegate == null)) {
                this.onBeginAddSearchConditionDelegate = new BeginOperationDelegate(this.OnBeginAddSearchCondition);
            }
            if ((this.onEndAddSearchConditionDelegate == null)) {
                this.onEndAddSearchConditionDelegate = new EndOperationDelegate(this.OnEndAddSearchCondition);
            }
            if ((this.onAddSearchConditionCompletedDelegate == null)) {
                this.onAddSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSearchConditionCompleted);
            }
            base.InvokeAsync(this.onBeginAddSearchConditionDelegate, new object[] {
                        name,
                        props}, this.onEndAddSearchConditionDelegate, this.onAddSearchConditionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped edit request through the channel and returns the full response
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditSearchConditionResponse PrintServicePortType.EditSearchCondition(EditSearchConditionRequest request) {
            return base.Channel.EditSearchCondition(request);
        }
        
        /// <summary>
        /// Places both oldName and newName in the request alongside props and returns only the
        /// status.
        /// </summary>
        public ServiceResult EditSearchCondition(string oldName, string newName, PropDict props) {
            EditSearchConditionRequest inValue = new EditSearchConditionRequest();
            inValue.oldName = oldName;
            inValue.newName = newName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).EditSearchCondition(inValue).status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditSearchCondition(EditSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditSearchCondition(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same three-field request as the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditSearchCondition(string oldName, string newName, PropDict props, System.AsyncCallback callback, object asyncState) {
            EditSearchConditionRequest inValue = new EditSearchConditionRequest();
            inValue.oldName = oldName;
            inValue.newName = newName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginEditSearchCondition(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response for the pending edit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditSearchConditionResponse PrintServicePortType.EndEditSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndEditSearchCondition(result);
        }
        
        /// <summary>
        /// Unwraps only status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndEditSearchCondition(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndEditSearchCondition(result).status;
        }

        /// <summary>
        /// oldName is read from index 0, newName from index 1 and props from index 2. Since both
        /// names are strings, swapping them in EditSearchConditionAsync would not throw; it would
        /// quietly reverse them in the request.
        /// </summary>
        private System.IAsyncResult OnBeginEditSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string oldName = ((string)(inValues[0]));
            string newName = ((string)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            return this.BeginEditSearchCondition(oldName, newName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the status for EditSearchConditionCompletedEventArgs.
        /// </summary>
        private object[] OnEndEditSearchCondition(System.IAsyncResult result) {
            ServiceResult end_retVal = this.EndEditSearchCondition(result);
            return new object[] {
                    end_retVal};
        }
        
        /// <summary>
        /// If no handler is attached, the outcome of the edit is discarded.
        /// </summary>
        private void OnEditSearchConditionCompleted(object state) {
            if ((this.EditSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditSearchConditionCompleted(this, new EditSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void EditSearchConditionAsync(string oldName, string newName, PropDict props) {
            this.EditSearchConditionAsync(oldName, newName, props, null);
        }
        
        /// <summary>
        /// Argument order is oldName, newName, props, matching OnBeginEditSearchCondition.
        /// </summary>
        public void EditSearchConditionAsync(string oldName, string newName, PropDict props, object userState) {
            if ((this.onBeginEditSearchConditionDelegate == null)) {
                this.onBeginEditSearchConditionDelegate = new BeginOperationDelegate(this.OnBeginEditSearchCondition);
            }
            if ((this.onEndEditSearchConditionDelegate == null)) {
                this.onEndEditSearchConditionDelegate = new EndOperationDelegate(this.OnEndEditSearchCondition);
            }
            if ((this.onEditSearchConditionCompletedDelegate == null)) {
                this.onEditSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditSearchConditionCompleted);
            }
            base.InvokeAsync(this.onBeginEditSearchConditionDelegate, new object[] {
                        oldName,
                        newName,
                        props}, this.onEndEditSearchConditionDelegate, this.onEditSearchConditionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped delete request to the channel and returns the full response
        /// message. It can only be called through the PrintServicePortType interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteSearchConditionResponse PrintServicePortType.DeleteSearchCondition(DeleteSearchConditionRequest request) {
            return base.Channel.DeleteSearchCondition(request);
        }
    }
}
