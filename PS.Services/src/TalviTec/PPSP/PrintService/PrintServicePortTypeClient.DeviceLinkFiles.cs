namespace TalviTec.PPSP.PrintService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        private void OngetPrintProfileDataCompleted(object state) {
            if ((this.getPrintProfileDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintProfileDataCompleted(this, new getPrintProfileDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrintProfileDataAsync(PropDict inData) {
            this.getPrintProfileDataAsync(inData, null);
        }

        public void getPrintProfileDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetPrintProfileDataDelegate == null)) {
                this.onBegingetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintProfileData);
            }
            if ((this.onEndgetPrintProfileDataDelegate == null)) {
                this.onEndgetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintProfileData);
            }
            if ((this.ongetPrintProfileDataCompletedDelegate == null)) {
                this.ongetPrintProfileDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintProfileDataCompleted);
            }
            base.InvokeAsync(this.onBegingetPrintProfileDataDelegate, new object[] {
                        inData}, this.onEndgetPrintProfileDataDelegate, this.ongetPrintProfileDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePCFPathResponse PrintServicePortType.getOutputProfilePCFPath(getOutputProfilePCFPathRequest request) {
            return base.Channel.getOutputProfilePCFPath(request);
        }
        
        public ResourceResult getOutputProfilePCFPath(ref PropDict props) {
            getOutputProfilePCFPathRequest inValue = new getOutputProfilePCFPathRequest();
            inValue.props = props;
            getOutputProfilePCFPathResponse retVal = ((PrintServicePortType)(this)).getOutputProfilePCFPath(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfilePCFPath(getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePCFPath(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfilePCFPath(PropDict props, System.AsyncCallback callback, object asyncState) {
            getOutputProfilePCFPathRequest inValue = new getOutputProfilePCFPathRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfilePCFPath(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePCFPathResponse PrintServicePortType.EndgetOutputProfilePCFPath(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePCFPath(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfilePCFPath(System.IAsyncResult result, out ResourceResult status) {
            getOutputProfilePCFPathResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfilePCFPath(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetOutputProfilePCFPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProfilePCFPath(props, callback, asyncState);
        }
        
        private object[] OnEndgetOutputProfilePCFPath(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetOutputProfilePCFPath(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetOutputProfilePCFPathCompleted(object state) {
            if ((this.getOutputProfilePCFPathCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePCFPathCompleted(this, new getOutputProfilePCFPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputProfilePCFPathAsync(PropDict props) {
            this.getOutputProfilePCFPathAsync(props, null);
        }
        
        public void getOutputProfilePCFPathAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputProfilePCFPathDelegate == null)) {
                this.onBegingetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfilePCFPath);
            }
            if ((this.onEndgetOutputProfilePCFPathDelegate == null)) {
                this.onEndgetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfilePCFPath);
            }
            if ((this.ongetOutputProfilePCFPathCompletedDelegate == null)) {
                this.ongetOutputProfilePCFPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePCFPathCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfilePCFPathDelegate, new object[] {
                        props}, this.onEndgetOutputProfilePCFPathDelegate, this.ongetOutputProfilePCFPathCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileDefaultDataResponse PrintServicePortType.getDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request) {
            return base.Channel.getDeviceLinkProfileDefaultData(request);
        }
        
        public PropDict getDeviceLinkProfileDefaultData(PropDict inData, out ResourceResult status) {
            getDeviceLinkProfileDefaultDataRequest inValue = new getDeviceLinkProfileDefaultDataRequest();
            inValue.inData = inData;
            getDeviceLinkProfileDefaultDataResponse retVal = ((PrintServicePortType)(this)).getDeviceLinkProfileDefaultData(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileDefaultData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileDefaultData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileDefaultDataRequest inValue = new getDeviceLinkProfileDefaultDataRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfileDefaultData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileDefaultDataResponse PrintServicePortType.EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileDefaultData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result, out ResourceResult status) {
            getDeviceLinkProfileDefaultDataResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfileDefaultData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetDeviceLinkProfileDefaultData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetDeviceLinkProfileDefaultData(inData, callback, asyncState);
        }
        
        private object[] OnEndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetDeviceLinkProfileDefaultData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetDeviceLinkProfileDefaultDataCompleted(object state) {
            if ((this.getDeviceLinkProfileDefaultDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileDefaultDataCompleted(this, new getDeviceLinkProfileDefaultDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceLinkProfileDefaultDataAsync(PropDict inData) {
            this.getDeviceLinkProfileDefaultDataAsync(inData, null);
        }
        
        public void getDeviceLinkProfileDefaultDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileDefaultData);
            }
            if ((this.onEndgetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileDefaultData);
            }
            if ((this.ongetDeviceLinkProfileDefaultDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileDefaultDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileDefaultDataCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDefaultDataDelegate, new object[] {
                        inData}, this.onEndgetDeviceLinkProfileDefaultDataDelegate, this.ongetDeviceLinkProfileDefaultDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDeviceLinkProfileInitDataResponse PrintServicePortType.setDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request) {
            return base.Channel.setDeviceLinkProfileInitData(request);
        }
        
        public CmsResResult setDeviceLinkProfileInitData(PropDict initDict) {
            setDeviceLinkProfileInitDataRequest inValue = new setDeviceLinkProfileInitDataRequest();
            inValue.initDict = initDict;
            setDeviceLinkProfileInitDataResponse retVal = ((PrintServicePortType)(this)).setDeviceLinkProfileInitData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfileInitData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfileInitData(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            setDeviceLinkProfileInitDataRequest inValue = new setDeviceLinkProfileInitDataRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BeginsetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDeviceLinkProfileInitDataResponse PrintServicePortType.EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfileInitData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            setDeviceLinkProfileInitDataResponse retVal = ((PrintServicePortType)(this)).EndsetDeviceLinkProfileInitData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BeginsetDeviceLinkProfileInitData(initDict, callback, asyncState);
        }
        
        private object[] OnEndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndsetDeviceLinkProfileInitData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetDeviceLinkProfileInitDataCompleted(object state) {
            if ((this.setDeviceLinkProfileInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDeviceLinkProfileInitDataCompleted(this, new setDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setDeviceLinkProfileInitDataAsync(PropDict initDict) {
            this.setDeviceLinkProfileInitDataAsync(initDict, null);
        }
        
        public void setDeviceLinkProfileInitDataAsync(PropDict initDict, object userState) {
            if ((this.onBeginsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBeginsetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDeviceLinkProfileInitData);
            }
            if ((this.onEndsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndsetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDeviceLinkProfileInitData);
            }
            if ((this.onsetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileInitDataCompleted);
            }
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileInitDataDelegate, new object[] {
                        initDict}, this.onEndsetDeviceLinkProfileInitDataDelegate, this.onsetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkFileListResponse PrintServicePortType.getDeviceLinkFileList(getDeviceLinkFileListRequest request) {
            return base.Channel.getDeviceLinkFileList(request);
        }
        
        public PropArray getDeviceLinkFileList(PropDict initDict, out CmsResResult status) {
            getDeviceLinkFileListRequest inValue = new getDeviceLinkFileListRequest();
            inValue.initDict = initDict;
            getDeviceLinkFileListResponse retVal = ((PrintServicePortType)(this)).getDeviceLinkFileList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkFileList(getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkFileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkFileList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkFileListRequest inValue = new getDeviceLinkFileListRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkFileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkFileListResponse PrintServicePortType.EndgetDeviceLinkFileList(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkFileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDeviceLinkFileList(System.IAsyncResult result, out CmsResResult status) {
            getDeviceLinkFileListResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkFileList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        private System.IAsyncResult OnBegingetDeviceLinkFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetDeviceLinkFileList(initDict, callback, asyncState);
        }
        
        private object[] OnEndgetDeviceLinkFileList(System.IAsyncResult result) {
            CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
            PropArray retVal = this.EndgetDeviceLinkFileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetDeviceLinkFileListCompleted(object state) {
            if ((this.getDeviceLinkFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkFileListCompleted(this, new getDeviceLinkFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceLinkFileListAsync(PropDict initDict) {
            this.getDeviceLinkFileListAsync(initDict, null);
        }
        
        public void getDeviceLinkFileListAsync(PropDict initDict, object userState) {
            if ((this.onBegingetDeviceLinkFileListDelegate == null)) {
                this.onBegingetDeviceLinkFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkFileList);
            }
            if ((this.onEndgetDeviceLinkFileListDelegate == null)) {
                this.onEndgetDeviceLinkFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkFileList);
            }
            if ((this.ongetDeviceLinkFileListCompletedDelegate == null)) {
                this.ongetDeviceLinkFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceLinkFileListDelegate, new object[] {
                        initDict}, this.onEndgetDeviceLinkFileListDelegate, this.ongetDeviceLinkFileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeviceLinkProfileResponse PrintServicePortType.saveDeviceLinkProfile(saveDeviceLinkProfileRequest request) {
            return base.Channel.saveDeviceLinkProfile(request);
        }
        
        public ResourceResult saveDeviceLinkProfile(PropDict props) {
            saveDeviceLinkProfileRequest inValue = new saveDeviceLinkProfileRequest();
            inValue.props = props;
            saveDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).saveDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveDeviceLinkProfile(saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDeviceLinkProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveDeviceLinkProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            saveDeviceLinkProfileRequest inValue = new saveDeviceLinkProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsaveDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveDeviceLinkProfileResponse PrintServicePortType.EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsaveDeviceLinkProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            saveDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndsaveDeviceLinkProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsaveDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveDeviceLinkProfile(props, callback, asyncState);
        }
        
        private object[] OnEndsaveDeviceLinkProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsaveDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveDeviceLinkProfileCompleted(object state) {
            if ((this.saveDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDeviceLinkProfileCompleted(this, new saveDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveDeviceLinkProfileAsync(PropDict props) {
            this.saveDeviceLinkProfileAsync(props, null);
        }
        
        public void saveDeviceLinkProfileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveDeviceLinkProfileDelegate == null)) {
                this.onBeginsaveDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveDeviceLinkProfile);
            }
            if ((this.onEndsaveDeviceLinkProfileDelegate == null)) {
                this.onEndsaveDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveDeviceLinkProfile);
            }
            if ((this.onsaveDeviceLinkProfileCompletedDelegate == null)) {
                this.onsaveDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveDeviceLinkProfileDelegate, new object[] {
                        props}, this.onEndsaveDeviceLinkProfileDelegate, this.onsaveDeviceLinkProfileCompletedDelegate, userState);
        }
        
        public CmsResResult importDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList) {
            return base.Channel.importDeviceLinkProfile(iotId, bForce, fileList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndimportDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDeviceLinkProfile(result);
        }
        
        private System.IAsyncResult OnBeginimportDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropArray fileList = ((PropArray)(inValues[2]));
            return this.BeginimportDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        private object[] OnEndimportDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EndimportDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnimportDeviceLinkProfileCompleted(object state) {
            if ((this.importDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDeviceLinkProfileCompleted(this, new importDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList) {
            this.importDeviceLinkProfileAsync(iotId, bForce, fileList, null);
        }
        
        public void importDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList, object userState) {
            if ((this.onBeginimportDeviceLinkProfileDelegate == null)) {
                this.onBeginimportDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportDeviceLinkProfile);
            }
            if ((this.onEndimportDeviceLinkProfileDelegate == null)) {
                this.onEndimportDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportDeviceLinkProfile);
            }
            if ((this.onimportDeviceLinkProfileCompletedDelegate == null)) {
                this.onimportDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEndimportDeviceLinkProfileDelegate, this.onimportDeviceLinkProfileCompletedDelegate, userState);
        }
        
        public CmsResResult deleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList) {
            return base.Channel.deleteDeviceLinkProfile(iotId, bForce, fileList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDeviceLinkProfile(result);
        }
        
        private System.IAsyncResult OnBegindeleteDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropArray fileList = ((PropArray)(inValues[2]));
            return this.BegindeleteDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        private object[] OnEnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddeleteDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteDeviceLinkProfileCompleted(object state) {
            if ((this.deleteDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteDeviceLinkProfileCompleted(this, new deleteDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList) {
            this.deleteDeviceLinkProfileAsync(iotId, bForce, fileList, null);
        }
        
        public void deleteDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList, object userState) {
            if ((this.onBegindeleteDeviceLinkProfileDelegate == null)) {
                this.onBegindeleteDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteDeviceLinkProfile);
            }
            if ((this.onEnddeleteDeviceLinkProfileDelegate == null)) {
                this.onEnddeleteDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteDeviceLinkProfile);
            }
            if ((this.ondeleteDeviceLinkProfileCompletedDelegate == null)) {
                this.ondeleteDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEnddeleteDeviceLinkProfileDelegate, this.ondeleteDeviceLinkProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyDeviceLinkProfileResponse PrintServicePortType.copyDeviceLinkProfile(copyDeviceLinkProfileRequest request) {
            return base.Channel.copyDeviceLinkProfile(request);
        }
        
        public CmsResResult copyDeviceLinkProfile(uint iotId, bool bForce, PropDict props) {
            copyDeviceLinkProfileRequest inValue = new copyDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.props = props;
            copyDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).copyDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyDeviceLinkProfile(copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDeviceLinkProfile(request, callback, asyncState);
        }
    }
}
