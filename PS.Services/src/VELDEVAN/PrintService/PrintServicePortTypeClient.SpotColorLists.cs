/*
 * Exposes several print-service operations as a WCF client, each offered as a blocking call, a
 * Begin/End pair, and an event-based Async call. Blocking and Begin calls wrap the caller's body
 * object in a new request message with that body as its one property. They then send it through an
 * explicit interface member to base.Channel, and blocking and End calls return the matching
 * property of the reply message. Async calls give private OnBegin, OnEnd and Completed methods to
 * ClientBase.InvokeAsync, which chains them and raises the operation's Completed event. The
 * delegate fields for each operation are created on the first Async call and then reused.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// InvokeAsync calls this with the array built in getJobPropatyInfoAsync. Index 0 must hold
        /// a getJobPropatyInfo: an element of another type fails the cast with
        /// InvalidCastException, while a null element passes through.
        /// </summary>
        private System.IAsyncResult OnBegingetJobPropatyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobPropatyInfo retVal = ((VELDEVAN.PrintService.getJobPropatyInfo)(inValues[0]));
            // Goes through the public Begin overload so the body is wrapped into its request
            // message in one place for both the Begin/End and Async styles.
            return this.BegingetJobPropatyInfo(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the channel has finished the call. Any exception that
        /// EndgetJobPropatyInfo throws here is caught by InvokeAsync and reported as Error in the
        /// completion arguments instead of reaching the caller.
        /// </summary>
        private object[] OnEndgetJobPropatyInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJobPropatyInfoResponse retVal = this.EndgetJobPropatyInfo(result);
            // The array holds exactly one element, the unwrapped response body rather than the
            // wrapper message, and becomes the Results passed on to the Completed event arguments.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this back through the synchronization context captured when the Async
        /// call started, so in a UI application the handler normally runs on the calling thread.
        /// </summary>
        private void OngetJobPropatyInfoCompleted(object state) {
            // If no handler is attached, the outcome of the call, including any error, is dropped
            // with no signal; attach the handler before starting the Async call.
            if ((this.getJobPropatyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the result array, error, cancel flag and user state unchanged into the
                // typed event arguments, with this client as the sender.
                this.getJobPropatyInfoCompleted(this, new getJobPropatyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with null user state, so handlers cannot tell
        /// overlapping calls apart by UserState.
        /// </summary>
        public void getJobPropatyInfoAsync(getJobPropatyInfo getJobPropatyInfo) {
            this.getJobPropatyInfoAsync(getJobPropatyInfo, null);
        }
        
        public void getJobPropatyInfoAsync(getJobPropatyInfo getJobPropatyInfo, object userState) {
            // Each of the three delegates is built on the first Async call for this operation and
            // reused afterwards, so later calls create no new delegate objects.
            if ((this.onBegingetJobPropatyInfoDelegate == null)) {
                this.onBegingetJobPropatyInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobPropatyInfo);
            }
            if ((this.onEndgetJobPropatyInfoDelegate == null)) {
                this.onEndgetJobPropatyInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobPropatyInfo);
            }
            if ((this.ongetJobPropatyInfoCompletedDelegate == null)) {
                this.ongetJobPropatyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropatyInfoCompleted);
            }
            // Returns at once without waiting for the reply. For example,
            // getJobPropatyInfoAsync(x, 5) leads to OnBegingetJobPropatyInfo with {x}, then
            // OnEndgetJobPropatyInfo, then the getJobPropatyInfoCompleted handler with UserState
            // 5.
            base.InvokeAsync(this.onBegingetJobPropatyInfoDelegate, new object[] {
                        getJobPropatyInfo}, this.onEndgetJobPropatyInfoDelegate, this.ongetJobPropatyInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// TRCファイルを取得する
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTrcFileResponse1 VELDEVAN.PrintService.PrintServicePortType.getTrcFile(VELDEVAN.PrintService.getTrcFileRequest request) {
            // An explicit interface member can only be reached through a PrintServicePortType
            // reference. That is why the public overloads cast this before calling it. It forwards
            // the wrapper request to the channel proxy without checking it.
            return base.Channel.getTrcFile(request);
        }
        
        /// <summary>
        /// Blocking call that waits for the service reply on the calling thread.
        /// </summary>
        public VELDEVAN.PrintService.getTrcFileResponse getTrcFile(VELDEVAN.PrintService.getTrcFile getTrcFile1) {
            // A new request message is built on every call, so the caller's getTrcFile1 object is
            // only referenced by it and not altered.
            VELDEVAN.PrintService.getTrcFileRequest inValue = new VELDEVAN.PrintService.getTrcFileRequest();
            inValue.getTrcFile = getTrcFile1;
            // Without the cast, the call would resolve to this public overload, which takes a
            // getTrcFile body, not a getTrcFileRequest. With the cast it reaches the explicit
            // member that talks to the channel.
            VELDEVAN.PrintService.getTrcFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTrcFile(inValue);
            // Only the body property of the reply message is returned to the caller.
            return retVal.getTrcFileResponse;
        }
        
        /// <summary>
        /// The IAsyncResult returned here must later be passed to EndgetTrcFile to collect the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTrcFile(VELDEVAN.PrintService.getTrcFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTrcFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload used both directly and by OnBegingetTrcFile; callback and
        /// asyncState reach the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTrcFile(VELDEVAN.PrintService.getTrcFile getTrcFile, System.AsyncCallback callback, object asyncState) {
            // Wraps the body the same way as the blocking getTrcFile, so both styles send
            // identically shaped request messages.
            VELDEVAN.PrintService.getTrcFileRequest inValue = new VELDEVAN.PrintService.getTrcFileRequest();
            inValue.getTrcFile = getTrcFile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTrcFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTrcFileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTrcFile(System.IAsyncResult result) {
            // Faults from the service or transport for the call started by BegingetTrcFile surface
            // when this runs.
            return base.Channel.EndgetTrcFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTrcFileResponse EndgetTrcFile(System.IAsyncResult result) {
            // Unwraps the reply as the blocking call does, so Begin/End callers and blocking
            // callers receive the same getTrcFileResponse type.
            VELDEVAN.PrintService.getTrcFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTrcFile(result);
            return retVal.getTrcFileResponse;
        }
        
        /// <summary>
        /// Index 0 of inValues is the body passed to getTrcFileAsync; the public BegingetTrcFile
        /// wraps it and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBegingetTrcFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTrcFile retVal = ((VELDEVAN.PrintService.getTrcFile)(inValues[0]));
            return this.BegingetTrcFile(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel finishes. If EndgetTrcFile throws, InvokeAsync reports that
        /// exception through Error and no result array is produced.
        /// </summary>
        private object[] OnEndgetTrcFile(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTrcFileResponse retVal = this.EndgetTrcFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through the SendOrPostCallback created in getTrcFileAsync; it does nothing when
        /// getTrcFileCompleted has no handler.
        /// </summary>
        private void OngetTrcFileCompleted(object state) {
            if ((this.getTrcFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndgetTrcFile when the call succeeded.
                this.getTrcFileCompleted(this, new getTrcFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as user state to the overload below.
        /// </summary>
        public void getTrcFileAsync(getTrcFile getTrcFile) {
            this.getTrcFileAsync(getTrcFile, null);
        }
        
        /// <summary>
        /// Each call starts its own request, even while an earlier one is still running. The same
        /// getTrcFileCompleted handler then fires once per request, and only userState tells the
        /// calls apart.
        /// </summary>
        public void getTrcFileAsync(getTrcFile getTrcFile, object userState) {
            if ((this.onBegingetTrcFileDelegate == null)) {
                this.onBegingetTrcFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTrcFile);
            }
            if ((this.onEndgetTrcFileDelegate == null)) {
                this.onEndgetTrcFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTrcFile);
            }
            if ((this.ongetTrcFileCompletedDelegate == null)) {
                this.ongetTrcFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTrcFileCompleted);
            }
            // The body goes into a fresh one-element array that InvokeAsync hands unchanged to
            // OnBegingetTrcFile.
            base.InvokeAsync(this.onBegingetTrcFileDelegate, new object[] {
                        getTrcFile}, this.onEndgetTrcFileDelegate, this.ongetTrcFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-level member for the user tint list operation. It sends the request message
        /// straight to base.Channel, like the other explicit members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorUserTintListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getSpotColorUserTintListData(VELDEVAN.PrintService.getSpotColorUserTintListDataRequest request) {
            return base.Channel.getSpotColorUserTintListData(request);
        }
        
        /// <summary>
        /// Wraps the body in a new request message, calls the explicit member through the interface
        /// cast, and returns the getSpotColorUserTintListDataResponse property of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getSpotColorUserTintListDataResponse getSpotColorUserTintListData(VELDEVAN.PrintService.getSpotColorUserTintListData getSpotColorUserTintListData1) {
            VELDEVAN.PrintService.getSpotColorUserTintListDataRequest inValue = new VELDEVAN.PrintService.getSpotColorUserTintListDataRequest();
            inValue.getSpotColorUserTintListData = getSpotColorUserTintListData1;
            // The cast is needed because the explicit member and this public method share a name
            // and differ only in message and body types.
            VELDEVAN.PrintService.getSpotColorUserTintListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSpotColorUserTintListData(inValue);
            return retVal.getSpotColorUserTintListDataResponse;
        }
        
        /// <summary>
        /// Starts the wrapper-level call. The matching EndgetSpotColorUserTintListData explicit
        /// member must receive the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSpotColorUserTintListData(VELDEVAN.PrintService.getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorUserTintListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload taking the body type. OnBegingetSpotColorUserTintListData also
        /// calls it, so Async calls build their request message here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorUserTintListData(VELDEVAN.PrintService.getSpotColorUserTintListData getSpotColorUserTintListData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSpotColorUserTintListDataRequest inValue = new VELDEVAN.PrintService.getSpotColorUserTintListDataRequest();
            inValue.getSpotColorUserTintListData = getSpotColorUserTintListData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSpotColorUserTintListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the wrapper reply; the public End below unwraps
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorUserTintListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSpotColorUserTintListData(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorUserTintListData(result);
        }
        
        /// <summary>
        /// Returns only the body property of the reply, matching what the blocking call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSpotColorUserTintListDataResponse EndgetSpotColorUserTintListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSpotColorUserTintListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSpotColorUserTintListData(result);
            return retVal.getSpotColorUserTintListDataResponse;
        }
        
        /// <summary>
        /// Expects the one-element array built in getSpotColorUserTintListDataAsync and casts
        /// element 0 back to the body type.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorUserTintListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSpotColorUserTintListData retVal = ((VELDEVAN.PrintService.getSpotColorUserTintListData)(inValues[0]));
            return this.BegingetSpotColorUserTintListData(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the public End so that the result handed to InvokeAsync is the unwrapped body,
        /// packed as the sole element of the array.
        /// </summary>
        private object[] OnEndgetSpotColorUserTintListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSpotColorUserTintListDataResponse retVal = this.EndgetSpotColorUserTintListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getSpotColorUserTintListDataCompleted with typed arguments built from the generic
        /// completion arguments that InvokeAsync posts here.
        /// </summary>
        private void OngetSpotColorUserTintListDataCompleted(object state) {
            if ((this.getSpotColorUserTintListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorUserTintListDataCompleted(this, new getSpotColorUserTintListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that calls the one below with null user state.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(getSpotColorUserTintListData getSpotColorUserTintListData) {
            this.getSpotColorUserTintListDataAsync(getSpotColorUserTintListData, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates that InvokeAsync needs, then starts the call without
        /// blocking.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(getSpotColorUserTintListData getSpotColorUserTintListData, object userState) {
            if ((this.onBegingetSpotColorUserTintListDataDelegate == null)) {
                this.onBegingetSpotColorUserTintListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorUserTintListData);
            }
            if ((this.onEndgetSpotColorUserTintListDataDelegate == null)) {
                this.onEndgetSpotColorUserTintListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorUserTintListData);
            }
            if ((this.ongetSpotColorUserTintListDataCompletedDelegate == null)) {
                this.ongetSpotColorUserTintListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorUserTintListDataCompleted);
            }
            // The SendOrPostCallback passed last decides which Completed event fires. Here it is
            // OngetSpotColorUserTintListDataCompleted, so results surface through
            // getSpotColorUserTintListDataCompleted.
            base.InvokeAsync(this.onBegingetSpotColorUserTintListDataDelegate, new object[] {
                        getSpotColorUserTintListData}, this.onEndgetSpotColorUserTintListDataDelegate, this.ongetSpotColorUserTintListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// #{DefDataType}全件情報取得
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getSpotColorAllInfoListData(VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest request) {
            // Sends the request message for the all-info list straight to the channel and returns
            // the wrapper reply unchanged.
            return base.Channel.getSpotColorAllInfoListData(request);
        }
        
        /// <summary>
        /// Blocking form: wraps the body, calls the explicit member through the interface cast and
        /// returns getSpotColorAllInfoListDataResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse getSpotColorAllInfoListData(VELDEVAN.PrintService.getSpotColorAllInfoListData getSpotColorAllInfoListData1) {
            VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest inValue = new VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest();
            inValue.getSpotColorAllInfoListData = getSpotColorAllInfoListData1;
            VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSpotColorAllInfoListData(inValue);
            return retVal.getSpotColorAllInfoListDataResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; the callback and state given here are the ones the channel uses
        /// when the call finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSpotColorAllInfoListData(VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorAllInfoListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking call, so the service receives identical
        /// input in either style.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorAllInfoListData(VELDEVAN.PrintService.getSpotColorAllInfoListData getSpotColorAllInfoListData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest inValue = new VELDEVAN.PrintService.getSpotColorAllInfoListDataRequest();
            inValue.getSpotColorAllInfoListData = getSpotColorAllInfoListData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSpotColorAllInfoListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; exceptions from the remote call appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorAllInfoListData(result);
        }
        
        /// <summary>
        /// Unwraps the body property from the reply obtained by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse EndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSpotColorAllInfoListData(result);
            return retVal.getSpotColorAllInfoListDataResponse;
        }
        
        /// <summary>
        /// Element 0 of inValues is the body passed to getSpotColorAllInfoListDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorAllInfoListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSpotColorAllInfoListData retVal = ((VELDEVAN.PrintService.getSpotColorAllInfoListData)(inValues[0]));
            return this.BegingetSpotColorAllInfoListData(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response into a one-element array; InvokeAsync catches and reports
        /// any exception thrown while doing so.
        /// </summary>
        private object[] OnEndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSpotColorAllInfoListDataResponse retVal = this.EndgetSpotColorAllInfoListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when getSpotColorAllInfoListDataCompleted has no subscribers, so the reply
        /// and any error are then lost.
        /// </summary>
        private void OngetSpotColorAllInfoListDataCompleted(object state) {
            if ((this.getSpotColorAllInfoListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorAllInfoListDataCompleted(this, new getSpotColorAllInfoListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the two-argument overload with null user state.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(getSpotColorAllInfoListData getSpotColorAllInfoListData) {
            this.getSpotColorAllInfoListDataAsync(getSpotColorAllInfoListData, null);
        }
        
        /// <summary>
        /// Reuses cached delegates after the first call; only the body array and userState differ
        /// between calls.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(getSpotColorAllInfoListData getSpotColorAllInfoListData, object userState) {
            if ((this.onBegingetSpotColorAllInfoListDataDelegate == null)) {
                this.onBegingetSpotColorAllInfoListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorAllInfoListData);
            }
            if ((this.onEndgetSpotColorAllInfoListDataDelegate == null)) {
                this.onEndgetSpotColorAllInfoListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorAllInfoListData);
            }
            if ((this.ongetSpotColorAllInfoListDataCompletedDelegate == null)) {
                this.ongetSpotColorAllInfoListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorAllInfoListDataCompleted);
            }
            // Returns before the service replies; the outcome arrives through
            // getSpotColorAllInfoListDataCompleted.
            base.InvokeAsync(this.onBegingetSpotColorAllInfoListDataDelegate, new object[] {
                        getSpotColorAllInfoListData}, this.onEndgetSpotColorAllInfoListDataDelegate, this.ongetSpotColorAllInfoListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// #{DefDataType}全件取得CMS
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getCmsSpotGetAllListData(VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest request) {
            // Forwards the CMS list request message to the channel proxy as is.
            return base.Channel.getCmsSpotGetAllListData(request);
        }
        
        /// <summary>
        /// Blocking call; the argument name ends in 1 so it does not clash with the body type's
        /// name inside the method.
        /// </summary>
        public VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse getCmsSpotGetAllListData(VELDEVAN.PrintService.getCmsSpotGetAllListData getCmsSpotGetAllListData1) {
            VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest inValue = new VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest();
            inValue.getCmsSpotGetAllListData = getCmsSpotGetAllListData1;
            // The interface cast routes the call to the explicit member above rather than back
            // into this method.
            VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCmsSpotGetAllListData(inValue);
            return retVal.getCmsSpotGetAllListDataResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for the CMS list operation, paired with EndgetCmsSpotGetAllListData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCmsSpotGetAllListData(VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCmsSpotGetAllListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; used both by callers directly and by
        /// OnBegingetCmsSpotGetAllListData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotGetAllListData(VELDEVAN.PrintService.getCmsSpotGetAllListData getCmsSpotGetAllListData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest inValue = new VELDEVAN.PrintService.getCmsSpotGetAllListDataRequest();
            inValue.getCmsSpotGetAllListData = getCmsSpotGetAllListData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCmsSpotGetAllListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the wrapper reply for the IAsyncResult issued by the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            return base.Channel.EndgetCmsSpotGetAllListData(result);
        }
        
        /// <summary>
        /// Gives Begin/End callers the same body type that the blocking getCmsSpotGetAllListData
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse EndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCmsSpotGetAllListData(result);
            return retVal.getCmsSpotGetAllListDataResponse;
        }
        
        /// <summary>
        /// Casts element 0 of inValues back to the body type and starts the call through the public
        /// Begin.
        /// </summary>
        private System.IAsyncResult OnBegingetCmsSpotGetAllListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCmsSpotGetAllListData retVal = ((VELDEVAN.PrintService.getCmsSpotGetAllListData)(inValues[0]));
            return this.BegingetCmsSpotGetAllListData(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// The single array element is the unwrapped response that later becomes Results in the
        /// typed event arguments.
        /// </summary>
        private object[] OnEndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCmsSpotGetAllListDataResponse retVal = this.EndgetCmsSpotGetAllListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion arguments into
        /// getCmsSpotGetAllListDataCompletedEventArgs and raises the event, when it has a handler.
        /// </summary>
        private void OngetCmsSpotGetAllListDataCompleted(object state) {
            if ((this.getCmsSpotGetAllListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotGetAllListDataCompleted(this, new getCmsSpotGetAllListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No user state is attached, so concurrent calls are indistinguishable in the handler.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(getCmsSpotGetAllListData getCmsSpotGetAllListData) {
            this.getCmsSpotGetAllListDataAsync(getCmsSpotGetAllListData, null);
        }
        
        /// <summary>
        /// Passing a distinct userState per call lets the getCmsSpotGetAllListDataCompleted handler
        /// match each reply to its request.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(getCmsSpotGetAllListData getCmsSpotGetAllListData, object userState) {
            if ((this.onBegingetCmsSpotGetAllListDataDelegate == null)) {
                this.onBegingetCmsSpotGetAllListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCmsSpotGetAllListData);
            }
            if ((this.onEndgetCmsSpotGetAllListDataDelegate == null)) {
                this.onEndgetCmsSpotGetAllListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCmsSpotGetAllListData);
            }
            if ((this.ongetCmsSpotGetAllListDataCompletedDelegate == null)) {
                this.ongetCmsSpotGetAllListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotGetAllListDataCompleted);
            }
            // The three delegates given here are created once per client and reused; InvokeAsync
            // calls them in Begin, End, Completed order.
            base.InvokeAsync(this.onBegingetCmsSpotGetAllListDataDelegate, new object[] {
                        getCmsSpotGetAllListData}, this.onEndgetCmsSpotGetAllListDataDelegate, this.ongetCmsSpotGetAllListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// [2ColorPressSimulation]の#{DefDataType}取得
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse1 VELDEVAN.PrintService.PrintServicePortType.getTwoColorPressSimulationSpot(VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest request) {
            // Sends the two-colour press simulation request message to the channel without
            // changes.
            return base.Channel.getTwoColorPressSimulationSpot(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body, calls the explicit member through the interface cast
        /// and returns getTwoColorPressSimulationSpotResponse from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse getTwoColorPressSimulationSpot(VELDEVAN.PrintService.getTwoColorPressSimulationSpot getTwoColorPressSimulationSpot1) {
            VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest inValue = new VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest();
            inValue.getTwoColorPressSimulationSpot = getTwoColorPressSimulationSpot1;
            VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTwoColorPressSimulationSpot(inValue);
            return retVal.getTwoColorPressSimulationSpotResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; its result must reach the matching explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTwoColorPressSimulationSpot(VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTwoColorPressSimulationSpot(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin taking the body type; callback and asyncState pass through to the channel
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTwoColorPressSimulationSpot(VELDEVAN.PrintService.getTwoColorPressSimulationSpot getTwoColorPressSimulationSpot, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest inValue = new VELDEVAN.PrintService.getTwoColorPressSimulationSpotRequest();
            inValue.getTwoColorPressSimulationSpot = getTwoColorPressSimulationSpot;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTwoColorPressSimulationSpot(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; remote faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            return base.Channel.EndgetTwoColorPressSimulationSpot(result);
        }
        
        /// <summary>
        /// Unwraps the reply exactly as the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse EndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTwoColorPressSimulationSpot(result);
            return retVal.getTwoColorPressSimulationSpotResponse;
        }
        
        /// <summary>
        /// Used only as the begin delegate handed to InvokeAsync; element 0 holds the body.
        /// </summary>
        private System.IAsyncResult OnBegingetTwoColorPressSimulationSpot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTwoColorPressSimulationSpot retVal = ((VELDEVAN.PrintService.getTwoColorPressSimulationSpot)(inValues[0]));
            return this.BegingetTwoColorPressSimulationSpot(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call via the public End and wraps the body response in a one-element array
        /// for InvokeAsync.
        /// </summary>
        private object[] OnEndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTwoColorPressSimulationSpotResponse retVal = this.EndgetTwoColorPressSimulationSpot(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Re-raises the completion as getTwoColorPressSimulationSpotCompleted with the sender set
        /// to this client.
        /// </summary>
        private void OngetTwoColorPressSimulationSpotCompleted(object state) {
            if ((this.getTwoColorPressSimulationSpotCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTwoColorPressSimulationSpotCompleted(this, new getTwoColorPressSimulationSpotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the two-argument overload with null user state.
        /// </summary>
        public void getTwoColorPressSimulationSpotAsync(getTwoColorPressSimulationSpot getTwoColorPressSimulationSpot) {
            this.getTwoColorPressSimulationSpotAsync(getTwoColorPressSimulationSpot, null);
        }
        
        /// <summary>
        /// Delegates are created on first use; the call then starts without blocking the caller.
        /// </summary>
        public void getTwoColorPressSimulationSpotAsync(getTwoColorPressSimulationSpot getTwoColorPressSimulationSpot, object userState) {
            if ((this.onBegingetTwoColorPressSimulationSpotDelegate == null)) {
                this.onBegingetTwoColorPressSimulationSpotDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTwoColorPressSimulationSpot);
            }
            if ((this.onEndgetTwoColorPressSimulationSpotDelegate == null)) {
                this.onEndgetTwoColorPressSimulationSpotDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTwoColorPressSimulationSpot);
            }
            if ((this.ongetTwoColorPressSimulationSpotCompletedDelegate == null)) {
                this.ongetTwoColorPressSimulationSpotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTwoColorPressSimulationSpotCompleted);
            }
            // The result, error or cancel flag arrives later through
            // getTwoColorPressSimulationSpotCompleted, on the context captured here.
            base.InvokeAsync(this.onBegingetTwoColorPressSimulationSpotDelegate, new object[] {
                        getTwoColorPressSimulationSpot}, this.onEndgetTwoColorPressSimulationSpotDelegate, this.ongetTwoColorPressSimulationSpotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// #{DefDataType}再取得
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restoreCmsSpotDataResponse1 VELDEVAN.PrintService.PrintServicePortType.restoreCmsSpotData(VELDEVAN.PrintService.restoreCmsSpotDataRequest request) {
            // Sends the restore request message straight to the channel and returns the wrapper
            // reply.
            return base.Channel.restoreCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking call following the same wrap, send, unwrap sequence as the other operations.
        /// </summary>
        public VELDEVAN.PrintService.restoreCmsSpotDataResponse restoreCmsSpotData(VELDEVAN.PrintService.restoreCmsSpotData restoreCmsSpotData1) {
            VELDEVAN.PrintService.restoreCmsSpotDataRequest inValue = new VELDEVAN.PrintService.restoreCmsSpotDataRequest();
            inValue.restoreCmsSpotData = restoreCmsSpotData1;
            // The interface cast reaches the explicit member; the reply's
            // restoreCmsSpotDataResponse property is what the caller gets.
            VELDEVAN.PrintService.restoreCmsSpotDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).restoreCmsSpotData(inValue);
            return retVal.restoreCmsSpotDataResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for the restore operation; pair it with EndrestoreCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginrestoreCmsSpotData(VELDEVAN.PrintService.restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin; OnBeginrestoreCmsSpotData also calls it, so the request is built the same
        /// way for Async calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCmsSpotData(VELDEVAN.PrintService.restoreCmsSpotData restoreCmsSpotData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.restoreCmsSpotDataRequest inValue = new VELDEVAN.PrintService.restoreCmsSpotDataRequest();
            inValue.restoreCmsSpotData = restoreCmsSpotData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginrestoreCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End returning the reply message for the restore call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restoreCmsSpotDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndrestoreCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndrestoreCmsSpotData(result);
        }
        
        /// <summary>
        /// Returns only the body property of the restore reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.restoreCmsSpotDataResponse EndrestoreCmsSpotData(System.IAsyncResult result) {
            VELDEVAN.PrintService.restoreCmsSpotDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndrestoreCmsSpotData(result);
            return retVal.restoreCmsSpotDataResponse;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the one-element array from restoreCmsSpotDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginrestoreCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.restoreCmsSpotData retVal = ((VELDEVAN.PrintService.restoreCmsSpotData)(inValues[0]));
            return this.BeginrestoreCmsSpotData(retVal, callback, asyncState);
        }
        
        /// <summary>
        /// The single array element is the unwrapped restore response; InvokeAsync reports any
        /// exception thrown here through Error.
        /// </summary>
        private object[] OnEndrestoreCmsSpotData(System.IAsyncResult result) {
            VELDEVAN.PrintService.restoreCmsSpotDataResponse retVal = this.EndrestoreCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The field names here start with "on" rather than "onget", matching this operation's
        /// name; the null check still skips raising when no handler is attached.
        /// </summary>
        private void OnrestoreCmsSpotDataCompleted(object state) {
            if ((this.restoreCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreCmsSpotDataCompleted(this, new restoreCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the two-argument overload with null user state.
        /// </summary>
        public void restoreCmsSpotDataAsync(restoreCmsSpotData restoreCmsSpotData) {
            this.restoreCmsSpotDataAsync(restoreCmsSpotData, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use, then starts the restore call and returns at once.
        /// </summary>
        public void restoreCmsSpotDataAsync(restoreCmsSpotData restoreCmsSpotData, object userState) {
            if ((this.onBeginrestoreCmsSpotDataDelegate == null)) {
                this.onBeginrestoreCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestoreCmsSpotData);
            }
            if ((this.onEndrestoreCmsSpotDataDelegate == null)) {
                this.onEndrestoreCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestoreCmsSpotData);
            }
            if ((this.onrestoreCmsSpotDataCompletedDelegate == null)) {
                this.onrestoreCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCmsSpotDataCompleted);
            }
            // Completion arrives through restoreCmsSpotDataCompleted, carrying the userState given
            // here.
            base.InvokeAsync(this.onBeginrestoreCmsSpotDataDelegate, new object[] {
                        restoreCmsSpotData}, this.onEndrestoreCmsSpotDataDelegate, this.onrestoreCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// #{DefDataType}プリント確認チャート
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.spotPrintValiationChartResponse1 VELDEVAN.PrintService.PrintServicePortType.spotPrintValiationChart(VELDEVAN.PrintService.spotPrintValiationChartRequest request) {
            // Forwards the validation chart request message to the channel without checks.
            return base.Channel.spotPrintValiationChart(request);
        }
        
        /// <summary>
        /// Blocking call that waits for the validation chart reply and returns its
        /// spotPrintValiationChartResponse property.
        /// </summary>
        public VELDEVAN.PrintService.spotPrintValiationChartResponse spotPrintValiationChart(VELDEVAN.PrintService.spotPrintValiationChart spotPrintValiationChart1) {
            VELDEVAN.PrintService.spotPrintValiationChartRequest inValue = new VELDEVAN.PrintService.spotPrintValiationChartRequest();
            inValue.spotPrintValiationChart = spotPrintValiationChart1;
            // Without the interface cast, this line would call this public overload with the wrong
            // argument type instead of the explicit member.
            VELDEVAN.PrintService.spotPrintValiationChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).spotPrintValiationChart(inValue);
            return retVal.spotPrintValiationChartResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for the validation chart; the returned IAsyncResult identifies this
        /// call to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginspotPrintValiationChart(VELDEVAN.PrintService.spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotPrintValiationChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin taking the body type; callback and asyncState reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotPrintValiationChart(VELDEVAN.PrintService.spotPrintValiationChart spotPrintValiationChart, System.AsyncCallback callback, object asyncState) {
            // A fresh request message is built per call around the caller's body object.
            VELDEVAN.PrintService.spotPrintValiationChartRequest inValue = new VELDEVAN.PrintService.spotPrintValiationChartRequest();
            inValue.spotPrintValiationChart = spotPrintValiationChart;
            // The interface cast reaches the explicit Begin member, which starts the channel call.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginspotPrintValiationChart(inValue, callback, asyncState);
        }
    }
}
