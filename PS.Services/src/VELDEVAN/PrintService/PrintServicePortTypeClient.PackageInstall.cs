namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopFontDownloadModeResponse1 PrintServicePortType.stopFontDownloadMode(stopFontDownloadModeRequest request) {
            // Explicit interface implementation that forwards the wrapped request to the channel
            // kept by ClientBase. It adds no work of its own. The public overload below reaches it
            // only through the interface cast.
            return base.Channel.stopFontDownloadMode(request);
        }

        /// <summary>
        /// Public synchronous form. It takes the body element, wraps it in the request message type
        /// the contract expects, and blocks until the reply arrives or the call fails. Channel
        /// exceptions propagate to the caller unchanged.
        /// </summary>
        public stopFontDownloadModeResponse stopFontDownloadMode(stopFontDownloadMode stopFontDownloadMode1) {
            // A fresh wrapper is built per call, so concurrent calls on this client never share a
            // request object.
            stopFontDownloadModeRequest inValue = new stopFontDownloadModeRequest();
            inValue.stopFontDownloadMode = stopFontDownloadMode1;
            // The cast is needed to reach the explicit interface member defined above. A plain
            // call would bind to this public overload, whose parameter type does not match the
            // request wrapper.
            stopFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).stopFontDownloadMode(inValue);
            // The interface method returns a wrapper around the response body, and this unwraps it
            // so callers only ever see the body element. Changing this breaks the public signature
            // that callers depend on.
            return retVal.stopFontDownloadModeResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstopFontDownloadMode(stopFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call in the Begin/End pattern. The returned IAsyncResult must later be
            // passed to the matching End method to get the reply or the failure.
            return base.Channel.BeginstopFontDownloadMode(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopFontDownloadMode(stopFontDownloadMode stopFontDownloadMode, System.AsyncCallback callback, object asyncState) {
            // Public Begin form. It wraps the body the same way as the synchronous call, so both
            // paths put the same message on the wire.
            stopFontDownloadModeRequest inValue = new stopFontDownloadModeRequest();
            inValue.stopFontDownloadMode = stopFontDownloadMode;
            return ((PrintServicePortType)(this)).BeginstopFontDownloadMode(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopFontDownloadModeResponse1 PrintServicePortType.EndstopFontDownloadMode(System.IAsyncResult result) {
            // Any fault or communication error from the call surfaces here, when End is called,
            // not at Begin.
            return base.Channel.EndstopFontDownloadMode(result);
        }

        /// <summary>
        /// Advanced only hides the member from default completion lists in the editor. It stays
        /// public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public stopFontDownloadModeResponse EndstopFontDownloadMode(System.IAsyncResult result) {
            // It must be given the IAsyncResult from BeginstopFontDownloadMode on this client. The
            // wrapper is unwrapped for the same reason as in the synchronous form.
            stopFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).EndstopFontDownloadMode(result);
            return retVal.stopFontDownloadModeResponse;
        }

        /// <summary>
        /// Begin callback handed to ClientBase.InvokeAsync. The array holds exactly what
        /// stopFontDownloadModeAsync packed, one element of type stopFontDownloadMode. If that
        /// array changes shape, this cast or index fails at run time.
        /// </summary>
        private System.IAsyncResult OnBeginstopFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            stopFontDownloadMode inValue0 = ((stopFontDownloadMode)(inValues[0]));
            return this.BeginstopFontDownloadMode(inValue0, callback, asyncState);
        }

        /// <summary>
        /// End callback for InvokeAsync. The result goes back as a one-element array, and that
        /// array reaches the completed handler as e.Results. An exception thrown by End is caught
        /// by ClientBase and delivered as e.Error rather than thrown to the caller.
        /// </summary>
        private object[] OnEndstopFontDownloadMode(System.IAsyncResult result) {
            stopFontDownloadModeResponse retVal = this.EndstopFontDownloadMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts, so it executes on the
        /// synchronization context captured when the async call started, for example a UI thread.
        /// </summary>
        private void OnstopFontDownloadModeCompleted(object state) {
            // With no subscriber, the outcome, including any error, is silently dropped.
            if ((this.stopFontDownloadModeCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state,
                // which is why this cast holds.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The error, cancel flag and user state are copied through, so a handler must
                // check Error before reading the result.
                this.stopFontDownloadModeCompleted(this, new stopFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void stopFontDownloadModeAsync(stopFontDownloadMode stopFontDownloadMode) {
            // Passes a null user state, so a handler cannot tell overlapping calls made this way
            // apart.
            this.stopFontDownloadModeAsync(stopFontDownloadMode, null);
        }

        /// <remarks/>
        public void stopFontDownloadModeAsync(stopFontDownloadMode stopFontDownloadMode, object userState) {
            // The three delegates are created on first use and cached in fields, so repeated calls
            // reuse them instead of allocating new ones each time.
            if ((this.onBeginstopFontDownloadModeDelegate == null)) {
                this.onBeginstopFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstopFontDownloadMode);
            }
            if ((this.onEndstopFontDownloadModeDelegate == null)) {
                this.onEndstopFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstopFontDownloadMode);
            }
            if ((this.onstopFontDownloadModeCompletedDelegate == null)) {
                this.onstopFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopFontDownloadModeCompleted);
            }
            // The argument order in this array must match the index read in
            // OnBeginstopFontDownloadMode. Completion is reported only through the
            // stopFontDownloadModeCompleted event.
            base.InvokeAsync(this.onBeginstopFontDownloadModeDelegate, new object[] {
                        stopFontDownloadMode}, this.onEndstopFontDownloadModeDelegate, this.onstopFontDownloadModeCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFontListResponse1 PrintServicePortType.updateFontList(updateFontListRequest request) {
            // Same forwarding as stopFontDownloadMode, for updateFontList.
            return base.Channel.updateFontList(request);
        }

        public updateFontListResponse updateFontList(updateFontList updateFontList1) {
            updateFontListRequest inValue = new updateFontListRequest();
            inValue.updateFontList = updateFontList1;
            // The interface cast reaches the explicit member, and the wrapper is then unwrapped,
            // as above.
            updateFontListResponse1 retVal = ((PrintServicePortType)(this)).updateFontList(inValue);
            return retVal.updateFontListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateFontList(updateFontListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndupdateFontList using the same IAsyncResult.
            return base.Channel.BeginupdateFontList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateFontList(updateFontList updateFontList, System.AsyncCallback callback, object asyncState) {
            updateFontListRequest inValue = new updateFontListRequest();
            inValue.updateFontList = updateFontList;
            return ((PrintServicePortType)(this)).BeginupdateFontList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateFontListResponse1 PrintServicePortType.EndupdateFontList(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndupdateFontList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public updateFontListResponse EndupdateFontList(System.IAsyncResult result) {
            updateFontListResponse1 retVal = ((PrintServicePortType)(this)).EndupdateFontList(result);
            return retVal.updateFontListResponse;
        }

        private System.IAsyncResult OnBeginupdateFontList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in updateFontListAsync.
            updateFontList inValue0 = ((updateFontList)(inValues[0]));
            return this.BeginupdateFontList(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndupdateFontList(System.IAsyncResult result) {
            updateFontListResponse retVal = this.EndupdateFontList(result);
            return new object[] {
                    retVal};
        }

        private void OnupdateFontListCompleted(object state) {
            // Nothing is raised without a subscriber, so a failed call then goes unnoticed.
            if ((this.updateFontListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateFontListCompleted(this, new updateFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void updateFontListAsync(updateFontList updateFontList) {
            this.updateFontListAsync(updateFontList, null);
        }

        /// <remarks/>
        public void updateFontListAsync(updateFontList updateFontList, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBeginupdateFontListDelegate == null)) {
                this.onBeginupdateFontListDelegate = new BeginOperationDelegate(this.OnBeginupdateFontList);
            }
            if ((this.onEndupdateFontListDelegate == null)) {
                this.onEndupdateFontListDelegate = new EndOperationDelegate(this.OnEndupdateFontList);
            }
            if ((this.onupdateFontListCompletedDelegate == null)) {
                this.onupdateFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateFontListCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBeginupdateFontListDelegate, new object[] {
                        updateFontList}, this.onEndupdateFontListDelegate, this.onupdateFontListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHostIDResponse1 PrintServicePortType.getHostID(getHostIDRequest request) {
            // Same forwarding pattern, for getHostID.
            return base.Channel.getHostID(request);
        }

        public getHostIDResponse getHostID(getHostID getHostID1) {
            getHostIDRequest inValue = new getHostIDRequest();
            inValue.getHostID = getHostID1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            getHostIDResponse1 retVal = ((PrintServicePortType)(this)).getHostID(inValue);
            return retVal.getHostIDResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetHostID(getHostIDRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetHostID using the same IAsyncResult.
            return base.Channel.BegingetHostID(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHostID(getHostID getHostID, System.AsyncCallback callback, object asyncState) {
            getHostIDRequest inValue = new getHostIDRequest();
            inValue.getHostID = getHostID;
            return ((PrintServicePortType)(this)).BegingetHostID(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHostIDResponse1 PrintServicePortType.EndgetHostID(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndgetHostID(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getHostIDResponse EndgetHostID(System.IAsyncResult result) {
            getHostIDResponse1 retVal = ((PrintServicePortType)(this)).EndgetHostID(result);
            return retVal.getHostIDResponse;
        }

        private System.IAsyncResult OnBegingetHostID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in getHostIDAsync.
            getHostID inValue0 = ((getHostID)(inValues[0]));
            return this.BegingetHostID(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndgetHostID(System.IAsyncResult result) {
            getHostIDResponse retVal = this.EndgetHostID(result);
            return new object[] {
                    retVal};
        }

        private void OngetHostIDCompleted(object state) {
            // Nothing is raised without a subscriber.
            if ((this.getHostIDCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getHostIDCompleted(this, new getHostIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getHostIDAsync(getHostID getHostID) {
            this.getHostIDAsync(getHostID, null);
        }

        /// <remarks/>
        public void getHostIDAsync(getHostID getHostID, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegingetHostIDDelegate == null)) {
                this.onBegingetHostIDDelegate = new BeginOperationDelegate(this.OnBegingetHostID);
            }
            if ((this.onEndgetHostIDDelegate == null)) {
                this.onEndgetHostIDDelegate = new EndOperationDelegate(this.OnEndgetHostID);
            }
            if ((this.ongetHostIDCompletedDelegate == null)) {
                this.ongetHostIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHostIDCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegingetHostIDDelegate, new object[] {
                        getHostID}, this.onEndgetHostIDDelegate, this.ongetHostIDCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPackageListResponse1 PrintServicePortType.getPackageList(getPackageListRequest request) {
            // Same forwarding pattern, for getPackageList.
            return base.Channel.getPackageList(request);
        }

        public getPackageListResponse getPackageList(getPackageList getPackageList1) {
            getPackageListRequest inValue = new getPackageListRequest();
            inValue.getPackageList = getPackageList1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            getPackageListResponse1 retVal = ((PrintServicePortType)(this)).getPackageList(inValue);
            return retVal.getPackageListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPackageList(getPackageListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetPackageList using the same IAsyncResult.
            return base.Channel.BegingetPackageList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPackageList(getPackageList getPackageList, System.AsyncCallback callback, object asyncState) {
            getPackageListRequest inValue = new getPackageListRequest();
            inValue.getPackageList = getPackageList;
            return ((PrintServicePortType)(this)).BegingetPackageList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPackageListResponse1 PrintServicePortType.EndgetPackageList(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndgetPackageList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPackageListResponse EndgetPackageList(System.IAsyncResult result) {
            getPackageListResponse1 retVal = ((PrintServicePortType)(this)).EndgetPackageList(result);
            return retVal.getPackageListResponse;
        }

        private System.IAsyncResult OnBegingetPackageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in getPackageListAsync.
            getPackageList inValue0 = ((getPackageList)(inValues[0]));
            return this.BegingetPackageList(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndgetPackageList(System.IAsyncResult result) {
            getPackageListResponse retVal = this.EndgetPackageList(result);
            return new object[] {
                    retVal};
        }

        private void OngetPackageListCompleted(object state) {
            // Nothing is raised without a subscriber.
            if ((this.getPackageListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPackageListCompleted(this, new getPackageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getPackageListAsync(getPackageList getPackageList) {
            this.getPackageListAsync(getPackageList, null);
        }

        /// <remarks/>
        public void getPackageListAsync(getPackageList getPackageList, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegingetPackageListDelegate == null)) {
                this.onBegingetPackageListDelegate = new BeginOperationDelegate(this.OnBegingetPackageList);
            }
            if ((this.onEndgetPackageListDelegate == null)) {
                this.onEndgetPackageListDelegate = new EndOperationDelegate(this.OnEndgetPackageList);
            }
            if ((this.ongetPackageListCompletedDelegate == null)) {
                this.ongetPackageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPackageListCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegingetPackageListDelegate, new object[] {
                        getPackageList}, this.onEndgetPackageListDelegate, this.ongetPackageListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOptionListResponse1 PrintServicePortType.getOptionList(getOptionListRequest request) {
            // Same forwarding pattern, for getOptionList.
            return base.Channel.getOptionList(request);
        }

        public getOptionListResponse getOptionList(getOptionList getOptionList1) {
            getOptionListRequest inValue = new getOptionListRequest();
            inValue.getOptionList = getOptionList1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            getOptionListResponse1 retVal = ((PrintServicePortType)(this)).getOptionList(inValue);
            return retVal.getOptionListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOptionList(getOptionListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetOptionList using the same IAsyncResult.
            return base.Channel.BegingetOptionList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOptionList(getOptionList getOptionList, System.AsyncCallback callback, object asyncState) {
            getOptionListRequest inValue = new getOptionListRequest();
            inValue.getOptionList = getOptionList;
            return ((PrintServicePortType)(this)).BegingetOptionList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOptionListResponse1 PrintServicePortType.EndgetOptionList(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndgetOptionList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getOptionListResponse EndgetOptionList(System.IAsyncResult result) {
            getOptionListResponse1 retVal = ((PrintServicePortType)(this)).EndgetOptionList(result);
            return retVal.getOptionListResponse;
        }

        private System.IAsyncResult OnBegingetOptionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in getOptionListAsync.
            getOptionList inValue0 = ((getOptionList)(inValues[0]));
            return this.BegingetOptionList(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndgetOptionList(System.IAsyncResult result) {
            getOptionListResponse retVal = this.EndgetOptionList(result);
            return new object[] {
                    retVal};
        }

        private void OngetOptionListCompleted(object state) {
            // Nothing is raised without a subscriber.
            if ((this.getOptionListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOptionListCompleted(this, new getOptionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getOptionListAsync(getOptionList getOptionList) {
            this.getOptionListAsync(getOptionList, null);
        }

        /// <remarks/>
        public void getOptionListAsync(getOptionList getOptionList, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegingetOptionListDelegate == null)) {
                this.onBegingetOptionListDelegate = new BeginOperationDelegate(this.OnBegingetOptionList);
            }
            if ((this.onEndgetOptionListDelegate == null)) {
                this.onEndgetOptionListDelegate = new EndOperationDelegate(this.OnEndgetOptionList);
            }
            if ((this.ongetOptionListCompletedDelegate == null)) {
                this.ongetOptionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOptionListCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegingetOptionListDelegate, new object[] {
                        getOptionList}, this.onEndgetOptionListDelegate, this.ongetOptionListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLicenseFileListResponse1 PrintServicePortType.getLicenseFileList(getLicenseFileListRequest request) {
            // Same forwarding pattern, for getLicenseFileList.
            return base.Channel.getLicenseFileList(request);
        }

        public getLicenseFileListResponse getLicenseFileList(getLicenseFileList getLicenseFileList1) {
            getLicenseFileListRequest inValue = new getLicenseFileListRequest();
            inValue.getLicenseFileList = getLicenseFileList1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            getLicenseFileListResponse1 retVal = ((PrintServicePortType)(this)).getLicenseFileList(inValue);
            return retVal.getLicenseFileListResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLicenseFileList(getLicenseFileListRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndgetLicenseFileList using the same IAsyncResult.
            return base.Channel.BegingetLicenseFileList(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLicenseFileList(getLicenseFileList getLicenseFileList, System.AsyncCallback callback, object asyncState) {
            getLicenseFileListRequest inValue = new getLicenseFileListRequest();
            inValue.getLicenseFileList = getLicenseFileList;
            return ((PrintServicePortType)(this)).BegingetLicenseFileList(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLicenseFileListResponse1 PrintServicePortType.EndgetLicenseFileList(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndgetLicenseFileList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getLicenseFileListResponse EndgetLicenseFileList(System.IAsyncResult result) {
            getLicenseFileListResponse1 retVal = ((PrintServicePortType)(this)).EndgetLicenseFileList(result);
            return retVal.getLicenseFileListResponse;
        }

        private System.IAsyncResult OnBegingetLicenseFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in getLicenseFileListAsync.
            getLicenseFileList inValue0 = ((getLicenseFileList)(inValues[0]));
            return this.BegingetLicenseFileList(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndgetLicenseFileList(System.IAsyncResult result) {
            getLicenseFileListResponse retVal = this.EndgetLicenseFileList(result);
            return new object[] {
                    retVal};
        }

        private void OngetLicenseFileListCompleted(object state) {
            // Nothing is raised without a subscriber.
            if ((this.getLicenseFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLicenseFileListCompleted(this, new getLicenseFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getLicenseFileListAsync(getLicenseFileList getLicenseFileList) {
            this.getLicenseFileListAsync(getLicenseFileList, null);
        }

        /// <remarks/>
        public void getLicenseFileListAsync(getLicenseFileList getLicenseFileList, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegingetLicenseFileListDelegate == null)) {
                this.onBegingetLicenseFileListDelegate = new BeginOperationDelegate(this.OnBegingetLicenseFileList);
            }
            if ((this.onEndgetLicenseFileListDelegate == null)) {
                this.onEndgetLicenseFileListDelegate = new EndOperationDelegate(this.OnEndgetLicenseFileList);
            }
            if ((this.ongetLicenseFileListCompletedDelegate == null)) {
                this.ongetLicenseFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLicenseFileListCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegingetLicenseFileListDelegate, new object[] {
                        getLicenseFileList}, this.onEndgetLicenseFileListDelegate, this.ongetLicenseFileListCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromFileResponse1 PrintServicePortType.installFromFile(installFromFileRequest request) {
            // Same forwarding pattern, for installFromFile.
            return base.Channel.installFromFile(request);
        }

        public installFromFileResponse installFromFile(installFromFile installFromFile1) {
            installFromFileRequest inValue = new installFromFileRequest();
            inValue.installFromFile = installFromFile1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            installFromFileResponse1 retVal = ((PrintServicePortType)(this)).installFromFile(inValue);
            return retVal.installFromFileResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegininstallFromFile(installFromFileRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndinstallFromFile using the same IAsyncResult.
            return base.Channel.BegininstallFromFile(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromFile(installFromFile installFromFile, System.AsyncCallback callback, object asyncState) {
            installFromFileRequest inValue = new installFromFileRequest();
            inValue.installFromFile = installFromFile;
            return ((PrintServicePortType)(this)).BegininstallFromFile(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromFileResponse1 PrintServicePortType.EndinstallFromFile(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndinstallFromFile(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public installFromFileResponse EndinstallFromFile(System.IAsyncResult result) {
            installFromFileResponse1 retVal = ((PrintServicePortType)(this)).EndinstallFromFile(result);
            return retVal.installFromFileResponse;
        }

        private System.IAsyncResult OnBegininstallFromFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in installFromFileAsync.
            installFromFile inValue0 = ((installFromFile)(inValues[0]));
            return this.BegininstallFromFile(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndinstallFromFile(System.IAsyncResult result) {
            installFromFileResponse retVal = this.EndinstallFromFile(result);
            return new object[] {
                    retVal};
        }

        private void OninstallFromFileCompleted(object state) {
            // Nothing is raised without a subscriber, so a failed install then goes unreported.
            if ((this.installFromFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.installFromFileCompleted(this, new installFromFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void installFromFileAsync(installFromFile installFromFile) {
            this.installFromFileAsync(installFromFile, null);
        }

        /// <remarks/>
        public void installFromFileAsync(installFromFile installFromFile, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegininstallFromFileDelegate == null)) {
                this.onBegininstallFromFileDelegate = new BeginOperationDelegate(this.OnBegininstallFromFile);
            }
            if ((this.onEndinstallFromFileDelegate == null)) {
                this.onEndinstallFromFileDelegate = new EndOperationDelegate(this.OnEndinstallFromFile);
            }
            if ((this.oninstallFromFileCompletedDelegate == null)) {
                this.oninstallFromFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromFileCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegininstallFromFileDelegate, new object[] {
                        installFromFile}, this.onEndinstallFromFileDelegate, this.oninstallFromFileCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromDirectInputResponse1 PrintServicePortType.installFromDirectInput(installFromDirectInputRequest request) {
            // Same forwarding pattern, for installFromDirectInput.
            return base.Channel.installFromDirectInput(request);
        }

        public installFromDirectInputResponse installFromDirectInput(installFromDirectInput installFromDirectInput1) {
            installFromDirectInputRequest inValue = new installFromDirectInputRequest();
            inValue.installFromDirectInput = installFromDirectInput1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            installFromDirectInputResponse1 retVal = ((PrintServicePortType)(this)).installFromDirectInput(inValue);
            return retVal.installFromDirectInputResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegininstallFromDirectInput(installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with EndinstallFromDirectInput using the same IAsyncResult.
            return base.Channel.BegininstallFromDirectInput(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromDirectInput(installFromDirectInput installFromDirectInput, System.AsyncCallback callback, object asyncState) {
            installFromDirectInputRequest inValue = new installFromDirectInputRequest();
            inValue.installFromDirectInput = installFromDirectInput;
            return ((PrintServicePortType)(this)).BegininstallFromDirectInput(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromDirectInputResponse1 PrintServicePortType.EndinstallFromDirectInput(System.IAsyncResult result) {
            // Errors from the call are thrown here, not from Begin.
            return base.Channel.EndinstallFromDirectInput(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public installFromDirectInputResponse EndinstallFromDirectInput(System.IAsyncResult result) {
            installFromDirectInputResponse1 retVal = ((PrintServicePortType)(this)).EndinstallFromDirectInput(result);
            return retVal.installFromDirectInputResponse;
        }

        private System.IAsyncResult OnBegininstallFromDirectInput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in installFromDirectInputAsync.
            installFromDirectInput inValue0 = ((installFromDirectInput)(inValues[0]));
            return this.BegininstallFromDirectInput(inValue0, callback, asyncState);
        }

        /// <summary>
        /// Exceptions here become e.Error in the completed event.
        /// </summary>
        private object[] OnEndinstallFromDirectInput(System.IAsyncResult result) {
            installFromDirectInputResponse retVal = this.EndinstallFromDirectInput(result);
            return new object[] {
                    retVal};
        }

        private void OninstallFromDirectInputCompleted(object state) {
            // Nothing is raised without a subscriber, so a failed install then goes unreported.
            if ((this.installFromDirectInputCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.installFromDirectInputCompleted(this, new installFromDirectInputCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void installFromDirectInputAsync(installFromDirectInput installFromDirectInput) {
            this.installFromDirectInputAsync(installFromDirectInput, null);
        }

        /// <remarks/>
        public void installFromDirectInputAsync(installFromDirectInput installFromDirectInput, object userState) {
            // Delegates are built once per client instance and reused.
            if ((this.onBegininstallFromDirectInputDelegate == null)) {
                this.onBegininstallFromDirectInputDelegate = new BeginOperationDelegate(this.OnBegininstallFromDirectInput);
            }
            if ((this.onEndinstallFromDirectInputDelegate == null)) {
                this.onEndinstallFromDirectInputDelegate = new EndOperationDelegate(this.OnEndinstallFromDirectInput);
            }
            if ((this.oninstallFromDirectInputCompletedDelegate == null)) {
                this.oninstallFromDirectInputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromDirectInputCompleted);
            }
            // The completed handler runs on the context captured at this call.
            base.InvokeAsync(this.onBegininstallFromDirectInputDelegate, new object[] {
                        installFromDirectInput}, this.onEndinstallFromDirectInputDelegate, this.oninstallFromDirectInputCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uninstallResponse1 PrintServicePortType.uninstall(uninstallRequest request) {
            // Same forwarding pattern, for uninstall.
            return base.Channel.uninstall(request);
        }

        public uninstallResponse uninstall(uninstall uninstall1) {
            uninstallRequest inValue = new uninstallRequest();
            inValue.uninstall = uninstall1;
            // The cast selects the explicit interface member, and the reply body is unwrapped from
            // the response wrapper.
            uninstallResponse1 retVal = ((PrintServicePortType)(this)).uninstall(inValue);
            return retVal.uninstallResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.Beginuninstall(uninstallRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts uninstall in the Begin/End pattern. The returned IAsyncResult is the handle
            // for collecting the reply.
            return base.Channel.Beginuninstall(request, callback, asyncState);
        }
    }
}
