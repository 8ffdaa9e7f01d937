#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        private void OngetGatewayStatusCompleted(object state) {
            if ((this.getGatewayStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getGatewayStatusCompleted(this, new getGatewayStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getGatewayStatusAsync() {
            this.getGatewayStatusAsync(null);
        }

        public void getGatewayStatusAsync(object userState) {
            if ((this.onBegingetGatewayStatusDelegate == null)) {
                this.onBegingetGatewayStatusDelegate = new BeginOperationDelegate(this.OnBegingetGatewayStatus);
            }
            if ((this.onEndgetGatewayStatusDelegate == null)) {
                this.onEndgetGatewayStatusDelegate = new EndOperationDelegate(this.OnEndgetGatewayStatus);
            }
            if ((this.ongetGatewayStatusCompletedDelegate == null)) {
                this.ongetGatewayStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGatewayStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetGatewayStatusDelegate, null, this.onEndgetGatewayStatusDelegate, this.ongetGatewayStatusCompletedDelegate, userState);
        }

        public ServiceResult printStartupPage(uint tray) {
            return base.Channel.printStartupPage(tray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintStartupPage(uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintStartupPage(tray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndprintStartupPage(System.IAsyncResult result) {
            return base.Channel.EndprintStartupPage(result);
        }

        private System.IAsyncResult OnBeginprintStartupPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint tray = ((uint)(inValues[0]));
            return this.BeginprintStartupPage(tray, callback, asyncState);
        }
        
        private object[] OnEndprintStartupPage(System.IAsyncResult result) {
            ServiceResult retVal = this.EndprintStartupPage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnprintStartupPageCompleted(object state) {
            if ((this.printStartupPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printStartupPageCompleted(this, new printStartupPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printStartupPageAsync(uint tray) {
            this.printStartupPageAsync(tray, null);
        }
        
        public void printStartupPageAsync(uint tray, object userState) {
            if ((this.onBeginprintStartupPageDelegate == null)) {
                this.onBeginprintStartupPageDelegate = new BeginOperationDelegate(this.OnBeginprintStartupPage);
            }
            if ((this.onEndprintStartupPageDelegate == null)) {
                this.onEndprintStartupPageDelegate = new EndOperationDelegate(this.OnEndprintStartupPage);
            }
            if ((this.onprintStartupPageCompletedDelegate == null)) {
                this.onprintStartupPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintStartupPageCompleted);
            }
            base.InvokeAsync(this.onBeginprintStartupPageDelegate, new object[] {
                        tray}, this.onEndprintStartupPageDelegate, this.onprintStartupPageCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveErrorInfoResponse PrintServicePortType.saveErrorInfo(saveErrorInfoRequest request) {
            return base.Channel.saveErrorInfo(request);
        }
        
        public ServiceResult saveErrorInfo(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            saveErrorInfoRequest inValue = new saveErrorInfoRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.isLocal = isLocal;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.jobHistoryId = jobHistoryId;
            saveErrorInfoResponse retVal = ((PrintServicePortType)(this)).saveErrorInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveErrorInfo(saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfo(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, System.AsyncCallback callback, object asyncState) {
            saveErrorInfoRequest inValue = new saveErrorInfoRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.isLocal = isLocal;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.jobHistoryId = jobHistoryId;
            return ((PrintServicePortType)(this)).BeginsaveErrorInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveErrorInfoResponse PrintServicePortType.EndsaveErrorInfo(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveErrorInfo(System.IAsyncResult result) {
            saveErrorInfoResponse retVal = ((PrintServicePortType)(this)).EndsaveErrorInfo(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginsaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            bool isLocal = ((bool)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            uint jobHistoryId = ((uint)(inValues[5]));
            return this.BeginsaveErrorInfo(requestID, dirPath, isLocal, startDate, endDate, jobHistoryId, callback, asyncState);
        }
        
        private object[] OnEndsaveErrorInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveErrorInfoCompleted(object state) {
            if ((this.saveErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveErrorInfoCompleted(this, new saveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveErrorInfoAsync(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            this.saveErrorInfoAsync(requestID, dirPath, isLocal, startDate, endDate, jobHistoryId, null);
        }
        
        public void saveErrorInfoAsync(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, object userState) {
            if ((this.onBeginsaveErrorInfoDelegate == null)) {
                this.onBeginsaveErrorInfoDelegate = new BeginOperationDelegate(this.OnBeginsaveErrorInfo);
            }
            if ((this.onEndsaveErrorInfoDelegate == null)) {
                this.onEndsaveErrorInfoDelegate = new EndOperationDelegate(this.OnEndsaveErrorInfo);
            }
            if ((this.onsaveErrorInfoCompletedDelegate == null)) {
                this.onsaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsaveErrorInfoDelegate, new object[] {
                        requestID,
                        dirPath,
                        isLocal,
                        startDate,
                        endDate,
                        jobHistoryId}, this.onEndsaveErrorInfoDelegate, this.onsaveErrorInfoCompletedDelegate, userState);
        }

        public ServiceResult saveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            return base.Channel.saveErrorInfoManual(startDate, endDate, jobHistoryId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfoManual(startDate, endDate, jobHistoryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveErrorInfoManual(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfoManual(result);
        }

        private System.IAsyncResult OnBeginsaveErrorInfoManual(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            System.DateTime endDate = ((System.DateTime)(inValues[1]));
            uint jobHistoryId = ((uint)(inValues[2]));
            return this.BeginsaveErrorInfoManual(startDate, endDate, jobHistoryId, callback, asyncState);
        }
        
        private object[] OnEndsaveErrorInfoManual(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveErrorInfoManual(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveErrorInfoManualCompleted(object state) {
            if ((this.saveErrorInfoManualCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveErrorInfoManualCompleted(this, new saveErrorInfoManualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveErrorInfoManualAsync(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            this.saveErrorInfoManualAsync(startDate, endDate, jobHistoryId, null);
        }
        
        public void saveErrorInfoManualAsync(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, object userState) {
            if ((this.onBeginsaveErrorInfoManualDelegate == null)) {
                this.onBeginsaveErrorInfoManualDelegate = new BeginOperationDelegate(this.OnBeginsaveErrorInfoManual);
            }
            if ((this.onEndsaveErrorInfoManualDelegate == null)) {
                this.onEndsaveErrorInfoManualDelegate = new EndOperationDelegate(this.OnEndsaveErrorInfoManual);
            }
            if ((this.onsaveErrorInfoManualCompletedDelegate == null)) {
                this.onsaveErrorInfoManualCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoManualCompleted);
            }
            base.InvokeAsync(this.onBeginsaveErrorInfoManualDelegate, new object[] {
                        startDate,
                        endDate,
                        jobHistoryId}, this.onEndsaveErrorInfoManualDelegate, this.onsaveErrorInfoManualCompletedDelegate, userState);
        }

        public ServiceResult saveErrorInfoAuto() {
            return base.Channel.saveErrorInfoAuto();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoAuto(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfoAuto(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveErrorInfoAuto(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfoAuto(result);
        }

        private System.IAsyncResult OnBeginsaveErrorInfoAuto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginsaveErrorInfoAuto(callback, asyncState);
        }
        
        private object[] OnEndsaveErrorInfoAuto(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveErrorInfoAuto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveErrorInfoAutoCompleted(object state) {
            if ((this.saveErrorInfoAutoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveErrorInfoAutoCompleted(this, new saveErrorInfoAutoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveErrorInfoAutoAsync() {
            this.saveErrorInfoAutoAsync(null);
        }
        
        public void saveErrorInfoAutoAsync(object userState) {
            if ((this.onBeginsaveErrorInfoAutoDelegate == null)) {
                this.onBeginsaveErrorInfoAutoDelegate = new BeginOperationDelegate(this.OnBeginsaveErrorInfoAuto);
            }
            if ((this.onEndsaveErrorInfoAutoDelegate == null)) {
                this.onEndsaveErrorInfoAutoDelegate = new EndOperationDelegate(this.OnEndsaveErrorInfoAuto);
            }
            if ((this.onsaveErrorInfoAutoCompletedDelegate == null)) {
                this.onsaveErrorInfoAutoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoAutoCompleted);
            }
            base.InvokeAsync(this.onBeginsaveErrorInfoAutoDelegate, null, this.onEndsaveErrorInfoAutoDelegate, this.onsaveErrorInfoAutoCompletedDelegate, userState);
        }

        public ServiceResult cancelSaveErrorInfo() {
            return base.Channel.cancelSaveErrorInfo();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveErrorInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelSaveErrorInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelSaveErrorInfo(System.IAsyncResult result) {
            return base.Channel.EndcancelSaveErrorInfo(result);
        }

        private System.IAsyncResult OnBegincancelSaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelSaveErrorInfo(callback, asyncState);
        }
        
        private object[] OnEndcancelSaveErrorInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelSaveErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelSaveErrorInfoCompleted(object state) {
            if ((this.cancelSaveErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelSaveErrorInfoCompleted(this, new cancelSaveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelSaveErrorInfoAsync() {
            this.cancelSaveErrorInfoAsync(null);
        }
        
        public void cancelSaveErrorInfoAsync(object userState) {
            if ((this.onBegincancelSaveErrorInfoDelegate == null)) {
                this.onBegincancelSaveErrorInfoDelegate = new BeginOperationDelegate(this.OnBegincancelSaveErrorInfo);
            }
            if ((this.onEndcancelSaveErrorInfoDelegate == null)) {
                this.onEndcancelSaveErrorInfoDelegate = new EndOperationDelegate(this.OnEndcancelSaveErrorInfo);
            }
            if ((this.oncancelSaveErrorInfoCompletedDelegate == null)) {
                this.oncancelSaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSaveErrorInfoCompleted);
            }
            base.InvokeAsync(this.onBegincancelSaveErrorInfoDelegate, null, this.onEndcancelSaveErrorInfoDelegate, this.oncancelSaveErrorInfoCompletedDelegate, userState);
        }

        public PropDict getComLogsSetting(out ServiceResult result) {
            return base.Channel.getComLogsSetting(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetComLogsSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetComLogsSetting(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetComLogsSetting(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetComLogsSetting(out result1, result);
        }

        private System.IAsyncResult OnBegingetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetComLogsSetting(callback, asyncState);
        }
        
        private object[] OnEndgetComLogsSetting(System.IAsyncResult result) {
            ServiceResult result1;
            PropDict retVal = this.EndgetComLogsSetting(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetComLogsSettingCompleted(object state) {
            if ((this.getComLogsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getComLogsSettingCompleted(this, new getComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getComLogsSettingAsync() {
            this.getComLogsSettingAsync(null);
        }
        
        public void getComLogsSettingAsync(object userState) {
            if ((this.onBegingetComLogsSettingDelegate == null)) {
                this.onBegingetComLogsSettingDelegate = new BeginOperationDelegate(this.OnBegingetComLogsSetting);
            }
            if ((this.onEndgetComLogsSettingDelegate == null)) {
                this.onEndgetComLogsSettingDelegate = new EndOperationDelegate(this.OnEndgetComLogsSetting);
            }
            if ((this.ongetComLogsSettingCompletedDelegate == null)) {
                this.ongetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetComLogsSettingCompleted);
            }
            base.InvokeAsync(this.onBegingetComLogsSettingDelegate, null, this.onEndgetComLogsSettingDelegate, this.ongetComLogsSettingCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setComLogsSettingResponse PrintServicePortType.setComLogsSetting(setComLogsSettingRequest request) {
            return base.Channel.setComLogsSetting(request);
        }
        
        public ServiceResult setComLogsSetting(PropDict setting) {
            setComLogsSettingRequest inValue = new setComLogsSettingRequest();
            inValue.setting = setting;
            setComLogsSettingResponse retVal = ((PrintServicePortType)(this)).setComLogsSetting(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetComLogsSetting(setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetComLogsSetting(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetComLogsSetting(PropDict setting, System.AsyncCallback callback, object asyncState) {
            setComLogsSettingRequest inValue = new setComLogsSettingRequest();
            inValue.setting = setting;
            return ((PrintServicePortType)(this)).BeginsetComLogsSetting(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setComLogsSettingResponse PrintServicePortType.EndsetComLogsSetting(System.IAsyncResult result) {
            return base.Channel.EndsetComLogsSetting(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetComLogsSetting(System.IAsyncResult result) {
            setComLogsSettingResponse retVal = ((PrintServicePortType)(this)).EndsetComLogsSetting(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginsetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict setting = ((PropDict)(inValues[0]));
            return this.BeginsetComLogsSetting(setting, callback, asyncState);
        }
        
        private object[] OnEndsetComLogsSetting(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetComLogsSetting(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetComLogsSettingCompleted(object state) {
            if ((this.setComLogsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setComLogsSettingCompleted(this, new setComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setComLogsSettingAsync(PropDict setting) {
            this.setComLogsSettingAsync(setting, null);
        }
        
        public void setComLogsSettingAsync(PropDict setting, object userState) {
            if ((this.onBeginsetComLogsSettingDelegate == null)) {
                this.onBeginsetComLogsSettingDelegate = new BeginOperationDelegate(this.OnBeginsetComLogsSetting);
            }
            if ((this.onEndsetComLogsSettingDelegate == null)) {
                this.onEndsetComLogsSettingDelegate = new EndOperationDelegate(this.OnEndsetComLogsSetting);
            }
            if ((this.onsetComLogsSettingCompletedDelegate == null)) {
                this.onsetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetComLogsSettingCompleted);
            }
            base.InvokeAsync(this.onBeginsetComLogsSettingDelegate, new object[] {
                        setting}, this.onEndsetComLogsSettingDelegate, this.onsetComLogsSettingCompletedDelegate, userState);
        }

        public PropArray getSendLogs(out ServiceResult result) {
            return base.Channel.getSendLogs(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendLogs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSendLogs(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSendLogs(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetSendLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetSendLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSendLogs(callback, asyncState);
        }
        
        private object[] OnEndgetSendLogs(System.IAsyncResult result) {
            ServiceResult result1;
            PropArray retVal = this.EndgetSendLogs(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetSendLogsCompleted(object state) {
            if ((this.getSendLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendLogsCompleted(this, new getSendLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSendLogsAsync() {
            this.getSendLogsAsync(null);
        }
        
        public void getSendLogsAsync(object userState) {
            if ((this.onBegingetSendLogsDelegate == null)) {
                this.onBegingetSendLogsDelegate = new BeginOperationDelegate(this.OnBegingetSendLogs);
            }
            if ((this.onEndgetSendLogsDelegate == null)) {
                this.onEndgetSendLogsDelegate = new EndOperationDelegate(this.OnEndgetSendLogs);
            }
            if ((this.ongetSendLogsCompletedDelegate == null)) {
                this.ongetSendLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendLogsCompleted);
            }
            base.InvokeAsync(this.onBegingetSendLogsDelegate, null, this.onEndgetSendLogsDelegate, this.ongetSendLogsCompletedDelegate, userState);
        }

        public PropArray getReceiveLogs(out ServiceResult result) {
            return base.Channel.getReceiveLogs(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveLogs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveLogs(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetReceiveLogs(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetReceiveLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetReceiveLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReceiveLogs(callback, asyncState);
        }
        
        private object[] OnEndgetReceiveLogs(System.IAsyncResult result) {
            ServiceResult result1;
            PropArray retVal = this.EndgetReceiveLogs(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetReceiveLogsCompleted(object state) {
            if ((this.getReceiveLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveLogsCompleted(this, new getReceiveLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getReceiveLogsAsync() {
            this.getReceiveLogsAsync(null);
        }
        
        public void getReceiveLogsAsync(object userState) {
            if ((this.onBegingetReceiveLogsDelegate == null)) {
                this.onBegingetReceiveLogsDelegate = new BeginOperationDelegate(this.OnBegingetReceiveLogs);
            }
            if ((this.onEndgetReceiveLogsDelegate == null)) {
                this.onEndgetReceiveLogsDelegate = new EndOperationDelegate(this.OnEndgetReceiveLogs);
            }
            if ((this.ongetReceiveLogsCompletedDelegate == null)) {
                this.ongetReceiveLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveLogsCompleted);
            }
            base.InvokeAsync(this.onBegingetReceiveLogsDelegate, null, this.onEndgetReceiveLogsDelegate, this.ongetReceiveLogsCompletedDelegate, userState);
        }

        public PropArray getTransferLogs(out ServiceResult result) {
            return base.Channel.getTransferLogs(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransferLogs(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTransferLogs(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetTransferLogs(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetTransferLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetTransferLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetTransferLogs(callback, asyncState);
        }
        
        private object[] OnEndgetTransferLogs(System.IAsyncResult result) {
            ServiceResult result1;
            PropArray retVal = this.EndgetTransferLogs(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetTransferLogsCompleted(object state) {
            if ((this.getTransferLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTransferLogsCompleted(this, new getTransferLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTransferLogsAsync() {
            this.getTransferLogsAsync(null);
        }
        
        public void getTransferLogsAsync(object userState) {
            if ((this.onBegingetTransferLogsDelegate == null)) {
                this.onBegingetTransferLogsDelegate = new BeginOperationDelegate(this.OnBegingetTransferLogs);
            }
            if ((this.onEndgetTransferLogsDelegate == null)) {
                this.onEndgetTransferLogsDelegate = new EndOperationDelegate(this.OnEndgetTransferLogs);
            }
            if ((this.ongetTransferLogsCompletedDelegate == null)) {
                this.ongetTransferLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransferLogsCompleted);
            }
            base.InvokeAsync(this.onBegingetTransferLogsDelegate, null, this.onEndgetTransferLogsDelegate, this.ongetTransferLogsCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
