/*
 * Client-side wrappers for the print service's job resource operations: backing up and restoring
 * resource sets, listing job resources, listing JDL resources and JDE names, and reading print
 * mark properties. Most operations come in three forms: a blocking call, a Begin/End pair, and an
 * event-based Async method. The blocking and Begin/End forms pack flat arguments into a request
 * object where the operation uses one, send it through an explicit interface member to
 * base.Channel, and unpack the response into a return value and out parameters. The Async form
 * gives ClientBase.InvokeAsync three delegates. The first unpacks an object[] of arguments and
 * calls Begin, the second calls End and repacks the results into an object[], and the third raises
 * the matching Completed event. Each client instance creates those delegates once and stores them
 * in fields that all later calls reuse.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Begin delegate for the event-based GetSelectJobResourceSet call. InvokeAsync hands it
        /// the object[] built in GetSelectJobResourceSetAsync, so index 0 must hold a boxed int and
        /// index 1 a string. A different order fails with InvalidCastException at the unboxing
        /// cast.
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetSelectJobResourceSet(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It finishes the call tied to the same IAsyncResult and returns {bResult,
        /// retVal}. InvokeAsync forwards that array as Results to the completed event args, so
        /// reordering it changes what sits at each index.
        /// </summary>
        private object[] OnEndGetSelectJobResourceSet(System.IAsyncResult result) {
            // Gives the local a start value, default(bool), which is false. The End call's out
            // parameter overwrites it before it is packed.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            PropDict retVal = this.EndGetSelectJobResourceSet(result, out bResult);
            return new object[] {
                    bResult,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the AsyncOperation it captured when
        /// the Async method was called. When a synchronization context was current at that point (a
        /// UI thread, for instance), the event runs on that context rather than on the I/O thread.
        /// </summary>
        private void OnGetSelectJobResourceSetCompleted(object state) {
            // With no subscriber the outcome, including any error, goes nowhere. Nothing is thrown
            // to the caller.
            if ((this.GetSelectJobResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the raw outcome in the operation-specific args type. When the End step
                // threw, InvokeAsync has put the exception in e.Error and left Results null.
                this.GetSelectJobResourceSetCompleted(this, new GetSelectJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. The Completed handler then has no per-call token
        /// to tell overlapping calls apart.
        /// </summary>
        public void GetSelectJobResourceSetAsync(int type, string select) {
            this.GetSelectJobResourceSetAsync(type, select, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome reaches the caller only through the
        /// GetSelectJobResourceSetCompleted event.
        /// </summary>
        public void GetSelectJobResourceSetAsync(int type, string select, object userState) {
            // Each of the three delegates is created on the first Async call and reused by every
            // later call on this client. This avoids allocating new delegates per call.
            if ((this.onBeginGetSelectJobResourceSetDelegate == null)) {
                this.onBeginGetSelectJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginGetSelectJobResourceSet);
            }
            if ((this.onEndGetSelectJobResourceSetDelegate == null)) {
                this.onEndGetSelectJobResourceSetDelegate = new EndOperationDelegate(this.OnEndGetSelectJobResourceSet);
            }
            if ((this.onGetSelectJobResourceSetCompletedDelegate == null)) {
                this.onGetSelectJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceSetCompleted);
            }
            // Arguments travel boxed in an object[] whose order must match the index reads in
            // OnBeginGetSelectJobResourceSet: type at 0, select at 1.
            this.InvokeAsync(this.onBeginGetSelectJobResourceSetDelegate, new object[] {
                        type,
                        select}, this.onEndGetSelectJobResourceSetDelegate, this.onGetSelectJobResourceSetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the wrapped request to the channel proxy, which
        /// serializes it and blocks for the reply. EditorBrowsable Advanced keeps it out of default
        /// IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse PrintServicePortType.JobResourceSetBackup(JobResourceSetBackupRequest request) {
            return base.Channel.JobResourceSetBackup(request);
        }
        
        /// <summary>
        /// Blocking backup call with flat arguments. It builds one request from recSet, backPath
        /// and nMode, and hands back only the response's props.
        /// </summary>
        public PropDict JobResourceSetBackup(string recSet, string backPath, int nMode) {
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.recSet = recSet;
            inValue.backPath = backPath;
            inValue.nMode = nMode;
            // The cast is required because the request/response overload is an explicit interface
            // member. Explicit members cannot be reached through the class type, so without the
            // cast the call would not compile.
            JobResourceSetBackupResponse retVal = ((PrintServicePortType)(this)).JobResourceSetBackup(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the wrapped backup request on the channel. The returned IAsyncResult must be
        /// passed to the matching End member to collect the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetBackup(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments. It fills the request exactly as the blocking form does,
        /// so both forms send the same message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetBackup(string recSet, string backPath, int nMode, System.AsyncCallback callback, object asyncState) {
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.recSet = recSet;
            inValue.backPath = backPath;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginJobResourceSetBackup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the wrapped response for an IAsyncResult obtained from
        /// BeginJobResourceSetBackup on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse PrintServicePortType.EndJobResourceSetBackup(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetBackup(result);
        }
        
        /// <summary>
        /// Completes the call and unwraps props. A failed service call surfaces as an exception
        /// here, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetBackup(System.IAsyncResult result) {
            JobResourceSetBackupResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetBackup(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads recSet, backPath and nMode from indices 0, 1 and 2, the order
        /// JobResourceSetBackupAsync packs them in. Unboxing a null at index 2 into int would
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recSet = ((string)(inValues[0]));
            string backPath = ((string)(inValues[1]));
            int nMode = ((int)(inValues[2]));
            return this.BeginJobResourceSetBackup(recSet, backPath, nMode, callback, asyncState);
        }
        
        /// <summary>
        /// Only the return value comes back, so Results holds a single element, props, at index 0.
        /// </summary>
        private object[] OnEndJobResourceSetBackup(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceSetBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetBackupCompleted on the captured context, or drops the outcome when
        /// nobody listens.
        /// </summary>
        private void OnJobResourceSetBackupCompleted(object state) {
            if ((this.JobResourceSetBackupCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetBackupCompleted(this, new JobResourceSetBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut overload that supplies a null userState.
        /// </summary>
        public void JobResourceSetBackupAsync(string recSet, string backPath, int nMode) {
            this.JobResourceSetBackupAsync(recSet, backPath, nMode, null);
        }
        
        /// <summary>
        /// Non-blocking backup call. Its outcome arrives only through
        /// JobResourceSetBackupCompleted.
        /// </summary>
        public void JobResourceSetBackupAsync(string recSet, string backPath, int nMode, object userState) {
            // Delegates are built once per client instance, then shared by all later
            // JobResourceSetBackupAsync calls.
            if ((this.onBeginJobResourceSetBackupDelegate == null)) {
                this.onBeginJobResourceSetBackupDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetBackup);
            }
            if ((this.onEndJobResourceSetBackupDelegate == null)) {
                this.onEndJobResourceSetBackupDelegate = new EndOperationDelegate(this.OnEndJobResourceSetBackup);
            }
            if ((this.onJobResourceSetBackupCompletedDelegate == null)) {
                this.onJobResourceSetBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetBackupCompleted);
            }
            // Array order recSet, backPath, nMode must match the index reads in
            // OnBeginJobResourceSetBackup.
            this.InvokeAsync(this.onBeginJobResourceSetBackupDelegate, new object[] {
                        recSet,
                        backPath,
                        nMode}, this.onEndJobResourceSetBackupDelegate, this.onJobResourceSetBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the restore request to the channel and blocks for
        /// the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse PrintServicePortType.JobResourceSetRestore(JobResourceSetRestoreRequest request) {
            return base.Channel.JobResourceSetRestore(request);
        }
        
        /// <summary>
        /// Blocking restore call. recSet, recSetPath, the target dictionary and bForce go into one
        /// request unchanged, and only the response's props is returned.
        /// </summary>
        public PropDict JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce) {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.recSet = recSet;
            inValue.recSetPath = recSetPath;
            inValue.target = target;
            inValue.bForce = bForce;
            // The cast reaches the explicit request/response member, which the class type cannot
            // call directly.
            JobResourceSetRestoreResponse retVal = ((PrintServicePortType)(this)).JobResourceSetRestore(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the wrapped restore request. The IAsyncResult must be passed to
        /// EndJobResourceSetRestore to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetRestore(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments. It builds the request just as the blocking restore does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, System.AsyncCallback callback, object asyncState) {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.recSet = recSet;
            inValue.recSetPath = recSetPath;
            inValue.target = target;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceSetRestore(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the wrapped restore response for an IAsyncResult produced by the matching Begin
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse PrintServicePortType.EndJobResourceSetRestore(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetRestore(result);
        }
        
        /// <summary>
        /// Finishes the restore and unwraps props. A service failure is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetRestore(System.IAsyncResult result) {
            JobResourceSetRestoreResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetRestore(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Index layout 0 recSet, 1 recSetPath, 2 target, 3 bForce. A null at index 3 would fail
        /// the unboxing cast to bool with NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recSet = ((string)(inValues[0]));
            string recSetPath = ((string)(inValues[1]));
            PropDict target = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceSetRestore(recSet, recSetPath, target, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Results carries just props at index 0.
        /// </summary>
        private object[] OnEndJobResourceSetRestore(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceSetRestore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the restore outcome to JobResourceSetRestoreCompleted subscribers. With none,
        /// the outcome is discarded.
        /// </summary>
        private void OnJobResourceSetRestoreCompleted(object state) {
            if ((this.JobResourceSetRestoreCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetRestoreCompleted(this, new JobResourceSetRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void JobResourceSetRestoreAsync(string recSet, string recSetPath, PropDict target, bool bForce) {
            this.JobResourceSetRestoreAsync(recSet, recSetPath, target, bForce, null);
        }
        
        /// <summary>
        /// Event-based restore. It never blocks, and the outcome reaches the caller only through
        /// the Completed event.
        /// </summary>
        public void JobResourceSetRestoreAsync(string recSet, string recSetPath, PropDict target, bool bForce, object userState) {
            // Lazily created delegates, reused for the lifetime of this client instance.
            if ((this.onBeginJobResourceSetRestoreDelegate == null)) {
                this.onBeginJobResourceSetRestoreDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetRestore);
            }
            if ((this.onEndJobResourceSetRestoreDelegate == null)) {
                this.onEndJobResourceSetRestoreDelegate = new EndOperationDelegate(this.OnEndJobResourceSetRestore);
            }
            if ((this.onJobResourceSetRestoreCompletedDelegate == null)) {
                this.onJobResourceSetRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetRestoreCompleted);
            }
            // Four boxed arguments whose order must match OnBeginJobResourceSetRestore's index
            // reads.
            this.InvokeAsync(this.onBeginJobResourceSetRestoreDelegate, new object[] {
                        recSet,
                        recSetPath,
                        target,
                        bForce}, this.onEndJobResourceSetRestoreDelegate, this.onJobResourceSetRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the list request to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceListResponse PrintServicePortType.GetJobResourceList(GetJobResourceListRequest request) {
            return base.Channel.GetJobResourceList(request);
        }
        
        /// <summary>
        /// Blocking list query. A single response supplies all three outputs: resInfo as the
        /// PropArray result, and bResult and nDetail copied out from their response fields.
        /// </summary>
        public PropArray GetJobResourceList(int type, string select, out bool bResult, out int nDetail) {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            // The cast is needed to call the explicit request/response member from inside the
            // class.
            GetJobResourceListResponse retVal = ((PrintServicePortType)(this)).GetJobResourceList(inValue);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the wrapped list request. The response is collected through EndGetJobResourceList
        /// with the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments that builds the same request as the blocking query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceList(int type, string select, System.AsyncCallback callback, object asyncState) {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetJobResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response object for a list call started on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceListResponse PrintServicePortType.EndGetJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceList(result);
        }
        
        /// <summary>
        /// Unwraps the response exactly like the blocking form. Any service failure is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceList(System.IAsyncResult result, out bool bResult, out int nDetail) {
            GetJobResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetJobResourceList(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Expects type at index 0 and select at index 1, the order GetJobResourceListAsync packs
        /// them in.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetJobResourceList(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs as {bResult, nDetail, retVal}. The Completed args see them in that
        /// order through Results.
        /// </summary>
        private object[] OnEndGetJobResourceList(System.IAsyncResult result) {
            // Starting values false and 0 satisfy the locals' declaration. The End call's out
            // arguments replace them.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropArray retVal = this.EndGetJobResourceList(result, out bResult, out nDetail);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetJobResourceListCompleted with the packed results, or drops them when there is
        /// no subscriber.
        /// </summary>
        private void OnGetJobResourceListCompleted(object state) {
            if ((this.GetJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceListCompleted(this, new GetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void GetJobResourceListAsync(int type, string select) {
            this.GetJobResourceListAsync(type, select, null);
        }
        
        /// <summary>
        /// Non-blocking list query whose outcome comes only through GetJobResourceListCompleted.
        /// </summary>
        public void GetJobResourceListAsync(int type, string select, object userState) {
            // Each delegate is created on first use and reused by later calls on the same client.
            if ((this.onBeginGetJobResourceListDelegate == null)) {
                this.onBeginGetJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceList);
            }
            if ((this.onEndGetJobResourceListDelegate == null)) {
                this.onEndGetJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceList);
            }
            if ((this.onGetJobResourceListCompletedDelegate == null)) {
                this.onGetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceListCompleted);
            }
            // Order type, select matches OnBeginGetJobResourceList.
            this.InvokeAsync(this.onBeginGetJobResourceListDelegate, new object[] {
                        type,
                        select}, this.onEndGetJobResourceListDelegate, this.onGetJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation uses no request wrapper. The channel method itself takes prop, fills
        /// resInfo through an out parameter and returns a ResourceResult, so the wrapper just
        /// passes everything through.
        /// </summary>
        public ResourceResult GetJDLResourceList(out PropArray resInfo, PropDict prop) {
            return base.Channel.GetJDLResourceList(out resInfo, prop);
        }
        
        /// <summary>
        /// Starts the unwrapped call. Only prop is sent, and both outputs come back at End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJDLResourceList(PropDict prop, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJDLResourceList(prop, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter comes before the IAsyncResult here, the reverse of the wrapped End
        /// methods above. Callers must pass the IAsyncResult from BeginGetJDLResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndGetJDLResourceList(out PropArray resInfo, System.IAsyncResult result) {
            return base.Channel.EndGetJDLResourceList(out resInfo, result);
        }
        
        /// <summary>
        /// A single argument, the prop dictionary, sits at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetJDLResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict prop = ((PropDict)(inValues[0]));
            return this.BeginGetJDLResourceList(prop, callback, asyncState);
        }
        
        /// <summary>
        /// Packs {resInfo, retVal}: the out value first and the return value last.
        /// </summary>
        private object[] OnEndGetJDLResourceList(System.IAsyncResult result) {
            // Start value default(PropArray), which is null for a reference type. The out argument
            // replaces it.
            PropArray resInfo = this.GetDefaultValueForInitialization<PropArray>();
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndGetJDLResourceList(out resInfo, result);
            return new object[] {
                    resInfo,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetJDLResourceListCompleted on the captured context when there is a subscriber.
        /// </summary>
        private void OnGetJDLResourceListCompleted(object state) {
            if ((this.GetJDLResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJDLResourceListCompleted(this, new GetJDLResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void GetJDLResourceListAsync(PropDict prop) {
            this.GetJDLResourceListAsync(prop, null);
        }
        
        /// <summary>
        /// Event-based JDL list call. It returns immediately, and the results are delivered by
        /// GetJDLResourceListCompleted.
        /// </summary>
        public void GetJDLResourceListAsync(PropDict prop, object userState) {
            // Delegates are created once and shared by every later GetJDLResourceListAsync call on
            // this client.
            if ((this.onBeginGetJDLResourceListDelegate == null)) {
                this.onBeginGetJDLResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetJDLResourceList);
            }
            if ((this.onEndGetJDLResourceListDelegate == null)) {
                this.onEndGetJDLResourceListDelegate = new EndOperationDelegate(this.OnEndGetJDLResourceList);
            }
            if ((this.onGetJDLResourceListCompletedDelegate == null)) {
                this.onGetJDLResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJDLResourceListCompleted);
            }
            // One-element argument array holding prop, as OnBeginGetJDLResourceList expects.
            this.InvokeAsync(this.onBeginGetJDLResourceListDelegate, new object[] {
                        prop}, this.onEndGetJDLResourceListDelegate, this.onGetJDLResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same unwrapped shape as GetJDLResourceList: prop in, resInfo out, ResourceResult
        /// returned, all passed straight to the channel.
        /// </summary>
        public ResourceResult GetJDENameList(out PropArray resInfo, PropDict prop) {
            return base.Channel.GetJDENameList(out resInfo, prop);
        }
        
        /// <summary>
        /// Starts the JDE name list call on the channel with only prop.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJDENameList(PropDict prop, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJDENameList(prop, callback, asyncState);
        }
        
        /// <summary>
        /// The out resInfo precedes the IAsyncResult, mirroring the channel method's parameter
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndGetJDENameList(out PropArray resInfo, System.IAsyncResult result) {
            return base.Channel.EndGetJDENameList(out resInfo, result);
        }
        
        /// <summary>
        /// Reads prop from index 0 of the array built in GetJDENameListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetJDENameList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict prop = ((PropDict)(inValues[0]));
            return this.BeginGetJDENameList(prop, callback, asyncState);
        }
        
        /// <summary>
        /// Result order is {resInfo, retVal}, the same layout as the JDL list.
        /// </summary>
        private object[] OnEndGetJDENameList(System.IAsyncResult result) {
            // Start value null, overwritten by the End call's out argument.
            PropArray resInfo = this.GetDefaultValueForInitialization<PropArray>();
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndGetJDENameList(out resInfo, result);
            return new object[] {
                    resInfo,
                    retVal};
        }
        
        /// <summary>
        /// Publishes the JDE name list outcome to GetJDENameListCompleted subscribers, if any.
        /// </summary>
        private void OnGetJDENameListCompleted(object state) {
            if ((this.GetJDENameListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJDENameListCompleted(this, new GetJDENameListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut that supplies a null userState.
        /// </summary>
        public void GetJDENameListAsync(PropDict prop) {
            this.GetJDENameListAsync(prop, null);
        }
        
        /// <summary>
        /// Non-blocking JDE name list request.
        /// </summary>
        public void GetJDENameListAsync(PropDict prop, object userState) {
            // Delegates are created once per client instance.
            if ((this.onBeginGetJDENameListDelegate == null)) {
                this.onBeginGetJDENameListDelegate = new BeginOperationDelegate(this.OnBeginGetJDENameList);
            }
            if ((this.onEndGetJDENameListDelegate == null)) {
                this.onEndGetJDENameListDelegate = new EndOperationDelegate(this.OnEndGetJDENameList);
            }
            if ((this.onGetJDENameListCompletedDelegate == null)) {
                this.onGetJDENameListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJDENameListCompleted);
            }
            // Argument array holds prop alone at index 0.
            this.InvokeAsync(this.onBeginGetJDENameListDelegate, new object[] {
                        prop}, this.onEndGetJDENameListDelegate, this.onGetJDENameListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the print mark request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse PrintServicePortType.GetPrintMarkProperty(GetPrintMarkPropertyRequest request) {
            return base.Channel.GetPrintMarkProperty(request);
        }
        
        /// <summary>
        /// Blocking query built from recSet and select. Both outputs come from one response: props
        /// as the return value and status as the out parameter.
        /// </summary>
        public PropDict GetPrintMarkProperty(string recSet, string select, out ServiceResult status) {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.recSet = recSet;
            inValue.select = select;
            // The cast reaches the explicit request/response member.
            GetPrintMarkPropertyResponse retVal = ((PrintServicePortType)(this)).GetPrintMarkProperty(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the wrapped print mark request. It is completed through EndGetPrintMarkProperty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintMarkProperty(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments that fills the same request as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrintMarkProperty(string recSet, string select, System.AsyncCallback callback, object asyncState) {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.recSet = recSet;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetPrintMarkProperty(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the wrapped print mark response for an IAsyncResult obtained from the matching
        /// Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse PrintServicePortType.EndGetPrintMarkProperty(System.IAsyncResult result) {
            return base.Channel.EndGetPrintMarkProperty(result);
        }
        
        /// <summary>
        /// Unwraps status and props from one response. A service failure is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetPrintMarkProperty(System.IAsyncResult result, out ServiceResult status) {
            GetPrintMarkPropertyResponse retVal = ((PrintServicePortType)(this)).EndGetPrintMarkProperty(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Expects recSet at index 0 and select at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrintMarkProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recSet = ((string)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetPrintMarkProperty(recSet, select, callback, asyncState);
        }
        
        /// <summary>
        /// Packs {status, retVal}, so status is Results[0] and props is Results[1].
        /// </summary>
        private object[] OnEndGetPrintMarkProperty(System.IAsyncResult result) {
            // Start value default(ServiceResult). The out argument from EndGetPrintMarkProperty
            // replaces it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndGetPrintMarkProperty(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrintMarkPropertyCompleted when a handler is attached.
        /// </summary>
        private void OnGetPrintMarkPropertyCompleted(object state) {
            if ((this.GetPrintMarkPropertyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintMarkPropertyCompleted(this, new GetPrintMarkPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void GetPrintMarkPropertyAsync(string recSet, string select) {
            this.GetPrintMarkPropertyAsync(recSet, select, null);
        }
        
        /// <summary>
        /// Event-based print mark query whose outcome reaches callers only through the Completed
        /// event.
        /// </summary>
        public void GetPrintMarkPropertyAsync(string recSet, string select, object userState) {
            // Each delegate is built on the first call and reused afterwards.
            if ((this.onBeginGetPrintMarkPropertyDelegate == null)) {
                this.onBeginGetPrintMarkPropertyDelegate = new BeginOperationDelegate(this.OnBeginGetPrintMarkProperty);
            }
            if ((this.onEndGetPrintMarkPropertyDelegate == null)) {
                this.onEndGetPrintMarkPropertyDelegate = new EndOperationDelegate(this.OnEndGetPrintMarkProperty);
            }
            if ((this.onGetPrintMarkPropertyCompletedDelegate == null)) {
                this.onGetPrintMarkPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintMarkPropertyCompleted);
            }
            // Order recSet, select must match OnBeginGetPrintMarkProperty.
            this.InvokeAsync(this.onBeginGetPrintMarkPropertyDelegate, new object[] {
                        recSet,
                        select}, this.onEndGetPrintMarkPropertyDelegate, this.onGetPrintMarkPropertyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped operation. The out parameters come before type, matching the channel method,
        /// so the call passes straight through.
        /// </summary>
        public PropDict GetDefaultJobResourceList(out bool bResult, out int nDetail, int type) {
            return base.Channel.GetDefaultJobResourceList(out bResult, out nDetail, type);
        }
        
        /// <summary>
        /// Starts the default-list call with type alone. Both out values come back at End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultJobResourceList(int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultJobResourceList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Out parameters bResult and nDetail precede the IAsyncResult in this End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetDefaultJobResourceList(out bool bResult, out int nDetail, System.IAsyncResult result) {
            return base.Channel.EndGetDefaultJobResourceList(out bResult, out nDetail, result);
        }
        
        /// <summary>
        /// Reads the boxed int type from index 0. A null or non-int there would fail the unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            return this.BeginGetDefaultJobResourceList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Results layout {bResult, nDetail, retVal}, the same as the other list calls that return
        /// a flag and a detail code.
        /// </summary>
        private object[] OnEndGetDefaultJobResourceList(System.IAsyncResult result) {
            // Locals start at false and 0, then the End call fills both.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndGetDefaultJobResourceList(out bResult, out nDetail, result);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the default-list outcome to GetDefaultJobResourceListCompleted subscribers, or
        /// drops it if none.
        /// </summary>
        private void OnGetDefaultJobResourceListCompleted(object state) {
            if ((this.GetDefaultJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDefaultJobResourceListCompleted(this, new GetDefaultJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void GetDefaultJobResourceListAsync(int type) {
            this.GetDefaultJobResourceListAsync(type, null);
        }
        
        /// <summary>
        /// Non-blocking default-list request.
        /// </summary>
        public void GetDefaultJobResourceListAsync(int type, object userState) {
            // Each delegate is created on the first call and reused by later calls on this client.
            if ((this.onBeginGetDefaultJobResourceListDelegate == null)) {
                this.onBeginGetDefaultJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetDefaultJobResourceList);
            }
            if ((this.onEndGetDefaultJobResourceListDelegate == null)) {
                this.onEndGetDefaultJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetDefaultJobResourceList);
            }
            if ((this.onGetDefaultJobResourceListCompletedDelegate == null)) {
                this.onGetDefaultJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultJobResourceListCompleted);
            }
            // Argument array holds the type value alone.
            this.InvokeAsync(this.onBeginGetDefaultJobResourceListDelegate, new object[] {
                        type}, this.onEndGetDefaultJobResourceListDelegate, this.onGetDefaultJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the selected-list request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceListResponse PrintServicePortType.GetSelectJobResourceList(GetSelectJobResourceListRequest request) {
            return base.Channel.GetSelectJobResourceList(request);
        }
        
        /// <summary>
        /// Like GetJobResourceList, but it also sends recSet and returns a PropDict rather than a
        /// PropArray. bResult and nDetail come back through out parameters.
        /// </summary>
        public PropDict GetSelectJobResourceList(int type, string recSet, string select, out bool bResult, out int nDetail) {
            GetSelectJobResourceListRequest inValue = new GetSelectJobResourceListRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            // The cast is needed to call the explicit request/response member.
            GetSelectJobResourceListResponse retVal = ((PrintServicePortType)(this)).GetSelectJobResourceList(inValue);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the wrapped selected-list request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetSelectJobResourceList(GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments. It builds the same request as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceList(int type, string recSet, string select, System.AsyncCallback callback, object asyncState) {
            GetSelectJobResourceListRequest inValue = new GetSelectJobResourceListRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetSelectJobResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response object for a selected-list call started on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceListResponse PrintServicePortType.EndGetSelectJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetSelectJobResourceList(result);
        }
        
        /// <summary>
        /// Unwraps bResult, nDetail and props from the response. A service failure is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetSelectJobResourceList(System.IAsyncResult result, out bool bResult, out int nDetail) {
            GetSelectJobResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetSelectJobResourceList(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        /// <summary>
        /// Index layout 0 type, 1 recSet, 2 select.
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            return this.BeginGetSelectJobResourceList(type, recSet, select, callback, asyncState);
        }
        
        /// <summary>
        /// Packs {bResult, nDetail, retVal} so the outputs keep the same positions as in the other
        /// flag-and-detail list calls.
        /// </summary>
        private object[] OnEndGetSelectJobResourceList(System.IAsyncResult result) {
            // Start values false and 0, both replaced by the End call's out arguments.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndGetSelectJobResourceList(result, out bResult, out nDetail);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
    }
}
