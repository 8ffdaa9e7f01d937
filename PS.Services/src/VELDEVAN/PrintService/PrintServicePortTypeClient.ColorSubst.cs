/*
 * Wraps each remote print-service operation here in three calling styles that all end at the same
 * channel call: a blocking call, a Begin/End pair returning IAsyncResult, and an xAsync method
 * paired with an xCompleted event. Every public method takes the bare message body, wraps it in
 * the matching Request object, and reaches base.Channel through an explicit PrintServicePortType
 * member, then unwraps the body from the Response1 object it gets back. The event-based path runs
 * through ClientBase.InvokeAsync, which calls the private OnBeginX helper, later OnEndX, and
 * finally OnXCompleted to raise the event. The three delegates for that path are kept in
 * per-operation fields shared across calls and created the first time xAsync runs.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts getDeltaE without blocking and returns at once; the outcome arrives later through
        /// the completion wrapper, which raises getDeltaECompleted with userState handed back
        /// unchanged so a caller running several requests can tell their results apart.
        /// </summary>
        public void getDeltaEAsync(getDeltaE getDeltaE, object userState) {
            // Each delegate is built only while its field is still null, so the first call
            // allocates the three wrappers and every later call on this client reuses them.
            if ((this.onBegingetDeltaEDelegate == null)) {
                this.onBegingetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeltaE);
            }
            if ((this.onEndgetDeltaEDelegate == null)) {
                this.onEndgetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeltaE);
            }
            if ((this.ongetDeltaECompletedDelegate == null)) {
                this.ongetDeltaECompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeltaECompleted);
            }
            // InvokeAsync gets the Begin and End wrappers plus a one-element argument array that
            // the Begin wrapper receives as inValues; the completion callback is posted to the
            // synchronization context captured when this call was made, so handlers attached on a
            // UI thread run on that thread.
            base.InvokeAsync(this.onBegingetDeltaEDelegate, new object[] {
                        getDeltaE}, this.onEndgetDeltaEDelegate, this.ongetDeltaECompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the wrapped spotEndRequest over the channel and
        /// returns the whole spotEndResponse1 envelope; marked Advanced so editors that honour
        /// EditorBrowsable hide it from ordinary completion lists, while the public overload below
        /// accepts and returns the unwrapped body instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.spotEndResponse1 VELDEVAN.PrintService.PrintServicePortType.spotEnd(VELDEVAN.PrintService.spotEndRequest request) {
            return base.Channel.spotEnd(request);
        }
        
        /// <summary>
        /// Blocking call: wraps spotEnd1 as the spotEnd field of a new request, sends it, and
        /// returns only the spotEndResponse body. For example, a body s becomes a request with
        /// spotEnd = s, the channel answers with an envelope r, and the caller receives
        /// r.spotEndResponse. Faults or communication errors from the channel are thrown to the
        /// caller here; nothing is caught.
        /// </summary>
        public VELDEVAN.PrintService.spotEndResponse spotEnd(VELDEVAN.PrintService.spotEnd spotEnd1) {
            VELDEVAN.PrintService.spotEndRequest inValue = new VELDEVAN.PrintService.spotEndRequest();
            inValue.spotEnd = spotEnd1;
            // The cast to PrintServicePortType is required because the envelope-taking spotEnd is
            // an explicit interface member; without the cast, only the public spotEnd that takes a
            // bare body is visible, and the call would not compile.
            VELDEVAN.PrintService.spotEndResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).spotEnd(inValue);
            return retVal.spotEndResponse;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous spotEnd with the wrapped request; callback and
        /// asyncState go through untouched, so the returned IAsyncResult carries asyncState back to
        /// the caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginspotEnd(VELDEVAN.PrintService.spotEndRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotEnd(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the Begin/End pattern for callers holding a bare spotEnd body; it wraps
        /// the body exactly as the blocking overload does. Each IAsyncResult it returns must later
        /// be passed to EndspotEnd on this same client to collect the response or the error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotEnd(VELDEVAN.PrintService.spotEnd spotEnd, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.spotEndRequest inValue = new VELDEVAN.PrintService.spotEndRequest();
            inValue.spotEnd = spotEnd;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginspotEnd(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for result and returns the full envelope; any fault raised by
        /// the service surfaces here, not in BeginspotEnd.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.spotEndResponse1 VELDEVAN.PrintService.PrintServicePortType.EndspotEnd(System.IAsyncResult result) {
            return base.Channel.EndspotEnd(result);
        }
        
        /// <summary>
        /// Unwraps the body from the envelope returned by the explicit EndspotEnd. OnEndspotEnd
        /// calls this too, so a change here alters both the Begin/End path and the event-based
        /// path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.spotEndResponse EndspotEnd(System.IAsyncResult result) {
            VELDEVAN.PrintService.spotEndResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndspotEnd(result);
            return retVal.spotEndResponse;
        }
        
        /// <summary>
        /// Begin step handed to InvokeAsync by spotEndAsync: the argument array built there holds
        /// exactly one spotEnd at index 0, so the cast recovers the caller's body before it is
        /// wrapped and sent.
        /// </summary>
        private System.IAsyncResult OnBeginspotEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.spotEnd inValue = ((VELDEVAN.PrintService.spotEnd)(inValues[0]));
            return this.BeginspotEnd(inValue, callback, asyncState);
        }

        /// <summary>
        /// End step for InvokeAsync: collects the response and packs it as the only element of the
        /// result array, which later appears as Results in the completion arguments; an exception
        /// thrown here is captured by InvokeAsync and reported as Error instead of reaching the
        /// caller.
        /// </summary>
        private object[] OnEndspotEnd(System.IAsyncResult result) {
            VELDEVAN.PrintService.spotEndResponse retVal = this.EndspotEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback run on the context captured when spotEndAsync started the call. When
        /// nobody has subscribed to spotEndCompleted the outcome, including any error, is
        /// discarded.
        /// </summary>
        private void OnspotEndCompleted(object state) {
            if ((this.spotEndCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as state, so this cast does
                // not fail on that path; Results, Error, Cancelled and UserState are copied into
                // the typed spotEndCompletedEventArgs for subscribers.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotEndCompleted(this, new spotEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; the completion event then reports a UserState of null.
        /// </summary>
        public void spotEndAsync(VELDEVAN.PrintService.spotEnd spotEnd) {
            this.spotEndAsync(spotEnd, null);
        }
        
        /// <summary>
        /// Event-based entry point for spotEnd. Handlers should be attached to spotEndCompleted
        /// before this call, because the result is delivered only through that event.
        /// </summary>
        public void spotEndAsync(VELDEVAN.PrintService.spotEnd spotEnd, object userState) {
            // Lazy creation of the three wrappers, reused by every later spotEndAsync on this
            // client.
            if ((this.onBeginspotEndDelegate == null)) {
                this.onBeginspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotEnd);
            }
            if ((this.onEndspotEndDelegate == null)) {
                this.onEndspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotEnd);
            }
            if ((this.onspotEndCompletedDelegate == null)) {
                this.onspotEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotEndCompleted);
            }
            // Hands spotEnd over as the lone element of the argument array; OnBeginspotEnd depends
            // on that single-element layout.
            base.InvokeAsync(this.onBeginspotEndDelegate, new object[] {
                        spotEnd}, this.onEndspotEndDelegate, this.onspotEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the readColorimetryInfoRequest envelope straight through base.Channel and returns
        /// the readColorimetryInfoResponse1 envelope untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.readColorimetryInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.readColorimetryInfo(VELDEVAN.PrintService.readColorimetryInfoRequest request) {
            return base.Channel.readColorimetryInfo(request);
        }
        
        /// <summary>
        /// Blocking readColorimetryInfo: the body readColorimetryInfo1 goes into a new request's
        /// readColorimetryInfo field, the explicit member sends it, and only the
        /// readColorimetryInfoResponse field of the reply is returned. No null check is made on the
        /// body before wrapping.
        /// </summary>
        public VELDEVAN.PrintService.readColorimetryInfoResponse readColorimetryInfo(VELDEVAN.PrintService.readColorimetryInfo readColorimetryInfo1) {
            VELDEVAN.PrintService.readColorimetryInfoRequest inValue = new VELDEVAN.PrintService.readColorimetryInfoRequest();
            inValue.readColorimetryInfo = readColorimetryInfo1;
            // Calling through the interface reaches the explicit envelope overload; a direct call
            // on this would not find it.
            VELDEVAN.PrintService.readColorimetryInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).readColorimetryInfo(inValue);
            return retVal.readColorimetryInfoResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for readColorimetryInfo; returns the channel's IAsyncResult as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginreadColorimetryInfo(VELDEVAN.PrintService.readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadColorimetryInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; pair each returned IAsyncResult with one
        /// EndreadColorimetryInfo on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadColorimetryInfo(VELDEVAN.PrintService.readColorimetryInfo readColorimetryInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.readColorimetryInfoRequest inValue = new VELDEVAN.PrintService.readColorimetryInfoRequest();
            inValue.readColorimetryInfo = readColorimetryInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginreadColorimetryInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if result has not completed yet, then returns the reply envelope or throws the
        /// call's error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.readColorimetryInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndreadColorimetryInfo(System.IAsyncResult result) {
            return base.Channel.EndreadColorimetryInfo(result);
        }
        
        /// <summary>
        /// Strips the envelope from the explicit End; used both by direct Begin/End callers and by
        /// OnEndreadColorimetryInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.readColorimetryInfoResponse EndreadColorimetryInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.readColorimetryInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndreadColorimetryInfo(result);
            return retVal.readColorimetryInfoResponse;
        }
        
        /// <summary>
        /// Recovers the body placed at index 0 by readColorimetryInfoAsync and starts the wrapped
        /// call.
        /// </summary>
        private System.IAsyncResult OnBeginreadColorimetryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.readColorimetryInfo inValue = ((VELDEVAN.PrintService.readColorimetryInfo)(inValues[0]));
            return this.BeginreadColorimetryInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the unwrapped response as a one-element array; position 0 is where the
        /// completion arguments' Results will hold it.
        /// </summary>
        private object[] OnEndreadColorimetryInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.readColorimetryInfoResponse retVal = this.EndreadColorimetryInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises readColorimetryInfoCompleted on the captured context if it has subscribers;
        /// otherwise the result is dropped.
        /// </summary>
        private void OnreadColorimetryInfoCompleted(object state) {
            if ((this.readColorimetryInfoCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync; its four values
                // are copied into the typed arguments.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.readColorimetryInfoCompleted(this, new readColorimetryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts readColorimetryInfo with a null user state.
        /// </summary>
        public void readColorimetryInfoAsync(VELDEVAN.PrintService.readColorimetryInfo readColorimetryInfo) {
            this.readColorimetryInfoAsync(readColorimetryInfo, null);
        }
        
        /// <summary>
        /// Creates the Begin, End and completion wrappers on first use, then queues the call; the
        /// method returns before the service answers.
        /// </summary>
        public void readColorimetryInfoAsync(VELDEVAN.PrintService.readColorimetryInfo readColorimetryInfo, object userState) {
            if ((this.onBeginreadColorimetryInfoDelegate == null)) {
                this.onBeginreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreadColorimetryInfo);
            }
            if ((this.onEndreadColorimetryInfoDelegate == null)) {
                this.onEndreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreadColorimetryInfo);
            }
            if ((this.onreadColorimetryInfoCompletedDelegate == null)) {
                this.onreadColorimetryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadColorimetryInfoCompleted);
            }
            // The body travels as the only element of the argument array, matching what
            // OnBeginreadColorimetryInfo reads.
            base.InvokeAsync(this.onBeginreadColorimetryInfoDelegate, new object[] {
                        readColorimetryInfo}, this.onEndreadColorimetryInfoDelegate, this.onreadColorimetryInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel call for getProfilePathInfo, exchanging envelopes rather than bodies.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getProfilePathInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getProfilePathInfo(VELDEVAN.PrintService.getProfilePathInfoRequest request) {
            return base.Channel.getProfilePathInfo(request);
        }
        
        /// <summary>
        /// Blocking getProfilePathInfo: getProfilePathInfo1 is placed in the request's
        /// getProfilePathInfo field and the reply's getProfilePathInfoResponse field is returned;
        /// service faults propagate out of this method.
        /// </summary>
        public VELDEVAN.PrintService.getProfilePathInfoResponse getProfilePathInfo(VELDEVAN.PrintService.getProfilePathInfo getProfilePathInfo1) {
            VELDEVAN.PrintService.getProfilePathInfoRequest inValue = new VELDEVAN.PrintService.getProfilePathInfoRequest();
            inValue.getProfilePathInfo = getProfilePathInfo1;
            VELDEVAN.PrintService.getProfilePathInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getProfilePathInfo(inValue);
            return retVal.getProfilePathInfoResponse;
        }
        
        /// <summary>
        /// Forwards the envelope, callback and state to the channel's Begin method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetProfilePathInfo(VELDEVAN.PrintService.getProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetProfilePathInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for a bare getProfilePathInfo body; the wrapping matches the blocking overload so
        /// both paths send the same envelope.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetProfilePathInfo(VELDEVAN.PrintService.getProfilePathInfo getProfilePathInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getProfilePathInfoRequest inValue = new VELDEVAN.PrintService.getProfilePathInfoRequest();
            inValue.getProfilePathInfo = getProfilePathInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetProfilePathInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call; errors from the service are thrown at this point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getProfilePathInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetProfilePathInfo(System.IAsyncResult result) {
            return base.Channel.EndgetProfilePathInfo(result);
        }
        
        /// <summary>
        /// Returns only the getProfilePathInfoResponse body of the envelope that the explicit End
        /// produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getProfilePathInfoResponse EndgetProfilePathInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getProfilePathInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetProfilePathInfo(result);
            return retVal.getProfilePathInfoResponse;
        }
        
        /// <summary>
        /// Begin step for InvokeAsync; inValues comes from getProfilePathInfoAsync with one
        /// getProfilePathInfo element.
        /// </summary>
        private System.IAsyncResult OnBegingetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getProfilePathInfo inValue = ((VELDEVAN.PrintService.getProfilePathInfo)(inValues[0]));
            return this.BegingetProfilePathInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// End step for InvokeAsync; wraps the single response in an array so ClientBase can carry
        /// it to the completion callback.
        /// </summary>
        private object[] OnEndgetProfilePathInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getProfilePathInfoResponse retVal = this.EndgetProfilePathInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the untyped completion state into getProfilePathInfoCompletedEventArgs and raises
        /// the event, or does nothing when no handler is attached.
        /// </summary>
        private void OngetProfilePathInfoCompleted(object state) {
            if ((this.getProfilePathInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getProfilePathInfoCompleted(this, new getProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; completions report UserState as null.
        /// </summary>
        public void getProfilePathInfoAsync(VELDEVAN.PrintService.getProfilePathInfo getProfilePathInfo) {
            this.getProfilePathInfoAsync(getProfilePathInfo, null);
        }
        
        /// <summary>
        /// Event-based getProfilePathInfo: the delegate fields are filled on first use and kept for
        /// the client's lifetime, then the call is queued.
        /// </summary>
        public void getProfilePathInfoAsync(VELDEVAN.PrintService.getProfilePathInfo getProfilePathInfo, object userState) {
            if ((this.onBegingetProfilePathInfoDelegate == null)) {
                this.onBegingetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetProfilePathInfo);
            }
            if ((this.onEndgetProfilePathInfoDelegate == null)) {
                this.onEndgetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetProfilePathInfo);
            }
            if ((this.ongetProfilePathInfoCompletedDelegate == null)) {
                this.ongetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetProfilePathInfoCompleted);
            }
            // Queues the call with the body as inValues[0] and the caller's userState for matching
            // the completion to this request.
            base.InvokeAsync(this.onBegingetProfilePathInfoDelegate, new object[] {
                        getProfilePathInfo}, this.onEndgetProfilePathInfoDelegate, this.ongetProfilePathInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the getColorSubstListDataRequest envelope and returns the reply envelope with no
        /// change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getColorSubstListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getColorSubstListData(VELDEVAN.PrintService.getColorSubstListDataRequest request) {
            return base.Channel.getColorSubstListData(request);
        }
        
        /// <summary>
        /// Blocking getColorSubstListData. Tracing a call: body d becomes
        /// request.getColorSubstListData = d, the explicit member returns envelope r, and
        /// r.getColorSubstListDataResponse is what the caller gets.
        /// </summary>
        public VELDEVAN.PrintService.getColorSubstListDataResponse getColorSubstListData(VELDEVAN.PrintService.getColorSubstListData getColorSubstListData1) {
            VELDEVAN.PrintService.getColorSubstListDataRequest inValue = new VELDEVAN.PrintService.getColorSubstListDataRequest();
            inValue.getColorSubstListData = getColorSubstListData1;
            VELDEVAN.PrintService.getColorSubstListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getColorSubstListData(inValue);
            return retVal.getColorSubstListDataResponse;
        }
        
        /// <summary>
        /// Channel-level asynchronous start for getColorSubstListData.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetColorSubstListData(VELDEVAN.PrintService.getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetColorSubstListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; the returned IAsyncResult is the one from the
        /// channel, so its AsyncState is the asyncState given here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstListData(VELDEVAN.PrintService.getColorSubstListData getColorSubstListData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getColorSubstListDataRequest inValue = new VELDEVAN.PrintService.getColorSubstListDataRequest();
            inValue.getColorSubstListData = getColorSubstListData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetColorSubstListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for the given result and yields the whole envelope.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getColorSubstListDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetColorSubstListData(System.IAsyncResult result) {
            return base.Channel.EndgetColorSubstListData(result);
        }
        
        /// <summary>
        /// Unwraps getColorSubstListDataResponse; also reached from OnEndgetColorSubstListData on
        /// the event-based path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getColorSubstListDataResponse EndgetColorSubstListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getColorSubstListDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetColorSubstListData(result);
            return retVal.getColorSubstListDataResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to the body type; any other array layout would fail this cast,
        /// and only getColorSubstListDataAsync builds it.
        /// </summary>
        private System.IAsyncResult OnBegingetColorSubstListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getColorSubstListData inValue = ((VELDEVAN.PrintService.getColorSubstListData)(inValues[0]));
            return this.BegingetColorSubstListData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the unwrapped reply as element 0 of the result array.
        /// </summary>
        private object[] OnEndgetColorSubstListData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getColorSubstListDataResponse retVal = this.EndgetColorSubstListData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getColorSubstListDataCompleted when it has handlers, passing the results, error,
        /// cancellation flag and user state from InvokeAsync.
        /// </summary>
        private void OngetColorSubstListDataCompleted(object state) {
            if ((this.getColorSubstListDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstListDataCompleted(this, new getColorSubstListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getColorSubstListDataAsync(VELDEVAN.PrintService.getColorSubstListData getColorSubstListData) {
            this.getColorSubstListDataAsync(getColorSubstListData, null);
        }
        
        /// <summary>
        /// Event-based getColorSubstListData; creates its three wrappers once, then returns
        /// immediately while the call proceeds.
        /// </summary>
        public void getColorSubstListDataAsync(VELDEVAN.PrintService.getColorSubstListData getColorSubstListData, object userState) {
            if ((this.onBegingetColorSubstListDataDelegate == null)) {
                this.onBegingetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetColorSubstListData);
            }
            if ((this.onEndgetColorSubstListDataDelegate == null)) {
                this.onEndgetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetColorSubstListData);
            }
            if ((this.ongetColorSubstListDataCompletedDelegate == null)) {
                this.ongetColorSubstListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstListDataCompleted);
            }
            base.InvokeAsync(this.onBegingetColorSubstListDataDelegate, new object[] {
                        getColorSubstListData}, this.onEndgetColorSubstListDataDelegate, this.ongetColorSubstListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit envelope-level deleteColorSubstData over base.Channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteColorSubstDataResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteColorSubstData(VELDEVAN.PrintService.deleteColorSubstDataRequest request) {
            return base.Channel.deleteColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking deleteColorSubstData; wraps the body, waits for the reply and returns its
        /// deleteColorSubstDataResponse body. Exceptions from the channel reach the caller
        /// directly.
        /// </summary>
        public VELDEVAN.PrintService.deleteColorSubstDataResponse deleteColorSubstData(VELDEVAN.PrintService.deleteColorSubstData deleteColorSubstData1) {
            VELDEVAN.PrintService.deleteColorSubstDataRequest inValue = new VELDEVAN.PrintService.deleteColorSubstDataRequest();
            inValue.deleteColorSubstData = deleteColorSubstData1;
            VELDEVAN.PrintService.deleteColorSubstDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteColorSubstData(inValue);
            return retVal.deleteColorSubstDataResponse;
        }
        
        /// <summary>
        /// Starts the channel's deleteColorSubstData and returns its IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteColorSubstData(VELDEVAN.PrintService.deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteColorSubstData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for a bare body; each call must be matched by EnddeleteColorSubstData with the
        /// returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteColorSubstData(VELDEVAN.PrintService.deleteColorSubstData deleteColorSubstData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteColorSubstDataRequest inValue = new VELDEVAN.PrintService.deleteColorSubstDataRequest();
            inValue.deleteColorSubstData = deleteColorSubstData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteColorSubstData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns the envelope; this is where errors from the call are
        /// thrown.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteColorSubstDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteColorSubstData(System.IAsyncResult result) {
            return base.Channel.EnddeleteColorSubstData(result);
        }
        
        /// <summary>
        /// Unwraps the body; shared by the Begin/End and event-based paths.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteColorSubstDataResponse EnddeleteColorSubstData(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteColorSubstDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteColorSubstData(result);
            return retVal.deleteColorSubstDataResponse;
        }
        
        /// <summary>
        /// Begin step for InvokeAsync, reading the body from the single-element array built by
        /// deleteColorSubstDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteColorSubstData inValue = ((VELDEVAN.PrintService.deleteColorSubstData)(inValues[0]));
            return this.BegindeleteColorSubstData(inValue, callback, asyncState);
        }

        /// <summary>
        /// End step for InvokeAsync; the one-element array becomes Results in the completion
        /// arguments, and a thrown exception becomes Error.
        /// </summary>
        private object[] OnEnddeleteColorSubstData(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteColorSubstDataResponse retVal = this.EnddeleteColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state and raises deleteColorSubstDataCompleted; with no
        /// subscribers the outcome is ignored, errors included.
        /// </summary>
        private void OndeleteColorSubstDataCompleted(object state) {
            if ((this.deleteColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteColorSubstDataCompleted(this, new deleteColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the deletion call without a user state.
        /// </summary>
        public void deleteColorSubstDataAsync(VELDEVAN.PrintService.deleteColorSubstData deleteColorSubstData) {
            this.deleteColorSubstDataAsync(deleteColorSubstData, null);
        }
        
        /// <summary>
        /// Event-based deleteColorSubstData; reuses the cached wrappers after the first call, and
        /// the result is reported only through deleteColorSubstDataCompleted.
        /// </summary>
        public void deleteColorSubstDataAsync(VELDEVAN.PrintService.deleteColorSubstData deleteColorSubstData, object userState) {
            if ((this.onBegindeleteColorSubstDataDelegate == null)) {
                this.onBegindeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteColorSubstData);
            }
            if ((this.onEnddeleteColorSubstDataDelegate == null)) {
                this.onEnddeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteColorSubstData);
            }
            if ((this.ondeleteColorSubstDataCompletedDelegate == null)) {
                this.ondeleteColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteColorSubstDataDelegate, new object[] {
                        deleteColorSubstData}, this.onEnddeleteColorSubstDataDelegate, this.ondeleteColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Envelope-level copyColorSubstData passed straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyColorSubstDataResponse1 VELDEVAN.PrintService.PrintServicePortType.copyColorSubstData(VELDEVAN.PrintService.copyColorSubstDataRequest request) {
            return base.Channel.copyColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking copyColorSubstData: copyColorSubstData1 goes into the request, and the reply
        /// envelope's copyColorSubstDataResponse is returned.
        /// </summary>
        public VELDEVAN.PrintService.copyColorSubstDataResponse copyColorSubstData(VELDEVAN.PrintService.copyColorSubstData copyColorSubstData1) {
            VELDEVAN.PrintService.copyColorSubstDataRequest inValue = new VELDEVAN.PrintService.copyColorSubstDataRequest();
            inValue.copyColorSubstData = copyColorSubstData1;
            VELDEVAN.PrintService.copyColorSubstDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyColorSubstData(inValue);
            return retVal.copyColorSubstDataResponse;
        }
        
        /// <summary>
        /// Channel Begin for copyColorSubstData with callback and state unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyColorSubstData(VELDEVAN.PrintService.copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyColorSubstData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the blocking overload before starting the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyColorSubstData(VELDEVAN.PrintService.copyColorSubstData copyColorSubstData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyColorSubstDataRequest inValue = new VELDEVAN.PrintService.copyColorSubstDataRequest();
            inValue.copyColorSubstData = copyColorSubstData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyColorSubstData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel End for copyColorSubstData, returning the full envelope.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyColorSubstDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyColorSubstData(System.IAsyncResult result) {
            return base.Channel.EndcopyColorSubstData(result);
        }
        
        /// <summary>
        /// Returns the body of the reply envelope; feeds OnEndcopyColorSubstData too.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.copyColorSubstDataResponse EndcopyColorSubstData(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyColorSubstDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyColorSubstData(result);
            return retVal.copyColorSubstDataResponse;
        }
        
        /// <summary>
        /// Begin step: recovers the body from inValues[0] and starts the wrapped call.
        /// </summary>
        private System.IAsyncResult OnBegincopyColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyColorSubstData inValue = ((VELDEVAN.PrintService.copyColorSubstData)(inValues[0]));
            return this.BegincopyColorSubstData(inValue, callback, asyncState);
        }

        /// <summary>
        /// End step: single-element result array holding the unwrapped reply.
        /// </summary>
        private object[] OnEndcopyColorSubstData(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyColorSubstDataResponse retVal = this.EndcopyColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyColorSubstDataCompleted with the typed arguments, or drops the result when
        /// the event has no handlers.
        /// </summary>
        private void OncopyColorSubstDataCompleted(object state) {
            if ((this.copyColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyColorSubstDataCompleted(this, new copyColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state; UserState will be null in the completion arguments.
        /// </summary>
        public void copyColorSubstDataAsync(VELDEVAN.PrintService.copyColorSubstData copyColorSubstData) {
            this.copyColorSubstDataAsync(copyColorSubstData, null);
        }
        
        /// <summary>
        /// Event-based copyColorSubstData; wrappers are built on first use and reused, then the
        /// call is handed to InvokeAsync.
        /// </summary>
        public void copyColorSubstDataAsync(VELDEVAN.PrintService.copyColorSubstData copyColorSubstData, object userState) {
            if ((this.onBegincopyColorSubstDataDelegate == null)) {
                this.onBegincopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyColorSubstData);
            }
            if ((this.onEndcopyColorSubstDataDelegate == null)) {
                this.onEndcopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyColorSubstData);
            }
            if ((this.oncopyColorSubstDataCompletedDelegate == null)) {
                this.oncopyColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegincopyColorSubstDataDelegate, new object[] {
                        copyColorSubstData}, this.onEndcopyColorSubstDataDelegate, this.oncopyColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel call for importColorSubstProfile using envelopes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importColorSubstProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.importColorSubstProfile(VELDEVAN.PrintService.importColorSubstProfileRequest request) {
            return base.Channel.importColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking importColorSubstProfile; the body is wrapped and sent, and the reply body is
        /// returned, with any fault propagating to the caller.
        /// </summary>
        public VELDEVAN.PrintService.importColorSubstProfileResponse importColorSubstProfile(VELDEVAN.PrintService.importColorSubstProfile importColorSubstProfile1) {
            VELDEVAN.PrintService.importColorSubstProfileRequest inValue = new VELDEVAN.PrintService.importColorSubstProfileRequest();
            inValue.importColorSubstProfile = importColorSubstProfile1;
            VELDEVAN.PrintService.importColorSubstProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importColorSubstProfile(inValue);
            return retVal.importColorSubstProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for importColorSubstProfile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportColorSubstProfile(VELDEVAN.PrintService.importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportColorSubstProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for a bare body, wrapped as the blocking overload does it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportColorSubstProfile(VELDEVAN.PrintService.importColorSubstProfile importColorSubstProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importColorSubstProfileRequest inValue = new VELDEVAN.PrintService.importColorSubstProfileRequest();
            inValue.importColorSubstProfile = importColorSubstProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportColorSubstProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End, returning the envelope or throwing the call's error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importColorSubstProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndimportColorSubstProfile(result);
        }
        
        /// <summary>
        /// Unwraps importColorSubstProfileResponse from the envelope.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importColorSubstProfileResponse EndimportColorSubstProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importColorSubstProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportColorSubstProfile(result);
            return retVal.importColorSubstProfileResponse;
        }
        
        /// <summary>
        /// Begin step that InvokeAsync calls with the array from importColorSubstProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importColorSubstProfile inValue = ((VELDEVAN.PrintService.importColorSubstProfile)(inValues[0]));
            return this.BeginimportColorSubstProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// End step; returns the reply as the lone result element.
        /// </summary>
        private object[] OnEndimportColorSubstProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importColorSubstProfileResponse retVal = this.EndimportColorSubstProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importColorSubstProfileCompleted on the captured context when handlers exist.
        /// </summary>
        private void OnimportColorSubstProfileCompleted(object state) {
            if ((this.importColorSubstProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importColorSubstProfileCompleted(this, new importColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the import with a null user state.
        /// </summary>
        public void importColorSubstProfileAsync(VELDEVAN.PrintService.importColorSubstProfile importColorSubstProfile) {
            this.importColorSubstProfileAsync(importColorSubstProfile, null);
        }
        
        /// <summary>
        /// Event-based importColorSubstProfile; caches its three wrappers on the first call and
        /// returns at once.
        /// </summary>
        public void importColorSubstProfileAsync(VELDEVAN.PrintService.importColorSubstProfile importColorSubstProfile, object userState) {
            if ((this.onBeginimportColorSubstProfileDelegate == null)) {
                this.onBeginimportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportColorSubstProfile);
            }
            if ((this.onEndimportColorSubstProfileDelegate == null)) {
                this.onEndimportColorSubstProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportColorSubstProfile);
            }
            if ((this.onimportColorSubstProfileCompletedDelegate == null)) {
                this.onimportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportColorSubstProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportColorSubstProfileDelegate, new object[] {
                        importColorSubstProfile}, this.onEndimportColorSubstProfileDelegate, this.onimportColorSubstProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Envelope-level exportColorSubstProfile sent through base.Channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportColorSubstProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.exportColorSubstProfile(VELDEVAN.PrintService.exportColorSubstProfileRequest request) {
            return base.Channel.exportColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking exportColorSubstProfile: body in, exportColorSubstProfileResponse body out,
        /// with the envelope handling done by the explicit member.
        /// </summary>
        public VELDEVAN.PrintService.exportColorSubstProfileResponse exportColorSubstProfile(VELDEVAN.PrintService.exportColorSubstProfile exportColorSubstProfile1) {
            VELDEVAN.PrintService.exportColorSubstProfileRequest inValue = new VELDEVAN.PrintService.exportColorSubstProfileRequest();
            inValue.exportColorSubstProfile = exportColorSubstProfile1;
            VELDEVAN.PrintService.exportColorSubstProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportColorSubstProfile(inValue);
            return retVal.exportColorSubstProfileResponse;
        }
        
        /// <summary>
        /// Channel Begin for exportColorSubstProfile; callback and asyncState pass through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexportColorSubstProfile(VELDEVAN.PrintService.exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportColorSubstProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for a bare body; the returned IAsyncResult goes to the envelope-level End below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportColorSubstProfile(VELDEVAN.PrintService.exportColorSubstProfile exportColorSubstProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportColorSubstProfileRequest inValue = new VELDEVAN.PrintService.exportColorSubstProfileRequest();
            inValue.exportColorSubstProfile = exportColorSubstProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportColorSubstProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel End for exportColorSubstProfile, yielding the reply envelope; errors from the
        /// call are thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportColorSubstProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndexportColorSubstProfile(result);
        }
    }
}
