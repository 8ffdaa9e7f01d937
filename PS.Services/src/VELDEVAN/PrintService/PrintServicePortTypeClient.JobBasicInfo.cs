/*
 * Client-side WCF proxy methods for a print service. Each operation has a synchronous form, an
 * IAsyncResult Begin/End pair and an event-based Async form. Every public method wraps the
 * caller's bare payload in the matching Request message object and routes it through an explicit
 * PrintServicePortType member to base.Channel; the reply arrives as a Response1 wrapper whose
 * inner Response field is what the caller gets. The event-based path runs through
 * ClientBase.InvokeAsync, which calls the private OnBegin and OnEnd adapters with object arrays
 * and then posts the OnCompleted handler that raises the operation's Completed event. The
 * per-operation delegate fields are created on first use and then shared by every later Async call
 * on the same client instance.
 */
namespace VELDEVAN.PrintService {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Synchronous call that hides the message wrapper types from callers: it builds a
        /// saveJobHistoryWithDelimiterRequest around the payload, sends it and returns only the
        /// inner saveJobHistoryWithDelimiterResponse of the reply.
        /// </summary>
        public saveJobHistoryWithDelimiterResponse saveJobHistoryWithDelimiter(saveJobHistoryWithDelimiter saveJobHistoryWithDelimiter1) {
            saveJobHistoryWithDelimiterRequest inValue = new saveJobHistoryWithDelimiterRequest();
            // The payload is stored as given, without a null check, so a null payload is sent
            // inside the wrapper.
            inValue.saveJobHistoryWithDelimiter = saveJobHistoryWithDelimiter1;
            // Explicit interface members can only be reached through an interface-typed reference,
            // so the cast is needed to select the member that takes the Request wrapper rather
            // than this public overload.
            return ((PrintServicePortType)(this)).saveJobHistoryWithDelimiter(inValue).saveJobHistoryWithDelimiterResponse;
        }
        
        /// <summary>
        /// Explicit Begin: passes the already wrapped request to the channel proxy, with callback
        /// and asyncState unchanged, so the caller's callback later receives its own state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobHistoryWithDelimiter(saveJobHistoryWithDelimiterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistoryWithDelimiter(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: does the same wrapping as the synchronous form, then starts the call
        /// without blocking; the returned IAsyncResult must later go to
        /// EndsaveJobHistoryWithDelimiter on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistoryWithDelimiter(saveJobHistoryWithDelimiter saveJobHistoryWithDelimiter, System.AsyncCallback callback, object asyncState) {
            saveJobHistoryWithDelimiterRequest inValue = new saveJobHistoryWithDelimiterRequest();
            inValue.saveJobHistoryWithDelimiter = saveJobHistoryWithDelimiter;
            // Routed through the interface cast so the explicit Begin member above, which talks to
            // base.Channel, does the actual work.
            return ((PrintServicePortType)(this)).BeginsaveJobHistoryWithDelimiter(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End: returns the raw Response1 wrapper from the channel; a fault or
        /// communication error from the call is thrown here, at End, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistoryWithDelimiterResponse1 PrintServicePortType.EndsaveJobHistoryWithDelimiter(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistoryWithDelimiter(result);
        }
        
