/*
 * Client-side operations for a print service, each offered in three forms over a WCF channel: a
 * blocking call, a Begin/End pair, and an event-based Async method with a Completed event. Public
 * entry points take a bare body object, wrap it in a new request message, call the matching
 * explicit interface member, which forwards to ClientBase.Channel, and return only the body of the
 * response message. The event-based path runs through ClientBase.InvokeAsync: private OnBegin and
 * OnEnd adapters convert between object arrays and the typed Begin/End methods, and an
 * On...Completed callback turns the library's completion state into a typed event. The delegates
 * for that path are created on first use and cached in per-operation fields, which every later
 * call on the same client instance reuses.
 */
namespace VELDEVAN.PrintService {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <summary>
        /// Completion callback that deleteRipDataAsync hands to InvokeAsync. ClientBase posts it
        /// after the end delegate has run, with an InvokeAsyncCompletedEventArgs as state carrying
        /// the results array, any exception the end call threw, the cancelled flag and the caller's
        /// user state.
        /// </summary>
        private void OndeleteRipDataCompleted(object state) {
            // With no subscriber the call still completes, but its result and any error are
            // discarded: nothing is raised and nothing is thrown here.
            if ((this.deleteRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages the four library values into the operation's own args type; the
                // sender is this client, not the channel.
                this.deleteRipDataCompleted(this, new deleteRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void deleteRipDataAsync(VELDEVAN.PrintService.deleteRipData deleteRipData) {
            // Passes null as the user state, so handlers cannot use UserState to tell this call
            // apart from other deleteRipData calls in flight at the same time.
            this.deleteRipDataAsync(deleteRipData, null);
        }
        /// <remarks/>
        public void deleteRipDataAsync(VELDEVAN.PrintService.deleteRipData deleteRipData, object userState) {
            // Each of the three delegates is built only on the first call and kept in a field, so
            // later calls pass the same instances to InvokeAsync. The three checks are
            // independent, so their order does not matter.
            if ((this.onBegindeleteRipDataDelegate == null)) {
                this.onBegindeleteRipDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteRipData);
            }
            if ((this.onEnddeleteRipDataDelegate == null)) {
                this.onEnddeleteRipDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteRipData);
            }
            if ((this.ondeleteRipDataCompletedDelegate == null)) {
                this.ondeleteRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRipDataCompleted);
            }
            // InvokeAsync passes this one-element array to the begin delegate unchanged, runs the
            // end delegate when the channel finishes, and then posts the completion delegate with
            // userState attached.
            this.InvokeAsync(this.onBegindeleteRipDataDelegate, new object[] {
                        deleteRipData}, this.onEnddeleteRipDataDelegate, this.ondeleteRipDataCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit implementation of the contract member that works on whole request and response
        /// messages. It is the only place the synchronous makePSPreflight reaches the channel.
        /// EditorBrowsable Advanced hides it from the default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makePSPreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.makePSPreflight(VELDEVAN.PrintService.makePSPreflightRequest request) {
            // base.Channel is the typed proxy that ClientBase creates. The call blocks until the
            // reply arrives, and communication failures and service faults reach the caller as
            // exceptions.
            return base.Channel.makePSPreflight(request);
        }
        
        /// <summary>
        /// Public blocking form that hides the message wrappers: callers pass only the body and get
        /// only the body back.
        /// </summary>
        public VELDEVAN.PrintService.makePSPreflightResponse makePSPreflight(VELDEVAN.PrintService.makePSPreflight makePSPreflight1) {
            // Each call builds its own request wrapper, so concurrent calls on one client share no
            // request object here.
            VELDEVAN.PrintService.makePSPreflightRequest inValue = new VELDEVAN.PrintService.makePSPreflightRequest();
            inValue.makePSPreflight = makePSPreflight1;
            // Explicit interface members can be called only through the interface type, so this
            // cast routes the call to the channel-forwarding member above. Without the cast the
            // call would not compile, because the class's own overload takes a body, not a
            // request.
            VELDEVAN.PrintService.makePSPreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).makePSPreflight(inValue);
            // Returns the inner body of the response message. If the channel returned a null
            // message, this member access would throw NullReferenceException.
            return retVal.makePSPreflightResponse;
        }
        
        /// <summary>
        /// Message-level begin half of the asynchronous pair. It returns at once with an
        /// IAsyncResult that must later be passed to an end method for this same operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmakePSPreflight(VELDEVAN.PrintService.makePSPreflightRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass through untouched: the channel invokes callback when
            // the exchange finishes and exposes asyncState as IAsyncResult.AsyncState.
            return base.Channel.BeginmakePSPreflight(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level begin method. It is also the target of OnBeginmakePSPreflight on the
        /// event-based path. It performs the same wrapping step as the blocking overload but leaves
        /// the reply for later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakePSPreflight(VELDEVAN.PrintService.makePSPreflight makePSPreflight, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.makePSPreflightRequest inValue = new VELDEVAN.PrintService.makePSPreflightRequest();
            inValue.makePSPreflight = makePSPreflight;
            // Goes through the interface cast for the same reason as the blocking call. The
            // returned IAsyncResult is the channel's own, so either end method for this operation
            // accepts it.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmakePSPreflight(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a channel call started by a makePSPreflight begin method. It waits if the
        /// exchange has not finished yet, and an error from the exchange is thrown here rather than
        /// at begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.makePSPreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmakePSPreflight(System.IAsyncResult result) {
            return base.Channel.EndmakePSPreflight(result);
        }
        
        /// <summary>
        /// Body-level end method. result is handed straight to the channel's end method for this
        /// operation, so it must come from a makePSPreflight begin call on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.makePSPreflightResponse EndmakePSPreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.makePSPreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmakePSPreflight(result);
            return retVal.makePSPreflightResponse;
        }
        
