/*
 * Exposes a set of print-service operations as a WCF client proxy, giving each operation up to
 * three calling styles: blocking, Begin/End pairs, and event-based Async methods. Public methods
 * wrap the caller's body object in a request message type. They then reach the matching explicit
 * PrintServicePortType member through a cast of this, and that member forwards to
 * ClientBase.Channel. The reply comes back in a response message, and only its inner body is
 * returned. The event-based path goes through ClientBase.InvokeAsync, which drives private
 * OnBegin/OnEnd adapters and then posts an OnCompleted handler that raises the operation's
 * Completed event; the delegate fields for that path are built on first use and reused on the same
 * client instance.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;
    using System.Security.Principal;
    using System.Xml.Serialization;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts getLcdsReportList without blocking and returns once the call is started; the
        /// outcome arrives only through the completion callback set up below. userState is handed
        /// back unchanged in the completion arguments, so a caller running several of these at once
        /// can tell the replies apart.
        /// </summary>
        public void getLcdsReportListAsync(getLcdsReportList getLcdsReportList, object userState) {
            // The three delegates are created the first time this method runs and kept in fields,
            // so later calls on the same client reuse those instances instead of allocating new
            // ones per request.
            if ((this.onBegingetLcdsReportListDelegate == null)) {
                this.onBegingetLcdsReportListDelegate = new BeginOperationDelegate(this.OnBegingetLcdsReportList);
            }
            if ((this.onEndgetLcdsReportListDelegate == null)) {
                this.onEndgetLcdsReportListDelegate = new EndOperationDelegate(this.OnEndgetLcdsReportList);
            }
            // This callback is a SendOrPostCallback because InvokeAsync posts completion through
            // the synchronization context that was current when the call started; in a UI
            // application that puts the Completed event back on the UI thread.
            if ((this.ongetLcdsReportListCompletedDelegate == null)) {
                this.ongetLcdsReportListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsReportListCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array and calls the end
            // delegate when the reply arrives. It then posts the completed delegate with an
            // InvokeAsyncCompletedEventArgs carrying results, error, cancellation flag and
            // userState. The argument must sit at index 0 because the begin adapter reads it from
            // there.
            base.InvokeAsync(this.onBegingetLcdsReportListDelegate, new object[] {
                        getLcdsReportList}, this.onEndgetLcdsReportListDelegate, this.ongetLcdsReportListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that performs the real blocking call: it hands the wrapped
        /// request straight to the channel created by ClientBase and returns the wrapped reply.
        /// Marking it Advanced keeps it out of ordinary editor member lists, so callers see the
        /// unwrapped overload below first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsReportListResponse1 PrintServicePortType.getIpdsReportList(getIpdsReportListRequest request) {
            return base.Channel.getIpdsReportList(request);
        }
        
        /// <summary>
        /// Blocking call for callers holding only the body object. Example: passing a
        /// getIpdsReportList instance x builds a request whose getIpdsReportList field is x, sends
        /// it, waits for the reply, and returns that reply's getIpdsReportListResponse body.
        /// Nothing here catches exceptions, so channel faults and timeouts reach the caller
        /// unchanged.
        /// </summary>
        public getIpdsReportListResponse getIpdsReportList(getIpdsReportList getIpdsReportList1) {
            getIpdsReportListRequest inValue = new getIpdsReportListRequest();
            inValue.getIpdsReportList = getIpdsReportList1;
            // The cast is required because the overload taking the request wrapper is implemented
            // explicitly and can only be called through an interface-typed reference. Calling
            // getIpdsReportList on this directly would bind to the public body-taking overload
            // instead.
            getIpdsReportListResponse1 retVal = ((PrintServicePortType)(this)).getIpdsReportList(inValue);
            // Only the inner body is returned; if the reply wrapper's body is null, the caller
            // receives null.
            return retVal.getIpdsReportListResponse;
        }
        
        /// <summary>
        /// Starts the channel call without blocking. callback runs when the reply is ready, and
        /// asyncState travels on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetIpdsReportList(getIpdsReportListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIpdsReportList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the blocking overload, then starts the call. The
        /// IAsyncResult it returns must later be passed to EndgetIpdsReportList to collect either
        /// the reply or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsReportList(getIpdsReportList getIpdsReportList, System.AsyncCallback callback, object asyncState) {
            getIpdsReportListRequest inValue = new getIpdsReportListRequest();
            inValue.getIpdsReportList = getIpdsReportList;
            return ((PrintServicePortType)(this)).BegingetIpdsReportList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by the matching Begin member; it blocks if the reply has not
        /// arrived yet and rethrows any failure from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsReportListResponse1 PrintServicePortType.EndgetIpdsReportList(System.IAsyncResult result) {
            return base.Channel.EndgetIpdsReportList(result);
        }
        
        /// <summary>
        /// Pairs with the public Begin overload, so result must come from BegingetIpdsReportList on
        /// this same client. The reply is unwrapped here, so callers get the same body type that
        /// the blocking method returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getIpdsReportListResponse EndgetIpdsReportList(System.IAsyncResult result) {
            getIpdsReportListResponse1 retVal = ((PrintServicePortType)(this)).EndgetIpdsReportList(result);
            return retVal.getIpdsReportListResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects; it turns the
        /// loosely typed argument array back into a typed call on the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegingetIpdsReportList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the single argument that getIpdsReportListAsync placed in the array;
            // any other object type there would make this cast throw InvalidCastException.
            getIpdsReportList inValue = ((getIpdsReportList)(inValues[0]));
            return this.BegingetIpdsReportList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It returns the body in a one-element array,
        /// which InvokeAsync stores as the Results of the completion arguments. An exception thrown
        /// by the End call is captured by InvokeAsync and reported as the Error instead.
        /// </summary>
        private object[] OnEndgetIpdsReportList(System.IAsyncResult result) {
            getIpdsReportListResponse retVal = this.EndgetIpdsReportList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts the completion, and turns ClientBase's general completion
        /// arguments into the operation-specific event arguments that subscribers receive.
        /// </summary>
        private void OngetIpdsReportListCompleted(object state) {
            // With no subscribers, the reply and any error are dropped. A caller that starts the
            // Async method without attaching a handler never learns the outcome.
            if ((this.getIpdsReportListCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs object that InvokeAsync posts along
                // with this callback, so the cast matches what arrives here.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through unchanged, so
                // handlers can check Error before reading the reply.
                this.getIpdsReportListCompleted(this, new getIpdsReportListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState, which leaves handlers no per-call
        /// token to tell overlapping requests apart.
        /// </summary>
        public void getIpdsReportListAsync(getIpdsReportList getIpdsReportList) {
            this.getIpdsReportListAsync(getIpdsReportList, null);
        }
        
        /// <summary>
        /// Builds the three getIpdsReportList delegates once per client instance, then starts the
        /// call through InvokeAsync with the argument and userState.
        /// </summary>
        public void getIpdsReportListAsync(getIpdsReportList getIpdsReportList, object userState) {
            if ((this.onBegingetIpdsReportListDelegate == null)) {
                this.onBegingetIpdsReportListDelegate = new BeginOperationDelegate(this.OnBegingetIpdsReportList);
            }
            if ((this.onEndgetIpdsReportListDelegate == null)) {
                this.onEndgetIpdsReportListDelegate = new EndOperationDelegate(this.OnEndgetIpdsReportList);
            }
            if ((this.ongetIpdsReportListCompletedDelegate == null)) {
                this.ongetIpdsReportListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsReportListCompleted);
            }
            // Returns once the call has been started; the reply is delivered later only through
            // getIpdsReportListCompleted.
            base.InvokeAsync(this.onBegingetIpdsReportListDelegate, new object[] {
                        getIpdsReportList}, this.onEndgetIpdsReportListDelegate, this.ongetIpdsReportListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getLcdsOpeInfo; it forwards the wrapped request to the channel and
        /// returns the wrapped reply without inspecting either.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsOpeInfoResponse1 PrintServicePortType.getLcdsOpeInfo(getLcdsOpeInfoRequest request) {
            return base.Channel.getLcdsOpeInfo(request);
        }
        
        /// <summary>
        /// Blocking call: wraps getLcdsOpeInfo1 into the request message, reaches the explicit
        /// member through the interface cast, and returns the reply body. Channel exceptions
        /// propagate to the caller.
        /// </summary>
        public getLcdsOpeInfoResponse getLcdsOpeInfo(getLcdsOpeInfo getLcdsOpeInfo1) {
            getLcdsOpeInfoRequest inValue = new getLcdsOpeInfoRequest();
            inValue.getLcdsOpeInfo = getLcdsOpeInfo1;
            getLcdsOpeInfoResponse1 retVal = ((PrintServicePortType)(this)).getLcdsOpeInfo(inValue);
            return retVal.getLcdsOpeInfoResponse;
        }
        
        /// <summary>
        /// Begin half of the explicit pair; the channel tracks the pending call behind the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLcdsOpeInfo(getLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsOpeInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload using the same wrapping as the blocking form; keep the returned
        /// IAsyncResult to pass to EndgetLcdsOpeInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsOpeInfo(getLcdsOpeInfo getLcdsOpeInfo, System.AsyncCallback callback, object asyncState) {
            getLcdsOpeInfoRequest inValue = new getLcdsOpeInfoRequest();
            inValue.getLcdsOpeInfo = getLcdsOpeInfo;
            return ((PrintServicePortType)(this)).BegingetLcdsOpeInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call, blocking until the reply exists and rethrowing any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsOpeInfoResponse1 PrintServicePortType.EndgetLcdsOpeInfo(System.IAsyncResult result) {
            return base.Channel.EndgetLcdsOpeInfo(result);
        }
        
        /// <summary>
        /// Unwraps the reply so asynchronous callers receive a getLcdsOpeInfoResponse body, just as
        /// blocking callers do.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getLcdsOpeInfoResponse EndgetLcdsOpeInfo(System.IAsyncResult result) {
            getLcdsOpeInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetLcdsOpeInfo(result);
            return retVal.getLcdsOpeInfoResponse;
        }
        
        /// <summary>
        /// Used only as the begin delegate for getLcdsOpeInfoAsync, which stores its argument at
        /// index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetLcdsOpeInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getLcdsOpeInfo inValue = ((getLcdsOpeInfo)(inValues[0]));
            return this.BegingetLcdsOpeInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single reply into the array that InvokeAsync exposes as Results in the
        /// completion arguments.
        /// </summary>
        private object[] OnEndgetLcdsOpeInfo(System.IAsyncResult result) {
            getLcdsOpeInfoResponse retVal = this.EndgetLcdsOpeInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getLcdsOpeInfoCompleted with arguments built from the posted completion state;
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetLcdsOpeInfoCompleted(object state) {
            if ((this.getLcdsOpeInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsOpeInfoCompleted(this, new getLcdsOpeInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getLcdsOpeInfo asynchronously with a null userState.
        /// </summary>
        public void getLcdsOpeInfoAsync(getLcdsOpeInfo getLcdsOpeInfo) {
            this.getLcdsOpeInfoAsync(getLcdsOpeInfo, null);
        }
        
        /// <summary>
        /// Creates the getLcdsOpeInfo delegates on first use, then hands them to InvokeAsync along
        /// with the argument array and userState.
        /// </summary>
        public void getLcdsOpeInfoAsync(getLcdsOpeInfo getLcdsOpeInfo, object userState) {
            if ((this.onBegingetLcdsOpeInfoDelegate == null)) {
                this.onBegingetLcdsOpeInfoDelegate = new BeginOperationDelegate(this.OnBegingetLcdsOpeInfo);
            }
            if ((this.onEndgetLcdsOpeInfoDelegate == null)) {
                this.onEndgetLcdsOpeInfoDelegate = new EndOperationDelegate(this.OnEndgetLcdsOpeInfo);
            }
            if ((this.ongetLcdsOpeInfoCompletedDelegate == null)) {
                this.ongetLcdsOpeInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsOpeInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsOpeInfoDelegate, new object[] {
                        getLcdsOpeInfo}, this.onEndgetLcdsOpeInfoDelegate, this.ongetLcdsOpeInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getLcdsOpeInfoHistory; a direct pass-through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsOpeInfoHistoryResponse1 PrintServicePortType.getLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request) {
            return base.Channel.getLcdsOpeInfoHistory(request);
        }
        
        /// <summary>
        /// Blocking history query: the body goes into getLcdsOpeInfoHistoryRequest, the call runs
        /// through the explicit member, and only getLcdsOpeInfoHistoryResponse is returned from the
        /// wrapper.
        /// </summary>
        public getLcdsOpeInfoHistoryResponse getLcdsOpeInfoHistory(getLcdsOpeInfoHistory getLcdsOpeInfoHistory1) {
            getLcdsOpeInfoHistoryRequest inValue = new getLcdsOpeInfoHistoryRequest();
            inValue.getLcdsOpeInfoHistory = getLcdsOpeInfoHistory1;
            getLcdsOpeInfoHistoryResponse1 retVal = ((PrintServicePortType)(this)).getLcdsOpeInfoHistory(inValue);
            return retVal.getLcdsOpeInfoHistoryResponse;
        }
        
        /// <summary>
        /// Starts the history call on the channel without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsOpeInfoHistory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; the IAsyncResult must later be given to
        /// EndgetLcdsOpeInfoHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsOpeInfoHistory(getLcdsOpeInfoHistory getLcdsOpeInfoHistory, System.AsyncCallback callback, object asyncState) {
            getLcdsOpeInfoHistoryRequest inValue = new getLcdsOpeInfoHistoryRequest();
            inValue.getLcdsOpeInfoHistory = getLcdsOpeInfoHistory;
            return ((PrintServicePortType)(this)).BegingetLcdsOpeInfoHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the wrapped history reply, rethrowing failures from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsOpeInfoHistoryResponse1 PrintServicePortType.EndgetLcdsOpeInfoHistory(System.IAsyncResult result) {
            return base.Channel.EndgetLcdsOpeInfoHistory(result);
        }
        
        /// <summary>
        /// Completes a call from BegingetLcdsOpeInfoHistory and returns only the body from the
        /// reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getLcdsOpeInfoHistoryResponse EndgetLcdsOpeInfoHistory(System.IAsyncResult result) {
            getLcdsOpeInfoHistoryResponse1 retVal = ((PrintServicePortType)(this)).EndgetLcdsOpeInfoHistory(result);
            return retVal.getLcdsOpeInfoHistoryResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; the cast expects the getLcdsOpeInfoHistory object placed
        /// at index 0 by getLcdsOpeInfoHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetLcdsOpeInfoHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getLcdsOpeInfoHistory inValue = ((getLcdsOpeInfoHistory)(inValues[0]));
            return this.BegingetLcdsOpeInfoHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; an exception from EndgetLcdsOpeInfoHistory becomes the completion's Error
        /// rather than escaping to the caller of the Async method.
        /// </summary>
        private object[] OnEndgetLcdsOpeInfoHistory(System.IAsyncResult result) {
            getLcdsOpeInfoHistoryResponse retVal = this.EndgetLcdsOpeInfoHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted state into getLcdsOpeInfoHistoryCompletedEventArgs and raises the
        /// event only if someone is subscribed.
        /// </summary>
        private void OngetLcdsOpeInfoHistoryCompleted(object state) {
            if ((this.getLcdsOpeInfoHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsOpeInfoHistoryCompleted(this, new getLcdsOpeInfoHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the history query asynchronously with a null userState.
        /// </summary>
        public void getLcdsOpeInfoHistoryAsync(getLcdsOpeInfoHistory getLcdsOpeInfoHistory) {
            this.getLcdsOpeInfoHistoryAsync(getLcdsOpeInfoHistory, null);
        }
        
        /// <summary>
        /// Creates the history delegates on first use and reuses them on later calls, then starts
        /// the call through InvokeAsync.
        /// </summary>
        public void getLcdsOpeInfoHistoryAsync(getLcdsOpeInfoHistory getLcdsOpeInfoHistory, object userState) {
            if ((this.onBegingetLcdsOpeInfoHistoryDelegate == null)) {
                this.onBegingetLcdsOpeInfoHistoryDelegate = new BeginOperationDelegate(this.OnBegingetLcdsOpeInfoHistory);
            }
            if ((this.onEndgetLcdsOpeInfoHistoryDelegate == null)) {
                this.onEndgetLcdsOpeInfoHistoryDelegate = new EndOperationDelegate(this.OnEndgetLcdsOpeInfoHistory);
            }
            if ((this.ongetLcdsOpeInfoHistoryCompletedDelegate == null)) {
                this.ongetLcdsOpeInfoHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsOpeInfoHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsOpeInfoHistoryDelegate, new object[] {
                        getLcdsOpeInfoHistory}, this.onEndgetLcdsOpeInfoHistoryDelegate, this.ongetLcdsOpeInfoHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for saveLcdsOpeInfo that sends the wrapped request through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveLcdsOpeInfoResponse1 PrintServicePortType.saveLcdsOpeInfo(saveLcdsOpeInfoRequest request) {
            return base.Channel.saveLcdsOpeInfo(request);
        }
        
        /// <summary>
        /// Blocking save: wraps saveLcdsOpeInfo1 into saveLcdsOpeInfoRequest and returns the body
        /// of the service's reply. If the service or the transport fails, the exception propagates
        /// from here.
        /// </summary>
        public saveLcdsOpeInfoResponse saveLcdsOpeInfo(saveLcdsOpeInfo saveLcdsOpeInfo1) {
            saveLcdsOpeInfoRequest inValue = new saveLcdsOpeInfoRequest();
            inValue.saveLcdsOpeInfo = saveLcdsOpeInfo1;
            saveLcdsOpeInfoResponse1 retVal = ((PrintServicePortType)(this)).saveLcdsOpeInfo(inValue);
            return retVal.saveLcdsOpeInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveLcdsOpeInfo(saveLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveLcdsOpeInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save body and starts the call; pass the returned IAsyncResult to
        /// EndsaveLcdsOpeInfo to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveLcdsOpeInfo(saveLcdsOpeInfo saveLcdsOpeInfo, System.AsyncCallback callback, object asyncState) {
            saveLcdsOpeInfoRequest inValue = new saveLcdsOpeInfoRequest();
            inValue.saveLcdsOpeInfo = saveLcdsOpeInfo;
            return ((PrintServicePortType)(this)).BeginsaveLcdsOpeInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pending save on the channel, blocking if the reply is still outstanding.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveLcdsOpeInfoResponse1 PrintServicePortType.EndsaveLcdsOpeInfo(System.IAsyncResult result) {
            return base.Channel.EndsaveLcdsOpeInfo(result);
        }
        
        /// <summary>
        /// Unwraps the save reply so Begin/End callers get the same saveLcdsOpeInfoResponse body as
        /// blocking callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveLcdsOpeInfoResponse EndsaveLcdsOpeInfo(System.IAsyncResult result) {
            saveLcdsOpeInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsaveLcdsOpeInfo(result);
            return retVal.saveLcdsOpeInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter for saveLcdsOpeInfoAsync; reads the body from index 0 of the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginsaveLcdsOpeInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveLcdsOpeInfo inValue = ((saveLcdsOpeInfo)(inValues[0]));
            return this.BeginsaveLcdsOpeInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the one-element array becomes Results in the completion arguments.
        /// </summary>
        private object[] OnEndsaveLcdsOpeInfo(System.IAsyncResult result) {
            saveLcdsOpeInfoResponse retVal = this.EndsaveLcdsOpeInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveLcdsOpeInfoCompleted, which carries any save failure in its error; if there
        /// is no handler, the outcome is not reported anywhere.
        /// </summary>
        private void OnsaveLcdsOpeInfoCompleted(object state) {
            if ((this.saveLcdsOpeInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveLcdsOpeInfoCompleted(this, new saveLcdsOpeInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an asynchronous save without a userState.
        /// </summary>
        public void saveLcdsOpeInfoAsync(saveLcdsOpeInfo saveLcdsOpeInfo) {
            this.saveLcdsOpeInfoAsync(saveLcdsOpeInfo, null);
        }
        
        /// <summary>
        /// Creates the save delegates once per client, then starts the save through InvokeAsync.
        /// </summary>
        public void saveLcdsOpeInfoAsync(saveLcdsOpeInfo saveLcdsOpeInfo, object userState) {
            if ((this.onBeginsaveLcdsOpeInfoDelegate == null)) {
                this.onBeginsaveLcdsOpeInfoDelegate = new BeginOperationDelegate(this.OnBeginsaveLcdsOpeInfo);
            }
            if ((this.onEndsaveLcdsOpeInfoDelegate == null)) {
                this.onEndsaveLcdsOpeInfoDelegate = new EndOperationDelegate(this.OnEndsaveLcdsOpeInfo);
            }
            if ((this.onsaveLcdsOpeInfoCompletedDelegate == null)) {
                this.onsaveLcdsOpeInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveLcdsOpeInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsaveLcdsOpeInfoDelegate, new object[] {
                        saveLcdsOpeInfo}, this.onEndsaveLcdsOpeInfoDelegate, this.onsaveLcdsOpeInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for saveLcdsOpeInfoHistory, forwarding the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveLcdsOpeInfoHistoryResponse1 PrintServicePortType.saveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request) {
            return base.Channel.saveLcdsOpeInfoHistory(request);
        }
        
        /// <summary>
        /// Blocking history save: the body goes into saveLcdsOpeInfoHistoryRequest, and the method
        /// returns the saveLcdsOpeInfoHistoryResponse body from the reply.
        /// </summary>
        public saveLcdsOpeInfoHistoryResponse saveLcdsOpeInfoHistory(saveLcdsOpeInfoHistory saveLcdsOpeInfoHistory1) {
            saveLcdsOpeInfoHistoryRequest inValue = new saveLcdsOpeInfoHistoryRequest();
            inValue.saveLcdsOpeInfoHistory = saveLcdsOpeInfoHistory1;
            saveLcdsOpeInfoHistoryResponse1 retVal = ((PrintServicePortType)(this)).saveLcdsOpeInfoHistory(inValue);
            return retVal.saveLcdsOpeInfoHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveLcdsOpeInfoHistory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the history save; the result must be passed to
        /// EndsaveLcdsOpeInfoHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveLcdsOpeInfoHistory(saveLcdsOpeInfoHistory saveLcdsOpeInfoHistory, System.AsyncCallback callback, object asyncState) {
            saveLcdsOpeInfoHistoryRequest inValue = new saveLcdsOpeInfoHistoryRequest();
            inValue.saveLcdsOpeInfoHistory = saveLcdsOpeInfoHistory;
            return ((PrintServicePortType)(this)).BeginsaveLcdsOpeInfoHistory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveLcdsOpeInfoHistoryResponse1 PrintServicePortType.EndsaveLcdsOpeInfoHistory(System.IAsyncResult result) {
            return base.Channel.EndsaveLcdsOpeInfoHistory(result);
        }
        
        /// <summary>
        /// Returns the body of a completed history save, rethrowing any failure from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveLcdsOpeInfoHistoryResponse EndsaveLcdsOpeInfoHistory(System.IAsyncResult result) {
            saveLcdsOpeInfoHistoryResponse1 retVal = ((PrintServicePortType)(this)).EndsaveLcdsOpeInfoHistory(result);
            return retVal.saveLcdsOpeInfoHistoryResponse;
        }
        
        /// <summary>
        /// Begin adapter used by saveLcdsOpeInfoHistoryAsync, which stores its argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsaveLcdsOpeInfoHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveLcdsOpeInfoHistory inValue = ((saveLcdsOpeInfoHistory)(inValues[0]));
            return this.BeginsaveLcdsOpeInfoHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; wraps the single reply for InvokeAsync's completion arguments.
        /// </summary>
        private object[] OnEndsaveLcdsOpeInfoHistory(System.IAsyncResult result) {
            saveLcdsOpeInfoHistoryResponse retVal = this.EndsaveLcdsOpeInfoHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted completion to saveLcdsOpeInfoHistoryCompleted subscribers, if any
        /// are attached.
        /// </summary>
        private void OnsaveLcdsOpeInfoHistoryCompleted(object state) {
            if ((this.saveLcdsOpeInfoHistoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveLcdsOpeInfoHistoryCompleted(this, new saveLcdsOpeInfoHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the history save asynchronously with a null userState.
        /// </summary>
        public void saveLcdsOpeInfoHistoryAsync(saveLcdsOpeInfoHistory saveLcdsOpeInfoHistory) {
            this.saveLcdsOpeInfoHistoryAsync(saveLcdsOpeInfoHistory, null);
        }
        
        /// <summary>
        /// Builds the history-save delegates on first use, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void saveLcdsOpeInfoHistoryAsync(saveLcdsOpeInfoHistory saveLcdsOpeInfoHistory, object userState) {
            if ((this.onBeginsaveLcdsOpeInfoHistoryDelegate == null)) {
                this.onBeginsaveLcdsOpeInfoHistoryDelegate = new BeginOperationDelegate(this.OnBeginsaveLcdsOpeInfoHistory);
            }
            if ((this.onEndsaveLcdsOpeInfoHistoryDelegate == null)) {
                this.onEndsaveLcdsOpeInfoHistoryDelegate = new EndOperationDelegate(this.OnEndsaveLcdsOpeInfoHistory);
            }
            if ((this.onsaveLcdsOpeInfoHistoryCompletedDelegate == null)) {
                this.onsaveLcdsOpeInfoHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveLcdsOpeInfoHistoryCompleted);
            }
            base.InvokeAsync(this.onBeginsaveLcdsOpeInfoHistoryDelegate, new object[] {
                        saveLcdsOpeInfoHistory}, this.onEndsaveLcdsOpeInfoHistoryDelegate, this.onsaveLcdsOpeInfoHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getIpdsExPage, passing the wrapped request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsExPageResponse1 PrintServicePortType.getIpdsExPage(getIpdsExPageRequest request) {
            return base.Channel.getIpdsExPage(request);
        }
        
        /// <summary>
        /// Blocking call: wraps getIpdsExPage1 into getIpdsExPageRequest, sends it through the
        /// explicit member, and returns the getIpdsExPageResponse body.
        /// </summary>
        public getIpdsExPageResponse getIpdsExPage(getIpdsExPage getIpdsExPage1) {
            getIpdsExPageRequest inValue = new getIpdsExPageRequest();
            inValue.getIpdsExPage = getIpdsExPage1;
            getIpdsExPageResponse1 retVal = ((PrintServicePortType)(this)).getIpdsExPage(inValue);
            return retVal.getIpdsExPageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetIpdsExPage(getIpdsExPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIpdsExPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; finish it with EndgetIpdsExPage using the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsExPage(getIpdsExPage getIpdsExPage, System.AsyncCallback callback, object asyncState) {
            getIpdsExPageRequest inValue = new getIpdsExPageRequest();
            inValue.getIpdsExPage = getIpdsExPage;
            return ((PrintServicePortType)(this)).BegingetIpdsExPage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsExPageResponse1 PrintServicePortType.EndgetIpdsExPage(System.IAsyncResult result) {
            return base.Channel.EndgetIpdsExPage(result);
        }
        
        /// <summary>
        /// Returns only the body from the reply, matching the blocking method's return type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getIpdsExPageResponse EndgetIpdsExPage(System.IAsyncResult result) {
            getIpdsExPageResponse1 retVal = ((PrintServicePortType)(this)).EndgetIpdsExPage(result);
            return retVal.getIpdsExPageResponse;
        }
        
        /// <summary>
        /// Begin adapter for getIpdsExPageAsync; the argument is expected at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetIpdsExPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getIpdsExPage inValue = ((getIpdsExPage)(inValues[0]));
            return this.BegingetIpdsExPage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that hands the reply to InvokeAsync as a one-element Results array.
        /// </summary>
        private object[] OnEndgetIpdsExPage(System.IAsyncResult result) {
            getIpdsExPageResponse retVal = this.EndgetIpdsExPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getIpdsExPageCompleted with the posted results, error, cancellation flag and
        /// userState when a handler is attached.
        /// </summary>
        private void OngetIpdsExPageCompleted(object state) {
            if ((this.getIpdsExPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getIpdsExPageCompleted(this, new getIpdsExPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getIpdsExPage asynchronously with no userState.
        /// </summary>
        public void getIpdsExPageAsync(getIpdsExPage getIpdsExPage) {
            this.getIpdsExPageAsync(getIpdsExPage, null);
        }
        
        /// <summary>
        /// Creates the getIpdsExPage delegates once, then starts the call through InvokeAsync.
        /// </summary>
        public void getIpdsExPageAsync(getIpdsExPage getIpdsExPage, object userState) {
            if ((this.onBegingetIpdsExPageDelegate == null)) {
                this.onBegingetIpdsExPageDelegate = new BeginOperationDelegate(this.OnBegingetIpdsExPage);
            }
            if ((this.onEndgetIpdsExPageDelegate == null)) {
                this.onEndgetIpdsExPageDelegate = new EndOperationDelegate(this.OnEndgetIpdsExPage);
            }
            if ((this.ongetIpdsExPageCompletedDelegate == null)) {
                this.ongetIpdsExPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsExPageCompleted);
            }
            base.InvokeAsync(this.onBegingetIpdsExPageDelegate, new object[] {
                        getIpdsExPage}, this.onEndgetIpdsExPageDelegate, this.ongetIpdsExPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getIpdsExPageHistory, forwarding the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsExPageHistoryResponse1 PrintServicePortType.getIpdsExPageHistory(getIpdsExPageHistoryRequest request) {
            return base.Channel.getIpdsExPageHistory(request);
        }
        
        /// <summary>
        /// Blocking call: wraps getIpdsExPageHistory1, sends it, and returns the
        /// getIpdsExPageHistoryResponse body from the reply wrapper.
        /// </summary>
        public getIpdsExPageHistoryResponse getIpdsExPageHistory(getIpdsExPageHistory getIpdsExPageHistory1) {
            getIpdsExPageHistoryRequest inValue = new getIpdsExPageHistoryRequest();
            inValue.getIpdsExPageHistory = getIpdsExPageHistory1;
            getIpdsExPageHistoryResponse1 retVal = ((PrintServicePortType)(this)).getIpdsExPageHistory(inValue);
            return retVal.getIpdsExPageHistoryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetIpdsExPageHistory(getIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIpdsExPageHistory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call; the returned IAsyncResult is needed by
        /// EndgetIpdsExPageHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsExPageHistory(getIpdsExPageHistory getIpdsExPageHistory, System.AsyncCallback callback, object asyncState) {
            getIpdsExPageHistoryRequest inValue = new getIpdsExPageHistoryRequest();
            inValue.getIpdsExPageHistory = getIpdsExPageHistory;
            return ((PrintServicePortType)(this)).BegingetIpdsExPageHistory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsExPageHistoryResponse1 PrintServicePortType.EndgetIpdsExPageHistory(System.IAsyncResult result) {
            return base.Channel.EndgetIpdsExPageHistory(result);
        }
        
        /// <summary>
        /// Completes a call from BegingetIpdsExPageHistory and unwraps the reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getIpdsExPageHistoryResponse EndgetIpdsExPageHistory(System.IAsyncResult result) {
            getIpdsExPageHistoryResponse1 retVal = ((PrintServicePortType)(this)).EndgetIpdsExPageHistory(result);
            return retVal.getIpdsExPageHistoryResponse;
        }
        
        /// <summary>
        /// Begin adapter that reads the getIpdsExPageHistory argument from index 0 of the
        /// InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetIpdsExPageHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getIpdsExPageHistory inValue = ((getIpdsExPageHistory)(inValues[0]));
            return this.BegingetIpdsExPageHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the reply travels as the only element of the returned array, and an
        /// exception from the End call is reported by InvokeAsync as the completion's Error.
        /// </summary>
        private object[] OnEndgetIpdsExPageHistory(System.IAsyncResult result) {
            getIpdsExPageHistoryResponse retVal = this.EndgetIpdsExPageHistory(result);
            return new object[] {
                    retVal};
        }
    }
}
