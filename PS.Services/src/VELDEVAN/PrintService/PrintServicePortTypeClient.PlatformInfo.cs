/*
 * Client-side proxy methods for a set of service operations, each offered as a blocking call and
 * as a Begin/End pair in the IAsyncResult pattern, and for most also as an event-based Async call
 * with a matching Completed event. Every style ends in an explicit PrintServicePortType
 * implementation that hands a request wrapper to base.Channel, the channel ClientBase opens for
 * the configured endpoint. The public methods build that wrapper around the caller's body object
 * and take the body back out of the response wrapper, so callers deal only with body types. The
 * event-based path goes through ClientBase.InvokeAsync, which calls a private OnBegin adapter,
 * then the OnEnd adapter, then posts the OnCompleted handler. The three delegates for each
 * operation are kept in per-operation fields and built on first use.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit implementation of the contract method, reachable only through a
        /// PrintServicePortType reference; it passes the whole request wrapper to the WCF channel,
        /// which serializes it and sends it to the endpoint. The Advanced editor-browsable flag
        /// keeps it out of IntelliSense listings under default settings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeForceResponse1 PrintServicePortType.removeForce(removeForceRequest request) {
            return base.Channel.removeForce(request);
        }

        /// <summary>
        /// Blocking call: wraps the caller's body in a removeForceRequest, runs the contract method
        /// through the channel and returns only the body held in the removeForceResponse1 wrapper.
        /// Nothing here catches, so any fault or communication exception from the channel reaches
        /// the caller.
        /// </summary>
        public removeForceResponse removeForce(removeForce removeForce1) {
            removeForceRequest inValue = new removeForceRequest();
            inValue.removeForce = removeForce1;
            // The cast selects the explicit interface implementation above. Without it the call
            // would bind to this public method, whose parameter is the body type rather than the
            // wrapper, and would not compile.
            removeForceResponse1 retVal = ((PrintServicePortType)(this)).removeForce(inValue);
            return retVal.removeForceResponse;
        }

        /// <summary>
        /// Starts the operation on the channel without blocking; callback runs when the reply
        /// arrives or the call fails, and asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveForce(removeForceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveForce(request, callback, asyncState);
        }

        /// <summary>
        /// Begin half of the pair: wraps the body the same way as the blocking call and returns the
        /// channel's IAsyncResult. The caller must later pass that IAsyncResult to EndremoveForce
        /// on this same client to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveForce(removeForce removeForce, System.AsyncCallback callback, object asyncState) {
            removeForceRequest inValue = new removeForceRequest();
            inValue.removeForce = removeForce;
            return ((PrintServicePortType)(this)).BeginremoveForce(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes a call started by the matching Begin. Under the Begin/End pattern it waits if
        /// the call is still running and rethrows any error the call ended with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeForceResponse1 PrintServicePortType.EndremoveForce(System.IAsyncResult result) {
            return base.Channel.EndremoveForce(result);
        }

        /// <summary>
        /// Takes the body out of the wrapper, so Begin/End callers get the same type the blocking
        /// call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeForceResponse EndremoveForce(System.IAsyncResult result) {
            removeForceResponse1 retVal = ((PrintServicePortType)(this)).EndremoveForce(result);
            return retVal.removeForceResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. The argument array built in removeForceAsync holds
        /// exactly one element, the body, so index 0 is the only slot read; any other type in that
        /// slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginremoveForce(object[] inValues, System.AsyncCallback callback, object asyncState) {
            removeForce inValue = ((removeForce)(inValues[0]));
            return this.BeginremoveForce(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync: puts the body in a one-element array, which ClientBase
        /// passes on as Results in the completion state so the Completed event args can expose it.
        /// </summary>
        private object[] OnEndremoveForce(System.IAsyncResult result) {
            removeForceResponse retVal = this.EndremoveForce(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion handler that InvokeAsync posts through the AsyncOperation it creates for the
        /// call. It therefore runs on the synchronization context that was current when
        /// removeForceAsync was called, such as a UI thread, or on a thread-pool thread if there
        /// was none.
        /// </summary>
        private void OnremoveForceCompleted(object state) {
            // With no subscribers, the result and any error are dropped without notice.
            if ((this.removeForceCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. Results is the
                // array from OnEndremoveForce, Error is any exception from the Begin or End step,
                // and Cancelled and UserState are passed through to the typed event args
                // unchanged.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeForceCompleted(this, new removeForceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. UserState is null in every Completed event it produces, so
        /// overlapping calls made this way cannot be told apart by UserState.
        /// </summary>
        public void removeForceAsync(removeForce removeForce) {
            this.removeForceAsync(removeForce, null);
        }

        /// <summary>
        /// Event-based entry point: returns without waiting, and the response or the error arrives
        /// through the removeForceCompleted event instead of a return value.
        /// </summary>
        public void removeForceAsync(removeForce removeForce, object userState) {
            // The three delegates are built the first time and kept in fields, so later calls on
            // this client reuse them instead of allocating new ones. Each one is bound to a
            // private method of this instance.
            if ((this.onBeginremoveForceDelegate == null)) {
                this.onBeginremoveForceDelegate = new BeginOperationDelegate(this.OnBeginremoveForce);
            }
            if ((this.onEndremoveForceDelegate == null)) {
                this.onEndremoveForceDelegate = new EndOperationDelegate(this.OnEndremoveForce);
            }
            if ((this.onremoveForceCompletedDelegate == null)) {
                this.onremoveForceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveForceCompleted);
            }
            // InvokeAsync runs the Begin adapter with the one-element argument array and calls the
            // End adapter when the channel completes. It then posts the completion handler with
            // userState attached.
            base.InvokeAsync(this.onBeginremoveForceDelegate, new object[] {
                        removeForce}, this.onEndremoveForceDelegate, this.onremoveForceCompletedDelegate, userState);
        }

        /// <summary>
        /// The same channel pass-through for the removeForceSecure operation. Each operation has
        /// its own explicit method because the contract declares one method per operation, each
        /// with its own wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeForceSecureResponse1 PrintServicePortType.removeForceSecure(removeForceSecureRequest request) {
            return base.Channel.removeForceSecure(request);
        }

        public removeForceSecureResponse removeForceSecure(removeForceSecure removeForceSecure1) {
            removeForceSecureRequest inValue = new removeForceSecureRequest();
            inValue.removeForceSecure = removeForceSecure1;
            // Goes through the interface cast for the same reason as in removeForce; the channel's
            // reply comes back in the removeForceSecureResponse1 wrapper.
            removeForceSecureResponse1 retVal = ((PrintServicePortType)(this)).removeForceSecure(inValue);
            return retVal.removeForceSecureResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveForceSecure(removeForceSecureRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveForceSecure(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveForceSecure(removeForceSecure removeForceSecure, System.AsyncCallback callback, object asyncState) {
            removeForceSecureRequest inValue = new removeForceSecureRequest();
            inValue.removeForceSecure = removeForceSecure;
            return ((PrintServicePortType)(this)).BeginremoveForceSecure(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeForceSecureResponse1 PrintServicePortType.EndremoveForceSecure(System.IAsyncResult result) {
            return base.Channel.EndremoveForceSecure(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeForceSecureResponse EndremoveForceSecure(System.IAsyncResult result) {
            // Pass only the IAsyncResult returned by BeginremoveForceSecure on this client,
            // because the Begin/End pattern pairs each End with its own Begin.
            removeForceSecureResponse1 retVal = ((PrintServicePortType)(this)).EndremoveForceSecure(result);
            return retVal.removeForceSecureResponse;
        }
        
        private System.IAsyncResult OnBeginremoveForceSecure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single body that removeForceSecureAsync placed in the array.
            removeForceSecure inValue = ((removeForceSecure)(inValues[0]));
            return this.BeginremoveForceSecure(inValue, callback, asyncState);
        }

        private object[] OnEndremoveForceSecure(System.IAsyncResult result) {
            removeForceSecureResponse retVal = this.EndremoveForceSecure(result);
            return new object[] {
                    retVal};
        }

        private void OnremoveForceSecureCompleted(object state) {
            // The event is checked before the cast, so the state is never read when nothing
            // subscribes.
            if ((this.removeForceSecureCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeForceSecureCompleted(this, new removeForceSecureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void removeForceSecureAsync(removeForceSecure removeForceSecure) {
            this.removeForceSecureAsync(removeForceSecure, null);
        }

        /// <summary>
        /// Example: removeForceSecureAsync(x, "a") calls OnBeginremoveForceSecure with new object[]
        /// { x }, which starts BeginremoveForceSecure(x, ...). When the channel finishes,
        /// OnEndremoveForceSecure returns new object[] { response }, and removeForceSecureCompleted
        /// is raised with Results = { response } and UserState = "a".
        /// </summary>
        public void removeForceSecureAsync(removeForceSecure removeForceSecure, object userState) {
            if ((this.onBeginremoveForceSecureDelegate == null)) {
                this.onBeginremoveForceSecureDelegate = new BeginOperationDelegate(this.OnBeginremoveForceSecure);
            }
            if ((this.onEndremoveForceSecureDelegate == null)) {
                this.onEndremoveForceSecureDelegate = new EndOperationDelegate(this.OnEndremoveForceSecure);
            }
            if ((this.onremoveForceSecureCompletedDelegate == null)) {
                this.onremoveForceSecureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveForceSecureCompleted);
            }
            // The same cached-delegate handoff to InvokeAsync as in removeForceAsync, using this
            // operation's own three fields.
            base.InvokeAsync(this.onBeginremoveForceSecureDelegate, new object[] {
                        removeForceSecure}, this.onEndremoveForceSecureDelegate, this.onremoveForceSecureCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the removeDirForce operation, with its own request and response
        /// wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeDirForceResponse1 PrintServicePortType.removeDirForce(removeDirForceRequest request) {
            return base.Channel.removeDirForce(request);
        }

        /// <summary>
        /// Blocks the calling thread for the whole round trip to the endpoint. BeginremoveDirForce
        /// and removeDirForceAsync return without waiting.
        /// </summary>
        public removeDirForceResponse removeDirForce(removeDirForce removeDirForce1) {
            removeDirForceRequest inValue = new removeDirForceRequest();
            inValue.removeDirForce = removeDirForce1;
            removeDirForceResponse1 retVal = ((PrintServicePortType)(this)).removeDirForce(inValue);
            return retVal.removeDirForceResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveDirForce(removeDirForceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveDirForce(request, callback, asyncState);
        }

        /// <summary>
        /// Builds a new request wrapper for every call, so a wrapper is never shared between calls
        /// that are in flight at the same time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveDirForce(removeDirForce removeDirForce, System.AsyncCallback callback, object asyncState) {
            removeDirForceRequest inValue = new removeDirForceRequest();
            inValue.removeDirForce = removeDirForce;
            return ((PrintServicePortType)(this)).BeginremoveDirForce(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeDirForceResponse1 PrintServicePortType.EndremoveDirForce(System.IAsyncResult result) {
            return base.Channel.EndremoveDirForce(result);
        }

        /// <summary>
        /// Returns the body from the removeDirForceResponse1 wrapper; errors from the call are
        /// thrown here, not from BeginremoveDirForce.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeDirForceResponse EndremoveDirForce(System.IAsyncResult result) {
            removeDirForceResponse1 retVal = ((PrintServicePortType)(this)).EndremoveDirForce(result);
            return retVal.removeDirForceResponse;
        }
        
        private System.IAsyncResult OnBeginremoveDirForce(object[] inValues, System.AsyncCallback callback, object asyncState) {
            removeDirForce inValue = ((removeDirForce)(inValues[0]));
            return this.BeginremoveDirForce(inValue, callback, asyncState);
        }

        /// <summary>
        /// When ClientBase calls this adapter, an exception from EndremoveDirForce is caught and
        /// reported as Error in the completion state instead of escaping to the caller of
        /// removeDirForceAsync.
        /// </summary>
        private object[] OnEndremoveDirForce(System.IAsyncResult result) {
            removeDirForceResponse retVal = this.EndremoveDirForce(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Re-raises the outcome as removeDirForceCompleted with this client as sender. Handlers
        /// should check Error and Cancelled before reading the result.
        /// </summary>
        private void OnremoveDirForceCompleted(object state) {
            if ((this.removeDirForceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeDirForceCompleted(this, new removeDirForceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void removeDirForceAsync(removeDirForce removeDirForce) {
            this.removeDirForceAsync(removeDirForce, null);
        }

        /// <summary>
        /// Returns without waiting. Each call starts its own InvokeAsync operation, and each such
        /// operation ends in exactly one removeDirForceCompleted event carrying its userState.
        /// </summary>
        public void removeDirForceAsync(removeDirForce removeDirForce, object userState) {
            if ((this.onBeginremoveDirForceDelegate == null)) {
                this.onBeginremoveDirForceDelegate = new BeginOperationDelegate(this.OnBeginremoveDirForce);
            }
            if ((this.onEndremoveDirForceDelegate == null)) {
                this.onEndremoveDirForceDelegate = new EndOperationDelegate(this.OnEndremoveDirForce);
            }
            if ((this.onremoveDirForceCompletedDelegate == null)) {
                this.onremoveDirForceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveDirForceCompleted);
            }
            base.InvokeAsync(this.onBeginremoveDirForceDelegate, new object[] {
                        removeDirForce}, this.onEndremoveDirForceDelegate, this.onremoveDirForceCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the getPlatformInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPlatformInfoResponse1 PrintServicePortType.getPlatformInfo(getPlatformInfoRequest request) {
            return base.Channel.getPlatformInfo(request);
        }

        /// <summary>
        /// Blocking call that wraps the caller's getPlatformInfo body, sends it, and returns the
        /// getPlatformInfoResponse body from the reply wrapper.
        /// </summary>
        public getPlatformInfoResponse getPlatformInfo(getPlatformInfo getPlatformInfo1) {
            getPlatformInfoRequest inValue = new getPlatformInfoRequest();
            inValue.getPlatformInfo = getPlatformInfo1;
            getPlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).getPlatformInfo(inValue);
            return retVal.getPlatformInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPlatformInfo(getPlatformInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPlatformInfo(request, callback, asyncState);
        }

        /// <summary>
        /// The public Begin accepts the body type, while the explicit one takes the wrapper; this
        /// method bridges the two by building the getPlatformInfoRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPlatformInfo(getPlatformInfo getPlatformInfo, System.AsyncCallback callback, object asyncState) {
            getPlatformInfoRequest inValue = new getPlatformInfoRequest();
            inValue.getPlatformInfo = getPlatformInfo;
            return ((PrintServicePortType)(this)).BegingetPlatformInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPlatformInfoResponse1 PrintServicePortType.EndgetPlatformInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPlatformInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPlatformInfoResponse EndgetPlatformInfo(System.IAsyncResult result) {
            getPlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetPlatformInfo(result);
            return retVal.getPlatformInfoResponse;
        }
        
        /// <summary>
        /// Adapter whose signature matches BeginOperationDelegate, so ClientBase can start the call
        /// with only an object array and the callback.
        /// </summary>
        private System.IAsyncResult OnBegingetPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPlatformInfo inValue = ((getPlatformInfo)(inValues[0]));
            return this.BegingetPlatformInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Its signature matches EndOperationDelegate; the one-element array it returns becomes
        /// Results in the completion state.
        /// </summary>
        private object[] OnEndgetPlatformInfo(System.IAsyncResult result) {
            getPlatformInfoResponse retVal = this.EndgetPlatformInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the posted completion callback, so subscribers see getPlatformInfoCompleted
        /// on the captured context, not on the channel's I/O thread.
        /// </summary>
        private void OngetPlatformInfoCompleted(object state) {
            if ((this.getPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPlatformInfoCompleted(this, new getPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getPlatformInfoAsync(getPlatformInfo getPlatformInfo) {
            this.getPlatformInfoAsync(getPlatformInfo, null);
        }

        /// <summary>
        /// The delegate fields are checked and filled separately, so a null in any one field is
        /// rebuilt on its own without touching the others.
        /// </summary>
        public void getPlatformInfoAsync(getPlatformInfo getPlatformInfo, object userState) {
            if ((this.onBegingetPlatformInfoDelegate == null)) {
                this.onBegingetPlatformInfoDelegate = new BeginOperationDelegate(this.OnBegingetPlatformInfo);
            }
            if ((this.onEndgetPlatformInfoDelegate == null)) {
                this.onEndgetPlatformInfoDelegate = new EndOperationDelegate(this.OnEndgetPlatformInfo);
            }
            if ((this.ongetPlatformInfoCompletedDelegate == null)) {
                this.ongetPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPlatformInfoCompleted);
            }
            // The body travels inside the array, and OnBegingetPlatformInfo reads it back from
            // index 0.
            base.InvokeAsync(this.onBegingetPlatformInfoDelegate, new object[] {
                        getPlatformInfo}, this.onEndgetPlatformInfoDelegate, this.ongetPlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the getRemotePlatformInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRemotePlatformInfoResponse1 PrintServicePortType.getRemotePlatformInfo(getRemotePlatformInfoRequest request) {
            return base.Channel.getRemotePlatformInfo(request);
        }

        /// <summary>
        /// Builds the request wrapper, calls through the interface cast, and takes the body back
        /// out of getRemotePlatformInfoResponse1.
        /// </summary>
        public getRemotePlatformInfoResponse getRemotePlatformInfo(getRemotePlatformInfo getRemotePlatformInfo1) {
            getRemotePlatformInfoRequest inValue = new getRemotePlatformInfoRequest();
            inValue.getRemotePlatformInfo = getRemotePlatformInfo1;
            getRemotePlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).getRemotePlatformInfo(inValue);
            return retVal.getRemotePlatformInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetRemotePlatformInfo(getRemotePlatformInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRemotePlatformInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body, then starts the call through the explicit implementation; callback and
        /// asyncState are forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRemotePlatformInfo(getRemotePlatformInfo getRemotePlatformInfo, System.AsyncCallback callback, object asyncState) {
            getRemotePlatformInfoRequest inValue = new getRemotePlatformInfoRequest();
            inValue.getRemotePlatformInfo = getRemotePlatformInfo;
            return ((PrintServicePortType)(this)).BegingetRemotePlatformInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRemotePlatformInfoResponse1 PrintServicePortType.EndgetRemotePlatformInfo(System.IAsyncResult result) {
            return base.Channel.EndgetRemotePlatformInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getRemotePlatformInfoResponse EndgetRemotePlatformInfo(System.IAsyncResult result) {
            getRemotePlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetRemotePlatformInfo(result);
            return retVal.getRemotePlatformInfoResponse;
        }
        
        /// <summary>
        /// Reads the single body that getRemotePlatformInfoAsync placed in the array.
        /// </summary>
        private System.IAsyncResult OnBegingetRemotePlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getRemotePlatformInfo inValue = ((getRemotePlatformInfo)(inValues[0]));
            return this.BegingetRemotePlatformInfo(inValue, callback, asyncState);
        }

        private object[] OnEndgetRemotePlatformInfo(System.IAsyncResult result) {
            getRemotePlatformInfoResponse retVal = this.EndgetRemotePlatformInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts ClientBase's generic completion state into
        /// getRemotePlatformInfoCompletedEventArgs, passing Results, Error, Cancelled and UserState
        /// on unchanged.
        /// </summary>
        private void OngetRemotePlatformInfoCompleted(object state) {
            if ((this.getRemotePlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRemotePlatformInfoCompleted(this, new getRemotePlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getRemotePlatformInfoAsync(getRemotePlatformInfo getRemotePlatformInfo) {
            this.getRemotePlatformInfoAsync(getRemotePlatformInfo, null);
        }

        /// <summary>
        /// Event-based form: the outcome arrives through getRemotePlatformInfoCompleted, tagged
        /// with userState.
        /// </summary>
        public void getRemotePlatformInfoAsync(getRemotePlatformInfo getRemotePlatformInfo, object userState) {
            if ((this.onBegingetRemotePlatformInfoDelegate == null)) {
                this.onBegingetRemotePlatformInfoDelegate = new BeginOperationDelegate(this.OnBegingetRemotePlatformInfo);
            }
            if ((this.onEndgetRemotePlatformInfoDelegate == null)) {
                this.onEndgetRemotePlatformInfoDelegate = new EndOperationDelegate(this.OnEndgetRemotePlatformInfo);
            }
            if ((this.ongetRemotePlatformInfoCompletedDelegate == null)) {
                this.ongetRemotePlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRemotePlatformInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetRemotePlatformInfoDelegate, new object[] {
                        getRemotePlatformInfo}, this.onEndgetRemotePlatformInfoDelegate, this.ongetRemotePlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the getAllPlatformInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllPlatformInfoResponse1 PrintServicePortType.getAllPlatformInfo(getAllPlatformInfoRequest request) {
            return base.Channel.getAllPlatformInfo(request);
        }

        /// <summary>
        /// Blocking call: wrap, send through the explicit contract method, and return the
        /// getAllPlatformInfoResponse body.
        /// </summary>
        public getAllPlatformInfoResponse getAllPlatformInfo(getAllPlatformInfo getAllPlatformInfo1) {
            getAllPlatformInfoRequest inValue = new getAllPlatformInfoRequest();
            inValue.getAllPlatformInfo = getAllPlatformInfo1;
            getAllPlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).getAllPlatformInfo(inValue);
            return retVal.getAllPlatformInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetAllPlatformInfo(getAllPlatformInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllPlatformInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Starts getAllPlatformInfo without blocking. The returned IAsyncResult must go to
        /// EndgetAllPlatformInfo on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllPlatformInfo(getAllPlatformInfo getAllPlatformInfo, System.AsyncCallback callback, object asyncState) {
            getAllPlatformInfoRequest inValue = new getAllPlatformInfoRequest();
            inValue.getAllPlatformInfo = getAllPlatformInfo;
            return ((PrintServicePortType)(this)).BegingetAllPlatformInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllPlatformInfoResponse1 PrintServicePortType.EndgetAllPlatformInfo(System.IAsyncResult result) {
            return base.Channel.EndgetAllPlatformInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAllPlatformInfoResponse EndgetAllPlatformInfo(System.IAsyncResult result) {
            getAllPlatformInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetAllPlatformInfo(result);
            return retVal.getAllPlatformInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter; index 0 holds the getAllPlatformInfo body placed there by
        /// getAllPlatformInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAllPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAllPlatformInfo inValue = ((getAllPlatformInfo)(inValues[0]));
            return this.BegingetAllPlatformInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the call through EndgetAllPlatformInfo and packs the body as the only Results
        /// entry.
        /// </summary>
        private object[] OnEndgetAllPlatformInfo(System.IAsyncResult result) {
            getAllPlatformInfoResponse retVal = this.EndgetAllPlatformInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Reports the outcome as getAllPlatformInfoCompleted with this client as sender. With no
        /// handler attached, nothing is raised.
        /// </summary>
        private void OngetAllPlatformInfoCompleted(object state) {
            if ((this.getAllPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllPlatformInfoCompleted(this, new getAllPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getAllPlatformInfoAsync(getAllPlatformInfo getAllPlatformInfo) {
            this.getAllPlatformInfoAsync(getAllPlatformInfo, null);
        }

        /// <summary>
        /// Lazily builds this operation's three delegates, then hands the body and userState to
        /// InvokeAsync.
        /// </summary>
        public void getAllPlatformInfoAsync(getAllPlatformInfo getAllPlatformInfo, object userState) {
            if ((this.onBegingetAllPlatformInfoDelegate == null)) {
                this.onBegingetAllPlatformInfoDelegate = new BeginOperationDelegate(this.OnBegingetAllPlatformInfo);
            }
            if ((this.onEndgetAllPlatformInfoDelegate == null)) {
                this.onEndgetAllPlatformInfoDelegate = new EndOperationDelegate(this.OnEndgetAllPlatformInfo);
            }
            if ((this.ongetAllPlatformInfoCompletedDelegate == null)) {
                this.ongetAllPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllPlatformInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAllPlatformInfoDelegate, new object[] {
                        getAllPlatformInfo}, this.onEndgetAllPlatformInfoDelegate, this.ongetAllPlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the getVersionInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionInfoResponse1 PrintServicePortType.getVersionInfo(getVersionInfoRequest request) {
            return base.Channel.getVersionInfo(request);
        }

        /// <summary>
        /// Blocking call: wraps the getVersionInfo body, sends it and returns the
        /// getVersionInfoResponse body.
        /// </summary>
        public getVersionInfoResponse getVersionInfo(getVersionInfo getVersionInfo1) {
            getVersionInfoRequest inValue = new getVersionInfoRequest();
            inValue.getVersionInfo = getVersionInfo1;
            getVersionInfoResponse1 retVal = ((PrintServicePortType)(this)).getVersionInfo(inValue);
            return retVal.getVersionInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetVersionInfo(getVersionInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetVersionInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Begin form for getVersionInfo. The callback, if given, should call EndgetVersionInfo
        /// with the IAsyncResult it receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetVersionInfo(getVersionInfo getVersionInfo, System.AsyncCallback callback, object asyncState) {
            getVersionInfoRequest inValue = new getVersionInfoRequest();
            inValue.getVersionInfo = getVersionInfo;
            return ((PrintServicePortType)(this)).BegingetVersionInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getVersionInfoResponse1 PrintServicePortType.EndgetVersionInfo(System.IAsyncResult result) {
            return base.Channel.EndgetVersionInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getVersionInfoResponse EndgetVersionInfo(System.IAsyncResult result) {
            getVersionInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetVersionInfo(result);
            return retVal.getVersionInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetVersionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getVersionInfo inValue = ((getVersionInfo)(inValues[0]));
            return this.BegingetVersionInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Calls EndgetVersionInfo, so its errors become the Error of the completion state; the
        /// body becomes the single Results entry.
        /// </summary>
        private object[] OnEndgetVersionInfo(System.IAsyncResult result) {
            getVersionInfoResponse retVal = this.EndgetVersionInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised through the posted callback with this client as sender. The event args carry the
        /// Results array built by OnEndgetVersionInfo.
        /// </summary>
        private void OngetVersionInfoCompleted(object state) {
            if ((this.getVersionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getVersionInfoAsync(getVersionInfo getVersionInfo) {
            this.getVersionInfoAsync(getVersionInfo, null);
        }

        /// <summary>
        /// Same cached-delegate setup and InvokeAsync handoff as the other Async methods, using
        /// this operation's own fields.
        /// </summary>
        public void getVersionInfoAsync(getVersionInfo getVersionInfo, object userState) {
            if ((this.onBegingetVersionInfoDelegate == null)) {
                this.onBegingetVersionInfoDelegate = new BeginOperationDelegate(this.OnBegingetVersionInfo);
            }
            if ((this.onEndgetVersionInfoDelegate == null)) {
                this.onEndgetVersionInfoDelegate = new EndOperationDelegate(this.OnEndgetVersionInfo);
            }
            if ((this.ongetVersionInfoCompletedDelegate == null)) {
                this.ongetVersionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetVersionInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetVersionInfoDelegate, new object[] {
                        getVersionInfo}, this.onEndgetVersionInfoDelegate, this.ongetVersionInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel pass-through for the deleteAllPlatformResponseInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAllPlatformResponseInfoResponse1 PrintServicePortType.deleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request) {
            return base.Channel.deleteAllPlatformResponseInfo(request);
        }

        /// <summary>
        /// Blocking call: wraps the body in deleteAllPlatformResponseInfoRequest and returns the
        /// body held in the deleteAllPlatformResponseInfoResponse1 reply wrapper.
        /// </summary>
        public deleteAllPlatformResponseInfoResponse deleteAllPlatformResponseInfo(deleteAllPlatformResponseInfo deleteAllPlatformResponseInfo1) {
            deleteAllPlatformResponseInfoRequest inValue = new deleteAllPlatformResponseInfoRequest();
            inValue.deleteAllPlatformResponseInfo = deleteAllPlatformResponseInfo1;
            deleteAllPlatformResponseInfoResponse1 retVal = ((PrintServicePortType)(this)).deleteAllPlatformResponseInfo(inValue);
            return retVal.deleteAllPlatformResponseInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteAllPlatformResponseInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Starts the operation without blocking. The IAsyncResult it returns must be passed to
        /// EnddeleteAllPlatformResponseInfo on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteAllPlatformResponseInfo(deleteAllPlatformResponseInfo deleteAllPlatformResponseInfo, System.AsyncCallback callback, object asyncState) {
            deleteAllPlatformResponseInfoRequest inValue = new deleteAllPlatformResponseInfoRequest();
            inValue.deleteAllPlatformResponseInfo = deleteAllPlatformResponseInfo;
            return ((PrintServicePortType)(this)).BegindeleteAllPlatformResponseInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAllPlatformResponseInfoResponse1 PrintServicePortType.EnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            return base.Channel.EnddeleteAllPlatformResponseInfo(result);
        }

        /// <summary>
        /// Finishes the call, rethrowing any error it ended with, and returns the
        /// deleteAllPlatformResponseInfoResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteAllPlatformResponseInfoResponse EnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            deleteAllPlatformResponseInfoResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteAllPlatformResponseInfo(result);
            return retVal.deleteAllPlatformResponseInfoResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape: reads the body from index 0 and starts
        /// BegindeleteAllPlatformResponseInfo.
        /// </summary>
        private System.IAsyncResult OnBegindeleteAllPlatformResponseInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteAllPlatformResponseInfo inValue = ((deleteAllPlatformResponseInfo)(inValues[0]));
            return this.BegindeleteAllPlatformResponseInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Adapter with the EndOperationDelegate shape: completes the call and returns the body as
        /// a one-element Results array.
        /// </summary>
        private object[] OnEnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            deleteAllPlatformResponseInfoResponse retVal = this.EnddeleteAllPlatformResponseInfo(result);
            return new object[] {
                    retVal};
        }
    }
}
