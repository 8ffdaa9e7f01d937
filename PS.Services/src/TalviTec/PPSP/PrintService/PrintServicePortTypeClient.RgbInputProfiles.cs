namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfilePath(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetCMYKInputProfilePath(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCMYKInputProfilePath(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfilePath(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCMYKInputProfilePath(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetCMYKInputProfilePath(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        private System.IAsyncResult OnBegingetCMYKInputProfilePath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfilePath(props, callback, asyncState);
        }

        private object[] OnEndgetCMYKInputProfilePath(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMYKInputProfilePath(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetCMYKInputProfilePathCompleted(object state) {
            if ((this.getCMYKInputProfilePathCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfilePathCompleted(this, new TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCMYKInputProfilePathAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getCMYKInputProfilePathAsync(props, null);
        }

        public void getCMYKInputProfilePathAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetCMYKInputProfilePathDelegate == null)) {
                this.onBegingetCMYKInputProfilePathDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfilePath);
            }
            if ((this.onEndgetCMYKInputProfilePathDelegate == null)) {
                this.onEndgetCMYKInputProfilePathDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfilePath);
            }
            if ((this.ongetCMYKInputProfilePathCompletedDelegate == null)) {
                this.ongetCMYKInputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfilePathCompleted);
            }
            base.InvokeAsync(this.onBegingetCMYKInputProfilePathDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfilePathDelegate, this.ongetCMYKInputProfilePathCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRGBInputProfileList(TalviTec.PPSP.PrintService.getRGBInputProfileListRequest request) {
            return base.Channel.getRGBInputProfileList(request);
        }

        public TalviTec.PPSP.PrintService.PropArray getRGBInputProfileList(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileListRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getRGBInputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRGBInputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRGBInputProfileList(TalviTec.PPSP.PrintService.getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProfileList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProfileList(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getRGBInputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileListRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRGBInputProfileList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProfileList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetRGBInputProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        private System.IAsyncResult OnBegingetRGBInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetRGBInputProfileList(props, callback, asyncState);
        }

        private object[] OnEndgetRGBInputProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetRGBInputProfileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetRGBInputProfileListCompleted(object state) {
            if ((this.getRGBInputProfileListCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputProfileListCompleted(this, new TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getRGBInputProfileListAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getRGBInputProfileListAsync(props, null);
        }

        public void getRGBInputProfileListAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetRGBInputProfileListDelegate == null)) {
                this.onBegingetRGBInputProfileListDelegate = new BeginOperationDelegate(this.OnBegingetRGBInputProfileList);
            }
            if ((this.onEndgetRGBInputProfileListDelegate == null)) {
                this.onEndgetRGBInputProfileListDelegate = new EndOperationDelegate(this.OnEndgetRGBInputProfileList);
            }
            if ((this.ongetRGBInputProfileListCompletedDelegate == null)) {
                this.ongetRGBInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileListCompleted);
            }
            base.InvokeAsync(this.onBegingetRGBInputProfileListDelegate, new object[] {
                        props}, this.onEndgetRGBInputProfileListDelegate, this.ongetRGBInputProfileListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.ResourceResult importRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            return base.Channel.importRGBInputProfile(bForce, fileList);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportRGBInputProfile(bForce, fileList, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportRGBInputProfile(System.IAsyncResult result) {
            return base.Channel.EndimportRGBInputProfile(result);
        }

        private System.IAsyncResult OnBeginimportRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginimportRGBInputProfile(bForce, fileList, callback, asyncState);
        }

        private object[] OnEndimportRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportRGBInputProfile(result);
            return new object[] {
                    retVal};
        }

        private void OnimportRGBInputProfileCompleted(object state) {
            if ((this.importRGBInputProfileCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.importRGBInputProfileCompleted(this, new TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void importRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            this.importRGBInputProfileAsync(bForce, fileList, null);
        }

        public void importRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            if ((this.onBeginimportRGBInputProfileDelegate == null)) {
                this.onBeginimportRGBInputProfileDelegate = new BeginOperationDelegate(this.OnBeginimportRGBInputProfile);
            }
            if ((this.onEndimportRGBInputProfileDelegate == null)) {
                this.onEndimportRGBInputProfileDelegate = new EndOperationDelegate(this.OnEndimportRGBInputProfile);
            }
            if ((this.onimportRGBInputProfileCompletedDelegate == null)) {
                this.onimportRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportRGBInputProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportRGBInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEndimportRGBInputProfileDelegate, this.onimportRGBInputProfileCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.ResourceResult deleteRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            return base.Channel.deleteRGBInputProfile(bForce, fileList);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteRGBInputProfile(bForce, fileList, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteRGBInputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteRGBInputProfile(result);
        }

        private System.IAsyncResult OnBegindeleteRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BegindeleteRGBInputProfile(bForce, fileList, callback, asyncState);
        }

        private object[] OnEnddeleteRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteRGBInputProfile(result);
            return new object[] {
                    retVal};
        }

        private void OndeleteRGBInputProfileCompleted(object state) {
            if ((this.deleteRGBInputProfileCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRGBInputProfileCompleted(this, new TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void deleteRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            this.deleteRGBInputProfileAsync(bForce, fileList, null);
        }

        public void deleteRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            if ((this.onBegindeleteRGBInputProfileDelegate == null)) {
                this.onBegindeleteRGBInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteRGBInputProfile);
            }
            if ((this.onEnddeleteRGBInputProfileDelegate == null)) {
                this.onEnddeleteRGBInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteRGBInputProfile);
            }
            if ((this.ondeleteRGBInputProfileCompletedDelegate == null)) {
                this.ondeleteRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRGBInputProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteRGBInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEnddeleteRGBInputProfileDelegate, this.ondeleteRGBInputProfileCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRGBInputProfileAttribute(TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest request) {
            return base.Channel.getRGBInputProfileAttribute(request);
        }

        public TalviTec.PPSP.PrintService.PropDict getRGBInputProfileAttribute(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRGBInputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRGBInputProfileAttribute(TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProfileAttribute(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProfileAttribute(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRGBInputProfileAttribute(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProfileAttribute(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRGBInputProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        private System.IAsyncResult OnBegingetRGBInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetRGBInputProfileAttribute(props, callback, asyncState);
        }

        private object[] OnEndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRGBInputProfileAttribute(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetRGBInputProfileAttributeCompleted(object state) {
            if ((this.getRGBInputProfileAttributeCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputProfileAttributeCompleted(this, new TalviTec.PPSP.PrintService.getRGBInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getRGBInputProfileAttributeAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getRGBInputProfileAttributeAsync(props, null);
        }

        public void getRGBInputProfileAttributeAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetRGBInputProfileAttributeDelegate == null)) {
                this.onBegingetRGBInputProfileAttributeDelegate = new BeginOperationDelegate(this.OnBegingetRGBInputProfileAttribute);
            }
            if ((this.onEndgetRGBInputProfileAttributeDelegate == null)) {
                this.onEndgetRGBInputProfileAttributeDelegate = new EndOperationDelegate(this.OnEndgetRGBInputProfileAttribute);
            }
            if ((this.ongetRGBInputProfileAttributeCompletedDelegate == null)) {
                this.ongetRGBInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetRGBInputProfileAttributeDelegate, new object[] {
                        props}, this.onEndgetRGBInputProfileAttributeDelegate, this.ongetRGBInputProfileAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateRGBInputProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateRGBInputProfile(TalviTec.PPSP.PrintService.updateRGBInputProfileRequest request) {
            return base.Channel.updateRGBInputProfile(request);
        }

        public TalviTec.PPSP.PrintService.ResourceResult updateRGBInputProfile(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.updateRGBInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateRGBInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            TalviTec.PPSP.PrintService.updateRGBInputProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).updateRGBInputProfile(inValue);
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateRGBInputProfile(TalviTec.PPSP.PrintService.updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateRGBInputProfile(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateRGBInputProfile(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.updateRGBInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateRGBInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginupdateRGBInputProfile(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateRGBInputProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateRGBInputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateRGBInputProfile(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndupdateRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.updateRGBInputProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndupdateRGBInputProfile(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginupdateRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            bool updateFlag = ((bool)(inValues[1]));
            string rscName = ((string)(inValues[2]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[3]));
            return this.BeginupdateRGBInputProfile(bForce, updateFlag, rscName, props, callback, asyncState);
        }

        private object[] OnEndupdateRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndupdateRGBInputProfile(result);
            return new object[] {
                    retVal};
        }

        private void OnupdateRGBInputProfileCompleted(object state) {
            if ((this.updateRGBInputProfileCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.updateRGBInputProfileCompleted(this, new TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void updateRGBInputProfileAsync(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            this.updateRGBInputProfileAsync(bForce, updateFlag, rscName, props, null);
        }

        public void updateRGBInputProfileAsync(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginupdateRGBInputProfileDelegate == null)) {
                this.onBeginupdateRGBInputProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateRGBInputProfile);
            }
            if ((this.onEndupdateRGBInputProfileDelegate == null)) {
                this.onEndupdateRGBInputProfileDelegate = new EndOperationDelegate(this.OnEndupdateRGBInputProfile);
            }
            if ((this.onupdateRGBInputProfileCompletedDelegate == null)) {
                this.onupdateRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateRGBInputProfileCompleted);
            }
            base.InvokeAsync(this.onBeginupdateRGBInputProfileDelegate, new object[] {
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateRGBInputProfileDelegate, this.onupdateRGBInputProfileCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRGBInputProperties(TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest request) {
            return base.Channel.getRGBInputProperties(request);
        }

        public TalviTec.PPSP.PrintService.PropDict getRGBInputProperties(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRGBInputProperties(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRGBInputProperties(TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProperties(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProperties(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRGBInputProperties(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProperties(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRGBInputProperties(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        private System.IAsyncResult OnBegingetRGBInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetRGBInputProperties(props, callback, asyncState);
        }

        private object[] OnEndgetRGBInputProperties(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRGBInputProperties(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetRGBInputPropertiesCompleted(object state) {
            if ((this.getRGBInputPropertiesCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputPropertiesCompleted(this, new TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getRGBInputPropertiesAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getRGBInputPropertiesAsync(props, null);
        }

        public void getRGBInputPropertiesAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetRGBInputPropertiesDelegate == null)) {
                this.onBegingetRGBInputPropertiesDelegate = new BeginOperationDelegate(this.OnBegingetRGBInputProperties);
            }
            if ((this.onEndgetRGBInputPropertiesDelegate == null)) {
                this.onEndgetRGBInputPropertiesDelegate = new EndOperationDelegate(this.OnEndgetRGBInputProperties);
            }
            if ((this.ongetRGBInputPropertiesCompletedDelegate == null)) {
                this.ongetRGBInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputPropertiesCompleted);
            }
            base.InvokeAsync(this.onBegingetRGBInputPropertiesDelegate, new object[] {
                        props}, this.onEndgetRGBInputPropertiesDelegate, this.ongetRGBInputPropertiesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getOutputProfileList(TalviTec.PPSP.PrintService.getOutputProfileListRequest request) {
            return base.Channel.getOutputProfileList(request);
        }

        public TalviTec.PPSP.PrintService.PropArray getOutputProfileList(uint iotId, TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getOutputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileListRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.getOutputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getOutputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetOutputProfileList(TalviTec.PPSP.PrintService.getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfileList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileList(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getOutputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileListRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetOutputProfileList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetOutputProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfileList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetOutputProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getOutputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetOutputProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        private System.IAsyncResult OnBegingetOutputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetOutputProfileList(iotId, props, callback, asyncState);
        }

        private object[] OnEndgetOutputProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetOutputProfileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetOutputProfileListCompleted(object state) {
            if ((this.getOutputProfileListCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfileListCompleted(this, new TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getOutputProfileListAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.getOutputProfileListAsync(iotId, props, null);
        }

        public void getOutputProfileListAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetOutputProfileListDelegate == null)) {
                this.onBegingetOutputProfileListDelegate = new BeginOperationDelegate(this.OnBegingetOutputProfileList);
            }
            if ((this.onEndgetOutputProfileListDelegate == null)) {
                this.onEndgetOutputProfileListDelegate = new EndOperationDelegate(this.OnEndgetOutputProfileList);
            }
            if ((this.ongetOutputProfileListCompletedDelegate == null)) {
                this.ongetOutputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileListCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfileListDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetOutputProfileListDelegate, this.ongetOutputProfileListCompletedDelegate, userState);
        }

        public TalviTec.PPSP.PrintService.ResourceResult deleteOutputProfile(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            return base.Channel.deleteOutputProfile(iotId, bForce, fileList);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteOutputProfile(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteOutputProfile(iotId, bForce, fileList, callback, asyncState);
        }
    }
}
