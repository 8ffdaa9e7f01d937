#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddConsoleLog(addConsoleLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddConsoleLog(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddConsoleLog(string user, string section, uint msgNum, PropArray param, System.AsyncCallback callback, object asyncState) {
            addConsoleLogRequest inValue = new addConsoleLogRequest();
            inValue.user = user;
            inValue.section = section;
            inValue.msgNum = msgNum;
            inValue.param = param;
            return ((PrintServicePortType)(this)).BeginaddConsoleLog(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addConsoleLogResponse PrintServicePortType.EndaddConsoleLog(System.IAsyncResult result) {
            return base.Channel.EndaddConsoleLog(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddConsoleLog(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndaddConsoleLog(result).result;
        }
        
        private System.IAsyncResult OnBeginaddConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user = ((string)(inValues[0]));
            string section = ((string)(inValues[1]));
            uint msgNum = ((uint)(inValues[2]));
            PropArray param = ((PropArray)(inValues[3]));
            return this.BeginaddConsoleLog(user, section, msgNum, param, callback, asyncState);
        }
        
        private object[] OnEndaddConsoleLog(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddConsoleLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddConsoleLogCompleted(object state) {
            if ((this.addConsoleLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addConsoleLogCompleted(this, new addConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void addConsoleLogAsync(string user, string section, uint msgNum, PropArray param) {
            this.addConsoleLogAsync(user, section, msgNum, param, null);
        }
        
        /// <remarks/>
        public void addConsoleLogAsync(string user, string section, uint msgNum, PropArray param, object userState) {
            if ((this.onBeginaddConsoleLogDelegate == null)) {
                this.onBeginaddConsoleLogDelegate = new BeginOperationDelegate(this.OnBeginaddConsoleLog);
            }
            if ((this.onEndaddConsoleLogDelegate == null)) {
                this.onEndaddConsoleLogDelegate = new EndOperationDelegate(this.OnEndaddConsoleLog);
            }
            if ((this.onaddConsoleLogCompletedDelegate == null)) {
                this.onaddConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddConsoleLogCompleted);
            }
            base.InvokeAsync(this.onBeginaddConsoleLogDelegate, new object[] {
                        user,
                        section,
                        msgNum,
                        param}, this.onEndaddConsoleLogDelegate, this.onaddConsoleLogCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public void saveConsoleLog(ref PropDict props, out ServiceResult status) {
            base.Channel.saveConsoleLog(ref props, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveConsoleLog(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveConsoleLog(ref props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveConsoleLog(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveConsoleLog(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsaveConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveConsoleLog(ref props, callback, asyncState);
        }
        
        private object[] OnEndsaveConsoleLog(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsaveConsoleLog(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsaveConsoleLogCompleted(object state) {
            if ((this.saveConsoleLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveConsoleLogCompleted(this, new saveConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveConsoleLogAsync(PropDict props) {
            this.saveConsoleLogAsync(props, null);
        }
        
        /// <remarks/>
        public void saveConsoleLogAsync(PropDict props, object userState) {
            if ((this.onBeginsaveConsoleLogDelegate == null)) {
                this.onBeginsaveConsoleLogDelegate = new BeginOperationDelegate(this.OnBeginsaveConsoleLog);
            }
            if ((this.onEndsaveConsoleLogDelegate == null)) {
                this.onEndsaveConsoleLogDelegate = new EndOperationDelegate(this.OnEndsaveConsoleLog);
            }
            if ((this.onsaveConsoleLogCompletedDelegate == null)) {
                this.onsaveConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveConsoleLogCompleted);
            }
            base.InvokeAsync(this.onBeginsaveConsoleLogDelegate, new object[] {
                        props}, this.onEndsaveConsoleLogDelegate, this.onsaveConsoleLogCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getWorkingFolderSettingsInfo(out ServiceResult status) {
            return base.Channel.getWorkingFolderSettingsInfo(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWorkingFolderSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWorkingFolderSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetWorkingFolderSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetWorkingFolderSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetWorkingFolderSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetWorkingFolderSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetWorkingFolderSettingsInfoCompleted(object state) {
            if ((this.getWorkingFolderSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getWorkingFolderSettingsInfoCompleted(this, new getWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getWorkingFolderSettingsInfoAsync() {
            this.getWorkingFolderSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getWorkingFolderSettingsInfoAsync(object userState) {
            if ((this.onBegingetWorkingFolderSettingsInfoDelegate == null)) {
                this.onBegingetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetWorkingFolderSettingsInfo);
            }
            if ((this.onEndgetWorkingFolderSettingsInfoDelegate == null)) {
                this.onEndgetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetWorkingFolderSettingsInfo);
            }
            if ((this.ongetWorkingFolderSettingsInfoCompletedDelegate == null)) {
                this.ongetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWorkingFolderSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetWorkingFolderSettingsInfoDelegate, null, this.onEndgetWorkingFolderSettingsInfoDelegate, this.ongetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setWorkingFolderSettingsInfo(PropDict props) {
            return base.Channel.setWorkingFolderSettingsInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWorkingFolderSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetWorkingFolderSettingsInfo(props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetWorkingFolderSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetWorkingFolderSettingsInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetWorkingFolderSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetWorkingFolderSettingsInfoCompleted(object state) {
            if ((this.setWorkingFolderSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setWorkingFolderSettingsInfoCompleted(this, new setWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setWorkingFolderSettingsInfoAsync(PropDict props) {
            this.setWorkingFolderSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setWorkingFolderSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetWorkingFolderSettingsInfoDelegate == null)) {
                this.onBeginsetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetWorkingFolderSettingsInfo);
            }
            if ((this.onEndsetWorkingFolderSettingsInfoDelegate == null)) {
                this.onEndsetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetWorkingFolderSettingsInfo);
            }
            if ((this.onsetWorkingFolderSettingsInfoCompletedDelegate == null)) {
                this.onsetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetWorkingFolderSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetWorkingFolderSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetWorkingFolderSettingsInfoDelegate, this.onsetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getAuthenticationInfo(out ServiceResult status) {
            return base.Channel.getAuthenticationInfo(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAuthenticationInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAuthenticationInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAuthenticationInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAuthenticationInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAuthenticationInfo(callback, asyncState);
        }
        
        private object[] OnEndgetAuthenticationInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetAuthenticationInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetAuthenticationInfoCompleted(object state) {
            if ((this.getAuthenticationInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAuthenticationInfoCompleted(this, new getAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getAuthenticationInfoAsync() {
            this.getAuthenticationInfoAsync(null);
        }
        
        /// <remarks/>
        public void getAuthenticationInfoAsync(object userState) {
            if ((this.onBegingetAuthenticationInfoDelegate == null)) {
                this.onBegingetAuthenticationInfoDelegate = new BeginOperationDelegate(this.OnBegingetAuthenticationInfo);
            }
            if ((this.onEndgetAuthenticationInfoDelegate == null)) {
                this.onEndgetAuthenticationInfoDelegate = new EndOperationDelegate(this.OnEndgetAuthenticationInfo);
            }
            if ((this.ongetAuthenticationInfoCompletedDelegate == null)) {
                this.ongetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAuthenticationInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAuthenticationInfoDelegate, null, this.onEndgetAuthenticationInfoDelegate, this.ongetAuthenticationInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setAuthenticationInfo(PropDict props) {
            return base.Channel.setAuthenticationInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAuthenticationInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAuthenticationInfo(props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetAuthenticationInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAuthenticationInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetAuthenticationInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetAuthenticationInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetAuthenticationInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetAuthenticationInfoCompleted(object state) {
            if ((this.setAuthenticationInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAuthenticationInfoCompleted(this, new setAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setAuthenticationInfoAsync(PropDict props) {
            this.setAuthenticationInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setAuthenticationInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetAuthenticationInfoDelegate == null)) {
                this.onBeginsetAuthenticationInfoDelegate = new BeginOperationDelegate(this.OnBeginsetAuthenticationInfo);
            }
            if ((this.onEndsetAuthenticationInfoDelegate == null)) {
                this.onEndsetAuthenticationInfoDelegate = new EndOperationDelegate(this.OnEndsetAuthenticationInfo);
            }
            if ((this.onsetAuthenticationInfoCompletedDelegate == null)) {
                this.onsetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAuthenticationInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetAuthenticationInfoDelegate, new object[] {
                        props}, this.onEndsetAuthenticationInfoDelegate, this.onsetAuthenticationInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getServerCommunicationSettingsInfo(out PropArray pArray, out ServiceResult status) {
            return base.Channel.getServerCommunicationSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServerCommunicationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServerCommunicationSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetServerCommunicationSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetServerCommunicationSettingsInfo(out pArray, out status, result);
        }
        
        private System.IAsyncResult OnBegingetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetServerCommunicationSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetServerCommunicationSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        private void OngetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.getServerCommunicationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getServerCommunicationSettingsInfoCompleted(this, new getServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getServerCommunicationSettingsInfoAsync() {
            this.getServerCommunicationSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getServerCommunicationSettingsInfoAsync(object userState) {
            if ((this.onBegingetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBegingetServerCommunicationSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetServerCommunicationSettingsInfo);
            }
            if ((this.onEndgetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndgetServerCommunicationSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetServerCommunicationSettingsInfo);
            }
            if ((this.ongetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.ongetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServerCommunicationSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetServerCommunicationSettingsInfoDelegate, null, this.onEndgetServerCommunicationSettingsInfoDelegate, this.ongetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setServerCommunicationSettingsInfo(PropDict props, PropArray pArray) {
            return base.Channel.setServerCommunicationSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetServerCommunicationSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetServerCommunicationSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetServerCommunicationSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetServerCommunicationSettingsInfo(props, pArray, callback, asyncState);
        }
        
        private object[] OnEndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetServerCommunicationSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.setServerCommunicationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setServerCommunicationSettingsInfoCompleted(this, new setServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setServerCommunicationSettingsInfoAsync(PropDict props, PropArray pArray) {
            this.setServerCommunicationSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setServerCommunicationSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            if ((this.onBeginsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBeginsetServerCommunicationSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetServerCommunicationSettingsInfo);
            }
            if ((this.onEndsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndsetServerCommunicationSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetServerCommunicationSettingsInfo);
            }
            if ((this.onsetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.onsetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetServerCommunicationSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetServerCommunicationSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetServerCommunicationSettingsInfoDelegate, this.onsetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropArray getPrinterAddressInfo(out ServiceResult status, PropArray iotIdArray) {
            return base.Channel.getPrinterAddressInfo(out status, iotIdArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterAddressInfo(PropArray iotIdArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterAddressInfo(iotIdArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetPrinterAddressInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPrinterAddressInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray iotIdArray = ((PropArray)(inValues[0]));
            return this.BegingetPrinterAddressInfo(iotIdArray, callback, asyncState);
        }
        
        private object[] OnEndgetPrinterAddressInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetPrinterAddressInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetPrinterAddressInfoCompleted(object state) {
            if ((this.getPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterAddressInfoCompleted(this, new getPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getPrinterAddressInfoAsync(PropArray iotIdArray) {
            this.getPrinterAddressInfoAsync(iotIdArray, null);
        }
        
        /// <remarks/>
        public void getPrinterAddressInfoAsync(PropArray iotIdArray, object userState) {
            if ((this.onBegingetPrinterAddressInfoDelegate == null)) {
                this.onBegingetPrinterAddressInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrinterAddressInfo);
            }
            if ((this.onEndgetPrinterAddressInfoDelegate == null)) {
                this.onEndgetPrinterAddressInfoDelegate = new EndOperationDelegate(this.OnEndgetPrinterAddressInfo);
            }
            if ((this.ongetPrinterAddressInfoCompletedDelegate == null)) {
                this.ongetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetPrinterAddressInfoDelegate, new object[] {
                        iotIdArray}, this.onEndgetPrinterAddressInfoDelegate, this.ongetPrinterAddressInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setPrinterAddressInfo(PropArray pArray) {
            return base.Channel.setPrinterAddressInfo(pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterAddressInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrinterAddressInfo(pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetPrinterAddressInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrinterAddressInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetPrinterAddressInfo(pArray, callback, asyncState);
        }
        
        private object[] OnEndsetPrinterAddressInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetPrinterAddressInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetPrinterAddressInfoCompleted(object state) {
            if ((this.setPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterAddressInfoCompleted(this, new setPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setPrinterAddressInfoAsync(PropArray pArray) {
            this.setPrinterAddressInfoAsync(pArray, null);
        }
        
        /// <remarks/>
        public void setPrinterAddressInfoAsync(PropArray pArray, object userState) {
            if ((this.onBeginsetPrinterAddressInfoDelegate == null)) {
                this.onBeginsetPrinterAddressInfoDelegate = new BeginOperationDelegate(this.OnBeginsetPrinterAddressInfo);
            }
            if ((this.onEndsetPrinterAddressInfoDelegate == null)) {
                this.onEndsetPrinterAddressInfoDelegate = new EndOperationDelegate(this.OnEndsetPrinterAddressInfo);
            }
            if ((this.onsetPrinterAddressInfoCompletedDelegate == null)) {
                this.onsetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetPrinterAddressInfoDelegate, new object[] {
                        pArray}, this.onEndsetPrinterAddressInfoDelegate, this.onsetPrinterAddressInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getDfeSettingsInfo(out ServiceResult status) {
            return base.Channel.getDfeSettingsInfo(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDfeSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDfeSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDfeSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDfeSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetDfeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDfeSettingsInfo(callback, asyncState);
        }
    }
}
#pragma warning restore 1591
