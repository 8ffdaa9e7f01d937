namespace VELDEVAN.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Completion callback handed to InvokeAsync as a SendOrPostCallback. The base class posts
        /// it through the synchronization context captured when GetAssignedTrayListAsync was
        /// called, so on a UI thread the handlers run on that thread.
        /// </summary>
        private void OnGetAssignedTrayListCompleted(object state) {
            // With no subscriber the outcome is dropped, including any exception carried in Error.
            // Callers who need to see failures must subscribe before starting the call.
            if ((this.GetAssignedTrayListCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs built by the base class, and
                // Results is the array returned by the end delegate for this operation.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAssignedTrayListCompleted(this, new GetAssignedTrayListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the handler gets null in UserState and cannot use it to tell
        /// overlapping calls apart.
        /// </summary>
        public void GetAssignedTrayListAsync(GetAssignedTrayList GetAssignedTrayList) {
            this.GetAssignedTrayListAsync(GetAssignedTrayList, null);
        }
        
        /// <summary>
        /// The three delegates are created on first use and cached in fields, so later calls reuse
        /// them. The checks are not locked, so concurrent first calls may each build an instance,
        /// but every instance wraps the same method.
        /// </summary>
        public void GetAssignedTrayListAsync(GetAssignedTrayList GetAssignedTrayList, object userState) {
            if ((this.onBeginGetAssignedTrayListDelegate == null)) {
                this.onBeginGetAssignedTrayListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetAssignedTrayList);
            }
            if ((this.onEndGetAssignedTrayListDelegate == null)) {
                this.onEndGetAssignedTrayListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetAssignedTrayList);
            }
            if ((this.onGetAssignedTrayListCompletedDelegate == null)) {
                this.onGetAssignedTrayListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssignedTrayListCompleted);
            }
            // The argument goes into an object array whose position 0 must match what
            // OnBeginGetAssignedTrayList reads. userState is handed back unchanged in the
            // completed event args.
            base.InvokeAsync(this.onBeginGetAssignedTrayListDelegate, new object[] {
                        GetAssignedTrayList}, this.onEndGetAssignedTrayListDelegate, this.onGetAssignedTrayListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the message-contract form; it forwards the wrapped request
        /// straight to the channel. EditorBrowsable Advanced keeps it out of default IntelliSense
        /// listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetClusterAssignResponse1 PrintServicePortType.SetClusterAssign(SetClusterAssignRequest request) {
            return base.Channel.SetClusterAssign(request);
        }
        
        /// <summary>
        /// Convenience overload that hides the message-contract types. It wraps the body in a
        /// SetClusterAssignRequest and unwraps the body from SetClusterAssignResponse1. It blocks
        /// until the reply arrives, and faults or communication errors propagate as exceptions.
        /// </summary>
        public SetClusterAssignResponse SetClusterAssign(SetClusterAssign SetClusterAssign1) {
            SetClusterAssignRequest inValue = new SetClusterAssignRequest();
            inValue.SetClusterAssign = SetClusterAssign1;
            // The cast is required because the explicit implementation is reachable only through
            // the interface type. Without it the call would not resolve to the member that
            // forwards to the channel.
            SetClusterAssignResponse1 retVal = ((PrintServicePortType)(this)).SetClusterAssign(inValue);
            return retVal.SetClusterAssignResponse;
        }
        
        /// <summary>
        /// Forwards to the channel with callback and asyncState passed through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetClusterAssign(SetClusterAssignRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetClusterAssign(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetClusterAssign(SetClusterAssign SetClusterAssign, System.AsyncCallback callback, object asyncState) {
            SetClusterAssignRequest inValue = new SetClusterAssignRequest();
            inValue.SetClusterAssign = SetClusterAssign;
            return ((PrintServicePortType)(this)).BeginSetClusterAssign(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end half of the pair; it returns the wrapped response that the public
        /// EndSetClusterAssign unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetClusterAssignResponse1 PrintServicePortType.EndSetClusterAssign(System.IAsyncResult result) {
            return base.Channel.EndSetClusterAssign(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetClusterAssignResponse EndSetClusterAssign(System.IAsyncResult result) {
            SetClusterAssignResponse1 retVal = ((PrintServicePortType)(this)).EndSetClusterAssign(result);
            return retVal.SetClusterAssignResponse;
        }
        
        /// <summary>
        /// Adapter matching BeginOperationDelegate. inValues is the array built in
        /// SetClusterAssignAsync, so the index 0 read and the cast depend on that layout.
        /// </summary>
        private System.IAsyncResult OnBeginSetClusterAssign(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetClusterAssign SetClusterAssign = ((SetClusterAssign)(inValues[0]));
            return this.BeginSetClusterAssign(SetClusterAssign, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate. Exceptions thrown by EndSetClusterAssign are
        /// caught by the base class and reported through Error in the completed event, so they
        /// never reach the caller of SetClusterAssignAsync.
        /// </summary>
        private object[] OnEndSetClusterAssign(System.IAsyncResult result) {
            SetClusterAssignResponse retVal = this.EndSetClusterAssign(result);
            // A one-element array; the completed event args receive it as Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured synchronization context. Without a SetClusterAssignCompleted
        /// subscriber, both the result and any error are discarded.
        /// </summary>
        private void OnSetClusterAssignCompleted(object state) {
            if ((this.SetClusterAssignCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetClusterAssignCompleted(this, new SetClusterAssignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SetClusterAssignAsync(SetClusterAssign SetClusterAssign) {
            this.SetClusterAssignAsync(SetClusterAssign, null);
        }
        
        /// <summary>
        /// Delegates are cached lazily in the same way as for the other async entry points, and the
        /// argument array layout must match OnBeginSetClusterAssign.
        /// </summary>
        public void SetClusterAssignAsync(SetClusterAssign SetClusterAssign, object userState) {
            if ((this.onBeginSetClusterAssignDelegate == null)) {
                this.onBeginSetClusterAssignDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetClusterAssign);
            }
            if ((this.onEndSetClusterAssignDelegate == null)) {
                this.onEndSetClusterAssignDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetClusterAssign);
            }
            if ((this.onSetClusterAssignCompletedDelegate == null)) {
                this.onSetClusterAssignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetClusterAssignCompleted);
            }
            base.InvokeAsync(this.onBeginSetClusterAssignDelegate, new object[] {
                        SetClusterAssign}, this.onEndSetClusterAssignDelegate, this.onSetClusterAssignCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTrayAssignResponse1 PrintServicePortType.SetTrayAssign(SetTrayAssignRequest request) {
            return base.Channel.SetTrayAssign(request);
        }
        
        /// <summary>
        /// Wraps the body in a SetTrayAssignRequest, calls through the interface, and returns only
        /// the inner SetTrayAssignResponse. The call blocks until the reply or a fault arrives.
        /// </summary>
        public SetTrayAssignResponse SetTrayAssign(SetTrayAssign SetTrayAssign1) {
            SetTrayAssignRequest inValue = new SetTrayAssignRequest();
            inValue.SetTrayAssign = SetTrayAssign1;
            // Interface cast needed to reach the explicit member that talks to the channel.
            SetTrayAssignResponse1 retVal = ((PrintServicePortType)(this)).SetTrayAssign(inValue);
            return retVal.SetTrayAssignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetTrayAssign(SetTrayAssignRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTrayAssign(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrayAssign(SetTrayAssign SetTrayAssign, System.AsyncCallback callback, object asyncState) {
            SetTrayAssignRequest inValue = new SetTrayAssignRequest();
            inValue.SetTrayAssign = SetTrayAssign;
            return ((PrintServicePortType)(this)).BeginSetTrayAssign(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTrayAssignResponse1 PrintServicePortType.EndSetTrayAssign(System.IAsyncResult result) {
            return base.Channel.EndSetTrayAssign(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetTrayAssignResponse EndSetTrayAssign(System.IAsyncResult result) {
            SetTrayAssignResponse1 retVal = ((PrintServicePortType)(this)).EndSetTrayAssign(result);
            return retVal.SetTrayAssignResponse;
        }
        
        private System.IAsyncResult OnBeginSetTrayAssign(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Relies on SetTrayAssignAsync placing its argument at index 0.
            SetTrayAssign SetTrayAssign = ((SetTrayAssign)(inValues[0]));
            return this.BeginSetTrayAssign(SetTrayAssign, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception here is captured by the base class into the Error of
        /// SetTrayAssignCompleted.
        /// </summary>
        private object[] OnEndSetTrayAssign(System.IAsyncResult result) {
            SetTrayAssignResponse retVal = this.EndSetTrayAssign(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured at the SetTrayAssignAsync call. With no handler attached,
        /// the outcome is lost.
        /// </summary>
        private void OnSetTrayAssignCompleted(object state) {
            if ((this.SetTrayAssignCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTrayAssignCompleted(this, new SetTrayAssignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetTrayAssignAsync(SetTrayAssign SetTrayAssign) {
            this.SetTrayAssignAsync(SetTrayAssign, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call; userState comes back in the event
        /// args.
        /// </summary>
        public void SetTrayAssignAsync(SetTrayAssign SetTrayAssign, object userState) {
            if ((this.onBeginSetTrayAssignDelegate == null)) {
                this.onBeginSetTrayAssignDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetTrayAssign);
            }
            if ((this.onEndSetTrayAssignDelegate == null)) {
                this.onEndSetTrayAssignDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetTrayAssign);
            }
            if ((this.onSetTrayAssignCompletedDelegate == null)) {
                this.onSetTrayAssignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrayAssignCompleted);
            }
            base.InvokeAsync(this.onBeginSetTrayAssignDelegate, new object[] {
                        SetTrayAssign}, this.onEndSetTrayAssignDelegate, this.onSetTrayAssignCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClusterListExportResponse1 PrintServicePortType.ClusterListExport(ClusterListExportRequest request) {
            return base.Channel.ClusterListExport(request);
        }
        
        /// <summary>
        /// Wraps the body in a ClusterListExportRequest and returns the unwrapped
        /// ClusterListExportResponse, blocking until the reply or a fault arrives.
        /// </summary>
        public ClusterListExportResponse ClusterListExport(ClusterListExport ClusterListExport1) {
            ClusterListExportRequest inValue = new ClusterListExportRequest();
            inValue.ClusterListExport = ClusterListExport1;
            ClusterListExportResponse1 retVal = ((PrintServicePortType)(this)).ClusterListExport(inValue);
            return retVal.ClusterListExportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginClusterListExport(ClusterListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClusterListExport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClusterListExport(ClusterListExport ClusterListExport, System.AsyncCallback callback, object asyncState) {
            ClusterListExportRequest inValue = new ClusterListExportRequest();
            inValue.ClusterListExport = ClusterListExport;
            return ((PrintServicePortType)(this)).BeginClusterListExport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClusterListExportResponse1 PrintServicePortType.EndClusterListExport(System.IAsyncResult result) {
            return base.Channel.EndClusterListExport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ClusterListExportResponse EndClusterListExport(System.IAsyncResult result) {
            ClusterListExportResponse1 retVal = ((PrintServicePortType)(this)).EndClusterListExport(result);
            return retVal.ClusterListExportResponse;
        }
        
        private System.IAsyncResult OnBeginClusterListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 and the cast depend on the array built in ClusterListExportAsync.
            ClusterListExport ClusterListExport = ((ClusterListExport)(inValues[0]));
            return this.BeginClusterListExport(ClusterListExport, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from here are reported through Error of ClusterListExportCompleted, not
        /// thrown.
        /// </summary>
        private object[] OnEndClusterListExport(System.IAsyncResult result) {
            ClusterListExportResponse retVal = this.EndClusterListExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, both the exported result and any error are discarded.
        /// </summary>
        private void OnClusterListExportCompleted(object state) {
            if ((this.ClusterListExportCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ClusterListExportCompleted(this, new ClusterListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClusterListExportAsync(ClusterListExport ClusterListExport) {
            this.ClusterListExportAsync(ClusterListExport, null);
        }
        
        /// <summary>
        /// The argument array passed to InvokeAsync must keep the layout read by
        /// OnBeginClusterListExport.
        /// </summary>
        public void ClusterListExportAsync(ClusterListExport ClusterListExport, object userState) {
            if ((this.onBeginClusterListExportDelegate == null)) {
                this.onBeginClusterListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginClusterListExport);
            }
            if ((this.onEndClusterListExportDelegate == null)) {
                this.onEndClusterListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndClusterListExport);
            }
            if ((this.onClusterListExportCompletedDelegate == null)) {
                this.onClusterListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClusterListExportCompleted);
            }
            base.InvokeAsync(this.onBeginClusterListExportDelegate, new object[] {
                        ClusterListExport}, this.onEndClusterListExportDelegate, this.onClusterListExportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClusterListImportResponse1 PrintServicePortType.ClusterListImport(ClusterListImportRequest request) {
            return base.Channel.ClusterListImport(request);
        }
        
        /// <summary>
        /// Wraps the body in a ClusterListImportRequest and returns only the inner
        /// ClusterListImportResponse. It blocks until the reply or a fault arrives.
        /// </summary>
        public ClusterListImportResponse ClusterListImport(ClusterListImport ClusterListImport1) {
            ClusterListImportRequest inValue = new ClusterListImportRequest();
            inValue.ClusterListImport = ClusterListImport1;
            ClusterListImportResponse1 retVal = ((PrintServicePortType)(this)).ClusterListImport(inValue);
            return retVal.ClusterListImportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginClusterListImport(ClusterListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginClusterListImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClusterListImport(ClusterListImport ClusterListImport, System.AsyncCallback callback, object asyncState) {
            ClusterListImportRequest inValue = new ClusterListImportRequest();
            inValue.ClusterListImport = ClusterListImport;
            return ((PrintServicePortType)(this)).BeginClusterListImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClusterListImportResponse1 PrintServicePortType.EndClusterListImport(System.IAsyncResult result) {
            return base.Channel.EndClusterListImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ClusterListImportResponse EndClusterListImport(System.IAsyncResult result) {
            ClusterListImportResponse1 retVal = ((PrintServicePortType)(this)).EndClusterListImport(result);
            return retVal.ClusterListImportResponse;
        }
        
        private System.IAsyncResult OnBeginClusterListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ClusterListImport ClusterListImport = ((ClusterListImport)(inValues[0]));
            return this.BeginClusterListImport(ClusterListImport, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from EndClusterListImport end up in Error of ClusterListImportCompleted.
        /// </summary>
        private object[] OnEndClusterListImport(System.IAsyncResult result) {
            ClusterListImportResponse retVal = this.EndClusterListImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the import outcome is dropped silently.
        /// </summary>
        private void OnClusterListImportCompleted(object state) {
            if ((this.ClusterListImportCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ClusterListImportCompleted(this, new ClusterListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClusterListImportAsync(ClusterListImport ClusterListImport) {
            this.ClusterListImportAsync(ClusterListImport, null);
        }
        
        /// <summary>
        /// The argument array layout must match the read in OnBeginClusterListImport.
        /// </summary>
        public void ClusterListImportAsync(ClusterListImport ClusterListImport, object userState) {
            if ((this.onBeginClusterListImportDelegate == null)) {
                this.onBeginClusterListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginClusterListImport);
            }
            if ((this.onEndClusterListImportDelegate == null)) {
                this.onEndClusterListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndClusterListImport);
            }
            if ((this.onClusterListImportCompletedDelegate == null)) {
                this.onClusterListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClusterListImportCompleted);
            }
            base.InvokeAsync(this.onBeginClusterListImportDelegate, new object[] {
                        ClusterListImport}, this.onEndClusterListImportDelegate, this.onClusterListImportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobResponse1 PrintServicePortType.printJob(printJobRequest request) {
            return base.Channel.printJob(request);
        }
        
        /// <summary>
        /// Wraps the body in a printJobRequest and returns the inner printJobResponse. It blocks
        /// until the reply or a fault arrives.
        /// </summary>
        public printJobResponse printJob(printJob printJob1) {
            printJobRequest inValue = new printJobRequest();
            inValue.printJob = printJob1;
            printJobResponse1 retVal = ((PrintServicePortType)(this)).printJob(inValue);
            return retVal.printJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintJob(printJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJob(printJob printJob, System.AsyncCallback callback, object asyncState) {
            printJobRequest inValue = new printJobRequest();
            inValue.printJob = printJob;
            return ((PrintServicePortType)(this)).BeginprintJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobResponse1 PrintServicePortType.EndprintJob(System.IAsyncResult result) {
            return base.Channel.EndprintJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printJobResponse EndprintJob(System.IAsyncResult result) {
            printJobResponse1 retVal = ((PrintServicePortType)(this)).EndprintJob(result);
            return retVal.printJobResponse;
        }
        
        private System.IAsyncResult OnBeginprintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            printJob printJob = ((printJob)(inValues[0]));
            return this.BeginprintJob(printJob, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from EndprintJob reach handlers only through Error of printJobCompleted.
        /// </summary>
        private object[] OnEndprintJob(System.IAsyncResult result) {
            printJobResponse retVal = this.EndprintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no printJobCompleted handler attached, the result and any error are discarded.
        /// </summary>
        private void OnprintJobCompleted(object state) {
            if ((this.printJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printJobCompleted(this, new printJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printJobAsync(printJob printJob) {
            this.printJobAsync(printJob, null);
        }
        
        /// <summary>
        /// The argument array layout must match the read in OnBeginprintJob.
        /// </summary>
        public void printJobAsync(printJob printJob, object userState) {
            if ((this.onBeginprintJobDelegate == null)) {
                this.onBeginprintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintJob);
            }
            if ((this.onEndprintJobDelegate == null)) {
                this.onEndprintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintJob);
            }
            if ((this.onprintJobCompletedDelegate == null)) {
                this.onprintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobCompleted);
            }
            base.InvokeAsync(this.onBeginprintJobDelegate, new object[] {
                        printJob}, this.onEndprintJobDelegate, this.onprintJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faultJobRecoveryResponse1 PrintServicePortType.faultJobRecovery(faultJobRecoveryRequest request) {
            return base.Channel.faultJobRecovery(request);
        }
        
        /// <summary>
        /// Wraps the body in a faultJobRecoveryRequest and returns the inner
        /// faultJobRecoveryResponse, blocking until the reply or a fault arrives.
        /// </summary>
        public faultJobRecoveryResponse faultJobRecovery(faultJobRecovery faultJobRecovery1) {
            faultJobRecoveryRequest inValue = new faultJobRecoveryRequest();
            inValue.faultJobRecovery = faultJobRecovery1;
            faultJobRecoveryResponse1 retVal = ((PrintServicePortType)(this)).faultJobRecovery(inValue);
            return retVal.faultJobRecoveryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginfaultJobRecovery(faultJobRecoveryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginfaultJobRecovery(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginfaultJobRecovery(faultJobRecovery faultJobRecovery, System.AsyncCallback callback, object asyncState) {
            faultJobRecoveryRequest inValue = new faultJobRecoveryRequest();
            inValue.faultJobRecovery = faultJobRecovery;
            return ((PrintServicePortType)(this)).BeginfaultJobRecovery(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        faultJobRecoveryResponse1 PrintServicePortType.EndfaultJobRecovery(System.IAsyncResult result) {
            return base.Channel.EndfaultJobRecovery(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public faultJobRecoveryResponse EndfaultJobRecovery(System.IAsyncResult result) {
            faultJobRecoveryResponse1 retVal = ((PrintServicePortType)(this)).EndfaultJobRecovery(result);
            return retVal.faultJobRecoveryResponse;
        }
        
        private System.IAsyncResult OnBeginfaultJobRecovery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            faultJobRecovery faultJobRecovery = ((faultJobRecovery)(inValues[0]));
            return this.BeginfaultJobRecovery(faultJobRecovery, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions here are reported through Error of faultJobRecoveryCompleted.
        /// </summary>
        private object[] OnEndfaultJobRecovery(System.IAsyncResult result) {
            faultJobRecoveryResponse retVal = this.EndfaultJobRecovery(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a faultJobRecoveryCompleted handler, the outcome is lost.
        /// </summary>
        private void OnfaultJobRecoveryCompleted(object state) {
            if ((this.faultJobRecoveryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.faultJobRecoveryCompleted(this, new faultJobRecoveryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void faultJobRecoveryAsync(faultJobRecovery faultJobRecovery) {
            this.faultJobRecoveryAsync(faultJobRecovery, null);
        }
        
        /// <summary>
        /// The argument array layout must match the read in OnBeginfaultJobRecovery.
        /// </summary>
        public void faultJobRecoveryAsync(faultJobRecovery faultJobRecovery, object userState) {
            if ((this.onBeginfaultJobRecoveryDelegate == null)) {
                this.onBeginfaultJobRecoveryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginfaultJobRecovery);
            }
            if ((this.onEndfaultJobRecoveryDelegate == null)) {
                this.onEndfaultJobRecoveryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndfaultJobRecovery);
            }
            if ((this.onfaultJobRecoveryCompletedDelegate == null)) {
                this.onfaultJobRecoveryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnfaultJobRecoveryCompleted);
            }
            base.InvokeAsync(this.onBeginfaultJobRecoveryDelegate, new object[] {
                        faultJobRecovery}, this.onEndfaultJobRecoveryDelegate, this.onfaultJobRecoveryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readyPrintResponse1 PrintServicePortType.readyPrint(readyPrintRequest request) {
            return base.Channel.readyPrint(request);
        }
        
        /// <summary>
        /// Wraps the body in a readyPrintRequest and returns the inner readyPrintResponse, blocking
        /// until the reply or a fault arrives.
        /// </summary>
        public readyPrintResponse readyPrint(readyPrint readyPrint1) {
            readyPrintRequest inValue = new readyPrintRequest();
            inValue.readyPrint = readyPrint1;
            readyPrintResponse1 retVal = ((PrintServicePortType)(this)).readyPrint(inValue);
            return retVal.readyPrintResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreadyPrint(readyPrintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadyPrint(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyPrint(readyPrint readyPrint, System.AsyncCallback callback, object asyncState) {
            readyPrintRequest inValue = new readyPrintRequest();
            inValue.readyPrint = readyPrint;
            return ((PrintServicePortType)(this)).BeginreadyPrint(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readyPrintResponse1 PrintServicePortType.EndreadyPrint(System.IAsyncResult result) {
            return base.Channel.EndreadyPrint(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public readyPrintResponse EndreadyPrint(System.IAsyncResult result) {
            readyPrintResponse1 retVal = ((PrintServicePortType)(this)).EndreadyPrint(result);
            return retVal.readyPrintResponse;
        }
        
        private System.IAsyncResult OnBeginreadyPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            readyPrint readyPrint = ((readyPrint)(inValues[0]));
            return this.BeginreadyPrint(readyPrint, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions here are reported through Error of readyPrintCompleted.
        /// </summary>
        private object[] OnEndreadyPrint(System.IAsyncResult result) {
            readyPrintResponse retVal = this.EndreadyPrint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a readyPrintCompleted handler, the outcome is lost.
        /// </summary>
        private void OnreadyPrintCompleted(object state) {
            if ((this.readyPrintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.readyPrintCompleted(this, new readyPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readyPrintAsync(readyPrint readyPrint) {
            this.readyPrintAsync(readyPrint, null);
        }
        
        /// <summary>
        /// The argument array layout must match the read in OnBeginreadyPrint.
        /// </summary>
        public void readyPrintAsync(readyPrint readyPrint, object userState) {
            if ((this.onBeginreadyPrintDelegate == null)) {
                this.onBeginreadyPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreadyPrint);
            }
            if ((this.onEndreadyPrintDelegate == null)) {
                this.onEndreadyPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreadyPrint);
            }
            if ((this.onreadyPrintCompletedDelegate == null)) {
                this.onreadyPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyPrintCompleted);
            }
            base.InvokeAsync(this.onBeginreadyPrintDelegate, new object[] {
                        readyPrint}, this.onEndreadyPrintDelegate, this.onreadyPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printResponse1 PrintServicePortType.print(printRequest request) {
            return base.Channel.print(request);
        }
        
        /// <summary>
        /// Wraps the body in a printRequest and returns the inner printResponse, blocking until the
        /// reply or a fault arrives.
        /// </summary>
        public printResponse print(print print1) {
            printRequest inValue = new printRequest();
            inValue.print = print1;
            printResponse1 retVal = ((PrintServicePortType)(this)).print(inValue);
            return retVal.printResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.Beginprint(printRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginprint(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginprint(print print, System.AsyncCallback callback, object asyncState) {
            printRequest inValue = new printRequest();
            inValue.print = print;
            return ((PrintServicePortType)(this)).Beginprint(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printResponse1 PrintServicePortType.Endprint(System.IAsyncResult result) {
            return base.Channel.Endprint(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printResponse Endprint(System.IAsyncResult result) {
            printResponse1 retVal = ((PrintServicePortType)(this)).Endprint(result);
            return retVal.printResponse;
        }
        
        private System.IAsyncResult OnBeginprint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            print print = ((print)(inValues[0]));
            return this.Beginprint(print, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions here are reported through Error of printCompleted.
        /// </summary>
        private object[] OnEndprint(System.IAsyncResult result) {
            printResponse retVal = this.Endprint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a printCompleted handler, the outcome is lost.
        /// </summary>
        private void OnprintCompleted(object state) {
            if ((this.printCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printCompleted(this, new printCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printAsync(print print) {
            this.printAsync(print, null);
        }
        
        /// <summary>
        /// The argument array layout must match the read in OnBeginprint; userState returns in the
        /// event args.
        /// </summary>
        public void printAsync(print print, object userState) {
            if ((this.onBeginprintDelegate == null)) {
                this.onBeginprintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprint);
            }
            if ((this.onEndprintDelegate == null)) {
                this.onEndprintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprint);
            }
            if ((this.onprintCompletedDelegate == null)) {
                this.onprintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintCompleted);
            }
            base.InvokeAsync(this.onBeginprintDelegate, new object[] {
                        print}, this.onEndprintDelegate, this.onprintCompletedDelegate, userState);
        }
    }
}