        /// <summary>
        /// Begin adapter stored in onBeginmakePSPreflightDelegate. For example,
        /// makePSPreflightAsync(body, token) builds { body }, InvokeAsync passes that array here,
        /// and inValues[0] is body, which goes to BeginmakePSPreflight together with the library's
        /// own callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginmakePSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // makePSPreflightAsync is the only code shown that builds this array, and it always
            // puts a makePSPreflight at index 0, so the cast holds. A null body passes the cast as
            // null.
            VELDEVAN.PrintService.makePSPreflight makePSPreflight = ((VELDEVAN.PrintService.makePSPreflight)(inValues[0]));
            return this.BeginmakePSPreflight(makePSPreflight, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that ClientBase calls once the begin call completes. The typed response is
        /// boxed into a one-element array, which becomes InvokeAsyncCompletedEventArgs.Results. If
        /// EndmakePSPreflight throws, ClientBase records the exception as the completion error
        /// instead of letting it escape.
        /// </summary>
        private object[] OnEndmakePSPreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.makePSPreflightResponse retVal = this.EndmakePSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the asynchronous operation it created when
        /// makePSPreflightAsync was called, so it runs on the synchronization context captured at
        /// that moment. A call started on a UI thread therefore completes on that thread.
        /// </summary>
        private void OnmakePSPreflightCompleted(object state) {
            if ((this.makePSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the one-element array from OnEndmakePSPreflight. When the end call
                // threw, e.Error holds that exception instead.
                this.makePSPreflightCompleted(this, new makePSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void makePSPreflightAsync(VELDEVAN.PrintService.makePSPreflight makePSPreflight) {
            // Forwards with a null user state, so handlers see UserState as null.
            this.makePSPreflightAsync(makePSPreflight, null);
        }
        
        /// <remarks/>
        public void makePSPreflightAsync(VELDEVAN.PrintService.makePSPreflight makePSPreflight, object userState) {
            // After the first call all three makePSPreflight delegate fields are non-null, and
            // every later call on this client reuses them.
            if ((this.onBeginmakePSPreflightDelegate == null)) {
                this.onBeginmakePSPreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakePSPreflight);
            }
            if ((this.onEndmakePSPreflightDelegate == null)) {
                this.onEndmakePSPreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndmakePSPreflight);
            }
            if ((this.onmakePSPreflightCompletedDelegate == null)) {
                this.onmakePSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakePSPreflightCompleted);
            }
            // Hands off to ClientBase.InvokeAsync, which starts the call through the begin
            // delegate and returns without waiting. The outcome arrives only through
            // makePSPreflightCompleted.
            this.InvokeAsync(this.onBeginmakePSPreflightDelegate, new object[] {
                        makePSPreflight}, this.onEndmakePSPreflightDelegate, this.onmakePSPreflightCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level contract member for the report request; it forwards the message to the
        /// channel without changing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPSPreflightReportResponse1 VELDEVAN.PrintService.PrintServicePortType.getPSPreflightReport(VELDEVAN.PrintService.getPSPreflightReportRequest request) {
            return base.Channel.getPSPreflightReport(request);
        }
        
        /// <summary>
        /// Blocking report call. The body property is set here and in BegingetPSPreflightReport,
        /// and it is read back here and in EndgetPSPreflightReport, so these four sites must agree
        /// with the message types.
        /// </summary>
        public VELDEVAN.PrintService.getPSPreflightReportResponse getPSPreflightReport(VELDEVAN.PrintService.getPSPreflightReport getPSPreflightReport1) {
            VELDEVAN.PrintService.getPSPreflightReportRequest inValue = new VELDEVAN.PrintService.getPSPreflightReportRequest();
            inValue.getPSPreflightReport = getPSPreflightReport1;
            // Trace: a body r becomes inValue with getPSPreflightReport set to r and goes to the
            // channel; the reply's getPSPreflightReportResponse is what the caller receives.
            VELDEVAN.PrintService.getPSPreflightReportResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPSPreflightReport(inValue);
            return retVal.getPSPreflightReportResponse;
        }
        
        /// <summary>
        /// Starts the report exchange at the message level. The caller keeps the returned
        /// IAsyncResult and must pass it to an end method for this operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPSPreflightReport(VELDEVAN.PrintService.getPSPreflightReportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPSPreflightReport(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form, called directly by callers and by OnBegingetPSPreflightReport.
        /// callback runs when the channel finishes, so code that ends the call from inside callback
        /// gets the reply without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPSPreflightReport(VELDEVAN.PrintService.getPSPreflightReport getPSPreflightReport, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPSPreflightReportRequest inValue = new VELDEVAN.PrintService.getPSPreflightReportRequest();
            inValue.getPSPreflightReport = getPSPreflightReport;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPSPreflightReport(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-level end half. It pairs only with an IAsyncResult from a getPSPreflightReport
        /// begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPSPreflightReportResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetPSPreflightReport(System.IAsyncResult result) {
            return base.Channel.EndgetPSPreflightReport(result);
        }
        
        /// <summary>
        /// Returns just the report body. A fault from the service is thrown here, not by the begin
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getPSPreflightReportResponse EndgetPSPreflightReport(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPSPreflightReportResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPSPreflightReport(result);
            return retVal.getPSPreflightReportResponse;
        }
        
        /// <summary>
        /// Reads the report request body from the InvokeAsync argument array; index 0 matches the
        /// array that getPSPreflightReportAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetPSPreflightReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPSPreflightReport getPSPreflightReport = ((VELDEVAN.PrintService.getPSPreflightReport)(inValues[0]));
            return this.BegingetPSPreflightReport(getPSPreflightReport, callback, asyncState);
        }
        
        /// <summary>
        /// Runs inside ClientBase's completion handling. Whatever it returns is what
        /// getPSPreflightReportCompleted handlers receive through e.Results.
        /// </summary>
        private object[] OnEndgetPSPreflightReport(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPSPreflightReportResponse retVal = this.EndgetPSPreflightReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event field is read only when this callback runs, so a handler attached after the
        /// call started still gets the event, as long as it is attached before completion.
        /// </summary>
        private void OngetPSPreflightReportCompleted(object state) {
            if ((this.getPSPreflightReportCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPSPreflightReportCompleted(this, new getPSPreflightReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getPSPreflightReportAsync(VELDEVAN.PrintService.getPSPreflightReport getPSPreflightReport) {
            // Callers that need to match several concurrent reports to their completions should
            // use the overload below with a distinct userState for each call.
            this.getPSPreflightReportAsync(getPSPreflightReport, null);
        }
        
        /// <remarks/>
        public void getPSPreflightReportAsync(VELDEVAN.PrintService.getPSPreflightReport getPSPreflightReport, object userState) {
            // The first use creates all three report delegates. The null checks keep them the same
            // across calls, so InvokeAsync receives the same method instances every time.
            if ((this.onBegingetPSPreflightReportDelegate == null)) {
                this.onBegingetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPSPreflightReport);
            }
            if ((this.onEndgetPSPreflightReportDelegate == null)) {
                this.onEndgetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPSPreflightReport);
            }
            if ((this.ongetPSPreflightReportCompletedDelegate == null)) {
                this.ongetPSPreflightReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPSPreflightReportCompleted);
            }
            // userState travels with the asynchronous operation and comes back as the user state
            // of getPSPreflightReportCompletedEventArgs.
            this.InvokeAsync(this.onBegingetPSPreflightReportDelegate, new object[] {
                        getPSPreflightReport}, this.onEndgetPSPreflightReportDelegate, this.ongetPSPreflightReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the spot-colour registration message to the channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.registPreflightSpotColorResponse1 VELDEVAN.PrintService.PrintServicePortType.registPreflightSpotColor(VELDEVAN.PrintService.registPreflightSpotColorRequest request) {
            return base.Channel.registPreflightSpotColor(request);
        }
        
        /// <summary>
        /// Blocking registration call. It returns once the service replies, and a communication
        /// failure is thrown instead of a response being returned.
        /// </summary>
        public VELDEVAN.PrintService.registPreflightSpotColorResponse registPreflightSpotColor(VELDEVAN.PrintService.registPreflightSpotColor registPreflightSpotColor1) {
            VELDEVAN.PrintService.registPreflightSpotColorRequest inValue = new VELDEVAN.PrintService.registPreflightSpotColorRequest();
            inValue.registPreflightSpotColor = registPreflightSpotColor1;
            // Without the interface cast this call would not compile, because the class's own
            // overload accepts the body type rather than the request message.
            VELDEVAN.PrintService.registPreflightSpotColorResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).registPreflightSpotColor(inValue);
            return retVal.registPreflightSpotColorResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginregistPreflightSpotColor(VELDEVAN.PrintService.registPreflightSpotColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginregistPreflightSpotColor(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level begin for registration. It wraps the body exactly as the blocking form does,
        /// then returns the channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginregistPreflightSpotColor(VELDEVAN.PrintService.registPreflightSpotColor registPreflightSpotColor, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.registPreflightSpotColorRequest inValue = new VELDEVAN.PrintService.registPreflightSpotColorRequest();
            inValue.registPreflightSpotColor = registPreflightSpotColor;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginregistPreflightSpotColor(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a registration started through either begin method, because both reach the same
        /// channel begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.registPreflightSpotColorResponse1 VELDEVAN.PrintService.PrintServicePortType.EndregistPreflightSpotColor(System.IAsyncResult result) {
            return base.Channel.EndregistPreflightSpotColor(result);
        }
        
        /// <summary>
        /// Unwraps the registration reply body from the completed message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.registPreflightSpotColorResponse EndregistPreflightSpotColor(System.IAsyncResult result) {
            VELDEVAN.PrintService.registPreflightSpotColorResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndregistPreflightSpotColor(result);
            return retVal.registPreflightSpotColorResponse;
        }
        
        /// <summary>
        /// Registration begin adapter. The library's callback and asyncState are passed on as
        /// given, which is how ClientBase learns that the call has finished.
        /// </summary>
        private System.IAsyncResult OnBeginregistPreflightSpotColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.registPreflightSpotColor registPreflightSpotColor = ((VELDEVAN.PrintService.registPreflightSpotColor)(inValues[0]));
            return this.BeginregistPreflightSpotColor(registPreflightSpotColor, callback, asyncState);
        }
        
        /// <summary>
        /// Registration end adapter. The reply is wrapped in an array because an
        /// EndOperationDelegate must return object[].
        /// </summary>
        private object[] OnEndregistPreflightSpotColor(System.IAsyncResult result) {
            VELDEVAN.PrintService.registPreflightSpotColorResponse retVal = this.EndregistPreflightSpotColor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The cast below holds on this path because ClientBase passes
        /// InvokeAsyncCompletedEventArgs as the state of the completion callback it was given.
        /// </summary>
        private void OnregistPreflightSpotColorCompleted(object state) {
            if ((this.registPreflightSpotColorCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.registPreflightSpotColorCompleted(this, new registPreflightSpotColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void registPreflightSpotColorAsync(VELDEVAN.PrintService.registPreflightSpotColor registPreflightSpotColor) {
            this.registPreflightSpotColorAsync(registPreflightSpotColor, null);
        }
        
        /// <remarks/>
        public void registPreflightSpotColorAsync(VELDEVAN.PrintService.registPreflightSpotColor registPreflightSpotColor, object userState) {
            // Each operation has its own three delegate fields, so registration callbacks are
            // never shared with other operations.
            if ((this.onBeginregistPreflightSpotColorDelegate == null)) {
                this.onBeginregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginregistPreflightSpotColor);
            }
            if ((this.onEndregistPreflightSpotColorDelegate == null)) {
                this.onEndregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndregistPreflightSpotColor);
            }
            if ((this.onregistPreflightSpotColorCompletedDelegate == null)) {
                this.onregistPreflightSpotColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnregistPreflightSpotColorCompleted);
            }
            // Starts registration without blocking. The cancelled flag that reaches
            // registPreflightSpotColorCompleted comes from ClientBase, not from anything set in
            // this method.
            this.InvokeAsync(this.onBeginregistPreflightSpotColorDelegate, new object[] {
                        registPreflightSpotColor}, this.onEndregistPreflightSpotColorDelegate, this.onregistPreflightSpotColorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level print member; it passes the message straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printPSPreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.printPSPreflight(VELDEVAN.PrintService.printPSPreflightRequest request) {
            return base.Channel.printPSPreflight(request);
        }
        
        /// <summary>
        /// Blocking print call: it wraps the body, invokes the member through the contract
        /// interface and returns the reply body.
        /// </summary>
        public VELDEVAN.PrintService.printPSPreflightResponse printPSPreflight(VELDEVAN.PrintService.printPSPreflight printPSPreflight1) {
            VELDEVAN.PrintService.printPSPreflightRequest inValue = new VELDEVAN.PrintService.printPSPreflightRequest();
            inValue.printPSPreflight = printPSPreflight1;
            VELDEVAN.PrintService.printPSPreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).printPSPreflight(inValue);
            return retVal.printPSPreflightResponse;
        }
        
        /// <summary>
        /// Starts the print exchange on the channel and returns at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginprintPSPreflight(VELDEVAN.PrintService.printPSPreflightRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintPSPreflight(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public print begin. The request wrapper it builds is used only by the channel call that
        /// follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintPSPreflight(VELDEVAN.PrintService.printPSPreflight printPSPreflight, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printPSPreflightRequest inValue = new VELDEVAN.PrintService.printPSPreflightRequest();
            inValue.printPSPreflight = printPSPreflight;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginprintPSPreflight(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a print begin at the message level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printPSPreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.EndprintPSPreflight(System.IAsyncResult result) {
            return base.Channel.EndprintPSPreflight(result);
        }
        
        /// <summary>
        /// Print end. If it is called before the exchange finishes, it waits for the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printPSPreflightResponse EndprintPSPreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.printPSPreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndprintPSPreflight(result);
            return retVal.printPSPreflightResponse;
        }
        
        /// <summary>
        /// Reads the print body from inValues[0]. A null body still goes out, as the value of the
        /// request wrapper's body property.
        /// </summary>
        private System.IAsyncResult OnBeginprintPSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printPSPreflight printPSPreflight = ((VELDEVAN.PrintService.printPSPreflight)(inValues[0]));
            return this.BeginprintPSPreflight(printPSPreflight, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the one-element results array for printPSPreflightCompleted.
        /// </summary>
        private object[] OnEndprintPSPreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.printPSPreflightResponse retVal = this.EndprintPSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the print completion event with this client as sender, and only if a handler is
        /// attached.
        /// </summary>
        private void OnprintPSPreflightCompleted(object state) {
            if ((this.printPSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printPSPreflightCompleted(this, new printPSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void printPSPreflightAsync(VELDEVAN.PrintService.printPSPreflight printPSPreflight) {
            this.printPSPreflightAsync(printPSPreflight, null);
        }
        
        /// <remarks/>
        public void printPSPreflightAsync(VELDEVAN.PrintService.printPSPreflight printPSPreflight, object userState) {
            // The print delegates are created once per client instance, on the first asynchronous
            // print.
            if ((this.onBeginprintPSPreflightDelegate == null)) {
                this.onBeginprintPSPreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintPSPreflight);
            }
            if ((this.onEndprintPSPreflightDelegate == null)) {
                this.onEndprintPSPreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintPSPreflight);
            }
            if ((this.onprintPSPreflightCompletedDelegate == null)) {
                this.onprintPSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintPSPreflightCompleted);
            }
            // Event-based print start. Any reply or error is reported only through
            // printPSPreflightCompleted.
            this.InvokeAsync(this.onBeginprintPSPreflightDelegate, new object[] {
                        printPSPreflight}, this.onEndprintPSPreflightDelegate, this.onprintPSPreflightCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level save member; the channel receives the request message as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveFilePreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.saveFilePreflight(VELDEVAN.PrintService.saveFilePreflightRequest request) {
            return base.Channel.saveFilePreflight(request);
        }
        
        /// <summary>
        /// Blocking save call. The wrapper exists only for this call and is discarded once the body
        /// has been read from the reply.
        /// </summary>
        public VELDEVAN.PrintService.saveFilePreflightResponse saveFilePreflight(VELDEVAN.PrintService.saveFilePreflight saveFilePreflight1) {
            VELDEVAN.PrintService.saveFilePreflightRequest inValue = new VELDEVAN.PrintService.saveFilePreflightRequest();
            inValue.saveFilePreflight = saveFilePreflight1;
            VELDEVAN.PrintService.saveFilePreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveFilePreflight(inValue);
            return retVal.saveFilePreflightResponse;
        }
        
        /// <summary>
        /// Channel begin for save; callback and state are not changed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveFilePreflight(VELDEVAN.PrintService.saveFilePreflightRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveFilePreflight(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level save begin, also reached through OnBeginsaveFilePreflight when
        /// saveFilePreflightAsync is used.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveFilePreflight(VELDEVAN.PrintService.saveFilePreflight saveFilePreflight, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveFilePreflightRequest inValue = new VELDEVAN.PrintService.saveFilePreflightRequest();
            inValue.saveFilePreflight = saveFilePreflight;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveFilePreflight(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-level save end. It must receive the IAsyncResult from a save begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveFilePreflightResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveFilePreflight(System.IAsyncResult result) {
            return base.Channel.EndsaveFilePreflight(result);
        }
        
        /// <summary>
        /// Returns the save reply body once the exchange has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveFilePreflightResponse EndsaveFilePreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveFilePreflightResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveFilePreflight(result);
            return retVal.saveFilePreflightResponse;
        }
        
        /// <summary>
        /// Save begin adapter. Its inValues comes from the array that saveFilePreflightAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBeginsaveFilePreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveFilePreflight saveFilePreflight = ((VELDEVAN.PrintService.saveFilePreflight)(inValues[0]));
            return this.BeginsaveFilePreflight(saveFilePreflight, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the save reply so that ClientBase can carry it to the completion callback.
        /// </summary>
        private object[] OnEndsaveFilePreflight(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveFilePreflightResponse retVal = this.EndsaveFilePreflight(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's completion state into saveFilePreflightCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnsaveFilePreflightCompleted(object state) {
            if ((this.saveFilePreflightCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveFilePreflightCompleted(this, new saveFilePreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveFilePreflightAsync(VELDEVAN.PrintService.saveFilePreflight saveFilePreflight) {
            this.saveFilePreflightAsync(saveFilePreflight, null);
        }
        
        /// <remarks/>
        public void saveFilePreflightAsync(VELDEVAN.PrintService.saveFilePreflight saveFilePreflight, object userState) {
            // Save delegates are created lazily and stay cached for the life of this client.
            if ((this.onBeginsaveFilePreflightDelegate == null)) {
                this.onBeginsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveFilePreflight);
            }
            if ((this.onEndsaveFilePreflightDelegate == null)) {
                this.onEndsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveFilePreflight);
            }
            if ((this.onsaveFilePreflightCompletedDelegate == null)) {
                this.onsaveFilePreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFilePreflightCompleted);
            }
            // Non-blocking save. The result reaches the caller only through
            // saveFilePreflightCompleted.
            this.InvokeAsync(this.onBeginsaveFilePreflightDelegate, new object[] {
                        saveFilePreflight}, this.onEndsaveFilePreflightDelegate, this.onsaveFilePreflightCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level page-order reset, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resetPageOrderResponse1 VELDEVAN.PrintService.PrintServicePortType.resetPageOrder(VELDEVAN.PrintService.resetPageOrderRequest request) {
            return base.Channel.resetPageOrder(request);
        }
        
        /// <summary>
        /// Blocking page-order reset that returns the body of the reset reply.
        /// </summary>
        public VELDEVAN.PrintService.resetPageOrderResponse resetPageOrder(VELDEVAN.PrintService.resetPageOrder resetPageOrder1) {
            VELDEVAN.PrintService.resetPageOrderRequest inValue = new VELDEVAN.PrintService.resetPageOrderRequest();
            inValue.resetPageOrder = resetPageOrder1;
            VELDEVAN.PrintService.resetPageOrderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).resetPageOrder(inValue);
            return retVal.resetPageOrderResponse;
        }
        
        /// <summary>
        /// Starts the page-order reset at the message level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginresetPageOrder(VELDEVAN.PrintService.resetPageOrderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetPageOrder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level reset begin. The caller must later end it with a reset end method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetPageOrder(VELDEVAN.PrintService.resetPageOrder resetPageOrder, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resetPageOrderRequest inValue = new VELDEVAN.PrintService.resetPageOrderRequest();
            inValue.resetPageOrder = resetPageOrder;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginresetPageOrder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the reset exchange on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.resetPageOrderResponse1 VELDEVAN.PrintService.PrintServicePortType.EndresetPageOrder(System.IAsyncResult result) {
            return base.Channel.EndresetPageOrder(result);
        }
        
        /// <summary>
        /// Unwraps the reset reply body. An error from the exchange is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.resetPageOrderResponse EndresetPageOrder(System.IAsyncResult result) {
            VELDEVAN.PrintService.resetPageOrderResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndresetPageOrder(result);
            return retVal.resetPageOrderResponse;
        }
        
        /// <summary>
        /// Reset begin adapter. It unpacks index 0 of the array built by resetPageOrderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresetPageOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.resetPageOrder resetPageOrder = ((VELDEVAN.PrintService.resetPageOrder)(inValues[0]));
            return this.BeginresetPageOrder(resetPageOrder, callback, asyncState);
        }
        
        /// <summary>
        /// Reset end adapter. Its one-element result becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndresetPageOrder(System.IAsyncResult result) {
            VELDEVAN.PrintService.resetPageOrderResponse retVal = this.EndresetPageOrder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Example: resetPageOrderAsync(body, 7) boxes 7 as userState; after the reply,
        /// resetPageOrderCompletedEventArgs is built with the reply array and with 7 as its user
        /// state.
        /// </summary>
        private void OnresetPageOrderCompleted(object state) {
            if ((this.resetPageOrderCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetPageOrderCompleted(this, new resetPageOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void resetPageOrderAsync(VELDEVAN.PrintService.resetPageOrder resetPageOrder) {
            this.resetPageOrderAsync(resetPageOrder, null);
        }
        
        /// <remarks/>
        public void resetPageOrderAsync(VELDEVAN.PrintService.resetPageOrder resetPageOrder, object userState) {
            // Creates the reset delegates on first use; later calls skip all three branches.
            if ((this.onBeginresetPageOrderDelegate == null)) {
                this.onBeginresetPageOrderDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetPageOrder);
            }
            if ((this.onEndresetPageOrderDelegate == null)) {
                this.onEndresetPageOrderDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndresetPageOrder);
            }
            if ((this.onresetPageOrderCompletedDelegate == null)) {
                this.onresetPageOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetPageOrderCompleted);
            }
            // Hands the reset body and userState to InvokeAsync, which returns before the service
            // replies.
            this.InvokeAsync(this.onBeginresetPageOrderDelegate, new object[] {
                        resetPageOrder}, this.onEndresetPageOrderDelegate, this.onresetPageOrderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level calibration-check print member, passed straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.calibrationCheckPrintResponse1 VELDEVAN.PrintService.PrintServicePortType.calibrationCheckPrint(VELDEVAN.PrintService.calibrationCheckPrintRequest request) {
            return base.Channel.calibrationCheckPrint(request);
        }
        
        /// <summary>
        /// Blocking calibration-check print call that returns the reply body.
        /// </summary>
        public VELDEVAN.PrintService.calibrationCheckPrintResponse calibrationCheckPrint(VELDEVAN.PrintService.calibrationCheckPrint calibrationCheckPrint1) {
            VELDEVAN.PrintService.calibrationCheckPrintRequest inValue = new VELDEVAN.PrintService.calibrationCheckPrintRequest();
            inValue.calibrationCheckPrint = calibrationCheckPrint1;
            VELDEVAN.PrintService.calibrationCheckPrintResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).calibrationCheckPrint(inValue);
            return retVal.calibrationCheckPrintResponse;
        }
        
        /// <summary>
        /// Begins the calibration-check exchange on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincalibrationCheckPrint(VELDEVAN.PrintService.calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibrationCheckPrint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public calibration-check begin. It builds a fresh request wrapper for each call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibrationCheckPrint(VELDEVAN.PrintService.calibrationCheckPrint calibrationCheckPrint, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.calibrationCheckPrintRequest inValue = new VELDEVAN.PrintService.calibrationCheckPrintRequest();
            inValue.calibrationCheckPrint = calibrationCheckPrint;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincalibrationCheckPrint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a calibration-check exchange begun at either level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.calibrationCheckPrintResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcalibrationCheckPrint(System.IAsyncResult result) {
            return base.Channel.EndcalibrationCheckPrint(result);
        }
        
        /// <summary>
        /// Returns the calibration-check reply body after the exchange completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.calibrationCheckPrintResponse EndcalibrationCheckPrint(System.IAsyncResult result) {
            VELDEVAN.PrintService.calibrationCheckPrintResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcalibrationCheckPrint(result);
            return retVal.calibrationCheckPrintResponse;
        }
        
        /// <summary>
        /// Calibration begin adapter. index 0 holds the body placed there by
        /// calibrationCheckPrintAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalibrationCheckPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.calibrationCheckPrint calibrationCheckPrint = ((VELDEVAN.PrintService.calibrationCheckPrint)(inValues[0]));
            return this.BegincalibrationCheckPrint(calibrationCheckPrint, callback, asyncState);
        }
        
        /// <summary>
        /// Calibration end adapter. It wraps the reply for ClientBase's results array.
        /// </summary>
        private object[] OnEndcalibrationCheckPrint(System.IAsyncResult result) {
            VELDEVAN.PrintService.calibrationCheckPrintResponse retVal = this.EndcalibrationCheckPrint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Example: two calibrationCheckPrintAsync calls in flight, with states "a" and "b", each
        /// post their own completion, so this callback runs once per call, and each time it carries
        /// the matching state.
        /// </summary>
        private void OncalibrationCheckPrintCompleted(object state) {
            if ((this.calibrationCheckPrintCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibrationCheckPrintCompleted(this, new calibrationCheckPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calibrationCheckPrintAsync(VELDEVAN.PrintService.calibrationCheckPrint calibrationCheckPrint) {
            this.calibrationCheckPrintAsync(calibrationCheckPrint, null);
        }
        
        /// <remarks/>
        public void calibrationCheckPrintAsync(VELDEVAN.PrintService.calibrationCheckPrint calibrationCheckPrint, object userState) {
            // The calibration delegates are cached after the first call and reused afterwards.
            if ((this.onBegincalibrationCheckPrintDelegate == null)) {
                this.onBegincalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibrationCheckPrint);
            }
            if ((this.onEndcalibrationCheckPrintDelegate == null)) {
                this.onEndcalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalibrationCheckPrint);
            }
            if ((this.oncalibrationCheckPrintCompletedDelegate == null)) {
                this.oncalibrationCheckPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibrationCheckPrintCompleted);
            }
            // Event-based calibration start. Its reply or error arrives through
            // calibrationCheckPrintCompleted.
            this.InvokeAsync(this.onBegincalibrationCheckPrintDelegate, new object[] {
                        calibrationCheckPrint}, this.onEndcalibrationCheckPrintDelegate, this.oncalibrationCheckPrintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level job-stop member that forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.stopJobProcessingResponse1 VELDEVAN.PrintService.PrintServicePortType.stopJobProcessing(VELDEVAN.PrintService.stopJobProcessingRequest request) {
            return base.Channel.stopJobProcessing(request);
        }
        
        /// <summary>
        /// Blocking job-stop call. It follows the same wrap, interface call and unwrap sequence as
        /// the other blocking members.
        /// </summary>
        public VELDEVAN.PrintService.stopJobProcessingResponse stopJobProcessing(VELDEVAN.PrintService.stopJobProcessing stopJobProcessing1) {
            VELDEVAN.PrintService.stopJobProcessingRequest inValue = new VELDEVAN.PrintService.stopJobProcessingRequest();
            inValue.stopJobProcessing = stopJobProcessing1;
            VELDEVAN.PrintService.stopJobProcessingResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).stopJobProcessing(inValue);
            return retVal.stopJobProcessingResponse;
        }
        
        /// <summary>
        /// Starts the job-stop exchange at the message level and returns the channel's IAsyncResult
        /// without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginstopJobProcessing(VELDEVAN.PrintService.stopJobProcessingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopJobProcessing(request, callback, asyncState);
        }
    }
}
