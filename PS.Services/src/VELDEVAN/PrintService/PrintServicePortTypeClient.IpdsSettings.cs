#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {


        /// <summary>
        /// Begin adapter handed to ClientBase.InvokeAsync. It receives the same object array that
        /// setIpdsSettingsInfoAsync built, so the element count and order here must match that
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginsetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only element. ClientBase reports an exception thrown from this
            // delegate, including a bad cast, through the Completed event's Error rather than to
            // the caller.
            setIpdsSettingsInfo extendedSetIpdsSettingsInfo = ((setIpdsSettingsInfo)(inValues[0]));
            return this.BeginsetIpdsSettingsInfo(extendedSetIpdsSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// End adapter. The array it returns becomes e.Results in the completion callback: one
        /// element, the unwrapped response.
        /// </summary>
        private object[] OnEndsetIpdsSettingsInfo(System.IAsyncResult result) {
            // If the call failed, this throws. ClientBase catches the exception and passes it on
            // as e.Error, so no result array is produced.
            setIpdsSettingsInfoResponse retVal = this.EndsetIpdsSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Posted through the SynchronizationContext captured when the Async method was called,
        /// such as a UI thread, rather than run on the thread that finished the I/O.
        /// </summary>
        private void OnsetIpdsSettingsInfoCompleted(object state) {
            // With no subscriber, the result and any error are discarded without notice.
            if ((this.setIpdsSettingsInfoCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the post state, so
                // this cast matches what InvokeAsync sends.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over unchanged into the
                // operation-specific args type.
                this.setIpdsSettingsInfoCompleted(this, new setIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setIpdsSettingsInfoAsync(setIpdsSettingsInfo setIpdsSettingsInfo) {
            // A null userState leaves e.UserState null in the handler, so overlapping calls made
            // through this overload cannot be told apart there.
            this.setIpdsSettingsInfoAsync(setIpdsSettingsInfo, null);
        }

        /// <remarks/>
        public void setIpdsSettingsInfoAsync(setIpdsSettingsInfo setIpdsSettingsInfo, object userState) {
            // Each delegate is built on first use and reused by later calls on this client
            // instance. Nothing locks these checks, so two first calls on different threads may
            // each build one; either copy wraps the same method.
            if ((this.onBeginsetIpdsSettingsInfoDelegate == null)) {
                this.onBeginsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIpdsSettingsInfo);
            }
            if ((this.onEndsetIpdsSettingsInfoDelegate == null)) {
                this.onEndsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetIpdsSettingsInfo);
            }
            if ((this.onsetIpdsSettingsInfoCompletedDelegate == null)) {
                this.onsetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIpdsSettingsInfoCompleted);
            }
            // Returns at once; the outcome arrives only through setIpdsSettingsInfoCompleted. The
            // one-element array is what the Begin adapter reads back as inValues[0].
            this.InvokeAsync(this.onBeginsetIpdsSettingsInfoDelegate, new object[] {
                        setIpdsSettingsInfo}, this.onEndsetIpdsSettingsInfoDelegate, this.onsetIpdsSettingsInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.addIpdsSettingsInfo(VELDEVAN.PrintService.addIpdsSettingsInfoRequest request) {
            // Explicit interface member, reachable only through a PrintServicePortType reference.
            // It works with the Request/Response1 wrapper types that the channel sends and
            // receives.
            return base.Channel.addIpdsSettingsInfo(request);
        }

        /// <remarks/>
        public VELDEVAN.PrintService.addIpdsSettingsInfoResponse addIpdsSettingsInfo(VELDEVAN.PrintService.addIpdsSettingsInfo addIpdsSettingsInfo1) {
            // Convenience form: wraps the bare argument in a new request object and unwraps the
            // reply, so callers never handle the wrapper types.
            VELDEVAN.PrintService.addIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.addIpdsSettingsInfoRequest();
            inValue.addIpdsSettingsInfo = addIpdsSettingsInfo1;
            // The cast selects the explicit interface member above; the public overloads take the
            // unwrapped type, so without the cast this call would not resolve to it.
            VELDEVAN.PrintService.addIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).addIpdsSettingsInfo(inValue);
            return retVal.addIpdsSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddIpdsSettingsInfo(VELDEVAN.PrintService.addIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must go to EndaddIpdsSettingsInfo, not to another
            // operation's End member.
            return base.Channel.BeginaddIpdsSettingsInfo(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddIpdsSettingsInfo(VELDEVAN.PrintService.addIpdsSettingsInfo addIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the synchronous form. EditorBrowsable Advanced only hides this
            // method from IntelliSense; it stays callable.
            VELDEVAN.PrintService.addIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.addIpdsSettingsInfoRequest();
            inValue.addIpdsSettingsInfo = addIpdsSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddIpdsSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply arrives if it has not yet, and rethrows any failure of the
            // call started by the matching Begin.
            return base.Channel.EndaddIpdsSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addIpdsSettingsInfoResponse EndaddIpdsSettingsInfo(System.IAsyncResult result) {
            // Takes the IAsyncResult from the public Begin overload; both routes reach the same
            // channel call.
            VELDEVAN.PrintService.addIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddIpdsSettingsInfo(result);
            return retVal.addIpdsSettingsInfoResponse;
        }

        /// <summary>
        /// The cast must match the type placed in the array by addIpdsSettingsInfoAsync; changing
        /// one without the other breaks only the asynchronous path.
        /// </summary>
        private System.IAsyncResult OnBeginaddIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addIpdsSettingsInfo extendedaddIpdsSettingsInfo = ((VELDEVAN.PrintService.addIpdsSettingsInfo)(inValues[0]));
            return this.BeginaddIpdsSettingsInfo(extendedaddIpdsSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// The single element here is what addIpdsSettingsInfoCompleted handlers receive in
        /// e.Results.
        /// </summary>
        private object[] OnEndaddIpdsSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.addIpdsSettingsInfoResponse retVal = this.EndaddIpdsSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Runs on the captured synchronization context; a missing subscriber drops both result and
        /// error.
        /// </summary>
        private void OnaddIpdsSettingsInfoCompleted(object state) {
            if ((this.addIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addIpdsSettingsInfoCompleted(this, new addIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void addIpdsSettingsInfoAsync(addIpdsSettingsInfo addIpdsSettingsInfo) {
            // No user state is passed, so handlers see e.UserState as null.
            this.addIpdsSettingsInfoAsync(addIpdsSettingsInfo, null);
        }

        /// <remarks/>
        public void addIpdsSettingsInfoAsync(addIpdsSettingsInfo addIpdsSettingsInfo, object userState) {
            // Delegates are created lazily once per client and shared by every later
            // addIpdsSettingsInfo call.
            if ((this.onBeginaddIpdsSettingsInfoDelegate == null)) {
                this.onBeginaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddIpdsSettingsInfo);
            }
            if ((this.onEndaddIpdsSettingsInfoDelegate == null)) {
                this.onEndaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddIpdsSettingsInfo);
            }
            if ((this.onaddIpdsSettingsInfoCompletedDelegate == null)) {
                this.onaddIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddIpdsSettingsInfoCompleted);
            }
            // Starts the call and returns without waiting; failures surface only as e.Error in the
            // Completed event.
            this.InvokeAsync(this.onBeginaddIpdsSettingsInfoDelegate, new object[] {
                        addIpdsSettingsInfo}, this.onEndaddIpdsSettingsInfoDelegate, this.onaddIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.editIpdsSettingsInfo(VELDEVAN.PrintService.editIpdsSettingsInfoRequest request) {
            // Explicit member over the channel; only the interface-typed cast below reaches it.
            return base.Channel.editIpdsSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.editIpdsSettingsInfoResponse editIpdsSettingsInfo(VELDEVAN.PrintService.editIpdsSettingsInfo editIpdsSettingsInfo1) {
            // Wraps the argument for the channel and returns just the inner reply.
            VELDEVAN.PrintService.editIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.editIpdsSettingsInfoRequest();
            inValue.editIpdsSettingsInfo = editIpdsSettingsInfo1;
            VELDEVAN.PrintService.editIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).editIpdsSettingsInfo(inValue);
            return retVal.editIpdsSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditIpdsSettingsInfo(VELDEVAN.PrintService.editIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair the returned IAsyncResult with EndeditIpdsSettingsInfo only.
            return base.Channel.BegineditIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditIpdsSettingsInfo(VELDEVAN.PrintService.editIpdsSettingsInfo editIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Hidden from IntelliSense by EditorBrowsable Advanced but public; same wrapping as
            // the synchronous form.
            VELDEVAN.PrintService.editIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.editIpdsSettingsInfoRequest();
            inValue.editIpdsSettingsInfo = editIpdsSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditIpdsSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure of the call.
            return base.Channel.EndeditIpdsSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editIpdsSettingsInfoResponse EndeditIpdsSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.editIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditIpdsSettingsInfo(result);
            return retVal.editIpdsSettingsInfoResponse;
        }

        /// <summary>
        /// Reads the one element that editIpdsSettingsInfoAsync put in the array; both sides must
        /// change together.
        /// </summary>
        private System.IAsyncResult OnBegineditIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editIpdsSettingsInfo extendededitIpdsSettingsInfo = ((VELDEVAN.PrintService.editIpdsSettingsInfo)(inValues[0]));
            return this.BegineditIpdsSettingsInfo(extendededitIpdsSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// The returned array becomes e.Results for editIpdsSettingsInfoCompleted.
        /// </summary>
        private object[] OnEndeditIpdsSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.editIpdsSettingsInfoResponse retVal = this.EndeditIpdsSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Delivered on the context captured at the Async call; with no subscriber the outcome is
        /// lost.
        /// </summary>
        private void OneditIpdsSettingsInfoCompleted(object state) {
            if ((this.editIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editIpdsSettingsInfoCompleted(this, new editIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void editIpdsSettingsInfoAsync(editIpdsSettingsInfo editIpdsSettingsInfo) {
            // Null user state: overlapping edit calls cannot be told apart in the handler.
            this.editIpdsSettingsInfoAsync(editIpdsSettingsInfo, null);
        }

        /// <remarks/>
        public void editIpdsSettingsInfoAsync(editIpdsSettingsInfo editIpdsSettingsInfo, object userState) {
            // Built once per client on first use, then reused.
            if ((this.onBegineditIpdsSettingsInfoDelegate == null)) {
                this.onBegineditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditIpdsSettingsInfo);
            }
            if ((this.onEndeditIpdsSettingsInfoDelegate == null)) {
                this.onEndeditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditIpdsSettingsInfo);
            }
            if ((this.oneditIpdsSettingsInfoCompletedDelegate == null)) {
                this.oneditIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditIpdsSettingsInfoCompleted);
            }
            // Fire-and-forget from the caller's view; the only report back is
            // editIpdsSettingsInfoCompleted.
            this.InvokeAsync(this.onBegineditIpdsSettingsInfoDelegate, new object[] {
                        editIpdsSettingsInfo}, this.onEndeditIpdsSettingsInfoDelegate, this.oneditIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteIpdsSettingsInfo(VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest request) {
            // Explicit member over the channel, using the wrapper message types.
            return base.Channel.deleteIpdsSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse deleteIpdsSettingsInfo(VELDEVAN.PrintService.deleteIpdsSettingsInfo deleteIpdsSettingsInfo1) {
            // Wraps the argument, calls through the interface cast, and returns only the inner
            // reply.
            VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest();
            inValue.deleteIpdsSettingsInfo = deleteIpdsSettingsInfo1;
            VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteIpdsSettingsInfo(inValue);
            return retVal.deleteIpdsSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteIpdsSettingsInfo(VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair the returned IAsyncResult with EnddeleteIpdsSettingsInfo only.
            return base.Channel.BegindeleteIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteIpdsSettingsInfo(VELDEVAN.PrintService.deleteIpdsSettingsInfo deleteIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Public but hidden from IntelliSense; same wrapping as the synchronous form.
            VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest inValue = new VELDEVAN.PrintService.deleteIpdsSettingsInfoRequest();
            inValue.deleteIpdsSettingsInfo = deleteIpdsSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure of the call.
            return base.Channel.EnddeleteIpdsSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteIpdsSettingsInfo(result);
            return retVal.deleteIpdsSettingsInfoResponse;
        }

        /// <summary>
        /// Must agree with the single element placed in the array by deleteIpdsSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteIpdsSettingsInfo extendeddeleteIpdsSettingsInfo = ((VELDEVAN.PrintService.deleteIpdsSettingsInfo)(inValues[0]));
            return this.BegindeleteIpdsSettingsInfo(extendeddeleteIpdsSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// One-element result array; its order is what handlers see in e.Results.
        /// </summary>
        private object[] OnEnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteIpdsSettingsInfoResponse retVal = this.EnddeleteIpdsSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context; without a subscriber, errors from the call go unseen.
        /// </summary>
        private void OndeleteIpdsSettingsInfoCompleted(object state) {
            if ((this.deleteIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteIpdsSettingsInfoCompleted(this, new deleteIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void deleteIpdsSettingsInfoAsync(deleteIpdsSettingsInfo deleteIpdsSettingsInfo) {
            // Null user state: handlers get e.UserState as null.
            this.deleteIpdsSettingsInfoAsync(deleteIpdsSettingsInfo, null);
        }

        /// <remarks/>
        public void deleteIpdsSettingsInfoAsync(deleteIpdsSettingsInfo deleteIpdsSettingsInfo, object userState) {
            // Lazily built once per client, shared by later delete calls.
            if ((this.onBegindeleteIpdsSettingsInfoDelegate == null)) {
                this.onBegindeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteIpdsSettingsInfo);
            }
            if ((this.onEnddeleteIpdsSettingsInfoDelegate == null)) {
                this.onEnddeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteIpdsSettingsInfo);
            }
            if ((this.ondeleteIpdsSettingsInfoCompletedDelegate == null)) {
                this.ondeleteIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteIpdsSettingsInfoCompleted);
            }
            // Returns immediately; the outcome arrives only via deleteIpdsSettingsInfoCompleted.
            this.InvokeAsync(this.onBegindeleteIpdsSettingsInfoDelegate, new object[] {
                        deleteIpdsSettingsInfo}, this.onEnddeleteIpdsSettingsInfoDelegate, this.ondeleteIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getAppleTalkSettingsInfo(VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest request) {
            // Explicit member over the channel, using the wrapper message types.
            return base.Channel.getAppleTalkSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse getAppleTalkSettingsInfo(VELDEVAN.PrintService.getAppleTalkSettingsInfo getAppleTalkSettingsInfo1) {
            // Wraps the argument, calls through the interface cast, and returns only the inner
            // reply.
            VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest inValue = new VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest();
            inValue.getAppleTalkSettingsInfo = getAppleTalkSettingsInfo1;
            VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAppleTalkSettingsInfo(inValue);
            return retVal.getAppleTalkSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAppleTalkSettingsInfo(VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair the returned IAsyncResult with EndgetAppleTalkSettingsInfo only.
            return base.Channel.BegingetAppleTalkSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAppleTalkSettingsInfo(VELDEVAN.PrintService.getAppleTalkSettingsInfo getAppleTalkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Public but hidden from IntelliSense; same wrapping as the synchronous form.
            VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest inValue = new VELDEVAN.PrintService.getAppleTalkSettingsInfoRequest();
            inValue.getAppleTalkSettingsInfo = getAppleTalkSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAppleTalkSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAppleTalkSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure of the call.
            return base.Channel.EndgetAppleTalkSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse EndgetAppleTalkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAppleTalkSettingsInfo(result);
            return retVal.getAppleTalkSettingsInfoResponse;
        }

        /// <summary>
        /// Must agree with the single element placed in the array by getAppleTalkSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAppleTalkSettingsInfo extendedgetAppleTalkSettingsInfo = ((VELDEVAN.PrintService.getAppleTalkSettingsInfo)(inValues[0]));
            return this.BegingetAppleTalkSettingsInfo(extendedgetAppleTalkSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// One-element result array; its order is what handlers see in e.Results.
        /// </summary>
        private object[] OnEndgetAppleTalkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAppleTalkSettingsInfoResponse retVal = this.EndgetAppleTalkSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context; without a subscriber the result is discarded.
        /// </summary>
        private void OngetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.getAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAppleTalkSettingsInfoCompleted(this, new getAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getAppleTalkSettingsInfoAsync(getAppleTalkSettingsInfo getAppleTalkSettingsInfo) {
            // Null user state: handlers get e.UserState as null.
            this.getAppleTalkSettingsInfoAsync(getAppleTalkSettingsInfo, null);
        }

        /// <remarks/>
        public void getAppleTalkSettingsInfoAsync(getAppleTalkSettingsInfo getAppleTalkSettingsInfo, object userState) {
            // Lazily built once per client, shared by later calls.
            if ((this.onBegingetAppleTalkSettingsInfoDelegate == null)) {
                this.onBegingetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAppleTalkSettingsInfo);
            }
            if ((this.onEndgetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndgetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAppleTalkSettingsInfo);
            }
            if ((this.ongetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.ongetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAppleTalkSettingsInfoCompleted);
            }
            // Returns immediately; the outcome arrives only via getAppleTalkSettingsInfoCompleted.
            this.InvokeAsync(this.onBegingetAppleTalkSettingsInfoDelegate, new object[] {
                        getAppleTalkSettingsInfo}, this.onEndgetAppleTalkSettingsInfoDelegate, this.ongetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setAppleTalkSettingsInfo(VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest request) {
            // Explicit member over the channel, using the wrapper message types.
            return base.Channel.setAppleTalkSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse setAppleTalkSettingsInfo(VELDEVAN.PrintService.setAppleTalkSettingsInfo setAppleTalkSettingsInfo1) {
            // Wraps the argument, calls through the interface cast, and returns only the inner
            // reply.
            VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest();
            inValue.setAppleTalkSettingsInfo = setAppleTalkSettingsInfo1;
            VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setAppleTalkSettingsInfo(inValue);
            return retVal.setAppleTalkSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetAppleTalkSettingsInfo(VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair the returned IAsyncResult with EndsetAppleTalkSettingsInfo only.
            return base.Channel.BeginsetAppleTalkSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAppleTalkSettingsInfo(VELDEVAN.PrintService.setAppleTalkSettingsInfo setAppleTalkSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Public but hidden from IntelliSense; same wrapping as the synchronous form.
            VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest inValue = new VELDEVAN.PrintService.setAppleTalkSettingsInfoRequest();
            inValue.setAppleTalkSettingsInfo = setAppleTalkSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetAppleTalkSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure of the call.
            return base.Channel.EndsetAppleTalkSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse EndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetAppleTalkSettingsInfo(result);
            return retVal.setAppleTalkSettingsInfoResponse;
        }

        /// <summary>
        /// Must agree with the single element placed in the array by setAppleTalkSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setAppleTalkSettingsInfo extendedsetAppleTalkSettingsInfo = ((VELDEVAN.PrintService.setAppleTalkSettingsInfo)(inValues[0]));
            return this.BeginsetAppleTalkSettingsInfo(extendedsetAppleTalkSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// One-element result array; its order is what handlers see in e.Results.
        /// </summary>
        private object[] OnEndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setAppleTalkSettingsInfoResponse retVal = this.EndsetAppleTalkSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context; without a subscriber, errors from the call go unseen.
        /// </summary>
        private void OnsetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.setAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAppleTalkSettingsInfoCompleted(this, new setAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setAppleTalkSettingsInfoAsync(setAppleTalkSettingsInfo setAppleTalkSettingsInfo) {
            // Null user state: handlers get e.UserState as null.
            this.setAppleTalkSettingsInfoAsync(setAppleTalkSettingsInfo, null);
        }

        /// <remarks/>
        public void setAppleTalkSettingsInfoAsync(setAppleTalkSettingsInfo setAppleTalkSettingsInfo, object userState) {
            // Lazily built once per client, shared by later calls.
            if ((this.onBeginsetAppleTalkSettingsInfoDelegate == null)) {
                this.onBeginsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAppleTalkSettingsInfo);
            }
            if ((this.onEndsetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetAppleTalkSettingsInfo);
            }
            if ((this.onsetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.onsetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAppleTalkSettingsInfoCompleted);
            }
            // Returns immediately; the outcome arrives only via setAppleTalkSettingsInfoCompleted.
            this.InvokeAsync(this.onBeginsetAppleTalkSettingsInfoDelegate, new object[] {
                        setAppleTalkSettingsInfo}, this.onEndsetAppleTalkSettingsInfoDelegate, this.onsetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInspectionSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getInspectionSettingsInfo(VELDEVAN.PrintService.getInspectionSettingsInfoRequest request) {
            // Explicit member over the channel, using the wrapper message types.
            return base.Channel.getInspectionSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getInspectionSettingsInfoResponse getInspectionSettingsInfo(VELDEVAN.PrintService.getInspectionSettingsInfo getInspectionSettingsInfo1) {
            // Wraps the argument, calls through the interface cast, and returns only the inner
            // reply.
            VELDEVAN.PrintService.getInspectionSettingsInfoRequest inValue = new VELDEVAN.PrintService.getInspectionSettingsInfoRequest();
            inValue.getInspectionSettingsInfo = getInspectionSettingsInfo1;
            VELDEVAN.PrintService.getInspectionSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getInspectionSettingsInfo(inValue);
            return retVal.getInspectionSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetInspectionSettingsInfo(VELDEVAN.PrintService.getInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair the returned IAsyncResult with EndgetInspectionSettingsInfo only.
            return base.Channel.BegingetInspectionSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInspectionSettingsInfo(VELDEVAN.PrintService.getInspectionSettingsInfo getInspectionSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Public but hidden from IntelliSense; same wrapping as the synchronous form.
            VELDEVAN.PrintService.getInspectionSettingsInfoRequest inValue = new VELDEVAN.PrintService.getInspectionSettingsInfoRequest();
            inValue.getInspectionSettingsInfo = getInspectionSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetInspectionSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInspectionSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetInspectionSettingsInfo(System.IAsyncResult result) {
            // Blocks until the reply is in and rethrows any failure of the call.
            return base.Channel.EndgetInspectionSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getInspectionSettingsInfoResponse EndgetInspectionSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getInspectionSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetInspectionSettingsInfo(result);
            return retVal.getInspectionSettingsInfoResponse;
        }

        /// <summary>
        /// Must agree with the single element placed in the array by
        /// getInspectionSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetInspectionSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getInspectionSettingsInfo extendedgetInspectionSettingsInfo = ((VELDEVAN.PrintService.getInspectionSettingsInfo)(inValues[0]));
            return this.BegingetInspectionSettingsInfo(extendedgetInspectionSettingsInfo, callback, asyncState);
        }

        /// <summary>
        /// One-element result array; its order is what handlers see in e.Results.
        /// </summary>
        private object[] OnEndgetInspectionSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getInspectionSettingsInfoResponse retVal = this.EndgetInspectionSettingsInfo(result);
            return new object[] { 
                    retVal};
        }

        /// <summary>
        /// Runs on the captured context; without a subscriber the result is discarded.
        /// </summary>
        private void OngetInspectionSettingsInfoCompleted(object state) {
            if ((this.getInspectionSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInspectionSettingsInfoCompleted(this, new getInspectionSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getInspectionSettingsInfoAsync(getInspectionSettingsInfo getInspectionSettingsInfo) {
            // Null user state: handlers get e.UserState as null.
            this.getInspectionSettingsInfoAsync(getInspectionSettingsInfo, null);
        }

        /// <remarks/>
        public void getInspectionSettingsInfoAsync(getInspectionSettingsInfo getInspectionSettingsInfo, object userState) {
            // Lazily built once per client, shared by later calls.
            if ((this.onBegingetInspectionSettingsInfoDelegate == null)) {
                this.onBegingetInspectionSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInspectionSettingsInfo);
            }
            if ((this.onEndgetInspectionSettingsInfoDelegate == null)) {
                this.onEndgetInspectionSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInspectionSettingsInfo);
            }
            if ((this.ongetInspectionSettingsInfoCompletedDelegate == null)) {
                this.ongetInspectionSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInspectionSettingsInfoCompleted);
            }
            // Returns immediately; the outcome arrives only via
            // getInspectionSettingsInfoCompleted.
            this.InvokeAsync(this.onBegingetInspectionSettingsInfoDelegate, new object[] {
                        getInspectionSettingsInfo}, this.onEndgetInspectionSettingsInfoDelegate, this.ongetInspectionSettingsInfoCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
