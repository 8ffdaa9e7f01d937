namespace TalviTec.PPSP.PrintService {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Net.Security;
    using System.Security;
    using System.ServiceModel;
    using System.Security.Permissions;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        private object[] OnEndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndundoDeviceLinkProfileModified(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OnundoDeviceLinkProfileModifiedCompleted(object state) {
            if ((this.undoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.undoDeviceLinkProfileModifiedCompleted(this, new undoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void undoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.undoDeviceLinkProfileModifiedAsync(iotId, props, null);
        }
        
        public void undoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginundoDeviceLinkProfileModifiedDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginundoDeviceLinkProfileModified);
            }
            if ((this.onEndundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndundoDeviceLinkProfileModifiedDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndundoDeviceLinkProfileModified);
            }
            if ((this.onundoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onundoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnundoDeviceLinkProfileModifiedCompleted);
            }
            base.InvokeAsync(this.onBeginundoDeviceLinkProfileModifiedDelegate, new object[] {
                        iotId,
                        props}, this.onEndundoDeviceLinkProfileModifiedDelegate, this.onundoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.redoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.redoDeviceLinkProfileModified(request);
        }
        
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult redoDeviceLinkProfileModified(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).redoDeviceLinkProfileModified(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginredoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginredoDeviceLinkProfileModified(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginredoDeviceLinkProfileModified(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginredoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndredoDeviceLinkProfileModified(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndredoDeviceLinkProfileModified(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndredoDeviceLinkProfileModified(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginredoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginredoDeviceLinkProfileModified(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndredoDeviceLinkProfileModified(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OnredoDeviceLinkProfileModifiedCompleted(object state) {
            if ((this.redoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.redoDeviceLinkProfileModifiedCompleted(this, new redoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void redoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.redoDeviceLinkProfileModifiedAsync(iotId, props, null);
        }
        
        public void redoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginredoDeviceLinkProfileModifiedDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginredoDeviceLinkProfileModified);
            }
            if ((this.onEndredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndredoDeviceLinkProfileModifiedDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndredoDeviceLinkProfileModified);
            }
            if ((this.onredoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onredoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnredoDeviceLinkProfileModifiedCompleted);
            }
            base.InvokeAsync(this.onBeginredoDeviceLinkProfileModifiedDelegate, new object[] {
                        iotId,
                        props}, this.onEndredoDeviceLinkProfileModifiedDelegate, this.onredoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.endModifierDeviceLinkProfile(TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest request) {
            return base.Channel.endModifierDeviceLinkProfile(request);
        }
        
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult endModifierDeviceLinkProfile(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endModifierDeviceLinkProfile(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendModifierDeviceLinkProfile(TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendModifierDeviceLinkProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendModifierDeviceLinkProfile(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendModifierDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendModifierDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndendModifierDeviceLinkProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndendModifierDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendModifierDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginendModifierDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginendModifierDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        private object[] OnEndendModifierDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndendModifierDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OnendModifierDeviceLinkProfileCompleted(object state) {
            if ((this.endModifierDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endModifierDeviceLinkProfileCompleted(this, new endModifierDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endModifierDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.endModifierDeviceLinkProfileAsync(iotId, props, null);
        }
        
        public void endModifierDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginendModifierDeviceLinkProfileDelegate == null)) {
                this.onBeginendModifierDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginendModifierDeviceLinkProfile);
            }
            if ((this.onEndendModifierDeviceLinkProfileDelegate == null)) {
                this.onEndendModifierDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndendModifierDeviceLinkProfile);
            }
            if ((this.onendModifierDeviceLinkProfileCompletedDelegate == null)) {
                this.onendModifierDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendModifierDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginendModifierDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndendModifierDeviceLinkProfileDelegate, this.onendModifierDeviceLinkProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMSChartFileNameResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCMSChartFileName(TalviTec.PPSP.PrintService.getCMSChartFileNameRequest request) {
            return base.Channel.getCMSChartFileName(request);
        }
        
        public TalviTec.PPSP.PrintService.ResourceResult getCMSChartFileName(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameRequest inValue = new TalviTec.PPSP.PrintService.getCMSChartFileNameRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getCMSChartFileNameResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getCMSChartFileName(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCMSChartFileName(TalviTec.PPSP.PrintService.getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMSChartFileName(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMSChartFileName(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameRequest inValue = new TalviTec.PPSP.PrintService.getCMSChartFileNameRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetCMSChartFileName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMSChartFileNameResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCMSChartFileName(System.IAsyncResult result) {
            return base.Channel.EndgetCMSChartFileName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCMSChartFileName(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetCMSChartFileName(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetCMSChartFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCMSChartFileName(props, callback, asyncState);
        }
        
        private object[] OnEndgetCMSChartFileName(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndgetCMSChartFileName(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OngetCMSChartFileNameCompleted(object state) {
            if ((this.getCMSChartFileNameCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMSChartFileNameCompleted(this, new getCMSChartFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCMSChartFileNameAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getCMSChartFileNameAsync(props, null);
        }
        
        public void getCMSChartFileNameAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetCMSChartFileNameDelegate == null)) {
                this.onBegingetCMSChartFileNameDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMSChartFileName);
            }
            if ((this.onEndgetCMSChartFileNameDelegate == null)) {
                this.onEndgetCMSChartFileNameDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMSChartFileName);
            }
            if ((this.ongetCMSChartFileNameCompletedDelegate == null)) {
                this.ongetCMSChartFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMSChartFileNameCompleted);
            }
            base.InvokeAsync(this.onBegingetCMSChartFileNameDelegate, new object[] {
                        props}, this.onEndgetCMSChartFileNameDelegate, this.ongetCMSChartFileNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.printDeviceLinkChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.printDeviceLinkChart(TalviTec.PPSP.PrintService.printDeviceLinkChartRequest request) {
            return base.Channel.printDeviceLinkChart(request);
        }
        
        public TalviTec.PPSP.PrintService.ResourceResult printDeviceLinkChart(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartRequest inValue = new TalviTec.PPSP.PrintService.printDeviceLinkChartRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.printDeviceLinkChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).printDeviceLinkChart(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginprintDeviceLinkChart(TalviTec.PPSP.PrintService.printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintDeviceLinkChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintDeviceLinkChart(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartRequest inValue = new TalviTec.PPSP.PrintService.printDeviceLinkChartRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginprintDeviceLinkChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.printDeviceLinkChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndprintDeviceLinkChart(System.IAsyncResult result) {
            return base.Channel.EndprintDeviceLinkChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndprintDeviceLinkChart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndprintDeviceLinkChart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginprintDeviceLinkChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginprintDeviceLinkChart(props, callback, asyncState);
        }
        
        private object[] OnEndprintDeviceLinkChart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndprintDeviceLinkChart(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OnprintDeviceLinkChartCompleted(object state) {
            if ((this.printDeviceLinkChartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printDeviceLinkChartCompleted(this, new printDeviceLinkChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printDeviceLinkChartAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.printDeviceLinkChartAsync(props, null);
        }
        
        public void printDeviceLinkChartAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginprintDeviceLinkChartDelegate == null)) {
                this.onBeginprintDeviceLinkChartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintDeviceLinkChart);
            }
            if ((this.onEndprintDeviceLinkChartDelegate == null)) {
                this.onEndprintDeviceLinkChartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintDeviceLinkChart);
            }
            if ((this.onprintDeviceLinkChartCompletedDelegate == null)) {
                this.onprintDeviceLinkChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintDeviceLinkChartCompleted);
            }
            base.InvokeAsync(this.onBeginprintDeviceLinkChartDelegate, new object[] {
                        props}, this.onEndprintDeviceLinkChartDelegate, this.onprintDeviceLinkChartCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSpotColorList(TalviTec.PPSP.PrintService.getSpotColorListRequest request) {
            return base.Channel.getSpotColorList(request);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getSpotColorList(TalviTec.PPSP.PrintService.PropDict initDict, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getSpotColorListRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorListRequest();
            inValue.initDict = initDict;
            TalviTec.PPSP.PrintService.getSpotColorListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getSpotColorList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSpotColorList(TalviTec.PPSP.PrintService.getSpotColorListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorList(TalviTec.PPSP.PrintService.PropDict initDict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getSpotColorListRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorListRequest();
            inValue.initDict = initDict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetSpotColorList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSpotColorList(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSpotColorList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getSpotColorListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetSpotColorList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        private System.IAsyncResult OnBegingetSpotColorList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict initDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetSpotColorList(initDict, callback, asyncState);
        }
        
        private object[] OnEndgetSpotColorList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropArray arry = this.EndgetSpotColorList(result, out status);
            return new object[] {
                    status,
                    arry};
        }
        
        private void OngetSpotColorListCompleted(object state) {
            if ((this.getSpotColorListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorListCompleted(this, new getSpotColorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSpotColorListAsync(TalviTec.PPSP.PrintService.PropDict initDict) {
            this.getSpotColorListAsync(initDict, null);
        }
        
        public void getSpotColorListAsync(TalviTec.PPSP.PrintService.PropDict initDict, object userState) {
            if ((this.onBegingetSpotColorListDelegate == null)) {
                this.onBegingetSpotColorListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorList);
            }
            if ((this.onEndgetSpotColorListDelegate == null)) {
                this.onEndgetSpotColorListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorList);
            }
            if ((this.ongetSpotColorListCompletedDelegate == null)) {
                this.ongetSpotColorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorListCompleted);
            }
            base.InvokeAsync(this.onBegingetSpotColorListDelegate, new object[] {
                        initDict}, this.onEndgetSpotColorListDelegate, this.ongetSpotColorListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest request) {
            return base.Channel.saveColorMeasurementUtilityFile(request);
        }
        
        public TalviTec.PPSP.PrintService.ResourceResult saveColorMeasurementUtilityFile(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest inValue = new TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveColorMeasurementUtilityFile(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveColorMeasurementUtilityFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest inValue = new TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveColorMeasurementUtilityFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveColorMeasurementUtilityFile(System.IAsyncResult result) {
            return base.Channel.EndsaveColorMeasurementUtilityFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndsaveColorMeasurementUtilityFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveColorMeasurementUtilityFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginsaveColorMeasurementUtilityFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveColorMeasurementUtilityFile(props, callback, asyncState);
        }
        
        private object[] OnEndsaveColorMeasurementUtilityFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict props = this.EndsaveColorMeasurementUtilityFile(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        private void OnsaveColorMeasurementUtilityFileCompleted(object state) {
            if ((this.saveColorMeasurementUtilityFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveColorMeasurementUtilityFileCompleted(this, new saveColorMeasurementUtilityFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveColorMeasurementUtilityFileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.saveColorMeasurementUtilityFileAsync(props, null);
        }
        
        public void saveColorMeasurementUtilityFileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsaveColorMeasurementUtilityFileDelegate == null)) {
                this.onBeginsaveColorMeasurementUtilityFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveColorMeasurementUtilityFile);
            }
            if ((this.onEndsaveColorMeasurementUtilityFileDelegate == null)) {
                this.onEndsaveColorMeasurementUtilityFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveColorMeasurementUtilityFile);
            }
            if ((this.onsaveColorMeasurementUtilityFileCompletedDelegate == null)) {
                this.onsaveColorMeasurementUtilityFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveColorMeasurementUtilityFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveColorMeasurementUtilityFileDelegate, new object[] {
                        props}, this.onEndsaveColorMeasurementUtilityFileDelegate, this.onsaveColorMeasurementUtilityFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUserTrcProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getUserTrcProfileList(TalviTec.PPSP.PrintService.getUserTrcProfileListRequest request) {
            return base.Channel.getUserTrcProfileList(request);
        }
        
        public TalviTec.PPSP.PrintService.PropArray getUserTrcProfileList(uint iotId, string resourceSet, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListRequest inValue = new TalviTec.PPSP.PrintService.getUserTrcProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            TalviTec.PPSP.PrintService.getUserTrcProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getUserTrcProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetUserTrcProfileList(TalviTec.PPSP.PrintService.getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTrcProfileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfileList(uint iotId, string resourceSet, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListRequest inValue = new TalviTec.PPSP.PrintService.getUserTrcProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetUserTrcProfileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUserTrcProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetUserTrcProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetUserTrcProfileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetUserTrcProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetUserTrcProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetUserTrcProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            string resourceSet = ((string)(inValues[1]));
            return this.BegingetUserTrcProfileList(iotId, resourceSet, callback, asyncState);
        }
    }
}
