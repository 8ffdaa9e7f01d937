/*
 * Exposes a set of remote service operations for log settings, log retrieval, log saving and log
 * printing, plus the completion side of a cancel call for error reporting. Each operation comes in
 * three call styles. The synchronous method wraps its body object in a request wrapper, calls the
 * matching explicit interface member, which forwards to base.Channel, and returns the body of the
 * response wrapper. Begin/End pairs do the same wrapping around the channel's asynchronous pair.
 * The event-based Async methods give per-instance cached begin, end and completion adapters to
 * ClientBase.InvokeAsync, which runs Begin, then End, and finally raises the operation's Completed
 * event.
 */
namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the cancel call finishes.
        /// ClientBase posts it through the operation context captured at the start of the call, so
        /// a call started on a UI thread reports back on that thread. If nothing is subscribed, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OncancelSendErrorInfoToCloudCompleted(object state) {
            if ((this.cancelSendErrorInfoToCloudCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Results
                // holds the array the end adapter returned. When the call threw, Error holds the
                // exception instead.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The raw parts are repackaged into the typed args so subscribers get a typed
                // reply. The sender is this client object, not the underlying channel.
                this.cancelSendErrorInfoToCloudCompleted(this, new cancelSendErrorInfoToCloudCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelSendErrorInfoToCloudAsync(cancelSendErrorInfoToCloud cancelSendErrorInfoToCloud) {
            // Passes a null userState, so completion handlers cannot use a token to tell
            // overlapping cancel calls apart.
            this.cancelSendErrorInfoToCloudAsync(cancelSendErrorInfoToCloud, null);
        }
        
        /// <remarks/>
        public void cancelSendErrorInfoToCloudAsync(cancelSendErrorInfoToCloud cancelSendErrorInfoToCloud, object userState) {
            // The three adapters are built on first use and kept in instance fields. Later calls
            // on the same client reuse those delegate objects instead of allocating new ones.
            if ((this.onBegincancelSendErrorInfoToCloudDelegate == null)) {
                this.onBegincancelSendErrorInfoToCloudDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelSendErrorInfoToCloud);
            }
            if ((this.onEndcancelSendErrorInfoToCloudDelegate == null)) {
                this.onEndcancelSendErrorInfoToCloudDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelSendErrorInfoToCloud);
            }
            if ((this.oncancelSendErrorInfoToCloudCompletedDelegate == null)) {
                this.oncancelSendErrorInfoToCloudCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSendErrorInfoToCloudCompleted);
            }
            // InvokeAsync calls the begin adapter with this one-element array and the end adapter
            // when the channel completes. It then posts the completion adapter together with
            // userState. This method returns before the reply arrives.
            base.InvokeAsync(this.onBegincancelSendErrorInfoToCloudDelegate, new object[] {
                        cancelSendErrorInfoToCloud}, this.onEndcancelSendErrorInfoToCloudDelegate, this.oncancelSendErrorInfoToCloudCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getComLogsSettingResponse1 VELDEVAN.PrintService.PrintServicePortType.getComLogsSetting(VELDEVAN.PrintService.getComLogsSettingRequest request) {
            // This explicit interface member is the only place this operation touches the channel.
            // The channel proxy serializes the wrapper into a message, waits for the reply and
            // deserializes it. Faults and communication errors come out of here as exceptions and
            // reach the caller unchanged.
            return base.Channel.getComLogsSetting(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getComLogsSettingResponse getComLogsSetting(VELDEVAN.PrintService.getComLogsSetting getComLogsSetting1) {
            // The public form takes only the body object. It is placed in a fresh request wrapper,
            // whose only field set here is the body, because the interface member expects the
            // wrapper type.
            VELDEVAN.PrintService.getComLogsSettingRequest inValue = new VELDEVAN.PrintService.getComLogsSettingRequest();
            inValue.getComLogsSetting = getComLogsSetting1;
            // The cast to the interface is required because the explicit member cannot be seen
            // through the class type. Without the cast, the call would look for a public overload
            // that takes a request wrapper, and there is none.
            VELDEVAN.PrintService.getComLogsSettingResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getComLogsSetting(inValue);
            // Only the body of the reply wrapper goes back to the caller. If that body member is
            // null, null is returned.
            return retVal.getComLogsSettingResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetComLogsSetting(VELDEVAN.PrintService.getComLogsSettingRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the channel's asynchronous call. The channel invokes callback once the reply
            // is ready, and asyncState is carried on the returned IAsyncResult. The same
            // IAsyncResult must later be passed to the End member.
            return base.Channel.BegingetComLogsSetting(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetComLogsSetting(VELDEVAN.PrintService.getComLogsSetting getComLogsSetting, System.AsyncCallback callback, object asyncState) {
            // Uses the same wrapping as the synchronous getComLogsSetting, but the reply is not
            // read here. It is read later through EndgetComLogsSetting with the returned
            // IAsyncResult.
            VELDEVAN.PrintService.getComLogsSettingRequest inValue = new VELDEVAN.PrintService.getComLogsSettingRequest();
            inValue.getComLogsSetting = getComLogsSetting;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetComLogsSetting(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getComLogsSettingResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetComLogsSetting(System.IAsyncResult result) {
            // Following the IAsyncResult pattern, this waits if the call tied to result is still
            // running. It then returns the reply wrapper, or throws the exception the call raised.
            return base.Channel.EndgetComLogsSetting(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getComLogsSettingResponse EndgetComLogsSetting(System.IAsyncResult result) {
            // Accepts the IAsyncResult from BegingetComLogsSetting, whether user code passes it
            // directly or OnEndgetComLogsSetting passes it during an event-based call.
            VELDEVAN.PrintService.getComLogsSettingResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetComLogsSetting(result);
            return retVal.getComLogsSettingResponse;
        }
        
        /// <summary>
        /// Matches ClientBase.BeginOperationDelegate. InvokeAsync hands it the array built in
        /// getComLogsSettingAsync, whose only element is the body, so index 0 exists and has this
        /// type whenever the call comes from there.
        /// </summary>
        private System.IAsyncResult OnBegingetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getComLogsSetting request = ((VELDEVAN.PrintService.getComLogsSetting)(inValues[0]));
            return this.BegingetComLogsSetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The one-element array it returns becomes Results on the
        /// completed args, so the reply sits at index 0. If EndgetComLogsSetting throws,
        /// InvokeAsync catches the exception and reports it as Error rather than letting it escape.
        /// </summary>
        private object[] OnEndgetComLogsSetting(System.IAsyncResult result) {
            VELDEVAN.PrintService.getComLogsSettingResponse retVal = this.EndgetComLogsSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports a finished getComLogsSettingAsync call. Handlers should check Error and
        /// Cancelled before reading the reply.
        /// </summary>
        private void OngetComLogsSettingCompleted(object state) {
            if ((this.getComLogsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The userState given to getComLogsSettingAsync comes back unchanged through
                // e.UserState. This lets a handler match the event to the call that started it.
                this.getComLogsSettingCompleted(this, new getComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getComLogsSettingAsync(getComLogsSetting getComLogsSetting) {
            // Shorthand overload that passes a null userState.
            this.getComLogsSettingAsync(getComLogsSetting, null);
        }
        
        /// <remarks/>
        public void getComLogsSettingAsync(getComLogsSetting getComLogsSetting, object userState) {
            // Each operation has its own three cached fields, so building this operation's
            // adapters does not touch the adapters of any other operation.
            if ((this.onBegingetComLogsSettingDelegate == null)) {
                this.onBegingetComLogsSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetComLogsSetting);
            }
            if ((this.onEndgetComLogsSettingDelegate == null)) {
                this.onEndgetComLogsSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetComLogsSetting);
            }
            if ((this.ongetComLogsSettingCompletedDelegate == null)) {
                this.ongetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetComLogsSettingCompleted);
            }
            // The array always holds exactly the caller's body object, even when that object is
            // null, so the begin adapter's index 0 is always valid.
            base.InvokeAsync(this.onBegingetComLogsSettingDelegate, new object[] {
                        getComLogsSetting}, this.onEndgetComLogsSettingDelegate, this.ongetComLogsSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setComLogsSettingResponse1 VELDEVAN.PrintService.PrintServicePortType.setComLogsSetting(VELDEVAN.PrintService.setComLogsSettingRequest request) {
            // Sends the set request over the channel and blocks until the reply wrapper is read. A
            // fault from the service surfaces here as an exception.
            return base.Channel.setComLogsSetting(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setComLogsSettingResponse setComLogsSetting(VELDEVAN.PrintService.setComLogsSetting setComLogsSetting1) {
            // Wraps the body so the call fits the interface signature. The wrapper is newly
            // created on every call and is not kept.
            VELDEVAN.PrintService.setComLogsSettingRequest inValue = new VELDEVAN.PrintService.setComLogsSettingRequest();
            inValue.setComLogsSetting = setComLogsSetting1;
            // Goes through the interface cast because the member taking a request wrapper is only
            // reachable that way.
            VELDEVAN.PrintService.setComLogsSettingResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setComLogsSetting(inValue);
            // Unwraps the reply and returns only its body member.
            return retVal.setComLogsSettingResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetComLogsSetting(VELDEVAN.PrintService.setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the channel's asynchronous set call without waiting for it. The returned
            // IAsyncResult is the handle that EndsetComLogsSetting needs.
            return base.Channel.BeginsetComLogsSetting(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetComLogsSetting(VELDEVAN.PrintService.setComLogsSetting setComLogsSetting, System.AsyncCallback callback, object asyncState) {
            // Builds the same request wrapper as setComLogsSetting. The caller's callback and
            // asyncState go to the channel unchanged.
            VELDEVAN.PrintService.setComLogsSettingRequest inValue = new VELDEVAN.PrintService.setComLogsSettingRequest();
            inValue.setComLogsSetting = setComLogsSetting;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetComLogsSetting(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setComLogsSettingResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetComLogsSetting(System.IAsyncResult result) {
            // Completes the set call identified by result. It waits if the call has not finished,
            // and rethrows any failure from the call.
            return base.Channel.EndsetComLogsSetting(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setComLogsSettingResponse EndsetComLogsSetting(System.IAsyncResult result) {
            // Unwraps the wrapper returned by the explicit End member, so callers of the public
            // Begin/End pair never see wrapper types.
            VELDEVAN.PrintService.setComLogsSettingResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetComLogsSetting(result);
            return retVal.setComLogsSettingResponse;
        }
        
        /// <summary>
        /// Begin adapter for setComLogsSettingAsync. It casts the single array element back to the
        /// body type that setComLogsSettingAsync placed there.
        /// </summary>
        private System.IAsyncResult OnBeginsetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setComLogsSetting request = ((VELDEVAN.PrintService.setComLogsSetting)(inValues[0]));
            return this.BeginsetComLogsSetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. Its one-element result array is what setComLogsSettingCompletedEventArgs
        /// receives as results.
        /// </summary>
        private object[] OnEndsetComLogsSetting(System.IAsyncResult result) {
            VELDEVAN.PrintService.setComLogsSettingResponse retVal = this.EndsetComLogsSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion adapter for setComLogsSettingAsync. It forwards the outcome to subscribers of
        /// setComLogsSettingCompleted.
        /// </summary>
        private void OnsetComLogsSettingCompleted(object state) {
            if ((this.setComLogsSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged from the ClientBase args
                // into the typed args.
                this.setComLogsSettingCompleted(this, new setComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setComLogsSettingAsync(setComLogsSetting setComLogsSetting) {
            // Same as the two-argument overload, with no userState token.
            this.setComLogsSettingAsync(setComLogsSetting, null);
        }
        
        /// <remarks/>
        public void setComLogsSettingAsync(setComLogsSetting setComLogsSetting, object userState) {
            // Adapters are created lazily on the first setComLogsSettingAsync call and reused for
            // every later call on this client.
            if ((this.onBeginsetComLogsSettingDelegate == null)) {
                this.onBeginsetComLogsSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetComLogsSetting);
            }
            if ((this.onEndsetComLogsSettingDelegate == null)) {
                this.onEndsetComLogsSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetComLogsSetting);
            }
            if ((this.onsetComLogsSettingCompletedDelegate == null)) {
                this.onsetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetComLogsSettingCompleted);
            }
            // Starts the call and returns at once. The result arrives only through the
            // setComLogsSettingCompleted event, not as a return value.
            base.InvokeAsync(this.onBeginsetComLogsSettingDelegate, new object[] {
                        setComLogsSetting}, this.onEndsetComLogsSettingDelegate, this.onsetComLogsSettingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSendLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.getSendLogs(VELDEVAN.PrintService.getSendLogsRequest request) {
            // Forwards the send-log query to the channel and blocks for the reply wrapper.
            return base.Channel.getSendLogs(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getSendLogsResponse getSendLogs(VELDEVAN.PrintService.getSendLogs getSendLogs1) {
            // The public getSendLogs accepts the body type. It is wrapped here because the
            // interface member accepts only the request wrapper.
            VELDEVAN.PrintService.getSendLogsRequest inValue = new VELDEVAN.PrintService.getSendLogsRequest();
            inValue.getSendLogs = getSendLogs1;
            // Calls the explicit member through the interface cast, which keeps every channel
            // access for this operation in one place.
            VELDEVAN.PrintService.getSendLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSendLogs(inValue);
            // Only the inner response body is returned. The outer wrapper is discarded.
            return retVal.getSendLogsResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSendLogs(VELDEVAN.PrintService.getSendLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the asynchronous send-log query on the channel. asyncState is returned on the
            // IAsyncResult.
            return base.Channel.BegingetSendLogs(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendLogs(VELDEVAN.PrintService.getSendLogs getSendLogs, System.AsyncCallback callback, object asyncState) {
            // Wrapping for the Begin path of getSendLogs, matching the synchronous method.
            VELDEVAN.PrintService.getSendLogsRequest inValue = new VELDEVAN.PrintService.getSendLogsRequest();
            inValue.getSendLogs = getSendLogs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSendLogs(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSendLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSendLogs(System.IAsyncResult result) {
            // Ends the channel call started by BegingetSendLogs. Any error from the call is thrown
            // here.
            return base.Channel.EndgetSendLogs(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSendLogsResponse EndgetSendLogs(System.IAsyncResult result) {
            // Turns the reply wrapper into the body type that user code sees.
            VELDEVAN.PrintService.getSendLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSendLogs(result);
            return retVal.getSendLogsResponse;
        }
        
        /// <summary>
        /// Unpacks the single body object from the inValues array that InvokeAsync passes through.
        /// </summary>
        private System.IAsyncResult OnBegingetSendLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSendLogs request = ((VELDEVAN.PrintService.getSendLogs)(inValues[0]));
            return this.BegingetSendLogs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body reply in a one-element array for InvokeAsync. An exception here becomes
        /// Error on the completed args.
        /// </summary>
        private object[] OnEndgetSendLogs(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSendLogsResponse retVal = this.EndgetSendLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getSendLogsCompleted with the reply or the error. Without subscribers the result
        /// is discarded.
        /// </summary>
        private void OngetSendLogsCompleted(object state) {
            if ((this.getSendLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendLogsCompleted(this, new getSendLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getSendLogsAsync(getSendLogs getSendLogs) {
            // Starts getSendLogs without a userState token.
            this.getSendLogsAsync(getSendLogs, null);
        }
        
        /// <remarks/>
        public void getSendLogsAsync(getSendLogs getSendLogs, object userState) {
            // Builds the begin adapter for getSendLogs once per client instance.
            if ((this.onBegingetSendLogsDelegate == null)) {
                this.onBegingetSendLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSendLogs);
            }
            // Builds the end adapter once. It is what turns the channel's IAsyncResult into the
            // results array.
            if ((this.onEndgetSendLogsDelegate == null)) {
                this.onEndgetSendLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSendLogs);
            }
            // Builds the completion callback once. InvokeAsync posts it through the captured
            // synchronization context.
            if ((this.ongetSendLogsCompletedDelegate == null)) {
                this.ongetSendLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendLogsCompleted);
            }
            // Sends the body in a one-element array together with the three adapters and the
            // caller's token.
            base.InvokeAsync(this.onBegingetSendLogsDelegate, new object[] {
                        getSendLogs}, this.onEndgetSendLogsDelegate, this.ongetSendLogsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getReceiveLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.getReceiveLogs(VELDEVAN.PrintService.getReceiveLogsRequest request) {
            // Blocking channel call for the receive-log query.
            return base.Channel.getReceiveLogs(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getReceiveLogsResponse getReceiveLogs(VELDEVAN.PrintService.getReceiveLogs getReceiveLogs1) {
            // Wraps the body so the call matches the interface member's request-wrapper parameter.
            VELDEVAN.PrintService.getReceiveLogsRequest inValue = new VELDEVAN.PrintService.getReceiveLogsRequest();
            inValue.getReceiveLogs = getReceiveLogs1;
            // The interface cast routes the call to the explicit implementation above, which is
            // the one that talks to the channel.
            VELDEVAN.PrintService.getReceiveLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getReceiveLogs(inValue);
            // Returns the body member of the reply wrapper, which is null if that member is null.
            return retVal.getReceiveLogsResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetReceiveLogs(VELDEVAN.PrintService.getReceiveLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the receive-log query on the channel. callback runs when the reply has been
            // received.
            return base.Channel.BegingetReceiveLogs(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveLogs(VELDEVAN.PrintService.getReceiveLogs getReceiveLogs, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as getReceiveLogs, so the synchronous and Begin paths send identical
            // request wrappers.
            VELDEVAN.PrintService.getReceiveLogsRequest inValue = new VELDEVAN.PrintService.getReceiveLogsRequest();
            inValue.getReceiveLogs = getReceiveLogs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetReceiveLogs(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getReceiveLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetReceiveLogs(System.IAsyncResult result) {
            // Finishes the receive-log call. This blocks on an unfinished call and rethrows a
            // failed one.
            return base.Channel.EndgetReceiveLogs(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getReceiveLogsResponse EndgetReceiveLogs(System.IAsyncResult result) {
            // Public End counterpart. It returns the body, not the wrapper.
            VELDEVAN.PrintService.getReceiveLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetReceiveLogs(result);
            return retVal.getReceiveLogsResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to the body type. This only holds for arrays built by
        /// getReceiveLogsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getReceiveLogs request = ((VELDEVAN.PrintService.getReceiveLogs)(inValues[0]));
            return this.BegingetReceiveLogs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the body reply as the sole Results element for getReceiveLogsCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetReceiveLogs(System.IAsyncResult result) {
            VELDEVAN.PrintService.getReceiveLogsResponse retVal = this.EndgetReceiveLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for getReceiveLogsAsync. It does nothing if no handler is attached.
        /// </summary>
        private void OngetReceiveLogsCompleted(object state) {
            if ((this.getReceiveLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveLogsCompleted(this, new getReceiveLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getReceiveLogsAsync(getReceiveLogs getReceiveLogs) {
            // Overload without a userState token.
            this.getReceiveLogsAsync(getReceiveLogs, null);
        }
        
        /// <remarks/>
        public void getReceiveLogsAsync(getReceiveLogs getReceiveLogs, object userState) {
            // The three receive-log adapters are created only while their fields are still null.
            if ((this.onBegingetReceiveLogsDelegate == null)) {
                this.onBegingetReceiveLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveLogs);
            }
            if ((this.onEndgetReceiveLogsDelegate == null)) {
                this.onEndgetReceiveLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveLogs);
            }
            if ((this.ongetReceiveLogsCompletedDelegate == null)) {
                this.ongetReceiveLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveLogsCompleted);
            }
            // Hands the call to ClientBase and returns at once. The outcome is delivered only
            // through getReceiveLogsCompleted.
            base.InvokeAsync(this.onBegingetReceiveLogsDelegate, new object[] {
                        getReceiveLogs}, this.onEndgetReceiveLogsDelegate, this.ongetReceiveLogsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTransferLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.getTransferLogs(VELDEVAN.PrintService.getTransferLogsRequest request) {
            // Channel call for the transfer-log query. It blocks until the reply wrapper arrives
            // or an exception is thrown.
            return base.Channel.getTransferLogs(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getTransferLogsResponse getTransferLogs(VELDEVAN.PrintService.getTransferLogs getTransferLogs1) {
            // Wraps the caller's body for the interface member.
            VELDEVAN.PrintService.getTransferLogsRequest inValue = new VELDEVAN.PrintService.getTransferLogsRequest();
            inValue.getTransferLogs = getTransferLogs1;
            // Invokes the explicit member through the interface type. Calling it directly on the
            // class type would not compile.
            VELDEVAN.PrintService.getTransferLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTransferLogs(inValue);
            // Unwraps and returns the transfer-log body reply.
            return retVal.getTransferLogsResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTransferLogs(VELDEVAN.PrintService.getTransferLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the asynchronous transfer-log call on the channel.
            return base.Channel.BegingetTransferLogs(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransferLogs(VELDEVAN.PrintService.getTransferLogs getTransferLogs, System.AsyncCallback callback, object asyncState) {
            // Builds the request wrapper for the Begin path and forwards callback and asyncState
            // unchanged.
            VELDEVAN.PrintService.getTransferLogsRequest inValue = new VELDEVAN.PrintService.getTransferLogsRequest();
            inValue.getTransferLogs = getTransferLogs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTransferLogs(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTransferLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTransferLogs(System.IAsyncResult result) {
            // Completes the transfer-log call identified by result and returns its wrapper.
            return base.Channel.EndgetTransferLogs(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTransferLogsResponse EndgetTransferLogs(System.IAsyncResult result) {
            // Unwraps the End result for public callers.
            VELDEVAN.PrintService.getTransferLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTransferLogs(result);
            return retVal.getTransferLogsResponse;
        }
        
        /// <summary>
        /// Begin adapter for getTransferLogsAsync. It reads the only element of inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetTransferLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTransferLogs request = ((VELDEVAN.PrintService.getTransferLogs)(inValues[0]));
            return this.BegingetTransferLogs(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. The array it returns is exposed through the completed args' results.
        /// </summary>
        private object[] OnEndgetTransferLogs(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTransferLogsResponse retVal = this.EndgetTransferLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the transfer-log outcome to subscribers on the captured context.
        /// </summary>
        private void OngetTransferLogsCompleted(object state) {
            if ((this.getTransferLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTransferLogsCompleted(this, new getTransferLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getTransferLogsAsync(getTransferLogs getTransferLogs) {
            // Passes a null userState to the full overload.
            this.getTransferLogsAsync(getTransferLogs, null);
        }
        
        /// <remarks/>
        public void getTransferLogsAsync(getTransferLogs getTransferLogs, object userState) {
            // Caches the transfer-log begin, end and completion adapters on first use, so later
            // calls skip creating them.
            if ((this.onBegingetTransferLogsDelegate == null)) {
                this.onBegingetTransferLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTransferLogs);
            }
            if ((this.onEndgetTransferLogsDelegate == null)) {
                this.onEndgetTransferLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTransferLogs);
            }
            if ((this.ongetTransferLogsCompletedDelegate == null)) {
                this.ongetTransferLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransferLogsCompleted);
            }
            // Starts the event-based call with the body and the caller's userState.
            base.InvokeAsync(this.onBegingetTransferLogsDelegate, new object[] {
                        getTransferLogs}, this.onEndgetTransferLogsDelegate, this.ongetTransferLogsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveComLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.saveComLogs(VELDEVAN.PrintService.saveComLogsRequest request) {
            // Sends the save request through the channel and blocks for the reply wrapper.
            return base.Channel.saveComLogs(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.saveComLogsResponse saveComLogs(VELDEVAN.PrintService.saveComLogs saveComLogs1) {
            // Wraps the body to be saved in a request wrapper for the interface member.
            VELDEVAN.PrintService.saveComLogsRequest inValue = new VELDEVAN.PrintService.saveComLogsRequest();
            inValue.saveComLogs = saveComLogs1;
            // Routes through the interface cast to the explicit, channel-backed implementation.
            VELDEVAN.PrintService.saveComLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveComLogs(inValue);
            // Gives the caller only the body of the save reply.
            return retVal.saveComLogsResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveComLogs(VELDEVAN.PrintService.saveComLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the asynchronous save on the channel. The reply must be collected with
            // EndsaveComLogs.
            return base.Channel.BeginsaveComLogs(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveComLogs(VELDEVAN.PrintService.saveComLogs saveComLogs, System.AsyncCallback callback, object asyncState) {
            // Same request wrapping as saveComLogs, used for the Begin path.
            VELDEVAN.PrintService.saveComLogsRequest inValue = new VELDEVAN.PrintService.saveComLogsRequest();
            inValue.saveComLogs = saveComLogs;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveComLogs(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveComLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveComLogs(System.IAsyncResult result) {
            // Finishes the save call, waiting if needed, and rethrows any failure from it.
            return base.Channel.EndsaveComLogs(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveComLogsResponse EndsaveComLogs(System.IAsyncResult result) {
            // Converts the save reply wrapper into its body for public Begin/End callers.
            VELDEVAN.PrintService.saveComLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveComLogs(result);
            return retVal.saveComLogsResponse;
        }
        
        /// <summary>
        /// Pulls the body back out of the inValues array built by saveComLogsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveComLogs request = ((VELDEVAN.PrintService.saveComLogs)(inValues[0]));
            return this.BeginsaveComLogs(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply as the single Results element.
        /// </summary>
        private object[] OnEndsaveComLogs(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveComLogsResponse retVal = this.EndsaveComLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveComLogsCompleted when anything is subscribed. Otherwise the result and any
        /// error are dropped.
        /// </summary>
        private void OnsaveComLogsCompleted(object state) {
            if ((this.saveComLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveComLogsCompleted(this, new saveComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveComLogsAsync(saveComLogs saveComLogs) {
            // Save without a userState token.
            this.saveComLogsAsync(saveComLogs, null);
        }
        
        /// <remarks/>
        public void saveComLogsAsync(saveComLogs saveComLogs, object userState) {
            // Adapters for saveComLogsAsync are built once and then reused.
            if ((this.onBeginsaveComLogsDelegate == null)) {
                this.onBeginsaveComLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveComLogs);
            }
            if ((this.onEndsaveComLogsDelegate == null)) {
                this.onEndsaveComLogsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveComLogs);
            }
            if ((this.onsaveComLogsCompletedDelegate == null)) {
                this.onsaveComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveComLogsCompleted);
            }
            // Queues the save through ClientBase.InvokeAsync. This returns immediately.
            base.InvokeAsync(this.onBeginsaveComLogsDelegate, new object[] {
                        saveComLogs}, this.onEndsaveComLogsDelegate, this.onsaveComLogsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveComLogsWithDelimiterResponse1 VELDEVAN.PrintService.PrintServicePortType.saveComLogsWithDelimiter(VELDEVAN.PrintService.saveComLogsWithDelimiterRequest request) {
            // Channel call for saving with a delimiter. It blocks until the reply wrapper or an
            // exception arrives.
            return base.Channel.saveComLogsWithDelimiter(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.saveComLogsWithDelimiterResponse saveComLogsWithDelimiter(VELDEVAN.PrintService.saveComLogsWithDelimiter saveComLogsWithDelimiter1) {
            // Wraps the delimiter-save body for the interface signature.
            VELDEVAN.PrintService.saveComLogsWithDelimiterRequest inValue = new VELDEVAN.PrintService.saveComLogsWithDelimiterRequest();
            inValue.saveComLogsWithDelimiter = saveComLogsWithDelimiter1;
            // Uses the interface cast to reach the explicit implementation.
            VELDEVAN.PrintService.saveComLogsWithDelimiterResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveComLogsWithDelimiter(inValue);
            // Returns only the body of the delimiter-save reply.
            return retVal.saveComLogsWithDelimiterResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveComLogsWithDelimiter(VELDEVAN.PrintService.saveComLogsWithDelimiterRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the delimiter save asynchronously on the channel.
            return base.Channel.BeginsaveComLogsWithDelimiter(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveComLogsWithDelimiter(VELDEVAN.PrintService.saveComLogsWithDelimiter saveComLogsWithDelimiter, System.AsyncCallback callback, object asyncState) {
            // Builds the same wrapper as the synchronous delimiter save before starting the
            // channel call.
            VELDEVAN.PrintService.saveComLogsWithDelimiterRequest inValue = new VELDEVAN.PrintService.saveComLogsWithDelimiterRequest();
            inValue.saveComLogsWithDelimiter = saveComLogsWithDelimiter;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveComLogsWithDelimiter(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveComLogsWithDelimiterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveComLogsWithDelimiter(System.IAsyncResult result) {
            // Completes the delimiter save tied to result and returns its wrapper.
            return base.Channel.EndsaveComLogsWithDelimiter(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveComLogsWithDelimiterResponse EndsaveComLogsWithDelimiter(System.IAsyncResult result) {
            // Public End form. It unwraps the body.
            VELDEVAN.PrintService.saveComLogsWithDelimiterResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveComLogsWithDelimiter(result);
            return retVal.saveComLogsWithDelimiterResponse;
        }
        
        /// <summary>
        /// Begin adapter. inValues has exactly one element when it comes from
        /// saveComLogsWithDelimiterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveComLogsWithDelimiter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveComLogsWithDelimiter request = ((VELDEVAN.PrintService.saveComLogsWithDelimiter)(inValues[0]));
            return this.BeginsaveComLogsWithDelimiter(request, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It packs the body reply into the array that becomes Results.
        /// </summary>
        private object[] OnEndsaveComLogsWithDelimiter(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveComLogsWithDelimiterResponse retVal = this.EndsaveComLogsWithDelimiter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion adapter. It raises saveComLogsWithDelimiterCompleted with the typed outcome.
        /// </summary>
        private void OnsaveComLogsWithDelimiterCompleted(object state) {
            if ((this.saveComLogsWithDelimiterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveComLogsWithDelimiterCompleted(this, new saveComLogsWithDelimiterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveComLogsWithDelimiterAsync(saveComLogsWithDelimiter saveComLogsWithDelimiter) {
            // Delimiter save with no userState token.
            this.saveComLogsWithDelimiterAsync(saveComLogsWithDelimiter, null);
        }
        
        /// <remarks/>
        public void saveComLogsWithDelimiterAsync(saveComLogsWithDelimiter saveComLogsWithDelimiter, object userState) {
            // Lazily builds the delimiter-save adapters, one set per client instance.
            if ((this.onBeginsaveComLogsWithDelimiterDelegate == null)) {
                this.onBeginsaveComLogsWithDelimiterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveComLogsWithDelimiter);
            }
            if ((this.onEndsaveComLogsWithDelimiterDelegate == null)) {
                this.onEndsaveComLogsWithDelimiterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveComLogsWithDelimiter);
            }
            if ((this.onsaveComLogsWithDelimiterCompletedDelegate == null)) {
                this.onsaveComLogsWithDelimiterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveComLogsWithDelimiterCompleted);
            }
            // Starts the event-based delimiter save. Its reply comes only through the Completed
            // event.
            base.InvokeAsync(this.onBeginsaveComLogsWithDelimiterDelegate, new object[] {
                        saveComLogsWithDelimiter}, this.onEndsaveComLogsWithDelimiterDelegate, this.onsaveComLogsWithDelimiterCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printComLogsResponse1 VELDEVAN.PrintService.PrintServicePortType.printComLogs(VELDEVAN.PrintService.printComLogsRequest request) {
            // Channel call for printing logs. It blocks for the reply wrapper, and faults from the
            // service are thrown here.
            return base.Channel.printComLogs(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.printComLogsResponse printComLogs(VELDEVAN.PrintService.printComLogs printComLogs1) {
            // Wraps the print request body for the interface member.
            VELDEVAN.PrintService.printComLogsRequest inValue = new VELDEVAN.PrintService.printComLogsRequest();
            inValue.printComLogs = printComLogs1;
            // The interface cast is what reaches the explicit, channel-backed printComLogs.
            VELDEVAN.PrintService.printComLogsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).printComLogs(inValue);
            // Returns the body of the print reply to the caller.
            return retVal.printComLogsResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginprintComLogs(VELDEVAN.PrintService.printComLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the asynchronous print call on the channel. The IAsyncResult it returns
            // identifies this call when it is ended.
            return base.Channel.BeginprintComLogs(request, callback, asyncState);
        }
    }
}
