#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Each operation keeps three delegates: a begin adapter, an end adapter and a completion
        /// callback. They are built on the first call to the matching ...Async method and then
        /// reused, so later async calls create no new delegate objects. Every public wrapper below
        /// goes through the explicit PrintServicePortType members, and only those members touch
        /// base.Channel.
        /// </summary>
        private BeginOperationDelegate onBeginsetInspectionSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetInspectionSettingsInfoDelegate;
        
        /// <summary>
        /// ClientBase.InvokeAsync posts this callback through the synchronization context that was
        /// current when the call started. In a UI application the Completed event therefore fires
        /// on the UI thread, not on the I/O thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetInspectionSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOneBitTiffSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetOneBitTiffSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetOneBitTiffSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetOneBitTiffSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetOneBitTiffSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetOneBitTiffSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLcdsHeaderListDelegate;
        
        private EndOperationDelegate onEndgetLcdsHeaderListDelegate;
        
        private System.Threading.SendOrPostCallback ongetLcdsHeaderListCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddLcdsHeaderDelegate;
        
        private EndOperationDelegate onEndaddLcdsHeaderDelegate;
        
        private System.Threading.SendOrPostCallback onaddLcdsHeaderCompletedDelegate;
        
        private BeginOperationDelegate onBegineditLcdsHeaderDelegate;
        
        private EndOperationDelegate onEndeditLcdsHeaderDelegate;
        
        private System.Threading.SendOrPostCallback oneditLcdsHeaderCompletedDelegate;
        
        /// <summary>
        /// This explicit interface member is reachable only through a PrintServicePortType
        /// reference. It is the single point where the request message reaches the channel, so
        /// faults and communication errors thrown by the channel surface here unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setInspectionSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setInspectionSettingsInfo(VELDEVAN.PrintService.setInspectionSettingsInfoRequest request) {
            // base.Channel is the typed proxy owned by ClientBase. Once the client has been closed
            // or has faulted, calls through it throw and do not reconnect.
            return base.Channel.setInspectionSettingsInfo(request);
        }
        
        /// <summary>
        /// This convenience overload wraps the body element in the request message and unwraps the
        /// body from the response message, so callers only handle the inner types.
        /// </summary>
        public VELDEVAN.PrintService.setInspectionSettingsInfoResponse setInspectionSettingsInfo(VELDEVAN.PrintService.setInspectionSettingsInfo setInspectionSettingsInfo1) {
            VELDEVAN.PrintService.setInspectionSettingsInfoRequest inValue = new VELDEVAN.PrintService.setInspectionSettingsInfoRequest();
            inValue.setInspectionSettingsInfo = setInspectionSettingsInfo1;
            // The cast is what reaches the explicit member. Without it, no overload on the class
            // accepts a request message.
            VELDEVAN.PrintService.setInspectionSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setInspectionSettingsInfo(inValue);
            // Only the body is returned. The response message wrapper is discarded here.
            return retVal.setInspectionSettingsInfoResponse;
        }
        
        /// <summary>
        /// The returned IAsyncResult must be passed to EndsetInspectionSettingsInfo on this same
        /// client. The AsyncCallback runs on whichever thread completes the call, not on the
        /// caller's synchronization context.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetInspectionSettingsInfo(VELDEVAN.PrintService.setInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetInspectionSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// This wraps the body element the same way as the synchronous overload. asyncState is
        /// passed through untouched and comes back as result.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetInspectionSettingsInfo(VELDEVAN.PrintService.setInspectionSettingsInfo setInspectionSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setInspectionSettingsInfoRequest inValue = new VELDEVAN.PrintService.setInspectionSettingsInfoRequest();
            inValue.setInspectionSettingsInfo = setInspectionSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetInspectionSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setInspectionSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetInspectionSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetInspectionSettingsInfo(result);
        }
        
        /// <summary>
        /// This blocks until the call finishes if it has not yet done so. Errors from the call are
        /// rethrown here, not from the Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setInspectionSettingsInfoResponse EndsetInspectionSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setInspectionSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetInspectionSettingsInfo(result);
            return retVal.setInspectionSettingsInfoResponse;
        }
        
        /// <summary>
        /// The layout of inValues is fixed by setInspectionSettingsInfoAsync: index 0 holds the
        /// body element. If that array changes, this cast and index must change with it.
        /// </summary>
        private System.IAsyncResult OnBeginsetInspectionSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setInspectionSettingsInfo setInspectionSettingsInfo1 = ((VELDEVAN.PrintService.setInspectionSettingsInfo)(inValues[0]));
            return this.BeginsetInspectionSettingsInfo(setInspectionSettingsInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// The array returned here becomes InvokeAsyncCompletedEventArgs.Results, from which the
        /// event args are built. The response must therefore stay at index 0.
        /// </summary>
        private object[] OnEndsetInspectionSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setInspectionSettingsInfoResponse retVal = this.EndsetInspectionSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the posted completion callback. If nothing has subscribed to the
        /// event, the result is dropped silently, and so is any error.
        /// </summary>
        private void OnsetInspectionSettingsInfoCompleted(object state) {
            if ((this.setInspectionSettingsInfoCompleted != null)) {
                // ClientBase passes its completion data as state, so this cast matches what
                // InvokeAsync supplies.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across as-is. Callers must check
                // e.Error before using the result.
                this.setInspectionSettingsInfoCompleted(this, new setInspectionSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes a null user state, so e.UserState on completion is null.
        /// </summary>
        public void setInspectionSettingsInfoAsync(VELDEVAN.PrintService.setInspectionSettingsInfo setInspectionSettingsInfo) {
            this.setInspectionSettingsInfoAsync(setInspectionSettingsInfo, null);
        }
        
        /// <summary>
        /// This returns at once, and the outcome arrives only through
        /// setInspectionSettingsInfoCompleted. userState comes back as e.UserState, which is how a
        /// handler tells overlapping calls apart.
        /// </summary>
        public void setInspectionSettingsInfoAsync(VELDEVAN.PrintService.setInspectionSettingsInfo setInspectionSettingsInfo, object userState) {
            // The delegates are created lazily, once per client instance. After the first call
            // these checks skip creation.
            if ((this.onBeginsetInspectionSettingsInfoDelegate == null)) {
                this.onBeginsetInspectionSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetInspectionSettingsInfo);
            }
            if ((this.onEndsetInspectionSettingsInfoDelegate == null)) {
                this.onEndsetInspectionSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetInspectionSettingsInfo);
            }
            if ((this.onsetInspectionSettingsInfoCompletedDelegate == null)) {
                this.onsetInspectionSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInspectionSettingsInfoCompleted);
            }
            // The argument order is begin adapter, input array, end adapter, completion callback,
            // user state. The one-element array is what OnBeginsetInspectionSettingsInfo reads
            // back at index 0.
            base.InvokeAsync(this.onBeginsetInspectionSettingsInfoDelegate, new object[] {
                        setInspectionSettingsInfo}, this.onEndsetInspectionSettingsInfoDelegate, this.onsetInspectionSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the same explicit channel forwarding as the other operations. Channel exceptions
        /// pass straight through to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getOneBitTiffSettingsInfo(VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest request) {
            return base.Channel.getOneBitTiffSettingsInfo(request);
        }
        
        /// <summary>
        /// This wraps getOneBitTiffSettingsInfo1 in a request message and returns only the body of
        /// the reply.
        /// </summary>
        public VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse getOneBitTiffSettingsInfo(VELDEVAN.PrintService.getOneBitTiffSettingsInfo getOneBitTiffSettingsInfo1) {
            VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest inValue = new VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest();
            inValue.getOneBitTiffSettingsInfo = getOneBitTiffSettingsInfo1;
            // The interface cast is required to reach the explicit member that talks to the
            // channel.
            VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getOneBitTiffSettingsInfo(inValue);
            return retVal.getOneBitTiffSettingsInfoResponse;
        }
        
        /// <summary>
        /// The IAsyncResult returned here belongs to this client's channel. It is valid only with
        /// EndgetOneBitTiffSettingsInfo on the same instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetOneBitTiffSettingsInfo(VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOneBitTiffSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOneBitTiffSettingsInfo(VELDEVAN.PrintService.getOneBitTiffSettingsInfo getOneBitTiffSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest inValue = new VELDEVAN.PrintService.getOneBitTiffSettingsInfoRequest();
            inValue.getOneBitTiffSettingsInfo = getOneBitTiffSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetOneBitTiffSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This blocks until the reply arrives and rethrows any failure from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetOneBitTiffSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse EndgetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetOneBitTiffSettingsInfo(result);
            return retVal.getOneBitTiffSettingsInfoResponse;
        }
        
        /// <summary>
        /// Index 0 matches the single-element array built in getOneBitTiffSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetOneBitTiffSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOneBitTiffSettingsInfo getOneBitTiffSettingsInfo1 = ((VELDEVAN.PrintService.getOneBitTiffSettingsInfo)(inValues[0]));
            return this.BegingetOneBitTiffSettingsInfo(getOneBitTiffSettingsInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element result array is read back as e.Results by the completed-event args.
        /// </summary>
        private object[] OnEndgetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOneBitTiffSettingsInfoResponse retVal = this.EndgetOneBitTiffSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is a no-op when getOneBitTiffSettingsInfoCompleted has no subscribers. Results and
        /// errors are then lost.
        /// </summary>
        private void OngetOneBitTiffSettingsInfoCompleted(object state) {
            if ((this.getOneBitTiffSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getOneBitTiffSettingsInfoCompleted(this, new getOneBitTiffSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOneBitTiffSettingsInfoAsync(VELDEVAN.PrintService.getOneBitTiffSettingsInfo getOneBitTiffSettingsInfo) {
            this.getOneBitTiffSettingsInfoAsync(getOneBitTiffSettingsInfo, null);
        }
        
        /// <summary>
        /// This is the event-based form: it starts the call and returns. userState is handed back
        /// unchanged in the completion args.
        /// </summary>
        public void getOneBitTiffSettingsInfoAsync(VELDEVAN.PrintService.getOneBitTiffSettingsInfo getOneBitTiffSettingsInfo, object userState) {
            if ((this.onBegingetOneBitTiffSettingsInfoDelegate == null)) {
                this.onBegingetOneBitTiffSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetOneBitTiffSettingsInfo);
            }
            if ((this.onEndgetOneBitTiffSettingsInfoDelegate == null)) {
                this.onEndgetOneBitTiffSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetOneBitTiffSettingsInfo);
            }
            if ((this.ongetOneBitTiffSettingsInfoCompletedDelegate == null)) {
                this.ongetOneBitTiffSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOneBitTiffSettingsInfoCompleted);
            }
            // Argument order is fixed by ClientBase.InvokeAsync. The input array must line up with
            // the cast in OnBegingetOneBitTiffSettingsInfo.
            base.InvokeAsync(this.onBegingetOneBitTiffSettingsInfoDelegate, new object[] {
                        getOneBitTiffSettingsInfo}, this.onEndgetOneBitTiffSettingsInfoDelegate, this.ongetOneBitTiffSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the request message to the channel. Errors thrown by the channel are not
        /// caught here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setOneBitTiffSettingsInfo(VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest request) {
            return base.Channel.setOneBitTiffSettingsInfo(request);
        }
        
        /// <summary>
        /// This wraps the body in a setOneBitTiffSettingsInfoRequest and unwraps
        /// setOneBitTiffSettingsInfoResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse setOneBitTiffSettingsInfo(VELDEVAN.PrintService.setOneBitTiffSettingsInfo setOneBitTiffSettingsInfo1) {
            VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest inValue = new VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest();
            inValue.setOneBitTiffSettingsInfo = setOneBitTiffSettingsInfo1;
            VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setOneBitTiffSettingsInfo(inValue);
            return retVal.setOneBitTiffSettingsInfoResponse;
        }
        
        /// <summary>
        /// The matching EndsetOneBitTiffSettingsInfo call must receive the IAsyncResult returned
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetOneBitTiffSettingsInfo(VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetOneBitTiffSettingsInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetOneBitTiffSettingsInfo(VELDEVAN.PrintService.setOneBitTiffSettingsInfo setOneBitTiffSettingsInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest inValue = new VELDEVAN.PrintService.setOneBitTiffSettingsInfoRequest();
            inValue.setOneBitTiffSettingsInfo = setOneBitTiffSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetOneBitTiffSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetOneBitTiffSettingsInfo(result);
        }
        
        /// <summary>
        /// This blocks if the call is still running and rethrows any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse EndsetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetOneBitTiffSettingsInfo(result);
            return retVal.setOneBitTiffSettingsInfoResponse;
        }
        
        /// <summary>
        /// The cast depends on the input array built in setOneBitTiffSettingsInfoAsync holding the
        /// body at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetOneBitTiffSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setOneBitTiffSettingsInfo setOneBitTiffSettingsInfo1 = ((VELDEVAN.PrintService.setOneBitTiffSettingsInfo)(inValues[0]));
            return this.BeginsetOneBitTiffSettingsInfo(setOneBitTiffSettingsInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// Results has exactly one element, the unwrapped response, which the completed-event args
        /// expect.
        /// </summary>
        private object[] OnEndsetOneBitTiffSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setOneBitTiffSettingsInfoResponse retVal = this.EndsetOneBitTiffSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler attached, the outcome of the call, including any error, is discarded.
        /// </summary>
        private void OnsetOneBitTiffSettingsInfoCompleted(object state) {
            if ((this.setOneBitTiffSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setOneBitTiffSettingsInfoCompleted(this, new setOneBitTiffSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setOneBitTiffSettingsInfoAsync(VELDEVAN.PrintService.setOneBitTiffSettingsInfo setOneBitTiffSettingsInfo) {
            this.setOneBitTiffSettingsInfoAsync(setOneBitTiffSettingsInfo, null);
        }
        
        /// <summary>
        /// This starts the call and returns immediately. The delegates it needs are created on the
        /// first use and kept for later calls.
        /// </summary>
        public void setOneBitTiffSettingsInfoAsync(VELDEVAN.PrintService.setOneBitTiffSettingsInfo setOneBitTiffSettingsInfo, object userState) {
            if ((this.onBeginsetOneBitTiffSettingsInfoDelegate == null)) {
                this.onBeginsetOneBitTiffSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetOneBitTiffSettingsInfo);
            }
            if ((this.onEndsetOneBitTiffSettingsInfoDelegate == null)) {
                this.onEndsetOneBitTiffSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetOneBitTiffSettingsInfo);
            }
            if ((this.onsetOneBitTiffSettingsInfoCompletedDelegate == null)) {
                this.onsetOneBitTiffSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetOneBitTiffSettingsInfoCompleted);
            }
            // The input array carries only the body element. OnBeginsetOneBitTiffSettingsInfo
            // reads it back at index 0.
            base.InvokeAsync(this.onBeginsetOneBitTiffSettingsInfoDelegate, new object[] {
                        setOneBitTiffSettingsInfo}, this.onEndsetOneBitTiffSettingsInfoDelegate, this.onsetOneBitTiffSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the only path from the getLcdsHeaderList wrappers to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLcdsHeaderListResponse1 VELDEVAN.PrintService.PrintServicePortType.getLcdsHeaderList(VELDEVAN.PrintService.getLcdsHeaderListRequest request) {
            return base.Channel.getLcdsHeaderList(request);
        }
        
        /// <summary>
        /// This wraps the body in a getLcdsHeaderListRequest and returns only
        /// getLcdsHeaderListResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getLcdsHeaderListResponse getLcdsHeaderList(VELDEVAN.PrintService.getLcdsHeaderList getLcdsHeaderList1) {
            VELDEVAN.PrintService.getLcdsHeaderListRequest inValue = new VELDEVAN.PrintService.getLcdsHeaderListRequest();
            inValue.getLcdsHeaderList = getLcdsHeaderList1;
            VELDEVAN.PrintService.getLcdsHeaderListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getLcdsHeaderList(inValue);
            return retVal.getLcdsHeaderListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetLcdsHeaderList(VELDEVAN.PrintService.getLcdsHeaderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsHeaderList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the returned IAsyncResult to EndgetLcdsHeaderList on this client. asyncState comes
        /// back in result.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsHeaderList(VELDEVAN.PrintService.getLcdsHeaderList getLcdsHeaderList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLcdsHeaderListRequest inValue = new VELDEVAN.PrintService.getLcdsHeaderListRequest();
            inValue.getLcdsHeaderList = getLcdsHeaderList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetLcdsHeaderList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLcdsHeaderListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetLcdsHeaderList(System.IAsyncResult result) {
            return base.Channel.EndgetLcdsHeaderList(result);
        }
        
        /// <summary>
        /// This blocks until completion and rethrows errors raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getLcdsHeaderListResponse EndgetLcdsHeaderList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLcdsHeaderListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetLcdsHeaderList(result);
            return retVal.getLcdsHeaderListResponse;
        }
        
        /// <summary>
        /// Index 0 must match the array built in getLcdsHeaderListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetLcdsHeaderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLcdsHeaderList getLcdsHeaderList1 = ((VELDEVAN.PrintService.getLcdsHeaderList)(inValues[0]));
            return this.BegingetLcdsHeaderList(getLcdsHeaderList1, callback, asyncState);
        }
        
        /// <summary>
        /// This array becomes e.Results for getLcdsHeaderListCompletedEventArgs, with the response
        /// at index 0.
        /// </summary>
        private object[] OnEndgetLcdsHeaderList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLcdsHeaderListResponse retVal = this.EndgetLcdsHeaderList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This does nothing when getLcdsHeaderListCompleted has no subscribers.
        /// </summary>
        private void OngetLcdsHeaderListCompleted(object state) {
            if ((this.getLcdsHeaderListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsHeaderListCompleted(this, new getLcdsHeaderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLcdsHeaderListAsync(VELDEVAN.PrintService.getLcdsHeaderList getLcdsHeaderList) {
            this.getLcdsHeaderListAsync(getLcdsHeaderList, null);
        }
        
        /// <summary>
        /// The result is delivered only through getLcdsHeaderListCompleted. userState identifies
        /// the call in the handler.
        /// </summary>
        public void getLcdsHeaderListAsync(VELDEVAN.PrintService.getLcdsHeaderList getLcdsHeaderList, object userState) {
            if ((this.onBegingetLcdsHeaderListDelegate == null)) {
                this.onBegingetLcdsHeaderListDelegate = new BeginOperationDelegate(this.OnBegingetLcdsHeaderList);
            }
            if ((this.onEndgetLcdsHeaderListDelegate == null)) {
                this.onEndgetLcdsHeaderListDelegate = new EndOperationDelegate(this.OnEndgetLcdsHeaderList);
            }
            if ((this.ongetLcdsHeaderListCompletedDelegate == null)) {
                this.ongetLcdsHeaderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsHeaderListCompleted);
            }
            // This keeps the ClientBase.InvokeAsync argument order: begin adapter, inputs, end
            // adapter, completion callback, user state.
            base.InvokeAsync(this.onBegingetLcdsHeaderListDelegate, new object[] {
                        getLcdsHeaderList}, this.onEndgetLcdsHeaderListDelegate, this.ongetLcdsHeaderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the addLcdsHeader request message to the channel without handling errors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.addLcdsHeader(VELDEVAN.PrintService.addLcdsHeaderRequest request) {
            return base.Channel.addLcdsHeader(request);
        }
        
        /// <summary>
        /// This wraps addLcdsHeader1 in its request message and returns only the response body.
        /// </summary>
        public VELDEVAN.PrintService.addLcdsHeaderResponse addLcdsHeader(VELDEVAN.PrintService.addLcdsHeader addLcdsHeader1) {
            VELDEVAN.PrintService.addLcdsHeaderRequest inValue = new VELDEVAN.PrintService.addLcdsHeaderRequest();
            inValue.addLcdsHeader = addLcdsHeader1;
            VELDEVAN.PrintService.addLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).addLcdsHeader(inValue);
            return retVal.addLcdsHeaderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddLcdsHeader(VELDEVAN.PrintService.addLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// The IAsyncResult returned here must go to EndaddLcdsHeader on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddLcdsHeader(VELDEVAN.PrintService.addLcdsHeader addLcdsHeader, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addLcdsHeaderRequest inValue = new VELDEVAN.PrintService.addLcdsHeaderRequest();
            inValue.addLcdsHeader = addLcdsHeader;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EndaddLcdsHeader(result);
        }
        
        /// <summary>
        /// This blocks until done and rethrows errors from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addLcdsHeaderResponse EndaddLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.addLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddLcdsHeader(result);
            return retVal.addLcdsHeaderResponse;
        }
        
        /// <summary>
        /// The cast relies on addLcdsHeaderAsync putting the body element at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginaddLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addLcdsHeader addLcdsHeader1 = ((VELDEVAN.PrintService.addLcdsHeader)(inValues[0]));
            return this.BeginaddLcdsHeader(addLcdsHeader1, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array is read back as e.Results in addLcdsHeaderCompletedEventArgs.
        /// </summary>
        private object[] OnEndaddLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.addLcdsHeaderResponse retVal = this.EndaddLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler on addLcdsHeaderCompleted, the completion is ignored.
        /// </summary>
        private void OnaddLcdsHeaderCompleted(object state) {
            if ((this.addLcdsHeaderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addLcdsHeaderCompleted(this, new addLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addLcdsHeaderAsync(VELDEVAN.PrintService.addLcdsHeader addLcdsHeader) {
            this.addLcdsHeaderAsync(addLcdsHeader, null);
        }
        
        /// <summary>
        /// This starts the call and returns at once. The three delegates are built on the first
        /// call and then reused.
        /// </summary>
        public void addLcdsHeaderAsync(VELDEVAN.PrintService.addLcdsHeader addLcdsHeader, object userState) {
            if ((this.onBeginaddLcdsHeaderDelegate == null)) {
                this.onBeginaddLcdsHeaderDelegate = new BeginOperationDelegate(this.OnBeginaddLcdsHeader);
            }
            if ((this.onEndaddLcdsHeaderDelegate == null)) {
                this.onEndaddLcdsHeaderDelegate = new EndOperationDelegate(this.OnEndaddLcdsHeader);
            }
            if ((this.onaddLcdsHeaderCompletedDelegate == null)) {
                this.onaddLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddLcdsHeaderCompleted);
            }
            // The one-element input array must match OnBeginaddLcdsHeader's read of index 0.
            base.InvokeAsync(this.onBeginaddLcdsHeaderDelegate, new object[] {
                        addLcdsHeader}, this.onEndaddLcdsHeaderDelegate, this.onaddLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the editLcdsHeader request message to the channel, and channel exceptions
        /// propagate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.editLcdsHeader(VELDEVAN.PrintService.editLcdsHeaderRequest request) {
            return base.Channel.editLcdsHeader(request);
        }
        
        /// <summary>
        /// This wraps editLcdsHeader1 in its request message and unwraps editLcdsHeaderResponse.
        /// </summary>
        public VELDEVAN.PrintService.editLcdsHeaderResponse editLcdsHeader(VELDEVAN.PrintService.editLcdsHeader editLcdsHeader1) {
            VELDEVAN.PrintService.editLcdsHeaderRequest inValue = new VELDEVAN.PrintService.editLcdsHeaderRequest();
            inValue.editLcdsHeader = editLcdsHeader1;
            VELDEVAN.PrintService.editLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).editLcdsHeader(inValue);
            return retVal.editLcdsHeaderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditLcdsHeader(VELDEVAN.PrintService.editLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// Only EndeditLcdsHeader on this client accepts the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditLcdsHeader(VELDEVAN.PrintService.editLcdsHeader editLcdsHeader, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editLcdsHeaderRequest inValue = new VELDEVAN.PrintService.editLcdsHeaderRequest();
            inValue.editLcdsHeader = editLcdsHeader;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EndeditLcdsHeader(result);
        }
        
        /// <summary>
        /// This blocks until the reply arrives and rethrows any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editLcdsHeaderResponse EndeditLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.editLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditLcdsHeader(result);
            return retVal.editLcdsHeaderResponse;
        }
        
        /// <summary>
        /// Index 0 corresponds to the array built in editLcdsHeaderAsync.
        /// </summary>
        private System.IAsyncResult OnBegineditLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editLcdsHeader editLcdsHeader1 = ((VELDEVAN.PrintService.editLcdsHeader)(inValues[0]));
            return this.BegineditLcdsHeader(editLcdsHeader1, callback, asyncState);
        }
        
        /// <summary>
        /// This becomes e.Results for editLcdsHeaderCompletedEventArgs, with the response at index
        /// 0.
        /// </summary>
        private object[] OnEndeditLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.editLcdsHeaderResponse retVal = this.EndeditLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is a no-op without subscribers, so errors are not surfaced anywhere else.
        /// </summary>
        private void OneditLcdsHeaderCompleted(object state) {
            if ((this.editLcdsHeaderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editLcdsHeaderCompleted(this, new editLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editLcdsHeaderAsync(VELDEVAN.PrintService.editLcdsHeader editLcdsHeader) {
            this.editLcdsHeaderAsync(editLcdsHeader, null);
        }
        
        /// <summary>
        /// This starts the call and returns. The outcome and userState arrive in
        /// editLcdsHeaderCompleted.
        /// </summary>
        public void editLcdsHeaderAsync(VELDEVAN.PrintService.editLcdsHeader editLcdsHeader, object userState) {
            if ((this.onBegineditLcdsHeaderDelegate == null)) {
                this.onBegineditLcdsHeaderDelegate = new BeginOperationDelegate(this.OnBegineditLcdsHeader);
            }
            if ((this.onEndeditLcdsHeaderDelegate == null)) {
                this.onEndeditLcdsHeaderDelegate = new EndOperationDelegate(this.OnEndeditLcdsHeader);
            }
            if ((this.oneditLcdsHeaderCompletedDelegate == null)) {
                this.oneditLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditLcdsHeaderCompleted);
            }
            // The argument order follows ClientBase.InvokeAsync. The input array carries only the
            // body element.
            base.InvokeAsync(this.onBegineditLcdsHeaderDelegate, new object[] {
                        editLcdsHeader}, this.onEndeditLcdsHeaderDelegate, this.oneditLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This forwards the deleteLcdsHeader request message to the channel, and errors propagate
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteLcdsHeader(VELDEVAN.PrintService.deleteLcdsHeaderRequest request) {
            return base.Channel.deleteLcdsHeader(request);
        }
        
        /// <summary>
        /// This wraps deleteLcdsHeader1 in its request message and returns only the response body.
        /// </summary>
        public VELDEVAN.PrintService.deleteLcdsHeaderResponse deleteLcdsHeader(VELDEVAN.PrintService.deleteLcdsHeader deleteLcdsHeader1) {
            VELDEVAN.PrintService.deleteLcdsHeaderRequest inValue = new VELDEVAN.PrintService.deleteLcdsHeaderRequest();
            inValue.deleteLcdsHeader = deleteLcdsHeader1;
            VELDEVAN.PrintService.deleteLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteLcdsHeader(inValue);
            return retVal.deleteLcdsHeaderResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteLcdsHeader(VELDEVAN.PrintService.deleteLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteLcdsHeader(request, callback, asyncState);
        }
        
        /// <summary>
        /// Hand the returned IAsyncResult to EnddeleteLcdsHeader on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteLcdsHeader(VELDEVAN.PrintService.deleteLcdsHeader deleteLcdsHeader, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteLcdsHeaderRequest inValue = new VELDEVAN.PrintService.deleteLcdsHeaderRequest();
            inValue.deleteLcdsHeader = deleteLcdsHeader;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteLcdsHeader(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteLcdsHeaderResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteLcdsHeader(System.IAsyncResult result) {
            return base.Channel.EnddeleteLcdsHeader(result);
        }
        
        /// <summary>
        /// This blocks until completion and rethrows errors from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteLcdsHeaderResponse EnddeleteLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteLcdsHeaderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteLcdsHeader(result);
            return retVal.deleteLcdsHeaderResponse;
        }
        
        /// <summary>
        /// The cast reads the body element from index 0 of the input array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteLcdsHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteLcdsHeader deleteLcdsHeader1 = ((VELDEVAN.PrintService.deleteLcdsHeader)(inValues[0]));
            return this.BegindeleteLcdsHeader(deleteLcdsHeader1, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array is exposed as e.Results in deleteLcdsHeaderCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteLcdsHeader(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteLcdsHeaderResponse retVal = this.EnddeleteLcdsHeader(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber on deleteLcdsHeaderCompleted, the outcome is dropped.
        /// </summary>
        private void OndeleteLcdsHeaderCompleted(object state) {
            if ((this.deleteLcdsHeaderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteLcdsHeaderCompleted(this, new deleteLcdsHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This forwards a null user state, so e.UserState in the completion handler is null.
        /// </summary>
        public void deleteLcdsHeaderAsync(VELDEVAN.PrintService.deleteLcdsHeader deleteLcdsHeader) {
            this.deleteLcdsHeaderAsync(deleteLcdsHeader, null);
        }
    }
}
#pragma warning restore 1591
