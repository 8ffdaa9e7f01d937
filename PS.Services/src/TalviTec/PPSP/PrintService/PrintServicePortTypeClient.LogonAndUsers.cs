namespace TalviTec.PPSP.PrintService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        private void OngetAllPlatformInfoCompleted(object state) {
            if ((this.getAllPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllPlatformInfoCompleted(this, new getAllPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAllPlatformInfoAsync(PropDict paramDict) {
            this.getAllPlatformInfoAsync(paramDict, null);
        }
        
        public void getAllPlatformInfoAsync(PropDict paramDict, object userState) {
            if ((this.onBegingetAllPlatformInfoDelegate == null)) {
                this.onBegingetAllPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAllPlatformInfo);
            }
            if ((this.onEndgetAllPlatformInfoDelegate == null)) {
                this.onEndgetAllPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAllPlatformInfo);
            }
            if ((this.ongetAllPlatformInfoCompletedDelegate == null)) {
                this.ongetAllPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllPlatformInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAllPlatformInfoDelegate, new object[] {
                        paramDict}, this.onEndgetAllPlatformInfoDelegate, this.ongetAllPlatformInfoCompletedDelegate, userState);
        }
        
        public void getVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.getVersionInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetVersionInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetVersionInfo(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetVersionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props_ = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetVersionInfo(ref props_, callback, asyncState);
        }
        
        private object[] OnEndgetVersionInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            this.EndgetVersionInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetVersionInfoCompleted(object state) {
            if ((this.getVersionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getVersionInfoAsync(PropDict props) {
            this.getVersionInfoAsync(props, null);
        }
        
        public void getVersionInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetVersionInfoDelegate == null)) {
                this.onBegingetVersionInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetVersionInfo);
            }
            if ((this.onEndgetVersionInfoDelegate == null)) {
                this.onEndgetVersionInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetVersionInfo);
            }
            if ((this.ongetVersionInfoCompletedDelegate == null)) {
                this.ongetVersionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetVersionInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetVersionInfoDelegate, new object[] {
                        props}, this.onEndgetVersionInfoDelegate, this.ongetVersionInfoCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.ServiceResult deleteAllPlatformResponseInfo() {
            return base.Channel.deleteAllPlatformResponseInfo();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteAllPlatformResponseInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteAllPlatformResponseInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            return base.Channel.EnddeleteAllPlatformResponseInfo(result);
        }
        
        private System.IAsyncResult OnBegindeleteAllPlatformResponseInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegindeleteAllPlatformResponseInfo(callback, asyncState);
        }
        
        private object[] OnEnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteAllPlatformResponseInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteAllPlatformResponseInfoCompleted(object state) {
            if ((this.deleteAllPlatformResponseInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteAllPlatformResponseInfoCompleted(this, new deleteAllPlatformResponseInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteAllPlatformResponseInfoAsync() {
            this.deleteAllPlatformResponseInfoAsync(null);
        }
        
        public void deleteAllPlatformResponseInfoAsync(object userState) {
            if ((this.onBegindeleteAllPlatformResponseInfoDelegate == null)) {
                this.onBegindeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteAllPlatformResponseInfo);
            }
            if ((this.onEnddeleteAllPlatformResponseInfoDelegate == null)) {
                this.onEnddeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteAllPlatformResponseInfo);
            }
            if ((this.ondeleteAllPlatformResponseInfoCompletedDelegate == null)) {
                this.ondeleteAllPlatformResponseInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteAllPlatformResponseInfoCompleted);
            }
            base.InvokeAsync(this.onBegindeleteAllPlatformResponseInfoDelegate, null, this.onEnddeleteAllPlatformResponseInfoDelegate, this.ondeleteAllPlatformResponseInfoCompletedDelegate, userState);
        }

        public void getStartupStatusInfo(ref PropDict props, out ServiceResult status) {
            base.Channel.getStartupStatusInfo(ref props, out status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStartupStatusInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStartupStatusInfo(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetStartupStatusInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetStartupStatusInfo(ref props, out status, result);
        }

        private System.IAsyncResult OnBegingetStartupStatusInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props_ = ((PropDict)(inValues[0]));
            return this.BegingetStartupStatusInfo(ref props_, callback, asyncState);
        }

        private object[] OnEndgetStartupStatusInfo(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetStartupStatusInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }

        private void OngetStartupStatusInfoCompleted(object state) {
            if ((this.getStartupStatusInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStartupStatusInfoCompleted(this, new getStartupStatusInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getStartupStatusInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getStartupStatusInfoAsync(props, null);
        }

        public void getStartupStatusInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetStartupStatusInfoDelegate == null)) {
                this.onBegingetStartupStatusInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStartupStatusInfo);
            }
            if ((this.onEndgetStartupStatusInfoDelegate == null)) {
                this.onEndgetStartupStatusInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetStartupStatusInfo);
            }
            if ((this.ongetStartupStatusInfoCompletedDelegate == null)) {
                this.ongetStartupStatusInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStartupStatusInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetStartupStatusInfoDelegate, new object[] {
                        props}, this.onEndgetStartupStatusInfoDelegate, this.ongetStartupStatusInfoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.logonResponse TalviTec.PPSP.PrintService.PrintServicePortType.logon(TalviTec.PPSP.PrintService.logonRequest request) {
            return base.Channel.logon(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult logon(string username, string password, out uint logonLevel) {
            TalviTec.PPSP.PrintService.logonRequest inValue = new TalviTec.PPSP.PrintService.logonRequest();
            inValue.username = username;
            inValue.password = password;
            TalviTec.PPSP.PrintService.logonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).logon(inValue);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.Beginlogon(TalviTec.PPSP.PrintService.logonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogon(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogon(string username, string password, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.logonRequest inValue = new TalviTec.PPSP.PrintService.logonRequest();
            inValue.username = username;
            inValue.password = password;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Beginlogon(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.logonResponse TalviTec.PPSP.PrintService.PrintServicePortType.Endlogon(System.IAsyncResult result) {
            return base.Channel.Endlogon(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endlogon(System.IAsyncResult result, out uint logonLevel) {
            TalviTec.PPSP.PrintService.logonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Endlogon(result);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        private System.IAsyncResult OnBeginlogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginlogon(username, password, callback, asyncState);
        }
        
        private object[] OnEndlogon(System.IAsyncResult result) {
            uint logonLevel = this.GetDefaultValueForInitialization<uint>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Endlogon(result, out logonLevel);
            return new object[] {
                    logonLevel,
                    retVal};
        }
        
        private void OnlogonCompleted(object state) {
            if ((this.logonCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logonCompleted(this, new logonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void logonAsync(string username, string password) {
            this.logonAsync(username, password, null);
        }
        
        public void logonAsync(string username, string password, object userState) {
            if ((this.onBeginlogonDelegate == null)) {
                this.onBeginlogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlogon);
            }
            if ((this.onEndlogonDelegate == null)) {
                this.onEndlogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlogon);
            }
            if ((this.onlogonCompletedDelegate == null)) {
                this.onlogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogonCompleted);
            }
            base.InvokeAsync(this.onBeginlogonDelegate, new object[] {
                        username,
                        password}, this.onEndlogonDelegate, this.onlogonCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.autoLogonResponse TalviTec.PPSP.PrintService.PrintServicePortType.autoLogon(TalviTec.PPSP.PrintService.autoLogonRequest request) {
            return base.Channel.autoLogon(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult autoLogon(string username, out uint logonLevel) {
            TalviTec.PPSP.PrintService.autoLogonRequest inValue = new TalviTec.PPSP.PrintService.autoLogonRequest();
            inValue.username = username;
            TalviTec.PPSP.PrintService.autoLogonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).autoLogon(inValue);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginautoLogon(TalviTec.PPSP.PrintService.autoLogonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginautoLogon(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginautoLogon(string username, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.autoLogonRequest inValue = new TalviTec.PPSP.PrintService.autoLogonRequest();
            inValue.username = username;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginautoLogon(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.autoLogonResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndautoLogon(System.IAsyncResult result) {
            return base.Channel.EndautoLogon(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndautoLogon(System.IAsyncResult result, out uint logonLevel) {
            TalviTec.PPSP.PrintService.autoLogonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndautoLogon(result);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        private System.IAsyncResult OnBeginautoLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            return this.BeginautoLogon(username, callback, asyncState);
        }
        
        private object[] OnEndautoLogon(System.IAsyncResult result) {
            uint logonLevel = this.GetDefaultValueForInitialization<uint>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndautoLogon(result, out logonLevel);
            return new object[] {
                    logonLevel,
                    retVal};
        }
        
        private void OnautoLogonCompleted(object state) {
            if ((this.autoLogonCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.autoLogonCompleted(this, new autoLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void autoLogonAsync(string username) {
            this.autoLogonAsync(username, null);
        }
        
        public void autoLogonAsync(string username, object userState) {
            if ((this.onBeginautoLogonDelegate == null)) {
                this.onBeginautoLogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginautoLogon);
            }
            if ((this.onEndautoLogonDelegate == null)) {
                this.onEndautoLogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndautoLogon);
            }
            if ((this.onautoLogonCompletedDelegate == null)) {
                this.onautoLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnautoLogonCompleted);
            }
            base.InvokeAsync(this.onBeginautoLogonDelegate, new object[] {
                        username}, this.onEndautoLogonDelegate, this.onautoLogonCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult logoff() {
            return base.Channel.logoff();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogoff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogoff(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endlogoff(System.IAsyncResult result) {
            return base.Channel.Endlogoff(result);
        }
        
        private System.IAsyncResult OnBeginlogoff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.Beginlogoff(callback, asyncState);
        }
        
        private object[] OnEndlogoff(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Endlogoff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnlogoffCompleted(object state) {
            if ((this.logoffCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logoffCompleted(this, new logoffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void logoffAsync() {
            this.logoffAsync(null);
        }
        
        public void logoffAsync(object userState) {
            if ((this.onBeginlogoffDelegate == null)) {
                this.onBeginlogoffDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlogoff);
            }
            if ((this.onEndlogoffDelegate == null)) {
                this.onEndlogoffDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlogoff);
            }
            if ((this.onlogoffCompletedDelegate == null)) {
                this.onlogoffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogoffCompleted);
            }
            base.InvokeAsync(this.onBeginlogoffDelegate, null, this.onEndlogoffDelegate, this.onlogoffCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.addUser(TalviTec.PPSP.PrintService.addUserRequest request) {
            return base.Channel.addUser(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult addUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            TalviTec.PPSP.PrintService.addUserRequest inValue = new TalviTec.PPSP.PrintService.addUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addUser(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddUser(TalviTec.PPSP.PrintService.addUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addUserRequest inValue = new TalviTec.PPSP.PrintService.addUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddUser(System.IAsyncResult result) {
            return base.Channel.EndaddUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddUser(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddUser(result).result;
        }
        
        private System.IAsyncResult OnBeginaddUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            uint auth = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            TalviTec.PPSP.PrintService.PropArray groupList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[4]));
            return this.BeginaddUser(username, password, auth, comment, groupList, callback, asyncState);
        }
        
        private object[] OnEndaddUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddUserCompleted(object state) {
            if ((this.addUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addUserCompleted(this, new addUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void addUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            this.addUserAsync(username, password, auth, comment, groupList, null);
        }
        
        public void addUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, object userState) {
            if ((this.onBeginaddUserDelegate == null)) {
                this.onBeginaddUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddUser);
            }
            if ((this.onEndaddUserDelegate == null)) {
                this.onEndaddUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndaddUser);
            }
            if ((this.onaddUserCompletedDelegate == null)) {
                this.onaddUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddUserCompleted);
            }
            base.InvokeAsync(this.onBeginaddUserDelegate, new object[] {
                        username,
                        password,
                        auth,
                        comment,
                        groupList}, this.onEndaddUserDelegate, this.onaddUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.editUser(TalviTec.PPSP.PrintService.editUserRequest request) {
            return base.Channel.editUser(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult editUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            TalviTec.PPSP.PrintService.editUserRequest inValue = new TalviTec.PPSP.PrintService.editUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).editUser(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegineditUser(TalviTec.PPSP.PrintService.editUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.editUserRequest inValue = new TalviTec.PPSP.PrintService.editUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegineditUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndeditUser(System.IAsyncResult result) {
            return base.Channel.EndeditUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndeditUser(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndeditUser(result).result;
        }
        
        private System.IAsyncResult OnBegineditUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            uint auth = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            TalviTec.PPSP.PrintService.PropArray groupList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[4]));
            return this.BegineditUser(username, password, auth, comment, groupList, callback, asyncState);
        }
        
        private object[] OnEndeditUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndeditUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OneditUserCompleted(object state) {
            if ((this.editUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editUserCompleted(this, new editUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void editUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            this.editUserAsync(username, password, auth, comment, groupList, null);
        }
        
        public void editUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, object userState) {
            if ((this.onBegineditUserDelegate == null)) {
                this.onBegineditUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditUser);
            }
            if ((this.onEndeditUserDelegate == null)) {
                this.onEndeditUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditUser);
            }
            if ((this.oneditUserCompletedDelegate == null)) {
                this.oneditUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditUserCompleted);
            }
            base.InvokeAsync(this.onBegineditUserDelegate, new object[] {
                        username,
                        password,
                        auth,
                        comment,
                        groupList}, this.onEndeditUserDelegate, this.oneditUserCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeUser(TalviTec.PPSP.PrintService.removeUserRequest request) {
            return base.Channel.removeUser(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult removeUser(string username) {
            TalviTec.PPSP.PrintService.removeUserRequest inValue = new TalviTec.PPSP.PrintService.removeUserRequest();
            inValue.username = username;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeUser(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveUser(TalviTec.PPSP.PrintService.removeUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUser(string username, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removeUserRequest inValue = new TalviTec.PPSP.PrintService.removeUserRequest();
            inValue.username = username;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveUser(System.IAsyncResult result) {
            return base.Channel.EndremoveUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveUser(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveUser(result).result;
        }
        
        private System.IAsyncResult OnBeginremoveUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            return this.BeginremoveUser(username, callback, asyncState);
        }
        
        private object[] OnEndremoveUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnremoveUserCompleted(object state) {
            if ((this.removeUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserCompleted(this, new removeUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void removeUserAsync(string username) {
            this.removeUserAsync(username, null);
        }
        
        public void removeUserAsync(string username, object userState) {
            if ((this.onBeginremoveUserDelegate == null)) {
                this.onBeginremoveUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUser);
            }
            if ((this.onEndremoveUserDelegate == null)) {
                this.onEndremoveUserDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUser);
            }
            if ((this.onremoveUserCompletedDelegate == null)) {
                this.onremoveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserCompleted);
            }
            base.InvokeAsync(this.onBeginremoveUserDelegate, new object[] {
                        username}, this.onEndremoveUserDelegate, this.onremoveUserCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult removeUserEx(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.removeUserEx(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUserEx(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveUserEx(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveUserEx(System.IAsyncResult result) {
            return base.Channel.EndremoveUserEx(result);
        }
        
        private System.IAsyncResult OnBeginremoveUserEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginremoveUserEx(props, callback, asyncState);
        }
        
        private object[] OnEndremoveUserEx(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveUserEx(result);
            return new object[] {
                    retVal};
        }
    }
}
