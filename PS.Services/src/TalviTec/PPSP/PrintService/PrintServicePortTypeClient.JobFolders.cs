namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        private void OngetJobFolderListCompleted(object state) {
            if ((this.getJobFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobFolderListCompleted(this, new getJobFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobFolderListAsync() {
            this.getJobFolderListAsync(null);
        }
        
        public void getJobFolderListAsync(object userState) {
            if ((this.onBegingetJobFolderListDelegate == null)) {
                this.onBegingetJobFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobFolderList);
            }
            if ((this.onEndgetJobFolderListDelegate == null)) {
                this.onEndgetJobFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobFolderList);
            }
            if ((this.ongetJobFolderListCompletedDelegate == null)) {
                this.ongetJobFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobFolderListCompleted);
            }
            this.InvokeAsync(this.onBegingetJobFolderListDelegate, null, this.onEndgetJobFolderListDelegate, this.ongetJobFolderListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.addJobFolder(addJobFolderRequest request) {
            return base.Channel.addJobFolder(request);
        }

        public ServiceResult addJobFolder(string folderName) {
            addJobFolderRequest inValue = new addJobFolderRequest();
            inValue.folderName = folderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addJobFolder(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddJobFolder(addJobFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJobFolder(string folderName, System.AsyncCallback callback, object asyncState) {
            addJobFolderRequest inValue = new addJobFolderRequest();
            inValue.folderName = folderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddJobFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddJobFolder(System.IAsyncResult result) {
            return base.Channel.EndaddJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddJobFolder(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddJobFolder(result).result;
        }
        
        private System.IAsyncResult OnBeginaddJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folderName = ((string)(inValues[0]));
            return this.BeginaddJobFolder(folderName, callback, asyncState);
        }
        
        private object[] OnEndaddJobFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddJobFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddJobFolderCompleted(object state) {
            if ((this.addJobFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJobFolderCompleted(this, new addJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addJobFolderAsync(string folderName) {
            this.addJobFolderAsync(folderName, null);
        }
        
        public void addJobFolderAsync(string folderName, object userState) {
            if ((this.onBeginaddJobFolderDelegate == null)) {
                this.onBeginaddJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddJobFolder);
            }
            if ((this.onEndaddJobFolderDelegate == null)) {
                this.onEndaddJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddJobFolder);
            }
            if ((this.onaddJobFolderCompletedDelegate == null)) {
                this.onaddJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJobFolderCompleted);
            }
            this.InvokeAsync(this.onBeginaddJobFolderDelegate, new object[] {
                        folderName}, this.onEndaddJobFolderDelegate, this.onaddJobFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteJobFolder(deleteJobFolderRequest request) {
            return base.Channel.deleteJobFolder(request);
        }

        public ServiceResult deleteJobFolder(string folderName) {
            deleteJobFolderRequest inValue = new deleteJobFolderRequest();
            inValue.folderName = folderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteJobFolder(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteJobFolder(deleteJobFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobFolder(string folderName, System.AsyncCallback callback, object asyncState) {
            deleteJobFolderRequest inValue = new deleteJobFolderRequest();
            inValue.folderName = folderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindeleteJobFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteJobFolder(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJobFolder(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddeleteJobFolder(result).result;
        }
        
        private System.IAsyncResult OnBegindeleteJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folderName = ((string)(inValues[0]));
            return this.BegindeleteJobFolder(folderName, callback, asyncState);
        }
        
        private object[] OnEnddeleteJobFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteJobFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteJobFolderCompleted(object state) {
            if ((this.deleteJobFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobFolderCompleted(this, new deleteJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobFolderAsync(string folderName) {
            this.deleteJobFolderAsync(folderName, null);
        }
        
        public void deleteJobFolderAsync(string folderName, object userState) {
            if ((this.onBegindeleteJobFolderDelegate == null)) {
                this.onBegindeleteJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJobFolder);
            }
            if ((this.onEnddeleteJobFolderDelegate == null)) {
                this.onEnddeleteJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJobFolder);
            }
            if ((this.ondeleteJobFolderCompletedDelegate == null)) {
                this.ondeleteJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobFolderCompleted);
            }
            this.InvokeAsync(this.onBegindeleteJobFolderDelegate, new object[] {
                        folderName}, this.onEnddeleteJobFolderDelegate, this.ondeleteJobFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.renameJobFolder(renameJobFolderRequest request) {
            return base.Channel.renameJobFolder(request);
        }

        public ServiceResult renameJobFolder(string oldFolderName, string newFolderName) {
            renameJobFolderRequest inValue = new renameJobFolderRequest();
            inValue.oldFolderName = oldFolderName;
            inValue.newFolderName = newFolderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).renameJobFolder(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginrenameJobFolder(renameJobFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrenameJobFolder(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameJobFolder(string oldFolderName, string newFolderName, System.AsyncCallback callback, object asyncState) {
            renameJobFolderRequest inValue = new renameJobFolderRequest();
            inValue.oldFolderName = oldFolderName;
            inValue.newFolderName = newFolderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginrenameJobFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameJobFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndrenameJobFolder(System.IAsyncResult result) {
            return base.Channel.EndrenameJobFolder(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrenameJobFolder(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndrenameJobFolder(result).result;
        }
        
        private System.IAsyncResult OnBeginrenameJobFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string oldFolderName = ((string)(inValues[0]));
            string newFolderName = ((string)(inValues[1]));
            return this.BeginrenameJobFolder(oldFolderName, newFolderName, callback, asyncState);
        }
        
        private object[] OnEndrenameJobFolder(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrenameJobFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrenameJobFolderCompleted(object state) {
            if ((this.renameJobFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.renameJobFolderCompleted(this, new renameJobFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void renameJobFolderAsync(string oldFolderName, string newFolderName) {
            this.renameJobFolderAsync(oldFolderName, newFolderName, null);
        }
        
        public void renameJobFolderAsync(string oldFolderName, string newFolderName, object userState) {
            if ((this.onBeginrenameJobFolderDelegate == null)) {
                this.onBeginrenameJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrenameJobFolder);
            }
            if ((this.onEndrenameJobFolderDelegate == null)) {
                this.onEndrenameJobFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrenameJobFolder);
            }
            if ((this.onrenameJobFolderCompletedDelegate == null)) {
                this.onrenameJobFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameJobFolderCompleted);
            }
            this.InvokeAsync(this.onBeginrenameJobFolderDelegate, new object[] {
                        oldFolderName,
                        newFolderName}, this.onEndrenameJobFolderDelegate, this.onrenameJobFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogicalPrinterIgnoreSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.getLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request) {
            return base.Channel.getLogicalPrinterIgnoreSetting(request);
        }

        public PropArray getLogicalPrinterIgnoreSetting(out bool ignoreOther, out ServiceResult status) {
            getLogicalPrinterIgnoreSettingRequest inValue = new getLogicalPrinterIgnoreSettingRequest();
            getLogicalPrinterIgnoreSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getLogicalPrinterIgnoreSetting(inValue);
            ignoreOther = retVal.ignoreOther;
            status = retVal.status;
            return retVal.ignoreList;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLogicalPrinterIgnoreSetting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLogicalPrinterIgnoreSetting(System.AsyncCallback callback, object asyncState) {
            getLogicalPrinterIgnoreSettingRequest inValue = new getLogicalPrinterIgnoreSettingRequest();
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetLogicalPrinterIgnoreSetting(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogicalPrinterIgnoreSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result) {
            return base.Channel.EndgetLogicalPrinterIgnoreSetting(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result, out bool ignoreOther, out ServiceResult status) {
            getLogicalPrinterIgnoreSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetLogicalPrinterIgnoreSetting(result);
            ignoreOther = retVal.ignoreOther;
            status = retVal.status;
            return retVal.ignoreList;
        }
        
        private System.IAsyncResult OnBegingetLogicalPrinterIgnoreSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLogicalPrinterIgnoreSetting(callback, asyncState);
        }
        
        private object[] OnEndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result) {
            bool ignoreOther = this.GetDefaultValueForInitialization<bool>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetLogicalPrinterIgnoreSetting(result, out ignoreOther, out status);
            return new object[] {
                    ignoreOther,
                    status,
                    retVal};
        }
        
        private void OngetLogicalPrinterIgnoreSettingCompleted(object state) {
            if ((this.getLogicalPrinterIgnoreSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLogicalPrinterIgnoreSettingCompleted(this, new getLogicalPrinterIgnoreSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLogicalPrinterIgnoreSettingAsync() {
            this.getLogicalPrinterIgnoreSettingAsync(null);
        }
        
        public void getLogicalPrinterIgnoreSettingAsync(object userState) {
            if ((this.onBegingetLogicalPrinterIgnoreSettingDelegate == null)) {
                this.onBegingetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLogicalPrinterIgnoreSetting);
            }
            if ((this.onEndgetLogicalPrinterIgnoreSettingDelegate == null)) {
                this.onEndgetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLogicalPrinterIgnoreSetting);
            }
            if ((this.ongetLogicalPrinterIgnoreSettingCompletedDelegate == null)) {
                this.ongetLogicalPrinterIgnoreSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogicalPrinterIgnoreSettingCompleted);
            }
            this.InvokeAsync(this.onBegingetLogicalPrinterIgnoreSettingDelegate, null, this.onEndgetLogicalPrinterIgnoreSettingDelegate, this.ongetLogicalPrinterIgnoreSettingCompletedDelegate, userState);
        }
        
        public ServiceResult setLogicalPrinterIgnoreSetting(PropArray ignoreList, bool ignoreOther) {
            return base.Channel.setLogicalPrinterIgnoreSetting(ignoreList, ignoreOther);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLogicalPrinterIgnoreSetting(PropArray ignoreList, bool ignoreOther, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetLogicalPrinterIgnoreSetting(ignoreList, ignoreOther, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result) {
            return base.Channel.EndsetLogicalPrinterIgnoreSetting(result);
        }
        
        private System.IAsyncResult OnBeginsetLogicalPrinterIgnoreSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray ignoreList = ((PropArray)(inValues[0]));
            bool ignoreOther = ((bool)(inValues[1]));
            return this.BeginsetLogicalPrinterIgnoreSetting(ignoreList, ignoreOther, callback, asyncState);
        }
        
        private object[] OnEndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetLogicalPrinterIgnoreSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetLogicalPrinterIgnoreSettingCompleted(object state) {
            if ((this.setLogicalPrinterIgnoreSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLogicalPrinterIgnoreSettingCompleted(this, new setLogicalPrinterIgnoreSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setLogicalPrinterIgnoreSettingAsync(PropArray ignoreList, bool ignoreOther) {
            this.setLogicalPrinterIgnoreSettingAsync(ignoreList, ignoreOther, null);
        }
        
        public void setLogicalPrinterIgnoreSettingAsync(PropArray ignoreList, bool ignoreOther, object userState) {
            if ((this.onBeginsetLogicalPrinterIgnoreSettingDelegate == null)) {
                this.onBeginsetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLogicalPrinterIgnoreSetting);
            }
            if ((this.onEndsetLogicalPrinterIgnoreSettingDelegate == null)) {
                this.onEndsetLogicalPrinterIgnoreSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLogicalPrinterIgnoreSetting);
            }
            if ((this.onsetLogicalPrinterIgnoreSettingCompletedDelegate == null)) {
                this.onsetLogicalPrinterIgnoreSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLogicalPrinterIgnoreSettingCompleted);
            }
            this.InvokeAsync(this.onBeginsetLogicalPrinterIgnoreSettingDelegate, new object[] {
                        ignoreList,
                        ignoreOther}, this.onEndsetLogicalPrinterIgnoreSettingDelegate, this.onsetLogicalPrinterIgnoreSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.getJobConfirmSetting(getJobConfirmSettingRequest request) {
            return base.Channel.getJobConfirmSetting(request);
        }

        public bool getJobConfirmSetting(out ServiceResult status) {
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            getJobConfirmSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getJobConfirmSetting(inValue);
            status = retVal.status;
            return retVal.confirm;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobConfirmSetting(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobConfirmSetting(System.AsyncCallback callback, object asyncState) {
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetJobConfirmSetting(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetJobConfirmSetting(System.IAsyncResult result) {
            return base.Channel.EndgetJobConfirmSetting(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndgetJobConfirmSetting(System.IAsyncResult result, out ServiceResult status) {
            getJobConfirmSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetJobConfirmSetting(result);
            status = retVal.status;
            return retVal.confirm;
        }
        
        private System.IAsyncResult OnBegingetJobConfirmSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobConfirmSetting(callback, asyncState);
        }
        
        private object[] OnEndgetJobConfirmSetting(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            bool retVal = this.EndgetJobConfirmSetting(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetJobConfirmSettingCompleted(object state) {
            if ((this.getJobConfirmSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobConfirmSettingCompleted(this, new getJobConfirmSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobConfirmSettingAsync() {
            this.getJobConfirmSettingAsync(null);
        }
        
        public void getJobConfirmSettingAsync(object userState) {
            if ((this.onBegingetJobConfirmSettingDelegate == null)) {
                this.onBegingetJobConfirmSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobConfirmSetting);
            }
            if ((this.onEndgetJobConfirmSettingDelegate == null)) {
                this.onEndgetJobConfirmSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobConfirmSetting);
            }
            if ((this.ongetJobConfirmSettingCompletedDelegate == null)) {
                this.ongetJobConfirmSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobConfirmSettingCompleted);
            }
            this.InvokeAsync(this.onBegingetJobConfirmSettingDelegate, null, this.onEndgetJobConfirmSettingDelegate, this.ongetJobConfirmSettingCompletedDelegate, userState);
        }
        
        public ServiceResult lockJob(int clientID, uint jobId) {
            return base.Channel.lockJob(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlockJob(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndlockJob(System.IAsyncResult result) {
            return base.Channel.EndlockJob(result);
        }
        
        private System.IAsyncResult OnBeginlockJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginlockJob(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndlockJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndlockJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlockJobCompleted(object state) {
            if ((this.lockJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lockJobCompleted(this, new lockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lockJobAsync(int clientID, uint jobId) {
            this.lockJobAsync(clientID, jobId, null);
        }
        
        public void lockJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginlockJobDelegate == null)) {
                this.onBeginlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginlockJob);
            }
            if ((this.onEndlockJobDelegate == null)) {
                this.onEndlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndlockJob);
            }
            if ((this.onlockJobCompletedDelegate == null)) {
                this.onlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockJobCompleted);
            }
            this.InvokeAsync(this.onBeginlockJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndlockJobDelegate, this.onlockJobCompletedDelegate, userState);
        }
        
        public ServiceResult unlockJob(int clientID, uint jobId) {
            return base.Channel.unlockJob(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlockJob(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndunlockJob(System.IAsyncResult result) {
            return base.Channel.EndunlockJob(result);
        }
        
        private System.IAsyncResult OnBeginunlockJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginunlockJob(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndunlockJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndunlockJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnunlockJobCompleted(object state) {
            if ((this.unlockJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unlockJobCompleted(this, new unlockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void unlockJobAsync(int clientID, uint jobId) {
            this.unlockJobAsync(clientID, jobId, null);
        }
        
        public void unlockJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginunlockJobDelegate == null)) {
                this.onBeginunlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginunlockJob);
            }
            if ((this.onEndunlockJobDelegate == null)) {
                this.onEndunlockJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndunlockJob);
            }
            if ((this.onunlockJobCompletedDelegate == null)) {
                this.onunlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockJobCompleted);
            }
            this.InvokeAsync(this.onBeginunlockJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndunlockJobDelegate, this.onunlockJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.lockMultiJobs(lockMultiJobsRequest request) {
            return base.Channel.lockMultiJobs(request);
        }

        public uint lockMultiJobs(int clientID, PropArray jobs, out ServiceResult status) {
            lockMultiJobsRequest inValue = new lockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            lockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).lockMultiJobs(inValue);
            status = retVal.status;
            return retVal.jobId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginlockMultiJobs(lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlockMultiJobs(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockMultiJobs(int clientID, PropArray jobs, System.AsyncCallback callback, object asyncState) {
            lockMultiJobsRequest inValue = new lockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginlockMultiJobs(inValue, callback, asyncState);
        }
    }
}
