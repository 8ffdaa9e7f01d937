namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// This is the synchronous call, and it blocks until the reply or a fault arrives. It wraps
        /// the body in setInspectionTemplateRequest and returns only the body member of the reply,
        /// so callers never handle the wrapper types.
        /// </summary>
        public VELDEVAN.PrintService.setInspectionTemplateResponse setInspectionTemplate(VELDEVAN.PrintService.setInspectionTemplate setInspectionTemplate1) {
            VELDEVAN.PrintService.setInspectionTemplateRequest inValue = new VELDEVAN.PrintService.setInspectionTemplateRequest();
            inValue.setInspectionTemplate = setInspectionTemplate1;
            // Casting to the interface reaches the explicit implementation that takes the request
            // wrapper. The public overload, which takes the bare body type, cannot reach that
            // implementation by name alone. If the channel returns null, the member access throws
            // NullReferenceException.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setInspectionTemplate(inValue).setInspectionTemplateResponse;
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense by default, but it stays
        /// callable through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetInspectionTemplate(VELDEVAN.PrintService.setInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            // base.Channel is created on first use and shared by every operation on this client.
            // Once the client is faulted or closed, every call routed through it fails. The
            // request goes to the channel as is, and the wrapping is done by the public overload.
            return base.Channel.BeginsetInspectionTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetInspectionTemplate(VELDEVAN.PrintService.setInspectionTemplate setInspectionTemplate, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setInspectionTemplateRequest inValue = new VELDEVAN.PrintService.setInspectionTemplateRequest();
            inValue.setInspectionTemplate = setInspectionTemplate;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetInspectionTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setInspectionTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetInspectionTemplate(System.IAsyncResult result) {
            return base.Channel.EndsetInspectionTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setInspectionTemplateResponse EndsetInspectionTemplate(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetInspectionTemplate(result).setInspectionTemplateResponse;
        }
        
        private System.IAsyncResult OnBeginsetInspectionTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the one-element array built in setInspectionTemplateAsync. Anything else
            // placed at index 0 makes this cast throw InvalidCastException.
            VELDEVAN.PrintService.setInspectionTemplate setInspectionTemplate = ((VELDEVAN.PrintService.setInspectionTemplate)(inValues[0]));
            return this.BeginsetInspectionTemplate(setInspectionTemplate, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate must return object[], so the single unwrapped response is boxed
        /// into a one-element array. That array is what the completed handler sees as e.Results.
        /// </summary>
        private object[] OnEndsetInspectionTemplate(System.IAsyncResult result) {
            VELDEVAN.PrintService.setInspectionTemplateResponse retVal = this.EndsetInspectionTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the posted callback after the call has ended. If nothing is subscribed
        /// to setInspectionTemplateCompleted, the result and any error are dropped without a trace.
        /// </summary>
        private void OnsetInspectionTemplateCompleted(object state) {
            if ((this.setInspectionTemplateCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this
                // call. A failure raised by EndsetInspectionTemplate arrives here in e.Error
                // instead of being thrown, so handlers should check e.Error before using the
                // result.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setInspectionTemplateCompleted(this, new setInspectionTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This is the same as the two-argument overload with a null user state. Completions of
        /// overlapping calls made this way cannot be told apart by e.UserState.
        /// </summary>
        public void setInspectionTemplateAsync(VELDEVAN.PrintService.setInspectionTemplate setInspectionTemplate) {
            this.setInspectionTemplateAsync(setInspectionTemplate, null);
        }
        
        /// <summary>
        /// This is the event-based form: it returns at once and reports through
        /// setInspectionTemplateCompleted. userState is handed back unchanged as e.UserState, which
        /// is the way to tell overlapping calls apart.
        /// </summary>
        public void setInspectionTemplateAsync(VELDEVAN.PrintService.setInspectionTemplate setInspectionTemplate, object userState) {
            // The three delegates are built on first use and then reused by every later call on
            // this client. There is no lock, so two first calls racing may each build one. Both
            // wrap the same method, so whichever instance is kept gives the same behaviour.
            if ((this.onBeginsetInspectionTemplateDelegate == null)) {
                this.onBeginsetInspectionTemplateDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetInspectionTemplate);
            }
            if ((this.onEndsetInspectionTemplateDelegate == null)) {
                this.onEndsetInspectionTemplateDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetInspectionTemplate);
            }
            if ((this.onsetInspectionTemplateCompletedDelegate == null)) {
                this.onsetInspectionTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInspectionTemplateCompleted);
            }
            // The argument is packed as element 0 of a new array, and OnBeginsetInspectionTemplate
            // reads it back from that same index, so the two must change together. ClientBase runs
            // the Begin delegate, then runs the End delegate when the call finishes. It then posts
            // the completed callback through the synchronization context captured for this call,
            // so a caller on a UI thread gets the event on that thread.
            this.InvokeAsync(this.onBeginsetInspectionTemplateDelegate, new object[] {
                        setInspectionTemplate}, this.onEndsetInspectionTemplateDelegate, this.onsetInspectionTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// getFormThumbnailInfo follows the same wrapping as setInspectionTemplate: the request
        /// wrapper goes to the channel and the Response1 wrapper comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFormThumbnailInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getFormThumbnailInfo(VELDEVAN.PrintService.getFormThumbnailInfoRequest request) {
            return base.Channel.getFormThumbnailInfo(request);
        }
        
        /// <summary>
        /// This blocks until the reply arrives. The argument becomes the sole member of
        /// getFormThumbnailInfoRequest.
        /// </summary>
        public VELDEVAN.PrintService.getFormThumbnailInfoResponse getFormThumbnailInfo(VELDEVAN.PrintService.getFormThumbnailInfo getFormThumbnailInfo1) {
            VELDEVAN.PrintService.getFormThumbnailInfoRequest inValue = new VELDEVAN.PrintService.getFormThumbnailInfoRequest();
            inValue.getFormThumbnailInfo = getFormThumbnailInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFormThumbnailInfo(inValue).getFormThumbnailInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFormThumbnailInfo(VELDEVAN.PrintService.getFormThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFormThumbnailInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFormThumbnailInfo(VELDEVAN.PrintService.getFormThumbnailInfo getFormThumbnailInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFormThumbnailInfoRequest inValue = new VELDEVAN.PrintService.getFormThumbnailInfoRequest();
            inValue.getFormThumbnailInfo = getFormThumbnailInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFormThumbnailInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFormThumbnailInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFormThumbnailInfo(System.IAsyncResult result) {
            return base.Channel.EndgetFormThumbnailInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFormThumbnailInfoResponse EndgetFormThumbnailInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFormThumbnailInfo(result).getFormThumbnailInfoResponse;
        }
        
        /// <summary>
        /// Index 0 here must match the single-element array built in getFormThumbnailInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetFormThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFormThumbnailInfo getFormThumbnailInfo = ((VELDEVAN.PrintService.getFormThumbnailInfo)(inValues[0]));
            return this.BegingetFormThumbnailInfo(getFormThumbnailInfo, callback, asyncState);
        }
        
        private object[] OnEndgetFormThumbnailInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFormThumbnailInfoResponse retVal = this.EndgetFormThumbnailInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to getFormThumbnailInfoCompleted, the outcome is discarded, including
        /// any error.
        /// </summary>
        private void OngetFormThumbnailInfoCompleted(object state) {
            if ((this.getFormThumbnailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFormThumbnailInfoCompleted(this, new getFormThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFormThumbnailInfoAsync(VELDEVAN.PrintService.getFormThumbnailInfo getFormThumbnailInfo) {
            this.getFormThumbnailInfoAsync(getFormThumbnailInfo, null);
        }
        
        /// <summary>
        /// The delegates are cached per client on first use, as for setInspectionTemplate, and the
        /// argument travels as element 0 of the array.
        /// </summary>
        public void getFormThumbnailInfoAsync(VELDEVAN.PrintService.getFormThumbnailInfo getFormThumbnailInfo, object userState) {
            if ((this.onBegingetFormThumbnailInfoDelegate == null)) {
                this.onBegingetFormThumbnailInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFormThumbnailInfo);
            }
            if ((this.onEndgetFormThumbnailInfoDelegate == null)) {
                this.onEndgetFormThumbnailInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetFormThumbnailInfo);
            }
            if ((this.ongetFormThumbnailInfoCompletedDelegate == null)) {
                this.ongetFormThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFormThumbnailInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetFormThumbnailInfoDelegate, new object[] {
                        getFormThumbnailInfo}, this.onEndgetFormThumbnailInfoDelegate, this.ongetFormThumbnailInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makeFormThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.makeFormThumbnail(VELDEVAN.PrintService.makeFormThumbnailRequest request) {
            return base.Channel.makeFormThumbnail(request);
        }
        
        /// <summary>
        /// This is the synchronous form of makeFormThumbnail, and it returns only the body of the
        /// reply.
        /// </summary>
        public VELDEVAN.PrintService.makeFormThumbnailResponse makeFormThumbnail(VELDEVAN.PrintService.makeFormThumbnail makeFormThumbnail1) {
            VELDEVAN.PrintService.makeFormThumbnailRequest inValue = new VELDEVAN.PrintService.makeFormThumbnailRequest();
            inValue.makeFormThumbnail = makeFormThumbnail1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).makeFormThumbnail(inValue).makeFormThumbnailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmakeFormThumbnail(VELDEVAN.PrintService.makeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeFormThumbnail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeFormThumbnail(VELDEVAN.PrintService.makeFormThumbnail makeFormThumbnail, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.makeFormThumbnailRequest inValue = new VELDEVAN.PrintService.makeFormThumbnailRequest();
            inValue.makeFormThumbnail = makeFormThumbnail;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmakeFormThumbnail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makeFormThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmakeFormThumbnail(System.IAsyncResult result) {
            return base.Channel.EndmakeFormThumbnail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.makeFormThumbnailResponse EndmakeFormThumbnail(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmakeFormThumbnail(result).makeFormThumbnailResponse;
        }
        
        /// <summary>
        /// The cast relies on makeFormThumbnailAsync having placed the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginmakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.makeFormThumbnail makeFormThumbnail = ((VELDEVAN.PrintService.makeFormThumbnail)(inValues[0]));
            return this.BeginmakeFormThumbnail(makeFormThumbnail, callback, asyncState);
        }
        
        private object[] OnEndmakeFormThumbnail(System.IAsyncResult result) {
            VELDEVAN.PrintService.makeFormThumbnailResponse retVal = this.EndmakeFormThumbnail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is the completion of makeFormThumbnailAsync. Errors reach handlers only through
        /// e.Error, and nothing reaches anyone if the event has no subscriber.
        /// </summary>
        private void OnmakeFormThumbnailCompleted(object state) {
            if ((this.makeFormThumbnailCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeFormThumbnailCompleted(this, new makeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makeFormThumbnailAsync(VELDEVAN.PrintService.makeFormThumbnail makeFormThumbnail) {
            this.makeFormThumbnailAsync(makeFormThumbnail, null);
        }
        
        public void makeFormThumbnailAsync(VELDEVAN.PrintService.makeFormThumbnail makeFormThumbnail, object userState) {
            if ((this.onBeginmakeFormThumbnailDelegate == null)) {
                this.onBeginmakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeFormThumbnail);
            }
            if ((this.onEndmakeFormThumbnailDelegate == null)) {
                this.onEndmakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndmakeFormThumbnail);
            }
            if ((this.onmakeFormThumbnailCompletedDelegate == null)) {
                this.onmakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeFormThumbnailCompleted);
            }
            this.InvokeAsync(this.onBeginmakeFormThumbnailDelegate, new object[] {
                        makeFormThumbnail}, this.onEndmakeFormThumbnailDelegate, this.onmakeFormThumbnailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelMakeFormThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelMakeFormThumbnail(VELDEVAN.PrintService.cancelMakeFormThumbnailRequest request) {
            return base.Channel.cancelMakeFormThumbnail(request);
        }
        
        /// <summary>
        /// This is sent as an ordinary, separate request. Nothing in this client links it to a
        /// pending makeFormThumbnail call or changes how that call completes.
        /// </summary>
        public VELDEVAN.PrintService.cancelMakeFormThumbnailResponse cancelMakeFormThumbnail(VELDEVAN.PrintService.cancelMakeFormThumbnail cancelMakeFormThumbnail1) {
            VELDEVAN.PrintService.cancelMakeFormThumbnailRequest inValue = new VELDEVAN.PrintService.cancelMakeFormThumbnailRequest();
            inValue.cancelMakeFormThumbnail = cancelMakeFormThumbnail1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelMakeFormThumbnail(inValue).cancelMakeFormThumbnailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelMakeFormThumbnail(VELDEVAN.PrintService.cancelMakeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelMakeFormThumbnail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeFormThumbnail(VELDEVAN.PrintService.cancelMakeFormThumbnail cancelMakeFormThumbnail, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelMakeFormThumbnailRequest inValue = new VELDEVAN.PrintService.cancelMakeFormThumbnailRequest();
            inValue.cancelMakeFormThumbnail = cancelMakeFormThumbnail;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelMakeFormThumbnail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelMakeFormThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelMakeFormThumbnail(System.IAsyncResult result) {
            return base.Channel.EndcancelMakeFormThumbnail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelMakeFormThumbnailResponse EndcancelMakeFormThumbnail(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelMakeFormThumbnail(result).cancelMakeFormThumbnailResponse;
        }
        
        /// <summary>
        /// The cast relies on cancelMakeFormThumbnailAsync having placed the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincancelMakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelMakeFormThumbnail cancelMakeFormThumbnail = ((VELDEVAN.PrintService.cancelMakeFormThumbnail)(inValues[0]));
            return this.BegincancelMakeFormThumbnail(cancelMakeFormThumbnail, callback, asyncState);
        }
        
        private object[] OnEndcancelMakeFormThumbnail(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelMakeFormThumbnailResponse retVal = this.EndcancelMakeFormThumbnail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completion of a cancel request is reported through its own event, separate from
        /// makeFormThumbnailCompleted.
        /// </summary>
        private void OncancelMakeFormThumbnailCompleted(object state) {
            if ((this.cancelMakeFormThumbnailCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelMakeFormThumbnailCompleted(this, new cancelMakeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelMakeFormThumbnailAsync(VELDEVAN.PrintService.cancelMakeFormThumbnail cancelMakeFormThumbnail) {
            this.cancelMakeFormThumbnailAsync(cancelMakeFormThumbnail, null);
        }
        
        public void cancelMakeFormThumbnailAsync(VELDEVAN.PrintService.cancelMakeFormThumbnail cancelMakeFormThumbnail, object userState) {
            if ((this.onBegincancelMakeFormThumbnailDelegate == null)) {
                this.onBegincancelMakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelMakeFormThumbnail);
            }
            if ((this.onEndcancelMakeFormThumbnailDelegate == null)) {
                this.onEndcancelMakeFormThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelMakeFormThumbnail);
            }
            if ((this.oncancelMakeFormThumbnailCompletedDelegate == null)) {
                this.oncancelMakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeFormThumbnailCompleted);
            }
            this.InvokeAsync(this.onBegincancelMakeFormThumbnailDelegate, new object[] {
                        cancelMakeFormThumbnail}, this.onEndcancelMakeFormThumbnailDelegate, this.oncancelMakeFormThumbnailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetJobResourcePageCountResponse1 VELDEVAN.PrintService.PrintServicePortType.GetJobResourcePageCount(VELDEVAN.PrintService.GetJobResourcePageCountRequest request) {
            return base.Channel.GetJobResourcePageCount(request);
        }
        
        /// <summary>
        /// Unlike the other operations here, this one keeps Pascal case in the request member, the
        /// response member and the completed event. A rename must touch every one of them.
        /// </summary>
        public VELDEVAN.PrintService.GetJobResourcePageCountResponse GetJobResourcePageCount(VELDEVAN.PrintService.GetJobResourcePageCount GetJobResourcePageCount1) {
            VELDEVAN.PrintService.GetJobResourcePageCountRequest inValue = new VELDEVAN.PrintService.GetJobResourcePageCountRequest();
            inValue.GetJobResourcePageCount = GetJobResourcePageCount1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).GetJobResourcePageCount(inValue).GetJobResourcePageCountResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginGetJobResourcePageCount(VELDEVAN.PrintService.GetJobResourcePageCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourcePageCount(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourcePageCount(VELDEVAN.PrintService.GetJobResourcePageCount GetJobResourcePageCount, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetJobResourcePageCountRequest inValue = new VELDEVAN.PrintService.GetJobResourcePageCountRequest();
            inValue.GetJobResourcePageCount = GetJobResourcePageCount;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginGetJobResourcePageCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetJobResourcePageCountResponse1 VELDEVAN.PrintService.PrintServicePortType.EndGetJobResourcePageCount(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourcePageCount(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.GetJobResourcePageCountResponse EndGetJobResourcePageCount(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndGetJobResourcePageCount(result).GetJobResourcePageCountResponse;
        }
        
        /// <summary>
        /// The cast relies on GetJobResourcePageCountAsync having placed the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourcePageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetJobResourcePageCount GetJobResourcePageCount = ((VELDEVAN.PrintService.GetJobResourcePageCount)(inValues[0]));
            return this.BeginGetJobResourcePageCount(GetJobResourcePageCount, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourcePageCount(System.IAsyncResult result) {
            VELDEVAN.PrintService.GetJobResourcePageCountResponse retVal = this.EndGetJobResourcePageCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to GetJobResourcePageCountCompleted, the outcome is discarded,
        /// including any error.
        /// </summary>
        private void OnGetJobResourcePageCountCompleted(object state) {
            if ((this.GetJobResourcePageCountCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourcePageCountCompleted(this, new GetJobResourcePageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourcePageCountAsync(VELDEVAN.PrintService.GetJobResourcePageCount GetJobResourcePageCount) {
            this.GetJobResourcePageCountAsync(GetJobResourcePageCount, null);
        }
        
        public void GetJobResourcePageCountAsync(VELDEVAN.PrintService.GetJobResourcePageCount GetJobResourcePageCount, object userState) {
            if ((this.onBeginGetJobResourcePageCountDelegate == null)) {
                this.onBeginGetJobResourcePageCountDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourcePageCount);
            }
            if ((this.onEndGetJobResourcePageCountDelegate == null)) {
                this.onEndGetJobResourcePageCountDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourcePageCount);
            }
            if ((this.onGetJobResourcePageCountCompletedDelegate == null)) {
                this.onGetJobResourcePageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourcePageCountCompleted);
            }
            this.InvokeAsync(this.onBeginGetJobResourcePageCountDelegate, new object[] {
                        GetJobResourcePageCount}, this.onEndGetJobResourcePageCountDelegate, this.onGetJobResourcePageCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makeJobResourceThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.makeJobResourceThumbnail(VELDEVAN.PrintService.makeJobResourceThumbnailRequest request) {
            return base.Channel.makeJobResourceThumbnail(request);
        }
        
        /// <summary>
        /// This is the synchronous makeJobResourceThumbnail call, and it returns only the body
        /// member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.makeJobResourceThumbnailResponse makeJobResourceThumbnail(VELDEVAN.PrintService.makeJobResourceThumbnail makeJobResourceThumbnail1) {
            VELDEVAN.PrintService.makeJobResourceThumbnailRequest inValue = new VELDEVAN.PrintService.makeJobResourceThumbnailRequest();
            inValue.makeJobResourceThumbnail = makeJobResourceThumbnail1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).makeJobResourceThumbnail(inValue).makeJobResourceThumbnailResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmakeJobResourceThumbnail(VELDEVAN.PrintService.makeJobResourceThumbnailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeJobResourceThumbnail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeJobResourceThumbnail(VELDEVAN.PrintService.makeJobResourceThumbnail makeJobResourceThumbnail, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.makeJobResourceThumbnailRequest inValue = new VELDEVAN.PrintService.makeJobResourceThumbnailRequest();
            inValue.makeJobResourceThumbnail = makeJobResourceThumbnail;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmakeJobResourceThumbnail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makeJobResourceThumbnailResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmakeJobResourceThumbnail(System.IAsyncResult result) {
            return base.Channel.EndmakeJobResourceThumbnail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.makeJobResourceThumbnailResponse EndmakeJobResourceThumbnail(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmakeJobResourceThumbnail(result).makeJobResourceThumbnailResponse;
        }
        
        /// <summary>
        /// The cast relies on makeJobResourceThumbnailAsync having placed the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginmakeJobResourceThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.makeJobResourceThumbnail makeJobResourceThumbnail = ((VELDEVAN.PrintService.makeJobResourceThumbnail)(inValues[0]));
            return this.BeginmakeJobResourceThumbnail(makeJobResourceThumbnail, callback, asyncState);
        }
        
        private object[] OnEndmakeJobResourceThumbnail(System.IAsyncResult result) {
            VELDEVAN.PrintService.makeJobResourceThumbnailResponse retVal = this.EndmakeJobResourceThumbnail(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Errors from EndmakeJobResourceThumbnail reach handlers only through e.Error.
        /// </summary>
        private void OnmakeJobResourceThumbnailCompleted(object state) {
            if ((this.makeJobResourceThumbnailCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeJobResourceThumbnailCompleted(this, new makeJobResourceThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makeJobResourceThumbnailAsync(VELDEVAN.PrintService.makeJobResourceThumbnail makeJobResourceThumbnail) {
            this.makeJobResourceThumbnailAsync(makeJobResourceThumbnail, null);
        }
        
        public void makeJobResourceThumbnailAsync(VELDEVAN.PrintService.makeJobResourceThumbnail makeJobResourceThumbnail, object userState) {
            if ((this.onBeginmakeJobResourceThumbnailDelegate == null)) {
                this.onBeginmakeJobResourceThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeJobResourceThumbnail);
            }
            if ((this.onEndmakeJobResourceThumbnailDelegate == null)) {
                this.onEndmakeJobResourceThumbnailDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndmakeJobResourceThumbnail);
            }
            if ((this.onmakeJobResourceThumbnailCompletedDelegate == null)) {
                this.onmakeJobResourceThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeJobResourceThumbnailCompleted);
            }
            this.InvokeAsync(this.onBeginmakeJobResourceThumbnailDelegate, new object[] {
                        makeJobResourceThumbnail}, this.onEndmakeJobResourceThumbnailDelegate, this.onmakeJobResourceThumbnailCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getResourcePrintOptionResponse1 VELDEVAN.PrintService.PrintServicePortType.getResourcePrintOption(VELDEVAN.PrintService.getResourcePrintOptionRequest request) {
            return base.Channel.getResourcePrintOption(request);
        }
        
        /// <summary>
        /// This is the synchronous getResourcePrintOption call, and it returns only the body member
        /// of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getResourcePrintOptionResponse getResourcePrintOption(VELDEVAN.PrintService.getResourcePrintOption getResourcePrintOption1) {
            VELDEVAN.PrintService.getResourcePrintOptionRequest inValue = new VELDEVAN.PrintService.getResourcePrintOptionRequest();
            inValue.getResourcePrintOption = getResourcePrintOption1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getResourcePrintOption(inValue).getResourcePrintOptionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetResourcePrintOption(VELDEVAN.PrintService.getResourcePrintOptionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetResourcePrintOption(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetResourcePrintOption(VELDEVAN.PrintService.getResourcePrintOption getResourcePrintOption, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getResourcePrintOptionRequest inValue = new VELDEVAN.PrintService.getResourcePrintOptionRequest();
            inValue.getResourcePrintOption = getResourcePrintOption;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetResourcePrintOption(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getResourcePrintOptionResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetResourcePrintOption(System.IAsyncResult result) {
            return base.Channel.EndgetResourcePrintOption(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getResourcePrintOptionResponse EndgetResourcePrintOption(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetResourcePrintOption(result).getResourcePrintOptionResponse;
        }
        
        /// <summary>
        /// The cast relies on getResourcePrintOptionAsync having placed the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetResourcePrintOption(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getResourcePrintOption getResourcePrintOption = ((VELDEVAN.PrintService.getResourcePrintOption)(inValues[0]));
            return this.BegingetResourcePrintOption(getResourcePrintOption, callback, asyncState);
        }
        
        private object[] OnEndgetResourcePrintOption(System.IAsyncResult result) {
            VELDEVAN.PrintService.getResourcePrintOptionResponse retVal = this.EndgetResourcePrintOption(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to getResourcePrintOptionCompleted, the outcome is discarded,
        /// including any error.
        /// </summary>
        private void OngetResourcePrintOptionCompleted(object state) {
            if ((this.getResourcePrintOptionCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getResourcePrintOptionCompleted(this, new getResourcePrintOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getResourcePrintOptionAsync(VELDEVAN.PrintService.getResourcePrintOption getResourcePrintOption) {
            this.getResourcePrintOptionAsync(getResourcePrintOption, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as e.UserState in getResourcePrintOptionCompleted.
        /// </summary>
        public void getResourcePrintOptionAsync(VELDEVAN.PrintService.getResourcePrintOption getResourcePrintOption, object userState) {
            if ((this.onBegingetResourcePrintOptionDelegate == null)) {
                this.onBegingetResourcePrintOptionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetResourcePrintOption);
            }
            if ((this.onEndgetResourcePrintOptionDelegate == null)) {
                this.onEndgetResourcePrintOptionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetResourcePrintOption);
            }
            if ((this.ongetResourcePrintOptionCompletedDelegate == null)) {
                this.ongetResourcePrintOptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetResourcePrintOptionCompleted);
            }
            this.InvokeAsync(this.onBegingetResourcePrintOptionDelegate, new object[] {
                        getResourcePrintOption}, this.onEndgetResourcePrintOptionDelegate, this.ongetResourcePrintOptionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printSystemChartResponse1 VELDEVAN.PrintService.PrintServicePortType.printSystemChart(VELDEVAN.PrintService.printSystemChartRequest request) {
            return base.Channel.printSystemChart(request);
        }
        
        /// <summary>
        /// This is the synchronous printSystemChart call. It blocks the calling thread for the
        /// whole round trip, so calling it on a UI thread freezes that thread until the reply or a
        /// fault arrives.
        /// </summary>
        public VELDEVAN.PrintService.printSystemChartResponse printSystemChart(VELDEVAN.PrintService.printSystemChart printSystemChart1) {
            VELDEVAN.PrintService.printSystemChartRequest inValue = new VELDEVAN.PrintService.printSystemChartRequest();
            inValue.printSystemChart = printSystemChart1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).printSystemChart(inValue).printSystemChartResponse;
        }
    }
}