        /// <summary>
        /// Public End: completes the pending call and unwraps the reply, which is the asynchronous
        /// counterpart of the synchronous method's last step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveJobHistoryWithDelimiterResponse EndsaveJobHistoryWithDelimiter(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsaveJobHistoryWithDelimiter(result).saveJobHistoryWithDelimiterResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects; it relies on the
        /// array built in saveJobHistoryWithDelimiterAsync holding the payload at index 0, and a
        /// different type there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistoryWithDelimiter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveJobHistoryWithDelimiter inValue0 = ((saveJobHistoryWithDelimiter)(inValues[0]));
            return this.BeginsaveJobHistoryWithDelimiter(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape; the one-element array it returns becomes
        /// the Results of the InvokeAsyncCompletedEventArgs handed to
        /// OnsaveJobHistoryWithDelimiterCompleted, so the response sits at index 0.
        /// </summary>
        private object[] OnEndsaveJobHistoryWithDelimiter(System.IAsyncResult result) {
            saveJobHistoryWithDelimiterResponse retVal = this.EndsaveJobHistoryWithDelimiter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler that ClientBase posts through the SynchronizationContext that was
        /// current when InvokeAsync was called, so in a UI app subscribers run on that UI thread.
        /// </summary>
        private void OnsaveJobHistoryWithDelimiterCompleted(object state) {
            // With no subscribers, the result is discarded, and so is any error captured in the
            // event arguments; nothing is thrown.
            if ((this.saveJobHistoryWithDelimiterCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the untyped state object,
                // so this cast matches what InvokeAsync supplies.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancellation flag and user state into the
                // operation-specific event arguments; the sender is this client.
                this.saveJobHistoryWithDelimiterCompleted(this, new saveJobHistoryWithDelimiterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null user state.
        /// </summary>
        public void saveJobHistoryWithDelimiterAsync(saveJobHistoryWithDelimiter saveJobHistoryWithDelimiter) {
            this.saveJobHistoryWithDelimiterAsync(saveJobHistoryWithDelimiter, null);
        }
        
        /// <summary>
        /// Event-based call: returns at once, and the outcome, success or error, arrives only
        /// through the saveJobHistoryWithDelimiterCompleted event.
        /// </summary>
        public void saveJobHistoryWithDelimiterAsync(saveJobHistoryWithDelimiter saveJobHistoryWithDelimiter, object userState) {
            // Each of the three delegates is created once per client instance and then reused, so
            // repeated Async calls allocate no new delegates.
            if ((this.onBeginsaveJobHistoryWithDelimiterDelegate == null)) {
                this.onBeginsaveJobHistoryWithDelimiterDelegate = new BeginOperationDelegate(this.OnBeginsaveJobHistoryWithDelimiter);
            }
            if ((this.onEndsaveJobHistoryWithDelimiterDelegate == null)) {
                this.onEndsaveJobHistoryWithDelimiterDelegate = new EndOperationDelegate(this.OnEndsaveJobHistoryWithDelimiter);
            }
            if ((this.onsaveJobHistoryWithDelimiterCompletedDelegate == null)) {
                this.onsaveJobHistoryWithDelimiterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistoryWithDelimiterCompleted);
            }
            // The one-element array must keep the payload at index 0 to match the cast in
            // OnBeginsaveJobHistoryWithDelimiter; userState is carried through to the UserState of
            // the completed event arguments.
            base.InvokeAsync(this.onBeginsaveJobHistoryWithDelimiterDelegate, new object[] {
                        saveJobHistoryWithDelimiter}, this.onEndsaveJobHistoryWithDelimiterDelegate, this.onsaveJobHistoryWithDelimiterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member: sends the wrapped request directly on the channel and
        /// blocks until the reply or a fault arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistorySettingResponse1 PrintServicePortType.saveJobHistorySetting(saveJobHistorySettingRequest request) {
            return base.Channel.saveJobHistorySetting(request);
        }
        
        /// <summary>
        /// Example: saveJobHistorySetting(p) builds a request r with r.saveJobHistorySetting = p,
        /// the explicit member returns a saveJobHistorySettingResponse1, and its
        /// saveJobHistorySettingResponse field is returned.
        /// </summary>
        public saveJobHistorySettingResponse saveJobHistorySetting(saveJobHistorySetting saveJobHistorySetting1) {
            saveJobHistorySettingRequest inValue = new saveJobHistorySettingRequest();
            inValue.saveJobHistorySetting = saveJobHistorySetting1;
            // The cast selects the explicit member at the top of this group; the public overload
            // cannot be chosen here because its parameter type differs.
            return ((PrintServicePortType)(this)).saveJobHistorySetting(inValue).saveJobHistorySettingResponse;
        }
        
        /// <summary>
        /// Starts the wrapped request on the channel; callback and asyncState are not inspected
        /// here, only forwarded.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobHistorySetting(saveJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistorySetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the payload exactly as the synchronous form does, so both paths send the same
        /// message shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistorySetting(saveJobHistorySetting saveJobHistorySetting, System.AsyncCallback callback, object asyncState) {
            saveJobHistorySettingRequest inValue = new saveJobHistorySettingRequest();
            inValue.saveJobHistorySetting = saveJobHistorySetting;
            return ((PrintServicePortType)(this)).BeginsaveJobHistorySetting(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Fault or transport exceptions for a call begun with BeginsaveJobHistorySetting surface
        /// from this channel End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistorySettingResponse1 PrintServicePortType.EndsaveJobHistorySetting(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistorySetting(result);
        }
        
        /// <summary>
        /// Unwraps the Response1 wrapper; result must be the IAsyncResult returned by
        /// BeginsaveJobHistorySetting on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveJobHistorySettingResponse EndsaveJobHistorySetting(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsaveJobHistorySetting(result).saveJobHistorySettingResponse;
        }
        
        /// <summary>
        /// Receives the object array built in saveJobHistorySettingAsync and recovers the payload
        /// from index 0 before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveJobHistorySetting inValue0 = ((saveJobHistorySetting)(inValues[0]));
            return this.BeginsaveJobHistorySetting(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and boxes the single response into an array; an exception thrown by
        /// EndsaveJobHistorySetting here is captured by InvokeAsync into the completed arguments'
        /// Error.
        /// </summary>
        private object[] OnEndsaveJobHistorySetting(System.IAsyncResult result) {
            saveJobHistorySettingResponse retVal = this.EndsaveJobHistorySetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the posted context; an error from the call reaches subscribers as Error
        /// instead of being thrown.
        /// </summary>
        private void OnsaveJobHistorySettingCompleted(object state) {
            // Skips event creation entirely when nothing is subscribed.
            if ((this.saveJobHistorySettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistorySettingCompleted(this, new saveJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with no user state, so UserState in the completed arguments
        /// is null.
        /// </summary>
        public void saveJobHistorySettingAsync(saveJobHistorySetting saveJobHistorySetting) {
            this.saveJobHistorySettingAsync(saveJobHistorySetting, null);
        }
        
        /// <summary>
        /// Example: saveJobHistorySettingAsync(p, "s1") makes InvokeAsync call
        /// OnBeginsaveJobHistorySetting with {p}, later OnEndsaveJobHistorySetting returns
        /// {response}, and subscribers receive those results with UserState "s1".
        /// </summary>
        public void saveJobHistorySettingAsync(saveJobHistorySetting saveJobHistorySetting, object userState) {
            // Lazy creation of the begin, end and completed delegates, kept in fields shared by
            // all saveJobHistorySetting Async calls on this client.
            if ((this.onBeginsaveJobHistorySettingDelegate == null)) {
                this.onBeginsaveJobHistorySettingDelegate = new BeginOperationDelegate(this.OnBeginsaveJobHistorySetting);
            }
            if ((this.onEndsaveJobHistorySettingDelegate == null)) {
                this.onEndsaveJobHistorySettingDelegate = new EndOperationDelegate(this.OnEndsaveJobHistorySetting);
            }
            if ((this.onsaveJobHistorySettingCompletedDelegate == null)) {
                this.onsaveJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistorySettingCompleted);
            }
            // Hands the three cached delegates and the payload array to ClientBase, which
            // sequences Begin, End and the posted completion.
            base.InvokeAsync(this.onBeginsaveJobHistorySettingDelegate, new object[] {
                        saveJobHistorySetting}, this.onEndsaveJobHistorySettingDelegate, this.onsaveJobHistorySettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for loadJobHistorySetting: direct pass-through of the
        /// wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobHistorySettingResponse1 PrintServicePortType.loadJobHistorySetting(loadJobHistorySettingRequest request) {
            return base.Channel.loadJobHistorySetting(request);
        }
        
        /// <summary>
        /// Callers pass the bare loadJobHistorySetting payload and get back only the inner
        /// loadJobHistorySettingResponse.
        /// </summary>
        public loadJobHistorySettingResponse loadJobHistorySetting(loadJobHistorySetting loadJobHistorySetting1) {
            loadJobHistorySettingRequest inValue = new loadJobHistorySettingRequest();
            inValue.loadJobHistorySetting = loadJobHistorySetting1;
            return ((PrintServicePortType)(this)).loadJobHistorySetting(inValue).loadJobHistorySettingResponse;
        }
        
        /// <summary>
        /// Explicit Begin: no wrapping here, because the request is already a
        /// loadJobHistorySettingRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginloadJobHistorySetting(loadJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobHistorySetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: wraps the payload and starts the call through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobHistorySetting(loadJobHistorySetting loadJobHistorySetting, System.AsyncCallback callback, object asyncState) {
            loadJobHistorySettingRequest inValue = new loadJobHistorySettingRequest();
            inValue.loadJobHistorySetting = loadJobHistorySetting;
            return ((PrintServicePortType)(this)).BeginloadJobHistorySetting(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End: yields the loadJobHistorySettingResponse1 wrapper or throws the call's
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobHistorySettingResponse1 PrintServicePortType.EndloadJobHistorySetting(System.IAsyncResult result) {
            return base.Channel.EndloadJobHistorySetting(result);
        }
        
        /// <summary>
        /// Completes the pending load call and returns the unwrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public loadJobHistorySettingResponse EndloadJobHistorySetting(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndloadJobHistorySetting(result).loadJobHistorySettingResponse;
        }
        
        /// <summary>
        /// The payload is expected at index 0 of the array built by loadJobHistorySettingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            loadJobHistorySetting inValue0 = ((loadJobHistorySetting)(inValues[0]));
            return this.BeginloadJobHistorySetting(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// The single response is placed at index 0 of the results array seen by
        /// OnloadJobHistorySettingCompleted.
        /// </summary>
        private object[] OnEndloadJobHistorySetting(System.IAsyncResult result) {
            loadJobHistorySettingResponse retVal = this.EndloadJobHistorySetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Translates the generic completion state into loadJobHistorySettingCompletedEventArgs for
        /// subscribers of loadJobHistorySettingCompleted.
        /// </summary>
        private void OnloadJobHistorySettingCompleted(object state) {
            if ((this.loadJobHistorySettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.loadJobHistorySettingCompleted(this, new loadJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it forwards null.
        /// </summary>
        public void loadJobHistorySettingAsync(loadJobHistorySetting loadJobHistorySetting) {
            this.loadJobHistorySettingAsync(loadJobHistorySetting, null);
        }
        
        /// <summary>
        /// Event-based load call; it does not block, and subscribers of
        /// loadJobHistorySettingCompleted see the result or error.
        /// </summary>
        public void loadJobHistorySettingAsync(loadJobHistorySetting loadJobHistorySetting, object userState) {
            if ((this.onBeginloadJobHistorySettingDelegate == null)) {
                this.onBeginloadJobHistorySettingDelegate = new BeginOperationDelegate(this.OnBeginloadJobHistorySetting);
            }
            if ((this.onEndloadJobHistorySettingDelegate == null)) {
                this.onEndloadJobHistorySettingDelegate = new EndOperationDelegate(this.OnEndloadJobHistorySetting);
            }
            if ((this.onloadJobHistorySettingCompletedDelegate == null)) {
                this.onloadJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobHistorySettingCompleted);
            }
            // The order of the arguments matches ClientBase.InvokeAsync: begin delegate, input
            // array, end delegate, completion callback, user state.
            base.InvokeAsync(this.onBeginloadJobHistorySettingDelegate, new object[] {
                        loadJobHistorySetting}, this.onEndloadJobHistorySettingDelegate, this.onloadJobHistorySettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for getJobBasicInfo, forwarding the wrapped request to
        /// base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobBasicInfoResponse1 PrintServicePortType.getJobBasicInfo(getJobBasicInfoRequest request) {
            return base.Channel.getJobBasicInfo(request);
        }
        
        /// <summary>
        /// Wraps the payload in getJobBasicInfoRequest and returns the getJobBasicInfoResponse
        /// field of the reply.
        /// </summary>
        public getJobBasicInfoResponse getJobBasicInfo(getJobBasicInfo getJobBasicInfo1) {
            getJobBasicInfoRequest inValue = new getJobBasicInfoRequest();
            inValue.getJobBasicInfo = getJobBasicInfo1;
            return ((PrintServicePortType)(this)).getJobBasicInfo(inValue).getJobBasicInfoResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped getJobBasicInfo request to the channel's asynchronous Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobBasicInfo(getJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobBasicInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for getJobBasicInfo; pair each call with exactly one EndgetJobBasicInfo
        /// using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobBasicInfo(getJobBasicInfo getJobBasicInfo, System.AsyncCallback callback, object asyncState) {
            getJobBasicInfoRequest inValue = new getJobBasicInfoRequest();
            inValue.getJobBasicInfo = getJobBasicInfo;
            return ((PrintServicePortType)(this)).BegingetJobBasicInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The channel's End returns the getJobBasicInfoResponse1 wrapper or throws the call's
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobBasicInfoResponse1 PrintServicePortType.EndgetJobBasicInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobBasicInfo(result);
        }
        
        /// <summary>
        /// Unwraps getJobBasicInfoResponse from the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobBasicInfoResponse EndgetJobBasicInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobBasicInfo(result).getJobBasicInfoResponse;
        }
        
        /// <summary>
        /// Example: for getJobBasicInfoAsync(q, "row7"), inValues is {q}; the cast recovers q and
        /// the public Begin wraps it.
        /// </summary>
        private System.IAsyncResult OnBegingetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobBasicInfo inValue0 = ((getJobBasicInfo)(inValues[0]));
            return this.BegingetJobBasicInfo(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Continuing the example, the response is returned as {response}, which becomes e.Results.
        /// </summary>
        private object[] OnEndgetJobBasicInfo(System.IAsyncResult result) {
            getJobBasicInfoResponse retVal = this.EndgetJobBasicInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Continuing the example, subscribers get getJobBasicInfoCompletedEventArgs built from
        /// {response}, with UserState "row7" and Error null on success.
        /// </summary>
        private void OngetJobBasicInfoCompleted(object state) {
            if ((this.getJobBasicInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobBasicInfoCompleted(this, new getJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getJobBasicInfo on the event-based path with a null user state.
        /// </summary>
        public void getJobBasicInfoAsync(getJobBasicInfo getJobBasicInfo) {
            this.getJobBasicInfoAsync(getJobBasicInfo, null);
        }
        
        /// <summary>
        /// Creates the three getJobBasicInfo delegates only when their fields are still null, then
        /// starts the call.
        /// </summary>
        public void getJobBasicInfoAsync(getJobBasicInfo getJobBasicInfo, object userState) {
            if ((this.onBegingetJobBasicInfoDelegate == null)) {
                this.onBegingetJobBasicInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobBasicInfo);
            }
            if ((this.onEndgetJobBasicInfoDelegate == null)) {
                this.onEndgetJobBasicInfoDelegate = new EndOperationDelegate(this.OnEndgetJobBasicInfo);
            }
            if ((this.ongetJobBasicInfoCompletedDelegate == null)) {
                this.ongetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobBasicInfoCompleted);
            }
            // The payload is boxed into a fresh one-element array for each call; only the
            // delegates are shared between calls.
            base.InvokeAsync(this.onBegingetJobBasicInfoDelegate, new object[] {
                        getJobBasicInfo}, this.onEndgetJobBasicInfoDelegate, this.ongetJobBasicInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for getJobThumbImageCount; it blocks on the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobThumbImageCountResponse1 PrintServicePortType.getJobThumbImageCount(getJobThumbImageCountRequest request) {
            return base.Channel.getJobThumbImageCount(request);
        }
        
        /// <summary>
        /// The bare getJobThumbImageCount payload goes in and the inner
        /// getJobThumbImageCountResponse comes out; the wrapper types stay internal to this method.
        /// </summary>
        public getJobThumbImageCountResponse getJobThumbImageCount(getJobThumbImageCount getJobThumbImageCount1) {
            getJobThumbImageCountRequest inValue = new getJobThumbImageCountRequest();
            inValue.getJobThumbImageCount = getJobThumbImageCount1;
            return ((PrintServicePortType)(this)).getJobThumbImageCount(inValue).getJobThumbImageCountResponse;
        }
        
        /// <summary>
        /// Passes the wrapped thumb-image-count request to the channel's Begin unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobThumbImageCount(getJobThumbImageCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobThumbImageCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the payload, then starts the call through the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobThumbImageCount(getJobThumbImageCount getJobThumbImageCount, System.AsyncCallback callback, object asyncState) {
            getJobThumbImageCountRequest inValue = new getJobThumbImageCountRequest();
            inValue.getJobThumbImageCount = getJobThumbImageCount;
            return ((PrintServicePortType)(this)).BegingetJobThumbImageCount(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the wrapper, throwing here if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobThumbImageCountResponse1 PrintServicePortType.EndgetJobThumbImageCount(System.IAsyncResult result) {
            return base.Channel.EndgetJobThumbImageCount(result);
        }
        
        /// <summary>
        /// Unwraps the thumb-image-count response for callers of the Begin/End pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobThumbImageCountResponse EndgetJobThumbImageCount(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobThumbImageCount(result).getJobThumbImageCountResponse;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls; the array must come from getJobThumbImageCountAsync so
        /// that index 0 holds the payload.
        /// </summary>
        private System.IAsyncResult OnBegingetJobThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobThumbImageCount inValue0 = ((getJobThumbImageCount)(inValues[0]));
            return this.BegingetJobThumbImageCount(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response for ClientBase; the array length of one matches what the completed
        /// arguments receive as Results.
        /// </summary>
        private object[] OnEndgetJobThumbImageCount(System.IAsyncResult result) {
            getJobThumbImageCountResponse retVal = this.EndgetJobThumbImageCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobThumbImageCountCompleted only when it has subscribers.
        /// </summary>
        private void OngetJobThumbImageCountCompleted(object state) {
            if ((this.getJobThumbImageCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobThumbImageCountCompleted(this, new getJobThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload for getJobThumbImageCountAsync.
        /// </summary>
        public void getJobThumbImageCountAsync(getJobThumbImageCount getJobThumbImageCount) {
            this.getJobThumbImageCountAsync(getJobThumbImageCount, null);
        }
        
        /// <summary>
        /// Event-based form: lazily cached delegates, then InvokeAsync.
        /// </summary>
        public void getJobThumbImageCountAsync(getJobThumbImageCount getJobThumbImageCount, object userState) {
            if ((this.onBegingetJobThumbImageCountDelegate == null)) {
                this.onBegingetJobThumbImageCountDelegate = new BeginOperationDelegate(this.OnBegingetJobThumbImageCount);
            }
            if ((this.onEndgetJobThumbImageCountDelegate == null)) {
                this.onEndgetJobThumbImageCountDelegate = new EndOperationDelegate(this.OnEndgetJobThumbImageCount);
            }
            if ((this.ongetJobThumbImageCountCompletedDelegate == null)) {
                this.ongetJobThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobThumbImageCountCompleted);
            }
            // Starts the operation; the delegates fix the path through
            // OnBegingetJobThumbImageCount, OnEndgetJobThumbImageCount and
            // OngetJobThumbImageCountCompleted.
            base.InvokeAsync(this.onBegingetJobThumbImageCountDelegate, new object[] {
                        getJobThumbImageCount}, this.onEndgetJobThumbImageCountDelegate, this.ongetJobThumbImageCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for getStatusThumbImageCount, sending the wrapped request
        /// directly on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusThumbImageCountResponse1 PrintServicePortType.getStatusThumbImageCount(getStatusThumbImageCountRequest request) {
            return base.Channel.getStatusThumbImageCount(request);
        }
        
        /// <summary>
        /// Same wrap, send and unwrap sequence as the other synchronous methods, using the
        /// getStatusThumbImageCount message types.
        /// </summary>
        public getStatusThumbImageCountResponse getStatusThumbImageCount(getStatusThumbImageCount getStatusThumbImageCount1) {
            getStatusThumbImageCountRequest inValue = new getStatusThumbImageCountRequest();
            inValue.getStatusThumbImageCount = getStatusThumbImageCount1;
            return ((PrintServicePortType)(this)).getStatusThumbImageCount(inValue).getStatusThumbImageCountResponse;
        }
        
        /// <summary>
        /// Starts the status thumb-image-count request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetStatusThumbImageCount(getStatusThumbImageCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStatusThumbImageCount(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: wraps the payload in getStatusThumbImageCountRequest before delegating.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStatusThumbImageCount(getStatusThumbImageCount getStatusThumbImageCount, System.AsyncCallback callback, object asyncState) {
            getStatusThumbImageCountRequest inValue = new getStatusThumbImageCountRequest();
            inValue.getStatusThumbImageCount = getStatusThumbImageCount;
            return ((PrintServicePortType)(this)).BegingetStatusThumbImageCount(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault of the status-count call is thrown from this End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStatusThumbImageCountResponse1 PrintServicePortType.EndgetStatusThumbImageCount(System.IAsyncResult result) {
            return base.Channel.EndgetStatusThumbImageCount(result);
        }
        
        /// <summary>
        /// Returns getStatusThumbImageCountResponse taken from the Response1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getStatusThumbImageCountResponse EndgetStatusThumbImageCount(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetStatusThumbImageCount(result).getStatusThumbImageCountResponse;
        }
        
        /// <summary>
        /// Unpacks index 0 of InvokeAsync's input array as the getStatusThumbImageCount payload.
        /// </summary>
        private System.IAsyncResult OnBegingetStatusThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getStatusThumbImageCount inValue0 = ((getStatusThumbImageCount)(inValues[0]));
            return this.BegingetStatusThumbImageCount(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in an array for the completion path.
        /// </summary>
        private object[] OnEndgetStatusThumbImageCount(System.IAsyncResult result) {
            getStatusThumbImageCountResponse retVal = this.EndgetStatusThumbImageCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion state into getStatusThumbImageCountCompletedEventArgs.
        /// </summary>
        private void OngetStatusThumbImageCountCompleted(object state) {
            if ((this.getStatusThumbImageCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getStatusThumbImageCountCompleted(this, new getStatusThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the status count call without user state.
        /// </summary>
        public void getStatusThumbImageCountAsync(getStatusThumbImageCount getStatusThumbImageCount) {
            this.getStatusThumbImageCountAsync(getStatusThumbImageCount, null);
        }
        
        /// <summary>
        /// Delegate fields are filled on first call and reused; InvokeAsync then runs the
        /// operation.
        /// </summary>
        public void getStatusThumbImageCountAsync(getStatusThumbImageCount getStatusThumbImageCount, object userState) {
            if ((this.onBegingetStatusThumbImageCountDelegate == null)) {
                this.onBegingetStatusThumbImageCountDelegate = new BeginOperationDelegate(this.OnBegingetStatusThumbImageCount);
            }
            if ((this.onEndgetStatusThumbImageCountDelegate == null)) {
                this.onEndgetStatusThumbImageCountDelegate = new EndOperationDelegate(this.OnEndgetStatusThumbImageCount);
            }
            if ((this.ongetStatusThumbImageCountCompletedDelegate == null)) {
                this.ongetStatusThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStatusThumbImageCountCompleted);
            }
            // The payload array and userState are the only per-call values; all other arguments
            // are the cached delegates.
            base.InvokeAsync(this.onBegingetStatusThumbImageCountDelegate, new object[] {
                        getStatusThumbImageCount}, this.onEndgetStatusThumbImageCountDelegate, this.ongetStatusThumbImageCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for getJobProps: a blocking pass-through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobPropsResponse1 PrintServicePortType.getJobProps(getJobPropsRequest request) {
            return base.Channel.getJobProps(request);
        }
        
        /// <summary>
        /// Returns only getJobPropsResponse from the reply wrapper, after wrapping the payload in
        /// getJobPropsRequest.
        /// </summary>
        public getJobPropsResponse getJobProps(getJobProps getJobProps1) {
            getJobPropsRequest inValue = new getJobPropsRequest();
            inValue.getJobProps = getJobProps1;
            return ((PrintServicePortType)(this)).getJobProps(inValue).getJobPropsResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped job-properties request to the channel's Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobProps(getJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the getJobProps payload and starts the call through the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobProps(getJobProps getJobProps, System.AsyncCallback callback, object asyncState) {
            getJobPropsRequest inValue = new getJobPropsRequest();
            inValue.getJobProps = getJobProps;
            return ((PrintServicePortType)(this)).BegingetJobProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the job-properties call on the channel; errors are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobPropsResponse1 PrintServicePortType.EndgetJobProps(System.IAsyncResult result) {
            return base.Channel.EndgetJobProps(result);
        }
        
        /// <summary>
        /// Unwraps getJobPropsResponse for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobPropsResponse EndgetJobProps(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetJobProps(result).getJobPropsResponse;
        }
        
        /// <summary>
        /// Recovers the getJobProps payload from index 0 of InvokeAsync's input array.
        /// </summary>
        private System.IAsyncResult OnBegingetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobProps inValue0 = ((getJobProps)(inValues[0]));
            return this.BegingetJobProps(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array for OngetJobPropsCompleted.
        /// </summary>
        private object[] OnEndgetJobProps(System.IAsyncResult result) {
            getJobPropsResponse retVal = this.EndgetJobProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobPropsCompleted with typed arguments, and does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetJobPropsCompleted(object state) {
            if ((this.getJobPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobPropsCompleted(this, new getJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the job-properties call on the event-based path with null user state.
        /// </summary>
        public void getJobPropsAsync(getJobProps getJobProps) {
            this.getJobPropsAsync(getJobProps, null);
        }
        
        /// <summary>
        /// Caches the three getJobProps delegates on first use, then calls InvokeAsync.
        /// </summary>
        public void getJobPropsAsync(getJobProps getJobProps, object userState) {
            if ((this.onBegingetJobPropsDelegate == null)) {
                this.onBegingetJobPropsDelegate = new BeginOperationDelegate(this.OnBegingetJobProps);
            }
            if ((this.onEndgetJobPropsDelegate == null)) {
                this.onEndgetJobPropsDelegate = new EndOperationDelegate(this.OnEndgetJobProps);
            }
            if ((this.ongetJobPropsCompletedDelegate == null)) {
                this.ongetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropsCompleted);
            }
            // The payload must stay the only array element, at index 0, for OnBegingetJobProps.
            base.InvokeAsync(this.onBegingetJobPropsDelegate, new object[] {
                        getJobProps}, this.onEndgetJobPropsDelegate, this.ongetJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for getJobMediaCalibInfo, forwarding the wrapped request to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobMediaCalibInfoResponse1 PrintServicePortType.getJobMediaCalibInfo(getJobMediaCalibInfoRequest request) {
            return base.Channel.getJobMediaCalibInfo(request);
        }
        
        /// <summary>
        /// Wraps the getJobMediaCalibInfo payload and returns the getJobMediaCalibInfoResponse
        /// field of the reply.
        /// </summary>
        public getJobMediaCalibInfoResponse getJobMediaCalibInfo(getJobMediaCalibInfo getJobMediaCalibInfo1) {
            getJobMediaCalibInfoRequest inValue = new getJobMediaCalibInfoRequest();
            inValue.getJobMediaCalibInfo = getJobMediaCalibInfo1;
            return ((PrintServicePortType)(this)).getJobMediaCalibInfo(inValue).getJobMediaCalibInfoResponse;
        }
        
        /// <summary>
        /// Explicit Begin for getJobMediaCalibInfo, forwarding the wrapped request, callback and
        /// state to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobMediaCalibInfo(getJobMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobMediaCalibInfo(request, callback, asyncState);
        }
    }
}
