#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Completion callback for getIpdsExPageHistoryAsync. InvokeAsync posts it after the end
        /// step, through the synchronization context captured when the call started. If no handler
        /// is attached to getIpdsExPageHistoryCompleted, the result and any error are dropped
        /// without an exception.
        /// </summary>
        private void OngetIpdsExPageHistoryCompleted(object state) {
            if ((this.getIpdsExPageHistoryCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results
                // is the object array returned by the end delegate, which for this operation holds
                // the single response.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are copied unchanged, so a failed call still raises the
                // event. Handlers must check e.Error before they read the result.
                this.getIpdsExPageHistoryCompleted(this, new getIpdsExPageHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as calling the two-argument overload with a null userState, so the handler receives
        /// e.UserState == null.
        /// </summary>
        public void getIpdsExPageHistoryAsync(getIpdsExPageHistory getIpdsExPageHistory) {
            this.getIpdsExPageHistoryAsync(getIpdsExPageHistory, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The outcome arrives later only
        /// through the getIpdsExPageHistoryCompleted event.
        /// </summary>
        public void getIpdsExPageHistoryAsync(getIpdsExPageHistory getIpdsExPageHistory, object userState) {
            // Each of the three delegates is built the first time this client starts the
            // operation, then reused by every later call on the same instance.
            if ((this.onBegingetIpdsExPageHistoryDelegate == null)) {
                this.onBegingetIpdsExPageHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIpdsExPageHistory);
            }
            if ((this.onEndgetIpdsExPageHistoryDelegate == null)) {
                this.onEndgetIpdsExPageHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIpdsExPageHistory);
            }
            if ((this.ongetIpdsExPageHistoryCompletedDelegate == null)) {
                this.ongetIpdsExPageHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsExPageHistoryCompleted);
            }
            // The argument is packed into a one-element array, which InvokeAsync passes to the
            // begin delegate. Failures in the begin or end step are reported through the
            // completion callback's error instead of being thrown here.
            base.InvokeAsync(this.onBegingetIpdsExPageHistoryDelegate, new object[] {
                        getIpdsExPageHistory}, this.onEndgetIpdsExPageHistoryDelegate, this.ongetIpdsExPageHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. It wraps the argument in a saveIpdsExPageRequest, sends it, and waits for
        /// the reply. Exceptions raised by the channel, such as faults or communication errors,
        /// reach the caller directly.
        /// </summary>
        public saveIpdsExPageResponse saveIpdsExPage(saveIpdsExPage saveIpdsExPage1) {
            VELDEVAN.PrintService.saveIpdsExPageRequest inValue = new VELDEVAN.PrintService.saveIpdsExPageRequest();
            inValue.saveIpdsExPage = saveIpdsExPage1;
            // The cast to the interface is what reaches the explicit implementation below. The
            // class itself exposes no saveIpdsExPage overload that accepts the Request wrapper, so
            // calling through this alone would not bind to it.
            VELDEVAN.PrintService.saveIpdsExPageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveIpdsExPage(inValue);
            // Returns only the inner body of the Response1 message. If the message holds no body,
            // null is returned.
            return retVal.saveIpdsExPageResponse;
        }
        
        /// <summary>
        /// Explicit interface member. The Advanced browsable state keeps it out of default editor
        /// completion lists, so callers see only the unwrapped public overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveIpdsExPageResponse1 VELDEVAN.PrintService.PrintServicePortType.saveIpdsExPage(VELDEVAN.PrintService.saveIpdsExPageRequest request) {
            // base.Channel is the typed channel that ClientBase supplies for PrintServicePortType.
            // The wrapped request goes out as is.
            return base.Channel.saveIpdsExPage(request);
        }
        
        /// <summary>
        /// Starts the channel's asynchronous send. The callback and asyncState pass through
        /// unchanged, so the caller's callback receives the IAsyncResult that this returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveIpdsExPage(VELDEVAN.PrintService.saveIpdsExPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveIpdsExPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the callback-based pattern. The returned IAsyncResult must later be passed
        /// to EndsaveIpdsExPage to get the response or to surface the call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveIpdsExPage(saveIpdsExPage saveIpdsExPage, System.AsyncCallback callback, object asyncState) {
            // The wrapping mirrors the blocking saveIpdsExPage, so both paths put identical
            // request messages on the wire.
            VELDEVAN.PrintService.saveIpdsExPageRequest inValue = new VELDEVAN.PrintService.saveIpdsExPageRequest();
            inValue.saveIpdsExPage = saveIpdsExPage;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveIpdsExPage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveIpdsExPageResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveIpdsExPage(System.IAsyncResult result) {
            // Completes the channel call that matches the given IAsyncResult and returns the
            // still-wrapped Response1 message.
            return base.Channel.EndsaveIpdsExPage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveIpdsExPageResponse EndsaveIpdsExPage(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveIpdsExPageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveIpdsExPage(result);
            return retVal.saveIpdsExPageResponse;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It reads index 0 because saveIpdsExPageAsync always
        /// packs exactly one value into inValues, so the cast matches the type placed there.
        /// </summary>
        private System.IAsyncResult OnBeginsaveIpdsExPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveIpdsExPage saveIpdsExPage = ((VELDEVAN.PrintService.saveIpdsExPage)(inValues[0]));
            return this.BeginsaveIpdsExPage(saveIpdsExPage, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. The response is boxed into a one-element array, which
        /// becomes e.Results in OnsaveIpdsExPageCompleted. An exception thrown by EndsaveIpdsExPage
        /// here reaches the handler as e.Error.
        /// </summary>
        private object[] OnEndsaveIpdsExPage(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveIpdsExPageResponse retVal = this.EndsaveIpdsExPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context, for example a UI thread when the call
        /// started there. It raises saveIpdsExPageCompleted only when a handler is attached.
        /// </summary>
        private void OnsaveIpdsExPageCompleted(object state) {
            if ((this.saveIpdsExPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState into the typed args, so the
                // handler can match the completion to its call by UserState.
                this.saveIpdsExPageCompleted(this, new saveIpdsExPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState. Handlers that must tell apart several overlapping
        /// saveIpdsExPage calls should use the two-argument overload with distinct states.
        /// </summary>
        public void saveIpdsExPageAsync(saveIpdsExPage saveIpdsExPage) {
            this.saveIpdsExPageAsync(saveIpdsExPage, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns without waiting, and the response arrives only
        /// through saveIpdsExPageCompleted.
        /// </summary>
        public void saveIpdsExPageAsync(saveIpdsExPage saveIpdsExPage, object userState) {
            // The delegate fields are filled on first use and kept for the client's lifetime, so
            // repeated calls do not allocate new delegates.
            if ((this.onBeginsaveIpdsExPageDelegate == null)) {
                this.onBeginsaveIpdsExPageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveIpdsExPage);
            }
            if ((this.onEndsaveIpdsExPageDelegate == null)) {
                this.onEndsaveIpdsExPageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveIpdsExPage);
            }
            if ((this.onsaveIpdsExPageCompletedDelegate == null)) {
                this.onsaveIpdsExPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveIpdsExPageCompleted);
            }
            // Order inside InvokeAsync: OnBeginsaveIpdsExPage starts the call, OnEndsaveIpdsExPage
            // collects the reply, and OnsaveIpdsExPageCompleted is posted with the outcome.
            base.InvokeAsync(this.onBeginsaveIpdsExPageDelegate, new object[] {
                        saveIpdsExPage}, this.onEndsaveIpdsExPageDelegate, this.onsaveIpdsExPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for saveIpdsExPageHistory. It follows the same wrap, send and unwrap path
        /// as saveIpdsExPage, using the saveIpdsExPageHistoryRequest and
        /// saveIpdsExPageHistoryResponse1 message types.
        /// </summary>
        public saveIpdsExPageHistoryResponse saveIpdsExPageHistory(saveIpdsExPageHistory saveIpdsExPageHistory1) {
            VELDEVAN.PrintService.saveIpdsExPageHistoryRequest inValue = new VELDEVAN.PrintService.saveIpdsExPageHistoryRequest();
            inValue.saveIpdsExPageHistory = saveIpdsExPageHistory1;
            // Goes through the interface cast to the explicit member, which forwards to
            // base.Channel.
            VELDEVAN.PrintService.saveIpdsExPageHistoryResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveIpdsExPageHistory(inValue);
            return retVal.saveIpdsExPageHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveIpdsExPageHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.saveIpdsExPageHistory(VELDEVAN.PrintService.saveIpdsExPageHistoryRequest request) {
            // Sends the wrapped request over the ClientBase channel and returns the wrapped reply
            // unchanged.
            return base.Channel.saveIpdsExPageHistory(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveIpdsExPageHistory(VELDEVAN.PrintService.saveIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveIpdsExPageHistory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveIpdsExPageHistory(saveIpdsExPageHistory saveIpdsExPageHistory, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveIpdsExPageHistoryRequest inValue = new VELDEVAN.PrintService.saveIpdsExPageHistoryRequest();
            inValue.saveIpdsExPageHistory = saveIpdsExPageHistory;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveIpdsExPageHistory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveIpdsExPageHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveIpdsExPageHistory(System.IAsyncResult result) {
            return base.Channel.EndsaveIpdsExPageHistory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveIpdsExPageHistoryResponse EndsaveIpdsExPageHistory(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveIpdsExPageHistoryResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveIpdsExPageHistory(result);
            return retVal.saveIpdsExPageHistoryResponse;
        }
        
        /// <summary>
        /// Reads the single request that saveIpdsExPageHistoryAsync placed at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsaveIpdsExPageHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveIpdsExPageHistory saveIpdsExPageHistory = ((VELDEVAN.PrintService.saveIpdsExPageHistory)(inValues[0]));
            return this.BeginsaveIpdsExPageHistory(saveIpdsExPageHistory, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array for InvokeAsync, which hands it to the
        /// completion callback as Results.
        /// </summary>
        private object[] OnEndsaveIpdsExPageHistory(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveIpdsExPageHistoryResponse retVal = this.EndsaveIpdsExPageHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveIpdsExPageHistoryCompleted with the typed args. With no subscriber, nothing
        /// observes the completion.
        /// </summary>
        private void OnsaveIpdsExPageHistoryCompleted(object state) {
            if ((this.saveIpdsExPageHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveIpdsExPageHistoryCompleted(this, new saveIpdsExPageHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload. The handler will see a null UserState.
        /// </summary>
        public void saveIpdsExPageHistoryAsync(saveIpdsExPageHistory saveIpdsExPageHistory) {
            this.saveIpdsExPageHistoryAsync(saveIpdsExPageHistory, null);
        }
        
        /// <summary>
        /// Non-blocking. It caches the three delegates on first use, then lets InvokeAsync drive
        /// begin, end and completion.
        /// </summary>
        public void saveIpdsExPageHistoryAsync(saveIpdsExPageHistory saveIpdsExPageHistory, object userState) {
            if ((this.onBeginsaveIpdsExPageHistoryDelegate == null)) {
                this.onBeginsaveIpdsExPageHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveIpdsExPageHistory);
            }
            if ((this.onEndsaveIpdsExPageHistoryDelegate == null)) {
                this.onEndsaveIpdsExPageHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveIpdsExPageHistory);
            }
            if ((this.onsaveIpdsExPageHistoryCompletedDelegate == null)) {
                this.onsaveIpdsExPageHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveIpdsExPageHistoryCompleted);
            }
            // Any exception from the begin or end step is delivered as e.Error in the completed
            // event, not thrown from this method.
            base.InvokeAsync(this.onBeginsaveIpdsExPageHistoryDelegate, new object[] {
                        saveIpdsExPageHistory}, this.onEndsaveIpdsExPageHistoryDelegate, this.onsaveIpdsExPageHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for notifyOTEXTRequest. The argument is placed in a
        /// notifyOTEXTRequestRequest wrapper, and the inner notifyOTEXTRequestResponse is taken
        /// from the notifyOTEXTRequestResponse1 reply.
        /// </summary>
        public notifyOTEXTRequestResponse notifyOTEXTRequest(notifyOTEXTRequest notifyOTEXTRequest1) {
            VELDEVAN.PrintService.notifyOTEXTRequestRequest inValue = new VELDEVAN.PrintService.notifyOTEXTRequestRequest();
            inValue.notifyOTEXTRequest = notifyOTEXTRequest1;
            // Resolves to the explicit interface implementation through the cast, because the
            // public overload takes the unwrapped type.
            VELDEVAN.PrintService.notifyOTEXTRequestResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).notifyOTEXTRequest(inValue);
            return retVal.notifyOTEXTRequestResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.notifyOTEXTRequestResponse1 VELDEVAN.PrintService.PrintServicePortType.notifyOTEXTRequest(VELDEVAN.PrintService.notifyOTEXTRequestRequest request) {
            // Forwards the wrapped message to base.Channel with no changes.
            return base.Channel.notifyOTEXTRequest(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginnotifyOTEXTRequest(VELDEVAN.PrintService.notifyOTEXTRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginnotifyOTEXTRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginnotifyOTEXTRequest(notifyOTEXTRequest notifyOTEXTRequest, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.notifyOTEXTRequestRequest inValue = new VELDEVAN.PrintService.notifyOTEXTRequestRequest();
            inValue.notifyOTEXTRequest = notifyOTEXTRequest;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginnotifyOTEXTRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.notifyOTEXTRequestResponse1 VELDEVAN.PrintService.PrintServicePortType.EndnotifyOTEXTRequest(System.IAsyncResult result) {
            return base.Channel.EndnotifyOTEXTRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public notifyOTEXTRequestResponse EndnotifyOTEXTRequest(System.IAsyncResult result) {
            VELDEVAN.PrintService.notifyOTEXTRequestResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndnotifyOTEXTRequest(result);
            return retVal.notifyOTEXTRequestResponse;
        }
        
        /// <summary>
        /// inValues always has length 1 here, because notifyOTEXTRequestAsync builds it from one
        /// argument.
        /// </summary>
        private System.IAsyncResult OnBeginnotifyOTEXTRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.notifyOTEXTRequest notifyOTEXTRequest = ((VELDEVAN.PrintService.notifyOTEXTRequest)(inValues[0]));
            return this.BeginnotifyOTEXTRequest(notifyOTEXTRequest, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element result array is what the completion handler receives as e.Results.
        /// </summary>
        private object[] OnEndnotifyOTEXTRequest(System.IAsyncResult result) {
            VELDEVAN.PrintService.notifyOTEXTRequestResponse retVal = this.EndnotifyOTEXTRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion args to notifyOTEXTRequestCompletedEventArgs and raises the
        /// event if anyone listens.
        /// </summary>
        private void OnnotifyOTEXTRequestCompleted(object state) {
            if ((this.notifyOTEXTRequestCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.notifyOTEXTRequestCompleted(this, new notifyOTEXTRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void notifyOTEXTRequestAsync(notifyOTEXTRequest notifyOTEXTRequest) {
            this.notifyOTEXTRequestAsync(notifyOTEXTRequest, null);
        }
        
        /// <summary>
        /// The delegates are created lazily and stored, so only the first call on a client instance
        /// allocates them.
        /// </summary>
        public void notifyOTEXTRequestAsync(notifyOTEXTRequest notifyOTEXTRequest, object userState) {
            if ((this.onBeginnotifyOTEXTRequestDelegate == null)) {
                this.onBeginnotifyOTEXTRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginnotifyOTEXTRequest);
            }
            if ((this.onEndnotifyOTEXTRequestDelegate == null)) {
                this.onEndnotifyOTEXTRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndnotifyOTEXTRequest);
            }
            if ((this.onnotifyOTEXTRequestCompletedDelegate == null)) {
                this.onnotifyOTEXTRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnnotifyOTEXTRequestCompleted);
            }
            // Starts the call through InvokeAsync and returns. The completion event is posted back
            // on the synchronization context current at this point.
            base.InvokeAsync(this.onBeginnotifyOTEXTRequestDelegate, new object[] {
                        notifyOTEXTRequest}, this.onEndnotifyOTEXTRequestDelegate, this.onnotifyOTEXTRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for replyOTEXT. It wraps the argument in replyOTEXTRequest and returns the
        /// inner replyOTEXTResponse from the replyOTEXTResponse1 reply.
        /// </summary>
        public replyOTEXTResponse replyOTEXT(replyOTEXT replyOTEXT1) {
            VELDEVAN.PrintService.replyOTEXTRequest inValue = new VELDEVAN.PrintService.replyOTEXTRequest();
            inValue.replyOTEXT = replyOTEXT1;
            // The interface cast targets the explicit member that talks to the channel.
            VELDEVAN.PrintService.replyOTEXTResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).replyOTEXT(inValue);
            return retVal.replyOTEXTResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.replyOTEXTResponse1 VELDEVAN.PrintService.PrintServicePortType.replyOTEXT(VELDEVAN.PrintService.replyOTEXTRequest request) {
            // Sends the wrapped replyOTEXTRequest over base.Channel.
            return base.Channel.replyOTEXT(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginreplyOTEXT(VELDEVAN.PrintService.replyOTEXTRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreplyOTEXT(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreplyOTEXT(replyOTEXT replyOTEXT, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.replyOTEXTRequest inValue = new VELDEVAN.PrintService.replyOTEXTRequest();
            inValue.replyOTEXT = replyOTEXT;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginreplyOTEXT(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.replyOTEXTResponse1 VELDEVAN.PrintService.PrintServicePortType.EndreplyOTEXT(System.IAsyncResult result) {
            return base.Channel.EndreplyOTEXT(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public replyOTEXTResponse EndreplyOTEXT(System.IAsyncResult result) {
            VELDEVAN.PrintService.replyOTEXTResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndreplyOTEXT(result);
            return retVal.replyOTEXTResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to replyOTEXT. This type matches what replyOTEXTAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginreplyOTEXT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.replyOTEXT replyOTEXT = ((VELDEVAN.PrintService.replyOTEXT)(inValues[0]));
            return this.BeginreplyOTEXT(replyOTEXT, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as the only element of the results array.
        /// </summary>
        private object[] OnEndreplyOTEXT(System.IAsyncResult result) {
            VELDEVAN.PrintService.replyOTEXTResponse retVal = this.EndreplyOTEXT(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises replyOTEXTCompleted only when it has handlers. Error and Cancelled are passed
        /// through so the handler can detect a failed call.
        /// </summary>
        private void OnreplyOTEXTCompleted(object state) {
            if ((this.replyOTEXTCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.replyOTEXTCompleted(this, new replyOTEXTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Equivalent to replyOTEXTAsync(replyOTEXT, null).
        /// </summary>
        public void replyOTEXTAsync(replyOTEXT replyOTEXT) {
            this.replyOTEXTAsync(replyOTEXT, null);
        }
        
        /// <summary>
        /// Event-based start for replyOTEXT. The delegates are built once and reused, and the
        /// result arrives via replyOTEXTCompleted.
        /// </summary>
        public void replyOTEXTAsync(replyOTEXT replyOTEXT, object userState) {
            if ((this.onBeginreplyOTEXTDelegate == null)) {
                this.onBeginreplyOTEXTDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreplyOTEXT);
            }
            if ((this.onEndreplyOTEXTDelegate == null)) {
                this.onEndreplyOTEXTDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreplyOTEXT);
            }
            if ((this.onreplyOTEXTCompletedDelegate == null)) {
                this.onreplyOTEXTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreplyOTEXTCompleted);
            }
            base.InvokeAsync(this.onBeginreplyOTEXTDelegate, new object[] {
                        replyOTEXT}, this.onEndreplyOTEXTDelegate, this.onreplyOTEXTCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for getRealtimeCorrectionLog. It takes the same wrap, channel call and
        /// unwrap path as the other operations, using its own Request and Response1 types.
        /// </summary>
        public getRealtimeCorrectionLogResponse getRealtimeCorrectionLog(getRealtimeCorrectionLog getRealtimeCorrectionLog1) {
            VELDEVAN.PrintService.getRealtimeCorrectionLogRequest inValue = new VELDEVAN.PrintService.getRealtimeCorrectionLogRequest();
            inValue.getRealtimeCorrectionLog = getRealtimeCorrectionLog1;
            // The explicit interface member is reachable only through the cast.
            VELDEVAN.PrintService.getRealtimeCorrectionLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getRealtimeCorrectionLog(inValue);
            return retVal.getRealtimeCorrectionLogResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getRealtimeCorrectionLogResponse1 VELDEVAN.PrintService.PrintServicePortType.getRealtimeCorrectionLog(VELDEVAN.PrintService.getRealtimeCorrectionLogRequest request) {
            // Channel call with the wrapped request. The reply stays wrapped until the public
            // method unwraps it.
            return base.Channel.getRealtimeCorrectionLog(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetRealtimeCorrectionLog(VELDEVAN.PrintService.getRealtimeCorrectionLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRealtimeCorrectionLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRealtimeCorrectionLog(getRealtimeCorrectionLog getRealtimeCorrectionLog, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRealtimeCorrectionLogRequest inValue = new VELDEVAN.PrintService.getRealtimeCorrectionLogRequest();
            inValue.getRealtimeCorrectionLog = getRealtimeCorrectionLog;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetRealtimeCorrectionLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getRealtimeCorrectionLogResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetRealtimeCorrectionLog(System.IAsyncResult result) {
            return base.Channel.EndgetRealtimeCorrectionLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getRealtimeCorrectionLogResponse EndgetRealtimeCorrectionLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.getRealtimeCorrectionLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetRealtimeCorrectionLog(result);
            return retVal.getRealtimeCorrectionLogResponse;
        }
        
        /// <summary>
        /// Unpacks the one argument that getRealtimeCorrectionLogAsync supplied at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetRealtimeCorrectionLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRealtimeCorrectionLog getRealtimeCorrectionLog = ((VELDEVAN.PrintService.getRealtimeCorrectionLog)(inValues[0]));
            return this.BegingetRealtimeCorrectionLog(getRealtimeCorrectionLog, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the response for InvokeAsync. An exception here becomes e.Error in the completion
        /// event.
        /// </summary>
        private object[] OnEndgetRealtimeCorrectionLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.getRealtimeCorrectionLogResponse retVal = this.EndgetRealtimeCorrectionLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for getRealtimeCorrectionLog. It does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetRealtimeCorrectionLogCompleted(object state) {
            if ((this.getRealtimeCorrectionLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRealtimeCorrectionLogCompleted(this, new getRealtimeCorrectionLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getRealtimeCorrectionLogAsync(getRealtimeCorrectionLog getRealtimeCorrectionLog) {
            this.getRealtimeCorrectionLogAsync(getRealtimeCorrectionLog, null);
        }
        
        /// <summary>
        /// Caches begin, end and completion delegates on first use, then hands the call to
        /// InvokeAsync and returns.
        /// </summary>
        public void getRealtimeCorrectionLogAsync(getRealtimeCorrectionLog getRealtimeCorrectionLog, object userState) {
            if ((this.onBegingetRealtimeCorrectionLogDelegate == null)) {
                this.onBegingetRealtimeCorrectionLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRealtimeCorrectionLog);
            }
            if ((this.onEndgetRealtimeCorrectionLogDelegate == null)) {
                this.onEndgetRealtimeCorrectionLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRealtimeCorrectionLog);
            }
            if ((this.ongetRealtimeCorrectionLogCompletedDelegate == null)) {
                this.ongetRealtimeCorrectionLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRealtimeCorrectionLogCompleted);
            }
            base.InvokeAsync(this.onBegingetRealtimeCorrectionLogDelegate, new object[] {
                        getRealtimeCorrectionLog}, this.onEndgetRealtimeCorrectionLogDelegate, this.ongetRealtimeCorrectionLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for getAccountLog. It builds a getAccountLogRequest around the argument
        /// and returns the inner getAccountLogResponse.
        /// </summary>
        public getAccountLogResponse getAccountLog(getAccountLog getAccountLog1) {
            VELDEVAN.PrintService.getAccountLogRequest inValue = new VELDEVAN.PrintService.getAccountLogRequest();
            inValue.getAccountLog = getAccountLog1;
            // Cast to the interface so the call binds to the explicit channel-forwarding member.
            VELDEVAN.PrintService.getAccountLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAccountLog(inValue);
            return retVal.getAccountLogResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAccountLogResponse1 VELDEVAN.PrintService.PrintServicePortType.getAccountLog(VELDEVAN.PrintService.getAccountLogRequest request) {
            // Sends the wrapped request through base.Channel.
            return base.Channel.getAccountLog(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAccountLog(VELDEVAN.PrintService.getAccountLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAccountLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAccountLog(getAccountLog getAccountLog, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAccountLogRequest inValue = new VELDEVAN.PrintService.getAccountLogRequest();
            inValue.getAccountLog = getAccountLog;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAccountLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAccountLogResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAccountLog(System.IAsyncResult result) {
            return base.Channel.EndgetAccountLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAccountLogResponse EndgetAccountLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAccountLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAccountLog(result);
            return retVal.getAccountLogResponse;
        }
        
        /// <summary>
        /// inValues holds exactly the one getAccountLog placed there by getAccountLogAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAccountLog getAccountLog = ((VELDEVAN.PrintService.getAccountLog)(inValues[0]));
            return this.BegingetAccountLog(getAccountLog, callback, asyncState);
        }
        
        /// <summary>
        /// The response becomes element 0 of the Results array seen by the completion handler.
        /// </summary>
        private object[] OnEndgetAccountLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAccountLogResponse retVal = this.EndgetAccountLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getAccountLogCompletedEventArgs from the base args and raises
        /// getAccountLogCompleted if it has subscribers.
        /// </summary>
        private void OngetAccountLogCompleted(object state) {
            if ((this.getAccountLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAccountLogCompleted(this, new getAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so e.UserState is null in the handler.
        /// </summary>
        public void getAccountLogAsync(getAccountLog getAccountLog) {
            this.getAccountLogAsync(getAccountLog, null);
        }
        
        /// <summary>
        /// Event-based start. It lazily creates and stores the three delegates, then lets
        /// InvokeAsync run begin, end and completion in that order.
        /// </summary>
        public void getAccountLogAsync(getAccountLog getAccountLog, object userState) {
            if ((this.onBegingetAccountLogDelegate == null)) {
                this.onBegingetAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAccountLog);
            }
            if ((this.onEndgetAccountLogDelegate == null)) {
                this.onEndgetAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAccountLog);
            }
            if ((this.ongetAccountLogCompletedDelegate == null)) {
                this.ongetAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAccountLogCompleted);
            }
            base.InvokeAsync(this.onBegingetAccountLogDelegate, new object[] {
                        getAccountLog}, this.onEndgetAccountLogDelegate, this.ongetAccountLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for saveAccountLog. It wraps the argument in saveAccountLogRequest and
        /// returns the inner saveAccountLogResponse from the saveAccountLogResponse1 reply.
        /// </summary>
        public saveAccountLogResponse saveAccountLog(saveAccountLog saveAccountLog1) {
            VELDEVAN.PrintService.saveAccountLogRequest inValue = new VELDEVAN.PrintService.saveAccountLogRequest();
            inValue.saveAccountLog = saveAccountLog1;
            // The interface cast reaches the explicit implementation that uses the channel.
            VELDEVAN.PrintService.saveAccountLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveAccountLog(inValue);
            return retVal.saveAccountLogResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveAccountLogResponse1 VELDEVAN.PrintService.PrintServicePortType.saveAccountLog(VELDEVAN.PrintService.saveAccountLogRequest request) {
            // Forwards the wrapped message to base.Channel as is.
            return base.Channel.saveAccountLog(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveAccountLog(VELDEVAN.PrintService.saveAccountLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveAccountLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveAccountLog(saveAccountLog saveAccountLog, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveAccountLogRequest inValue = new VELDEVAN.PrintService.saveAccountLogRequest();
            inValue.saveAccountLog = saveAccountLog;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveAccountLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveAccountLogResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveAccountLog(System.IAsyncResult result) {
            return base.Channel.EndsaveAccountLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveAccountLogResponse EndsaveAccountLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveAccountLogResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveAccountLog(result);
            return retVal.saveAccountLogResponse;
        }
        
        /// <summary>
        /// Reads the saveAccountLog argument from index 0 of the packed array.
        /// </summary>
        private System.IAsyncResult OnBeginsaveAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveAccountLog saveAccountLog = ((VELDEVAN.PrintService.saveAccountLog)(inValues[0]));
            return this.BeginsaveAccountLog(saveAccountLog, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response in a one-element array, which reaches the handler as e.Results.
        /// </summary>
        private object[] OnEndsaveAccountLog(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveAccountLogResponse retVal = this.EndsaveAccountLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveAccountLogCompleted with the typed args when a handler is attached. Otherwise
        /// the outcome is dropped.
        /// </summary>
        private void OnsaveAccountLogCompleted(object state) {
            if ((this.saveAccountLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveAccountLogCompleted(this, new saveAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument saveAccountLogAsync with a null userState, so the
        /// completion handler sees e.UserState == null.
        /// </summary>
        public void saveAccountLogAsync(saveAccountLog saveAccountLog) {
            this.saveAccountLogAsync(saveAccountLog, null);
        }
    }
}
#pragma warning restore 1591
