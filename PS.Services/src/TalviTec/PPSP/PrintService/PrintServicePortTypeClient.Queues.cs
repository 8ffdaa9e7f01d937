namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThrough]
    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType {
        private void OngetImpositionSpecialPageListCompleted(object state) {
            if ((this.getImpositionSpecialPageListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPageListCompleted(this, new getImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImpositionSpecialPageListAsync(PropDict props) {
            this.getImpositionSpecialPageListAsync(props, null);
        }
        
        public void getImpositionSpecialPageListAsync(PropDict props, object userState) {
            if ((this.onBegingetImpositionSpecialPageListDelegate == null)) {
                this.onBegingetImpositionSpecialPageListDelegate = new BeginOperationDelegate(this.OnBegingetImpositionSpecialPageList);
            }
            if ((this.onEndgetImpositionSpecialPageListDelegate == null)) {
                this.onEndgetImpositionSpecialPageListDelegate = new EndOperationDelegate(this.OnEndgetImpositionSpecialPageList);
            }
            if ((this.ongetImpositionSpecialPageListCompletedDelegate == null)) {
                this.ongetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPageListCompleted);
            }
            this.InvokeAsync(this.onBegingetImpositionSpecialPageListDelegate, new object[] {
                        props}, this.onEndgetImpositionSpecialPageListDelegate, this.ongetImpositionSpecialPageListCompletedDelegate, userState);
        }
        
        public void setImpositionSpecialPageList(ref PropDict props, out ServiceResult status) {
            base.Channel.setImpositionSpecialPageList(ref props, out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void EndsetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetImpositionSpecialPageList(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        private object[] OnEndsetImpositionSpecialPageList(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsetImpositionSpecialPageList(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsetImpositionSpecialPageListCompleted(object state) {
            if ((this.setImpositionSpecialPageListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPageListCompleted(this, new setImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setImpositionSpecialPageListAsync(PropDict props) {
            this.setImpositionSpecialPageListAsync(props, null);
        }
        
        public void setImpositionSpecialPageListAsync(PropDict props, object userState) {
            if ((this.onBeginsetImpositionSpecialPageListDelegate == null)) {
                this.onBeginsetImpositionSpecialPageListDelegate = new BeginOperationDelegate(this.OnBeginsetImpositionSpecialPageList);
            }
            if ((this.onEndsetImpositionSpecialPageListDelegate == null)) {
                this.onEndsetImpositionSpecialPageListDelegate = new EndOperationDelegate(this.OnEndsetImpositionSpecialPageList);
            }
            if ((this.onsetImpositionSpecialPageListCompletedDelegate == null)) {
                this.onsetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPageListCompleted);
            }
            this.InvokeAsync(this.onBeginsetImpositionSpecialPageListDelegate, new object[] {
                        props}, this.onEndsetImpositionSpecialPageListDelegate, this.onsetImpositionSpecialPageListCompletedDelegate, userState);
        }
        
        public void clearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status) {
            base.Channel.clearImpositionSpecialPageSetting(ref props, out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginclearImpositionSpecialPageSetting(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginclearImpositionSpecialPageSetting(ref props, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void EndclearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndclearImpositionSpecialPageSetting(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginclearImpositionSpecialPageSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginclearImpositionSpecialPageSetting(ref props, callback, asyncState);
        }
        
        private object[] OnEndclearImpositionSpecialPageSetting(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndclearImpositionSpecialPageSetting(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnclearImpositionSpecialPageSettingCompleted(object state) {
            if ((this.clearImpositionSpecialPageSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.clearImpositionSpecialPageSettingCompleted(this, new clearImpositionSpecialPageSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void clearImpositionSpecialPageSettingAsync(PropDict props) {
            this.clearImpositionSpecialPageSettingAsync(props, null);
        }
        
        public void clearImpositionSpecialPageSettingAsync(PropDict props, object userState) {
            if ((this.onBeginclearImpositionSpecialPageSettingDelegate == null)) {
                this.onBeginclearImpositionSpecialPageSettingDelegate = new BeginOperationDelegate(this.OnBeginclearImpositionSpecialPageSetting);
            }
            if ((this.onEndclearImpositionSpecialPageSettingDelegate == null)) {
                this.onEndclearImpositionSpecialPageSettingDelegate = new EndOperationDelegate(this.OnEndclearImpositionSpecialPageSetting);
            }
            if ((this.onclearImpositionSpecialPageSettingCompletedDelegate == null)) {
                this.onclearImpositionSpecialPageSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnclearImpositionSpecialPageSettingCompleted);
            }
            this.InvokeAsync(this.onBeginclearImpositionSpecialPageSettingDelegate, new object[] {
                        props}, this.onEndclearImpositionSpecialPageSettingDelegate, this.onclearImpositionSpecialPageSettingCompletedDelegate, userState);
        }
        
        public void validateCyclingSpecialPage(ref PropDict props, out ServiceResult status) {
            base.Channel.validateCyclingSpecialPage(ref props, out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginvalidateCyclingSpecialPage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginvalidateCyclingSpecialPage(ref props, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public void EndvalidateCyclingSpecialPage(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndvalidateCyclingSpecialPage(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginvalidateCyclingSpecialPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginvalidateCyclingSpecialPage(ref props, callback, asyncState);
        }
        
        private object[] OnEndvalidateCyclingSpecialPage(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndvalidateCyclingSpecialPage(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnvalidateCyclingSpecialPageCompleted(object state) {
            if ((this.validateCyclingSpecialPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.validateCyclingSpecialPageCompleted(this, new validateCyclingSpecialPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void validateCyclingSpecialPageAsync(PropDict props) {
            this.validateCyclingSpecialPageAsync(props, null);
        }
        
        public void validateCyclingSpecialPageAsync(PropDict props, object userState) {
            if ((this.onBeginvalidateCyclingSpecialPageDelegate == null)) {
                this.onBeginvalidateCyclingSpecialPageDelegate = new BeginOperationDelegate(this.OnBeginvalidateCyclingSpecialPage);
            }
            if ((this.onEndvalidateCyclingSpecialPageDelegate == null)) {
                this.onEndvalidateCyclingSpecialPageDelegate = new EndOperationDelegate(this.OnEndvalidateCyclingSpecialPage);
            }
            if ((this.onvalidateCyclingSpecialPageCompletedDelegate == null)) {
                this.onvalidateCyclingSpecialPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnvalidateCyclingSpecialPageCompleted);
            }
            this.InvokeAsync(this.onBeginvalidateCyclingSpecialPageDelegate, new object[] {
                        props}, this.onEndvalidateCyclingSpecialPageDelegate, this.onvalidateCyclingSpecialPageCompletedDelegate, userState);
        }
        
        public PropArray getQueueList(out ServiceResult status) {
            return base.Channel.getQueueList(out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueList(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EndgetQueueList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetQueueList(out status, result);
        }
        
        private System.IAsyncResult OnBegingetQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetQueueList(callback, asyncState);
        }
        
        private object[] OnEndgetQueueList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetQueueList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetQueueListCompleted(object state) {
            if ((this.getQueueListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getQueueListCompleted(this, new getQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getQueueListAsync() {
            this.getQueueListAsync(null);
        }
        
        public void getQueueListAsync(object userState) {
            if ((this.onBegingetQueueListDelegate == null)) {
                this.onBegingetQueueListDelegate = new BeginOperationDelegate(this.OnBegingetQueueList);
            }
            if ((this.onEndgetQueueListDelegate == null)) {
                this.onEndgetQueueListDelegate = new EndOperationDelegate(this.OnEndgetQueueList);
            }
            if ((this.ongetQueueListCompletedDelegate == null)) {
                this.ongetQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueueListCompleted);
            }
            this.InvokeAsync(this.onBegingetQueueListDelegate, null, this.onEndgetQueueListDelegate, this.ongetQueueListCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getQueuePropsResponse PrintServicePortType.getQueueProps(getQueuePropsRequest request) {
            return base.Channel.getQueueProps(request);
        }
        
        public PropDict getQueueProps(PropDict vpInfo, out ServiceResult status) {
            getQueuePropsRequest inValue = new getQueuePropsRequest();
            inValue.vpInfo = vpInfo;
            getQueuePropsResponse retVal = ((PrintServicePortType)(this)).getQueueProps(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetQueueProps(getQueuePropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueProps(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueProps(PropDict vpInfo, System.AsyncCallback callback, object asyncState) {
            getQueuePropsRequest inValue = new getQueuePropsRequest();
            inValue.vpInfo = vpInfo;
            return ((PrintServicePortType)(this)).BegingetQueueProps(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getQueuePropsResponse PrintServicePortType.EndgetQueueProps(System.IAsyncResult result) {
            return base.Channel.EndgetQueueProps(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetQueueProps(System.IAsyncResult result, out ServiceResult status) {
            getQueuePropsResponse retVal = ((PrintServicePortType)(this)).EndgetQueueProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetQueueProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict vpInfo = ((PropDict)(inValues[0]));
            return this.BegingetQueueProps(vpInfo, callback, asyncState);
        }
        
        private object[] OnEndgetQueueProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetQueueProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetQueuePropsCompleted(object state) {
            if ((this.getQueuePropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getQueuePropsCompleted(this, new getQueuePropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getQueuePropsAsync(PropDict vpInfo) {
            this.getQueuePropsAsync(vpInfo, null);
        }
        
        public void getQueuePropsAsync(PropDict vpInfo, object userState) {
            if ((this.onBegingetQueuePropsDelegate == null)) {
                this.onBegingetQueuePropsDelegate = new BeginOperationDelegate(this.OnBegingetQueueProps);
            }
            if ((this.onEndgetQueuePropsDelegate == null)) {
                this.onEndgetQueuePropsDelegate = new EndOperationDelegate(this.OnEndgetQueueProps);
            }
            if ((this.ongetQueuePropsCompletedDelegate == null)) {
                this.ongetQueuePropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueuePropsCompleted);
            }
            this.InvokeAsync(this.onBegingetQueuePropsDelegate, new object[] {
                        vpInfo}, this.onEndgetQueuePropsDelegate, this.ongetQueuePropsCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setQueuePropsOptionsResponse PrintServicePortType.setQueuePropsOptions(setQueuePropsOptionsRequest request) {
            return base.Channel.setQueuePropsOptions(request);
        }
        
        public ResourceResult setQueuePropsOptions(ref PropDict props, PropDict options) {
            setQueuePropsOptionsRequest inValue = new setQueuePropsOptionsRequest();
            inValue.props = props;
            inValue.options = options;
            setQueuePropsOptionsResponse retVal = ((PrintServicePortType)(this)).setQueuePropsOptions(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetQueuePropsOptions(setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetQueuePropsOptions(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetQueuePropsOptions(PropDict props, PropDict options, System.AsyncCallback callback, object asyncState) {
            setQueuePropsOptionsRequest inValue = new setQueuePropsOptionsRequest();
            inValue.props = props;
            inValue.options = options;
            return ((PrintServicePortType)(this)).BeginsetQueuePropsOptions(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setQueuePropsOptionsResponse PrintServicePortType.EndsetQueuePropsOptions(System.IAsyncResult result) {
            return base.Channel.EndsetQueuePropsOptions(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndsetQueuePropsOptions(System.IAsyncResult result, out ResourceResult status) {
            setQueuePropsOptionsResponse retVal = ((PrintServicePortType)(this)).EndsetQueuePropsOptions(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginsetQueuePropsOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropDict options = ((PropDict)(inValues[1]));
            return this.BeginsetQueuePropsOptions(props, options, callback, asyncState);
        }
        
        private object[] OnEndsetQueuePropsOptions(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndsetQueuePropsOptions(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnsetQueuePropsOptionsCompleted(object state) {
            if ((this.setQueuePropsOptionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setQueuePropsOptionsCompleted(this, new setQueuePropsOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setQueuePropsOptionsAsync(PropDict props, PropDict options) {
            this.setQueuePropsOptionsAsync(props, options, null);
        }
        
        public void setQueuePropsOptionsAsync(PropDict props, PropDict options, object userState) {
            if ((this.onBeginsetQueuePropsOptionsDelegate == null)) {
                this.onBeginsetQueuePropsOptionsDelegate = new BeginOperationDelegate(this.OnBeginsetQueuePropsOptions);
            }
            if ((this.onEndsetQueuePropsOptionsDelegate == null)) {
                this.onEndsetQueuePropsOptionsDelegate = new EndOperationDelegate(this.OnEndsetQueuePropsOptions);
            }
            if ((this.onsetQueuePropsOptionsCompletedDelegate == null)) {
                this.onsetQueuePropsOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetQueuePropsOptionsCompleted);
            }
            this.InvokeAsync(this.onBeginsetQueuePropsOptionsDelegate, new object[] {
                        props,
                        options}, this.onEndsetQueuePropsOptionsDelegate, this.onsetQueuePropsOptionsCompletedDelegate, userState);
        }
        
        public PropArray queueAcceptJobs(out ServiceResult status, PropArray queues, bool accept) {
            return base.Channel.queueAcceptJobs(out status, queues, accept);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueAcceptJobs(PropArray queues, bool accept, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginqueueAcceptJobs(queues, accept, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EndqueueAcceptJobs(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndqueueAcceptJobs(out status, result);
        }
        
        private System.IAsyncResult OnBeginqueueAcceptJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray queues = ((PropArray)(inValues[0]));
            bool accept = ((bool)(inValues[1]));
            return this.BeginqueueAcceptJobs(queues, accept, callback, asyncState);
        }
        
        private object[] OnEndqueueAcceptJobs(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndqueueAcceptJobs(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnqueueAcceptJobsCompleted(object state) {
            if ((this.queueAcceptJobsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.queueAcceptJobsCompleted(this, new queueAcceptJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void queueAcceptJobsAsync(PropArray queues, bool accept) {
            this.queueAcceptJobsAsync(queues, accept, null);
        }
        
        public void queueAcceptJobsAsync(PropArray queues, bool accept, object userState) {
            if ((this.onBeginqueueAcceptJobsDelegate == null)) {
                this.onBeginqueueAcceptJobsDelegate = new BeginOperationDelegate(this.OnBeginqueueAcceptJobs);
            }
            if ((this.onEndqueueAcceptJobsDelegate == null)) {
                this.onEndqueueAcceptJobsDelegate = new EndOperationDelegate(this.OnEndqueueAcceptJobs);
            }
            if ((this.onqueueAcceptJobsCompletedDelegate == null)) {
                this.onqueueAcceptJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueAcceptJobsCompleted);
            }
            this.InvokeAsync(this.onBeginqueueAcceptJobsDelegate, new object[] {
                        queues,
                        accept}, this.onEndqueueAcceptJobsDelegate, this.onqueueAcceptJobsCompletedDelegate, userState);
        }
        
        public PropArray queueProcessJobs(out ServiceResult status, PropArray queues, bool process) {
            return base.Channel.queueProcessJobs(out status, queues, process);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueProcessJobs(PropArray queues, bool process, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginqueueProcessJobs(queues, process, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EndqueueProcessJobs(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndqueueProcessJobs(out status, result);
        }
        
        private System.IAsyncResult OnBeginqueueProcessJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray queues = ((PropArray)(inValues[0]));
            bool process = ((bool)(inValues[1]));
            return this.BeginqueueProcessJobs(queues, process, callback, asyncState);
        }
        
        private object[] OnEndqueueProcessJobs(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndqueueProcessJobs(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OnqueueProcessJobsCompleted(object state) {
            if ((this.queueProcessJobsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.queueProcessJobsCompleted(this, new queueProcessJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void queueProcessJobsAsync(PropArray queues, bool process) {
            this.queueProcessJobsAsync(queues, process, null);
        }
        
        public void queueProcessJobsAsync(PropArray queues, bool process, object userState) {
            if ((this.onBeginqueueProcessJobsDelegate == null)) {
                this.onBeginqueueProcessJobsDelegate = new BeginOperationDelegate(this.OnBeginqueueProcessJobs);
            }
            if ((this.onEndqueueProcessJobsDelegate == null)) {
                this.onEndqueueProcessJobsDelegate = new EndOperationDelegate(this.OnEndqueueProcessJobs);
            }
            if ((this.onqueueProcessJobsCompletedDelegate == null)) {
                this.onqueueProcessJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueProcessJobsCompleted);
            }
            this.InvokeAsync(this.onBeginqueueProcessJobsDelegate, new object[] {
                        queues,
                        process}, this.onEndqueueProcessJobsDelegate, this.onqueueProcessJobsCompletedDelegate, userState);
        }
        
        public PropArray deleteQueue(out ServiceResult status, PropArray queues) {
            return base.Channel.deleteQueue(out status, queues);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteQueue(PropArray queues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteQueue(queues, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EnddeleteQueue(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EnddeleteQueue(out status, result);
        }
        
        private System.IAsyncResult OnBegindeleteQueue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray queues = ((PropArray)(inValues[0]));
            return this.BegindeleteQueue(queues, callback, asyncState);
        }
        
        private object[] OnEnddeleteQueue(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EnddeleteQueue(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OndeleteQueueCompleted(object state) {
            if ((this.deleteQueueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteQueueCompleted(this, new deleteQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteQueueAsync(PropArray queues) {
            this.deleteQueueAsync(queues, null);
        }
        
        public void deleteQueueAsync(PropArray queues, object userState) {
            if ((this.onBegindeleteQueueDelegate == null)) {
                this.onBegindeleteQueueDelegate = new BeginOperationDelegate(this.OnBegindeleteQueue);
            }
            if ((this.onEnddeleteQueueDelegate == null)) {
                this.onEnddeleteQueueDelegate = new EndOperationDelegate(this.OnEnddeleteQueue);
            }
            if ((this.ondeleteQueueCompletedDelegate == null)) {
                this.ondeleteQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteQueueCompleted);
            }
            this.InvokeAsync(this.onBegindeleteQueueDelegate, new object[] {
                        queues}, this.onEnddeleteQueueDelegate, this.ondeleteQueueCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        assignTemplateQueuesResponse PrintServicePortType.assignTemplateQueues(assignTemplateQueuesRequest request) {
            return base.Channel.assignTemplateQueues(request);
        }
        
        public PropArray assignTemplateQueues(string templateName, PropArray queues, out ResourceResult status) {
            assignTemplateQueuesRequest inValue = new assignTemplateQueuesRequest();
            inValue.templateName = templateName;
            inValue.queues = queues;
            assignTemplateQueuesResponse retVal = ((PrintServicePortType)(this)).assignTemplateQueues(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginassignTemplateQueues(assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignTemplateQueues(request, callback, asyncState);
        }
    }
}
