namespace TalviTec.PPSP.PrintService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindischarge(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindischarge(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult Enddischarge(System.IAsyncResult result) {
            return base.Channel.Enddischarge(result);
        }
        
        private System.IAsyncResult OnBegindischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.Begindischarge(p, callback, asyncState);
        }
        
        private object[] OnEnddischarge(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Enddischarge(result);
            return new object[] {
                    retVal};
        }
        
        private void OndischargeCompleted(object state) {
            if ((this.dischargeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.dischargeCompleted(this, new dischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void dischargeAsync(PropDict props) {
            this.dischargeAsync(props, null);
        }
        
        public void dischargeAsync(PropDict props, object userState) {
            if ((this.onBegindischargeDelegate == null)) {
                this.onBegindischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindischarge);
            }
            if ((this.onEnddischargeDelegate == null)) {
                this.onEnddischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddischarge);
            }
            if ((this.ondischargeCompletedDelegate == null)) {
                this.ondischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndischargeCompleted);
            }
            base.InvokeAsync(this.onBegindischargeDelegate, new object[] {
                        props}, this.onEnddischargeDelegate, this.ondischargeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getClientListIPDSResponse TalviTec.PPSP.PrintService.PrintServicePortType.getClientListIPDS(TalviTec.PPSP.PrintService.getClientListIPDSRequest request) {
            return base.Channel.getClientListIPDS(request);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getClientListIPDS(TalviTec.PPSP.PrintService.PropDict props, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getClientListIPDSRequest inValue = new TalviTec.PPSP.PrintService.getClientListIPDSRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getClientListIPDSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getClientListIPDS(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetClientListIPDS(TalviTec.PPSP.PrintService.getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClientListIPDS(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClientListIPDS(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getClientListIPDSRequest inValue = new TalviTec.PPSP.PrintService.getClientListIPDSRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetClientListIPDS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getClientListIPDSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetClientListIPDS(System.IAsyncResult result) {
            return base.Channel.EndgetClientListIPDS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetClientListIPDS(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getClientListIPDSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetClientListIPDS(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        private System.IAsyncResult OnBegingetClientListIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetClientListIPDS(p, callback, asyncState);
        }
        
        private object[] OnEndgetClientListIPDS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetClientListIPDS(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetClientListIPDSCompleted(object state) {
            if ((this.getClientListIPDSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getClientListIPDSCompleted(this, new getClientListIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getClientListIPDSAsync(PropDict props) {
            this.getClientListIPDSAsync(props, null);
        }
        
        public void getClientListIPDSAsync(PropDict props, object userState) {
            if ((this.onBegingetClientListIPDSDelegate == null)) {
                this.onBegingetClientListIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetClientListIPDS);
            }
            if ((this.onEndgetClientListIPDSDelegate == null)) {
                this.onEndgetClientListIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetClientListIPDS);
            }
            if ((this.ongetClientListIPDSCompletedDelegate == null)) {
                this.ongetClientListIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientListIPDSCompleted);
            }
            base.InvokeAsync(this.onBegingetClientListIPDSDelegate, new object[] {
                        props}, this.onEndgetClientListIPDSDelegate, this.ongetClientListIPDSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setClientIPDSResponse TalviTec.PPSP.PrintService.PrintServicePortType.setClientIPDS(TalviTec.PPSP.PrintService.setClientIPDSRequest request) {
            return base.Channel.setClientIPDS(request);
        }
        
        public TalviTec.PPSP.PrintService.ResourceResult setClientIPDS(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.setClientIPDSRequest inValue = new TalviTec.PPSP.PrintService.setClientIPDSRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.setClientIPDSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setClientIPDS(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetClientIPDS(TalviTec.PPSP.PrintService.setClientIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetClientIPDS(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetClientIPDS(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setClientIPDSRequest inValue = new TalviTec.PPSP.PrintService.setClientIPDSRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetClientIPDS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setClientIPDSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetClientIPDS(System.IAsyncResult result) {
            return base.Channel.EndsetClientIPDS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsetClientIPDS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setClientIPDSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetClientIPDS(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsetClientIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetClientIPDS(p, callback, asyncState);
        }
        
        private object[] OnEndsetClientIPDS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndsetClientIPDS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetClientIPDSCompleted(object state) {
            if ((this.setClientIPDSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setClientIPDSCompleted(this, new setClientIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setClientIPDSAsync(PropDict props) {
            this.setClientIPDSAsync(props, null);
        }
        
        public void setClientIPDSAsync(PropDict props, object userState) {
            if ((this.onBeginsetClientIPDSDelegate == null)) {
                this.onBeginsetClientIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetClientIPDS);
            }
            if ((this.onEndsetClientIPDSDelegate == null)) {
                this.onEndsetClientIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetClientIPDS);
            }
            if ((this.onsetClientIPDSCompletedDelegate == null)) {
                this.onsetClientIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetClientIPDSCompleted);
            }
            base.InvokeAsync(this.onBeginsetClientIPDSDelegate, new object[] {
                        props}, this.onEndsetClientIPDSDelegate, this.onsetClientIPDSCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult deleteJobOptionData(int clientID, uint jobId, uint deleteOption) {
            return base.Channel.deleteJobOptionData(clientID, jobId, deleteOption);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobOptionData(int clientID, uint jobId, uint deleteOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobOptionData(clientID, jobId, deleteOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJobOptionData(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobOptionData(result);
        }
        
        private System.IAsyncResult OnBegindeleteJobOptionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int p = ((int)(inValues[0]));
            uint p0 = ((uint)(inValues[1]));
            uint p1 = ((uint)(inValues[2]));
            return this.BegindeleteJobOptionData(p, p0, p1, callback, asyncState);
        }
        
        private object[] OnEnddeleteJobOptionData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteJobOptionData(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteJobOptionDataCompleted(object state) {
            if ((this.deleteJobOptionDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobOptionDataCompleted(this, new deleteJobOptionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobOptionDataAsync(int clientID, uint jobId, uint deleteOption) {
            this.deleteJobOptionDataAsync(clientID, jobId, deleteOption, null);
        }
        
        public void deleteJobOptionDataAsync(int clientID, uint jobId, uint deleteOption, object userState) {
            if ((this.onBegindeleteJobOptionDataDelegate == null)) {
                this.onBegindeleteJobOptionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJobOptionData);
            }
            if ((this.onEnddeleteJobOptionDataDelegate == null)) {
                this.onEnddeleteJobOptionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJobOptionData);
            }
            if ((this.ondeleteJobOptionDataCompletedDelegate == null)) {
                this.ondeleteJobOptionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobOptionDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteJobOptionDataDelegate, new object[] {
                        clientID,
                        jobId,
                        deleteOption}, this.onEnddeleteJobOptionDataDelegate, this.ondeleteJobOptionDataCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult getPageTrcExist(out PropDict props, uint jobId) {
            return base.Channel.getPageTrcExist(out props, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPageTrcExist(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPageTrcExist(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetPageTrcExist(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetPageTrcExist(out props, result);
        }
        
        private System.IAsyncResult OnBegingetPageTrcExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint p = ((uint)(inValues[0]));
            return this.BegingetPageTrcExist(p, callback, asyncState);
        }
        
        private object[] OnEndgetPageTrcExist(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetPageTrcExist(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetPageTrcExistCompleted(object state) {
            if ((this.getPageTrcExistCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPageTrcExistCompleted(this, new getPageTrcExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPageTrcExistAsync(uint jobId) {
            this.getPageTrcExistAsync(jobId, null);
        }
        
        public void getPageTrcExistAsync(uint jobId, object userState) {
            if ((this.onBegingetPageTrcExistDelegate == null)) {
                this.onBegingetPageTrcExistDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPageTrcExist);
            }
            if ((this.onEndgetPageTrcExistDelegate == null)) {
                this.onEndgetPageTrcExistDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPageTrcExist);
            }
            if ((this.ongetPageTrcExistCompletedDelegate == null)) {
                this.ongetPageTrcExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPageTrcExistCompleted);
            }
            base.InvokeAsync(this.onBegingetPageTrcExistDelegate, new object[] {
                        jobId}, this.onEndgetPageTrcExistDelegate, this.ongetPageTrcExistCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copySpecialPagesResponse TalviTec.PPSP.PrintService.PrintServicePortType.copySpecialPages(TalviTec.PPSP.PrintService.copySpecialPagesRequest request) {
            return base.Channel.copySpecialPages(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult copySpecialPages(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.copySpecialPagesRequest inValue = new TalviTec.PPSP.PrintService.copySpecialPagesRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.copySpecialPagesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copySpecialPages(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopySpecialPages(TalviTec.PPSP.PrintService.copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpecialPages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpecialPages(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.copySpecialPagesRequest inValue = new TalviTec.PPSP.PrintService.copySpecialPagesRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopySpecialPages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copySpecialPagesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopySpecialPages(System.IAsyncResult result) {
            return base.Channel.EndcopySpecialPages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcopySpecialPages(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.copySpecialPagesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopySpecialPages(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincopySpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincopySpecialPages(p, callback, asyncState);
        }
        
        private object[] OnEndcopySpecialPages(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcopySpecialPages(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopySpecialPagesCompleted(object state) {
            if ((this.copySpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copySpecialPagesCompleted(this, new copySpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copySpecialPagesAsync(PropDict props) {
            this.copySpecialPagesAsync(props, null);
        }
        
        public void copySpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBegincopySpecialPagesDelegate == null)) {
                this.onBegincopySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopySpecialPages);
            }
            if ((this.onEndcopySpecialPagesDelegate == null)) {
                this.onEndcopySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopySpecialPages);
            }
            if ((this.oncopySpecialPagesCompletedDelegate == null)) {
                this.oncopySpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegincopySpecialPagesDelegate, new object[] {
                        props}, this.onEndcopySpecialPagesDelegate, this.oncopySpecialPagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.checkRscPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.checkRscPassword(TalviTec.PPSP.PrintService.checkRscPasswordRequest request) {
            return base.Channel.checkRscPassword(request);
        }
        
        public TalviTec.PPSP.PrintService.ServiceResult checkRscPassword(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.checkRscPasswordRequest inValue = new TalviTec.PPSP.PrintService.checkRscPasswordRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.checkRscPasswordResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).checkRscPassword(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincheckRscPassword(TalviTec.PPSP.PrintService.checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckRscPassword(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckRscPassword(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.checkRscPasswordRequest inValue = new TalviTec.PPSP.PrintService.checkRscPasswordRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincheckRscPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.checkRscPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcheckRscPassword(System.IAsyncResult result) {
            return base.Channel.EndcheckRscPassword(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcheckRscPassword(System.IAsyncResult result, out PropDict props) {
            TalviTec.PPSP.PrintService.checkRscPasswordResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcheckRscPassword(result);
            props = retVal.props;
            return retVal.status;
        }
        
        private System.IAsyncResult OnBegincheckRscPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincheckRscPassword(p, callback, asyncState);
        }
        
        private object[] OnEndcheckRscPassword(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcheckRscPassword(result, out props);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OncheckRscPasswordCompleted(object state) {
            if ((this.checkRscPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.checkRscPasswordCompleted(this, new checkRscPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void checkRscPasswordAsync(PropDict props) {
            this.checkRscPasswordAsync(props, null);
        }
        
        public void checkRscPasswordAsync(PropDict props, object userState) {
            if ((this.onBegincheckRscPasswordDelegate == null)) {
                this.onBegincheckRscPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincheckRscPassword);
            }
            if ((this.onEndcheckRscPasswordDelegate == null)) {
                this.onEndcheckRscPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcheckRscPassword);
            }
            if ((this.oncheckRscPasswordCompletedDelegate == null)) {
                this.oncheckRscPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckRscPasswordCompleted);
            }
            base.InvokeAsync(this.onBegincheckRscPasswordDelegate, new object[] {
                        props}, this.onEndcheckRscPasswordDelegate, this.oncheckRscPasswordCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict GetResourceSetList(out ServiceResult status) {
            return base.Channel.GetResourceSetList(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceSetList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceSetList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetResourceSetList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetResourceSetList(out status, result);
        }
        
        private System.IAsyncResult OnBeginGetResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetResourceSetList(callback, asyncState);
        }
        
        private object[] OnEndGetResourceSetList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetResourceSetList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnGetResourceSetListCompleted(object state) {
            if ((this.GetResourceSetListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceSetListCompleted(this, new GetResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceSetListAsync() {
            this.GetResourceSetListAsync(null);
        }
        
        public void GetResourceSetListAsync(object userState) {
            if ((this.onBeginGetResourceSetListDelegate == null)) {
                this.onBeginGetResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetResourceSetList);
            }
            if ((this.onEndGetResourceSetListDelegate == null)) {
                this.onEndGetResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetResourceSetList);
            }
            if ((this.onGetResourceSetListCompletedDelegate == null)) {
                this.onGetResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceSetListCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceSetListDelegate, null, this.onEndGetResourceSetListDelegate, this.onGetResourceSetListCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict SetResourceSet(TalviTec.PPSP.PrintService.PropDict newRscSet) {
            return base.Channel.SetResourceSet(newRscSet);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetResourceSet(PropDict newRscSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetResourceSet(newRscSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetResourceSet(result);
        }
        
        private System.IAsyncResult OnBeginSetResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginSetResourceSet(p, callback, asyncState);
        }
        
        private object[] OnEndSetResourceSet(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetResourceSetCompleted(object state) {
            if ((this.SetResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetResourceSetCompleted(this, new SetResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetResourceSetAsync(PropDict newRscSet) {
            this.SetResourceSetAsync(newRscSet, null);
        }
        
        public void SetResourceSetAsync(PropDict newRscSet, object userState) {
            if ((this.onBeginSetResourceSetDelegate == null)) {
                this.onBeginSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetResourceSet);
            }
            if ((this.onEndSetResourceSetDelegate == null)) {
                this.onEndSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetResourceSet);
            }
            if ((this.onSetResourceSetCompletedDelegate == null)) {
                this.onSetResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginSetResourceSetDelegate, new object[] {
                        newRscSet}, this.onEndSetResourceSetDelegate, this.onSetResourceSetCompletedDelegate, userState);
        }
        
        public TalviTec.PPSP.PrintService.PropDict EditResourceSet(TalviTec.PPSP.PrintService.PropDict recSrcSet, TalviTec.PPSP.PrintService.PropDict recDistSet, bool bForce) {
            return base.Channel.EditResourceSet(recSrcSet, recDistSet, bForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditResourceSet(recSrcSet, recDistSet, bForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditResourceSet(System.IAsyncResult result) {
            return base.Channel.EndEditResourceSet(result);
        }
        
        private System.IAsyncResult OnBeginEditResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict p = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict p0 = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            bool p1 = ((bool)(inValues[2]));
            return this.BeginEditResourceSet(p, p0, p1, callback, asyncState);
        }
        
        private object[] OnEndEditResourceSet(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndEditResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditResourceSetCompleted(object state) {
            if ((this.EditResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditResourceSetCompleted(this, new EditResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditResourceSetAsync(PropDict recSrcSet, PropDict recDistSet, bool bForce) {
            this.EditResourceSetAsync(recSrcSet, recDistSet, bForce, null);
        }
        
        public void EditResourceSetAsync(PropDict recSrcSet, PropDict recDistSet, bool bForce, object userState) {
            if ((this.onBeginEditResourceSetDelegate == null)) {
                this.onBeginEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditResourceSet);
            }
            if ((this.onEndEditResourceSetDelegate == null)) {
                this.onEndEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditResourceSet);
            }
            if ((this.onEditResourceSetCompletedDelegate == null)) {
                this.onEditResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginEditResourceSetDelegate, new object[] {
                        recSrcSet,
                        recDistSet,
                        bForce}, this.onEndEditResourceSetDelegate, this.onEditResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.ResourceSetDeleteResponse TalviTec.PPSP.PrintService.PrintServicePortType.ResourceSetDelete(TalviTec.PPSP.PrintService.ResourceSetDeleteRequest request) {
            return base.Channel.ResourceSetDelete(request);
        }
    }
}
