namespace VELDEVAN.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.ComponentModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Each operation has three lazily created delegates: begin, end, and completed. They are
        /// used only by the event-based Async methods and stay null until the first such call for
        /// that operation.
        /// </summary>
        private BeginOperationDelegate onBegingetContextHelpAvailableDelegate;
        
        private EndOperationDelegate onEndgetContextHelpAvailableDelegate;
        
        private System.Threading.SendOrPostCallback ongetContextHelpAvailableCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImpositionDefaultJobPropsDelegate;
        
        private EndOperationDelegate onEndgetImpositionDefaultJobPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionDefaultJobPropsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMySettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetMySettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetMySettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultMySettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultMySettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultMySettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultEditablePropertyInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultEditablePropertyInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultEditablePropertyInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetHaveThumbnailInfoDelegate;
        
        private EndOperationDelegate onEndgetHaveThumbnailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetHaveThumbnailInfoCompletedDelegate;
        
        /// <summary>
        /// EditorBrowsable(Advanced) hides the Begin/End pair from default IntelliSense. The Async
        /// method and event pattern is meant to be the visible entry point.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetContextHelpAvailable(getContextHelpAvailable getContextHelpAvailable, System.AsyncCallback callback, object asyncState) {
            // The body element is placed in a new request wrapper because the channel contract
            // takes and returns wrappers, not bare elements.
            getContextHelpAvailableRequest inValue = new getContextHelpAvailableRequest();
            inValue.getContextHelpAvailable = getContextHelpAvailable;
            // The cast is required. The overload that takes the Request wrapper exists only as an
            // explicit interface implementation, so without the cast this call cannot bind to it.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetContextHelpAvailable(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getContextHelpAvailableResponse1 PrintServicePortType.EndgetContextHelpAvailable(System.IAsyncResult result) {
            return base.Channel.EndgetContextHelpAvailable(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getContextHelpAvailableResponse EndgetContextHelpAvailable(System.IAsyncResult result) {
            // The wrapper's inner element is returned. A fault or communication error raised by
            // the channel's End call propagates from here to the caller. The IAsyncResult must be
            // the one returned by the matching Begin call on this client.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetContextHelpAvailable(result).getContextHelpAvailableResponse;
        }
        
        private System.IAsyncResult OnBegingetContextHelpAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InvokeAsync passes back the same one-element array built in
            // getContextHelpAvailableAsync. Index 0 and this cast therefore depend on that array
            // holding exactly the request object.
            getContextHelpAvailable inValue = ((getContextHelpAvailable)(inValues[0]));
            return this.BegingetContextHelpAvailable(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetContextHelpAvailable(System.IAsyncResult result) {
            getContextHelpAvailableResponse retVal = this.EndgetContextHelpAvailable(result);
            // The results array holds one element, the unwrapped response. The completed event
            // args receive this array as e.Results, so its length and order must stay as they are.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs on the posted context, not on the I/O thread. If no handler is attached, the
        /// result and any error are dropped without notice. A caller that needs the outcome must
        /// subscribe before calling the Async method.
        /// </summary>
        private void OngetContextHelpAvailableCompleted(object state) {
            if ((this.getContextHelpAvailableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getContextHelpAvailableCompleted(this, new getContextHelpAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getContextHelpAvailableAsync(getContextHelpAvailable getContextHelpAvailable) {
            // The overload without userState passes null. Callers that run several requests at
            // once and need to tell completions apart should pass a distinct userState.
            this.getContextHelpAvailableAsync(getContextHelpAvailable, null);
        }
        
        public void getContextHelpAvailableAsync(getContextHelpAvailable getContextHelpAvailable, object userState) {
            // The three delegates are created on first use and cached per client instance. Later
            // calls reuse them instead of allocating new delegates for every request.
            if ((this.onBegingetContextHelpAvailableDelegate == null)) {
                this.onBegingetContextHelpAvailableDelegate = new BeginOperationDelegate(this.OnBegingetContextHelpAvailable);
            }
            if ((this.onEndgetContextHelpAvailableDelegate == null)) {
                this.onEndgetContextHelpAvailableDelegate = new EndOperationDelegate(this.OnEndgetContextHelpAvailable);
            }
            if ((this.ongetContextHelpAvailableCompletedDelegate == null)) {
                this.ongetContextHelpAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetContextHelpAvailableCompleted);
            }
            // InvokeAsync runs the Begin delegate on the caller's thread and the End delegate when
            // the call finishes. It then posts the completed callback through the synchronization
            // context captured at this call. That context is the UI thread when one exists.
            // Exceptions from Begin or End are not thrown to the caller; they reach subscribers
            // through the Error property of the event args.
            base.InvokeAsync(this.onBegingetContextHelpAvailableDelegate, new object[] {
                        getContextHelpAvailable}, this.onEndgetContextHelpAvailableDelegate, this.ongetContextHelpAvailableCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getImpositionDefaultJobPropsResponse1 PrintServicePortType.getImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request) {
            // base.Channel creates the underlying channel on first access. The first call made
            // through this client therefore also opens the channel.
            return base.Channel.getImpositionDefaultJobProps(request);
        }
        
        /// <summary>
        /// This call is synchronous and blocks until the service replies or the binding's timeout
        /// elapses. Faults and communication exceptions are thrown from here.
        /// </summary>
        public getImpositionDefaultJobPropsResponse getImpositionDefaultJobProps(getImpositionDefaultJobProps getImpositionDefaultJobProps1) {
            getImpositionDefaultJobPropsRequest inValue = new getImpositionDefaultJobPropsRequest();
            inValue.getImpositionDefaultJobProps = getImpositionDefaultJobProps1;
            // The response wrapper is unwrapped before returning, so callers never see
            // getImpositionDefaultJobPropsResponse1.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImpositionDefaultJobProps(inValue).getImpositionDefaultJobPropsResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionDefaultJobProps(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionDefaultJobProps(getImpositionDefaultJobProps getImpositionDefaultJobProps, System.AsyncCallback callback, object asyncState) {
            getImpositionDefaultJobPropsRequest inValue = new getImpositionDefaultJobPropsRequest();
            inValue.getImpositionDefaultJobProps = getImpositionDefaultJobProps;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImpositionDefaultJobProps(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getImpositionDefaultJobPropsResponse1 PrintServicePortType.EndgetImpositionDefaultJobProps(System.IAsyncResult result) {
            return base.Channel.EndgetImpositionDefaultJobProps(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getImpositionDefaultJobPropsResponse EndgetImpositionDefaultJobProps(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImpositionDefaultJobProps(result).getImpositionDefaultJobPropsResponse;
        }
        
        private System.IAsyncResult OnBegingetImpositionDefaultJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with the other operations, index 0 is the request passed into
            // getImpositionDefaultJobPropsAsync.
            getImpositionDefaultJobProps inValue = ((getImpositionDefaultJobProps)(inValues[0]));
            return this.BegingetImpositionDefaultJobProps(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetImpositionDefaultJobProps(System.IAsyncResult result) {
            getImpositionDefaultJobPropsResponse retVal = this.EndgetImpositionDefaultJobProps(result);
            // Single-element results array that becomes e.Results in the completed event args.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to getImpositionDefaultJobPropsCompleted, the outcome of the async
        /// call is discarded.
        /// </summary>
        private void OngetImpositionDefaultJobPropsCompleted(object state) {
            if ((this.getImpositionDefaultJobPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionDefaultJobPropsCompleted(this, new getImpositionDefaultJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImpositionDefaultJobPropsAsync(getImpositionDefaultJobProps getImpositionDefaultJobProps) {
            this.getImpositionDefaultJobPropsAsync(getImpositionDefaultJobProps, null);
        }
        
        public void getImpositionDefaultJobPropsAsync(getImpositionDefaultJobProps getImpositionDefaultJobProps, object userState) {
            // Delegates are built once and reused for later calls on this client.
            if ((this.onBegingetImpositionDefaultJobPropsDelegate == null)) {
                this.onBegingetImpositionDefaultJobPropsDelegate = new BeginOperationDelegate(this.OnBegingetImpositionDefaultJobProps);
            }
            if ((this.onEndgetImpositionDefaultJobPropsDelegate == null)) {
                this.onEndgetImpositionDefaultJobPropsDelegate = new EndOperationDelegate(this.OnEndgetImpositionDefaultJobProps);
            }
            if ((this.ongetImpositionDefaultJobPropsCompletedDelegate == null)) {
                this.ongetImpositionDefaultJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionDefaultJobPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionDefaultJobPropsDelegate, new object[] {
                        getImpositionDefaultJobProps}, this.onEndgetImpositionDefaultJobPropsDelegate, this.ongetImpositionDefaultJobPropsCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getMySettingsInfoResponse1 PrintServicePortType.getMySettingsInfo(getMySettingsInfoRequest request) {
            return base.Channel.getMySettingsInfo(request);
        }
        
        /// <summary>
        /// The synchronous call blocks the calling thread. Faults surface as exceptions rather than
        /// through an event.
        /// </summary>
        public getMySettingsInfoResponse getMySettingsInfo(getMySettingsInfo getMySettingsInfo1) {
            getMySettingsInfoRequest inValue = new getMySettingsInfoRequest();
            inValue.getMySettingsInfo = getMySettingsInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getMySettingsInfo(inValue).getMySettingsInfoResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetMySettingsInfo(getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMySettingsInfo(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMySettingsInfo(getMySettingsInfo getMySettingsInfo, System.AsyncCallback callback, object asyncState) {
            getMySettingsInfoRequest inValue = new getMySettingsInfoRequest();
            inValue.getMySettingsInfo = getMySettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetMySettingsInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getMySettingsInfoResponse1 PrintServicePortType.EndgetMySettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetMySettingsInfo(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getMySettingsInfoResponse EndgetMySettingsInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetMySettingsInfo(result).getMySettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetMySettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the getMySettingsInfo body passed into getMySettingsInfoAsync.
            getMySettingsInfo inValue = ((getMySettingsInfo)(inValues[0]));
            return this.BegingetMySettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetMySettingsInfo(System.IAsyncResult result) {
            getMySettingsInfoResponse retVal = this.EndgetMySettingsInfo(result);
            // The one-element array carries the unwrapped response to
            // getMySettingsInfoCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler, the response and any error are not observed.
        /// </summary>
        private void OngetMySettingsInfoCompleted(object state) {
            if ((this.getMySettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getMySettingsInfoCompleted(this, new getMySettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMySettingsInfoAsync(getMySettingsInfo getMySettingsInfo) {
            this.getMySettingsInfoAsync(getMySettingsInfo, null);
        }
        
        public void getMySettingsInfoAsync(getMySettingsInfo getMySettingsInfo, object userState) {
            // Delegates are cached on first use for this operation.
            if ((this.onBegingetMySettingsInfoDelegate == null)) {
                this.onBegingetMySettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetMySettingsInfo);
            }
            if ((this.onEndgetMySettingsInfoDelegate == null)) {
                this.onEndgetMySettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetMySettingsInfo);
            }
            if ((this.ongetMySettingsInfoCompletedDelegate == null)) {
                this.ongetMySettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMySettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetMySettingsInfoDelegate, new object[] {
                        getMySettingsInfo}, this.onEndgetMySettingsInfoDelegate, this.ongetMySettingsInfoCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDefaultMySettingsInfoResponse1 PrintServicePortType.getDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request) {
            return base.Channel.getDefaultMySettingsInfo(request);
        }
        
        /// <summary>
        /// The request wrapper is built here and the response wrapper is unwrapped before
        /// returning.
        /// </summary>
        public getDefaultMySettingsInfoResponse getDefaultMySettingsInfo(getDefaultMySettingsInfo getDefaultMySettingsInfo1) {
            getDefaultMySettingsInfoRequest inValue = new getDefaultMySettingsInfoRequest();
            inValue.getDefaultMySettingsInfo = getDefaultMySettingsInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultMySettingsInfo(inValue).getDefaultMySettingsInfoResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultMySettingsInfo(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultMySettingsInfo(getDefaultMySettingsInfo getDefaultMySettingsInfo, System.AsyncCallback callback, object asyncState) {
            getDefaultMySettingsInfoRequest inValue = new getDefaultMySettingsInfoRequest();
            inValue.getDefaultMySettingsInfo = getDefaultMySettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultMySettingsInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDefaultMySettingsInfoResponse1 PrintServicePortType.EndgetDefaultMySettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultMySettingsInfo(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getDefaultMySettingsInfoResponse EndgetDefaultMySettingsInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultMySettingsInfo(result).getDefaultMySettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetDefaultMySettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the getDefaultMySettingsInfo body from getDefaultMySettingsInfoAsync.
            getDefaultMySettingsInfo inValue = ((getDefaultMySettingsInfo)(inValues[0]));
            return this.BegingetDefaultMySettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultMySettingsInfo(System.IAsyncResult result) {
            getDefaultMySettingsInfoResponse retVal = this.EndgetDefaultMySettingsInfo(result);
            // The single result here must line up with what
            // getDefaultMySettingsInfoCompletedEventArgs reads from e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Errors reach only subscribers of getDefaultMySettingsInfoCompleted.
        /// </summary>
        private void OngetDefaultMySettingsInfoCompleted(object state) {
            if ((this.getDefaultMySettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultMySettingsInfoCompleted(this, new getDefaultMySettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDefaultMySettingsInfoAsync(getDefaultMySettingsInfo getDefaultMySettingsInfo) {
            this.getDefaultMySettingsInfoAsync(getDefaultMySettingsInfo, null);
        }
        
        public void getDefaultMySettingsInfoAsync(getDefaultMySettingsInfo getDefaultMySettingsInfo, object userState) {
            // Delegates are cached per client instance.
            if ((this.onBegingetDefaultMySettingsInfoDelegate == null)) {
                this.onBegingetDefaultMySettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultMySettingsInfo);
            }
            if ((this.onEndgetDefaultMySettingsInfoDelegate == null)) {
                this.onEndgetDefaultMySettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultMySettingsInfo);
            }
            if ((this.ongetDefaultMySettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultMySettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultMySettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultMySettingsInfoDelegate, new object[] {
                        getDefaultMySettingsInfo}, this.onEndgetDefaultMySettingsInfoDelegate, this.ongetDefaultMySettingsInfoCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDefaultEditablePropertyInfoResponse PrintServicePortType.getDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request) {
            return base.Channel.getDefaultEditablePropertyInfo(request);
        }
        
        public getDefaultEditableSettingsInfoResponse getDefaultEditablePropertyInfo(getDefaultEditablePropertyInfo getDefaultEditablePropertyInfo1) {
            getDefaultEditablePropertyInfoRequest inValue = new getDefaultEditablePropertyInfoRequest();
            inValue.getDefaultEditablePropertyInfo = getDefaultEditablePropertyInfo1;
            // The unwrapped member is named getDefaultEditableSettingsInfoResponse, not
            // getDefaultEditablePropertyInfoResponse. The name used here must match the wrapper
            // type's member exactly. The public return type follows that member, not the operation
            // name.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDefaultEditablePropertyInfo(inValue).getDefaultEditableSettingsInfoResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultEditablePropertyInfo(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultEditablePropertyInfo(getDefaultEditablePropertyInfo getDefaultEditablePropertyInfo, System.AsyncCallback callback, object asyncState) {
            getDefaultEditablePropertyInfoRequest inValue = new getDefaultEditablePropertyInfoRequest();
            inValue.getDefaultEditablePropertyInfo = getDefaultEditablePropertyInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDefaultEditablePropertyInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDefaultEditablePropertyInfoResponse PrintServicePortType.EndgetDefaultEditablePropertyInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultEditablePropertyInfo(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getDefaultEditableSettingsInfoResponse EndgetDefaultEditablePropertyInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDefaultEditablePropertyInfo(result).getDefaultEditableSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetDefaultEditablePropertyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the getDefaultEditablePropertyInfo body from
            // getDefaultEditablePropertyInfoAsync.
            getDefaultEditablePropertyInfo inValue = ((getDefaultEditablePropertyInfo)(inValues[0]));
            return this.BegingetDefaultEditablePropertyInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultEditablePropertyInfo(System.IAsyncResult result) {
            // The result type is getDefaultEditableSettingsInfoResponse. The completed event args
            // are given this object, not the interface wrapper.
            getDefaultEditableSettingsInfoResponse retVal = this.EndgetDefaultEditablePropertyInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler, the response and any error are lost.
        /// </summary>
        private void OngetDefaultEditablePropertyInfoCompleted(object state) {
            if ((this.getDefaultEditablePropertyInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultEditablePropertyInfoCompleted(this, new getDefaultEditablePropertyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDefaultEditablePropertyInfoAsync(getDefaultEditablePropertyInfo getDefaultEditablePropertyInfo) {
            this.getDefaultEditablePropertyInfoAsync(getDefaultEditablePropertyInfo, null);
        }
        
        public void getDefaultEditablePropertyInfoAsync(getDefaultEditablePropertyInfo getDefaultEditablePropertyInfo, object userState) {
            // Delegates are built once and reused.
            if ((this.onBegingetDefaultEditablePropertyInfoDelegate == null)) {
                this.onBegingetDefaultEditablePropertyInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultEditablePropertyInfo);
            }
            if ((this.onEndgetDefaultEditablePropertyInfoDelegate == null)) {
                this.onEndgetDefaultEditablePropertyInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultEditablePropertyInfo);
            }
            if ((this.ongetDefaultEditablePropertyInfoCompletedDelegate == null)) {
                this.ongetDefaultEditablePropertyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultEditablePropertyInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultEditablePropertyInfoDelegate, new object[] {
                        getDefaultEditablePropertyInfo}, this.onEndgetDefaultEditablePropertyInfoDelegate, this.ongetDefaultEditablePropertyInfoCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getHaveThumbnailInfoResponse1 PrintServicePortType.getHaveThumbnailInfo(getHaveThumbnailInfoRequest request) {
            return base.Channel.getHaveThumbnailInfo(request);
        }
        
        /// <summary>
        /// The synchronous call blocks until the reply arrives. The wrapper is unwrapped before
        /// returning.
        /// </summary>
        public getHaveThumbnailInfoResponse getHaveThumbnailInfo(getHaveThumbnailInfo getHaveThumbnailInfo1) {
            getHaveThumbnailInfoRequest inValue = new getHaveThumbnailInfoRequest();
            inValue.getHaveThumbnailInfo = getHaveThumbnailInfo1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getHaveThumbnailInfo(inValue).getHaveThumbnailInfoResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetHaveThumbnailInfo(getHaveThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveThumbnailInfo(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveThumbnailInfo(getHaveThumbnailInfo getHaveThumbnailInfo, System.AsyncCallback callback, object asyncState) {
            getHaveThumbnailInfoRequest inValue = new getHaveThumbnailInfoRequest();
            inValue.getHaveThumbnailInfo = getHaveThumbnailInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetHaveThumbnailInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getHaveThumbnailInfoResponse1 PrintServicePortType.EndgetHaveThumbnailInfo(System.IAsyncResult result) {
            return base.Channel.EndgetHaveThumbnailInfo(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getHaveThumbnailInfoResponse EndgetHaveThumbnailInfo(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetHaveThumbnailInfo(result).getHaveThumbnailInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetHaveThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the getHaveThumbnailInfo body from getHaveThumbnailInfoAsync.
            getHaveThumbnailInfo inValue = ((getHaveThumbnailInfo)(inValues[0]));
            return this.BegingetHaveThumbnailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetHaveThumbnailInfo(System.IAsyncResult result) {
            getHaveThumbnailInfoResponse retVal = this.EndgetHaveThumbnailInfo(result);
            // The one-element array becomes e.Results in getHaveThumbnailInfoCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only subscribers of getHaveThumbnailInfoCompleted observe the outcome.
        /// </summary>
        private void OngetHaveThumbnailInfoCompleted(object state) {
            if ((this.getHaveThumbnailInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getHaveThumbnailInfoCompleted(this, new getHaveThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHaveThumbnailInfoAsync(getHaveThumbnailInfo getHaveThumbnailInfo) {
            this.getHaveThumbnailInfoAsync(getHaveThumbnailInfo, null);
        }
        
        public void getHaveThumbnailInfoAsync(getHaveThumbnailInfo getHaveThumbnailInfo, object userState) {
            // Delegates are cached on first use.
            if ((this.onBegingetHaveThumbnailInfoDelegate == null)) {
                this.onBegingetHaveThumbnailInfoDelegate = new BeginOperationDelegate(this.OnBegingetHaveThumbnailInfo);
            }
            if ((this.onEndgetHaveThumbnailInfoDelegate == null)) {
                this.onEndgetHaveThumbnailInfoDelegate = new EndOperationDelegate(this.OnEndgetHaveThumbnailInfo);
            }
            if ((this.ongetHaveThumbnailInfoCompletedDelegate == null)) {
                this.ongetHaveThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveThumbnailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetHaveThumbnailInfoDelegate, new object[] {
                        getHaveThumbnailInfo}, this.onEndgetHaveThumbnailInfoDelegate, this.ongetHaveThumbnailInfoCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setJobPrintOptionPropsResponse1 PrintServicePortType.setJobPrintOptionProps(setJobPrintOptionPropsRequest request) {
            return base.Channel.setJobPrintOptionProps(request);
        }
        
        /// <summary>
        /// The synchronous setter blocks until the service acknowledges. Faults are thrown from
        /// here.
        /// </summary>
        public setJobPrintOptionPropsResponse setJobPrintOptionProps(setJobPrintOptionProps setJobPrintOptionProps1) {
            setJobPrintOptionPropsRequest inValue = new setJobPrintOptionPropsRequest();
            inValue.setJobPrintOptionProps = setJobPrintOptionProps1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setJobPrintOptionProps(inValue).setJobPrintOptionPropsResponse;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetJobPrintOptionProps(setJobPrintOptionPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPrintOptionProps(request, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPrintOptionProps(setJobPrintOptionProps setJobPrintOptionProps, System.AsyncCallback callback, object asyncState) {
            setJobPrintOptionPropsRequest inValue = new setJobPrintOptionPropsRequest();
            inValue.setJobPrintOptionProps = setJobPrintOptionProps;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetJobPrintOptionProps(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setJobPrintOptionPropsResponse1 PrintServicePortType.EndsetJobPrintOptionProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobPrintOptionProps(result);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public setJobPrintOptionPropsResponse EndsetJobPrintOptionProps(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetJobPrintOptionProps(result).setJobPrintOptionPropsResponse;
        }
        
        private System.IAsyncResult OnBeginsetJobPrintOptionProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the setJobPrintOptionProps body from the Async call.
            setJobPrintOptionProps inValue = ((setJobPrintOptionProps)(inValues[0]));
            return this.BeginsetJobPrintOptionProps(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetJobPrintOptionProps(System.IAsyncResult result) {
            setJobPrintOptionPropsResponse retVal = this.EndsetJobPrintOptionProps(result);
            // The single-element results array is passed to
            // setJobPrintOptionPropsCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler for setJobPrintOptionPropsCompleted, the outcome of the async call is
        /// discarded.
        /// </summary>
        private void OnsetJobPrintOptionPropsCompleted(object state) {
            if ((this.setJobPrintOptionPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setJobPrintOptionPropsCompleted(this, new setJobPrintOptionPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPrintOptionPropsAsync(setJobPrintOptionProps setJobPrintOptionProps) {
            // No userState is given, so null is passed. Concurrent calls made this way cannot be
            // told apart in the completed handler.
            this.setJobPrintOptionPropsAsync(setJobPrintOptionProps, null);
        }
    }
}
