namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        private void OngetDefaultEditablePropertyInfoCompleted(object state) {
            if ((this.getDefaultEditablePropertyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultEditablePropertyInfoCompleted(this, new getDefaultEditablePropertyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDefaultEditablePropertyInfoAsync() {
            this.getDefaultEditablePropertyInfoAsync(null);
        }

        public void getDefaultEditablePropertyInfoAsync(object userState) {
            if ((this.onBegingetDefaultEditablePropertyInfoDelegate == null)) {
                this.onBegingetDefaultEditablePropertyInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultEditablePropertyInfo);
            }
            if ((this.onEndgetDefaultEditablePropertyInfoDelegate == null)) {
                this.onEndgetDefaultEditablePropertyInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultEditablePropertyInfo);
            }
            if ((this.ongetDefaultEditablePropertyInfoCompletedDelegate == null)) {
                this.ongetDefaultEditablePropertyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultEditablePropertyInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultEditablePropertyInfoDelegate, null, this.onEndgetDefaultEditablePropertyInfoDelegate, this.ongetDefaultEditablePropertyInfoCompletedDelegate, userState);
        }

        public ServiceResult getHaveThumbnailInfo(out PropDict props, uint jobid) {
            return base.Channel.getHaveThumbnailInfo(out props, jobid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveThumbnailInfo(uint jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveThumbnailInfo(jobid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetHaveThumbnailInfo(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetHaveThumbnailInfo(out props, result);
        }

        private System.IAsyncResult OnBegingetHaveThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobid = ((uint)(inValues[0]));
            return this.BegingetHaveThumbnailInfo(jobid, callback, asyncState);
        }

        private object[] OnEndgetHaveThumbnailInfo(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetHaveThumbnailInfo(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetHaveThumbnailInfoCompleted(object state) {
            if ((this.getHaveThumbnailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getHaveThumbnailInfoCompleted(this, new getHaveThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHaveThumbnailInfoAsync(uint jobid) {
            this.getHaveThumbnailInfoAsync(jobid, null);
        }
        
        public void getHaveThumbnailInfoAsync(uint jobid, object userState) {
            if ((this.onBegingetHaveThumbnailInfoDelegate == null)) {
                this.onBegingetHaveThumbnailInfoDelegate = new BeginOperationDelegate(this.OnBegingetHaveThumbnailInfo);
            }
            if ((this.onEndgetHaveThumbnailInfoDelegate == null)) {
                this.onEndgetHaveThumbnailInfoDelegate = new EndOperationDelegate(this.OnEndgetHaveThumbnailInfo);
            }
            if ((this.ongetHaveThumbnailInfoCompletedDelegate == null)) {
                this.ongetHaveThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveThumbnailInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetHaveThumbnailInfoDelegate, new object[] {
                        jobid}, this.onEndgetHaveThumbnailInfoDelegate, this.ongetHaveThumbnailInfoCompletedDelegate, userState);
        }

        public JobPropServiceResult setJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption) {
            return base.Channel.setJobPrintOptionProps(clientID, jobId, props, setOption);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPrintOptionProps(clientID, jobId, props, setOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobPropServiceResult EndsetJobPrintOptionProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobPrintOptionProps(result);
        }

        private System.IAsyncResult OnBeginsetJobPrintOptionProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            int setOption = ((int)(inValues[3]));
            return this.BeginsetJobPrintOptionProps(clientID, jobId, props, setOption, callback, asyncState);
        }

        private object[] OnEndsetJobPrintOptionProps(System.IAsyncResult result) {
            JobPropServiceResult retVal = this.EndsetJobPrintOptionProps(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetJobPrintOptionPropsCompleted(object state) {
            if ((this.setJobPrintOptionPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPrintOptionPropsCompleted(this, new setJobPrintOptionPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPrintOptionPropsAsync(int clientID, uint jobId, PropDict props, int setOption) {
            this.setJobPrintOptionPropsAsync(clientID, jobId, props, setOption, null);
        }
        
        public void setJobPrintOptionPropsAsync(int clientID, uint jobId, PropDict props, int setOption, object userState) {
            if ((this.onBeginsetJobPrintOptionPropsDelegate == null)) {
                this.onBeginsetJobPrintOptionPropsDelegate = new BeginOperationDelegate(this.OnBeginsetJobPrintOptionProps);
            }
            if ((this.onEndsetJobPrintOptionPropsDelegate == null)) {
                this.onEndsetJobPrintOptionPropsDelegate = new EndOperationDelegate(this.OnEndsetJobPrintOptionProps);
            }
            if ((this.onsetJobPrintOptionPropsCompletedDelegate == null)) {
                this.onsetJobPrintOptionPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPrintOptionPropsCompleted);
            }
            this.InvokeAsync(this.onBeginsetJobPrintOptionPropsDelegate, new object[] {
                        clientID,
                        jobId,
                        props,
                        setOption}, this.onEndsetJobPrintOptionPropsDelegate, this.onsetJobPrintOptionPropsCompletedDelegate, userState);
        }

        public ServiceResult setNumOfPages(int clientID, uint jobId, PropDict props) {
            return base.Channel.setNumOfPages(clientID, jobId, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNumOfPages(int clientID, uint jobId, PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetNumOfPages(clientID, jobId, props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetNumOfPages(System.IAsyncResult result) {
            return base.Channel.EndsetNumOfPages(result);
        }

        private System.IAsyncResult OnBeginsetNumOfPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            return this.BeginsetNumOfPages(clientID, jobId, props, callback, asyncState);
        }

        private object[] OnEndsetNumOfPages(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetNumOfPages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetNumOfPagesCompleted(object state) {
            if ((this.setNumOfPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setNumOfPagesCompleted(this, new setNumOfPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setNumOfPagesAsync(int clientID, uint jobId, PropDict props) {
            this.setNumOfPagesAsync(clientID, jobId, props, null);
        }
        
        public void setNumOfPagesAsync(int clientID, uint jobId, PropDict props, object userState) {
            if ((this.onBeginsetNumOfPagesDelegate == null)) {
                this.onBeginsetNumOfPagesDelegate = new BeginOperationDelegate(this.OnBeginsetNumOfPages);
            }
            if ((this.onEndsetNumOfPagesDelegate == null)) {
                this.onEndsetNumOfPagesDelegate = new EndOperationDelegate(this.OnEndsetNumOfPages);
            }
            if ((this.onsetNumOfPagesCompletedDelegate == null)) {
                this.onsetNumOfPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNumOfPagesCompleted);
            }
            this.InvokeAsync(this.onBeginsetNumOfPagesDelegate, new object[] {
                        clientID,
                        jobId,
                        props}, this.onEndsetNumOfPagesDelegate, this.onsetNumOfPagesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListWithColorResponse PrintServicePortType.getJobTagListWithColor(getJobTagListWithColorRequest request) {
            return base.Channel.getJobTagListWithColor(request);
        }
        
        public PropDict getJobTagListWithColor(out ServiceResult status) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            getJobTagListWithColorResponse retVal = ((PrintServicePortType)(this)).getJobTagListWithColor(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobTagListWithColor(getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagListWithColor(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagListWithColor(System.AsyncCallback callback, object asyncState) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            return ((PrintServicePortType)(this)).BegingetJobTagListWithColor(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListWithColorResponse PrintServicePortType.EndgetJobTagListWithColor(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagListWithColor(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobTagListWithColor(System.IAsyncResult result, out ServiceResult status) {
            getJobTagListWithColorResponse retVal = ((PrintServicePortType)(this)).EndgetJobTagListWithColor(result);
            status = retVal.status;
            return retVal.props;
        }

        private System.IAsyncResult OnBegingetJobTagListWithColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobTagListWithColor(callback, asyncState);
        }

        private object[] OnEndgetJobTagListWithColor(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobTagListWithColor(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetJobTagListWithColorCompleted(object state) {
            if ((this.getJobTagListWithColorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListWithColorCompleted(this, new getJobTagListWithColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListWithColorAsync() {
            this.getJobTagListWithColorAsync(null);
        }
        
        public void getJobTagListWithColorAsync(object userState) {
            if ((this.onBegingetJobTagListWithColorDelegate == null)) {
                this.onBegingetJobTagListWithColorDelegate = new BeginOperationDelegate(this.OnBegingetJobTagListWithColor);
            }
            if ((this.onEndgetJobTagListWithColorDelegate == null)) {
                this.onEndgetJobTagListWithColorDelegate = new EndOperationDelegate(this.OnEndgetJobTagListWithColor);
            }
            if ((this.ongetJobTagListWithColorCompletedDelegate == null)) {
                this.ongetJobTagListWithColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListWithColorCompleted);
            }
            this.InvokeAsync(this.onBegingetJobTagListWithColorDelegate, null, this.onEndgetJobTagListWithColorDelegate, this.ongetJobTagListWithColorCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListResponse PrintServicePortType.getJobTagList(getJobTagListRequest request) {
            return base.Channel.getJobTagList(request);
        }
        
        public PropArray getJobTagList(out ServiceResult status) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            getJobTagListResponse retVal = ((PrintServicePortType)(this)).getJobTagList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobTagList(getJobTagListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagList(System.AsyncCallback callback, object asyncState) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            return ((PrintServicePortType)(this)).BegingetJobTagList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobTagListResponse PrintServicePortType.EndgetJobTagList(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetJobTagList(System.IAsyncResult result, out ServiceResult status) {
            getJobTagListResponse retVal = ((PrintServicePortType)(this)).EndgetJobTagList(result);
            status = retVal.status;
            return retVal.ary;
        }

        private System.IAsyncResult OnBegingetJobTagList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobTagList(callback, asyncState);
        }

        private object[] OnEndgetJobTagList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetJobTagList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetJobTagListCompleted(object state) {
            if ((this.getJobTagListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListCompleted(this, new getJobTagListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListAsync() {
            this.getJobTagListAsync(null);
        }
        
        public void getJobTagListAsync(object userState) {
            if ((this.onBegingetJobTagListDelegate == null)) {
                this.onBegingetJobTagListDelegate = new BeginOperationDelegate(this.OnBegingetJobTagList);
            }
            if ((this.onEndgetJobTagListDelegate == null)) {
                this.onEndgetJobTagListDelegate = new EndOperationDelegate(this.OnEndgetJobTagList);
            }
            if ((this.ongetJobTagListCompletedDelegate == null)) {
                this.ongetJobTagListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListCompleted);
            }
            this.InvokeAsync(this.onBegingetJobTagListDelegate, null, this.onEndgetJobTagListDelegate, this.ongetJobTagListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobTagResponse PrintServicePortType.addJobTag(addJobTagRequest request) {
            return base.Channel.addJobTag(request);
        }
        
        public ServiceResult addJobTag(string tagName) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.tagName = tagName;
            addJobTagResponse retVal = ((PrintServicePortType)(this)).addJobTag(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddJobTag(addJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJobTag(string tagName, System.AsyncCallback callback, object asyncState) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.tagName = tagName;
            return ((PrintServicePortType)(this)).BeginaddJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addJobTagResponse PrintServicePortType.EndaddJobTag(System.IAsyncResult result) {
            return base.Channel.EndaddJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddJobTag(System.IAsyncResult result) {
            addJobTagResponse retVal = ((PrintServicePortType)(this)).EndaddJobTag(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginaddJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagName = ((string)(inValues[0]));
            return this.BeginaddJobTag(tagName, callback, asyncState);
        }

        private object[] OnEndaddJobTag(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddJobTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddJobTagCompleted(object state) {
            if ((this.addJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJobTagCompleted(this, new addJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addJobTagAsync(string tagName) {
            this.addJobTagAsync(tagName, null);
        }
        
        public void addJobTagAsync(string tagName, object userState) {
            if ((this.onBeginaddJobTagDelegate == null)) {
                this.onBeginaddJobTagDelegate = new BeginOperationDelegate(this.OnBeginaddJobTag);
            }
            if ((this.onEndaddJobTagDelegate == null)) {
                this.onEndaddJobTagDelegate = new EndOperationDelegate(this.OnEndaddJobTag);
            }
            if ((this.onaddJobTagCompletedDelegate == null)) {
                this.onaddJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJobTagCompleted);
            }
            this.InvokeAsync(this.onBeginaddJobTagDelegate, new object[] {
                        tagName}, this.onEndaddJobTagDelegate, this.onaddJobTagCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobTagResponse PrintServicePortType.deleteJobTag(deleteJobTagRequest request) {
            return base.Channel.deleteJobTag(request);
        }
        
        public ServiceResult deleteJobTag(string tagName) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.tagName = tagName;
            deleteJobTagResponse retVal = ((PrintServicePortType)(this)).deleteJobTag(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteJobTag(deleteJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobTag(string tagName, System.AsyncCallback callback, object asyncState) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.tagName = tagName;
            return ((PrintServicePortType)(this)).BegindeleteJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobTagResponse PrintServicePortType.EnddeleteJobTag(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJobTag(System.IAsyncResult result) {
            deleteJobTagResponse retVal = ((PrintServicePortType)(this)).EnddeleteJobTag(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBegindeleteJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagName = ((string)(inValues[0]));
            return this.BegindeleteJobTag(tagName, callback, asyncState);
        }

        private object[] OnEnddeleteJobTag(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteJobTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteJobTagCompleted(object state) {
            if ((this.deleteJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobTagCompleted(this, new deleteJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobTagAsync(string tagName) {
            this.deleteJobTagAsync(tagName, null);
        }
        
        public void deleteJobTagAsync(string tagName, object userState) {
            if ((this.onBegindeleteJobTagDelegate == null)) {
                this.onBegindeleteJobTagDelegate = new BeginOperationDelegate(this.OnBegindeleteJobTag);
            }
            if ((this.onEnddeleteJobTagDelegate == null)) {
                this.onEnddeleteJobTagDelegate = new EndOperationDelegate(this.OnEnddeleteJobTag);
            }
            if ((this.ondeleteJobTagCompletedDelegate == null)) {
                this.ondeleteJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobTagCompleted);
            }
            this.InvokeAsync(this.onBegindeleteJobTagDelegate, new object[] {
                        tagName}, this.onEnddeleteJobTagDelegate, this.ondeleteJobTagCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse PrintServicePortType.updateJobTag(updateJobTagRequest request) {
            return base.Channel.updateJobTag(request);
        }
        
        public ServiceResult updateJobTag(PropDict props) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.props = props;
            updateJobTagResponse retVal = ((PrintServicePortType)(this)).updateJobTag(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobTag(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobTag(PropDict props, System.AsyncCallback callback, object asyncState) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateJobTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse PrintServicePortType.EndupdateJobTag(System.IAsyncResult result) {
            return base.Channel.EndupdateJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndupdateJobTag(System.IAsyncResult result) {
            updateJobTagResponse retVal = ((PrintServicePortType)(this)).EndupdateJobTag(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginupdateJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginupdateJobTag(props, callback, asyncState);
        }

        private object[] OnEndupdateJobTag(System.IAsyncResult result) {
            ServiceResult retVal = this.EndupdateJobTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdateJobTagCompleted(object state) {
            if ((this.updateJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateJobTagCompleted(this, new updateJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateJobTagAsync(PropDict props) {
            this.updateJobTagAsync(props, null);
        }
        
        public void updateJobTagAsync(PropDict props, object userState) {
            if ((this.onBeginupdateJobTagDelegate == null)) {
                this.onBeginupdateJobTagDelegate = new BeginOperationDelegate(this.OnBeginupdateJobTag);
            }
            if ((this.onEndupdateJobTagDelegate == null)) {
                this.onEndupdateJobTagDelegate = new EndOperationDelegate(this.OnEndupdateJobTag);
            }
            if ((this.onupdateJobTagCompletedDelegate == null)) {
                this.onupdateJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobTagCompleted);
            }
            this.InvokeAsync(this.onBeginupdateJobTagDelegate, new object[] {
                        props}, this.onEndupdateJobTagDelegate, this.onupdateJobTagCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobFolderListResponse PrintServicePortType.getJobFolderList(getJobFolderListRequest request) {
            return base.Channel.getJobFolderList(request);
        }
        
        public PropDict getJobFolderList(out ServiceResult status) {
            getJobFolderListRequest inValue = new getJobFolderListRequest();
            getJobFolderListResponse retVal = ((PrintServicePortType)(this)).getJobFolderList(inValue);
            status = retVal.status;
            return retVal.dict;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobFolderList(getJobFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobFolderList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobFolderList(System.AsyncCallback callback, object asyncState) {
            getJobFolderListRequest inValue = new getJobFolderListRequest();
            return ((PrintServicePortType)(this)).BegingetJobFolderList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobFolderListResponse PrintServicePortType.EndgetJobFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetJobFolderList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobFolderList(System.IAsyncResult result, out ServiceResult status) {
            getJobFolderListResponse retVal = ((PrintServicePortType)(this)).EndgetJobFolderList(result);
            status = retVal.status;
            return retVal.dict;
        }

        private System.IAsyncResult OnBegingetJobFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobFolderList(callback, asyncState);
        }

        private object[] OnEndgetJobFolderList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobFolderList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
    }
}
