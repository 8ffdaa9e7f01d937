using VELDEVAN.PrintService;

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <remarks>
        /// Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Delete Job operation.
        /// </remarks>
        /// <param name="deleteJob">
        /// Identifies the IPP/1.1 subset of the standard IPP operation attributes for the Delete Job operation.
        /// .
        /// </param>
        public void deleteJobAsync(deleteJob deleteJob, object userState) {
            if ((this.onBegindeleteJobDelegate == null)) {
                this.onBegindeleteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJob);
            }
            if ((this.onEnddeleteJobDelegate == null)) {
                this.onEnddeleteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJob);
            }
            if ((this.ondeleteJobCompletedDelegate == null)) {
                this.ondeleteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobCompleted);
            }
            InvokeAsync(this.onBegindeleteJobDelegate, new object[] {
                        deleteJob}, this.onEnddeleteJobDelegate, this.ondeleteJobCompletedDelegate, userState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelJobResponse1 PrintServicePortType.cancelJob(VELDEVAN.PrintService.cancelJobRequest request) {
            return base.Channel.cancelJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="cancelJob">
        /// The Cancel Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Cancel Job operation.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status the Job was Canceled or Held.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.cancelJobResponse cancelJob(VELDEVAN.PrintService.cancelJob cancelJob) {
            VELDEVAN.PrintService.cancelJobRequest inValue = new VELDEVAN.PrintService.cancelJobRequest();
            inValue.cancelJob = cancelJob;
            return ((PrintServicePortType)(this)).cancelJob(inValue).cancelJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelJob(VELDEVAN.PrintService.cancelJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="cancelJob">
        /// The Cancel Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Cancel Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJob(VELDEVAN.PrintService.cancelJob cancelJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelJobRequest inValue = new VELDEVAN.PrintService.cancelJobRequest();
            inValue.cancelJob = cancelJob;
            return ((PrintServicePortType)(this)).BegincancelJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelJobResponse1 PrintServicePortType.EndcancelJob(System.IAsyncResult result) {
            return base.Channel.EndcancelJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status the Job was Canceled or Held.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelJobResponse EndcancelJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcancelJob(result).cancelJobResponse;
        }
        
        private System.IAsyncResult OnBegincancelJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelJob inValue0 = ((VELDEVAN.PrintService.cancelJob)(inValues[0]));
            return this.BegincancelJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndcancelJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelJobResponse retVal = this.EndcancelJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelJobCompleted(object state) {
            if ((this.cancelJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobCompleted(this, new cancelJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="cancelJob">
        /// The Cancel Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Cancel Job operation.
        /// .
        /// </param>
        public void cancelJobAsync(VELDEVAN.PrintService.cancelJob cancelJob) {
            this.cancelJobAsync(cancelJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="cancelJob">
        /// The Cancel Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Cancel Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void cancelJobAsync(cancelJob cancelJob, object userState) {
            if ((this.onBegincancelJobDelegate == null)) {
                this.onBegincancelJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJob);
            }
            if ((this.onEndcancelJobDelegate == null)) {
                this.onEndcancelJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJob);
            }
            if ((this.oncancelJobCompletedDelegate == null)) {
                this.oncancelJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobCompleted);
            }
            InvokeAsync(this.onBegincancelJobDelegate, new object[] {
                        cancelJob}, this.onEndcancelJobDelegate, this.oncancelJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.releaseJobResponse1 PrintServicePortType.releaseJob(VELDEVAN.PrintService.releaseJobRequest request) {
            return base.Channel.releaseJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="releaseJob">
        /// The Release Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Release Job operation.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job was Released or in Error state.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.releaseJobResponse releaseJob(VELDEVAN.PrintService.releaseJob releaseJob) {
            VELDEVAN.PrintService.releaseJobRequest inValue = new VELDEVAN.PrintService.releaseJobRequest();
            inValue.releaseJob = releaseJob;
            return ((PrintServicePortType)(this)).releaseJob(inValue).releaseJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreleaseJob(VELDEVAN.PrintService.releaseJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="releaseJob">
        /// The Release Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Release Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseJob(VELDEVAN.PrintService.releaseJob releaseJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.releaseJobRequest inValue = new VELDEVAN.PrintService.releaseJobRequest();
            inValue.releaseJob = releaseJob;
            return ((PrintServicePortType)(this)).BeginreleaseJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.releaseJobResponse1 PrintServicePortType.EndreleaseJob(System.IAsyncResult result) {
            return base.Channel.EndreleaseJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job was Released or in Error state.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.releaseJobResponse EndreleaseJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndreleaseJob(result).releaseJobResponse;
        }
        
        private System.IAsyncResult OnBeginreleaseJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.releaseJob inValue0 = ((VELDEVAN.PrintService.releaseJob)(inValues[0]));
            return this.BeginreleaseJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndreleaseJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.releaseJobResponse retVal = this.EndreleaseJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreleaseJobCompleted(object state) {
            if ((this.releaseJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseJobCompleted(this, new releaseJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="releaseJob">
        /// The Release Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Release Job operation.
        /// .
        /// </param>
        public void releaseJobAsync(VELDEVAN.PrintService.releaseJob releaseJob) {
            this.releaseJobAsync(releaseJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="releaseJob">
        /// The Release Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Release Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void releaseJobAsync(releaseJob releaseJob, object userState) {
            if ((this.onBeginreleaseJobDelegate == null)) {
                this.onBeginreleaseJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseJob);
            }
            if ((this.onEndreleaseJobDelegate == null)) {
                this.onEndreleaseJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseJob);
            }
            if ((this.onreleaseJobCompletedDelegate == null)) {
                this.onreleaseJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseJobCompleted);
            }
            InvokeAsync(this.onBeginreleaseJobDelegate, new object[] {
                        releaseJob}, this.onEndreleaseJobDelegate, this.onreleaseJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printAndHoldJobResponse1 PrintServicePortType.printAndHoldJob(VELDEVAN.PrintService.printAndHoldJobRequest request) {
            return base.Channel.printAndHoldJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="printAndHoldJob">
        /// The Print and Hold Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Print and Hold Job operation.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job as been printed and 'Held'.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.printAndHoldJobResponse printAndHoldJob(VELDEVAN.PrintService.printAndHoldJob printAndHoldJob) {
            VELDEVAN.PrintService.printAndHoldJobRequest inValue = new VELDEVAN.PrintService.printAndHoldJobRequest();
            inValue.printAndHoldJob = printAndHoldJob;
            return ((PrintServicePortType)(this)).printAndHoldJob(inValue).printAndHoldJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintAndHoldJob(VELDEVAN.PrintService.printAndHoldJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintAndHoldJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="printAndHoldJob">
        /// The Print and Hold Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Print and Hold Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintAndHoldJob(VELDEVAN.PrintService.printAndHoldJob printAndHoldJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printAndHoldJobRequest inValue = new VELDEVAN.PrintService.printAndHoldJobRequest();
            inValue.printAndHoldJob = printAndHoldJob;
            return ((PrintServicePortType)(this)).BeginprintAndHoldJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printAndHoldJobResponse1 PrintServicePortType.EndprintAndHoldJob(System.IAsyncResult result) {
            return base.Channel.EndprintAndHoldJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job as been printed and 'Held'.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printAndHoldJobResponse EndprintAndHoldJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndprintAndHoldJob(result).printAndHoldJobResponse;
        }
        
        private System.IAsyncResult OnBeginprintAndHoldJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printAndHoldJob inValue0 = ((VELDEVAN.PrintService.printAndHoldJob)(inValues[0]));
            return this.BeginprintAndHoldJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndprintAndHoldJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.printAndHoldJobResponse retVal = this.EndprintAndHoldJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnprintAndHoldJobCompleted(object state) {
            if ((this.printAndHoldJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printAndHoldJobCompleted(this, new printAndHoldJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="printAndHoldJob">
        /// The Print and Hold Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Print and Hold Job operation.
        /// .
        /// </param>
        public void printAndHoldJobAsync(VELDEVAN.PrintService.printAndHoldJob printAndHoldJob) {
            this.printAndHoldJobAsync(printAndHoldJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="printAndHoldJob">
        /// The Print and Hold Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Print and Hold Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void printAndHoldJobAsync(printAndHoldJob printAndHoldJob, object userState) {
            if ((this.onBeginprintAndHoldJobDelegate == null)) {
                this.onBeginprintAndHoldJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintAndHoldJob);
            }
            if ((this.onEndprintAndHoldJobDelegate == null)) {
                this.onEndprintAndHoldJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintAndHoldJob);
            }
            if ((this.onprintAndHoldJobCompletedDelegate == null)) {
                this.onprintAndHoldJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintAndHoldJobCompleted);
            }
            InvokeAsync(this.onBeginprintAndHoldJobDelegate, new object[] {
                        printAndHoldJob}, this.onEndprintAndHoldJobDelegate, this.onprintAndHoldJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restartJobResponse1 PrintServicePortType.restartJob(VELDEVAN.PrintService.restartJobRequest request) {
            return base.Channel.restartJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="restartJob">
        /// The Restart Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Restart Job operation.
        /// .
        /// </param>
        /// <returns>
        /// The Restart Job Response. Describes the message Return status the Job was Restarted.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.restartJobResponse restartJob(VELDEVAN.PrintService.restartJob restartJob) {
            VELDEVAN.PrintService.restartJobRequest inValue = new VELDEVAN.PrintService.restartJobRequest();
            inValue.restartJob = restartJob;
            return ((PrintServicePortType)(this)).restartJob(inValue).restartJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestartJob(VELDEVAN.PrintService.restartJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="restartJob">
        /// The Restart Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Restart Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartJob(VELDEVAN.PrintService.restartJob restartJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.restartJobRequest inValue = new VELDEVAN.PrintService.restartJobRequest();
            inValue.restartJob = restartJob;
            return ((PrintServicePortType)(this)).BeginrestartJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restartJobResponse1 PrintServicePortType.EndrestartJob(System.IAsyncResult result) {
            return base.Channel.EndrestartJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// The Restart Job Response. Describes the message Return status the Job was Restarted.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.restartJobResponse EndrestartJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndrestartJob(result).restartJobResponse;
        }
        
        private System.IAsyncResult OnBeginrestartJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.restartJob inValue0 = ((VELDEVAN.PrintService.restartJob)(inValues[0]));
            return this.BeginrestartJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndrestartJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.restartJobResponse retVal = this.EndrestartJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrestartJobCompleted(object state) {
            if ((this.restartJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartJobCompleted(this, new restartJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="restartJob">
        /// The Restart Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Restart Job operation.
        /// .
        /// </param>
        public void restartJobAsync(VELDEVAN.PrintService.restartJob restartJob) {
            this.restartJobAsync(restartJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="restartJob">
        /// The Restart Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Restart Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void restartJobAsync(restartJob restartJob, object userState) {
            if ((this.onBeginrestartJobDelegate == null)) {
                this.onBeginrestartJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartJob);
            }
            if ((this.onEndrestartJobDelegate == null)) {
                this.onEndrestartJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartJob);
            }
            if ((this.onrestartJobCompletedDelegate == null)) {
                this.onrestartJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartJobCompleted);
            }
            InvokeAsync(this.onBeginrestartJobDelegate, new object[] {
                        restartJob}, this.onEndrestartJobDelegate, this.onrestartJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyJobResponse1 PrintServicePortType.copyJob(VELDEVAN.PrintService.copyJobRequest request) {
            return base.Channel.copyJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="copyJob">
        /// The Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Copy Job operation.
        /// .
        /// </param>
        /// <returns>
        /// The Copy Job Response status indicates the Job has been Copied.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.copyJobResponse copyJob(VELDEVAN.PrintService.copyJob copyJob) {
            VELDEVAN.PrintService.copyJobRequest inValue = new VELDEVAN.PrintService.copyJobRequest();
            inValue.copyJob = copyJob;
            return ((PrintServicePortType)(this)).copyJob(inValue).copyJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyJob(VELDEVAN.PrintService.copyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="copyJob">
        /// The Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Copy Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyJob(VELDEVAN.PrintService.copyJob copyJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyJobRequest inValue = new VELDEVAN.PrintService.copyJobRequest();
            inValue.copyJob = copyJob;
            return ((PrintServicePortType)(this)).BegincopyJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyJobResponse1 PrintServicePortType.EndcopyJob(System.IAsyncResult result) {
            return base.Channel.EndcopyJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// The Copy Job Response status indicates the Job has been Copied.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.copyJobResponse EndcopyJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcopyJob(result).copyJobResponse;
        }
        
        private System.IAsyncResult OnBegincopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyJob inValue0 = ((VELDEVAN.PrintService.copyJob)(inValues[0]));
            return this.BegincopyJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndcopyJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyJobResponse retVal = this.EndcopyJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopyJobCompleted(object state) {
            if ((this.copyJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyJobCompleted(this, new copyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="copyJob">
        /// The Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Copy Job operation.
        /// .
        /// </param>
        public void copyJobAsync(VELDEVAN.PrintService.copyJob copyJob) {
            this.copyJobAsync(copyJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="copyJob">
        /// The Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Copy Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void copyJobAsync(copyJob copyJob, object userState) {
            if ((this.onBegincopyJobDelegate == null)) {
                this.onBegincopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyJob);
            }
            if ((this.onEndcopyJobDelegate == null)) {
                this.onEndcopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyJob);
            }
            if ((this.oncopyJobCompletedDelegate == null)) {
                this.oncopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyJobCompleted);
            }
            InvokeAsync(this.onBegincopyJobDelegate, new object[] {
                        copyJob}, this.onEndcopyJobDelegate, this.oncopyJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.waitCopyJobResponse1 PrintServicePortType.waitCopyJob(VELDEVAN.PrintService.waitCopyJobRequest request) {
            return base.Channel.waitCopyJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="waitCopyJob">
        /// The Wait Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Wait Copy Job operation.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job as been has been waited for Copied.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.waitCopyJobResponse waitCopyJob(VELDEVAN.PrintService.waitCopyJob waitCopyJob) {
            VELDEVAN.PrintService.waitCopyJobRequest inValue = new VELDEVAN.PrintService.waitCopyJobRequest();
            inValue.waitCopyJob = waitCopyJob;
            return ((PrintServicePortType)(this)).waitCopyJob(inValue).waitCopyJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginwaitCopyJob(VELDEVAN.PrintService.waitCopyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwaitCopyJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="waitCopyJob">
        /// The Wait Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Wait Copy Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwaitCopyJob(VELDEVAN.PrintService.waitCopyJob waitCopyJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.waitCopyJobRequest inValue = new VELDEVAN.PrintService.waitCopyJobRequest();
            inValue.waitCopyJob = waitCopyJob;
            return ((PrintServicePortType)(this)).BeginwaitCopyJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.waitCopyJobResponse1 PrintServicePortType.EndwaitCopyJob(System.IAsyncResult result) {
            return base.Channel.EndwaitCopyJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// Describes the message Return status indicating the Job as been has been waited for Copied.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.waitCopyJobResponse EndwaitCopyJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndwaitCopyJob(result).waitCopyJobResponse;
        }
        
        private System.IAsyncResult OnBeginwaitCopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.waitCopyJob inValue0 = ((VELDEVAN.PrintService.waitCopyJob)(inValues[0]));
            return this.BeginwaitCopyJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndwaitCopyJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.waitCopyJobResponse retVal = this.EndwaitCopyJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwaitCopyJobCompleted(object state) {
            if ((this.waitCopyJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.waitCopyJobCompleted(this, new waitCopyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="waitCopyJob">
        /// The Wait Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Wait Copy Job operation.
        /// .
        /// </param>
        public void waitCopyJobAsync(VELDEVAN.PrintService.waitCopyJob waitCopyJob) {
            this.waitCopyJobAsync(waitCopyJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="waitCopyJob">
        /// The Wait Copy Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Wait Copy Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void waitCopyJobAsync(waitCopyJob waitCopyJob, object userState) {
            if ((this.onBeginwaitCopyJobDelegate == null)) {
                this.onBeginwaitCopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginwaitCopyJob);
            }
            if ((this.onEndwaitCopyJobDelegate == null)) {
                this.onEndwaitCopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndwaitCopyJob);
            }
            if ((this.onwaitCopyJobCompletedDelegate == null)) {
                this.onwaitCopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwaitCopyJobCompleted);
            }
            InvokeAsync(this.onBeginwaitCopyJobDelegate, new object[] {
                        waitCopyJob}, this.onEndwaitCopyJobDelegate, this.onwaitCopyJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.promoteJobResponse1 PrintServicePortType.promoteJob(VELDEVAN.PrintService.promoteJobRequest request) {
            return base.Channel.promoteJob(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="promoteJob">
        /// The Promote Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Promote Job operation.
        /// .
        /// </param>
        /// <returns>
        /// <p>
        /// The Promote Job Response. Describes the message Return status indicating the Job has been Promoted.
        /// </p> 
        /// .
        /// </returns>
        public VELDEVAN.PrintService.promoteJobResponse promoteJob(VELDEVAN.PrintService.promoteJob promoteJob) {
            VELDEVAN.PrintService.promoteJobRequest inValue = new VELDEVAN.PrintService.promoteJobRequest();
            inValue.promoteJob = promoteJob;
            return ((PrintServicePortType)(this)).promoteJob(inValue).promoteJobResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginpromoteJob(VELDEVAN.PrintService.promoteJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpromoteJob(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="promoteJob">
        /// The Promote Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Promote Job operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginpromoteJob(VELDEVAN.PrintService.promoteJob promoteJob, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.promoteJobRequest inValue = new VELDEVAN.PrintService.promoteJobRequest();
            inValue.promoteJob = promoteJob;
            return ((PrintServicePortType)(this)).BeginpromoteJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.promoteJobResponse1 PrintServicePortType.EndpromoteJob(System.IAsyncResult result) {
            return base.Channel.EndpromoteJob(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// <p>
        /// The Promote Job Response. Describes the message Return status indicating the Job has been Promoted.
        /// </p> 
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.promoteJobResponse EndpromoteJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndpromoteJob(result).promoteJobResponse;
        }
        
        private System.IAsyncResult OnBeginpromoteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.promoteJob inValue0 = ((VELDEVAN.PrintService.promoteJob)(inValues[0]));
            return this.BeginpromoteJob(inValue0, callback, asyncState);
        }
        
        private object[] OnEndpromoteJob(System.IAsyncResult result) {
            VELDEVAN.PrintService.promoteJobResponse retVal = this.EndpromoteJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnpromoteJobCompleted(object state) {
            if ((this.promoteJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.promoteJobCompleted(this, new promoteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="promoteJob">
        /// The Promote Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Promote Job operation.
        /// .
        /// </param>
        public void promoteJobAsync(VELDEVAN.PrintService.promoteJob promoteJob) {
            this.promoteJobAsync(promoteJob, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="promoteJob">
        /// The Promote Job Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Promote Job operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void promoteJobAsync(promoteJob promoteJob, object userState) {
            if ((this.onBeginpromoteJobDelegate == null)) {
                this.onBeginpromoteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginpromoteJob);
            }
            if ((this.onEndpromoteJobDelegate == null)) {
                this.onEndpromoteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndpromoteJob);
            }
            if ((this.onpromoteJobCompletedDelegate == null)) {
                this.onpromoteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpromoteJobCompleted);
            }
            InvokeAsync(this.onBeginpromoteJobDelegate, new object[] {
                        promoteJob}, this.onEndpromoteJobDelegate, this.onpromoteJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.raiseJobPriorityResponse1 PrintServicePortType.raiseJobPriority(VELDEVAN.PrintService.raiseJobPriorityRequest request) {
            return base.Channel.raiseJobPriority(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="raiseJobPriority">
        /// The Raise Job Priority Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Raise Job Priority operation.
        /// .
        /// </param>
        /// <returns>
        /// The Raise Job Priority Response. describes the message The Job has been promoted priority +1.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.raiseJobPriorityResponse raiseJobPriority(VELDEVAN.PrintService.raiseJobPriority raiseJobPriority) {
            VELDEVAN.PrintService.raiseJobPriorityRequest inValue = new VELDEVAN.PrintService.raiseJobPriorityRequest();
            inValue.raiseJobPriority = raiseJobPriority;
            return ((PrintServicePortType)(this)).raiseJobPriority(inValue).raiseJobPriorityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginraiseJobPriority(VELDEVAN.PrintService.raiseJobPriorityRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginraiseJobPriority(request, callback, asyncState);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="raiseJobPriority">
        /// The Raise Job Priority Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Raise Job Priority operation.
        /// .
        /// </param>
        /// <param name="callback">
        /// The callback Object.
        /// .
        /// </param>
        /// <param name="asyncState">
        /// The asyncState Object.
        /// .
        /// </param>
        /// <returns>
        /// A Complex Data Type.
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginraiseJobPriority(VELDEVAN.PrintService.raiseJobPriority raiseJobPriority, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.raiseJobPriorityRequest inValue = new VELDEVAN.PrintService.raiseJobPriorityRequest();
            inValue.raiseJobPriority = raiseJobPriority;
            return ((PrintServicePortType)(this)).BeginraiseJobPriority(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.raiseJobPriorityResponse1 PrintServicePortType.EndraiseJobPriority(System.IAsyncResult result) {
            return base.Channel.EndraiseJobPriority(result);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="result">
        /// The result Object.
        /// .
        /// </param>
        /// <returns>
        /// The Raise Job Priority Response. describes the message The Job has been promoted priority +1.
        /// .
        /// </returns>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.raiseJobPriorityResponse EndraiseJobPriority(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndraiseJobPriority(result).raiseJobPriorityResponse;
        }
        
        private System.IAsyncResult OnBeginraiseJobPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.raiseJobPriority inValue0 = ((VELDEVAN.PrintService.raiseJobPriority)(inValues[0]));
            return this.BeginraiseJobPriority(inValue0, callback, asyncState);
        }
        
        private object[] OnEndraiseJobPriority(System.IAsyncResult result) {
            VELDEVAN.PrintService.raiseJobPriorityResponse retVal = this.EndraiseJobPriority(result);
            return new object[] {
                    retVal};
        }
        
        private void OnraiseJobPriorityCompleted(object state) {
            if ((this.raiseJobPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.raiseJobPriorityCompleted(this, new raiseJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="raiseJobPriority">
        /// The Raise Job Priority Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Raise Job Priority operation.
        /// .
        /// </param>
        public void raiseJobPriorityAsync(VELDEVAN.PrintService.raiseJobPriority raiseJobPriority) {
            this.raiseJobPriorityAsync(raiseJobPriority, null);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="raiseJobPriority">
        /// The Raise Job Priority Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Raise Job Priority operation.
        /// .
        /// </param>
        /// <param name="userState">
        /// The userState Object.
        /// </param>
        public void raiseJobPriorityAsync(raiseJobPriority raiseJobPriority, object userState) {
            if ((this.onBeginraiseJobPriorityDelegate == null)) {
                this.onBeginraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginraiseJobPriority);
            }
            if ((this.onEndraiseJobPriorityDelegate == null)) {
                this.onEndraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndraiseJobPriority);
            }
            if ((this.onraiseJobPriorityCompletedDelegate == null)) {
                this.onraiseJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnraiseJobPriorityCompleted);
            }
            InvokeAsync(this.onBeginraiseJobPriorityDelegate, new object[] {
                        raiseJobPriority}, this.onEndraiseJobPriorityDelegate, this.onraiseJobPriorityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.lowerJobPriorityResponse1 PrintServicePortType.lowerJobPriority(VELDEVAN.PrintService.lowerJobPriorityRequest request) {
            return base.Channel.lowerJobPriority(request);
        }
        /// <summary>
        /// Implement this method to a contract.
        /// </summary>
        /// <param name="lowerJobPriority">
        /// The Lower Job Priority Request. Defines the valid subset of the standard IPP operation attributes that may be specified for
        /// the Lower Job Priority operation.
        /// .
        /// </param>
        /// <returns>
        /// The Lower Job Priority Response, describes the message The Job has been demoted priority -1.
        /// .
        /// </returns>
        public VELDEVAN.PrintService.lowerJobPriorityResponse lowerJobPriority(VELDEVAN.PrintService.lowerJobPriority lowerJobPriority) {
            VELDEVAN.PrintService.lowerJobPriorityRequest inValue = new VELDEVAN.PrintService.lowerJobPriorityRequest();
            inValue.lowerJobPriority = lowerJobPriority;
            return ((PrintServicePortType)(this)).lowerJobPriority(inValue).lowerJobPriorityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginlowerJobPriority(VELDEVAN.PrintService.lowerJobPriorityRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlowerJobPriority(request, callback, asyncState);
        }
    }
}
