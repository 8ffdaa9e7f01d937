namespace VELDEVAN.PrintService {
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFolderListResponse EndgetFolderList(System.IAsyncResult result) {
            // Casting to PrintServicePortType reaches the explicit interface member, which returns
            // the getFolderListResponse1 wrapper. Without the cast, the call would resolve back to
            // this same public method, since both take only an IAsyncResult. Only the wrapper's
            // getFolderListResponse body is returned to the caller.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFolderList(result).getFolderListResponse;
        }
        
        private System.IAsyncResult OnBegingetFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built in getFolderListAsync, so index 0 must
            // remain the request. Any other element type there throws InvalidCastException when
            // the call starts.
            VELDEVAN.PrintService.getFolderList inValue = ((VELDEVAN.PrintService.getFolderList)(inValues[0]));
            return this.BegingetFolderList(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetFolderList(System.IAsyncResult result) {
            // Exceptions from EndgetFolderList are not caught here. ClientBase catches them and
            // reports them through Error in the completed event. On success, this one-element
            // array becomes e.Results, with the response at index 0.
            getFolderListResponse retVal = this.EndgetFolderList(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetFolderListCompleted(object state) {
            // ClientBase posts this callback to the SynchronizationContext captured when
            // getFolderListAsync was called, so subscribers run there and not on an I/O thread.
            // With no subscriber attached, the outcome is dropped, including any Error.
            if ((this.getFolderListCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase passes to the
                // SendOrPostCallback. On success, Results holds the array built by
                // OnEndgetFolderList. If Begin or End threw, Error carries that exception instead.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFolderListCompleted(this, new getFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getFolderListAsync(getFolderList getFolderList) {
            // This overload passes a null userState. Completions of overlapping getFolderList
            // calls made this way all report a null UserState and cannot be told apart by it.
            this.getFolderListAsync(getFolderList, null);
        }
        
        /// <remarks/>
        public void getFolderListAsync(getFolderList getFolderList, object userState) {
            // The begin, end and completion delegates are created once and kept in fields, so
            // later calls reuse the same instances. Each call still gets its own async operation
            // from base.InvokeAsync. userState travels unchanged to the completed event's
            // UserState.
            if ((this.onBegingetFolderListDelegate == null)) {
                this.onBegingetFolderListDelegate = new BeginOperationDelegate(this.OnBegingetFolderList);
            }
            if ((this.onEndgetFolderListDelegate == null)) {
                this.onEndgetFolderListDelegate = new EndOperationDelegate(this.OnEndgetFolderList);
            }
            if ((this.ongetFolderListCompletedDelegate == null)) {
                this.ongetFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFolderListCompleted);
            }
            // The request is passed as the only array element, and OnBegingetFolderList reads it
            // back from index 0. InvokeAsync returns without waiting, and the reply or failure
            // arrives only through getFolderListCompleted.
            base.InvokeAsync(this.onBegingetFolderListDelegate, new object[] {
                        getFolderList}, this.onEndgetFolderListDelegate, this.ongetFolderListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFileListResponse1 VELDEVAN.PrintService.PrintServicePortType.getFileList(VELDEVAN.PrintService.getFileListRequest request) {
            // This member takes and returns the wrapper message types and forwards straight to the
            // channel. Once the underlying channel has faulted, calls through base.Channel throw
            // CommunicationObjectFaultedException until a new client instance is created.
            return base.Channel.getFileList(request);
        }
        
        /// <summary>
        /// This call blocks the calling thread until the reply arrives or the binding's send
        /// timeout expires, which throws TimeoutException. Service faults and transport errors
        /// surface here as exceptions. getFileList1 is wrapped in a getFileListRequest, and only
        /// the body of the getFileListResponse1 reply is returned.
        /// </summary>
        public getFileListResponse getFileList(VELDEVAN.PrintService.getFileList getFileList1) {
            VELDEVAN.PrintService.getFileListRequest inValue = new VELDEVAN.PrintService.getFileListRequest();
            inValue.getFileList = getFileList1;
            // The explicit interface member that takes getFileListRequest can only be reached
            // through the interface type, hence the cast. A plain this.getFileList call would only
            // see the public overload, which takes the bare body.
            VELDEVAN.PrintService.getFileListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFileList(inValue);
            return retVal.getFileListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFileList(VELDEVAN.PrintService.getFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// This starts the call without blocking. The returned IAsyncResult must be passed to
        /// EndgetFileList to get the reply or the exception. The request body is wrapped the same
        /// way as in the synchronous getFileList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFileList(getFileList getFileList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFileListRequest inValue = new VELDEVAN.PrintService.getFileListRequest();
            inValue.getFileList = getFileList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFileListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFileList(System.IAsyncResult result) {
            return base.Channel.EndgetFileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFileListResponse EndgetFileList(System.IAsyncResult result) {
            // Failures of the call are rethrown here rather than from BegingetFileList. The cast
            // again selects the explicit member, so that the wrapper can be unwrapped to its
            // getFileListResponse body.
            VELDEVAN.PrintService.getFileListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFileList(result);
            return retVal.getFileListResponse;
        }
        
        private System.IAsyncResult OnBegingetFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold a getFileList, because getFileListAsync builds the array with that
            // single element.
            VELDEVAN.PrintService.getFileList inValue = ((VELDEVAN.PrintService.getFileList)(inValues[0]));
            return this.BegingetFileList(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetFileList(System.IAsyncResult result) {
            // This array becomes e.Results in OngetFileListCompleted. If EndgetFileList throws,
            // ClientBase reports the exception through Error and does not return this array.
            getFileListResponse retVal = this.EndgetFileList(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetFileListCompleted(object state) {
            // This runs on the context captured by getFileListAsync. If no handler is attached,
            // the response or error is discarded.
            if ((this.getFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFileListCompleted(this, new getFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getFileListAsync(getFileList getFileList) {
            // A null userState means completions of concurrent calls carry no state to tell them
            // apart.
            this.getFileListAsync(getFileList, null);
        }
        
        /// <remarks/>
        public void getFileListAsync(getFileList getFileList, object userState) {
            // The three delegates are created lazily and reused by every later getFileListAsync
            // call on this client.
            if ((this.onBegingetFileListDelegate == null)) {
                this.onBegingetFileListDelegate = new BeginOperationDelegate(this.OnBegingetFileList);
            }
            if ((this.onEndgetFileListDelegate == null)) {
                this.onEndgetFileListDelegate = new EndOperationDelegate(this.OnEndgetFileList);
            }
            if ((this.ongetFileListCompletedDelegate == null)) {
                this.ongetFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFileListCompleted);
            }
            // The single array element must stay the request, in step with OnBegingetFileList's
            // read of index 0.
            base.InvokeAsync(this.onBegingetFileListDelegate, new object[] {
                        getFileList}, this.onEndgetFileListDelegate, this.ongetFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the wrapper request unchanged to the channel. Exceptions from the channel
        /// propagate to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeTempFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.removeTempFolder(VELDEVAN.PrintService.removeTempFolderRequest request) {
            return base.Channel.removeTempFolder(request);
        }
        
        /// <summary>
        /// This blocks until the service replies. The body is wrapped in removeTempFolderRequest,
        /// and only the removeTempFolderResponse body is returned. Faults surface as exceptions.
        /// </summary>
        public removeTempFolderResponse removeTempFolder(VELDEVAN.PrintService.removeTempFolder removeTempFolder1) {
            VELDEVAN.PrintService.removeTempFolderRequest inValue = new VELDEVAN.PrintService.removeTempFolderRequest();
            inValue.removeTempFolder = removeTempFolder1;
            // The cast is needed to reach the explicit member that takes the wrapper type.
            VELDEVAN.PrintService.removeTempFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).removeTempFolder(inValue);
            return retVal.removeTempFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginremoveTempFolder(VELDEVAN.PrintService.removeTempFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveTempFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveTempFolder(removeTempFolder removeTempFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.removeTempFolderRequest inValue = new VELDEVAN.PrintService.removeTempFolderRequest();
            inValue.removeTempFolder = removeTempFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginremoveTempFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeTempFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndremoveTempFolder(System.IAsyncResult result) {
            return base.Channel.EndremoveTempFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeTempFolderResponse EndremoveTempFolder(System.IAsyncResult result) {
            // Casting to the interface reaches the wrapper-returning End. Without the cast, this
            // would call this same public method again.
            VELDEVAN.PrintService.removeTempFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndremoveTempFolder(result);
            return retVal.removeTempFolderResponse;
        }
        
        private System.IAsyncResult OnBeginremoveTempFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This relies on removeTempFolderAsync putting the request at index 0.
            VELDEVAN.PrintService.removeTempFolder inValue = ((VELDEVAN.PrintService.removeTempFolder)(inValues[0]));
            return this.BeginremoveTempFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEndremoveTempFolder(System.IAsyncResult result) {
            removeTempFolderResponse retVal = this.EndremoveTempFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnremoveTempFolderCompleted(object state) {
            // With no subscriber, the outcome and any Error are discarded. Handlers run on the
            // context captured at removeTempFolderAsync.
            if ((this.removeTempFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeTempFolderCompleted(this, new removeTempFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void removeTempFolderAsync(removeTempFolder removeTempFolder) {
            this.removeTempFolderAsync(removeTempFolder, null);
        }
        
        /// <remarks/>
        public void removeTempFolderAsync(removeTempFolder removeTempFolder, object userState) {
            // The delegates are cached on first use. userState is passed through to the completed
            // event untouched.
            if ((this.onBeginremoveTempFolderDelegate == null)) {
                this.onBeginremoveTempFolderDelegate = new BeginOperationDelegate(this.OnBeginremoveTempFolder);
            }
            if ((this.onEndremoveTempFolderDelegate == null)) {
                this.onEndremoveTempFolderDelegate = new EndOperationDelegate(this.OnEndremoveTempFolder);
            }
            if ((this.onremoveTempFolderCompletedDelegate == null)) {
                this.onremoveTempFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveTempFolderCompleted);
            }
            base.InvokeAsync(this.onBeginremoveTempFolderDelegate, new object[] {
                        removeTempFolder}, this.onEndremoveTempFolderDelegate, this.onremoveTempFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImageDecodePixelSizeResponse1 VELDEVAN.PrintService.PrintServicePortType.getImageDecodePixelSize(VELDEVAN.PrintService.getImageDecodePixelSizeRequest request) {
            return base.Channel.getImageDecodePixelSize(request);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. The body goes inside a
        /// getImageDecodePixelSizeRequest wrapper, and only the inner
        /// getImageDecodePixelSizeResponse is returned.
        /// </summary>
        public getImageDecodePixelSizeResponse getImageDecodePixelSize(VELDEVAN.PrintService.getImageDecodePixelSize getImageDecodePixelSize1) {
            VELDEVAN.PrintService.getImageDecodePixelSizeRequest inValue = new VELDEVAN.PrintService.getImageDecodePixelSizeRequest();
            inValue.getImageDecodePixelSize = getImageDecodePixelSize1;
            // The interface cast selects the explicit wrapper member, which the public overload
            // cannot reach by itself.
            VELDEVAN.PrintService.getImageDecodePixelSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImageDecodePixelSize(inValue);
            return retVal.getImageDecodePixelSizeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetImageDecodePixelSize(VELDEVAN.PrintService.getImageDecodePixelSizeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImageDecodePixelSize(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImageDecodePixelSize(getImageDecodePixelSize getImageDecodePixelSize, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getImageDecodePixelSizeRequest inValue = new VELDEVAN.PrintService.getImageDecodePixelSizeRequest();
            inValue.getImageDecodePixelSize = getImageDecodePixelSize;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImageDecodePixelSize(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImageDecodePixelSizeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetImageDecodePixelSize(System.IAsyncResult result) {
            return base.Channel.EndgetImageDecodePixelSize(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getImageDecodePixelSizeResponse EndgetImageDecodePixelSize(System.IAsyncResult result) {
            // Exceptions from the asynchronous call are rethrown here. The cast avoids resolving
            // back to this public End.
            VELDEVAN.PrintService.getImageDecodePixelSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImageDecodePixelSize(result);
            return retVal.getImageDecodePixelSizeResponse;
        }
        
        private System.IAsyncResult OnBegingetImageDecodePixelSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the request, matching the array built in
            // getImageDecodePixelSizeAsync.
            VELDEVAN.PrintService.getImageDecodePixelSize inValue = ((VELDEVAN.PrintService.getImageDecodePixelSize)(inValues[0]));
            return this.BegingetImageDecodePixelSize(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetImageDecodePixelSize(System.IAsyncResult result) {
            getImageDecodePixelSizeResponse retVal = this.EndgetImageDecodePixelSize(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetImageDecodePixelSizeCompleted(object state) {
            // The completion posts to the caller's captured context. Without a subscriber, the
            // result and any Error are lost.
            if ((this.getImageDecodePixelSizeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImageDecodePixelSizeCompleted(this, new getImageDecodePixelSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getImageDecodePixelSizeAsync(getImageDecodePixelSize getImageDecodePixelSize) {
            this.getImageDecodePixelSizeAsync(getImageDecodePixelSize, null);
        }
        
        /// <remarks/>
        public void getImageDecodePixelSizeAsync(getImageDecodePixelSize getImageDecodePixelSize, object userState) {
            // Cached delegates are reused across calls. Each call still gets a separate async
            // operation.
            if ((this.onBegingetImageDecodePixelSizeDelegate == null)) {
                this.onBegingetImageDecodePixelSizeDelegate = new BeginOperationDelegate(this.OnBegingetImageDecodePixelSize);
            }
            if ((this.onEndgetImageDecodePixelSizeDelegate == null)) {
                this.onEndgetImageDecodePixelSizeDelegate = new EndOperationDelegate(this.OnEndgetImageDecodePixelSize);
            }
            if ((this.ongetImageDecodePixelSizeCompletedDelegate == null)) {
                this.ongetImageDecodePixelSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImageDecodePixelSizeCompleted);
            }
            base.InvokeAsync(this.onBegingetImageDecodePixelSizeDelegate, new object[] {
                        getImageDecodePixelSize}, this.onEndgetImageDecodePixelSizeDelegate, this.ongetImageDecodePixelSizeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getNetworkFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.getNetworkFolderList(VELDEVAN.PrintService.getNetworkFolderListRequest request) {
            return base.Channel.getNetworkFolderList(request);
        }
        
        /// <summary>
        /// This blocks until the service answers. Faults and transport errors surface as
        /// exceptions, and the caller receives only the getNetworkFolderListResponse body.
        /// </summary>
        public getNetworkFolderListResponse getNetworkFolderList(VELDEVAN.PrintService.getNetworkFolderList getNetworkFolderList1) {
            VELDEVAN.PrintService.getNetworkFolderListRequest inValue = new VELDEVAN.PrintService.getNetworkFolderListRequest();
            inValue.getNetworkFolderList = getNetworkFolderList1;
            // The explicit member taking getNetworkFolderListRequest is only reachable through the
            // interface cast.
            VELDEVAN.PrintService.getNetworkFolderListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getNetworkFolderList(inValue);
            return retVal.getNetworkFolderListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetNetworkFolderList(VELDEVAN.PrintService.getNetworkFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNetworkFolderList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNetworkFolderList(getNetworkFolderList getNetworkFolderList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getNetworkFolderListRequest inValue = new VELDEVAN.PrintService.getNetworkFolderListRequest();
            inValue.getNetworkFolderList = getNetworkFolderList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetNetworkFolderList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getNetworkFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetNetworkFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetNetworkFolderList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getNetworkFolderListResponse EndgetNetworkFolderList(System.IAsyncResult result) {
            // The call's exception surfaces here rather than at Begin. The cast prevents a call
            // back into this same public method.
            VELDEVAN.PrintService.getNetworkFolderListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetNetworkFolderList(result);
            return retVal.getNetworkFolderListResponse;
        }
        
        private System.IAsyncResult OnBegingetNetworkFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This depends on getNetworkFolderListAsync placing the request as the sole array
            // element.
            VELDEVAN.PrintService.getNetworkFolderList inValue = ((VELDEVAN.PrintService.getNetworkFolderList)(inValues[0]));
            return this.BegingetNetworkFolderList(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetNetworkFolderList(System.IAsyncResult result) {
            getNetworkFolderListResponse retVal = this.EndgetNetworkFolderList(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetNetworkFolderListCompleted(object state) {
            // Handlers run on the context captured when getNetworkFolderListAsync was called. With
            // none attached, the outcome is dropped.
            if ((this.getNetworkFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNetworkFolderListCompleted(this, new getNetworkFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getNetworkFolderListAsync(getNetworkFolderList getNetworkFolderList) {
            this.getNetworkFolderListAsync(getNetworkFolderList, null);
        }
        
        /// <remarks/>
        public void getNetworkFolderListAsync(getNetworkFolderList getNetworkFolderList, object userState) {
            // The delegates are created once per client instance and then reused.
            if ((this.onBegingetNetworkFolderListDelegate == null)) {
                this.onBegingetNetworkFolderListDelegate = new BeginOperationDelegate(this.OnBegingetNetworkFolderList);
            }
            if ((this.onEndgetNetworkFolderListDelegate == null)) {
                this.onEndgetNetworkFolderListDelegate = new EndOperationDelegate(this.OnEndgetNetworkFolderList);
            }
            if ((this.ongetNetworkFolderListCompletedDelegate == null)) {
                this.ongetNetworkFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNetworkFolderListCompleted);
            }
            base.InvokeAsync(this.onBegingetNetworkFolderListDelegate, new object[] {
                        getNetworkFolderList}, this.onEndgetNetworkFolderListDelegate, this.ongetNetworkFolderListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.connectNetworkFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.connectNetworkFolder(VELDEVAN.PrintService.connectNetworkFolderRequest request) {
            return base.Channel.connectNetworkFolder(request);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. The body is wrapped in connectNetworkFolderRequest,
        /// and only connectNetworkFolderResponse comes back. Failures are thrown.
        /// </summary>
        public connectNetworkFolderResponse connectNetworkFolder(VELDEVAN.PrintService.connectNetworkFolder connectNetworkFolder1) {
            VELDEVAN.PrintService.connectNetworkFolderRequest inValue = new VELDEVAN.PrintService.connectNetworkFolderRequest();
            inValue.connectNetworkFolder = connectNetworkFolder1;
            // The interface cast reaches the explicit member that takes the wrapper type.
            VELDEVAN.PrintService.connectNetworkFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).connectNetworkFolder(inValue);
            return retVal.connectNetworkFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginconnectNetworkFolder(VELDEVAN.PrintService.connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconnectNetworkFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconnectNetworkFolder(connectNetworkFolder connectNetworkFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.connectNetworkFolderRequest inValue = new VELDEVAN.PrintService.connectNetworkFolderRequest();
            inValue.connectNetworkFolder = connectNetworkFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.connectNetworkFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EndconnectNetworkFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public connectNetworkFolderResponse EndconnectNetworkFolder(System.IAsyncResult result) {
            // Errors from the call are rethrown here. The cast avoids resolving to this public
            // End.
            VELDEVAN.PrintService.connectNetworkFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndconnectNetworkFolder(result);
            return retVal.connectNetworkFolderResponse;
        }
        
        private System.IAsyncResult OnBeginconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the request placed by connectNetworkFolderAsync.
            VELDEVAN.PrintService.connectNetworkFolder inValue = ((VELDEVAN.PrintService.connectNetworkFolder)(inValues[0]));
            return this.BeginconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEndconnectNetworkFolder(System.IAsyncResult result) {
            connectNetworkFolderResponse retVal = this.EndconnectNetworkFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconnectNetworkFolderCompleted(object state) {
            // With no subscriber, the reply and any Error are discarded.
            if ((this.connectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.connectNetworkFolderCompleted(this, new connectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void connectNetworkFolderAsync(connectNetworkFolder connectNetworkFolder) {
            this.connectNetworkFolderAsync(connectNetworkFolder, null);
        }
        
        /// <remarks/>
        public void connectNetworkFolderAsync(connectNetworkFolder connectNetworkFolder, object userState) {
            if ((this.onBeginconnectNetworkFolderDelegate == null)) {
                this.onBeginconnectNetworkFolderDelegate = new BeginOperationDelegate(this.OnBeginconnectNetworkFolder);
            }
            if ((this.onEndconnectNetworkFolderDelegate == null)) {
                this.onEndconnectNetworkFolderDelegate = new EndOperationDelegate(this.OnEndconnectNetworkFolder);
            }
            if ((this.onconnectNetworkFolderCompletedDelegate == null)) {
                this.onconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBeginconnectNetworkFolderDelegate, new object[] {
                        connectNetworkFolder}, this.onEndconnectNetworkFolderDelegate, this.onconnectNetworkFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.disconnectNetworkFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.disconnectNetworkFolder(VELDEVAN.PrintService.disconnectNetworkFolderRequest request) {
            return base.Channel.disconnectNetworkFolder(request);
        }
        
        /// <summary>
        /// This blocks until the service replies. Only the disconnectNetworkFolderResponse body
        /// inside the wrapper reply is returned, and faults are thrown.
        /// </summary>
        public disconnectNetworkFolderResponse disconnectNetworkFolder(VELDEVAN.PrintService.disconnectNetworkFolder disconnectNetworkFolder1) {
            VELDEVAN.PrintService.disconnectNetworkFolderRequest inValue = new VELDEVAN.PrintService.disconnectNetworkFolderRequest();
            inValue.disconnectNetworkFolder = disconnectNetworkFolder1;
            VELDEVAN.PrintService.disconnectNetworkFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).disconnectNetworkFolder(inValue);
            return retVal.disconnectNetworkFolderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindisconnectNetworkFolder(VELDEVAN.PrintService.disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindisconnectNetworkFolder(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindisconnectNetworkFolder(disconnectNetworkFolder disconnectNetworkFolder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.disconnectNetworkFolderRequest inValue = new VELDEVAN.PrintService.disconnectNetworkFolderRequest();
            inValue.disconnectNetworkFolder = disconnectNetworkFolder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindisconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.disconnectNetworkFolderResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddisconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EnddisconnectNetworkFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public disconnectNetworkFolderResponse EnddisconnectNetworkFolder(System.IAsyncResult result) {
            // The call's exception surfaces here. The interface cast prevents a call back into
            // this method.
            VELDEVAN.PrintService.disconnectNetworkFolderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddisconnectNetworkFolder(result);
            return retVal.disconnectNetworkFolderResponse;
        }
        
        private System.IAsyncResult OnBegindisconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This relies on disconnectNetworkFolderAsync placing the request at index 0.
            VELDEVAN.PrintService.disconnectNetworkFolder inValue = ((VELDEVAN.PrintService.disconnectNetworkFolder)(inValues[0]));
            return this.BegindisconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        private object[] OnEnddisconnectNetworkFolder(System.IAsyncResult result) {
            disconnectNetworkFolderResponse retVal = this.EnddisconnectNetworkFolder(result);
            return new object[] {
                    retVal};
        }
        
        private void OndisconnectNetworkFolderCompleted(object state) {
            // Handlers run on the captured context. With none attached, the outcome is lost.
            if ((this.disconnectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.disconnectNetworkFolderCompleted(this, new disconnectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void disconnectNetworkFolderAsync(disconnectNetworkFolder disconnectNetworkFolder) {
            this.disconnectNetworkFolderAsync(disconnectNetworkFolder, null);
        }
        
        /// <remarks/>
        public void disconnectNetworkFolderAsync(disconnectNetworkFolder disconnectNetworkFolder, object userState) {
            if ((this.onBegindisconnectNetworkFolderDelegate == null)) {
                this.onBegindisconnectNetworkFolderDelegate = new BeginOperationDelegate(this.OnBegindisconnectNetworkFolder);
            }
            if ((this.onEnddisconnectNetworkFolderDelegate == null)) {
                this.onEnddisconnectNetworkFolderDelegate = new EndOperationDelegate(this.OnEnddisconnectNetworkFolder);
            }
            if ((this.ondisconnectNetworkFolderCompletedDelegate == null)) {
                this.ondisconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndisconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBegindisconnectNetworkFolderDelegate, new object[] {
                        disconnectNetworkFolder}, this.onEnddisconnectNetworkFolderDelegate, this.ondisconnectNetworkFolderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getMsgLogResponse1 VELDEVAN.PrintService.PrintServicePortType.getMsgLog(VELDEVAN.PrintService.getMsgLogRequest request) {
            return base.Channel.getMsgLog(request);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. The body is wrapped in getMsgLogRequest, and only
        /// getMsgLogResponse is returned.
        /// </summary>
        public getMsgLogResponse getMsgLog(VELDEVAN.PrintService.getMsgLog getMsgLog1) {
            VELDEVAN.PrintService.getMsgLogRequest inValue = new VELDEVAN.PrintService.getMsgLogRequest();
            inValue.getMsgLog = getMsgLog1;
            VELDEVAN.PrintService.getMsgLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getMsgLog(inValue);
            return retVal.getMsgLogResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetMsgLog(VELDEVAN.PrintService.getMsgLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMsgLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMsgLog(getMsgLog getMsgLog, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getMsgLogRequest inValue = new VELDEVAN.PrintService.getMsgLogRequest();
            inValue.getMsgLog = getMsgLog;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetMsgLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getMsgLogResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetMsgLog(System.IAsyncResult result) {
            return base.Channel.EndgetMsgLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMsgLogResponse EndgetMsgLog(System.IAsyncResult result) {
            // Failures of the asynchronous call are rethrown here rather than at BegingetMsgLog.
            VELDEVAN.PrintService.getMsgLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetMsgLog(result);
            return retVal.getMsgLogResponse;
        }
        
        private System.IAsyncResult OnBegingetMsgLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must remain the getMsgLog request built by getMsgLogAsync.
            VELDEVAN.PrintService.getMsgLog inValue = ((VELDEVAN.PrintService.getMsgLog)(inValues[0]));
            return this.BegingetMsgLog(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetMsgLog(System.IAsyncResult result) {
            getMsgLogResponse retVal = this.EndgetMsgLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetMsgLogCompleted(object state) {
            // With no handler attached, the response and any Error are discarded.
            if ((this.getMsgLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMsgLogCompleted(this, new getMsgLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getMsgLogAsync(getMsgLog getMsgLog) {
            this.getMsgLogAsync(getMsgLog, null);
        }
        
        /// <remarks/>
        public void getMsgLogAsync(getMsgLog getMsgLog, object userState) {
            if ((this.onBegingetMsgLogDelegate == null)) {
                this.onBegingetMsgLogDelegate = new BeginOperationDelegate(this.OnBegingetMsgLog);
            }
            if ((this.onEndgetMsgLogDelegate == null)) {
                this.onEndgetMsgLogDelegate = new EndOperationDelegate(this.OnEndgetMsgLog);
            }
            if ((this.ongetMsgLogCompletedDelegate == null)) {
                this.ongetMsgLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMsgLogCompleted);
            }
            base.InvokeAsync(this.onBegingetMsgLogDelegate, new object[] {
                        getMsgLog}, this.onEndgetMsgLogDelegate, this.ongetMsgLogCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeFilesResponse1 VELDEVAN.PrintService.PrintServicePortType.removeFiles(VELDEVAN.PrintService.removeFilesRequest request) {
            return base.Channel.removeFiles(request);
        }
        
        /// <summary>
        /// This blocks until the service answers. Only the removeFilesResponse body of the wrapper
        /// reply is returned, and faults surface as exceptions.
        /// </summary>
        public removeFilesResponse removeFiles(VELDEVAN.PrintService.removeFiles removeFiles1) {
            VELDEVAN.PrintService.removeFilesRequest inValue = new VELDEVAN.PrintService.removeFilesRequest();
            inValue.removeFiles = removeFiles1;
            // The explicit member taking removeFilesRequest is only reachable through the
            // interface cast.
            VELDEVAN.PrintService.removeFilesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).removeFiles(inValue);
            return retVal.removeFilesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginremoveFiles(VELDEVAN.PrintService.removeFilesRequest request, System.AsyncCallback callback, object asyncState) {
            // This forwards the wrapper request to the channel and returns its IAsyncResult
            // unchanged.
            return base.Channel.BeginremoveFiles(request, callback, asyncState);
        }
    }
}
