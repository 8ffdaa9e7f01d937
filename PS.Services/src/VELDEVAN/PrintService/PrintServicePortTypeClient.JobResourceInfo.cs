namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Event-based overload. The one-element array passed to InvokeAsync reaches
        /// OnBeginJobResourceListExport as inValues, so the array layout and that method's
        /// unpacking must change together.
        /// </summary>
        public void JobResourceListExportAsync(JobResourceListExport JobResourceListExport, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginJobResourceListExportDelegate == null)) {
                this.onBeginJobResourceListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListExport);
            }
            if ((this.onEndJobResourceListExportDelegate == null)) {
                this.onEndJobResourceListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListExport);
            }
            if ((this.onJobResourceListExportCompletedDelegate == null)) {
                this.onJobResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListExportCompleted);
            }
            // InvokeAsync returns at once. The begin delegate starts the call, the end delegate
            // collects the result, and the completion callback is posted through the
            // synchronization context captured here. When the caller has one, such as a UI thread,
            // the completed event is raised on it.
            this.InvokeAsync(this.onBeginJobResourceListExportDelegate, new object[] {
                        JobResourceListExport}, this.onEndJobResourceListExportDelegate, this.onJobResourceListExportCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that takes the message-contract wrapper. The attribute keeps
        /// it out of ordinary IntelliSense so callers see the unwrapped overload below. It calls
        /// the channel directly, so faults and communication errors propagate unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse1 PrintServicePortType.JobResourceListImport(JobResourceListImportRequest request) {
            return base.Channel.JobResourceListImport(request);
        }
        /// <summary>
        /// Synchronous overload. It wraps the body in a JobResourceListImportRequest, sends it, and
        /// returns only the body of the reply, so callers never handle the wrapper types.
        /// </summary>
        public JobResourceListImportResponse JobResourceListImport(JobResourceListImport JobResourceListImport1) {
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.JobResourceListImport = JobResourceListImport1;
            // The cast is required to reach the explicit interface member. Without it, overload
            // resolution sees only the public overload, which takes the unwrapped type, and the
            // call would not compile.
            JobResourceListImportResponse1 retVal = ((PrintServicePortType)(this)).JobResourceListImport(inValue);
            return retVal.JobResourceListImportResponse;
        }

        /// <summary>
        /// Pass-through to the channel. The callback and asyncState reach the channel untouched and
        /// come back on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceListImport(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload taking the body. It wraps the body the same way as the synchronous call.
        /// The IAsyncResult it returns has to be given to EndJobResourceListImport on this same
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListImport(JobResourceListImport JobResourceListImport, System.AsyncCallback callback, object asyncState) {
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.JobResourceListImport = JobResourceListImport;
            return ((PrintServicePortType)(this)).BeginJobResourceListImport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Pass-through End on the channel. Under the Begin/End pattern, a fault from the service
        /// is thrown here, not from the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse1 PrintServicePortType.EndJobResourceListImport(System.IAsyncResult result) {
            return base.Channel.EndJobResourceListImport(result);
        }

        /// <summary>
        /// Unwraps the reply body. Errors from the call surface when this method runs, and this is
        /// also where a blocking wait happens if the operation has not yet finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobResourceListImportResponse EndJobResourceListImport(System.IAsyncResult result) {
            JobResourceListImportResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceListImport(result);
            return retVal.JobResourceListImportResponse;
        }

        /// <summary>
        /// Adapter handed to InvokeAsync. inValues is the array built in
        /// JobResourceListImportAsync, with the request body at index 0. Changing that array
        /// without changing this cast breaks the event-based path at run time, not at compile time.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            JobResourceListImport JobResourceListImport = ((JobResourceListImport)(inValues[0]));
            return this.BeginJobResourceListImport(JobResourceListImport, callback, asyncState);
        }

        /// <summary>
        /// Packs the reply into a one-element array, which InvokeAsync passes to the completion
        /// callback as Results. If EndJobResourceListImport throws, InvokeAsync reports the
        /// exception through Error, and no result array is produced.
        /// </summary>
        private object[] OnEndJobResourceListImport(System.IAsyncResult result) {
            JobResourceListImportResponse retVal = this.EndJobResourceListImport(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs on the synchronization context captured by InvokeAsync. With no subscriber, the
        /// outcome is dropped without notice, including any error.
        /// </summary>
        private void OnJobResourceListImportCompleted(object state) {
            if ((this.JobResourceListImportCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the state, so this cast
                // matches what InvokeAsync posts.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over unchanged into the
                // operation-specific arguments, and the sender is this client.
                this.JobResourceListImportCompleted(this, new JobResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload. It passes a null userState, so handlers cannot tell calls made
        /// through this overload apart by UserState.
        /// </summary>
        public void JobResourceListImportAsync(JobResourceListImport JobResourceListImport) {
            this.JobResourceListImportAsync(JobResourceListImport, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the export operation. userState comes back as UserState in
        /// the completed event arguments, which lets one handler tell concurrent calls apart.
        /// </summary>
        public void JobResourceListImportAsync(JobResourceListImport JobResourceListImport, object userState) {
            if ((this.onBeginJobResourceListImportDelegate == null)) {
                this.onBeginJobResourceListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListImport);
            }
            if ((this.onEndJobResourceListImportDelegate == null)) {
                this.onEndJobResourceListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListImport);
            }
            if ((this.onJobResourceListImportCompletedDelegate == null)) {
                this.onJobResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListImportCompleted);
            }
            this.InvokeAsync(this.onBeginJobResourceListImportDelegate, new object[] {
                        JobResourceListImport}, this.onEndJobResourceListImportDelegate, this.onJobResourceListImportCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the ink list. It is reached only through the interface cast in
        /// the overloads below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceInkListResponse1 PrintServicePortType.GetJobResourceInkList(GetJobResourceInkListRequest request) {
            return base.Channel.GetJobResourceInkList(request);
        }

        /// <summary>
        /// Synchronous call. The body is wrapped in a GetJobResourceInkListRequest and the reply
        /// body is unwrapped before returning.
        /// </summary>
        public GetJobResourceInkListResponse GetJobResourceInkList(GetJobResourceInkList GetJobResourceInkList1) {
            GetJobResourceInkListRequest inValue = new GetJobResourceInkListRequest();
            inValue.GetJobResourceInkList = GetJobResourceInkList1;
            // The interface cast selects the explicit member; a plain call would bind to this same
            // public overload by type mismatch and fail to compile.
            GetJobResourceInkListResponse1 retVal = ((PrintServicePortType)(this)).GetJobResourceInkList(inValue);
            return retVal.GetJobResourceInkListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceInkList(GetJobResourceInkListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceInkList(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload with the same wrapping as the synchronous call. Pair the result only with
        /// EndGetJobResourceInkList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceInkList(GetJobResourceInkList GetJobResourceInkList, System.AsyncCallback callback, object asyncState) {
            GetJobResourceInkListRequest inValue = new GetJobResourceInkListRequest();
            inValue.GetJobResourceInkList = GetJobResourceInkList;
            return ((PrintServicePortType)(this)).BeginGetJobResourceInkList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceInkListResponse1 PrintServicePortType.EndGetJobResourceInkList(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceInkList(result);
        }

        /// <summary>
        /// Unwraps the reply. Errors from the remote call are thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobResourceInkListResponse EndGetJobResourceInkList(System.IAsyncResult result) {
            GetJobResourceInkListResponse1 retVal = ((PrintServicePortType)(this)).EndGetJobResourceInkList(result);
            return retVal.GetJobResourceInkListResponse;
        }

        /// <summary>
        /// Index 0 must hold the body, matching the array built in GetJobResourceInkListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceInkList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetJobResourceInkList GetJobResourceInkList = ((GetJobResourceInkList)(inValues[0]));
            return this.BeginGetJobResourceInkList(GetJobResourceInkList, callback, asyncState);
        }

        /// <summary>
        /// The single-element array becomes Results for the completed event.
        /// </summary>
        private object[] OnEndGetJobResourceInkList(System.IAsyncResult result) {
            GetJobResourceInkListResponse retVal = this.EndGetJobResourceInkList(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// If nothing is subscribed to GetJobResourceInkListCompleted, the result and any error are
        /// discarded.
        /// </summary>
        private void OnGetJobResourceInkListCompleted(object state) {
            if ((this.GetJobResourceInkListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceInkListCompleted(this, new GetJobResourceInkListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetJobResourceInkListAsync(GetJobResourceInkList GetJobResourceInkList) {
            this.GetJobResourceInkListAsync(GetJobResourceInkList, null);
        }

        /// <summary>
        /// Delegates are created once per client and reused. userState is returned to the handler
        /// unchanged.
        /// </summary>
        public void GetJobResourceInkListAsync(GetJobResourceInkList GetJobResourceInkList, object userState) {
            if ((this.onBeginGetJobResourceInkListDelegate == null)) {
                this.onBeginGetJobResourceInkListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceInkList);
            }
            if ((this.onEndGetJobResourceInkListDelegate == null)) {
                this.onEndGetJobResourceInkListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceInkList);
            }
            if ((this.onGetJobResourceInkListCompletedDelegate == null)) {
                this.onGetJobResourceInkListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceInkListCompleted);
            }
            this.InvokeAsync(this.onBeginGetJobResourceInkListDelegate, new object[] {
                        GetJobResourceInkList}, this.onEndGetJobResourceInkListDelegate, this.onGetJobResourceInkListCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the job list, reached through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceJobListResponse1 PrintServicePortType.GetJobResourceJobList(GetJobResourceJobListRequest request) {
            return base.Channel.GetJobResourceJobList(request);
        }

        /// <summary>
        /// Synchronous call. It wraps the body, sends it, and returns only the reply body.
        /// </summary>
        public GetJobResourceJobListResponse GetJobResourceJobList(GetJobResourceJobList GetJobResourceJobList1) {
            GetJobResourceJobListRequest inValue = new GetJobResourceJobListRequest();
            inValue.GetJobResourceJobList = GetJobResourceJobList1;
            GetJobResourceJobListResponse1 retVal = ((PrintServicePortType)(this)).GetJobResourceJobList(inValue);
            return retVal.GetJobResourceJobListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceJobList(GetJobResourceJobListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceJobList(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload. The returned IAsyncResult belongs to EndGetJobResourceJobList on this
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceJobList(GetJobResourceJobList GetJobResourceJobList, System.AsyncCallback callback, object asyncState) {
            GetJobResourceJobListRequest inValue = new GetJobResourceJobListRequest();
            inValue.GetJobResourceJobList = GetJobResourceJobList;
            return ((PrintServicePortType)(this)).BeginGetJobResourceJobList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceJobListResponse1 PrintServicePortType.EndGetJobResourceJobList(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceJobList(result);
        }

        /// <summary>
        /// Unwraps the reply. Errors from the remote call are thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobResourceJobListResponse EndGetJobResourceJobList(System.IAsyncResult result) {
            GetJobResourceJobListResponse1 retVal = ((PrintServicePortType)(this)).EndGetJobResourceJobList(result);
            return retVal.GetJobResourceJobListResponse;
        }

        /// <summary>
        /// Reads the body from index 0, matching the array built in GetJobResourceJobListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceJobList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetJobResourceJobList GetJobResourceJobList = ((GetJobResourceJobList)(inValues[0]));
            return this.BeginGetJobResourceJobList(GetJobResourceJobList, callback, asyncState);
        }

        private object[] OnEndGetJobResourceJobList(System.IAsyncResult result) {
            GetJobResourceJobListResponse retVal = this.EndGetJobResourceJobList(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Raised on the captured synchronization context. Without a subscriber, the outcome is
        /// lost.
        /// </summary>
        private void OnGetJobResourceJobListCompleted(object state) {
            if ((this.GetJobResourceJobListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceJobListCompleted(this, new GetJobResourceJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetJobResourceJobListAsync(GetJobResourceJobList GetJobResourceJobList) {
            this.GetJobResourceJobListAsync(GetJobResourceJobList, null);
        }

        /// <summary>
        /// Lazy delegate setup, then InvokeAsync. userState is echoed back in the event arguments.
        /// </summary>
        public void GetJobResourceJobListAsync(GetJobResourceJobList GetJobResourceJobList, object userState) {
            if ((this.onBeginGetJobResourceJobListDelegate == null)) {
                this.onBeginGetJobResourceJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceJobList);
            }
            if ((this.onEndGetJobResourceJobListDelegate == null)) {
                this.onEndGetJobResourceJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceJobList);
            }
            if ((this.onGetJobResourceJobListCompletedDelegate == null)) {
                this.onGetJobResourceJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceJobListCompleted);
            }
            this.InvokeAsync(this.onBeginGetJobResourceJobListDelegate, new object[] {
                        GetJobResourceJobList}, this.onEndGetJobResourceJobListDelegate, this.onGetJobResourceJobListCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the thumbnail image count, reached through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse1 PrintServicePortType.GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request) {
            return base.Channel.GetJobResourceThumbImageCount(request);
        }

        /// <summary>
        /// Synchronous call. It wraps the body and returns the unwrapped reply body.
        /// </summary>
        public GetJobResourceThumbImageCountResponse GetJobResourceThumbImageCount(GetJobResourceThumbImageCount GetJobResourceThumbImageCount1) {
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.GetJobResourceThumbImageCount = GetJobResourceThumbImageCount1;
            GetJobResourceThumbImageCountResponse1 retVal = ((PrintServicePortType)(this)).GetJobResourceThumbImageCount(inValue);
            return retVal.GetJobResourceThumbImageCountResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceThumbImageCount(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload. Pair it with EndGetJobResourceThumbImageCount on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCount GetJobResourceThumbImageCount, System.AsyncCallback callback, object asyncState) {
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.GetJobResourceThumbImageCount = GetJobResourceThumbImageCount;
            return ((PrintServicePortType)(this)).BeginGetJobResourceThumbImageCount(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse1 PrintServicePortType.EndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceThumbImageCount(result);
        }

        /// <summary>
        /// Unwraps the reply. Errors from the remote call are thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobResourceThumbImageCountResponse EndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            GetJobResourceThumbImageCountResponse1 retVal = ((PrintServicePortType)(this)).EndGetJobResourceThumbImageCount(result);
            return retVal.GetJobResourceThumbImageCountResponse;
        }

        /// <summary>
        /// Expects the body at index 0, as built in GetJobResourceThumbImageCountAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetJobResourceThumbImageCount GetJobResourceThumbImageCount = ((GetJobResourceThumbImageCount)(inValues[0]));
            return this.BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCount, callback, asyncState);
        }

        private object[] OnEndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            GetJobResourceThumbImageCountResponse retVal = this.EndGetJobResourceThumbImageCount(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Without a subscriber to GetJobResourceThumbImageCountCompleted, the result and any error
        /// are dropped.
        /// </summary>
        private void OnGetJobResourceThumbImageCountCompleted(object state) {
            if ((this.GetJobResourceThumbImageCountCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceThumbImageCountCompleted(this, new GetJobResourceThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetJobResourceThumbImageCountAsync(GetJobResourceThumbImageCount GetJobResourceThumbImageCount) {
            this.GetJobResourceThumbImageCountAsync(GetJobResourceThumbImageCount, null);
        }

        /// <summary>
        /// Delegates are cached after the first call. userState flows back unchanged to the
        /// handler.
        /// </summary>
        public void GetJobResourceThumbImageCountAsync(GetJobResourceThumbImageCount GetJobResourceThumbImageCount, object userState) {
            if ((this.onBeginGetJobResourceThumbImageCountDelegate == null)) {
                this.onBeginGetJobResourceThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceThumbImageCount);
            }
            if ((this.onEndGetJobResourceThumbImageCountDelegate == null)) {
                this.onEndGetJobResourceThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceThumbImageCount);
            }
            if ((this.onGetJobResourceThumbImageCountCompletedDelegate == null)) {
                this.onGetJobResourceThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceThumbImageCountCompleted);
            }
            this.InvokeAsync(this.onBeginGetJobResourceThumbImageCountDelegate, new object[] {
                        GetJobResourceThumbImageCount}, this.onEndGetJobResourceThumbImageCountDelegate, this.onGetJobResourceThumbImageCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the sample print, reached through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SamplePrintResourceResponse1 PrintServicePortType.SamplePrintResource(SamplePrintResourceRequest request) {
            return base.Channel.SamplePrintResource(request);
        }

        /// <summary>
        /// Synchronous call. It wraps the body in a SamplePrintResourceRequest and returns the
        /// reply body.
        /// </summary>
        public SamplePrintResourceResponse SamplePrintResource(SamplePrintResource SamplePrintResource1) {
            SamplePrintResourceRequest inValue = new SamplePrintResourceRequest();
            inValue.SamplePrintResource = SamplePrintResource1;
            SamplePrintResourceResponse1 retVal = ((PrintServicePortType)(this)).SamplePrintResource(inValue);
            return retVal.SamplePrintResourceResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSamplePrintResource(SamplePrintResourceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSamplePrintResource(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload. Pair it with EndSamplePrintResource on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSamplePrintResource(SamplePrintResource SamplePrintResource, System.AsyncCallback callback, object asyncState) {
            SamplePrintResourceRequest inValue = new SamplePrintResourceRequest();
            inValue.SamplePrintResource = SamplePrintResource;
            return ((PrintServicePortType)(this)).BeginSamplePrintResource(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SamplePrintResourceResponse1 PrintServicePortType.EndSamplePrintResource(System.IAsyncResult result) {
            return base.Channel.EndSamplePrintResource(result);
        }

        /// <summary>
        /// Unwraps the reply. Errors from the remote call are thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SamplePrintResourceResponse EndSamplePrintResource(System.IAsyncResult result) {
            SamplePrintResourceResponse1 retVal = ((PrintServicePortType)(this)).EndSamplePrintResource(result);
            return retVal.SamplePrintResourceResponse;
        }

        /// <summary>
        /// Expects the body at index 0, as built in SamplePrintResourceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSamplePrintResource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SamplePrintResource SamplePrintResource = ((SamplePrintResource)(inValues[0]));
            return this.BeginSamplePrintResource(SamplePrintResource, callback, asyncState);
        }

        private object[] OnEndSamplePrintResource(System.IAsyncResult result) {
            SamplePrintResourceResponse retVal = this.EndSamplePrintResource(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Without a subscriber to SamplePrintResourceCompleted, the result and any error are
        /// dropped.
        /// </summary>
        private void OnSamplePrintResourceCompleted(object state) {
            if ((this.SamplePrintResourceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SamplePrintResourceCompleted(this, new SamplePrintResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SamplePrintResourceAsync(SamplePrintResource SamplePrintResource) {
            this.SamplePrintResourceAsync(SamplePrintResource, null);
        }

        /// <summary>
        /// Delegates are cached after the first call. userState flows back unchanged to the
        /// handler.
        /// </summary>
        public void SamplePrintResourceAsync(SamplePrintResource SamplePrintResource, object userState) {
            if ((this.onBeginSamplePrintResourceDelegate == null)) {
                this.onBeginSamplePrintResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSamplePrintResource);
            }
            if ((this.onEndSamplePrintResourceDelegate == null)) {
                this.onEndSamplePrintResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSamplePrintResource);
            }
            if ((this.onSamplePrintResourceCompletedDelegate == null)) {
                this.onSamplePrintResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSamplePrintResourceCompleted);
            }
            this.InvokeAsync(this.onBeginSamplePrintResourceDelegate, new object[] {
                        SamplePrintResource}, this.onEndSamplePrintResourceDelegate, this.onSamplePrintResourceCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the cancel operation, reached through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelCreateJobResourceResponse1 PrintServicePortType.CancelCreateJobResource(CancelCreateJobResourceRequest request) {
            return base.Channel.CancelCreateJobResource(request);
        }

        /// <summary>
        /// Synchronous call. It wraps the body in a CancelCreateJobResourceRequest and returns the
        /// reply body.
        /// </summary>
        public CancelCreateJobResourceResponse CancelCreateJobResource(CancelCreateJobResource CancelCreateJobResource1) {
            CancelCreateJobResourceRequest inValue = new CancelCreateJobResourceRequest();
            inValue.CancelCreateJobResource = CancelCreateJobResource1;
            CancelCreateJobResourceResponse1 retVal = ((PrintServicePortType)(this)).CancelCreateJobResource(inValue);
            return retVal.CancelCreateJobResourceResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginCancelCreateJobResource(CancelCreateJobResourceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelCreateJobResource(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload. Pair it with EndCancelCreateJobResource on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelCreateJobResource(CancelCreateJobResource CancelCreateJobResource, System.AsyncCallback callback, object asyncState) {
            CancelCreateJobResourceRequest inValue = new CancelCreateJobResourceRequest();
            inValue.CancelCreateJobResource = CancelCreateJobResource;
            return ((PrintServicePortType)(this)).BeginCancelCreateJobResource(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CancelCreateJobResourceResponse1 PrintServicePortType.EndCancelCreateJobResource(System.IAsyncResult result) {
            return base.Channel.EndCancelCreateJobResource(result);
        }

        /// <summary>
        /// Unwraps the reply. Errors from the remote call are thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CancelCreateJobResourceResponse EndCancelCreateJobResource(System.IAsyncResult result) {
            CancelCreateJobResourceResponse1 retVal = ((PrintServicePortType)(this)).EndCancelCreateJobResource(result);
            return retVal.CancelCreateJobResourceResponse;
        }

        /// <summary>
        /// Expects the body at index 0, as built in CancelCreateJobResourceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCancelCreateJobResource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CancelCreateJobResource CancelCreateJobResource = ((CancelCreateJobResource)(inValues[0]));
            return this.BeginCancelCreateJobResource(CancelCreateJobResource, callback, asyncState);
        }

        private object[] OnEndCancelCreateJobResource(System.IAsyncResult result) {
            CancelCreateJobResourceResponse retVal = this.EndCancelCreateJobResource(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Without a subscriber to CancelCreateJobResourceCompleted, the result and any error are
        /// dropped.
        /// </summary>
        private void OnCancelCreateJobResourceCompleted(object state) {
            if ((this.CancelCreateJobResourceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelCreateJobResourceCompleted(this, new CancelCreateJobResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CancelCreateJobResourceAsync(CancelCreateJobResource CancelCreateJobResource) {
            this.CancelCreateJobResourceAsync(CancelCreateJobResource, null);
        }

        /// <summary>
        /// Delegates are cached after the first call. userState flows back unchanged to the
        /// handler.
        /// </summary>
        public void CancelCreateJobResourceAsync(CancelCreateJobResource CancelCreateJobResource, object userState) {
            if ((this.onBeginCancelCreateJobResourceDelegate == null)) {
                this.onBeginCancelCreateJobResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginCancelCreateJobResource);
            }
            if ((this.onEndCancelCreateJobResourceDelegate == null)) {
                this.onEndCancelCreateJobResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndCancelCreateJobResource);
            }
            if ((this.onCancelCreateJobResourceCompletedDelegate == null)) {
                this.onCancelCreateJobResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelCreateJobResourceCompleted);
            }
            this.InvokeAsync(this.onBeginCancelCreateJobResourceDelegate, new object[] {
                        CancelCreateJobResource}, this.onEndCancelCreateJobResourceDelegate, this.onCancelCreateJobResourceCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for the inspection template. Names in this group begin with a
        /// lower-case "get", including BegingetInspectionTemplate and EndgetInspectionTemplate,
        /// while the reply body type begins with an upper-case G.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionTemplateResponse1 PrintServicePortType.getInspectionTemplate(getInspectionTemplateRequest request) {
            return base.Channel.getInspectionTemplate(request);
        }

        /// <summary>
        /// Synchronous call. The reply body is read from the GetInspectionTemplateResponse property
        /// of the getInspectionTemplateResponse1 wrapper.
        /// </summary>
        public GetInspectionTemplateResponse getInspectionTemplate(getInspectionTemplate getInspectionTemplate1) {
            getInspectionTemplateRequest inValue = new getInspectionTemplateRequest();
            inValue.getInspectionTemplate = getInspectionTemplate1;
            getInspectionTemplateResponse1 retVal = ((PrintServicePortType)(this)).getInspectionTemplate(inValue);
            return retVal.GetInspectionTemplateResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetInspectionTemplate(getInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInspectionTemplate(request, callback, asyncState);
        }

        /// <summary>
        /// Begin overload. Pair it with EndgetInspectionTemplate on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInspectionTemplate(getInspectionTemplate getInspectionTemplate, System.AsyncCallback callback, object asyncState) {
            getInspectionTemplateRequest inValue = new getInspectionTemplateRequest();
            inValue.getInspectionTemplate = getInspectionTemplate;
            return ((PrintServicePortType)(this)).BegingetInspectionTemplate(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInspectionTemplateResponse1 PrintServicePortType.EndgetInspectionTemplate(System.IAsyncResult result) {
            return base.Channel.EndgetInspectionTemplate(result);
        }

        /// <summary>
        /// Unwraps the reply into GetInspectionTemplateResponse. Errors from the remote call are
        /// thrown from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetInspectionTemplateResponse EndgetInspectionTemplate(System.IAsyncResult result) {
            getInspectionTemplateResponse1 retVal = ((PrintServicePortType)(this)).EndgetInspectionTemplate(result);
            return retVal.GetInspectionTemplateResponse;
        }

        /// <summary>
        /// Expects the body at index 0, as built in getInspectionTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetInspectionTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getInspectionTemplate getInspectionTemplate = ((getInspectionTemplate)(inValues[0]));
            return this.BegingetInspectionTemplate(getInspectionTemplate, callback, asyncState);
        }

        private object[] OnEndgetInspectionTemplate(System.IAsyncResult result) {
            GetInspectionTemplateResponse retVal = this.EndgetInspectionTemplate(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Without a subscriber to getInspectionTemplateCompleted, the result and any error are
        /// dropped.
        /// </summary>
        private void OngetInspectionTemplateCompleted(object state) {
            if ((this.getInspectionTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInspectionTemplateCompleted(this, new getInspectionTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getInspectionTemplateAsync(getInspectionTemplate getInspectionTemplate) {
            this.getInspectionTemplateAsync(getInspectionTemplate, null);
        }

        /// <summary>
        /// Delegates are cached after the first call. The completion delegate field begins with a
        /// lower-case "on", matching the other names in this group.
        /// </summary>
        public void getInspectionTemplateAsync(getInspectionTemplate getInspectionTemplate, object userState) {
            if ((this.onBegingetInspectionTemplateDelegate == null)) {
                this.onBegingetInspectionTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInspectionTemplate);
            }
            if ((this.onEndgetInspectionTemplateDelegate == null)) {
                this.onEndgetInspectionTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInspectionTemplate);
            }
            if ((this.ongetInspectionTemplateCompletedDelegate == null)) {
                this.ongetInspectionTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInspectionTemplateCompleted);
            }
            this.InvokeAsync(this.onBegingetInspectionTemplateDelegate, new object[] {
                        getInspectionTemplate}, this.onEndgetInspectionTemplateDelegate, this.ongetInspectionTemplateCompletedDelegate, userState);
        }

        /// <summary>
        /// Wrapper-typed member for setting the inspection template. Like the others, it calls the
        /// channel directly and lets errors propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setInspectionTemplateResponse1 PrintServicePortType.setInspectionTemplate(setInspectionTemplateRequest request) {
            return base.Channel.setInspectionTemplate(request);
        }
    }
}
