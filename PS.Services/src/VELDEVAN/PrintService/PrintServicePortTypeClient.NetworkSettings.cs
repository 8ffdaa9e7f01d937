namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        private System.IAsyncResult OnBegingetPrintServerNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built by the Async method of this operation, so
            // index 0 always holds the request body. Anything else placed there fails this cast
            // with InvalidCastException.
            VELDEVAN.PrintService.getPrintServerNetworkSettingsInfo requestmessage = ((VELDEVAN.PrintService.getPrintServerNetworkSettingsInfo)(inValues[0]));
            return this.BegingetPrintServerNetworkSettingsInfo(requestmessage, callback, asyncState);
        }
        
        private object[] OnEndgetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPrintServerNetworkSettingsInfoResponse retVal = this.EndgetPrintServerNetworkSettingsInfo(result);
            // InvokeAsync carries results as object[], so the single response goes at index 0 and
            // reaches the event args as e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OngetPrintServerNetworkSettingsInfoCompleted(object state) {
            // When no handler is attached, the result and any error of the call are discarded
            // without notice.
            if ((this.getPrintServerNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // state is the InvokeAsyncCompletedEventArgs posted by InvokeAsync; its four
                // fields are copied into this operation's own event-args type.
                this.getPrintServerNetworkSettingsInfoCompleted(this, new getPrintServerNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState means handlers cannot tell this call from another pending call of the
        /// same operation.
        /// </summary>
        public void getPrintServerNetworkSettingsInfoAsync(VELDEVAN.PrintService.getPrintServerNetworkSettingsInfo getPrintServerNetworkSettingsInfo) {
            this.getPrintServerNetworkSettingsInfoAsync(getPrintServerNetworkSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based form. It returns at once and reports only through the completed event.
        /// userState comes back unchanged in the event args. It is the only way to tell overlapping
        /// calls of the same operation apart.
        /// </summary>
        public void getPrintServerNetworkSettingsInfoAsync(VELDEVAN.PrintService.getPrintServerNetworkSettingsInfo getPrintServerNetworkSettingsInfo, object userState) {
            // The three adapter delegates are created on the first call and cached in fields, so
            // later calls reuse them and do not allocate new ones.
            if ((this.onBegingetPrintServerNetworkSettingsInfoDelegate == null)) {
                this.onBegingetPrintServerNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintServerNetworkSettingsInfo);
            }
            if ((this.onEndgetPrintServerNetworkSettingsInfoDelegate == null)) {
                this.onEndgetPrintServerNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintServerNetworkSettingsInfo);
            }
            if ((this.ongetPrintServerNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetPrintServerNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintServerNetworkSettingsInfoCompleted);
            }
            // ClientBase.InvokeAsync runs the begin and end delegates, then posts the completion
            // delegate to the synchronization context captured when the call started. The
            // completed event is therefore raised there, for example on a UI thread. An exception
            // thrown while ending the call reaches handlers as e.Error and is not thrown to the
            // caller of this method.
            base.InvokeAsync(this.onBegingetPrintServerNetworkSettingsInfoDelegate, new object[] {
                        getPrintServerNetworkSettingsInfo}, this.onEndgetPrintServerNetworkSettingsInfoDelegate, this.ongetPrintServerNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrintServerNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request) {
            return base.Channel.setPrintServerNetworkSettingsInfo(request);
        }
        
        /// <summary>
        /// Public convenience form of the operation. It wraps the body in the request message type
        /// that the contract expects, then unwraps the body from the response message, so callers
        /// never handle the wrapper types. A fault or communication exception from the channel is
        /// thrown straight to the caller.
        /// </summary>
        public VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoResponse setPrintServerNetworkSettingsInfo(VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo setPrintServerNetworkSettingsInfo1) {
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoRequest();
            inValue.setPrintServerNetworkSettingsInfo = setPrintServerNetworkSettingsInfo1;
            // The explicit interface member can only be reached through the interface type, so the
            // cast is needed. Without it, this name binds to the public overload, which takes the
            // bare body type and will not accept the wrapper.
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setPrintServerNetworkSettingsInfo(inValue);
            return retVal.setPrintServerNetworkSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Begin half of the asynchronous programming model pair. The IAsyncResult returned
            // here must be passed to the End method of this same operation, not to another one.
            return base.Channel.BeginsetPrintServerNetworkSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrintServerNetworkSettingsInfo(VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo setPrintServerNetworkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the synchronous form; the body travels inside the request message
            // type.
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoRequest();
            inValue.setPrintServerNetworkSettingsInfo = setPrintServerNetworkSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetPrintServerNetworkSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrintServerNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            // Blocks until the call finishes if it has not already, and rethrows any fault or
            // communication error raised during the call.
            return base.Channel.EndsetPrintServerNetworkSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoResponse EndsetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            // The response message wrapper is dropped here, mirroring the request wrapping done in
            // the Begin overload.
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetPrintServerNetworkSettingsInfo(result);
            return retVal.setPrintServerNetworkSettingsInfoResponse;
        }
        
        /// <summary>
        /// Adapter with the shape InvokeAsync requires: the body comes out of slot 0 and goes to
        /// the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrintServerNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo requestmessage = ((VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo)(inValues[0]));
            return this.BeginsetPrintServerNetworkSettingsInfo(requestmessage, callback, asyncState);
        }
        
        /// <summary>
        /// The End result is boxed into a one-element array; the order must match how the completed
        /// event args read Results.
        /// </summary>
        private object[] OnEndsetPrintServerNetworkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setPrintServerNetworkSettingsInfoResponse retVal = this.EndsetPrintServerNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Marshalled completion for the set operation; it runs on the captured context, not on the
        /// I/O thread.
        /// </summary>
        private void OnsetPrintServerNetworkSettingsInfoCompleted(object state) {
            // No subscriber means the outcome of the set call, including any error, is lost.
            if ((this.setPrintServerNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrintServerNetworkSettingsInfoCompleted(this, new setPrintServerNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setPrintServerNetworkSettingsInfoAsync(VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo setPrintServerNetworkSettingsInfo) {
            this.setPrintServerNetworkSettingsInfoAsync(setPrintServerNetworkSettingsInfo, null);
        }
        
        /// <summary>
        /// Asynchronous set; completion is reported only through
        /// setPrintServerNetworkSettingsInfoCompleted.
        /// </summary>
        public void setPrintServerNetworkSettingsInfoAsync(VELDEVAN.PrintService.setPrintServerNetworkSettingsInfo setPrintServerNetworkSettingsInfo, object userState) {
            // Cached on first use; each operation keeps its own three delegates, so they are never
            // shared across operations.
            if ((this.onBeginsetPrintServerNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetPrintServerNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetPrintServerNetworkSettingsInfo);
            }
            if ((this.onEndsetPrintServerNetworkSettingsInfoDelegate == null)) {
                this.onEndsetPrintServerNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetPrintServerNetworkSettingsInfo);
            }
            if ((this.onsetPrintServerNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetPrintServerNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrintServerNetworkSettingsInfoCompleted);
            }
            // The request body is the only element of the array;
            // OnBeginsetPrintServerNetworkSettingsInfo reads it back from index 0.
            base.InvokeAsync(this.onBeginsetPrintServerNetworkSettingsInfoDelegate, new object[] {
                        setPrintServerNetworkSettingsInfo}, this.onEndsetPrintServerNetworkSettingsInfoDelegate, this.onsetPrintServerNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJdfNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request) {
            return base.Channel.getJdfNetworkSettingsInfo(request);
        }
        
        /// <summary>
        /// Synchronous read of the JDF network settings; the body is wrapped in the request message
        /// and unwrapped from the response.
        /// </summary>
        public VELDEVAN.PrintService.getJdfNetworkSettingsInfoResponse getJdfNetworkSettingsInfo(VELDEVAN.PrintService.getJdfNetworkSettingsInfo getJdfNetworkSettingsInfo1) {
            VELDEVAN.PrintService.getJdfNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.getJdfNetworkSettingsInfoRequest();
            inValue.getJdfNetworkSettingsInfo = getJdfNetworkSettingsInfo1;
            // Cast to the contract interface to reach the explicit member that talks to the
            // channel.
            VELDEVAN.PrintService.getJdfNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getJdfNetworkSettingsInfo(inValue);
            return retVal.getJdfNetworkSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJdfNetworkSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfNetworkSettingsInfo(VELDEVAN.PrintService.getJdfNetworkSettingsInfo getJdfNetworkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJdfNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.getJdfNetworkSettingsInfoRequest();
            inValue.getJdfNetworkSettingsInfo = getJdfNetworkSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetJdfNetworkSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJdfNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJdfNetworkSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getJdfNetworkSettingsInfoResponse EndgetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            // Rethrows any error from the call before the body is unwrapped.
            VELDEVAN.PrintService.getJdfNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetJdfNetworkSettingsInfo(result);
            return retVal.getJdfNetworkSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the body placed there by getJdfNetworkSettingsInfoAsync.
            VELDEVAN.PrintService.getJdfNetworkSettingsInfo requestmessage = ((VELDEVAN.PrintService.getJdfNetworkSettingsInfo)(inValues[0]));
            return this.BegingetJdfNetworkSettingsInfo(requestmessage, callback, asyncState);
        }
        
        private object[] OnEndgetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJdfNetworkSettingsInfoResponse retVal = this.EndgetJdfNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured when getJdfNetworkSettingsInfoAsync was called.
        /// </summary>
        private void OngetJdfNetworkSettingsInfoCompleted(object state) {
            if ((this.getJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJdfNetworkSettingsInfoCompleted(this, new getJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJdfNetworkSettingsInfoAsync(VELDEVAN.PrintService.getJdfNetworkSettingsInfo getJdfNetworkSettingsInfo) {
            this.getJdfNetworkSettingsInfoAsync(getJdfNetworkSettingsInfo, null);
        }
        
        public void getJdfNetworkSettingsInfoAsync(VELDEVAN.PrintService.getJdfNetworkSettingsInfo getJdfNetworkSettingsInfo, object userState) {
            // The adapter delegates for this operation are built once per client instance and
            // reused on every later call.
            if ((this.onBegingetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBegingetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJdfNetworkSettingsInfo);
            }
            if ((this.onEndgetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndgetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJdfNetworkSettingsInfo);
            }
            if ((this.ongetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJdfNetworkSettingsInfoDelegate, new object[] {
                        getJdfNetworkSettingsInfo}, this.onEndgetJdfNetworkSettingsInfoDelegate, this.ongetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setJdfNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request) {
            return base.Channel.setJdfNetworkSettingsInfo(request);
        }
        
        /// <summary>
        /// Synchronous write of the JDF network settings. A channel fault is thrown to the caller,
        /// and no event is raised.
        /// </summary>
        public VELDEVAN.PrintService.setJdfNetworkSettingsInfoResponse setJdfNetworkSettingsInfo(VELDEVAN.PrintService.setJdfNetworkSettingsInfo setJdfNetworkSettingsInfo1) {
            VELDEVAN.PrintService.setJdfNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setJdfNetworkSettingsInfoRequest();
            inValue.setJdfNetworkSettingsInfo = setJdfNetworkSettingsInfo1;
            VELDEVAN.PrintService.setJdfNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setJdfNetworkSettingsInfo(inValue);
            return retVal.setJdfNetworkSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJdfNetworkSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJdfNetworkSettingsInfo(VELDEVAN.PrintService.setJdfNetworkSettingsInfo setJdfNetworkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setJdfNetworkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setJdfNetworkSettingsInfoRequest();
            inValue.setJdfNetworkSettingsInfo = setJdfNetworkSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetJdfNetworkSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setJdfNetworkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJdfNetworkSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setJdfNetworkSettingsInfoResponse EndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setJdfNetworkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetJdfNetworkSettingsInfo(result);
            return retVal.setJdfNetworkSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBeginsetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The body always comes from index 0 of the array built in
            // setJdfNetworkSettingsInfoAsync.
            VELDEVAN.PrintService.setJdfNetworkSettingsInfo requestmessage = ((VELDEVAN.PrintService.setJdfNetworkSettingsInfo)(inValues[0]));
            return this.BeginsetJdfNetworkSettingsInfo(requestmessage, callback, asyncState);
        }
        
        private object[] OnEndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setJdfNetworkSettingsInfoResponse retVal = this.EndsetJdfNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetJdfNetworkSettingsInfoCompleted(object state) {
            // Without a handler, the result and any error of the JDF settings write are discarded.
            if ((this.setJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJdfNetworkSettingsInfoCompleted(this, new setJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJdfNetworkSettingsInfoAsync(VELDEVAN.PrintService.setJdfNetworkSettingsInfo setJdfNetworkSettingsInfo) {
            this.setJdfNetworkSettingsInfoAsync(setJdfNetworkSettingsInfo, null);
        }
        
        /// <summary>
        /// Asynchronous JDF settings write; it returns before the service has replied.
        /// </summary>
        public void setJdfNetworkSettingsInfoAsync(VELDEVAN.PrintService.setJdfNetworkSettingsInfo setJdfNetworkSettingsInfo, object userState) {
            if ((this.onBeginsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJdfNetworkSettingsInfo);
            }
            if ((this.onEndsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetJdfNetworkSettingsInfo);
            }
            if ((this.onsetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJdfNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetJdfNetworkSettingsInfoDelegate, new object[] {
                        setJdfNetworkSettingsInfo}, this.onEndsetJdfNetworkSettingsInfoDelegate, this.onsetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFtpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getFtpSettingsInfo(getFtpSettingsInfoRequest request) {
            return base.Channel.getFtpSettingsInfo(request);
        }
        
        /// <summary>
        /// Synchronous read of the FTP settings; it wraps the body, calls through the interface and
        /// unwraps the response body.
        /// </summary>
        public VELDEVAN.PrintService.getFtpSettingsInfoResponse getFtpSettingsInfo(VELDEVAN.PrintService.getFtpSettingsInfo getFtpSettingsInfo1) {
            VELDEVAN.PrintService.getFtpSettingsInfoRequest inValue = new VELDEVAN.PrintService.getFtpSettingsInfoRequest();
            inValue.getFtpSettingsInfo = getFtpSettingsInfo1;
            VELDEVAN.PrintService.getFtpSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFtpSettingsInfo(inValue);
            return retVal.getFtpSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFtpSettingsInfo(getFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpSettingsInfo(VELDEVAN.PrintService.getFtpSettingsInfo getFtpSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpSettingsInfoRequest inValue = new VELDEVAN.PrintService.getFtpSettingsInfoRequest();
            inValue.getFtpSettingsInfo = getFtpSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFtpSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFtpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFtpSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetFtpSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFtpSettingsInfoResponse EndgetFtpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFtpSettingsInfo(result);
            return retVal.getFtpSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpSettingsInfo requestmessage = ((VELDEVAN.PrintService.getFtpSettingsInfo)(inValues[0]));
            return this.BegingetFtpSettingsInfo(requestmessage, callback, asyncState);
        }
        
        /// <summary>
        /// The response goes at index 0, where the completed event args read it.
        /// </summary>
        private object[] OnEndgetFtpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpSettingsInfoResponse retVal = this.EndgetFtpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetFtpSettingsInfoCompleted(object state) {
            if ((this.getFtpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpSettingsInfoCompleted(this, new getFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFtpSettingsInfoAsync(VELDEVAN.PrintService.getFtpSettingsInfo getFtpSettingsInfo) {
            this.getFtpSettingsInfoAsync(getFtpSettingsInfo, null);
        }
        
        /// <summary>
        /// Asynchronous FTP settings read; the same lazy delegate caching applies as for the other
        /// operations.
        /// </summary>
        public void getFtpSettingsInfoAsync(VELDEVAN.PrintService.getFtpSettingsInfo getFtpSettingsInfo, object userState) {
            if ((this.onBegingetFtpSettingsInfoDelegate == null)) {
                this.onBegingetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpSettingsInfo);
            }
            if ((this.onEndgetFtpSettingsInfoDelegate == null)) {
                this.onEndgetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpSettingsInfo);
            }
            if ((this.ongetFtpSettingsInfoCompletedDelegate == null)) {
                this.ongetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetFtpSettingsInfoDelegate, new object[] {
                        getFtpSettingsInfo}, this.onEndgetFtpSettingsInfoDelegate, this.ongetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setFtpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setFtpSettingsInfo(setFtpSettingsInfoRequest request) {
            return base.Channel.setFtpSettingsInfo(request);
        }
        
        /// <summary>
        /// Synchronous FTP settings write; errors surface as exceptions here, not through the
        /// completed event.
        /// </summary>
        public VELDEVAN.PrintService.setFtpSettingsInfoResponse setFtpSettingsInfo(VELDEVAN.PrintService.setFtpSettingsInfo setFtpSettingsInfo1) {
            VELDEVAN.PrintService.setFtpSettingsInfoRequest inValue = new VELDEVAN.PrintService.setFtpSettingsInfoRequest();
            inValue.setFtpSettingsInfo = setFtpSettingsInfo1;
            VELDEVAN.PrintService.setFtpSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setFtpSettingsInfo(inValue);
            return retVal.setFtpSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetFtpSettingsInfo(setFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFtpSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFtpSettingsInfo(VELDEVAN.PrintService.setFtpSettingsInfo setFtpSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setFtpSettingsInfoRequest inValue = new VELDEVAN.PrintService.setFtpSettingsInfoRequest();
            inValue.setFtpSettingsInfo = setFtpSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetFtpSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setFtpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetFtpSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetFtpSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setFtpSettingsInfoResponse EndsetFtpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setFtpSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetFtpSettingsInfo(result);
            return retVal.setFtpSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBeginsetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setFtpSettingsInfo requestmessage = ((VELDEVAN.PrintService.setFtpSettingsInfo)(inValues[0]));
            return this.BeginsetFtpSettingsInfo(requestmessage, callback, asyncState);
        }
        
        private object[] OnEndsetFtpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setFtpSettingsInfoResponse retVal = this.EndsetFtpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the FTP settings write, posted by InvokeAsync to the captured context.
        /// </summary>
        private void OnsetFtpSettingsInfoCompleted(object state) {
            if ((this.setFtpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFtpSettingsInfoCompleted(this, new setFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setFtpSettingsInfoAsync(VELDEVAN.PrintService.setFtpSettingsInfo setFtpSettingsInfo) {
            this.setFtpSettingsInfoAsync(setFtpSettingsInfo, null);
        }
        
        /// <summary>
        /// Asynchronous FTP settings write; pass a distinct userState to match each reply to its
        /// request.
        /// </summary>
        public void setFtpSettingsInfoAsync(VELDEVAN.PrintService.setFtpSettingsInfo setFtpSettingsInfo, object userState) {
            if ((this.onBeginsetFtpSettingsInfoDelegate == null)) {
                this.onBeginsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFtpSettingsInfo);
            }
            if ((this.onEndsetFtpSettingsInfoDelegate == null)) {
                this.onEndsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetFtpSettingsInfo);
            }
            if ((this.onsetFtpSettingsInfoCompletedDelegate == null)) {
                this.onsetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFtpSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetFtpSettingsInfoDelegate, new object[] {
                        setFtpSettingsInfo}, this.onEndsetFtpSettingsInfoDelegate, this.onsetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFtpClientSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request) {
            return base.Channel.getFtpClientSettingsInfo(request);
        }
        
        /// <summary>
        /// Synchronous read of the FTP client settings, with the same request and response wrapping
        /// as the other operations.
        /// </summary>
        public VELDEVAN.PrintService.getFtpClientSettingsInfoResponse getFtpClientSettingsInfo(VELDEVAN.PrintService.getFtpClientSettingsInfo getFtpClientSettingsInfo1) {
            VELDEVAN.PrintService.getFtpClientSettingsInfoRequest inValue = new VELDEVAN.PrintService.getFtpClientSettingsInfoRequest();
            inValue.getFtpClientSettingsInfo = getFtpClientSettingsInfo1;
            VELDEVAN.PrintService.getFtpClientSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFtpClientSettingsInfo(inValue);
            return retVal.getFtpClientSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpClientSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpClientSettingsInfo(VELDEVAN.PrintService.getFtpClientSettingsInfo getFtpClientSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpClientSettingsInfoRequest inValue = new VELDEVAN.PrintService.getFtpClientSettingsInfoRequest();
            inValue.getFtpClientSettingsInfo = getFtpClientSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFtpClientSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFtpClientSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFtpClientSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetFtpClientSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFtpClientSettingsInfoResponse EndgetFtpClientSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpClientSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFtpClientSettingsInfo(result);
            return retVal.getFtpClientSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetFtpClientSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFtpClientSettingsInfo requestmessage = ((VELDEVAN.PrintService.getFtpClientSettingsInfo)(inValues[0]));
            return this.BegingetFtpClientSettingsInfo(requestmessage, callback, asyncState);
        }
        
        /// <summary>
        /// The single response is boxed at index 0 to match the completed event args.
        /// </summary>
        private object[] OnEndgetFtpClientSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFtpClientSettingsInfoResponse retVal = this.EndgetFtpClientSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetFtpClientSettingsInfoCompleted(object state) {
            if ((this.getFtpClientSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpClientSettingsInfoCompleted(this, new getFtpClientSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell concurrent calls of this operation
        /// apart.
        /// </summary>
        public void getFtpClientSettingsInfoAsync(VELDEVAN.PrintService.getFtpClientSettingsInfo getFtpClientSettingsInfo) {
            this.getFtpClientSettingsInfoAsync(getFtpClientSettingsInfo, null);
        }
    }
}
