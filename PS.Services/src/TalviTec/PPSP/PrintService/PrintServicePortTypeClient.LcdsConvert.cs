namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        lockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndlockMultiJobs(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndlockMultiJobs(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.lockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndlockMultiJobs(result);
            status = retVal.status;
            return retVal.jobId;
        }
        
        private System.IAsyncResult OnBeginlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray jobs = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginlockMultiJobs(clientID, jobs, callback, asyncState);
        }
        
        private object[] OnEndlockMultiJobs(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            uint jobId = this.EndlockMultiJobs(result, out status);
            return new object[] {
                    status,
                    jobId};
        }
        
        private void OnlockMultiJobsCompleted(object state) {
            if ((this.lockMultiJobsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lockMultiJobsCompleted(this, new TalviTec.PPSP.PrintService.lockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lockMultiJobsAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobs) {
            this.lockMultiJobsAsync(clientID, jobs, null);
        }
        
        public void lockMultiJobsAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobs, object userState) {
            if ((this.onBeginlockMultiJobsDelegate == null)) {
                this.onBeginlockMultiJobsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlockMultiJobs);
            }
            if ((this.onEndlockMultiJobsDelegate == null)) {
                this.onEndlockMultiJobsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlockMultiJobs);
            }
            if ((this.onlockMultiJobsCompletedDelegate == null)) {
                this.onlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockMultiJobsCompleted);
            }
            base.InvokeAsync(this.onBeginlockMultiJobsDelegate, new object[] {
                        clientID,
                        jobs}, this.onEndlockMultiJobsDelegate, this.onlockMultiJobsCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.unlockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.unlockMultiJobs(TalviTec.PPSP.PrintService.unlockMultiJobsRequest request) {
            return base.Channel.unlockMultiJobs(request);
        }
        
        public uint unlockMultiJobs(int clientID, TalviTec.PPSP.PrintService.PropArray jobs, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.unlockMultiJobsRequest inValue = new TalviTec.PPSP.PrintService.unlockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            TalviTec.PPSP.PrintService.unlockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).unlockMultiJobs(inValue);
            status = retVal.status;
            return retVal.jobId;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginunlockMultiJobs(TalviTec.PPSP.PrintService.unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlockMultiJobs(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockMultiJobs(int clientID, TalviTec.PPSP.PrintService.PropArray jobs, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.unlockMultiJobsRequest inValue = new TalviTec.PPSP.PrintService.unlockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginunlockMultiJobs(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.unlockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndunlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndunlockMultiJobs(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndunlockMultiJobs(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.unlockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndunlockMultiJobs(result);
            status = retVal.status;
            return retVal.jobId;
        }
        
        private System.IAsyncResult OnBeginunlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray jobs = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginunlockMultiJobs(clientID, jobs, callback, asyncState);
        }
        
        private object[] OnEndunlockMultiJobs(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            uint jobId = this.EndunlockMultiJobs(result, out status);
            return new object[] {
                    status,
                    jobId};
        }
        
        private void OnunlockMultiJobsCompleted(object state) {
            if ((this.unlockMultiJobsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unlockMultiJobsCompleted(this, new TalviTec.PPSP.PrintService.unlockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void unlockMultiJobsAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobs) {
            this.unlockMultiJobsAsync(clientID, jobs, null);
        }
        
        public void unlockMultiJobsAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobs, object userState) {
            if ((this.onBeginunlockMultiJobsDelegate == null)) {
                this.onBeginunlockMultiJobsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginunlockMultiJobs);
            }
            if ((this.onEndunlockMultiJobsDelegate == null)) {
                this.onEndunlockMultiJobsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndunlockMultiJobs);
            }
            if ((this.onunlockMultiJobsCompletedDelegate == null)) {
                this.onunlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockMultiJobsCompleted);
            }
            base.InvokeAsync(this.onBeginunlockMultiJobsDelegate, new object[] {
                        clientID,
                        jobs}, this.onEndunlockMultiJobsDelegate, this.onunlockMultiJobsCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobEstimationExecResponse TalviTec.PPSP.PrintService.PrintServicePortType.JobEstimationExec(TalviTec.PPSP.PrintService.JobEstimationExecRequest request) {
            return base.Channel.JobEstimationExec(request);
        }
        
        public TalviTec.PPSP.PrintService.PropDict JobEstimationExec(TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.JobEstimationExecRequest inValue = new TalviTec.PPSP.PrintService.JobEstimationExecRequest();
            inValue.jobIdAry = jobIdAry;
            inValue.ClientID = ClientID;
            TalviTec.PPSP.PrintService.JobEstimationExecResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobEstimationExec(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginJobEstimationExec(TalviTec.PPSP.PrintService.JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobEstimationExec(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobEstimationExec(TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobEstimationExecRequest inValue = new TalviTec.PPSP.PrintService.JobEstimationExecRequest();
            inValue.jobIdAry = jobIdAry;
            inValue.ClientID = ClientID;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobEstimationExec(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobEstimationExecResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndJobEstimationExec(System.IAsyncResult result) {
            return base.Channel.EndJobEstimationExec(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndJobEstimationExec(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.JobEstimationExecResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobEstimationExec(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginJobEstimationExec(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropArray jobIdAry = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            int ClientID = ((int)(inValues[1]));
            return this.BeginJobEstimationExec(jobIdAry, ClientID, callback, asyncState);
        }
        
        private object[] OnEndJobEstimationExec(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict resInfo = ((TalviTec.PPSP.PrintService.PropDict)(this.EndJobEstimationExec(result, out status)));
            return new object[] {
                    status,
                    resInfo};
        }
        
        private void OnJobEstimationExecCompleted(object state) {
            if ((this.JobEstimationExecCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobEstimationExecCompleted(this, new TalviTec.PPSP.PrintService.JobEstimationExecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobEstimationExecAsync(TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID) {
            this.JobEstimationExecAsync(jobIdAry, ClientID, null);
        }
        
        public void JobEstimationExecAsync(TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, object userState) {
            if ((this.onBeginJobEstimationExecDelegate == null)) {
                this.onBeginJobEstimationExecDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobEstimationExec);
            }
            if ((this.onEndJobEstimationExecDelegate == null)) {
                this.onEndJobEstimationExecDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndJobEstimationExec);
            }
            if ((this.onJobEstimationExecCompletedDelegate == null)) {
                this.onJobEstimationExecCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobEstimationExecCompleted);
            }
            base.InvokeAsync(this.onBeginJobEstimationExecDelegate, new object[] {
                        jobIdAry,
                        ClientID}, this.onEndJobEstimationExecDelegate, this.onJobEstimationExecCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult lcdsConvertStart(uint jobId) {
            return base.Channel.lcdsConvertStart(jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertStart(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertStart(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndlcdsConvertStart(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertStart(result);
        }
        
        private System.IAsyncResult OnBeginlcdsConvertStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginlcdsConvertStart(jobId, callback, asyncState);
        }
        
        private object[] OnEndlcdsConvertStart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndlcdsConvertStart(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlcdsConvertStartCompleted(object state) {
            if ((this.lcdsConvertStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertStartCompleted(this, new TalviTec.PPSP.PrintService.lcdsConvertStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lcdsConvertStartAsync(uint jobId) {
            this.lcdsConvertStartAsync(jobId, null);
        }
        
        public void lcdsConvertStartAsync(uint jobId, object userState) {
            if ((this.onBeginlcdsConvertStartDelegate == null)) {
                this.onBeginlcdsConvertStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlcdsConvertStart);
            }
            if ((this.onEndlcdsConvertStartDelegate == null)) {
                this.onEndlcdsConvertStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlcdsConvertStart);
            }
            if ((this.onlcdsConvertStartCompletedDelegate == null)) {
                this.onlcdsConvertStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertStartCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertStartDelegate, new object[] {
                        jobId}, this.onEndlcdsConvertStartDelegate, this.onlcdsConvertStartCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult lcdsConvertAbort(uint jobId) {
            return base.Channel.lcdsConvertAbort(jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertAbort(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertAbort(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndlcdsConvertAbort(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertAbort(result);
        }
        
        private System.IAsyncResult OnBeginlcdsConvertAbort(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginlcdsConvertAbort(jobId, callback, asyncState);
        }
        
        private object[] OnEndlcdsConvertAbort(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndlcdsConvertAbort(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlcdsConvertAbortCompleted(object state) {
            if ((this.lcdsConvertAbortCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertAbortCompleted(this, new TalviTec.PPSP.PrintService.lcdsConvertAbortCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lcdsConvertAbortAsync(uint jobId) {
            this.lcdsConvertAbortAsync(jobId, null);
        }
        
        public void lcdsConvertAbortAsync(uint jobId, object userState) {
            if ((this.onBeginlcdsConvertAbortDelegate == null)) {
                this.onBeginlcdsConvertAbortDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlcdsConvertAbort);
            }
            if ((this.onEndlcdsConvertAbortDelegate == null)) {
                this.onEndlcdsConvertAbortDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlcdsConvertAbort);
            }
            if ((this.onlcdsConvertAbortCompletedDelegate == null)) {
                this.onlcdsConvertAbortCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertAbortCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertAbortDelegate, new object[] {
                        jobId}, this.onEndlcdsConvertAbortDelegate, this.onlcdsConvertAbortCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult lcdsConvertDelete(uint jobId) {
            return base.Channel.lcdsConvertDelete(jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlcdsConvertDelete(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlcdsConvertDelete(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndlcdsConvertDelete(System.IAsyncResult result) {
            return base.Channel.EndlcdsConvertDelete(result);
        }
        
        private System.IAsyncResult OnBeginlcdsConvertDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginlcdsConvertDelete(jobId, callback, asyncState);
        }
        
        private object[] OnEndlcdsConvertDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndlcdsConvertDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlcdsConvertDeleteCompleted(object state) {
            if ((this.lcdsConvertDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lcdsConvertDeleteCompleted(this, new TalviTec.PPSP.PrintService.lcdsConvertDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lcdsConvertDeleteAsync(uint jobId) {
            this.lcdsConvertDeleteAsync(jobId, null);
        }
        
        public void lcdsConvertDeleteAsync(uint jobId, object userState) {
            if ((this.onBeginlcdsConvertDeleteDelegate == null)) {
                this.onBeginlcdsConvertDeleteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlcdsConvertDelete);
            }
            if ((this.onEndlcdsConvertDeleteDelegate == null)) {
                this.onEndlcdsConvertDeleteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlcdsConvertDelete);
            }
            if ((this.onlcdsConvertDeleteCompletedDelegate == null)) {
                this.onlcdsConvertDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlcdsConvertDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginlcdsConvertDeleteDelegate, new object[] {
                        jobId}, this.onEndlcdsConvertDeleteDelegate, this.onlcdsConvertDeleteCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getLcdsReportList(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getLcdsReportList(out status, jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsReportList(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsReportList(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetLcdsReportList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLcdsReportList(out status, result);
        }
        
        private System.IAsyncResult OnBegingetLcdsReportList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetLcdsReportList(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetLcdsReportList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray lcdsReportList = ((TalviTec.PPSP.PrintService.PropArray)(this.EndgetLcdsReportList(out status, result)));
            return new object[] {
                    status,
                    lcdsReportList};
        }
        
        private void OngetLcdsReportListCompleted(object state) {
            if ((this.getLcdsReportListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsReportListCompleted(this, new TalviTec.PPSP.PrintService.getLcdsReportListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLcdsReportListAsync(uint jobId) {
            this.getLcdsReportListAsync(jobId, null);
        }
        
        public void getLcdsReportListAsync(uint jobId, object userState) {
            if ((this.onBegingetLcdsReportListDelegate == null)) {
                this.onBegingetLcdsReportListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLcdsReportList);
            }
            if ((this.onEndgetLcdsReportListDelegate == null)) {
                this.onEndgetLcdsReportListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLcdsReportList);
            }
            if ((this.ongetLcdsReportListCompletedDelegate == null)) {
                this.ongetLcdsReportListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsReportListCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsReportListDelegate, new object[] {
                        jobId}, this.onEndgetLcdsReportListDelegate, this.ongetLcdsReportListCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getLcdsOpeInfo(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getLcdsOpeInfo(out status, jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsOpeInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsOpeInfo(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetLcdsOpeInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLcdsOpeInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetLcdsOpeInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetLcdsOpeInfo(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetLcdsOpeInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict opeInfoList = ((TalviTec.PPSP.PrintService.PropDict)(this.EndgetLcdsOpeInfo(out status, result)));
            return new object[] {
                    status,
                    opeInfoList};
        }
        
        private void OngetLcdsOpeInfoCompleted(object state) {
            if ((this.getLcdsOpeInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsOpeInfoCompleted(this, new TalviTec.PPSP.PrintService.getLcdsOpeInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLcdsOpeInfoAsync(uint jobId) {
            this.getLcdsOpeInfoAsync(jobId, null);
        }
        
        public void getLcdsOpeInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetLcdsOpeInfoDelegate == null)) {
                this.onBegingetLcdsOpeInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLcdsOpeInfo);
            }
            if ((this.onEndgetLcdsOpeInfoDelegate == null)) {
                this.onEndgetLcdsOpeInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLcdsOpeInfo);
            }
            if ((this.ongetLcdsOpeInfoCompletedDelegate == null)) {
                this.ongetLcdsOpeInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsOpeInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsOpeInfoDelegate, new object[] {
                        jobId}, this.onEndgetLcdsOpeInfoDelegate, this.ongetLcdsOpeInfoCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict getLcdsOpeInfoHistory(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getLcdsOpeInfoHistory(out status, jobId);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsOpeInfoHistory(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsOpeInfoHistory(jobId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetLcdsOpeInfoHistory(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLcdsOpeInfoHistory(out status, result);
        }
        
        private System.IAsyncResult OnBegingetLcdsOpeInfoHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetLcdsOpeInfoHistory(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetLcdsOpeInfoHistory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict opeInfoHistoryList = ((TalviTec.PPSP.PrintService.PropDict)(this.EndgetLcdsOpeInfoHistory(out status, result)));
            return new object[] {
                    status,
                    opeInfoHistoryList};
        }
        
        private void OngetLcdsOpeInfoHistoryCompleted(object state) {
            if ((this.getLcdsOpeInfoHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsOpeInfoHistoryCompleted(this, new TalviTec.PPSP.PrintService.getLcdsOpeInfoHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLcdsOpeInfoHistoryAsync(uint jobId) {
            this.getLcdsOpeInfoHistoryAsync(jobId, null);
        }
        
        public void getLcdsOpeInfoHistoryAsync(uint jobId, object userState) {
            if ((this.onBegingetLcdsOpeInfoHistoryDelegate == null)) {
                this.onBegingetLcdsOpeInfoHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLcdsOpeInfoHistory);
            }
            if ((this.onEndgetLcdsOpeInfoHistoryDelegate == null)) {
                this.onEndgetLcdsOpeInfoHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLcdsOpeInfoHistory);
            }
            if ((this.ongetLcdsOpeInfoHistoryCompletedDelegate == null)) {
                this.ongetLcdsOpeInfoHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsOpeInfoHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsOpeInfoHistoryDelegate, new object[] {
                        jobId}, this.onEndgetLcdsOpeInfoHistoryDelegate, this.ongetLcdsOpeInfoHistoryCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult notifyOTEXTRequest() {
            return base.Channel.notifyOTEXTRequest();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginnotifyOTEXTRequest(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginnotifyOTEXTRequest(callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndnotifyOTEXTRequest(System.IAsyncResult result) {
            return base.Channel.EndnotifyOTEXTRequest(result);
        }
        
        private System.IAsyncResult OnBeginnotifyOTEXTRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginnotifyOTEXTRequest(callback, asyncState);
        }
        
        private object[] OnEndnotifyOTEXTRequest(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndnotifyOTEXTRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnnotifyOTEXTRequestCompleted(object state) {
            if ((this.notifyOTEXTRequestCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.notifyOTEXTRequestCompleted(this, new TalviTec.PPSP.PrintService.notifyOTEXTRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void notifyOTEXTRequestAsync() {
            this.notifyOTEXTRequestAsync(null);
        }
        
        public void notifyOTEXTRequestAsync(object userState) {
            if ((this.onBeginnotifyOTEXTRequestDelegate == null)) {
                this.onBeginnotifyOTEXTRequestDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginnotifyOTEXTRequest);
            }
            if ((this.onEndnotifyOTEXTRequestDelegate == null)) {
                this.onEndnotifyOTEXTRequestDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndnotifyOTEXTRequest);
            }
            if ((this.onnotifyOTEXTRequestCompletedDelegate == null)) {
                this.onnotifyOTEXTRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnnotifyOTEXTRequestCompleted);
            }
            base.InvokeAsync(this.onBeginnotifyOTEXTRequestDelegate, null, this.onEndnotifyOTEXTRequestDelegate, this.onnotifyOTEXTRequestCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult replyOTEXT(uint jobId, uint pageNo) {
            return base.Channel.replyOTEXT(jobId, pageNo);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreplyOTEXT(uint jobId, uint pageNo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreplyOTEXT(jobId, pageNo, callback, asyncState);
        }
    }
}
