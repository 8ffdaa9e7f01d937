/*
 * Sends FTP client, LPR, raw and SNMP settings requests to the print service through a WCF
 * ClientBase channel, offering them as blocking calls, Begin/End pairs and event-based Async calls
 * that raise a Completed event. Public methods take a bare body object, wrap it in a request
 * message, call an explicit interface member that hands the message to base.Channel, and return
 * the body taken from the response message. The event-based path runs InvokeAsync through a
 * private OnBegin adapter, a private OnEnd adapter and an On...Completed callback. The delegates
 * for that path live in fields that are filled on first use and reused afterwards.
 */
namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <remarks/>
        public void getFtpClientSettingsInfoAsync(VELDEVAN.PrintService.getFtpClientSettingsInfo getFtpClientSettingsInfo, object userState) {
            // The three delegates are built only while their fields are still null, so a client
            // that calls getFtpClientSettingsInfoAsync many times allocates them once and every
            // later call reuses the same instances.
            if ((this.onBegingetFtpClientSettingsInfoDelegate == null)) {
                this.onBegingetFtpClientSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetFtpClientSettingsInfo);
            }
            if ((this.onEndgetFtpClientSettingsInfoDelegate == null)) {
                this.onEndgetFtpClientSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetFtpClientSettingsInfo);
            }
            if ((this.ongetFtpClientSettingsInfoCompletedDelegate == null)) {
                this.ongetFtpClientSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpClientSettingsInfoCompleted);
            }
            // InvokeAsync passes the one-element array to the begin adapter, which reads only slot
            // 0. It then uses the end adapter to collect the result and posts the completed
            // callback to the synchronization context captured when the call began. For a UI
            // caller, that means getFtpClientSettingsInfoCompleted is raised on the UI thread
            // rather than on the thread that finished the network exchange. userState is carried
            // through to the event arguments unchanged.
            base.InvokeAsync(this.onBegingetFtpClientSettingsInfoDelegate, new object[] {
                        getFtpClientSettingsInfo}, this.onEndgetFtpClientSettingsInfoDelegate, this.ongetFtpClientSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation of the message-level contract: the wrapped request goes straight
        /// to base.Channel, the proxy ClientBase keeps for PrintServicePortType, and the wrapped
        /// response comes back untouched. Because it is explicit, code holding a
        /// PrintServicePortTypeClient reference sees only the body-level overload. EditorBrowsable
        /// Advanced also lets editors hide it from ordinary member lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setFtpClientSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setFtpClientSettingsInfo(VELDEVAN.PrintService.setFtpClientSettingsInfoRequest request) {
            return base.Channel.setFtpClientSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setFtpClientSettingsInfoResponse setFtpClientSettingsInfo(VELDEVAN.PrintService.setFtpClientSettingsInfo setFtpClientSettingsInfo1) {
            // A new request message is built on every call, so no message object is shared between
            // calls. The body is placed in the wrapper's setFtpClientSettingsInfo member, which is
            // the shape the channel serializes.
            VELDEVAN.PrintService.setFtpClientSettingsInfoRequest inValue = new VELDEVAN.PrintService.setFtpClientSettingsInfoRequest();
            inValue.setFtpClientSettingsInfo = setFtpClientSettingsInfo1;
            // The cast to PrintServicePortType is the only way to reach the explicit member, since
            // explicit interface members cannot be called through a class-typed reference. The
            // body inside the response wrapper is returned to the caller. A fault or communication
            // error raised by the channel leaves this method as an exception, and no value is
            // returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setFtpClientSettingsInfo(inValue).setFtpClientSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the message-level exchange and returns the channel's IAsyncResult as is. callback
        /// and asyncState are forwarded untouched, so the channel calls callback when the exchange
        /// finishes and exposes asyncState on the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetFtpClientSettingsInfo(VELDEVAN.PrintService.setFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFtpClientSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFtpClientSettingsInfo(VELDEVAN.PrintService.setFtpClientSettingsInfo setFtpClientSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body exactly as the blocking call does. The returned IAsyncResult must
            // later be passed to EndsetFtpClientSettingsInfo on this same client to obtain the
            // response or the error.
            VELDEVAN.PrintService.setFtpClientSettingsInfoRequest inValue = new VELDEVAN.PrintService.setFtpClientSettingsInfoRequest();
            inValue.setFtpClientSettingsInfo = setFtpClientSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetFtpClientSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an exchange started by BeginsetFtpClientSettingsInfo. Under the Begin/End
        /// pattern, a failure that happened during the exchange is thrown from this call rather
        /// than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setFtpClientSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetFtpClientSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetFtpClientSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setFtpClientSettingsInfoResponse EndsetFtpClientSettingsInfo(System.IAsyncResult result) {
            // Unwraps setFtpClientSettingsInfoResponse from the message-level result, so callers
            // of the Begin/End pair receive the same type as callers of the blocking method.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetFtpClientSettingsInfo(result).setFtpClientSettingsInfoResponse;
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync stores the argument as object, so slot 0 is
        /// cast back to setFtpClientSettingsInfo. A value of another type in that slot throws
        /// InvalidCastException here, while a null slot passes the cast and is sent as a null body.
        /// </summary>
        private System.IAsyncResult OnBeginsetFtpClientSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setFtpClientSettingsInfo inValue = ((VELDEVAN.PrintService.setFtpClientSettingsInfo)(inValues[0]));
            return this.BeginsetFtpClientSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. It finishes the call through the public End method and
        /// packs the unwrapped response as the single element of the array that InvokeAsync reports
        /// as Results. If End throws, InvokeAsync records the exception as the Error of the
        /// completion instead of letting it escape.
        /// </summary>
        private object[] OnEndsetFtpClientSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setFtpClientSettingsInfoResponse retVal = this.EndsetFtpClientSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call ends. state carries
        /// the framework's InvokeAsyncCompletedEventArgs, whose Results, Error, Cancelled and
        /// UserState are copied into setFtpClientSettingsInfoCompletedEventArgs. When no handler is
        /// subscribed, nothing is raised and the outcome, including any error, is discarded.
        /// </summary>
        private void OnsetFtpClientSettingsInfoCompleted(object state) {
            if ((this.setFtpClientSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFtpClientSettingsInfoCompleted(this, new setFtpClientSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setFtpClientSettingsInfoAsync(VELDEVAN.PrintService.setFtpClientSettingsInfo setFtpClientSettingsInfo) {
            // Passes null as userState, so the completion event for this overload carries a null
            // UserState. It cannot be told apart from other null-state calls in flight on the same
            // client.
            this.setFtpClientSettingsInfoAsync(setFtpClientSettingsInfo, null);
        }

        /// <remarks/>
        public void setFtpClientSettingsInfoAsync(VELDEVAN.PrintService.setFtpClientSettingsInfo setFtpClientSettingsInfo, object userState) {
            // Same lazy set-up as the get path: each delegate field is filled once per client and
            // the cached delegate is reused on every later call.
            if ((this.onBeginsetFtpClientSettingsInfoDelegate == null)) {
                this.onBeginsetFtpClientSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetFtpClientSettingsInfo);
            }
            if ((this.onEndsetFtpClientSettingsInfoDelegate == null)) {
                this.onEndsetFtpClientSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetFtpClientSettingsInfo);
            }
            if ((this.onsetFtpClientSettingsInfoCompletedDelegate == null)) {
                this.onsetFtpClientSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFtpClientSettingsInfoCompleted);
            }
            // Returns as soon as the call is started. The response or the error reaches the caller
            // only through setFtpClientSettingsInfoCompleted, so a handler attached before this
            // call is sure to see it.
            base.InvokeAsync(this.onBeginsetFtpClientSettingsInfoDelegate, new object[] {
                        setFtpClientSettingsInfo}, this.onEndsetFtpClientSettingsInfoDelegate, this.onsetFtpClientSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level get for LPR settings. It forwards getLprSettingsInfoRequest to the channel
        /// and returns getLprSettingsInfoResponse1 unchanged, and it is reachable only through a
        /// PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getLprSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getLprSettingsInfo(VELDEVAN.PrintService.getLprSettingsInfoRequest request) {
            return base.Channel.getLprSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getLprSettingsInfoResponse getLprSettingsInfo(VELDEVAN.PrintService.getLprSettingsInfo getLprSettingsInfo1) {
            // Wraps the caller's body in a freshly built request message, the form the contract
            // method expects.
            VELDEVAN.PrintService.getLprSettingsInfoRequest inValue = new VELDEVAN.PrintService.getLprSettingsInfoRequest();
            inValue.getLprSettingsInfo = getLprSettingsInfo1;
            // Calls through the interface to reach the explicit member, then returns the inner
            // getLprSettingsInfoResponse. An exception from the channel propagates to the caller
            // without a return value.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getLprSettingsInfo(inValue).getLprSettingsInfoResponse;
        }
        
        /// <summary>
        /// Forwards the asynchronous start to the channel with the caller's callback and state
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetLprSettingsInfo(VELDEVAN.PrintService.getLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLprSettingsInfo(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLprSettingsInfo(VELDEVAN.PrintService.getLprSettingsInfo getLprSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Body-level Begin. The IAsyncResult it returns is the channel's own, so it is valid
            // only with EndgetLprSettingsInfo on this client.
            VELDEVAN.PrintService.getLprSettingsInfoRequest inValue = new VELDEVAN.PrintService.getLprSettingsInfoRequest();
            inValue.getLprSettingsInfo = getLprSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetLprSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel exchange; an error from the exchange is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getLprSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetLprSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetLprSettingsInfo(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getLprSettingsInfoResponse EndgetLprSettingsInfo(System.IAsyncResult result) {
            // Strips the message wrapper so that End returns the same type as the blocking
            // getLprSettingsInfo.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetLprSettingsInfo(result).getLprSettingsInfoResponse;
        }
        
        /// <summary>
        /// Recovers the typed body from slot 0 of the array InvokeAsync was given, then starts the
        /// call through the body-level Begin.
        /// </summary>
        private System.IAsyncResult OnBegingetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLprSettingsInfo inValue = ((VELDEVAN.PrintService.getLprSettingsInfo)(inValues[0]));
            return this.BegingetLprSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns it as a one-element array, the shape that
        /// getLprSettingsInfoCompletedEventArgs receives as Results.
        /// </summary>
        private object[] OnEndgetLprSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLprSettingsInfoResponse retVal = this.EndgetLprSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted InvokeAsyncCompletedEventArgs into
        /// getLprSettingsInfoCompletedEventArgs, keeping Error, Cancelled and UserState as they
        /// were. Without a subscriber, the result is dropped.
        /// </summary>
        private void OngetLprSettingsInfoCompleted(object state) {
            if ((this.getLprSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLprSettingsInfoCompleted(this, new getLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getLprSettingsInfoAsync(VELDEVAN.PrintService.getLprSettingsInfo getLprSettingsInfo) {
            // Forwards with a null user state.
            this.getLprSettingsInfoAsync(getLprSettingsInfo, null);
        }

        /// <remarks/>
        public void getLprSettingsInfoAsync(VELDEVAN.PrintService.getLprSettingsInfo getLprSettingsInfo, object userState) {
            // Creates the begin, end and completion delegates only on the first Async call for LPR
            // settings on this client.
            if ((this.onBegingetLprSettingsInfoDelegate == null)) {
                this.onBegingetLprSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetLprSettingsInfo);
            }
            if ((this.onEndgetLprSettingsInfoDelegate == null)) {
                this.onEndgetLprSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetLprSettingsInfo);
            }
            if ((this.ongetLprSettingsInfoCompletedDelegate == null)) {
                this.ongetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLprSettingsInfoCompleted);
            }
            // Trace: getLprSettingsInfoAsync(body, 7) sends new object[] { body } to
            // OnBegingetLprSettingsInfo, whose result is packed by OnEndgetLprSettingsInfo.
            // getLprSettingsInfoCompleted then fires with UserState 7, and with Error set instead
            // if the exchange failed.
            base.InvokeAsync(this.onBegingetLprSettingsInfoDelegate, new object[] {
                        getLprSettingsInfo}, this.onEndgetLprSettingsInfoDelegate, this.ongetLprSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level set for LPR settings, sent directly through base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setLprSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setLprSettingsInfo(VELDEVAN.PrintService.setLprSettingsInfoRequest request) {
            return base.Channel.setLprSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setLprSettingsInfoResponse setLprSettingsInfo(VELDEVAN.PrintService.setLprSettingsInfo setLprSettingsInfo1) {
            // The request wrapper is rebuilt on every call around the body supplied by the caller.
            VELDEVAN.PrintService.setLprSettingsInfoRequest inValue = new VELDEVAN.PrintService.setLprSettingsInfoRequest();
            inValue.setLprSettingsInfo = setLprSettingsInfo1;
            // The interface cast selects the explicit message-level member; its
            // setLprSettingsInfoResponse body is what the caller receives.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setLprSettingsInfo(inValue).setLprSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the message-level set on the channel; the channel will invoke callback once it
        /// finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetLprSettingsInfo(VELDEVAN.PrintService.setLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetLprSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLprSettingsInfo(VELDEVAN.PrintService.setLprSettingsInfo setLprSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and starts the exchange. The caller must keep the returned
            // IAsyncResult to pass to EndsetLprSettingsInfo.
            VELDEVAN.PrintService.setLprSettingsInfoRequest inValue = new VELDEVAN.PrintService.setLprSettingsInfoRequest();
            inValue.setLprSettingsInfo = setLprSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetLprSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the response still wrapped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setLprSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetLprSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetLprSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setLprSettingsInfoResponse EndsetLprSettingsInfo(System.IAsyncResult result) {
            // Unwraps the body; any failure recorded for the exchange is thrown here rather than
            // returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetLprSettingsInfo(result).setLprSettingsInfoResponse;
        }
        
        /// <summary>
        /// Casts the first and only input back to setLprSettingsInfo before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setLprSettingsInfo inValue = ((VELDEVAN.PrintService.setLprSettingsInfo)(inValues[0]));
            return this.BeginsetLprSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response into a single-slot array for InvokeAsync. An exception
        /// thrown by EndsetLprSettingsInfo becomes the completion's Error.
        /// </summary>
        private object[] OnEndsetLprSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setLprSettingsInfoResponse retVal = this.EndsetLprSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setLprSettingsInfoCompleted on the context InvokeAsync captured, copying the four
        /// fields of the framework's event arguments.
        /// </summary>
        private void OnsetLprSettingsInfoCompleted(object state) {
            if ((this.setLprSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLprSettingsInfoCompleted(this, new setLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(VELDEVAN.PrintService.setLprSettingsInfo setLprSettingsInfo) {
            // No user state is attached, so handlers see UserState as null.
            this.setLprSettingsInfoAsync(setLprSettingsInfo, null);
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(VELDEVAN.PrintService.setLprSettingsInfo setLprSettingsInfo, object userState) {
            // Lazily fills the three cached delegates used by the event-based LPR set.
            if ((this.onBeginsetLprSettingsInfoDelegate == null)) {
                this.onBeginsetLprSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetLprSettingsInfo);
            }
            if ((this.onEndsetLprSettingsInfoDelegate == null)) {
                this.onEndsetLprSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetLprSettingsInfo);
            }
            if ((this.onsetLprSettingsInfoCompletedDelegate == null)) {
                this.onsetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLprSettingsInfoCompleted);
            }
            // Returns immediately. The outcome is delivered only through
            // setLprSettingsInfoCompleted, together with the userState given here.
            base.InvokeAsync(this.onBeginsetLprSettingsInfoDelegate, new object[] {
                        setLprSettingsInfo}, this.onEndsetLprSettingsInfoDelegate, this.onsetLprSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level get for raw settings, passed straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getRawSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getRawSettingsInfo(VELDEVAN.PrintService.getRawSettingsInfoRequest request) {
            return base.Channel.getRawSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getRawSettingsInfoResponse getRawSettingsInfo(VELDEVAN.PrintService.getRawSettingsInfo getRawSettingsInfo1) {
            // Builds the getRawSettingsInfoRequest wrapper around the caller's body.
            VELDEVAN.PrintService.getRawSettingsInfoRequest inValue = new VELDEVAN.PrintService.getRawSettingsInfoRequest();
            inValue.getRawSettingsInfo = getRawSettingsInfo1;
            // The interface cast reaches the explicit member. Only the inner
            // getRawSettingsInfoResponse is handed back, and a channel exception propagates to the
            // caller.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getRawSettingsInfo(inValue).getRawSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the raw-settings get on the channel without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetRawSettingsInfo(VELDEVAN.PrintService.getRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRawSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRawSettingsInfo(VELDEVAN.PrintService.getRawSettingsInfo getRawSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // The body is wrapped before the channel's Begin is called. The IAsyncResult returned
            // must be completed with EndgetRawSettingsInfo.
            VELDEVAN.PrintService.getRawSettingsInfoRequest inValue = new VELDEVAN.PrintService.getRawSettingsInfoRequest();
            inValue.getRawSettingsInfo = getRawSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetRawSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the raw-settings exchange on the channel; errors from the exchange appear
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getRawSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetRawSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetRawSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getRawSettingsInfoResponse EndgetRawSettingsInfo(System.IAsyncResult result) {
            // Returns the body out of the response wrapper.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetRawSettingsInfo(result).getRawSettingsInfoResponse;
        }
        
        /// <summary>
        /// Slot 0 of inValues holds the argument that getRawSettingsInfoAsync packed, cast back to
        /// its contract type.
        /// </summary>
        private System.IAsyncResult OnBegingetRawSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRawSettingsInfo inValue = ((VELDEVAN.PrintService.getRawSettingsInfo)(inValues[0]));
            return this.BegingetRawSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single response as the Results array reported with the completion.
        /// </summary>
        private object[] OnEndgetRawSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getRawSettingsInfoResponse retVal = this.EndgetRawSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the framework's completion arguments into getRawSettingsInfoCompletedEventArgs;
        /// the event is skipped when nothing is subscribed.
        /// </summary>
        private void OngetRawSettingsInfoCompleted(object state) {
            if ((this.getRawSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRawSettingsInfoCompleted(this, new getRawSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getRawSettingsInfoAsync(VELDEVAN.PrintService.getRawSettingsInfo getRawSettingsInfo) {
            // Delegates to the two-argument overload with a null user state.
            this.getRawSettingsInfoAsync(getRawSettingsInfo, null);
        }

        /// <remarks/>
        public void getRawSettingsInfoAsync(VELDEVAN.PrintService.getRawSettingsInfo getRawSettingsInfo, object userState) {
            // The delegate fields are checked for null one by one, so each one is created at most
            // once per call path that finds it unset.
            if ((this.onBegingetRawSettingsInfoDelegate == null)) {
                this.onBegingetRawSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetRawSettingsInfo);
            }
            if ((this.onEndgetRawSettingsInfoDelegate == null)) {
                this.onEndgetRawSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetRawSettingsInfo);
            }
            if ((this.ongetRawSettingsInfoCompletedDelegate == null)) {
                this.ongetRawSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRawSettingsInfoCompleted);
            }
            // Control returns to the caller at once, and the result arrives later through
            // getRawSettingsInfoCompleted.
            base.InvokeAsync(this.onBegingetRawSettingsInfoDelegate, new object[] {
                        getRawSettingsInfo}, this.onEndgetRawSettingsInfoDelegate, this.ongetRawSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level set for raw settings, forwarded to base.Channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setRawSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setRawSettingsInfo(VELDEVAN.PrintService.setRawSettingsInfoRequest request) {
            return base.Channel.setRawSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setRawSettingsInfoResponse setRawSettingsInfo(VELDEVAN.PrintService.setRawSettingsInfo setRawSettingsInfo1) {
            // A new setRawSettingsInfoRequest carries the caller's body.
            VELDEVAN.PrintService.setRawSettingsInfoRequest inValue = new VELDEVAN.PrintService.setRawSettingsInfoRequest();
            inValue.setRawSettingsInfo = setRawSettingsInfo1;
            // Unwraps setRawSettingsInfoResponse after calling the explicit member through the
            // interface.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setRawSettingsInfo(inValue).setRawSettingsInfoResponse;
        }
        
        /// <summary>
        /// Begins the raw-settings set on the channel and passes callback and state through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetRawSettingsInfo(VELDEVAN.PrintService.setRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetRawSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetRawSettingsInfo(VELDEVAN.PrintService.setRawSettingsInfo setRawSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body as the blocking set does, then starts the exchange.
            VELDEVAN.PrintService.setRawSettingsInfoRequest inValue = new VELDEVAN.PrintService.setRawSettingsInfoRequest();
            inValue.setRawSettingsInfo = setRawSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetRawSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel operation started by the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setRawSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetRawSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetRawSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setRawSettingsInfoResponse EndsetRawSettingsInfo(System.IAsyncResult result) {
            // Unwraps the body so that the asynchronous and blocking forms return the same type.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetRawSettingsInfo(result).setRawSettingsInfoResponse;
        }
        
        /// <summary>
        /// Reads the single packed argument back from the object array before calling Begin.
        /// </summary>
        private System.IAsyncResult OnBeginsetRawSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setRawSettingsInfo inValue = ((VELDEVAN.PrintService.setRawSettingsInfo)(inValues[0]));
            return this.BeginsetRawSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the unwrapped response.
        /// </summary>
        private object[] OnEndsetRawSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setRawSettingsInfoResponse retVal = this.EndsetRawSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Re-raises the outcome as setRawSettingsInfoCompleted with Results, Error, Cancelled and
        /// UserState copied across.
        /// </summary>
        private void OnsetRawSettingsInfoCompleted(object state) {
            if ((this.setRawSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setRawSettingsInfoCompleted(this, new setRawSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setRawSettingsInfoAsync(VELDEVAN.PrintService.setRawSettingsInfo setRawSettingsInfo) {
            // Forwards with a null user state.
            this.setRawSettingsInfoAsync(setRawSettingsInfo, null);
        }

        /// <remarks/>
        public void setRawSettingsInfoAsync(VELDEVAN.PrintService.setRawSettingsInfo setRawSettingsInfo, object userState) {
            // Fills any unset delegate field for the raw-settings set before the first
            // asynchronous call.
            if ((this.onBeginsetRawSettingsInfoDelegate == null)) {
                this.onBeginsetRawSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetRawSettingsInfo);
            }
            if ((this.onEndsetRawSettingsInfoDelegate == null)) {
                this.onEndsetRawSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetRawSettingsInfo);
            }
            if ((this.onsetRawSettingsInfoCompletedDelegate == null)) {
                this.onsetRawSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetRawSettingsInfoCompleted);
            }
            // Starts the asynchronous raw-settings set; its completion is posted to the caller's
            // synchronization context.
            base.InvokeAsync(this.onBeginsetRawSettingsInfoDelegate, new object[] {
                        setRawSettingsInfo}, this.onEndsetRawSettingsInfoDelegate, this.onsetRawSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level get for SNMP settings, passed directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getSnmpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getSnmpSettingsInfo(VELDEVAN.PrintService.getSnmpSettingsInfoRequest request) {
            return base.Channel.getSnmpSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getSnmpSettingsInfoResponse getSnmpSettingsInfo(VELDEVAN.PrintService.getSnmpSettingsInfo getSnmpSettingsInfo1) {
            // Wraps the caller's body in a getSnmpSettingsInfoRequest.
            VELDEVAN.PrintService.getSnmpSettingsInfoRequest inValue = new VELDEVAN.PrintService.getSnmpSettingsInfoRequest();
            inValue.getSnmpSettingsInfo = getSnmpSettingsInfo1;
            // The interface cast reaches the explicit implementation, and the inner
            // getSnmpSettingsInfoResponse is returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSnmpSettingsInfo(inValue).getSnmpSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the SNMP-settings get on the channel with callback and state unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSnmpSettingsInfo(VELDEVAN.PrintService.getSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSnmpSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSnmpSettingsInfo(VELDEVAN.PrintService.getSnmpSettingsInfo getSnmpSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Body-level Begin. The result must be completed with EndgetSnmpSettingsInfo.
            VELDEVAN.PrintService.getSnmpSettingsInfoRequest inValue = new VELDEVAN.PrintService.getSnmpSettingsInfoRequest();
            inValue.getSnmpSettingsInfo = getSnmpSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSnmpSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel exchange and returns the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.getSnmpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSnmpSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetSnmpSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSnmpSettingsInfoResponse EndgetSnmpSettingsInfo(System.IAsyncResult result) {
            // Unwraps the body; a failure during the exchange is thrown here.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSnmpSettingsInfo(result).getSnmpSettingsInfoResponse;
        }
        
        /// <summary>
        /// Casts slot 0 back to getSnmpSettingsInfo and starts the call.
        /// </summary>
        private System.IAsyncResult OnBegingetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getSnmpSettingsInfo inValue = ((VELDEVAN.PrintService.getSnmpSettingsInfo)(inValues[0]));
            return this.BegingetSnmpSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the only element of the Results array.
        /// </summary>
        private object[] OnEndgetSnmpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSnmpSettingsInfoResponse retVal = this.EndgetSnmpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getSnmpSettingsInfoCompletedEventArgs from the posted arguments and raises the
        /// event only when it has handlers.
        /// </summary>
        private void OngetSnmpSettingsInfoCompleted(object state) {
            if ((this.getSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSnmpSettingsInfoCompleted(this, new getSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getSnmpSettingsInfoAsync(VELDEVAN.PrintService.getSnmpSettingsInfo getSnmpSettingsInfo) {
            // Uses a null user state.
            this.getSnmpSettingsInfoAsync(getSnmpSettingsInfo, null);
        }

        /// <remarks/>
        public void getSnmpSettingsInfoAsync(VELDEVAN.PrintService.getSnmpSettingsInfo getSnmpSettingsInfo, object userState) {
            // Lazily creates and caches the begin, end and completion delegates for the SNMP get.
            if ((this.onBegingetSnmpSettingsInfoDelegate == null)) {
                this.onBegingetSnmpSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetSnmpSettingsInfo);
            }
            if ((this.onEndgetSnmpSettingsInfoDelegate == null)) {
                this.onEndgetSnmpSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetSnmpSettingsInfo);
            }
            if ((this.ongetSnmpSettingsInfoCompletedDelegate == null)) {
                this.ongetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSnmpSettingsInfoCompleted);
            }
            // The call is started and the method returns. getSnmpSettingsInfoCompleted later
            // reports the result or the error, along with this userState.
            base.InvokeAsync(this.onBegingetSnmpSettingsInfoDelegate, new object[] {
                        getSnmpSettingsInfo}, this.onEndgetSnmpSettingsInfoDelegate, this.ongetSnmpSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level set for SNMP settings, sent through base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setSnmpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.setSnmpSettingsInfo(VELDEVAN.PrintService.setSnmpSettingsInfoRequest request) {
            return base.Channel.setSnmpSettingsInfo(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setSnmpSettingsInfoResponse setSnmpSettingsInfo(VELDEVAN.PrintService.setSnmpSettingsInfo setSnmpSettingsInfo1) {
            // Wraps the body in a newly built setSnmpSettingsInfoRequest.
            VELDEVAN.PrintService.setSnmpSettingsInfoRequest inValue = new VELDEVAN.PrintService.setSnmpSettingsInfoRequest();
            inValue.setSnmpSettingsInfo = setSnmpSettingsInfo1;
            // Calls the explicit member through the interface and returns the inner
            // setSnmpSettingsInfoResponse.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setSnmpSettingsInfo(inValue).setSnmpSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the SNMP-settings set on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetSnmpSettingsInfo(VELDEVAN.PrintService.setSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSnmpSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSnmpSettingsInfo(VELDEVAN.PrintService.setSnmpSettingsInfo setSnmpSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and begins the exchange; complete it with EndsetSnmpSettingsInfo on
            // this client.
            VELDEVAN.PrintService.setSnmpSettingsInfoRequest inValue = new VELDEVAN.PrintService.setSnmpSettingsInfoRequest();
            inValue.setSnmpSettingsInfo = setSnmpSettingsInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetSnmpSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation and returns the response still wrapped.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        global::VELDEVAN.PrintService.setSnmpSettingsInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetSnmpSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetSnmpSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setSnmpSettingsInfoResponse EndsetSnmpSettingsInfo(System.IAsyncResult result) {
            // Returns the unwrapped body; errors from the exchange are thrown here.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetSnmpSettingsInfo(result).setSnmpSettingsInfoResponse;
        }
        
        /// <summary>
        /// Recovers the typed argument from slot 0 and starts the call. This adapter is used by
        /// InvokeAsync through onBeginsetSnmpSettingsInfoDelegate.
        /// </summary>
        private System.IAsyncResult OnBeginsetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setSnmpSettingsInfo inValue = ((VELDEVAN.PrintService.setSnmpSettingsInfo)(inValues[0]));
            return this.BeginsetSnmpSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as a one-element array. An exception thrown here is reported to
        /// InvokeAsync as the completion's Error.
        /// </summary>
        private object[] OnEndsetSnmpSettingsInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.setSnmpSettingsInfoResponse retVal = this.EndsetSnmpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setSnmpSettingsInfoCompleted with the four fields copied from the framework's
        /// completion arguments; the outcome is dropped when there is no subscriber.
        /// </summary>
        private void OnsetSnmpSettingsInfoCompleted(object state) {
            if ((this.setSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSnmpSettingsInfoCompleted(this, new setSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
