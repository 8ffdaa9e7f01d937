#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        public CmsResDlpAdjustResult adjustDeviceLinkProfileByGrid(uint iotId, ref PropDict props) {
            adjustDeviceLinkProfileByGridRequest inValue = new adjustDeviceLinkProfileByGridRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            adjustDeviceLinkProfileByGridResponse retVal = ((PrintServicePortType)(this)).adjustDeviceLinkProfileByGrid(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByGrid(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByGridRequest inValue = new adjustDeviceLinkProfileByGridRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByGrid(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByGridResponse PrintServicePortType.EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByGrid(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            adjustDeviceLinkProfileByGridResponse retVal = ((PrintServicePortType)(this)).EndadjustDeviceLinkProfileByGrid(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByGrid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginadjustDeviceLinkProfileByGrid(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndadjustDeviceLinkProfileByGrid(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OnadjustDeviceLinkProfileByGridCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByGridCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.adjustDeviceLinkProfileByGridCompleted(this, new adjustDeviceLinkProfileByGridCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void adjustDeviceLinkProfileByGridAsync(uint iotId, PropDict props) {
            this.adjustDeviceLinkProfileByGridAsync(iotId, props, null);
        }
        
        public void adjustDeviceLinkProfileByGridAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBeginadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onBeginadjustDeviceLinkProfileByGridDelegate = new BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByGrid);
            }
            if ((this.onEndadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onEndadjustDeviceLinkProfileByGridDelegate = new EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByGrid);
            }
            if ((this.onadjustDeviceLinkProfileByGridCompletedDelegate == null)) {
                this.onadjustDeviceLinkProfileByGridCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByGridCompleted);
            }
            base.InvokeAsync(this.onBeginadjustDeviceLinkProfileByGridDelegate, new object[] {
                        iotId,
                        props}, this.onEndadjustDeviceLinkProfileByGridDelegate, this.onadjustDeviceLinkProfileByGridCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByCMYKResponse PrintServicePortType.adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request) {
            return base.Channel.adjustDeviceLinkProfileByCMYK(request);
        }
        
        public CmsResDlpAdjustResult adjustDeviceLinkProfileByCMYK(uint iotId, ref PropDict props) {
            adjustDeviceLinkProfileByCMYKRequest inValue = new adjustDeviceLinkProfileByCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            adjustDeviceLinkProfileByCMYKResponse retVal = ((PrintServicePortType)(this)).adjustDeviceLinkProfileByCMYK(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByCMYK(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByCMYKRequest inValue = new adjustDeviceLinkProfileByCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByCMYK(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByCMYKResponse PrintServicePortType.EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByCMYK(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            adjustDeviceLinkProfileByCMYKResponse retVal = ((PrintServicePortType)(this)).EndadjustDeviceLinkProfileByCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginadjustDeviceLinkProfileByCMYK(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndadjustDeviceLinkProfileByCMYK(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OnadjustDeviceLinkProfileByCMYKCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByCMYKCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.adjustDeviceLinkProfileByCMYKCompleted(this, new adjustDeviceLinkProfileByCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void adjustDeviceLinkProfileByCMYKAsync(uint iotId, PropDict props) {
            this.adjustDeviceLinkProfileByCMYKAsync(iotId, props, null);
        }
        
        public void adjustDeviceLinkProfileByCMYKAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBeginadjustDeviceLinkProfileByCMYKDelegate == null)) {
                this.onBeginadjustDeviceLinkProfileByCMYKDelegate = new BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onEndadjustDeviceLinkProfileByCMYKDelegate == null)) {
                this.onEndadjustDeviceLinkProfileByCMYKDelegate = new EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onadjustDeviceLinkProfileByCMYKCompletedDelegate == null)) {
                this.onadjustDeviceLinkProfileByCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByCMYKCompleted);
            }
            base.InvokeAsync(this.onBeginadjustDeviceLinkProfileByCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndadjustDeviceLinkProfileByCMYKDelegate, this.onadjustDeviceLinkProfileByCMYKCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSelectUserAdjustmentCurveResponse PrintServicePortType.getSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request) {
            return base.Channel.getSelectUserAdjustmentCurve(request);
        }
        
        public CmsResDlpAdjustResult getSelectUserAdjustmentCurve(uint iotId, ref PropDict props) {
            getSelectUserAdjustmentCurveRequest inValue = new getSelectUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            getSelectUserAdjustmentCurveResponse retVal = ((PrintServicePortType)(this)).getSelectUserAdjustmentCurve(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSelectUserAdjustmentCurve(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectUserAdjustmentCurve(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            getSelectUserAdjustmentCurveRequest inValue = new getSelectUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetSelectUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSelectUserAdjustmentCurveResponse PrintServicePortType.EndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndgetSelectUserAdjustmentCurve(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetSelectUserAdjustmentCurve(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            getSelectUserAdjustmentCurveResponse retVal = ((PrintServicePortType)(this)).EndgetSelectUserAdjustmentCurve(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetSelectUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegingetSelectUserAdjustmentCurve(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndgetSelectUserAdjustmentCurve(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OngetSelectUserAdjustmentCurveCompleted(object state) {
            if ((this.getSelectUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSelectUserAdjustmentCurveCompleted(this, new getSelectUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSelectUserAdjustmentCurveAsync(uint iotId, PropDict props) {
            this.getSelectUserAdjustmentCurveAsync(iotId, props, null);
        }
        
        public void getSelectUserAdjustmentCurveAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegingetSelectUserAdjustmentCurveDelegate == null)) {
                this.onBegingetSelectUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegingetSelectUserAdjustmentCurve);
            }
            if ((this.onEndgetSelectUserAdjustmentCurveDelegate == null)) {
                this.onEndgetSelectUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndgetSelectUserAdjustmentCurve);
            }
            if ((this.ongetSelectUserAdjustmentCurveCompletedDelegate == null)) {
                this.ongetSelectUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectUserAdjustmentCurveCompleted);
            }
            base.InvokeAsync(this.onBegingetSelectUserAdjustmentCurveDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetSelectUserAdjustmentCurveDelegate, this.ongetSelectUserAdjustmentCurveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        compositeUserAdjustmentCurveResponse PrintServicePortType.compositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request) {
            return base.Channel.compositeUserAdjustmentCurve(request);
        }
        
        public CmsResDlpAdjustResult compositeUserAdjustmentCurve(uint iotId, ref PropDict props) {
            compositeUserAdjustmentCurveRequest inValue = new compositeUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            compositeUserAdjustmentCurveResponse retVal = ((PrintServicePortType)(this)).compositeUserAdjustmentCurve(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincompositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincompositeUserAdjustmentCurve(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincompositeUserAdjustmentCurve(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            compositeUserAdjustmentCurveRequest inValue = new compositeUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincompositeUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        compositeUserAdjustmentCurveResponse PrintServicePortType.EndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndcompositeUserAdjustmentCurve(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcompositeUserAdjustmentCurve(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            compositeUserAdjustmentCurveResponse retVal = ((PrintServicePortType)(this)).EndcompositeUserAdjustmentCurve(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegincompositeUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegincompositeUserAdjustmentCurve(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndcompositeUserAdjustmentCurve(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OncompositeUserAdjustmentCurveCompleted(object state) {
            if ((this.compositeUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.compositeUserAdjustmentCurveCompleted(this, new compositeUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void compositeUserAdjustmentCurveAsync(uint iotId, PropDict props) {
            this.compositeUserAdjustmentCurveAsync(iotId, props, null);
        }
        
        public void compositeUserAdjustmentCurveAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBegincompositeUserAdjustmentCurveDelegate == null)) {
                this.onBegincompositeUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegincompositeUserAdjustmentCurve);
            }
            if ((this.onEndcompositeUserAdjustmentCurveDelegate == null)) {
                this.onEndcompositeUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndcompositeUserAdjustmentCurve);
            }
            if ((this.oncompositeUserAdjustmentCurveCompletedDelegate == null)) {
                this.oncompositeUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncompositeUserAdjustmentCurveCompleted);
            }
            base.InvokeAsync(this.onBegincompositeUserAdjustmentCurveDelegate, new object[] {
                        iotId,
                        props}, this.onEndcompositeUserAdjustmentCurveDelegate, this.oncompositeUserAdjustmentCurveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setKeepPureColorResponse PrintServicePortType.setKeepPureColor(setKeepPureColorRequest request) {
            return base.Channel.setKeepPureColor(request);
        }
        
        public CmsResDlpAdjustResult setKeepPureColor(uint iotId, ref PropDict props) {
            setKeepPureColorRequest inValue = new setKeepPureColorRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            setKeepPureColorResponse retVal = ((PrintServicePortType)(this)).setKeepPureColor(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetKeepPureColor(setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetKeepPureColor(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetKeepPureColor(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            setKeepPureColorRequest inValue = new setKeepPureColorRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsetKeepPureColor(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setKeepPureColorResponse PrintServicePortType.EndsetKeepPureColor(System.IAsyncResult result) {
            return base.Channel.EndsetKeepPureColor(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndsetKeepPureColor(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            setKeepPureColorResponse retVal = ((PrintServicePortType)(this)).EndsetKeepPureColor(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginsetKeepPureColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginsetKeepPureColor(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndsetKeepPureColor(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndsetKeepPureColor(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OnsetKeepPureColorCompleted(object state) {
            if ((this.setKeepPureColorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setKeepPureColorCompleted(this, new setKeepPureColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setKeepPureColorAsync(uint iotId, PropDict props) {
            this.setKeepPureColorAsync(iotId, props, null);
        }
        
        public void setKeepPureColorAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBeginsetKeepPureColorDelegate == null)) {
                this.onBeginsetKeepPureColorDelegate = new BeginOperationDelegate(this.OnBeginsetKeepPureColor);
            }
            if ((this.onEndsetKeepPureColorDelegate == null)) {
                this.onEndsetKeepPureColorDelegate = new EndOperationDelegate(this.OnEndsetKeepPureColor);
            }
            if ((this.onsetKeepPureColorCompletedDelegate == null)) {
                this.onsetKeepPureColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetKeepPureColorCompleted);
            }
            base.InvokeAsync(this.onBeginsetKeepPureColorDelegate, new object[] {
                        iotId,
                        props}, this.onEndsetKeepPureColorDelegate, this.onsetKeepPureColorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        reloadDeviceLinkProfileResponse PrintServicePortType.reloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request) {
            return base.Channel.reloadDeviceLinkProfile(request);
        }
        
        public CmsResDlpAdjustResult reloadDeviceLinkProfile(uint iotId, ref PropDict props) {
            reloadDeviceLinkProfileRequest inValue = new reloadDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            reloadDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).reloadDeviceLinkProfile(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreloadDeviceLinkProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreloadDeviceLinkProfile(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            reloadDeviceLinkProfileRequest inValue = new reloadDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginreloadDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        reloadDeviceLinkProfileResponse PrintServicePortType.EndreloadDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndreloadDeviceLinkProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndreloadDeviceLinkProfile(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            reloadDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndreloadDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginreloadDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginreloadDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndreloadDeviceLinkProfile(System.IAsyncResult result) {
            CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<CmsResDlpAdjustResult>();
            PropDict _result = this.EndreloadDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    _result};
        }
        
        private void OnreloadDeviceLinkProfileCompleted(object state) {
            if ((this.reloadDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.reloadDeviceLinkProfileCompleted(this, new reloadDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reloadDeviceLinkProfileAsync(uint iotId, PropDict props) {
            this.reloadDeviceLinkProfileAsync(iotId, props, null);
        }
        
        public void reloadDeviceLinkProfileAsync(uint iotId, PropDict props, object userState) {
            if ((this.onBeginreloadDeviceLinkProfileDelegate == null)) {
                this.onBeginreloadDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginreloadDeviceLinkProfile);
            }
            if ((this.onEndreloadDeviceLinkProfileDelegate == null)) {
                this.onEndreloadDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndreloadDeviceLinkProfile);
            }
            if ((this.onreloadDeviceLinkProfileCompletedDelegate == null)) {
                this.onreloadDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreloadDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginreloadDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndreloadDeviceLinkProfileDelegate, this.onreloadDeviceLinkProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        undoDeviceLinkProfileModifiedResponse PrintServicePortType.undoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.undoDeviceLinkProfileModified(request);
        }
        
        public CmsResDlpAdjustResult undoDeviceLinkProfileModified(uint iotId, ref PropDict props) {
            undoDeviceLinkProfileModifiedRequest inValue = new undoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            undoDeviceLinkProfileModifiedResponse retVal = ((PrintServicePortType)(this)).undoDeviceLinkProfileModified(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginundoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginundoDeviceLinkProfileModified(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginundoDeviceLinkProfileModified(uint iotId, PropDict props, System.AsyncCallback callback, object asyncState) {
            undoDeviceLinkProfileModifiedRequest inValue = new undoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginundoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        undoDeviceLinkProfileModifiedResponse PrintServicePortType.EndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndundoDeviceLinkProfileModified(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndundoDeviceLinkProfileModified(System.IAsyncResult result, out CmsResDlpAdjustResult status) {
            undoDeviceLinkProfileModifiedResponse retVal = ((PrintServicePortType)(this)).EndundoDeviceLinkProfileModified(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginundoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginundoDeviceLinkProfileModified(iotId, props, callback, asyncState);
        }
    }
}
#pragma warning restore 1591
