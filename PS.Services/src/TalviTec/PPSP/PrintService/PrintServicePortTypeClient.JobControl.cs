namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        private void OngetDustboxInfoListCompleted(object state) {
            if ((this.getDustboxInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDustboxInfoListCompleted(this, new getDustboxInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDustboxInfoListAsync(uint iotId) {
            this.getDustboxInfoListAsync(iotId, null);
        }
        
        public void getDustboxInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetDustboxInfoListDelegate == null)) {
                this.onBegingetDustboxInfoListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDustboxInfoList);
            }
            if ((this.onEndgetDustboxInfoListDelegate == null)) {
                this.onEndgetDustboxInfoListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDustboxInfoList);
            }
            if ((this.ongetDustboxInfoListCompletedDelegate == null)) {
                this.ongetDustboxInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDustboxInfoListCompleted);
            }
            this.InvokeAsync(this.onBegingetDustboxInfoListDelegate, new object[] {
                        iotId}, this.onEndgetDustboxInfoListDelegate, this.ongetDustboxInfoListCompletedDelegate, userState);
        }

        public PropArray getDiskUsageInfo(out ServiceResult status) {
            return base.Channel.getDiskUsageInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDiskUsageInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDiskUsageInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDiskUsageInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDiskUsageInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetDiskUsageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDiskUsageInfo(callback, asyncState);
        }
        
        private object[] OnEndgetDiskUsageInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetDiskUsageInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetDiskUsageInfoCompleted(object state) {
            if ((this.getDiskUsageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDiskUsageInfoCompleted(this, new getDiskUsageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDiskUsageInfoAsync() {
            this.getDiskUsageInfoAsync(null);
        }
        
        public void getDiskUsageInfoAsync(object userState) {
            if ((this.onBegingetDiskUsageInfoDelegate == null)) {
                this.onBegingetDiskUsageInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDiskUsageInfo);
            }
            if ((this.onEndgetDiskUsageInfoDelegate == null)) {
                this.onEndgetDiskUsageInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDiskUsageInfo);
            }
            if ((this.ongetDiskUsageInfoCompletedDelegate == null)) {
                this.ongetDiskUsageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDiskUsageInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDiskUsageInfoDelegate, null, this.onEndgetDiskUsageInfoDelegate, this.ongetDiskUsageInfoCompletedDelegate, userState);
        }

        public PropDict getAuthentificationMode(out ServiceResult status, uint iotId) {
            return base.Channel.getAuthentificationMode(out status, iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAuthentificationMode(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAuthentificationMode(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAuthentificationMode(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAuthentificationMode(out status, result);
        }
        
        private System.IAsyncResult OnBegingetAuthentificationMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetAuthentificationMode(iotId, callback, asyncState);
        }
        
        private object[] OnEndgetAuthentificationMode(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetAuthentificationMode(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetAuthentificationModeCompleted(object state) {
            if ((this.getAuthentificationModeCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAuthentificationModeCompleted(this, new getAuthentificationModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAuthentificationModeAsync(uint iotId) {
            this.getAuthentificationModeAsync(iotId, null);
        }
        
        public void getAuthentificationModeAsync(uint iotId, object userState) {
            if ((this.onBegingetAuthentificationModeDelegate == null)) {
                this.onBegingetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAuthentificationMode);
            }
            if ((this.onEndgetAuthentificationModeDelegate == null)) {
                this.onEndgetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAuthentificationMode);
            }
            if ((this.ongetAuthentificationModeCompletedDelegate == null)) {
                this.ongetAuthentificationModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAuthentificationModeCompleted);
            }
            this.InvokeAsync(this.onBegingetAuthentificationModeDelegate, new object[] {
                        iotId}, this.onEndgetAuthentificationModeDelegate, this.ongetAuthentificationModeCompletedDelegate, userState);
        }

        public PropDict getSecureDeleteStatus(out ServiceResult status) {
            return base.Channel.getSecureDeleteStatus(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSecureDeleteStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSecureDeleteStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetSecureDeleteStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetSecureDeleteStatus(out status, result);
        }
        
        private System.IAsyncResult OnBegingetSecureDeleteStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSecureDeleteStatus(callback, asyncState);
        }
        
        private object[] OnEndgetSecureDeleteStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetSecureDeleteStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetSecureDeleteStatusCompleted(object state) {
            if ((this.getSecureDeleteStatusCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSecureDeleteStatusCompleted(this, new getSecureDeleteStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSecureDeleteStatusAsync() {
            this.getSecureDeleteStatusAsync(null);
        }
        
        public void getSecureDeleteStatusAsync(object userState) {
            if ((this.onBegingetSecureDeleteStatusDelegate == null)) {
                this.onBegingetSecureDeleteStatusDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSecureDeleteStatus);
            }
            if ((this.onEndgetSecureDeleteStatusDelegate == null)) {
                this.onEndgetSecureDeleteStatusDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetSecureDeleteStatus);
            }
            if ((this.ongetSecureDeleteStatusCompletedDelegate == null)) {
                this.ongetSecureDeleteStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSecureDeleteStatusCompleted);
            }
            this.InvokeAsync(this.onBegingetSecureDeleteStatusDelegate, null, this.onEndgetSecureDeleteStatusDelegate, this.ongetSecureDeleteStatusCompletedDelegate, userState);
        }

        public ServiceResult deleteJob(uint jobId, bool isForce) {
            return base.Channel.deleteJob(jobId, isForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJob(uint jobId, bool isForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJob(jobId, isForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJob(System.IAsyncResult result) {
            return base.Channel.EnddeleteJob(result);
        }
        
        private System.IAsyncResult OnBegindeleteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            bool isForce = ((bool)(inValues[1]));
            return this.BegindeleteJob(jobId, isForce, callback, asyncState);
        }
        
        private object[] OnEnddeleteJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteJobCompleted(object state) {
            if ((this.deleteJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobCompleted(this, new deleteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobAsync(uint jobId, bool isForce) {
            this.deleteJobAsync(jobId, isForce, null);
        }
        
        public void deleteJobAsync(uint jobId, bool isForce, object userState) {
            if ((this.onBegindeleteJobDelegate == null)) {
                this.onBegindeleteJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJob);
            }
            if ((this.onEnddeleteJobDelegate == null)) {
                this.onEnddeleteJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJob);
            }
            if ((this.ondeleteJobCompletedDelegate == null)) {
                this.ondeleteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobCompleted);
            }
            this.InvokeAsync(this.onBegindeleteJobDelegate, new object[] {
                        jobId,
                        isForce}, this.onEnddeleteJobDelegate, this.ondeleteJobCompletedDelegate, userState);
        }

        public ServiceResult cancelJob(uint jobId) {
            return base.Channel.cancelJob(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJob(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelJob(System.IAsyncResult result) {
            return base.Channel.EndcancelJob(result);
        }
        
        private System.IAsyncResult OnBegincancelJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegincancelJob(jobId, callback, asyncState);
        }
        
        private object[] OnEndcancelJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelJobCompleted(object state) {
            if ((this.cancelJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobCompleted(this, new cancelJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelJobAsync(uint jobId) {
            this.cancelJobAsync(jobId, null);
        }
        
        public void cancelJobAsync(uint jobId, object userState) {
            if ((this.onBegincancelJobDelegate == null)) {
                this.onBegincancelJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJob);
            }
            if ((this.onEndcancelJobDelegate == null)) {
                this.onEndcancelJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJob);
            }
            if ((this.oncancelJobCompletedDelegate == null)) {
                this.oncancelJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobCompleted);
            }
            this.InvokeAsync(this.onBegincancelJobDelegate, new object[] {
                        jobId}, this.onEndcancelJobDelegate, this.oncancelJobCompletedDelegate, userState);
        }

        public ServiceResult releaseJob(int clientID, uint jobId) {
            return base.Channel.releaseJob(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseJob(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreleaseJob(System.IAsyncResult result) {
            return base.Channel.EndreleaseJob(result);
        }
        
        private System.IAsyncResult OnBeginreleaseJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginreleaseJob(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndreleaseJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreleaseJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreleaseJobCompleted(object state) {
            if ((this.releaseJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseJobCompleted(this, new releaseJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void releaseJobAsync(int clientID, uint jobId) {
            this.releaseJobAsync(clientID, jobId, null);
        }
        
        public void releaseJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginreleaseJobDelegate == null)) {
                this.onBeginreleaseJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseJob);
            }
            if ((this.onEndreleaseJobDelegate == null)) {
                this.onEndreleaseJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseJob);
            }
            if ((this.onreleaseJobCompletedDelegate == null)) {
                this.onreleaseJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseJobCompleted);
            }
            this.InvokeAsync(this.onBeginreleaseJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndreleaseJobDelegate, this.onreleaseJobCompletedDelegate, userState);
        }

        public ServiceResult restartJob(uint jobId, uint restartPage) {
            return base.Channel.restartJob(jobId, restartPage);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartJob(uint jobId, uint restartPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartJob(jobId, restartPage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestartJob(System.IAsyncResult result) {
            return base.Channel.EndrestartJob(result);
        }
        
        private System.IAsyncResult OnBeginrestartJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint restartPage = ((uint)(inValues[1]));
            return this.BeginrestartJob(jobId, restartPage, callback, asyncState);
        }
        
        private object[] OnEndrestartJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestartJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrestartJobCompleted(object state) {
            if ((this.restartJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartJobCompleted(this, new restartJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void restartJobAsync(uint jobId, uint restartPage) {
            this.restartJobAsync(jobId, restartPage, null);
        }
        
        public void restartJobAsync(uint jobId, uint restartPage, object userState) {
            if ((this.onBeginrestartJobDelegate == null)) {
                this.onBeginrestartJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartJob);
            }
            if ((this.onEndrestartJobDelegate == null)) {
                this.onEndrestartJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrestartJob);
            }
            if ((this.onrestartJobCompletedDelegate == null)) {
                this.onrestartJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartJobCompleted);
            }
            this.InvokeAsync(this.onBeginrestartJobDelegate, new object[] {
                        jobId,
                        restartPage}, this.onEndrestartJobDelegate, this.onrestartJobCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.copyJob(TalviTec.PPSP.PrintService.copyJobRequest request) {
            return base.Channel.copyJob(request);
        }
        
        public uint copyJob(uint jobId, string jobName, out ServiceResult status) {
            TalviTec.PPSP.PrintService.copyJobRequest inValue = new TalviTec.PPSP.PrintService.copyJobRequest();
            inValue.jobId = jobId;
            inValue.jobName = jobName;
            TalviTec.PPSP.PrintService.copyJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copyJob(inValue);
            status = retVal.status;
            return retVal.newJobId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopyJob(TalviTec.PPSP.PrintService.copyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyJob(uint jobId, string jobName, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.copyJobRequest inValue = new TalviTec.PPSP.PrintService.copyJobRequest();
            inValue.jobId = jobId;
            inValue.jobName = jobName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopyJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopyJob(System.IAsyncResult result) {
            return base.Channel.EndcopyJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndcopyJob(System.IAsyncResult result, out ServiceResult status) {
            TalviTec.PPSP.PrintService.copyJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopyJob(result);
            status = retVal.status;
            return retVal.newJobId;
        }
        
        private System.IAsyncResult OnBegincopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            string jobName = ((string)(inValues[1]));
            return this.BegincopyJob(jobId, jobName, callback, asyncState);
        }
        
        private object[] OnEndcopyJob(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndcopyJob(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OncopyJobCompleted(object state) {
            if ((this.copyJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyJobCompleted(this, new copyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyJobAsync(uint jobId, string jobName) {
            this.copyJobAsync(jobId, jobName, null);
        }
        
        public void copyJobAsync(uint jobId, string jobName, object userState) {
            if ((this.onBegincopyJobDelegate == null)) {
                this.onBegincopyJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyJob);
            }
            if ((this.onEndcopyJobDelegate == null)) {
                this.onEndcopyJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcopyJob);
            }
            if ((this.oncopyJobCompletedDelegate == null)) {
                this.oncopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyJobCompleted);
            }
            this.InvokeAsync(this.onBegincopyJobDelegate, new object[] {
                        jobId,
                        jobName}, this.onEndcopyJobDelegate, this.oncopyJobCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.waitCopyJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.waitCopyJob(TalviTec.PPSP.PrintService.waitCopyJobRequest request) {
            return base.Channel.waitCopyJob(request);
        }
        
        public ServiceResult waitCopyJob(string jobName, int timeout) {
            TalviTec.PPSP.PrintService.waitCopyJobRequest inValue = new TalviTec.PPSP.PrintService.waitCopyJobRequest();
            inValue.jobName = jobName;
            inValue.timeout = timeout;
            TalviTec.PPSP.PrintService.waitCopyJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).waitCopyJob(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginwaitCopyJob(TalviTec.PPSP.PrintService.waitCopyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwaitCopyJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwaitCopyJob(string jobName, int timeout, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.waitCopyJobRequest inValue = new TalviTec.PPSP.PrintService.waitCopyJobRequest();
            inValue.jobName = jobName;
            inValue.timeout = timeout;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginwaitCopyJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.waitCopyJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndwaitCopyJob(System.IAsyncResult result) {
            return base.Channel.EndwaitCopyJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndwaitCopyJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.waitCopyJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndwaitCopyJob(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginwaitCopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobName = ((string)(inValues[0]));
            int timeout = ((int)(inValues[1]));
            return this.BeginwaitCopyJob(jobName, timeout, callback, asyncState);
        }
        
        private object[] OnEndwaitCopyJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndwaitCopyJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwaitCopyJobCompleted(object state) {
            if ((this.waitCopyJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.waitCopyJobCompleted(this, new waitCopyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void waitCopyJobAsync(string jobName, int timeout) {
            this.waitCopyJobAsync(jobName, timeout, null);
        }
        
        public void waitCopyJobAsync(string jobName, int timeout, object userState) {
            if ((this.onBeginwaitCopyJobDelegate == null)) {
                this.onBeginwaitCopyJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginwaitCopyJob);
            }
            if ((this.onEndwaitCopyJobDelegate == null)) {
                this.onEndwaitCopyJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndwaitCopyJob);
            }
            if ((this.onwaitCopyJobCompletedDelegate == null)) {
                this.onwaitCopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwaitCopyJobCompleted);
            }
            this.InvokeAsync(this.onBeginwaitCopyJobDelegate, new object[] {
                        jobName,
                        timeout}, this.onEndwaitCopyJobDelegate, this.onwaitCopyJobCompletedDelegate, userState);
        }

        public ServiceResult promoteJob(uint jobId) {
            return base.Channel.promoteJob(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginpromoteJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpromoteJob(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndpromoteJob(System.IAsyncResult result) {
            return base.Channel.EndpromoteJob(result);
        }
        
        private System.IAsyncResult OnBeginpromoteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginpromoteJob(jobId, callback, asyncState);
        }
        
        private object[] OnEndpromoteJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndpromoteJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpromoteJobCompleted(object state) {
            if ((this.promoteJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.promoteJobCompleted(this, new promoteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void promoteJobAsync(uint jobId) {
            this.promoteJobAsync(jobId, null);
        }
        
        public void promoteJobAsync(uint jobId, object userState) {
            if ((this.onBeginpromoteJobDelegate == null)) {
                this.onBeginpromoteJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginpromoteJob);
            }
            if ((this.onEndpromoteJobDelegate == null)) {
                this.onEndpromoteJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndpromoteJob);
            }
            if ((this.onpromoteJobCompletedDelegate == null)) {
                this.onpromoteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpromoteJobCompleted);
            }
            this.InvokeAsync(this.onBeginpromoteJobDelegate, new object[] {
                        jobId}, this.onEndpromoteJobDelegate, this.onpromoteJobCompletedDelegate, userState);
        }

        public ServiceResult raiseJobPriority(uint jobId) {
            return base.Channel.raiseJobPriority(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginraiseJobPriority(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginraiseJobPriority(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndraiseJobPriority(System.IAsyncResult result) {
            return base.Channel.EndraiseJobPriority(result);
        }
        
        private System.IAsyncResult OnBeginraiseJobPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginraiseJobPriority(jobId, callback, asyncState);
        }
        
        private object[] OnEndraiseJobPriority(System.IAsyncResult result) {
            ServiceResult retVal = this.EndraiseJobPriority(result);
            return new object[] {
                    retVal};
        }
        
        private void OnraiseJobPriorityCompleted(object state) {
            if ((this.raiseJobPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.raiseJobPriorityCompleted(this, new raiseJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void raiseJobPriorityAsync(uint jobId) {
            this.raiseJobPriorityAsync(jobId, null);
        }
    }
}
