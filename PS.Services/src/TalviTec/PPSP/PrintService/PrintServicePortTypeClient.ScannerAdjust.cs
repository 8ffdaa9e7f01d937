namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibScanAttribute(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getCalibScanAttributeRequest inValue = new getCalibScanAttributeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetCalibScanAttribute(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibScanAttributeResponse PrintServicePortType.EndgetCalibScanAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCalibScanAttribute(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCalibScanAttribute(System.IAsyncResult result, out ResourceResult status) {
            getCalibScanAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCalibScanAttribute(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetCalibScanAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetCalibScanAttribute(inData, callback, asyncState);
        }
        
        private object[] OnEndgetCalibScanAttribute(System.IAsyncResult result) {
            ResourceResult status1;
            PropDict retVal = this.EndgetCalibScanAttribute(result, out status1);
            return new object[] {
                    status1,
                    retVal};
        }
        
        private void OngetCalibScanAttributeCompleted(object state) {
            if ((this.getCalibScanAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibScanAttributeCompleted(this, new getCalibScanAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCalibScanAttributeAsync(PropDict inData) {
            this.getCalibScanAttributeAsync(inData, null);
        }
        
        /// <remarks/>
        public void getCalibScanAttributeAsync(PropDict inData, object userState) {
            if ((this.onBegingetCalibScanAttributeDelegate == null)) {
                this.onBegingetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibScanAttribute);
            }
            if ((this.onEndgetCalibScanAttributeDelegate == null)) {
                this.onEndgetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibScanAttribute);
            }
            if ((this.ongetCalibScanAttributeCompletedDelegate == null)) {
                this.ongetCalibScanAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScanAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibScanAttributeDelegate, new object[] {
                        inData}, this.onEndgetCalibScanAttributeDelegate, this.ongetCalibScanAttributeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScanAdjustAttributeResponse PrintServicePortType.setCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request) {
            return base.Channel.setCalScanAdjustAttribute(request);
        }
        
        /// <remarks/>
        public ResourceResult setCalScanAdjustAttribute(PropDict inData) {
            setCalScanAdjustAttributeRequest inValue = new setCalScanAdjustAttributeRequest();
            inValue.inData = inData;
            setCalScanAdjustAttributeResponse retVal = ((PrintServicePortType)(this)).setCalScanAdjustAttribute(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCalScanAdjustAttribute(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalScanAdjustAttribute(PropDict inData, System.AsyncCallback callback, object asyncState) {
            setCalScanAdjustAttributeRequest inValue = new setCalScanAdjustAttributeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginsetCalScanAdjustAttribute(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScanAdjustAttributeResponse PrintServicePortType.EndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            return base.Channel.EndsetCalScanAdjustAttribute(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            setCalScanAdjustAttributeResponse retVal = ((PrintServicePortType)(this)).EndsetCalScanAdjustAttribute(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsetCalScanAdjustAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginsetCalScanAdjustAttribute(inData, callback, asyncState);
        }
        
        private object[] OnEndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsetCalScanAdjustAttribute(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetCalScanAdjustAttributeCompleted(object state) {
            if ((this.setCalScanAdjustAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalScanAdjustAttributeCompleted(this, new setCalScanAdjustAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setCalScanAdjustAttributeAsync(PropDict inData) {
            this.setCalScanAdjustAttributeAsync(inData, null);
        }
        
        /// <remarks/>
        public void setCalScanAdjustAttributeAsync(PropDict inData, object userState) {
            if ((this.onBeginsetCalScanAdjustAttributeDelegate == null)) {
                this.onBeginsetCalScanAdjustAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalScanAdjustAttribute);
            }
            if ((this.onEndsetCalScanAdjustAttributeDelegate == null)) {
                this.onEndsetCalScanAdjustAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalScanAdjustAttribute);
            }
            if ((this.onsetCalScanAdjustAttributeCompletedDelegate == null)) {
                this.onsetCalScanAdjustAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScanAdjustAttributeCompleted);
            }
            base.InvokeAsync(this.onBeginsetCalScanAdjustAttributeDelegate, new object[] {
                        inData}, this.onEndsetCalScanAdjustAttributeDelegate, this.onsetCalScanAdjustAttributeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetAttributeResponse PrintServicePortType.getCalTargetAttribute(getCalTargetAttributeRequest request) {
            return base.Channel.getCalTargetAttribute(request);
        }
        
        /// <remarks/>
        public PropDict getCalTargetAttribute(PropDict inData, out ResourceResult status) {
            getCalTargetAttributeRequest inValue = new getCalTargetAttributeRequest();
            inValue.inData = inData;
            getCalTargetAttributeResponse retVal = ((PrintServicePortType)(this)).getCalTargetAttribute(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalTargetAttribute(getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalTargetAttribute(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalTargetAttribute(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getCalTargetAttributeRequest inValue = new getCalTargetAttributeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetCalTargetAttribute(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetAttributeResponse PrintServicePortType.EndgetCalTargetAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCalTargetAttribute(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCalTargetAttribute(System.IAsyncResult result, out ResourceResult status) {
            getCalTargetAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCalTargetAttribute(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetCalTargetAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetCalTargetAttribute(inData, callback, asyncState);
        }
        
        private object[] OnEndgetCalTargetAttribute(System.IAsyncResult result) {
            ResourceResult status1;
            PropDict retVal = this.EndgetCalTargetAttribute(result, out status1);
            return new object[] {
                    status1,
                    retVal};
        }
        
        private void OngetCalTargetAttributeCompleted(object state) {
            if ((this.getCalTargetAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalTargetAttributeCompleted(this, new getCalTargetAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCalTargetAttributeAsync(PropDict inData) {
            this.getCalTargetAttributeAsync(inData, null);
        }
        
        /// <remarks/>
        public void getCalTargetAttributeAsync(PropDict inData, object userState) {
            if ((this.onBegingetCalTargetAttributeDelegate == null)) {
                this.onBegingetCalTargetAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalTargetAttribute);
            }
            if ((this.onEndgetCalTargetAttributeDelegate == null)) {
                this.onEndgetCalTargetAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalTargetAttribute);
            }
            if ((this.ongetCalTargetAttributeCompletedDelegate == null)) {
                this.ongetCalTargetAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetCalTargetAttributeDelegate, new object[] {
                        inData}, this.onEndgetCalTargetAttributeDelegate, this.ongetCalTargetAttributeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUIChartTypeResponse PrintServicePortType.getUIChartType(getUIChartTypeRequest request) {
            return base.Channel.getUIChartType(request);
        }
        
        /// <remarks/>
        public PropDict getUIChartType(PropDict inData, out ResourceResult status) {
            getUIChartTypeRequest inValue = new getUIChartTypeRequest();
            inValue.inData = inData;
            getUIChartTypeResponse retVal = ((PrintServicePortType)(this)).getUIChartType(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUIChartType(getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUIChartType(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUIChartType(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getUIChartTypeRequest inValue = new getUIChartTypeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetUIChartType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUIChartTypeResponse PrintServicePortType.EndgetUIChartType(System.IAsyncResult result) {
            return base.Channel.EndgetUIChartType(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetUIChartType(System.IAsyncResult result, out ResourceResult status) {
            getUIChartTypeResponse retVal = ((PrintServicePortType)(this)).EndgetUIChartType(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetUIChartType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetUIChartType(inData, callback, asyncState);
        }
        
        private object[] OnEndgetUIChartType(System.IAsyncResult result) {
            ResourceResult status1;
            PropDict retVal = this.EndgetUIChartType(result, out status1);
            return new object[] {
                    status1,
                    retVal};
        }
        
        private void OngetUIChartTypeCompleted(object state) {
            if ((this.getUIChartTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUIChartTypeCompleted(this, new getUIChartTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getUIChartTypeAsync(PropDict inData) {
            this.getUIChartTypeAsync(inData, null);
        }
        
        /// <remarks/>
        public void getUIChartTypeAsync(PropDict inData, object userState) {
            if ((this.onBegingetUIChartTypeDelegate == null)) {
                this.onBegingetUIChartTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUIChartType);
            }
            if ((this.onEndgetUIChartTypeDelegate == null)) {
                this.onEndgetUIChartTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUIChartType);
            }
            if ((this.ongetUIChartTypeCompletedDelegate == null)) {
                this.ongetUIChartTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUIChartTypeCompleted);
            }
            base.InvokeAsync(this.onBegingetUIChartTypeDelegate, new object[] {
                        inData}, this.onEndgetUIChartTypeDelegate, this.ongetUIChartTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCalibScannerAdjustFileResponse PrintServicePortType.saveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request) {
            return base.Channel.saveCalibScannerAdjustFile(request);
        }
        
        /// <remarks/>
        public ResourceResult saveCalibScannerAdjustFile(PropDict props) {
            saveCalibScannerAdjustFileRequest inValue = new saveCalibScannerAdjustFileRequest();
            inValue.props = props;
            saveCalibScannerAdjustFileResponse retVal = ((PrintServicePortType)(this)).saveCalibScannerAdjustFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveCalibScannerAdjustFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveCalibScannerAdjustFile(PropDict props, System.AsyncCallback callback, object asyncState) {
            saveCalibScannerAdjustFileRequest inValue = new saveCalibScannerAdjustFileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsaveCalibScannerAdjustFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCalibScannerAdjustFileResponse PrintServicePortType.EndsaveCalibScannerAdjustFile(System.IAsyncResult result) {
            return base.Channel.EndsaveCalibScannerAdjustFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsaveCalibScannerAdjustFile(System.IAsyncResult result) {
            saveCalibScannerAdjustFileResponse retVal = ((PrintServicePortType)(this)).EndsaveCalibScannerAdjustFile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsaveCalibScannerAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveCalibScannerAdjustFile(props, callback, asyncState);
        }
        
        private object[] OnEndsaveCalibScannerAdjustFile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsaveCalibScannerAdjustFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveCalibScannerAdjustFileCompleted(object state) {
            if ((this.saveCalibScannerAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveCalibScannerAdjustFileCompleted(this, new saveCalibScannerAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveCalibScannerAdjustFileAsync(PropDict props) {
            this.saveCalibScannerAdjustFileAsync(props, null);
        }
        
        /// <remarks/>
        public void saveCalibScannerAdjustFileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveCalibScannerAdjustFileDelegate == null)) {
                this.onBeginsaveCalibScannerAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveCalibScannerAdjustFile);
            }
            if ((this.onEndsaveCalibScannerAdjustFileDelegate == null)) {
                this.onEndsaveCalibScannerAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveCalibScannerAdjustFile);
            }
            if ((this.onsaveCalibScannerAdjustFileCompletedDelegate == null)) {
                this.onsaveCalibScannerAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCalibScannerAdjustFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveCalibScannerAdjustFileDelegate, new object[] {
                        props}, this.onEndsaveCalibScannerAdjustFileDelegate, this.onsaveCalibScannerAdjustFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse PrintServicePortType.calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request) {
            return base.Channel.calcUIScannerAdjustParam(request);
        }
        
        /// <remarks/>
        public ResourceResult calcUIScannerAdjustParam(PropDict props) {
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.props = props;
            calcUIScannerAdjustParamResponse retVal = ((PrintServicePortType)(this)).calcUIScannerAdjustParam(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcUIScannerAdjustParam(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUIScannerAdjustParam(PropDict props, System.AsyncCallback callback, object asyncState) {
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincalcUIScannerAdjustParam(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse PrintServicePortType.EndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            return base.Channel.EndcalcUIScannerAdjustParam(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            calcUIScannerAdjustParamResponse retVal = ((PrintServicePortType)(this)).EndcalcUIScannerAdjustParam(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincalcUIScannerAdjustParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincalcUIScannerAdjustParam(props, callback, asyncState);
        }
        
        private object[] OnEndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcalcUIScannerAdjustParam(result);
            return new object[] {
                    retVal};
        }
        
        private void OncalcUIScannerAdjustParamCompleted(object state) {
            if ((this.calcUIScannerAdjustParamCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcUIScannerAdjustParamCompleted(this, new calcUIScannerAdjustParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calcUIScannerAdjustParamAsync(PropDict props) {
            this.calcUIScannerAdjustParamAsync(props, null);
        }
        
        /// <remarks/>
        public void calcUIScannerAdjustParamAsync(PropDict props, object userState) {
            if ((this.onBegincalcUIScannerAdjustParamDelegate == null)) {
                this.onBegincalcUIScannerAdjustParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUIScannerAdjustParam);
            }
            if ((this.onEndcalcUIScannerAdjustParamDelegate == null)) {
                this.onEndcalcUIScannerAdjustParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUIScannerAdjustParam);
            }
            if ((this.oncalcUIScannerAdjustParamCompletedDelegate == null)) {
                this.oncalcUIScannerAdjustParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScannerAdjustParamCompleted);
            }
            base.InvokeAsync(this.onBegincalcUIScannerAdjustParamDelegate, new object[] {
                        props}, this.onEndcalcUIScannerAdjustParamDelegate, this.oncalcUIScannerAdjustParamCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse PrintServicePortType.getCalScannerAdjustList(getCalScannerAdjustListRequest request) {
            return base.Channel.getCalScannerAdjustList(request);
        }
        
        /// <remarks/>
        public PropArray getCalScannerAdjustList(PropDict props, out ResourceResult status) {
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.props = props;
            getCalScannerAdjustListResponse retVal = ((PrintServicePortType)(this)).getCalScannerAdjustList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalScannerAdjustList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScannerAdjustList(PropDict props, System.AsyncCallback callback, object asyncState) {
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCalScannerAdjustList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse PrintServicePortType.EndgetCalScannerAdjustList(System.IAsyncResult result) {
            return base.Channel.EndgetCalScannerAdjustList(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetCalScannerAdjustList(System.IAsyncResult result, out ResourceResult status) {
            getCalScannerAdjustListResponse retVal = ((PrintServicePortType)(this)).EndgetCalScannerAdjustList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        private System.IAsyncResult OnBegingetCalScannerAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCalScannerAdjustList(props, callback, asyncState);
        }
        
        private object[] OnEndgetCalScannerAdjustList(System.IAsyncResult result) {
            ResourceResult status1;
            PropArray retVal = this.EndgetCalScannerAdjustList(result, out status1);
            return new object[] {
                    status1,
                    retVal};
        }
        
        private void OngetCalScannerAdjustListCompleted(object state) {
            if ((this.getCalScannerAdjustListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalScannerAdjustListCompleted(this, new getCalScannerAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCalScannerAdjustListAsync(PropDict props) {
            this.getCalScannerAdjustListAsync(props, null);
        }
        
        /// <remarks/>
        public void getCalScannerAdjustListAsync(PropDict props, object userState) {
            if ((this.onBegingetCalScannerAdjustListDelegate == null)) {
                this.onBegingetCalScannerAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalScannerAdjustList);
            }
            if ((this.onEndgetCalScannerAdjustListDelegate == null)) {
                this.onEndgetCalScannerAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalScannerAdjustList);
            }
            if ((this.ongetCalScannerAdjustListCompletedDelegate == null)) {
                this.ongetCalScannerAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScannerAdjustListCompleted);
            }
            base.InvokeAsync(this.onBegingetCalScannerAdjustListDelegate, new object[] {
                        props}, this.onEndgetCalScannerAdjustListDelegate, this.ongetCalScannerAdjustListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse PrintServicePortType.delCalScannerAdjust(delCalScannerAdjustRequest request) {
            return base.Channel.delCalScannerAdjust(request);
        }
        
        /// <remarks/>
        public ResourceResult delCalScannerAdjust(PropDict props) {
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.props = props;
            delCalScannerAdjustResponse retVal = ((PrintServicePortType)(this)).delCalScannerAdjust(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelCalScannerAdjust(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalScannerAdjust(PropDict props, System.AsyncCallback callback, object asyncState) {
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegindelCalScannerAdjust(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse PrintServicePortType.EnddelCalScannerAdjust(System.IAsyncResult result) {
            return base.Channel.EnddelCalScannerAdjust(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddelCalScannerAdjust(System.IAsyncResult result) {
            delCalScannerAdjustResponse retVal = ((PrintServicePortType)(this)).EnddelCalScannerAdjust(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegindelCalScannerAdjust(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegindelCalScannerAdjust(props, callback, asyncState);
        }
        
        private object[] OnEnddelCalScannerAdjust(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddelCalScannerAdjust(result);
            return new object[] {
                    retVal};
        }
        
        private void OndelCalScannerAdjustCompleted(object state) {
            if ((this.delCalScannerAdjustCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delCalScannerAdjustCompleted(this, new delCalScannerAdjustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void delCalScannerAdjustAsync(PropDict props) {
            this.delCalScannerAdjustAsync(props, null);
        }
    }
}
