namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit implementation of the contract's Begin method, which takes the wrapped request
        /// message. It passes the call straight to the channel, so the wrapper goes out unchanged.
        /// The Advanced attribute hides it from the default IntelliSense list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetClientIPDS(setClientIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetClientIPDS(request, callback, asyncState);
        }
        
        /// <summary>
        /// This public Begin overload takes the bare body type and wraps it in a new
        /// setClientIPDSRequest, so callers never build the message contract themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetClientIPDS(setClientIPDS setClientIPDS, System.AsyncCallback callback, object asyncState) {
            setClientIPDSRequest inValue = new setClientIPDSRequest();
            inValue.setClientIPDS = setClientIPDS;
            // The cast is required because the Request-typed Begin is an explicit interface
            // implementation and can only be reached through the interface type.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetClientIPDS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the wrapped response message exactly as the channel produced it; the public End
        /// overload does the unwrapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientIPDSResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetClientIPDS(System.IAsyncResult result) {
            return base.Channel.EndsetClientIPDS(result);
        }
        
        /// <summary>
        /// Pass the IAsyncResult returned by the matching Begin. Faults and communication
        /// exceptions from the channel surface here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setClientIPDSResponse EndsetClientIPDS(System.IAsyncResult result) {
            // Unwraps the body from the response wrapper. If the reply carried no body, this
            // member is null and null is returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetClientIPDS(result).setClientIPDSResponse;
        }
        
        /// <summary>
        /// Begin adapter for ClientBase.InvokeAsync. inValues is the array built in
        /// setClientIPDSAsync, so index 0 holds the setClientIPDS argument. Adding a parameter
        /// means changing both places in the same order.
        /// </summary>
        private System.IAsyncResult OnBeginsetClientIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setClientIPDS inValue = ((setClientIPDS)(inValues[0]));
            return this.BeginsetClientIPDS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. This one-element array becomes e.Results in the completion
        /// callback, so the response is in slot 0.
        /// </summary>
        private object[] OnEndsetClientIPDS(System.IAsyncResult result) {
            setClientIPDSResponse retVal = this.EndsetClientIPDS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through the SendOrPostCallback that InvokeAsync posts, so handlers run on the
        /// synchronization context captured when the call started, such as a UI thread. state is
        /// the InvokeAsyncCompletedEventArgs that InvokeAsync builds.
        /// </summary>
        private void OnsetClientIPDSCompleted(object state) {
            // With no subscriber, the result is dropped without notice, including any error in
            // e.Error.
            if ((this.setClientIPDSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are copied from the InvokeAsync args. An exception thrown by
                // End is not rethrown to the caller of setClientIPDSAsync; it arrives here in
                // e.Error.
                this.setClientIPDSCompleted(this, new setClientIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void setClientIPDSAsync(setClientIPDS setClientIPDS) {
            this.setClientIPDSAsync(setClientIPDS, null);
        }
        
        /// <summary>
        /// Event-based asynchronous call that returns at once and reports through
        /// setClientIPDSCompleted. userState comes back unchanged in the event args, which lets a
        /// handler tell overlapping calls apart.
        /// </summary>
        public void setClientIPDSAsync(setClientIPDS setClientIPDS, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating new ones.
            if ((this.onBeginsetClientIPDSDelegate == null)) {
                this.onBeginsetClientIPDSDelegate = new BeginOperationDelegate(this.OnBeginsetClientIPDS);
            }
            if ((this.onEndsetClientIPDSDelegate == null)) {
                this.onEndsetClientIPDSDelegate = new EndOperationDelegate(this.OnEndsetClientIPDS);
            }
            if ((this.onsetClientIPDSCompletedDelegate == null)) {
                this.onsetClientIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetClientIPDSCompleted);
            }
            // OnBeginsetClientIPDS reads from this argument array, so the order of its elements
            // must match what that method expects.
            base.InvokeAsync(this.onBeginsetClientIPDSDelegate, new object[] {
                        setClientIPDS}, this.onEndsetClientIPDSDelegate, this.onsetClientIPDSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous contract call with the wrapped request. It blocks the calling thread until
        /// the reply arrives, and timeouts and faults propagate as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IpdsStatusReplyResponse1 VELDEVAN.PrintService.PrintServicePortType.IpdsStatusReply(IpdsStatusReplyRequest request) {
            return base.Channel.IpdsStatusReply(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body in IpdsStatusReplyRequest and returns only the
        /// IpdsStatusReplyResponse body from the reply.
        /// </summary>
        public IpdsStatusReplyResponse IpdsStatusReply(IpdsStatusReply IpdsStatusReply1) {
            IpdsStatusReplyRequest inValue = new IpdsStatusReplyRequest();
            inValue.IpdsStatusReply = IpdsStatusReply1;
            // The cast reaches the explicit Request-typed implementation; without it the call
            // would not resolve to the channel overload.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).IpdsStatusReply(inValue).IpdsStatusReplyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginIpdsStatusReply(IpdsStatusReplyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIpdsStatusReply(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body so the Request-typed Begin can send it; complete the call with
        /// EndIpdsStatusReply using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIpdsStatusReply(IpdsStatusReply IpdsStatusReply, System.AsyncCallback callback, object asyncState) {
            IpdsStatusReplyRequest inValue = new IpdsStatusReplyRequest();
            inValue.IpdsStatusReply = IpdsStatusReply;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginIpdsStatusReply(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IpdsStatusReplyResponse1 VELDEVAN.PrintService.PrintServicePortType.EndIpdsStatusReply(System.IAsyncResult result) {
            return base.Channel.EndIpdsStatusReply(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public IpdsStatusReplyResponse EndIpdsStatusReply(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndIpdsStatusReply(result).IpdsStatusReplyResponse;
        }
        
        /// <summary>
        /// inValues[0] is the single argument placed in the array by IpdsStatusReplyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginIpdsStatusReply(object[] inValues, System.AsyncCallback callback, object asyncState) {
            IpdsStatusReply inValue = ((IpdsStatusReply)(inValues[0]));
            return this.BeginIpdsStatusReply(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The single slot becomes e.Results for IpdsStatusReplyCompletedEventArgs.
        /// </summary>
        private object[] OnEndIpdsStatusReply(System.IAsyncResult result) {
            IpdsStatusReplyResponse retVal = this.EndIpdsStatusReply(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. Without a handler, the outcome and any
        /// error are discarded.
        /// </summary>
        private void OnIpdsStatusReplyCompleted(object state) {
            if ((this.IpdsStatusReplyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IpdsStatusReplyCompleted(this, new IpdsStatusReplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IpdsStatusReplyAsync(IpdsStatusReply IpdsStatusReply) {
            this.IpdsStatusReplyAsync(IpdsStatusReply, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use. Errors are reported through
        /// IpdsStatusReplyCompleted, not thrown from this method.
        /// </summary>
        public void IpdsStatusReplyAsync(IpdsStatusReply IpdsStatusReply, object userState) {
            if ((this.onBeginIpdsStatusReplyDelegate == null)) {
                this.onBeginIpdsStatusReplyDelegate = new BeginOperationDelegate(this.OnBeginIpdsStatusReply);
            }
            if ((this.onEndIpdsStatusReplyDelegate == null)) {
                this.onEndIpdsStatusReplyDelegate = new EndOperationDelegate(this.OnEndIpdsStatusReply);
            }
            if ((this.onIpdsStatusReplyCompletedDelegate == null)) {
                this.onIpdsStatusReplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIpdsStatusReplyCompleted);
            }
            base.InvokeAsync(this.onBeginIpdsStatusReplyDelegate, new object[] {
                        IpdsStatusReply}, this.onEndIpdsStatusReplyDelegate, this.onIpdsStatusReplyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; exceptions from the channel propagate to the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobOptionDataResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteJobOptionData(deleteJobOptionDataRequest request) {
            return base.Channel.deleteJobOptionData(request);
        }
        
        /// <summary>
        /// Wraps the body, calls through the interface, and returns only the
        /// deleteJobOptionDataResponse body, which is null if the reply had none.
        /// </summary>
        public deleteJobOptionDataResponse deleteJobOptionData(deleteJobOptionData deleteJobOptionData1) {
            deleteJobOptionDataRequest inValue = new deleteJobOptionDataRequest();
            inValue.deleteJobOptionData = deleteJobOptionData1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteJobOptionData(inValue).deleteJobOptionDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteJobOptionData(deleteJobOptionDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobOptionData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body for the explicit Begin; pair it with EnddeleteJobOptionData on the same
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobOptionData(deleteJobOptionData deleteJobOptionData, System.AsyncCallback callback, object asyncState) {
            deleteJobOptionDataRequest inValue = new deleteJobOptionDataRequest();
            inValue.deleteJobOptionData = deleteJobOptionData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteJobOptionData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteJobOptionDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteJobOptionData(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobOptionData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteJobOptionDataResponse EnddeleteJobOptionData(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteJobOptionData(result).deleteJobOptionDataResponse;
        }
        
        /// <summary>
        /// Reads the only element of the array built in deleteJobOptionDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJobOptionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteJobOptionData inValue = ((deleteJobOptionData)(inValues[0]));
            return this.BegindeleteJobOptionData(inValue, callback, asyncState);
        }
        
        private object[] OnEnddeleteJobOptionData(System.IAsyncResult result) {
            deleteJobOptionDataResponse retVal = this.EnddeleteJobOptionData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the captured synchronization context. With no subscriber, results and
        /// errors are lost.
        /// </summary>
        private void OndeleteJobOptionDataCompleted(object state) {
            if ((this.deleteJobOptionDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobOptionDataCompleted(this, new deleteJobOptionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteJobOptionDataAsync(deleteJobOptionData deleteJobOptionData) {
            this.deleteJobOptionDataAsync(deleteJobOptionData, null);
        }
        
        /// <summary>
        /// Exceptions are delivered in the completed event args, not thrown here; the delegates are
        /// built once and reused.
        /// </summary>
        public void deleteJobOptionDataAsync(deleteJobOptionData deleteJobOptionData, object userState) {
            if ((this.onBegindeleteJobOptionDataDelegate == null)) {
                this.onBegindeleteJobOptionDataDelegate = new BeginOperationDelegate(this.OnBegindeleteJobOptionData);
            }
            if ((this.onEnddeleteJobOptionDataDelegate == null)) {
                this.onEnddeleteJobOptionDataDelegate = new EndOperationDelegate(this.OnEnddeleteJobOptionData);
            }
            if ((this.ondeleteJobOptionDataCompletedDelegate == null)) {
                this.ondeleteJobOptionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobOptionDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteJobOptionDataDelegate, new object[] {
                        deleteJobOptionData}, this.onEnddeleteJobOptionDataDelegate, this.ondeleteJobOptionDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; timeouts and faults propagate as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPageTrcExistResponse1 VELDEVAN.PrintService.PrintServicePortType.getPageTrcExist(getPageTrcExistRequest request) {
            return base.Channel.getPageTrcExist(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the getPageTrcExistResponse body from the reply.
        /// </summary>
        public getPageTrcExistResponse getPageTrcExist(getPageTrcExist getPageTrcExist1) {
            getPageTrcExistRequest inValue = new getPageTrcExistRequest();
            inValue.getPageTrcExist = getPageTrcExist1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPageTrcExist(inValue).getPageTrcExistResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPageTrcExist(getPageTrcExistRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPageTrcExist(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body for the explicit Begin; complete with EndgetPageTrcExist on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPageTrcExist(getPageTrcExist getPageTrcExist, System.AsyncCallback callback, object asyncState) {
            getPageTrcExistRequest inValue = new getPageTrcExistRequest();
            inValue.getPageTrcExist = getPageTrcExist;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPageTrcExist(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPageTrcExistResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetPageTrcExist(System.IAsyncResult result) {
            return base.Channel.EndgetPageTrcExist(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPageTrcExistResponse EndgetPageTrcExist(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPageTrcExist(result).getPageTrcExistResponse;
        }
        
        /// <summary>
        /// Index 0 holds the argument placed by getPageTrcExistAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPageTrcExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPageTrcExist inValue = ((getPageTrcExist)(inValues[0]));
            return this.BegingetPageTrcExist(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetPageTrcExist(System.IAsyncResult result) {
            getPageTrcExistResponse retVal = this.EndgetPageTrcExist(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the result and any e.Error are discarded.
        /// </summary>
        private void OngetPageTrcExistCompleted(object state) {
            if ((this.getPageTrcExistCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPageTrcExistCompleted(this, new getPageTrcExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPageTrcExistAsync(getPageTrcExist getPageTrcExist) {
            this.getPageTrcExistAsync(getPageTrcExist, null);
        }
        
        /// <summary>
        /// Delegates are cached on first use. userState is returned unchanged in
        /// getPageTrcExistCompletedEventArgs.
        /// </summary>
        public void getPageTrcExistAsync(getPageTrcExist getPageTrcExist, object userState) {
            if ((this.onBegingetPageTrcExistDelegate == null)) {
                this.onBegingetPageTrcExistDelegate = new BeginOperationDelegate(this.OnBegingetPageTrcExist);
            }
            if ((this.onEndgetPageTrcExistDelegate == null)) {
                this.onEndgetPageTrcExistDelegate = new EndOperationDelegate(this.OnEndgetPageTrcExist);
            }
            if ((this.ongetPageTrcExistCompletedDelegate == null)) {
                this.ongetPageTrcExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPageTrcExistCompleted);
            }
            base.InvokeAsync(this.onBegingetPageTrcExistDelegate, new object[] {
                        getPageTrcExist}, this.onEndgetPageTrcExistDelegate, this.ongetPageTrcExistCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; exceptions from the channel propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.copySpecialPages(copySpecialPagesRequest request) {
            return base.Channel.copySpecialPages(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the copySpecialPagesResponse body.
        /// </summary>
        public copySpecialPagesResponse copySpecialPages(copySpecialPages copySpecialPages1) {
            copySpecialPagesRequest inValue = new copySpecialPagesRequest();
            inValue.copySpecialPages = copySpecialPages1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).copySpecialPages(inValue).copySpecialPagesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopySpecialPages(copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpecialPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with EndcopySpecialPages on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpecialPages(copySpecialPages copySpecialPages, System.AsyncCallback callback, object asyncState) {
            copySpecialPagesRequest inValue = new copySpecialPagesRequest();
            inValue.copySpecialPages = copySpecialPages;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopySpecialPages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpecialPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopySpecialPages(System.IAsyncResult result) {
            return base.Channel.EndcopySpecialPages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public copySpecialPagesResponse EndcopySpecialPages(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopySpecialPages(result).copySpecialPagesResponse;
        }
        
        /// <summary>
        /// Reads the single argument from the array built in copySpecialPagesAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopySpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            copySpecialPages inValue = ((copySpecialPages)(inValues[0]));
            return this.BegincopySpecialPages(inValue, callback, asyncState);
        }
        
        private object[] OnEndcopySpecialPages(System.IAsyncResult result) {
            copySpecialPagesResponse retVal = this.EndcopySpecialPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context. With no handler, the outcome is lost.
        /// </summary>
        private void OncopySpecialPagesCompleted(object state) {
            if ((this.copySpecialPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.copySpecialPagesCompleted(this, new copySpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copySpecialPagesAsync(copySpecialPages copySpecialPages) {
            this.copySpecialPagesAsync(copySpecialPages, null);
        }
        
        /// <summary>
        /// Errors arrive in copySpecialPagesCompletedEventArgs, not as exceptions from this method.
        /// </summary>
        public void copySpecialPagesAsync(copySpecialPages copySpecialPages, object userState) {
            if ((this.onBegincopySpecialPagesDelegate == null)) {
                this.onBegincopySpecialPagesDelegate = new BeginOperationDelegate(this.OnBegincopySpecialPages);
            }
            if ((this.onEndcopySpecialPagesDelegate == null)) {
                this.onEndcopySpecialPagesDelegate = new EndOperationDelegate(this.OnEndcopySpecialPages);
            }
            if ((this.oncopySpecialPagesCompletedDelegate == null)) {
                this.oncopySpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegincopySpecialPagesDelegate, new object[] {
                        copySpecialPages}, this.onEndcopySpecialPagesDelegate, this.oncopySpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; exceptions from the channel propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkRscPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.checkRscPassword(checkRscPasswordRequest request) {
            return base.Channel.checkRscPassword(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the checkRscPasswordResponse body.
        /// </summary>
        public checkRscPasswordResponse checkRscPassword(checkRscPassword checkRscPassword1) {
            checkRscPasswordRequest inValue = new checkRscPasswordRequest();
            inValue.checkRscPassword = checkRscPassword1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).checkRscPassword(inValue).checkRscPasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincheckRscPassword(checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckRscPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with EndcheckRscPassword on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckRscPassword(checkRscPassword checkRscPassword, System.AsyncCallback callback, object asyncState) {
            checkRscPasswordRequest inValue = new checkRscPasswordRequest();
            inValue.checkRscPassword = checkRscPassword;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincheckRscPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkRscPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcheckRscPassword(System.IAsyncResult result) {
            return base.Channel.EndcheckRscPassword(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public checkRscPasswordResponse EndcheckRscPassword(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcheckRscPassword(result).checkRscPasswordResponse;
        }
        
        /// <summary>
        /// Index 0 holds the argument from checkRscPasswordAsync.
        /// </summary>
        private System.IAsyncResult OnBegincheckRscPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            checkRscPassword inValue = ((checkRscPassword)(inValues[0]));
            return this.BegincheckRscPassword(inValue, callback, asyncState);
        }
        
        private object[] OnEndcheckRscPassword(System.IAsyncResult result) {
            checkRscPasswordResponse retVal = this.EndcheckRscPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler, the result and any error are discarded.
        /// </summary>
        private void OncheckRscPasswordCompleted(object state) {
            if ((this.checkRscPasswordCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.checkRscPasswordCompleted(this, new checkRscPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void checkRscPasswordAsync(checkRscPassword checkRscPassword) {
            this.checkRscPasswordAsync(checkRscPassword, null);
        }
        
        /// <summary>
        /// Delegates are built once and reused. Errors are reported through
        /// checkRscPasswordCompleted.
        /// </summary>
        public void checkRscPasswordAsync(checkRscPassword checkRscPassword, object userState) {
            if ((this.onBegincheckRscPasswordDelegate == null)) {
                this.onBegincheckRscPasswordDelegate = new BeginOperationDelegate(this.OnBegincheckRscPassword);
            }
            if ((this.onEndcheckRscPasswordDelegate == null)) {
                this.onEndcheckRscPasswordDelegate = new EndOperationDelegate(this.OnEndcheckRscPassword);
            }
            if ((this.oncheckRscPasswordCompletedDelegate == null)) {
                this.oncheckRscPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckRscPasswordCompleted);
            }
            base.InvokeAsync(this.onBegincheckRscPasswordDelegate, new object[] {
                        checkRscPassword}, this.onEndcheckRscPasswordDelegate, this.oncheckRscPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; timeouts and faults propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResourceSetListResponse1 VELDEVAN.PrintService.PrintServicePortType.GetResourceSetList(GetResourceSetListRequest request) {
            return base.Channel.GetResourceSetList(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the GetResourceSetListResponse body, which is null if
        /// the reply carried none.
        /// </summary>
        public GetResourceSetListResponse GetResourceSetList(GetResourceSetList GetResourceSetList1) {
            GetResourceSetListRequest inValue = new GetResourceSetListRequest();
            inValue.GetResourceSetList = GetResourceSetList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).GetResourceSetList(inValue).GetResourceSetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginGetResourceSetList(GetResourceSetListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceSetList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with EndGetResourceSetList on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceSetList(GetResourceSetList GetResourceSetList, System.AsyncCallback callback, object asyncState) {
            GetResourceSetListRequest inValue = new GetResourceSetListRequest();
            inValue.GetResourceSetList = GetResourceSetList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginGetResourceSetList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResourceSetListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndGetResourceSetList(System.IAsyncResult result) {
            return base.Channel.EndGetResourceSetList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetResourceSetListResponse EndGetResourceSetList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndGetResourceSetList(result).GetResourceSetListResponse;
        }
        
        /// <summary>
        /// Reads the only element of the array built in GetResourceSetListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetResourceSetList inValue = ((GetResourceSetList)(inValues[0]));
            return this.BeginGetResourceSetList(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetResourceSetList(System.IAsyncResult result) {
            GetResourceSetListResponse retVal = this.EndGetResourceSetList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured by InvokeAsync. With no subscriber, the
        /// outcome is lost.
        /// </summary>
        private void OnGetResourceSetListCompleted(object state) {
            if ((this.GetResourceSetListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceSetListCompleted(this, new GetResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetResourceSetListAsync(GetResourceSetList GetResourceSetList) {
            this.GetResourceSetListAsync(GetResourceSetList, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use. userState comes back unchanged in the event args.
        /// </summary>
        public void GetResourceSetListAsync(GetResourceSetList GetResourceSetList, object userState) {
            if ((this.onBeginGetResourceSetListDelegate == null)) {
                this.onBeginGetResourceSetListDelegate = new BeginOperationDelegate(this.OnBeginGetResourceSetList);
            }
            if ((this.onEndGetResourceSetListDelegate == null)) {
                this.onEndGetResourceSetListDelegate = new EndOperationDelegate(this.OnEndGetResourceSetList);
            }
            if ((this.onGetResourceSetListCompletedDelegate == null)) {
                this.onGetResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceSetListCompleted);
            }
            base.InvokeAsync(this.onBeginGetResourceSetListDelegate, new object[] {
                        GetResourceSetList}, this.onEndGetResourceSetListDelegate, this.onGetResourceSetListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the wrapped message; exceptions from the channel propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResourceSetResponse1 VELDEVAN.PrintService.PrintServicePortType.SetResourceSet(SetResourceSetRequest request) {
            return base.Channel.SetResourceSet(request);
        }
        
        /// <summary>
        /// Wraps the body and returns only the SetResourceSetResponse body.
        /// </summary>
        public SetResourceSetResponse SetResourceSet(SetResourceSet SetResourceSet1) {
            SetResourceSetRequest inValue = new SetResourceSetRequest();
            inValue.SetResourceSet = SetResourceSet1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).SetResourceSet(inValue).SetResourceSetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginSetResourceSet(SetResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetResourceSet(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pair with EndSetResourceSet on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetResourceSet(SetResourceSet SetResourceSet, System.AsyncCallback callback, object asyncState) {
            SetResourceSetRequest inValue = new SetResourceSetRequest();
            inValue.SetResourceSet = SetResourceSet;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginSetResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetResourceSetResponse1 VELDEVAN.PrintService.PrintServicePortType.EndSetResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetResourceSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetResourceSetResponse EndSetResourceSet(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndSetResourceSet(result).SetResourceSetResponse;
        }
        
        /// <summary>
        /// Index 0 holds the single argument placed by the asynchronous caller.
        /// </summary>
        private System.IAsyncResult OnBeginSetResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetResourceSet inValue = ((SetResourceSet)(inValues[0]));
            return this.BeginSetResourceSet(inValue, callback, asyncState);
        }
        
        private object[] OnEndSetResourceSet(System.IAsyncResult result) {
            SetResourceSetResponse retVal = this.EndSetResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler, the result and any e.Error are discarded.
        /// </summary>
        private void OnSetResourceSetCompleted(object state) {
            if ((this.SetResourceSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetResourceSetCompleted(this, new SetResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void SetResourceSetAsync(SetResourceSet SetResourceSet) {
            this.SetResourceSetAsync(SetResourceSet, null);
        }
    }
}
