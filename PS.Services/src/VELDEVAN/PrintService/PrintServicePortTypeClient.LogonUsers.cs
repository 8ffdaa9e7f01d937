/*
 * Client-side proxy members that send print-service operations over a WCF channel, each in up to
 * three calling styles. In the blocking style, a public method wraps the caller's body object in a
 * request message, calls the matching explicit interface member, which forwards to base.Channel,
 * and returns the body taken out of the response message. The Begin/End style does the same
 * wrapping around the channel's IAsyncResult pair. The event style (xxxAsync) hands cached begin,
 * end and completion delegates to ClientBase.InvokeAsync, which chains them and raises the
 * xxxCompleted event when the call finishes.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completion callback for deleteAllPlatformResponseInfo, passed to InvokeAsync as a
        /// SendOrPostCallback and posted by ClientBase after the end delegate has run, through the
        /// synchronization context captured when the call started. If no handler is attached, the
        /// outcome is dropped, although the exchange itself has already completed.
        /// </summary>
        private void OndeleteAllPlatformResponseInfoCompleted(object state) {
            // Reading the event field once for the null test and again for the call below assumes
            // no handler is removed on another thread in between.
            if ((this.deleteAllPlatformResponseInfoCompleted != null)) {
                // ClientBase always posts its own InvokeAsyncCompletedEventArgs as the state, so
                // this cast matches the only caller of this callback.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the untyped outcome as the operation's own event args: Results is the
                // object array the end delegate returned, Error holds any exception from ending
                // the call, and UserState is the token the caller passed to
                // deleteAllPlatformResponseInfoAsync, so handlers can tell overlapping calls
                // apart.
                this.deleteAllPlatformResponseInfoCompleted(this, new deleteAllPlatformResponseInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null user state, which
        /// suits callers who never run two of these calls at once or do not need to match results
        /// to requests.
        /// </summary>
        public void deleteAllPlatformResponseInfoAsync(deleteAllPlatformResponseInfo deleteAllPlatformResponseInfo) {
            this.deleteAllPlatformResponseInfoAsync(deleteAllPlatformResponseInfo, null);
        }
        
        /// <summary>
        /// Starts deleteAllPlatformResponseInfo without blocking and returns at once; the outcome,
        /// including any fault, reaches the caller only through the
        /// deleteAllPlatformResponseInfoCompleted event, never as an exception thrown from this
        /// method.
        /// </summary>
        public void deleteAllPlatformResponseInfoAsync(deleteAllPlatformResponseInfo deleteAllPlatformResponseInfo, object userState) {
            // The three delegates are built on the first call and stored in fields, so later calls
            // on this client reuse the same instances instead of allocating new ones each time.
            if ((this.onBegindeleteAllPlatformResponseInfoDelegate == null)) {
                this.onBegindeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteAllPlatformResponseInfo);
            }
            // The end delegate is what turns the channel's IAsyncResult into the object array that
            // the completion callback later reads from e.Results.
            if ((this.onEnddeleteAllPlatformResponseInfoDelegate == null)) {
                this.onEnddeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteAllPlatformResponseInfo);
            }
            // Wrapping the completion handler as a SendOrPostCallback lets ClientBase post it to
            // the captured context, for example a UI thread, rather than running it on an I/O
            // thread.
            if ((this.ondeleteAllPlatformResponseInfoCompletedDelegate == null)) {
                this.ondeleteAllPlatformResponseInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteAllPlatformResponseInfoCompleted);
            }
            // InvokeAsync calls the begin delegate with the one-element argument array, runs the
            // end delegate when the channel completes, and then posts the completion callback with
            // the results, error, cancellation flag and userState.
            this.InvokeAsync(this.onBegindeleteAllPlatformResponseInfoDelegate, new object[] {
                        deleteAllPlatformResponseInfo}, this.onEnddeleteAllPlatformResponseInfoDelegate, this.ondeleteAllPlatformResponseInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that sends the getStartupStatusInfo request message
        /// straight to the channel; the Advanced attribute keeps this message-level form out of
        /// default IntelliSense, so callers normally use the body-level overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getStartupStatusInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getStartupStatusInfo(VELDEVAN.PrintService.getStartupStatusInfoRequest request) {
            // base.Channel is the proxy ClientBase creates for the contract; using it opens the
            // client if it is not open yet, and faults from the service surface here as
            // exceptions.
            return base.Channel.getStartupStatusInfo(request);
        }
        
        /// <summary>
        /// Blocking form of getStartupStatusInfo: the caller supplies only the body object, and
        /// this method builds the request message around it and hands back the body of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getStartupStatusInfoResponse getStartupStatusInfo(VELDEVAN.PrintService.getStartupStatusInfo getStartupStatusInfo1) {
            // The request type is a message wrapper whose only job here is to carry the body
            // object, so a null body is passed along as is and is not checked here.
            VELDEVAN.PrintService.getStartupStatusInfoRequest inValue = new VELDEVAN.PrintService.getStartupStatusInfoRequest();
            inValue.getStartupStatusInfo = getStartupStatusInfo1;
            // Casting this to the contract interface is required to reach the explicit
            // implementation above, since that member is not callable through the class type.
            VELDEVAN.PrintService.getStartupStatusInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getStartupStatusInfo(inValue);
            // Unwraps the reply: getStartupStatusInfoResponse1 is the response message and
            // getStartupStatusInfoResponse the body inside it, which is what callers work with.
            return retVal.getStartupStatusInfoResponse;
        }
        
        /// <summary>
        /// Message-level begin for getStartupStatusInfo; it passes callback and asyncState straight
        /// to the channel, so the callback fires on the channel's completion thread.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetStartupStatusInfo(VELDEVAN.PrintService.getStartupStatusInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later be given to EndgetStartupStatusInfo to collect
            // the reply or rethrow a fault.
            return base.Channel.BegingetStartupStatusInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level begin that wraps the argument in a request message, for callers using the
        /// classic APM pattern rather than the xxxAsync events.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStartupStatusInfo(VELDEVAN.PrintService.getStartupStatusInfo getStartupStatusInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getStartupStatusInfoRequest inValue = new VELDEVAN.PrintService.getStartupStatusInfoRequest();
            inValue.getStartupStatusInfo = getStartupStatusInfo;
            // Goes through the interface cast so that wrapping happens here and the channel call
            // happens in the explicit member, keeping one path to the channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetStartupStatusInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-level end; it blocks until the call finishes if it has not yet, and throws any
        /// communication error or fault raised by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getStartupStatusInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetStartupStatusInfo(System.IAsyncResult result) {
            return base.Channel.EndgetStartupStatusInfo(result);
        }
        
        /// <summary>
        /// Body-level end that pairs with BegingetStartupStatusInfo above; it returns the reply
        /// body and lets exceptions from the channel pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getStartupStatusInfoResponse EndgetStartupStatusInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getStartupStatusInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetStartupStatusInfo(result);
            return retVal.getStartupStatusInfoResponse;
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync: it receives the argument array built in
        /// getStartupStatusInfoAsync, where index 0 always holds the body, and restores its type
        /// before starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetStartupStatusInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getStartupStatusInfo getStartupStatusInfo = ((VELDEVAN.PrintService.getStartupStatusInfo)(inValues[0]));
            return this.BegingetStartupStatusInfo(getStartupStatusInfo, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate used by InvokeAsync: the reply body is placed at index 0 of a one-element
        /// array, which becomes e.Results in the completion callback; if EndgetStartupStatusInfo
        /// throws, ClientBase reports the exception through e.Error instead.
        /// </summary>
        private object[] OnEndgetStartupStatusInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getStartupStatusInfoResponse retVal = this.EndgetStartupStatusInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted once per getStartupStatusInfoAsync call after the end delegate finishes, and
        /// raises getStartupStatusInfoCompleted with typed args built from ClientBase's generic
        /// completion data.
        /// </summary>
        private void OngetStartupStatusInfoCompleted(object state) {
            if ((this.getStartupStatusInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args take the Results array as is; the reply body sits at index 0, as
                // placed there by OnEndgetStartupStatusInfo.
                this.getStartupStatusInfoCompleted(this, new getStartupStatusInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getStartupStatusInfo with no user state; the reply arrives through the
        /// getStartupStatusInfoCompleted event.
        /// </summary>
        public void getStartupStatusInfoAsync(VELDEVAN.PrintService.getStartupStatusInfo getStartupStatusInfo) {
            this.getStartupStatusInfoAsync(getStartupStatusInfo, null);
        }
        
        /// <summary>
        /// Event-based start of getStartupStatusInfo; setting up the cached delegates and then
        /// calling InvokeAsync means a handler attached to getStartupStatusInfoCompleted after this
        /// call but before completion is still invoked.
        /// </summary>
        public void getStartupStatusInfoAsync(VELDEVAN.PrintService.getStartupStatusInfo getStartupStatusInfo, object userState) {
            // Same lazy caching as for the other operations: each delegate field stays null until
            // the first event-based call of this operation.
            if ((this.onBegingetStartupStatusInfoDelegate == null)) {
                this.onBegingetStartupStatusInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStartupStatusInfo);
            }
            if ((this.onEndgetStartupStatusInfoDelegate == null)) {
                this.onEndgetStartupStatusInfoDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetStartupStatusInfo);
            }
            if ((this.ongetStartupStatusInfoCompletedDelegate == null)) {
                this.ongetStartupStatusInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStartupStatusInfoCompleted);
            }
            // Each call builds a new argument array, so concurrent calls do not share argument
            // state even though they share the delegates.
            this.InvokeAsync(this.onBegingetStartupStatusInfoDelegate, new object[] {
                        getStartupStatusInfo}, this.onEndgetStartupStatusInfoDelegate, this.ongetStartupStatusInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level logon sent directly to the channel; a fault from the service is thrown
        /// from here up through the public logon wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.logonResponse1 VELDEVAN.PrintService.PrintServicePortType.logon(VELDEVAN.PrintService.logonRequest request) {
            return base.Channel.logon(request);
        }
        
        /// <summary>
        /// Blocking logon taking the body object, which is wrapped in a logonRequest before
        /// sending.
        /// </summary>
        public VELDEVAN.PrintService.logonResponse logon(VELDEVAN.PrintService.logon logon1) {
            VELDEVAN.PrintService.logonRequest inValue = new VELDEVAN.PrintService.logonRequest();
            inValue.logon = logon1;
            // Dispatches through the interface cast to the explicit member above, which is the
            // only place the channel is called for a synchronous logon.
            VELDEVAN.PrintService.logonResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).logon(inValue);
            // Returns the logonResponse body carried in the logonResponse1 message; whatever the
            // service put there is passed on without checks.
            return retVal.logonResponse;
        }
        
        /// <summary>
        /// Message-level start of an asynchronous logon; the callback and state are relayed
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.Beginlogon(VELDEVAN.PrintService.logonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogon(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for logon over a body object; the matching Endlogon must be called with the
        /// returned IAsyncResult to finish the exchange and observe errors.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogon(VELDEVAN.PrintService.logon logon, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.logonRequest inValue = new VELDEVAN.PrintService.logonRequest();
            inValue.logon = logon;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).Beginlogon(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.logonResponse1 VELDEVAN.PrintService.PrintServicePortType.Endlogon(System.IAsyncResult result) {
            // Completes the channel's asynchronous logon, waiting if needed, and rethrows any
            // failure.
            return base.Channel.Endlogon(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.logonResponse Endlogon(System.IAsyncResult result) {
            VELDEVAN.PrintService.logonResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).Endlogon(result);
            return retVal.logonResponse;
        }
        
        /// <summary>
        /// Begin delegate for logonAsync; index 0 of inValues is the logon body because logonAsync
        /// builds a one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginlogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.logon logon = ((VELDEVAN.PrintService.logon)(inValues[0]));
            return this.Beginlogon(logon, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for logonAsync; it wraps the reply body in a one-element array because
        /// InvokeAsync passes results around as object arrays.
        /// </summary>
        private object[] OnEndlogon(System.IAsyncResult result) {
            VELDEVAN.PrintService.logonResponse retVal = this.Endlogon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises logonCompleted on the context captured by logonAsync; the args combine the reply
        /// array, any error, the cancellation flag and the caller's token.
        /// </summary>
        private void OnlogonCompleted(object state) {
            if ((this.logonCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logonCompleted(this, new logonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts logon without a user state; completion is reported only through logonCompleted.
        /// </summary>
        public void logonAsync(VELDEVAN.PrintService.logon logon) {
            this.logonAsync(logon, null);
        }
        
        /// <summary>
        /// Event-based logon; delegates are created once per client and InvokeAsync then drives
        /// begin, end and the posted completion in that order.
        /// </summary>
        public void logonAsync(VELDEVAN.PrintService.logon logon, object userState) {
            if ((this.onBeginlogonDelegate == null)) {
                this.onBeginlogonDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlogon);
            }
            if ((this.onEndlogonDelegate == null)) {
                this.onEndlogonDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlogon);
            }
            if ((this.onlogonCompletedDelegate == null)) {
                this.onlogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogonCompleted);
            }
            // The single argument is boxed into a new array, which OnBeginlogon later reads back
            // from index 0.
            this.InvokeAsync(this.onBeginlogonDelegate, new object[] {
                        logon}, this.onEndlogonDelegate, this.onlogonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level autoLogon forwarded to the channel without any change to the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.autoLogonResponse1 VELDEVAN.PrintService.PrintServicePortType.autoLogon(VELDEVAN.PrintService.autoLogonRequest request) {
            return base.Channel.autoLogon(request);
        }
        
        /// <summary>
        /// Blocking autoLogon: wraps the body in autoLogonRequest, calls the explicit member, and
        /// returns the autoLogonResponse body.
        /// </summary>
        public VELDEVAN.PrintService.autoLogonResponse autoLogon(VELDEVAN.PrintService.autoLogon autoLogon1) {
            VELDEVAN.PrintService.autoLogonRequest inValue = new VELDEVAN.PrintService.autoLogonRequest();
            inValue.autoLogon = autoLogon1;
            // The interface cast routes the call to the explicit implementation, which in turn
            // uses base.Channel.
            VELDEVAN.PrintService.autoLogonResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).autoLogon(inValue);
            return retVal.autoLogonResponse;
        }
        
        /// <summary>
        /// Message-level begin of autoLogon; the IAsyncResult it returns belongs to the channel and
        /// must be ended through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginautoLogon(VELDEVAN.PrintService.autoLogonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginautoLogon(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for autoLogon taking the body object; it pairs with EndautoLogon.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginautoLogon(VELDEVAN.PrintService.autoLogon autoLogon, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.autoLogonRequest inValue = new VELDEVAN.PrintService.autoLogonRequest();
            inValue.autoLogon = autoLogon;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginautoLogon(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion of autoLogon, blocking until the reply or a fault arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.autoLogonResponse1 VELDEVAN.PrintService.PrintServicePortType.EndautoLogon(System.IAsyncResult result) {
            return base.Channel.EndautoLogon(result);
        }
        
        /// <summary>
        /// Body-level end of autoLogon; the autoLogonResponse body comes out of the
        /// autoLogonResponse1 message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.autoLogonResponse EndautoLogon(System.IAsyncResult result) {
            VELDEVAN.PrintService.autoLogonResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndautoLogon(result);
            return retVal.autoLogonResponse;
        }
        
        /// <summary>
        /// Begin delegate for autoLogonAsync that restores the typed body from the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginautoLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.autoLogon autoLogon = ((VELDEVAN.PrintService.autoLogon)(inValues[0]));
            return this.BeginautoLogon(autoLogon, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for autoLogonAsync; the one-element array it returns is exactly what
        /// e.Results will hold in OnautoLogonCompleted.
        /// </summary>
        private object[] OnEndautoLogon(System.IAsyncResult result) {
            VELDEVAN.PrintService.autoLogonResponse retVal = this.EndautoLogon(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for autoLogonAsync; with no subscriber to autoLogonCompleted the
        /// reply and any error are not reported anywhere.
        /// </summary>
        private void OnautoLogonCompleted(object state) {
            if ((this.autoLogonCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.autoLogonCompleted(this, new autoLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts autoLogon with a null user state; the reply is reported through
        /// autoLogonCompleted.
        /// </summary>
        public void autoLogonAsync(VELDEVAN.PrintService.autoLogon autoLogon) {
            this.autoLogonAsync(autoLogon, null);
        }
        
        /// <summary>
        /// Event-based autoLogon, built the same way as the other xxxAsync methods: delegates
        /// cached on first use, then one InvokeAsync per call.
        /// </summary>
        public void autoLogonAsync(VELDEVAN.PrintService.autoLogon autoLogon, object userState) {
            if ((this.onBeginautoLogonDelegate == null)) {
                this.onBeginautoLogonDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginautoLogon);
            }
            if ((this.onEndautoLogonDelegate == null)) {
                this.onEndautoLogonDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndautoLogon);
            }
            if ((this.onautoLogonCompletedDelegate == null)) {
                this.onautoLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnautoLogonCompleted);
            }
            // userState goes unchanged to InvokeAsync and comes back as e.UserState in the
            // completion args.
            this.InvokeAsync(this.onBeginautoLogonDelegate, new object[] {
                        autoLogon}, this.onEndautoLogonDelegate, this.onautoLogonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level logoff, passed straight through to the service channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.logoffResponse1 VELDEVAN.PrintService.PrintServicePortType.logoff(VELDEVAN.PrintService.logoffRequest request) {
            return base.Channel.logoff(request);
        }
        
        /// <summary>
        /// Blocking logoff: the body is wrapped in logoffRequest and the logoffResponse body is
        /// returned from the reply message.
        /// </summary>
        public VELDEVAN.PrintService.logoffResponse logoff(VELDEVAN.PrintService.logoff logoff1) {
            VELDEVAN.PrintService.logoffRequest inValue = new VELDEVAN.PrintService.logoffRequest();
            inValue.logoff = logoff1;
            // Goes through the contract interface to reach the explicit logoff member, since it is
            // not public on the class.
            VELDEVAN.PrintService.logoffResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).logoff(inValue);
            return retVal.logoffResponse;
        }
        
        /// <summary>
        /// Message-level begin of logoff, relaying callback and asyncState to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.Beginlogoff(VELDEVAN.PrintService.logoffRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogoff(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for logoff taking the body object; Endlogoff must receive the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogoff(VELDEVAN.PrintService.logoff logoff, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.logoffRequest inValue = new VELDEVAN.PrintService.logoffRequest();
            inValue.logoff = logoff;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).Beginlogoff(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level end of logoff; waits for completion and rethrows faults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.logoffResponse1 VELDEVAN.PrintService.PrintServicePortType.Endlogoff(System.IAsyncResult result) {
            return base.Channel.Endlogoff(result);
        }
        
        /// <summary>
        /// Body-level end of logoff that unwraps logoffResponse1 into its logoffResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.logoffResponse Endlogoff(System.IAsyncResult result) {
            VELDEVAN.PrintService.logoffResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).Endlogoff(result);
            return retVal.logoffResponse;
        }
        
        /// <summary>
        /// Begin delegate for logoffAsync; reads the body that logoffAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginlogoff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.logoff logoff = ((VELDEVAN.PrintService.logoff)(inValues[0]));
            return this.Beginlogoff(logoff, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for logoffAsync returning the reply body as the sole element, the shape the
        /// completion callback expects.
        /// </summary>
        private object[] OnEndlogoff(System.IAsyncResult result) {
            VELDEVAN.PrintService.logoffResponse retVal = this.Endlogoff(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted after logoff finishes and raises logoffCompleted with typed args; nothing is
        /// reported when no handler is attached.
        /// </summary>
        private void OnlogoffCompleted(object state) {
            if ((this.logoffCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logoffCompleted(this, new logoffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts logoff with no user state; the result arrives through logoffCompleted.
        /// </summary>
        public void logoffAsync(VELDEVAN.PrintService.logoff logoff) {
            this.logoffAsync(logoff, null);
        }
        
        /// <summary>
        /// Event-based logoff; the three cached delegates connect OnBeginlogoff, OnEndlogoff and
        /// OnlogoffCompleted through InvokeAsync.
        /// </summary>
        public void logoffAsync(VELDEVAN.PrintService.logoff logoff, object userState) {
            if ((this.onBeginlogoffDelegate == null)) {
                this.onBeginlogoffDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlogoff);
            }
            if ((this.onEndlogoffDelegate == null)) {
                this.onEndlogoffDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlogoff);
            }
            if ((this.onlogoffCompletedDelegate == null)) {
                this.onlogoffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogoffCompleted);
            }
            // The call returns once InvokeAsync has started the operation; completion is reported
            // later through the posted callback.
            this.InvokeAsync(this.onBeginlogoffDelegate, new object[] {
                        logoff}, this.onEndlogoffDelegate, this.onlogoffCompletedDelegate, userState);
        }


        /// <summary>
        /// Message-level addUser sent unchanged to the channel; it is reached only through the
        /// interface cast in the public members below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addUserResponse1 VELDEVAN.PrintService.PrintServicePortType.addUser(VELDEVAN.PrintService.addUserRequest request)
        {
            return base.Channel.addUser(request);
        }

        /// <summary>
        /// Blocking addUser: the body becomes the addUser field of a new addUserRequest, and the
        /// addUserResponse body is taken from the reply.
        /// </summary>
        public VELDEVAN.PrintService.addUserResponse addUser(VELDEVAN.PrintService.addUser addUser1)
        {
            VELDEVAN.PrintService.addUserRequest inValue = new VELDEVAN.PrintService.addUserRequest();
            inValue.addUser = addUser1;
            // Interface cast required to call the explicit channel-forwarding member.
            VELDEVAN.PrintService.addUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).addUser(inValue);
            return retVal.addUserResponse;
        }

        /// <summary>
        /// Message-level begin of addUser on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddUser(VELDEVAN.PrintService.addUserRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddUser(request, callback, asyncState);
        }

        /// <summary>
        /// APM begin for addUser taking the body object; finish it with EndaddUser to get the reply
        /// or an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddUser(VELDEVAN.PrintService.addUser addUser, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.addUserRequest inValue = new VELDEVAN.PrintService.addUserRequest();
            inValue.addUser = addUser;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes addUser on the channel, waiting if the reply has not yet arrived.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.addUserResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddUser(System.IAsyncResult result)
        {
            return base.Channel.EndaddUser(result);
        }

        /// <summary>
        /// Body-level end of addUser returning the addUserResponse body from the addUserResponse1
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.addUserResponse EndaddUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.addUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddUser(result);
            return retVal.addUserResponse;
        }

        /// <summary>
        /// Begin delegate for addUserAsync; the cast at index 0 matches the array built in
        /// addUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.addUser addUser = ((VELDEVAN.PrintService.addUser)(inValues[0]));
            return this.BeginaddUser(addUser, callback, asyncState);
        }

        /// <summary>
        /// End delegate for addUserAsync; the reply body becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndaddUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.addUserResponse retVal = this.EndaddUser(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for addUserAsync, run on the context captured at start and raising
        /// addUserCompleted if anyone listens.
        /// </summary>
        private void OnaddUserCompleted(object state)
        {
            if ((this.addUserCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds addUserCompletedEventArgs from the generic data so handlers get the
                // reply, error, cancellation flag and user state together.
                this.addUserCompleted(this, new addUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts addUser with a null user state; listen to addUserCompleted for the outcome.
        /// </summary>
        public void addUserAsync(VELDEVAN.PrintService.addUser addUser)
        {
            this.addUserAsync(addUser, null);
        }

        /// <summary>
        /// Event-based addUser: caches its delegates on first use, then starts the call through
        /// InvokeAsync with a fresh one-element argument array.
        /// </summary>
        public void addUserAsync(VELDEVAN.PrintService.addUser addUser, object userState)
        {
            if ((this.onBeginaddUserDelegate == null))
            {
                this.onBeginaddUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddUser);
            }
            if ((this.onEndaddUserDelegate == null))
            {
                this.onEndaddUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndaddUser);
            }
            if ((this.onaddUserCompletedDelegate == null))
            {
                this.onaddUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddUserCompleted);
            }
            // Any exception from ending the call is not thrown here; it is delivered later as
            // Error on addUserCompleted.
            this.InvokeAsync(this.onBeginaddUserDelegate, new object[] {
                        addUser}, this.onEndaddUserDelegate, this.onaddUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level editUser passed directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editUserResponse1 VELDEVAN.PrintService.PrintServicePortType.editUser(VELDEVAN.PrintService.editUserRequest request)
        {
            return base.Channel.editUser(request);
        }

        /// <summary>
        /// Blocking editUser: wraps the body in editUserRequest and returns the editUserResponse
        /// body from the reply message.
        /// </summary>
        public VELDEVAN.PrintService.editUserResponse editUser(VELDEVAN.PrintService.editUser editUser1)
        {
            VELDEVAN.PrintService.editUserRequest inValue = new VELDEVAN.PrintService.editUserRequest();
            inValue.editUser = editUser1;
            // Uses the interface cast to reach the explicit member, the one place the synchronous
            // call touches the channel.
            VELDEVAN.PrintService.editUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).editUser(inValue);
            return retVal.editUserResponse;
        }

        /// <summary>
        /// Message-level begin of editUser; callback and state pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditUser(VELDEVAN.PrintService.editUserRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegineditUser(request, callback, asyncState);
        }

        /// <summary>
        /// APM begin for editUser taking the body object; pairs with EndeditUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditUser(VELDEVAN.PrintService.editUser editUser, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.editUserRequest inValue = new VELDEVAN.PrintService.editUserRequest();
            inValue.editUser = editUser;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level end of editUser; blocks until done and rethrows faults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.editUserResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditUser(System.IAsyncResult result)
        {
            return base.Channel.EndeditUser(result);
        }

        /// <summary>
        /// Body-level end of editUser that returns the editUserResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.editUserResponse EndeditUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.editUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditUser(result);
            return retVal.editUserResponse;
        }

        /// <summary>
        /// Begin delegate for editUserAsync; index 0 holds the body placed there by editUserAsync.
        /// </summary>
        private System.IAsyncResult OnBegineditUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.editUser editUser = ((VELDEVAN.PrintService.editUser)(inValues[0]));
            return this.BegineditUser(editUser, callback, asyncState);
        }

        /// <summary>
        /// End delegate for editUserAsync; returns the reply in the one-element array that
        /// InvokeAsync expects.
        /// </summary>
        private object[] OnEndeditUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.editUserResponse retVal = this.EndeditUser(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises editUserCompleted after the call ends; skipped entirely when the event has no
        /// handlers.
        /// </summary>
        private void OneditUserCompleted(object state)
        {
            if ((this.editUserCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editUserCompleted(this, new editUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts editUser with no user state; the outcome comes through editUserCompleted.
        /// </summary>
        public void editUserAsync(VELDEVAN.PrintService.editUser editUser)
        {
            this.editUserAsync(editUser, null);
        }

        /// <summary>
        /// Event-based editUser; its delegates are cached per client and reused for every later
        /// call of this operation.
        /// </summary>
        public void editUserAsync(VELDEVAN.PrintService.editUser editUser, object userState)
        {
            if ((this.onBegineditUserDelegate == null))
            {
                this.onBegineditUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditUser);
            }
            if ((this.onEndeditUserDelegate == null))
            {
                this.onEndeditUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditUser);
            }
            if ((this.oneditUserCompletedDelegate == null))
            {
                this.oneditUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditUserCompleted);
            }
            // InvokeAsync chains OnBegineditUser, OnEndeditUser and the posted OneditUserCompleted
            // for this one call.
            this.InvokeAsync(this.onBegineditUserDelegate, new object[] {
                        editUser}, this.onEndeditUserDelegate, this.oneditUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level removeUser, forwarded to the channel without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeUserResponse1 VELDEVAN.PrintService.PrintServicePortType.removeUser(VELDEVAN.PrintService.removeUserRequest request)
        {
            return base.Channel.removeUser(request);
        }

        /// <summary>
        /// Blocking removeUser: wraps the body in removeUserRequest and returns the
        /// removeUserResponse body.
        /// </summary>
        public VELDEVAN.PrintService.removeUserResponse removeUser(VELDEVAN.PrintService.removeUser removeUser1)
        {
            VELDEVAN.PrintService.removeUserRequest inValue = new VELDEVAN.PrintService.removeUserRequest();
            inValue.removeUser = removeUser1;
            // The interface cast reaches the explicit implementation that calls base.Channel.
            VELDEVAN.PrintService.removeUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).removeUser(inValue);
            return retVal.removeUserResponse;
        }

        /// <summary>
        /// Message-level begin of removeUser on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginremoveUser(VELDEVAN.PrintService.removeUserRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremoveUser(request, callback, asyncState);
        }

        /// <summary>
        /// APM begin for removeUser taking the body object; EndremoveUser completes it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUser(VELDEVAN.PrintService.removeUser removeUser, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.removeUserRequest inValue = new VELDEVAN.PrintService.removeUserRequest();
            inValue.removeUser = removeUser;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginremoveUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level end of removeUser; waits if necessary and rethrows faults.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeUserResponse1 VELDEVAN.PrintService.PrintServicePortType.EndremoveUser(System.IAsyncResult result)
        {
            return base.Channel.EndremoveUser(result);
        }

        /// <summary>
        /// Body-level end of removeUser returning the removeUserResponse body from its message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.removeUserResponse EndremoveUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.removeUserResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndremoveUser(result);
            return retVal.removeUserResponse;
        }

        /// <summary>
        /// Begin delegate for removeUserAsync that restores the typed body from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.removeUser removeUser = ((VELDEVAN.PrintService.removeUser)(inValues[0]));
            return this.BeginremoveUser(removeUser, callback, asyncState);
        }

        /// <summary>
        /// End delegate for removeUserAsync; wraps the reply so it appears as e.Results[0] in the
        /// completion callback.
        /// </summary>
        private object[] OnEndremoveUser(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.removeUserResponse retVal = this.EndremoveUser(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for removeUserAsync; raises removeUserCompleted on the captured
        /// context when a handler exists.
        /// </summary>
        private void OnremoveUserCompleted(object state)
        {
            if ((this.removeUserCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserCompleted(this, new removeUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts removeUser with a null user state; the result is delivered through
        /// removeUserCompleted.
        /// </summary>
        public void removeUserAsync(VELDEVAN.PrintService.removeUser removeUser)
        {
            this.removeUserAsync(removeUser, null);
        }

        /// <summary>
        /// Event-based removeUser; sets up its cached delegates and starts one InvokeAsync
        /// operation per call.
        /// </summary>
        public void removeUserAsync(VELDEVAN.PrintService.removeUser removeUser, object userState)
        {
            if ((this.onBeginremoveUserDelegate == null))
            {
                this.onBeginremoveUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUser);
            }
            if ((this.onEndremoveUserDelegate == null))
            {
                this.onEndremoveUserDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUser);
            }
            if ((this.onremoveUserCompletedDelegate == null))
            {
                this.onremoveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserCompleted);
            }
            // Returns once the call is started; errors surface later as Error in
            // removeUserCompletedEventArgs.
            this.InvokeAsync(this.onBeginremoveUserDelegate, new object[] {
                        removeUser}, this.onEndremoveUserDelegate, this.onremoveUserCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level removeUserEx, a separate contract operation with its own request and
        /// response messages, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeUserExResponse1 VELDEVAN.PrintService.PrintServicePortType.removeUserEx(VELDEVAN.PrintService.removeUserExRequest request)
        {
            return base.Channel.removeUserEx(request);
        }

        /// <summary>
        /// Blocking removeUserEx: wraps the body in removeUserExRequest and returns the
        /// removeUserExResponse body.
        /// </summary>
        public VELDEVAN.PrintService.removeUserExResponse removeUserEx(VELDEVAN.PrintService.removeUserEx removeUserEx1)
        {
            VELDEVAN.PrintService.removeUserExRequest inValue = new VELDEVAN.PrintService.removeUserExRequest();
            inValue.removeUserEx = removeUserEx1;
            // Interface cast to reach the explicit removeUserEx member.
            VELDEVAN.PrintService.removeUserExResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).removeUserEx(inValue);
            return retVal.removeUserExResponse;
        }

        /// <summary>
        /// Message-level begin of removeUserEx; relays callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginremoveUserEx(VELDEVAN.PrintService.removeUserExRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremoveUserEx(request, callback, asyncState);
        }

        /// <summary>
        /// APM begin for removeUserEx taking the body object; pairs with EndremoveUserEx.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUserEx(VELDEVAN.PrintService.removeUserEx removeUserEx, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.removeUserExRequest inValue = new VELDEVAN.PrintService.removeUserExRequest();
            inValue.removeUserEx = removeUserEx;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginremoveUserEx(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level end of removeUserEx, blocking until the reply or fault is available.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeUserExResponse1 VELDEVAN.PrintService.PrintServicePortType.EndremoveUserEx(System.IAsyncResult result)
        {
            return base.Channel.EndremoveUserEx(result);
        }

        /// <summary>
        /// Body-level end of removeUserEx that unwraps removeUserExResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.removeUserExResponse EndremoveUserEx(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.removeUserExResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndremoveUserEx(result);
            return retVal.removeUserExResponse;
        }

        /// <summary>
        /// Begin delegate for removeUserExAsync; index 0 holds the body that removeUserExAsync
        /// placed there.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUserEx(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            VELDEVAN.PrintService.removeUserEx removeUserEx = ((VELDEVAN.PrintService.removeUserEx)(inValues[0]));
            return this.BeginremoveUserEx(removeUserEx, callback, asyncState);
        }

        /// <summary>
        /// End delegate for removeUserExAsync; its one-element result array becomes e.Results.
        /// </summary>
        private object[] OnEndremoveUserEx(System.IAsyncResult result)
        {
            VELDEVAN.PrintService.removeUserExResponse retVal = this.EndremoveUserEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises removeUserExCompleted on the captured context after the call ends, if a handler
        /// is attached.
        /// </summary>
        private void OnremoveUserExCompleted(object state)
        {
            if ((this.removeUserExCompleted != null))
            {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserExCompleted(this, new removeUserExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts removeUserEx with no user state; the outcome comes through removeUserExCompleted.
        /// </summary>
        public void removeUserExAsync(VELDEVAN.PrintService.removeUserEx removeUserEx)
        {
            this.removeUserExAsync(removeUserEx, null);
        }

        /// <summary>
        /// Event-based removeUserEx; caches its three delegates on first use and then calls
        /// InvokeAsync.
        /// </summary>
        public void removeUserExAsync(VELDEVAN.PrintService.removeUserEx removeUserEx, object userState)
        {
            if ((this.onBeginremoveUserExDelegate == null))
            {
                this.onBeginremoveUserExDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUserEx);
            }
            if ((this.onEndremoveUserExDelegate == null))
            {
                this.onEndremoveUserExDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUserEx);
            }
            if ((this.onremoveUserExCompletedDelegate == null))
            {
                this.onremoveUserExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserExCompleted);
            }
            // A new argument array per call keeps overlapping removeUserEx calls independent while
            // they share the cached delegates.
            this.InvokeAsync(this.onBeginremoveUserExDelegate, new object[] {
                        removeUserEx}, this.onEndremoveUserExDelegate, this.onremoveUserExCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level changeUserPassword, forwarded unchanged to the channel; the request body
        /// travels inside changeUserPasswordRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.changeUserPasswordResponse1 VELDEVAN.PrintService.PrintServicePortType.changeUserPassword(VELDEVAN.PrintService.changeUserPasswordRequest request)
        {
            return base.Channel.changeUserPassword(request);
        }

        /// <summary>
        /// Blocking changeUserPassword: wraps the body, calls through the interface, and returns
        /// the changeUserPasswordResponse body.
        /// </summary>
        public VELDEVAN.PrintService.changeUserPasswordResponse changeUserPassword(VELDEVAN.PrintService.changeUserPassword changeUserPassword1)
        {
            VELDEVAN.PrintService.changeUserPasswordRequest inValue = new VELDEVAN.PrintService.changeUserPasswordRequest();
            inValue.changeUserPassword = changeUserPassword1;
            // The interface cast is what reaches the explicit member above; a fault from the
            // service is thrown from this line.
            VELDEVAN.PrintService.changeUserPasswordResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).changeUserPassword(inValue);
            return retVal.changeUserPasswordResponse;
        }

        /// <summary>
        /// Message-level begin of changeUserPassword; returns the channel's IAsyncResult for the
        /// pending call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginchangeUserPassword(VELDEVAN.PrintService.changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginchangeUserPassword(request, callback, asyncState);
        }

        /// <summary>
        /// APM begin for changeUserPassword taking the body object; like the other Begin methods it
        /// only wraps the body and defers to the message-level member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUserPassword(VELDEVAN.PrintService.changeUserPassword changeUserPassword, System.AsyncCallback callback, object asyncState)
        {
            // A fresh request message is built per call, so the caller's body object is
            // referenced, not copied, until the send completes.
            VELDEVAN.PrintService.changeUserPasswordRequest inValue = new VELDEVAN.PrintService.changeUserPasswordRequest();
            inValue.changeUserPassword = changeUserPassword;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginchangeUserPassword(inValue, callback, asyncState);
        }

    }
}
