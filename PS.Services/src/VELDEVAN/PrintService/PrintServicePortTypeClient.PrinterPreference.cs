/*
 * Sends print-service operations for job settings, printer preferences, mail-server settings and
 * send-mail settings to a WCF channel. Each operation has up to three calling styles: a blocking
 * call, a Begin/End pair, and an event-based ...Async method. Each public method wraps its body
 * object in a request message and calls the matching explicit interface member through a cast to
 * PrintServicePortType; only that member touches base.Channel, and the body is then taken back out
 * of the returned response message. The ...Async methods give ClientBase.InvokeAsync private
 * OnBegin and OnEnd adapters plus a completion callback. Those adapters pass the argument and the
 * result through one-element object arrays, and the callback raises the operation's Completed
 * event. The delegates behind these calls are held in per-operation fields that are filled on
 * first use and reused by later calls on the same client.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts setJobSettingInfo without blocking. The returned IAsyncResult must later be
        /// passed to EndsetJobSettingInfo on this client to get the response, or to see the
        /// exception if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobSettingInfo(setJobSettingInfo setJobSettingInfo, System.AsyncCallback callback, object asyncState) {
            // The channel contract works on request message types, so the bare body is placed in a
            // fresh wrapper before it is sent.
            setJobSettingInfoRequest inValue = new setJobSettingInfoRequest();
            inValue.setJobSettingInfo = setJobSettingInfo;
            // The cast is required because the request-taking Begin is an explicit interface
            // implementation, reachable only through the interface type. The callback and
            // asyncState pass through unchanged.
            return ((PrintServicePortType)(this)).BeginsetJobSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface member and the only point where the end of this operation reaches
        /// base.Channel. It returns the whole response message, which the public overload then
        /// unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setJobSettingInfoResponse1 PrintServicePortType.EndsetJobSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobSettingInfo(result);
        }
        
        /// <summary>
        /// Public counterpart that hands back only the body of the response, so callers never see
        /// the ...Response1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setJobSettingInfoResponse EndsetJobSettingInfo(System.IAsyncResult result) {
            // Under the Begin/End pattern this waits for the operation if it has not finished yet,
            // and it rethrows any failure of the call.
            setJobSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetJobSettingInfo(result);
            // Reached only when the End call above returned normally; the body is read from the
            // response message's single member.
            return retVal.setJobSettingInfoResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects and receives the same
        /// object array that setJobSettingInfoAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the only element, the setJobSettingInfo body. The array layout here
            // and in setJobSettingInfoAsync must stay in step, because any other type in that slot
            // makes the cast throw.
            setJobSettingInfo inValue = ((setJobSettingInfo)(inValues[0]));
            return this.BeginsetJobSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. InvokeAsync calls it once the operation finishes,
        /// and an exception thrown by EndsetJobSettingInfo becomes the Error of the completion
        /// arguments.
        /// </summary>
        private object[] OnEndsetJobSettingInfo(System.IAsyncResult result) {
            setJobSettingInfoResponse retVal = this.EndsetJobSettingInfo(result);
            // The response travels as a one-element array, which becomes e.Results in the
            // completion callback.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts with an InvokeAsyncCompletedEventArgs as
        /// state; it turns that into the operation-specific event arguments.
        /// </summary>
        private void OnsetJobSettingInfoCompleted(object state) {
            // When nobody has subscribed, the result or error of the call is dropped without being
            // observed.
            if ((this.setJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged, so handlers
                // receive the userState that was given to setJobSettingInfoAsync.
                this.setJobSettingInfoCompleted(this, new setJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState.
        /// </summary>
        public void setJobSettingInfoAsync(setJobSettingInfo setJobSettingInfo) {
            this.setJobSettingInfoAsync(setJobSettingInfo, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives through
        /// setJobSettingInfoCompleted.
        /// </summary>
        public void setJobSettingInfoAsync(setJobSettingInfo setJobSettingInfo, object userState) {
            // Each of the three delegates is created only while its field is still null, so
            // repeated calls on the same client reuse one instance of each.
            if ((this.onBeginsetJobSettingInfoDelegate == null)) {
                this.onBeginsetJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobSettingInfo);
            }
            if ((this.onEndsetJobSettingInfoDelegate == null)) {
                this.onEndsetJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndsetJobSettingInfo);
            }
            if ((this.onsetJobSettingInfoCompletedDelegate == null)) {
                this.onsetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobSettingInfoCompleted);
            }

            // The argument is boxed into a one-element array for OnBeginsetJobSettingInfo.
            // userState is carried through InvokeAsync to the event arguments.
            this.InvokeAsync(this.onBeginsetJobSettingInfoDelegate, new object[] {
                        setJobSettingInfo}, this.onEndsetJobSettingInfoDelegate, this.onsetJobSettingInfoCompletedDelegate, userState);

        }

        /// <summary>
        /// Explicit interface implementation for the blocking call and the only place where this
        /// operation's synchronous path reaches base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterPreferenceInfoResponse1 PrintServicePortType.getPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request) {
            return base.Channel.getPrinterPreferenceInfo(request);
        }
        
        /// <summary>
        /// Blocking call that returns only after the channel call returns; a fault or communication
        /// failure surfaces as an exception from here.
        /// </summary>
        public getPrinterPreferenceInfoResponse getPrinterPreferenceInfo(getPrinterPreferenceInfo getPrinterPreferenceInfo1) {
            getPrinterPreferenceInfoRequest inValue = new getPrinterPreferenceInfoRequest();
            inValue.getPrinterPreferenceInfo = getPrinterPreferenceInfo1;
            // Dispatches through the interface cast to the explicit member above. Without the
            // cast, no overload that accepts the request message would be visible on the class.
            getPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).getPrinterPreferenceInfo(inValue);
            // Unwraps the body, so callers get getPrinterPreferenceInfoResponse rather than the
            // ...Response1 envelope.
            return retVal.getPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Passes the request message, callback and state unchanged to the channel's asynchronous
        /// begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterPreferenceInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the blocking overload, but returns an IAsyncResult that
        /// must be completed with EndgetPrinterPreferenceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterPreferenceInfo(getPrinterPreferenceInfo getPrinterPreferenceInfo, System.AsyncCallback callback, object asyncState) {
            getPrinterPreferenceInfoRequest inValue = new getPrinterPreferenceInfoRequest();
            inValue.getPrinterPreferenceInfo = getPrinterPreferenceInfo;
            return ((PrintServicePortType)(this)).BegingetPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation started by the matching begin call and returns the full
        /// response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterPreferenceInfoResponse1 PrintServicePortType.EndgetPrinterPreferenceInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterPreferenceInfo(result);
        }
        
        /// <summary>
        /// Waits for completion if needed, then unwraps the body from the envelope that the
        /// explicit End member returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterPreferenceInfoResponse EndgetPrinterPreferenceInfo(System.IAsyncResult result) {
            getPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetPrinterPreferenceInfo(result);
            return retVal.getPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Reads the single body element that getPrinterPreferenceInfoAsync placed in the array and
        /// starts the call with the callback that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterPreferenceInfo inValue = ((getPrinterPreferenceInfo)(inValues[0]));
            return this.BegingetPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response into a one-element array, so the completed event arguments
        /// can expose it through Results.
        /// </summary>
        private object[] OnEndgetPrinterPreferenceInfo(System.IAsyncResult result) {
            getPrinterPreferenceInfoResponse retVal = this.EndgetPrinterPreferenceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context that was current
        /// when the call started, so handlers of a call started on a UI thread run on that thread.
        /// </summary>
        private void OngetPrinterPreferenceInfoCompleted(object state) {
            if ((this.getPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterPreferenceInfoCompleted(this, new getPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void getPrinterPreferenceInfoAsync(getPrinterPreferenceInfo getPrinterPreferenceInfo) {
            this.getPrinterPreferenceInfoAsync(getPrinterPreferenceInfo, null);
        }

        /// <summary>
        /// Returns immediately; the result, or the error, is delivered through
        /// getPrinterPreferenceInfoCompleted.
        /// </summary>
        public void getPrinterPreferenceInfoAsync(getPrinterPreferenceInfo getPrinterPreferenceInfo, object userState) {
            // Lazy creation means the first call on a client allocates the three delegates and
            // every later call reuses them.
            if ((this.onBegingetPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrinterPreferenceInfo);
            }
            if ((this.onEndgetPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetPrinterPreferenceInfo);
            }
            if ((this.ongetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterPreferenceInfoCompleted);
            }

            // The single array element here is what OnBegingetPrinterPreferenceInfo casts back at
            // index 0.
            this.InvokeAsync(this.onBegingetPrinterPreferenceInfoDelegate, new object[] { 
                        getPrinterPreferenceInfo}, this.onEndgetPrinterPreferenceInfoDelegate, this.ongetPrinterPreferenceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-facing member for the blocking call; it takes and returns message wrappers, not
        /// bodies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultPrinterPreferenceInfoResponse1 PrintServicePortType.getDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request) {
            return base.Channel.getDefaultPrinterPreferenceInfo(request);
        }
        
        /// <summary>
        /// Blocking request for the default printer preferences. It wraps the body, calls through
        /// the interface, and unwraps the reply.
        /// </summary>
        public getDefaultPrinterPreferenceInfoResponse getDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfo getDefaultPrinterPreferenceInfo1) {
            getDefaultPrinterPreferenceInfoRequest inValue = new getDefaultPrinterPreferenceInfoRequest();
            inValue.getDefaultPrinterPreferenceInfo = getDefaultPrinterPreferenceInfo1;
            // The interface cast routes this to the explicit member, which is the only code on
            // this path that uses base.Channel.
            getDefaultPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultPrinterPreferenceInfo(inValue);
            return retVal.getDefaultPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Forwards the begin half of the operation straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultPrinterPreferenceInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start with a callback supplied by the caller; pair it with
        /// EndgetDefaultPrinterPreferenceInfo on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfo getDefaultPrinterPreferenceInfo, System.AsyncCallback callback, object asyncState) {
            getDefaultPrinterPreferenceInfoRequest inValue = new getDefaultPrinterPreferenceInfoRequest();
            inValue.getDefaultPrinterPreferenceInfo = getDefaultPrinterPreferenceInfo;
            return ((PrintServicePortType)(this)).BegingetDefaultPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel operation and returns the envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultPrinterPreferenceInfoResponse1 PrintServicePortType.EndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultPrinterPreferenceInfo(result);
        }
        
        /// <summary>
        /// Unwraps the body from the envelope returned by the explicit End member; a failed call
        /// throws before the unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultPrinterPreferenceInfoResponse EndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result) {
            getDefaultPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetDefaultPrinterPreferenceInfo(result);
            return retVal.getDefaultPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Used only through onBegingetDefaultPrinterPreferenceInfoDelegate, and it expects exactly
        /// the array built in getDefaultPrinterPreferenceInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDefaultPrinterPreferenceInfo inValue = ((getDefaultPrinterPreferenceInfo)(inValues[0]));
            return this.BegingetDefaultPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this after completion, and its one-element result array is how the
        /// response reaches the completed event.
        /// </summary>
        private object[] OnEndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result) {
            getDefaultPrinterPreferenceInfoResponse retVal = this.EndgetDefaultPrinterPreferenceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when the event has no handler.
        /// </summary>
        private void OngetDefaultPrinterPreferenceInfoCompleted(object state) {
            if ((this.getDefaultPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultPrinterPreferenceInfoCompleted(this, new getDefaultPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void getDefaultPrinterPreferenceInfoAsync(getDefaultPrinterPreferenceInfo getDefaultPrinterPreferenceInfo) {
            this.getDefaultPrinterPreferenceInfoAsync(getDefaultPrinterPreferenceInfo, null);
        }

        /// <summary>
        /// Fills the delegate fields on first use, then makes one InvokeAsync call that ties
        /// together the begin adapter, the end adapter and the completion callback.
        /// </summary>
        public void getDefaultPrinterPreferenceInfoAsync(getDefaultPrinterPreferenceInfo getDefaultPrinterPreferenceInfo, object userState) {
            if ((this.onBegingetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetDefaultPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultPrinterPreferenceInfo);
            }
            if ((this.onEndgetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetDefaultPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultPrinterPreferenceInfo);
            }
            if ((this.ongetDefaultPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetDefaultPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultPrinterPreferenceInfoCompleted);
            }

            // The body goes in as the only array element, matching the cast in
            // OnBegingetDefaultPrinterPreferenceInfo.
            this.InvokeAsync(this.onBegingetDefaultPrinterPreferenceInfoDelegate, new object[] { 
                        getDefaultPrinterPreferenceInfo}, this.onEndgetDefaultPrinterPreferenceInfoDelegate, this.ongetDefaultPrinterPreferenceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the printer-preference update on the channel and returns the
        /// response envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrinterPreferenceInfoResponse1 PrintServicePortType.setPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request) {
            return base.Channel.setPrinterPreferenceInfo(request);
        }
        
        /// <summary>
        /// Blocking update of printer preferences. The caller's body is wrapped, sent through the
        /// interface member, and the reply body is returned.
        /// </summary>
        public setPrinterPreferenceInfoResponse setPrinterPreferenceInfo(setPrinterPreferenceInfo setPrinterPreferenceInfo1) {
            setPrinterPreferenceInfoRequest inValue = new setPrinterPreferenceInfoRequest();
            inValue.setPrinterPreferenceInfo = setPrinterPreferenceInfo1;
            // Any exception thrown by the channel propagates out of this call unchanged.
            setPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).setPrinterPreferenceInfo(inValue);
            return retVal.setPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Hands the request message to the channel's begin method without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrinterPreferenceInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of the update; the IAsyncResult it returns belongs to
        /// EndsetPrinterPreferenceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterPreferenceInfo(setPrinterPreferenceInfo setPrinterPreferenceInfo, System.AsyncCallback callback, object asyncState) {
            setPrinterPreferenceInfoRequest inValue = new setPrinterPreferenceInfoRequest();
            inValue.setPrinterPreferenceInfo = setPrinterPreferenceInfo;
            return ((PrintServicePortType)(this)).BeginsetPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's response envelope for a call started by
        /// BeginsetPrinterPreferenceInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrinterPreferenceInfoResponse1 PrintServicePortType.EndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrinterPreferenceInfo(result);
        }
        
        /// <summary>
        /// Gives callers only the body of the update response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPrinterPreferenceInfoResponse EndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            setPrinterPreferenceInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetPrinterPreferenceInfo(result);
            return retVal.setPrinterPreferenceInfoResponse;
        }
        
        /// <summary>
        /// Turns the object array from setPrinterPreferenceInfoAsync back into the typed body
        /// before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setPrinterPreferenceInfo inValue = ((setPrinterPreferenceInfo)(inValues[0]));
            return this.BeginsetPrinterPreferenceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel finishes; the one-element array is what
        /// setPrinterPreferenceInfoCompletedEventArgs receives as results.
        /// </summary>
        private object[] OnEndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            setPrinterPreferenceInfoResponse retVal = this.EndsetPrinterPreferenceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into the update-specific event arguments and
        /// raises the event.
        /// </summary>
        private void OnsetPrinterPreferenceInfoCompleted(object state) {
            if ((this.setPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterPreferenceInfoCompleted(this, new setPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update with no user state.
        /// </summary>
        public void setPrinterPreferenceInfoAsync(setPrinterPreferenceInfo setPrinterPreferenceInfo) {
            this.setPrinterPreferenceInfoAsync(setPrinterPreferenceInfo, null);
        }

        /// <summary>
        /// Event-based update. The delegates are created once per client, and each call starts one
        /// InvokeAsync operation.
        /// </summary>
        public void setPrinterPreferenceInfoAsync(setPrinterPreferenceInfo setPrinterPreferenceInfo, object userState) {
            if ((this.onBeginsetPrinterPreferenceInfoDelegate == null)) {
                this.onBeginsetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBeginsetPrinterPreferenceInfo);
            }
            if ((this.onEndsetPrinterPreferenceInfoDelegate == null)) {
                this.onEndsetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndsetPrinterPreferenceInfo);
            }
            if ((this.onsetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.onsetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterPreferenceInfoCompleted);
            }

            // The one-element array and the cast at index 0 in OnBeginsetPrinterPreferenceInfo
            // must agree on position and type.
            this.InvokeAsync(this.onBeginsetPrinterPreferenceInfoDelegate, new object[] { 
                        setPrinterPreferenceInfo}, this.onEndsetPrinterPreferenceInfoDelegate, this.onsetPrinterPreferenceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for fetching mail-server settings; it is the only code on this blocking
        /// path that uses base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMailServerInfoResponse1 PrintServicePortType.getMailServerInfo(getMailServerInfoRequest request) {
            return base.Channel.getMailServerInfo(request);
        }
        
        /// <summary>
        /// Blocking read of mail-server settings that wraps the body, calls the interface member
        /// and unwraps the reply.
        /// </summary>
        public getMailServerInfoResponse getMailServerInfo(getMailServerInfo getMailServerInfo1) {
            getMailServerInfoRequest inValue = new getMailServerInfoRequest();
            inValue.getMailServerInfo = getMailServerInfo1;
            // The interface cast is what lets this reach the explicit request-taking member.
            getMailServerInfoResponse1 retVal = ((PrintServicePortType)(this)).getMailServerInfo(inValue);
            return retVal.getMailServerInfoResponse;
        }
        
        /// <summary>
        /// Passes the begin request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetMailServerInfo(getMailServerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMailServerInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of the mail-server read. Finish it with EndgetMailServerInfo, passing
        /// this IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMailServerInfo(getMailServerInfo getMailServerInfo, System.AsyncCallback callback, object asyncState) {
            getMailServerInfoRequest inValue = new getMailServerInfoRequest();
            inValue.getMailServerInfo = getMailServerInfo;
            return ((PrintServicePortType)(this)).BegingetMailServerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the response envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMailServerInfoResponse1 PrintServicePortType.EndgetMailServerInfo(System.IAsyncResult result) {
            return base.Channel.EndgetMailServerInfo(result);
        }
        
        /// <summary>
        /// Unwraps the mail-server response body after the explicit End member returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMailServerInfoResponse EndgetMailServerInfo(System.IAsyncResult result) {
            getMailServerInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetMailServerInfo(result);
            return retVal.getMailServerInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync that takes the single body element out of the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBegingetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getMailServerInfo inValue = ((getMailServerInfo)(inValues[0]));
            return this.BegingetMailServerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. An exception from EndgetMailServerInfo here becomes the Error seen by
        /// getMailServerInfoCompleted handlers.
        /// </summary>
        private object[] OnEndgetMailServerInfo(System.IAsyncResult result) {
            getMailServerInfoResponse retVal = this.EndgetMailServerInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work when no handler is attached, so an unobserved call leaves no trace.
        /// </summary>
        private void OngetMailServerInfoCompleted(object state) {
            if ((this.getMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMailServerInfoCompleted(this, new getMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the read with a null userState.
        /// </summary>
        public void getMailServerInfoAsync(getMailServerInfo getMailServerInfo) {
            this.getMailServerInfoAsync(getMailServerInfo, null);
        }

        /// <summary>
        /// Event-based read. It returns at once, and handlers of getMailServerInfoCompleted receive
        /// the result together with userState.
        /// </summary>
        public void getMailServerInfoAsync(getMailServerInfo getMailServerInfo, object userState) {
            if ((this.onBegingetMailServerInfoDelegate == null)) {
                this.onBegingetMailServerInfoDelegate = new BeginOperationDelegate(this.OnBegingetMailServerInfo);
            }
            if ((this.onEndgetMailServerInfoDelegate == null)) {
                this.onEndgetMailServerInfoDelegate = new EndOperationDelegate(this.OnEndgetMailServerInfo);
            }
            if ((this.ongetMailServerInfoCompletedDelegate == null)) {
                this.ongetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMailServerInfoCompleted);
            }

            // The single argument goes in at index 0, where OnBegingetMailServerInfo casts it
            // back.
            this.InvokeAsync(this.onBegingetMailServerInfoDelegate, new object[] {
                        getMailServerInfo}, this.onEndgetMailServerInfoDelegate, this.ongetMailServerInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the mail-server update to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMailServerInfoResponse1 PrintServicePortType.setMailServerInfo(setMailServerInfoRequest request) {
            return base.Channel.setMailServerInfo(request);
        }
        
        /// <summary>
        /// Blocking update of mail-server settings: the body is wrapped, sent, and the reply body
        /// is returned.
        /// </summary>
        public setMailServerInfoResponse setMailServerInfo(setMailServerInfo setMailServerInfo1) {
            setMailServerInfoRequest inValue = new setMailServerInfoRequest();
            inValue.setMailServerInfo = setMailServerInfo1;
            // Failures from the channel surface as exceptions here, before any unwrap takes place.
            setMailServerInfoResponse1 retVal = ((PrintServicePortType)(this)).setMailServerInfo(inValue);
            return retVal.setMailServerInfoResponse;
        }
        
        /// <summary>
        /// Forwards the begin half of the update to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetMailServerInfo(setMailServerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetMailServerInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the update asynchronously; EndsetMailServerInfo must be called
        /// with the returned result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMailServerInfo(setMailServerInfo setMailServerInfo, System.AsyncCallback callback, object asyncState) {
            setMailServerInfoRequest inValue = new setMailServerInfoRequest();
            inValue.setMailServerInfo = setMailServerInfo;
            return ((PrintServicePortType)(this)).BeginsetMailServerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the envelope for a completed update.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setMailServerInfoResponse1 PrintServicePortType.EndsetMailServerInfo(System.IAsyncResult result) {
            return base.Channel.EndsetMailServerInfo(result);
        }
        
        /// <summary>
        /// Strips the envelope and returns only the update response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setMailServerInfoResponse EndsetMailServerInfo(System.IAsyncResult result) {
            setMailServerInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetMailServerInfo(result);
            return retVal.setMailServerInfoResponse;
        }
        
        /// <summary>
        /// Casts the single array element back to setMailServerInfo; the array comes from
        /// setMailServerInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setMailServerInfo inValue = ((setMailServerInfo)(inValues[0]));
            return this.BeginsetMailServerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the update response in a one-element array for the completion event arguments.
        /// </summary>
        private object[] OnEndsetMailServerInfo(System.IAsyncResult result) {
            setMailServerInfoResponse retVal = this.EndsetMailServerInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds setMailServerInfoCompletedEventArgs from the posted state, but only when the
        /// event has subscribers.
        /// </summary>
        private void OnsetMailServerInfoCompleted(object state) {
            if ((this.setMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setMailServerInfoCompleted(this, new setMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update with a null userState.
        /// </summary>
        public void setMailServerInfoAsync(setMailServerInfo setMailServerInfo) {
            this.setMailServerInfoAsync(setMailServerInfo, null);
        }

        /// <summary>
        /// Event-based update that reuses the lazily created delegates on later calls from the same
        /// client.
        /// </summary>
        public void setMailServerInfoAsync(setMailServerInfo setMailServerInfo, object userState) {
            if ((this.onBeginsetMailServerInfoDelegate == null)) {
                this.onBeginsetMailServerInfoDelegate = new BeginOperationDelegate(this.OnBeginsetMailServerInfo);
            }
            if ((this.onEndsetMailServerInfoDelegate == null)) {
                this.onEndsetMailServerInfoDelegate = new EndOperationDelegate(this.OnEndsetMailServerInfo);
            }
            if ((this.onsetMailServerInfoCompletedDelegate == null)) {
                this.onsetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMailServerInfoCompleted);
            }

            // The argument array and the end and completion delegates are handed to InvokeAsync
            // together, so one call drives the whole sequence.
            this.InvokeAsync(this.onBeginsetMailServerInfoDelegate, new object[] {
                        setMailServerInfo}, this.onEndsetMailServerInfoDelegate, this.onsetMailServerInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for reading send-mail settings through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSendMailInfoResponse1 PrintServicePortType.getSendMailInfo(getSendMailInfoRequest request) {
            return base.Channel.getSendMailInfo(request);
        }
        
        /// <summary>
        /// Blocking read of send-mail settings: wrap, call through the interface, unwrap.
        /// </summary>
        public getSendMailInfoResponse getSendMailInfo(getSendMailInfo getSendMailInfo1) {
            getSendMailInfoRequest inValue = new getSendMailInfoRequest();
            inValue.getSendMailInfo = getSendMailInfo1;
            // The interface cast reaches the explicit member that owns the channel call.
            getSendMailInfoResponse1 retVal = ((PrintServicePortType)(this)).getSendMailInfo(inValue);
            return retVal.getSendMailInfoResponse;
        }
        
        /// <summary>
        /// Passes the begin request through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSendMailInfo(getSendMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSendMailInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of the send-mail read, to be finished with EndgetSendMailInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailInfo(getSendMailInfo getSendMailInfo, System.AsyncCallback callback, object asyncState) {
            getSendMailInfoRequest inValue = new getSendMailInfoRequest();
            inValue.getSendMailInfo = getSendMailInfo;
            return ((PrintServicePortType)(this)).BegingetSendMailInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response envelope for the matching begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSendMailInfoResponse1 PrintServicePortType.EndgetSendMailInfo(System.IAsyncResult result) {
            return base.Channel.EndgetSendMailInfo(result);
        }
        
        /// <summary>
        /// Hands back the send-mail response body only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSendMailInfoResponse EndgetSendMailInfo(System.IAsyncResult result) {
            getSendMailInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetSendMailInfo(result);
            return retVal.getSendMailInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter whose array must hold the getSendMailInfo body at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getSendMailInfo inValue = ((getSendMailInfo)(inValues[0]));
            return this.BegingetSendMailInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the one-element array it returns becomes e.Results for the completion
        /// callback.
        /// </summary>
        private object[] OnEndgetSendMailInfo(System.IAsyncResult result) {
            getSendMailInfoResponse retVal = this.EndgetSendMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getSendMailInfoCompleted with the copied results, error, cancellation flag and
        /// user state, or does nothing without subscribers.
        /// </summary>
        private void OngetSendMailInfoCompleted(object state) {
            if ((this.getSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendMailInfoCompleted(this, new getSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the read with a null userState.
        /// </summary>
        public void getSendMailInfoAsync(getSendMailInfo getSendMailInfo) {
            this.getSendMailInfoAsync(getSendMailInfo, null);
        }

        /// <summary>
        /// Event-based read; the three delegate fields are filled only on the first call.
        /// </summary>
        public void getSendMailInfoAsync(getSendMailInfo getSendMailInfo, object userState) {
            if ((this.onBegingetSendMailInfoDelegate == null)) {
                this.onBegingetSendMailInfoDelegate = new BeginOperationDelegate(this.OnBegingetSendMailInfo);
            }
            if ((this.onEndgetSendMailInfoDelegate == null)) {
                this.onEndgetSendMailInfoDelegate = new EndOperationDelegate(this.OnEndgetSendMailInfo);
            }
            if ((this.ongetSendMailInfoCompletedDelegate == null)) {
                this.ongetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailInfoCompleted);
            }

            // The body is boxed as the only array element, matching the cast in
            // OnBegingetSendMailInfo.
            this.InvokeAsync(this.onBegingetSendMailInfoDelegate, new object[] {
                        getSendMailInfo}, this.onEndgetSendMailInfoDelegate, this.ongetSendMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for reading the default send-mail settings; it calls the channel
        /// directly with the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultSendMailInfoResponse1 PrintServicePortType.getDefaultSendMailInfo(getDefaultSendMailInfoRequest request) {
            return base.Channel.getDefaultSendMailInfo(request);
        }
        
        /// <summary>
        /// Blocking read of the default send-mail settings, built the same way as the other
        /// blocking calls: wrap, dispatch through the interface, unwrap.
        /// </summary>
        public getDefaultSendMailInfoResponse getDefaultSendMailInfo(getDefaultSendMailInfo getDefaultSendMailInfo1) {
            getDefaultSendMailInfoRequest inValue = new getDefaultSendMailInfoRequest();
            inValue.getDefaultSendMailInfo = getDefaultSendMailInfo1;
            // Any channel or service failure propagates as an exception from this call.
            getDefaultSendMailInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultSendMailInfo(inValue);
            // Returns only the body from the response envelope.
            return retVal.getDefaultSendMailInfoResponse;
        }
    }
}
