namespace VELDEVAN.PrintService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;

        public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType {

        public JobResourceSetBackupResponse JobResourceSetBackup(JobResourceSetBackup JobResourceSetBackup1) {
            // A null argument is not rejected here; it is wrapped as is and sent.
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.JobResourceSetBackup = JobResourceSetBackup1;
            // The cast is required because the message-contract overload is implemented explicitly
            // and cannot be reached through the class type. The channel returns the wrapper
            // JobResourceSetBackupResponse1, and only its body member is handed back.
            return ((PrintServicePortType)(this)).JobResourceSetBackup(inValue).JobResourceSetBackupResponse;
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps these begin/end members out of IntelliSense under default
        /// editor settings; they remain callable.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState) {
            // This explicit member is where the asynchronous backup call reaches the WCF channel.
            // The IAsyncResult returned here is the one EndJobResourceSetBackup must later receive
            // on this same client.
            return base.Channel.BeginJobResourceSetBackup(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetBackup(JobResourceSetBackup JobResourceSetBackup, System.AsyncCallback callback, object asyncState) {
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.JobResourceSetBackup = JobResourceSetBackup;
            // The cast reaches the explicit Begin member, which takes the wrapped request rather
            // than the body type.
            return ((PrintServicePortType)(this)).BeginJobResourceSetBackup(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse1 PrintServicePortType.EndJobResourceSetBackup(System.IAsyncResult result) {
            // A fault returned by the service surfaces here as an exception, at End rather than at
            // Begin.
            return base.Channel.EndJobResourceSetBackup(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public JobResourceSetBackupResponse EndJobResourceSetBackup(System.IAsyncResult result) {
            // The result passed in must come from BeginJobResourceSetBackup on this client; only
            // the body of the wrapper is returned.
            return ((PrintServicePortType)(this)).EndJobResourceSetBackup(result).JobResourceSetBackupResponse;
        }
        
        private System.IAsyncResult OnBeginJobResourceSetBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast throws InvalidCastException if the first element is not a
            // JobResourceSetBackup. A null element passes the cast and is sent as a null body.
            JobResourceSetBackup JobResourceSetBackup1 = ((JobResourceSetBackup)(inValues[0]));
            return this.BeginJobResourceSetBackup(JobResourceSetBackup1, callback, asyncState);
        }
        
        private object[] OnEndJobResourceSetBackup(System.IAsyncResult result) {
            JobResourceSetBackupResponse retVal = this.EndJobResourceSetBackup(result);
            // InvokeAsync passes this array to the completed callback as Results, so the response
            // must stay at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnJobResourceSetBackupCompleted(object state) {
            // With no subscriber the completion is dropped, including any error, so a
            // fire-and-forget call to JobResourceSetBackupAsync never reports a failure.
            if ((this.JobResourceSetBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the single-element array returned by OnEndJobResourceSetBackup, and
                // the response is its only item. An exception thrown by the end call arrives in
                // e.Error rather than being rethrown, so subscribers have to check Error before
                // reading the result.
                this.JobResourceSetBackupCompleted(this, new JobResourceSetBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobResourceSetBackupAsync(JobResourceSetBackup JobResourceSetBackup) {
            // Passes a null userState, so handlers see UserState as null and cannot tell
            // overlapping calls apart by it.
            this.JobResourceSetBackupAsync(JobResourceSetBackup, null);
        }
        
        public void JobResourceSetBackupAsync(JobResourceSetBackup JobResourceSetBackup, object userState) {
            // The three delegates are built on first use and then reused by every later async call
            // on this client, so repeated calls allocate no new delegates.
            if ((this.onBeginJobResourceSetBackupDelegate == null)) {
                this.onBeginJobResourceSetBackupDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetBackup);
            }
            if ((this.onEndJobResourceSetBackupDelegate == null)) {
                this.onEndJobResourceSetBackupDelegate = new EndOperationDelegate(this.OnEndJobResourceSetBackup);
            }
            if ((this.onJobResourceSetBackupCompletedDelegate == null)) {
                this.onJobResourceSetBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetBackupCompleted);
            }
            // InvokeAsync starts the call through the begin delegate and, once the end delegate
            // has run, posts the completed delegate through the synchronization context captured
            // at this call. Handlers of JobResourceSetBackupCompleted therefore run on the calling
            // UI thread when there is one. The object array built here becomes the inValues that
            // OnBeginJobResourceSetBackup reads, so its element order must match that method's
            // indexing.
            base.InvokeAsync(this.onBeginJobResourceSetBackupDelegate, new object[] {
                        JobResourceSetBackup}, this.onEndJobResourceSetBackupDelegate, this.onJobResourceSetBackupCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse1 PrintServicePortType.JobResourceSetRestore(JobResourceSetRestoreRequest request) {
            // This explicit member is where the synchronous restore call reaches the channel; the
            // public overload below wraps and unwraps around it.
            return base.Channel.JobResourceSetRestore(request);
        }

        public JobResourceSetRestoreResponse JobResourceSetRestore(JobResourceSetRestore JobResourceSetRestore1) {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.JobResourceSetRestore = JobResourceSetRestore1;
            // Uses the same wrapping as JobResourceSetBackup: the cast reaches the explicit
            // member, and only the body of JobResourceSetRestoreResponse1 is returned.
            return ((PrintServicePortType)(this)).JobResourceSetRestore(inValue).JobResourceSetRestoreResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetRestore(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetRestore(JobResourceSetRestore JobResourceSetRestore, System.AsyncCallback callback, object asyncState) {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.JobResourceSetRestore = JobResourceSetRestore;
            return ((PrintServicePortType)(this)).BeginJobResourceSetRestore(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse1 PrintServicePortType.EndJobResourceSetRestore(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetRestore(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public JobResourceSetRestoreResponse EndJobResourceSetRestore(System.IAsyncResult result) {
            // The result must come from BeginJobResourceSetRestore on this client.
            return ((PrintServicePortType)(this)).EndJobResourceSetRestore(result).JobResourceSetRestoreResponse;
        }
        
        private System.IAsyncResult OnBeginJobResourceSetRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in JobResourceSetRestoreAsync.
            JobResourceSetRestore JobResourceSetRestore1 = ((JobResourceSetRestore)(inValues[0]));
            return this.BeginJobResourceSetRestore(JobResourceSetRestore1, callback, asyncState);
        }
        
        private object[] OnEndJobResourceSetRestore(System.IAsyncResult result) {
            JobResourceSetRestoreResponse retVal = this.EndJobResourceSetRestore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnJobResourceSetRestoreCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.JobResourceSetRestoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetRestoreCompleted(this, new JobResourceSetRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobResourceSetRestoreAsync(JobResourceSetRestore JobResourceSetRestore) {
            this.JobResourceSetRestoreAsync(JobResourceSetRestore, null);
        }
        
        public void JobResourceSetRestoreAsync(JobResourceSetRestore JobResourceSetRestore, object userState) {
            // The delegates are created once and cached in fields for later restore calls.
            if ((this.onBeginJobResourceSetRestoreDelegate == null)) {
                this.onBeginJobResourceSetRestoreDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetRestore);
            }
            if ((this.onEndJobResourceSetRestoreDelegate == null)) {
                this.onEndJobResourceSetRestoreDelegate = new EndOperationDelegate(this.OnEndJobResourceSetRestore);
            }
            if ((this.onJobResourceSetRestoreCompletedDelegate == null)) {
                this.onJobResourceSetRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetRestoreCompleted);
            }
            // The completion is posted through the synchronization context captured at this call.
            base.InvokeAsync(this.onBeginJobResourceSetRestoreDelegate, new object[] {
                        JobResourceSetRestore}, this.onEndJobResourceSetRestoreDelegate, this.onJobResourceSetRestoreCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJobResourceListResponse1 PrintServicePortType.GetJobResourceList(GetJobResourceListRequest request) {
            // This explicit member is where GetJobResourceList reaches the channel.
            return base.Channel.GetJobResourceList(request);
        }

        public GetJobResourceListResponse GetJobResourceList(GetJobResourceList GetJobResourceList1) {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.GetJobResourceList = GetJobResourceList1;
            // The cast reaches the explicit member; only the body of GetJobResourceListResponse1
            // is returned.
            return ((PrintServicePortType)(this)).GetJobResourceList(inValue).GetJobResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceList(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceList(GetJobResourceList GetJobResourceList, System.AsyncCallback callback, object asyncState) {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.GetJobResourceList = GetJobResourceList;
            return ((PrintServicePortType)(this)).BeginGetJobResourceList(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJobResourceListResponse1 PrintServicePortType.EndGetJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceList(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetJobResourceListResponse EndGetJobResourceList(System.IAsyncResult result) {
            // The result must come from BeginGetJobResourceList on this client.
            return ((PrintServicePortType)(this)).EndGetJobResourceList(result).GetJobResourceListResponse;
        }
        
        private System.IAsyncResult OnBeginGetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in GetJobResourceListAsync.
            GetJobResourceList GetJobResourceList1 = ((GetJobResourceList)(inValues[0]));
            return this.BeginGetJobResourceList(GetJobResourceList1, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceList(System.IAsyncResult result) {
            GetJobResourceListResponse retVal = this.EndGetJobResourceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJobResourceListCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.GetJobResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceListCompleted(this, new GetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceListAsync(GetJobResourceList GetJobResourceList) {
            this.GetJobResourceListAsync(GetJobResourceList, null);
        }
        
        public void GetJobResourceListAsync(GetJobResourceList GetJobResourceList, object userState) {
            if ((this.onBeginGetJobResourceListDelegate == null)) {
                this.onBeginGetJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceList);
            }
            if ((this.onEndGetJobResourceListDelegate == null)) {
                this.onEndGetJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceList);
            }
            if ((this.onGetJobResourceListCompletedDelegate == null)) {
                this.onGetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceListCompleted);
            }
            // This uses the same cached delegates and context posting as
            // JobResourceSetBackupAsync.
            base.InvokeAsync(this.onBeginGetJobResourceListDelegate, new object[] {
                        GetJobResourceList}, this.onEndGetJobResourceListDelegate, this.onGetJobResourceListCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJDLResourceListResponse1 PrintServicePortType.GetJDLResourceList(GetJDLResourceListRequest request) {
            // This explicit member is where GetJDLResourceList reaches the channel.
            return base.Channel.GetJDLResourceList(request);
        }

        public GetJDLResourceListResponse GetJDLResourceList(GetJDLResourceList GetJDLResourceList1) {
            GetJDLResourceListRequest inValue = new GetJDLResourceListRequest();
            inValue.GetJDLResourceList = GetJDLResourceList1;
            // The cast reaches the explicit member; only the body of GetJDLResourceListResponse1
            // is returned.
            return ((PrintServicePortType)(this)).GetJDLResourceList(inValue).GetJDLResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJDLResourceList(GetJDLResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJDLResourceList(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJDLResourceList(GetJDLResourceList GetJDLResourceList, System.AsyncCallback callback, object asyncState) {
            GetJDLResourceListRequest inValue = new GetJDLResourceListRequest();
            inValue.GetJDLResourceList = GetJDLResourceList;
            return ((PrintServicePortType)(this)).BeginGetJDLResourceList(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJDLResourceListResponse1 PrintServicePortType.EndGetJDLResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetJDLResourceList(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetJDLResourceListResponse EndGetJDLResourceList(System.IAsyncResult result) {
            // The result must come from BeginGetJDLResourceList on this client.
            return ((PrintServicePortType)(this)).EndGetJDLResourceList(result).GetJDLResourceListResponse;
        }
        
        private System.IAsyncResult OnBeginGetJDLResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in GetJDLResourceListAsync.
            GetJDLResourceList GetJDLResourceList1 = ((GetJDLResourceList)(inValues[0]));
            return this.BeginGetJDLResourceList(GetJDLResourceList1, callback, asyncState);
        }
        
        private object[] OnEndGetJDLResourceList(System.IAsyncResult result) {
            GetJDLResourceListResponse retVal = this.EndGetJDLResourceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJDLResourceListCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.GetJDLResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJDLResourceListCompleted(this, new GetJDLResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJDLResourceListAsync(GetJDLResourceList GetJDLResourceList) {
            this.GetJDLResourceListAsync(GetJDLResourceList, null);
        }
        
        public void GetJDLResourceListAsync(GetJDLResourceList GetJDLResourceList, object userState) {
            if ((this.onBeginGetJDLResourceListDelegate == null)) {
                this.onBeginGetJDLResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetJDLResourceList);
            }
            if ((this.onEndGetJDLResourceListDelegate == null)) {
                this.onEndGetJDLResourceListDelegate = new EndOperationDelegate(this.OnEndGetJDLResourceList);
            }
            if ((this.onGetJDLResourceListCompletedDelegate == null)) {
                this.onGetJDLResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJDLResourceListCompleted);
            }
            // This uses the same cached delegates and context posting as
            // JobResourceSetBackupAsync.
            base.InvokeAsync(this.onBeginGetJDLResourceListDelegate, new object[] {
                        GetJDLResourceList}, this.onEndGetJDLResourceListDelegate, this.onGetJDLResourceListCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJDENameListResponse1 PrintServicePortType.GetJDENameList(GetJDENameListRequest request) {
            // This explicit member is where GetJDENameList reaches the channel.
            return base.Channel.GetJDENameList(request);
        }

        public GetJDENameListResponse GetJDENameList(GetJDENameList GetJDENameList1) {
            GetJDENameListRequest inValue = new GetJDENameListRequest();
            inValue.GetJDENameList = GetJDENameList1;
            // The cast reaches the explicit member; only the body of GetJDENameListResponse1 is
            // returned.
            return ((PrintServicePortType)(this)).GetJDENameList(inValue).GetJDENameListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJDENameList(GetJDENameListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJDENameList(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJDENameList(GetJDENameList GetJDENameList, System.AsyncCallback callback, object asyncState) {
            GetJDENameListRequest inValue = new GetJDENameListRequest();
            inValue.GetJDENameList = GetJDENameList;
            return ((PrintServicePortType)(this)).BeginGetJDENameList(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetJDENameListResponse1 PrintServicePortType.EndGetJDENameList(System.IAsyncResult result) {
            return base.Channel.EndGetJDENameList(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetJDENameListResponse EndGetJDENameList(System.IAsyncResult result) {
            // The result must come from BeginGetJDENameList on this client.
            return ((PrintServicePortType)(this)).EndGetJDENameList(result).GetJDENameListResponse;
        }
        
        private System.IAsyncResult OnBeginGetJDENameList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in GetJDENameListAsync.
            GetJDENameList GetJDENameList1 = ((GetJDENameList)(inValues[0]));
            return this.BeginGetJDENameList(GetJDENameList1, callback, asyncState);
        }
        
        private object[] OnEndGetJDENameList(System.IAsyncResult result) {
            GetJDENameListResponse retVal = this.EndGetJDENameList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJDENameListCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.GetJDENameListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJDENameListCompleted(this, new GetJDENameListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJDENameListAsync(GetJDENameList GetJDENameList) {
            this.GetJDENameListAsync(GetJDENameList, null);
        }
        
        public void GetJDENameListAsync(GetJDENameList GetJDENameList, object userState) {
            if ((this.onBeginGetJDENameListDelegate == null)) {
                this.onBeginGetJDENameListDelegate = new BeginOperationDelegate(this.OnBeginGetJDENameList);
            }
            if ((this.onEndGetJDENameListDelegate == null)) {
                this.onEndGetJDENameListDelegate = new EndOperationDelegate(this.OnEndGetJDENameList);
            }
            if ((this.onGetJDENameListCompletedDelegate == null)) {
                this.onGetJDENameListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJDENameListCompleted);
            }
            // This uses the same cached delegates and context posting as
            // JobResourceSetBackupAsync.
            base.InvokeAsync(this.onBeginGetJDENameListDelegate, new object[] {
                        GetJDENameList}, this.onEndGetJDENameListDelegate, this.onGetJDENameListCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse1 PrintServicePortType.GetPrintMarkProperty(GetPrintMarkPropertyRequest request) {
            // This explicit member is where GetPrintMarkProperty reaches the channel.
            return base.Channel.GetPrintMarkProperty(request);
        }

        public GetPrintMarkPropertyResponse GetPrintMarkProperty(GetPrintMarkProperty GetPrintMarkProperty1) {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.GetPrintMarkProperty = GetPrintMarkProperty1;
            // The cast reaches the explicit member; only the body of GetPrintMarkPropertyResponse1
            // is returned.
            return ((PrintServicePortType)(this)).GetPrintMarkProperty(inValue).GetPrintMarkPropertyResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrintMarkProperty(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrintMarkProperty(GetPrintMarkProperty GetPrintMarkProperty, System.AsyncCallback callback, object asyncState) {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.GetPrintMarkProperty = GetPrintMarkProperty;
            return ((PrintServicePortType)(this)).BeginGetPrintMarkProperty(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse1 PrintServicePortType.EndGetPrintMarkProperty(System.IAsyncResult result) {
            return base.Channel.EndGetPrintMarkProperty(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetPrintMarkPropertyResponse EndGetPrintMarkProperty(System.IAsyncResult result) {
            // The result must come from BeginGetPrintMarkProperty on this client.
            return ((PrintServicePortType)(this)).EndGetPrintMarkProperty(result).GetPrintMarkPropertyResponse;
        }
        
        private System.IAsyncResult OnBeginGetPrintMarkProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in GetPrintMarkPropertyAsync.
            GetPrintMarkProperty GetPrintMarkProperty1 = ((GetPrintMarkProperty)(inValues[0]));
            return this.BeginGetPrintMarkProperty(GetPrintMarkProperty1, callback, asyncState);
        }
        
        private object[] OnEndGetPrintMarkProperty(System.IAsyncResult result) {
            GetPrintMarkPropertyResponse retVal = this.EndGetPrintMarkProperty(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPrintMarkPropertyCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.GetPrintMarkPropertyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPrintMarkPropertyCompleted(this, new GetPrintMarkPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrintMarkPropertyAsync(GetPrintMarkProperty GetPrintMarkProperty) {
            this.GetPrintMarkPropertyAsync(GetPrintMarkProperty, null);
        }
        
        public void GetPrintMarkPropertyAsync(GetPrintMarkProperty GetPrintMarkProperty, object userState) {
            if ((this.onBeginGetPrintMarkPropertyDelegate == null)) {
                this.onBeginGetPrintMarkPropertyDelegate = new BeginOperationDelegate(this.OnBeginGetPrintMarkProperty);
            }
            if ((this.onEndGetPrintMarkPropertyDelegate == null)) {
                this.onEndGetPrintMarkPropertyDelegate = new EndOperationDelegate(this.OnEndGetPrintMarkProperty);
            }
            if ((this.onGetPrintMarkPropertyCompletedDelegate == null)) {
                this.onGetPrintMarkPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintMarkPropertyCompleted);
            }
            // This uses the same cached delegates and context posting as
            // JobResourceSetBackupAsync.
            base.InvokeAsync(this.onBeginGetPrintMarkPropertyDelegate, new object[] {
                        GetPrintMarkProperty}, this.onEndGetPrintMarkPropertyDelegate, this.onGetPrintMarkPropertyCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDefaultJobResourceListResponse1 PrintServicePortType.GetDefaultJobResourceList(GetDefaultJobResourceListRequest request) {
            // This explicit member is where GetDefaultJobResourceList reaches the channel.
            return base.Channel.GetDefaultJobResourceList(request);
        }

        public GetDefaultJobResourceListResponse GetDefaultJobResourceList(GetDefaultJobResourceList GetDefaultJobResourceList1) {
            GetDefaultJobResourceListRequest inValue = new GetDefaultJobResourceListRequest();
            inValue.GetDefaultJobResourceList = GetDefaultJobResourceList1;
            // The cast reaches the explicit member; only the body of
            // GetDefaultJobResourceListResponse1 is returned.
            return ((PrintServicePortType)(this)).GetDefaultJobResourceList(inValue).GetDefaultJobResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetDefaultJobResourceList(GetDefaultJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultJobResourceList(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultJobResourceList(GetDefaultJobResourceList GetDefaultJobResourceList, System.AsyncCallback callback, object asyncState) {
            GetDefaultJobResourceListRequest inValue = new GetDefaultJobResourceListRequest();
            inValue.GetDefaultJobResourceList = GetDefaultJobResourceList;
            return ((PrintServicePortType)(this)).BeginGetDefaultJobResourceList(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetDefaultJobResourceListResponse1 PrintServicePortType.EndGetDefaultJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetDefaultJobResourceList(result);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetDefaultJobResourceListResponse EndGetDefaultJobResourceList(System.IAsyncResult result) {
            // The result must come from BeginGetDefaultJobResourceList on this client.
            return ((PrintServicePortType)(this)).EndGetDefaultJobResourceList(result).GetDefaultJobResourceListResponse;
        }
        
        private System.IAsyncResult OnBeginGetDefaultJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must match the array built in GetDefaultJobResourceListAsync.
            GetDefaultJobResourceList GetDefaultJobResourceList1 = ((GetDefaultJobResourceList)(inValues[0]));
            return this.BeginGetDefaultJobResourceList(GetDefaultJobResourceList1, callback, asyncState);
        }
        
        private object[] OnEndGetDefaultJobResourceList(System.IAsyncResult result) {
            GetDefaultJobResourceListResponse retVal = this.EndGetDefaultJobResourceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDefaultJobResourceListCompleted(object state) {
            // With no subscriber the result and any error are dropped.
            if ((this.GetDefaultJobResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDefaultJobResourceListCompleted(this, new GetDefaultJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDefaultJobResourceListAsync(GetDefaultJobResourceList GetDefaultJobResourceList) {
            this.GetDefaultJobResourceListAsync(GetDefaultJobResourceList, null);
        }
        
        public void GetDefaultJobResourceListAsync(GetDefaultJobResourceList GetDefaultJobResourceList, object userState) {
            if ((this.onBeginGetDefaultJobResourceListDelegate == null)) {
                this.onBeginGetDefaultJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetDefaultJobResourceList);
            }
            if ((this.onEndGetDefaultJobResourceListDelegate == null)) {
                this.onEndGetDefaultJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetDefaultJobResourceList);
            }
            if ((this.onGetDefaultJobResourceListCompletedDelegate == null)) {
                this.onGetDefaultJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultJobResourceListCompleted);
            }
            // This uses the same cached delegates and context posting as
            // JobResourceSetBackupAsync.
            base.InvokeAsync(this.onBeginGetDefaultJobResourceListDelegate, new object[] {
                        GetDefaultJobResourceList}, this.onEndGetDefaultJobResourceListDelegate, this.onGetDefaultJobResourceListCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSelectJobResourceListResponse1 PrintServicePortType.GetSelectJobResourceList(GetSelectJobResourceListRequest request) {
            // This explicit member is where GetSelectJobResourceList reaches the channel.
            return base.Channel.GetSelectJobResourceList(request);
        }

        public GetSelectJobResourceListResponse GetSelectJobResourceList(GetSelectJobResourceList GetSelectJobResourceList1) {
            GetSelectJobResourceListRequest inValue = new GetSelectJobResourceListRequest();
            inValue.GetSelectJobResourceList = GetSelectJobResourceList1;
            // The cast reaches the explicit member; only the body of
            // GetSelectJobResourceListResponse1 is returned.
            return ((PrintServicePortType)(this)).GetSelectJobResourceList(inValue).GetSelectJobResourceListResponse;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetSelectJobResourceList(GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectJobResourceList(request, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceList(GetSelectJobResourceList GetSelectJobResourceList, System.AsyncCallback callback, object asyncState) {
            GetSelectJobResourceListRequest inValue = new GetSelectJobResourceListRequest();
            inValue.GetSelectJobResourceList = GetSelectJobResourceList;
            // The IAsyncResult returned here is the one the explicit EndGetSelectJobResourceList
            // must receive.
            return ((PrintServicePortType)(this)).BeginGetSelectJobResourceList(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSelectJobResourceListResponse1 PrintServicePortType.EndGetSelectJobResourceList(System.IAsyncResult result) {
            // This returns the GetSelectJobResourceListResponse1 wrapper itself, not its body, and
            // any service fault is thrown here.
            return base.Channel.EndGetSelectJobResourceList(result);
        }
    }
}
