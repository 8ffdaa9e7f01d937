/*
 * Provides the client side of a group of print service operations (waking the printer, printing a
 * sample page, and reading feeder, stacker, pre/post device and ink usage lists) on top of WCF's
 * ClientBase channel. Most operations here appear in three forms: a blocking call, a Begin/End
 * pair, and an event-based XxxAsync method. The public methods take the bare body object, wrap it
 * in an XxxRequest message, go through the explicit interface member that forwards to
 * base.Channel, and then unwrap the body field from the response message. The event-based path
 * gives three per-operation delegates, cached in fields on first use, to ClientBase.InvokeAsync,
 * which chains OnBegin, OnEnd and OnCompleted and finally raises the matching Completed event.
 */
namespace VELDEVAN.PrintService {
    using System.CodeDom.Compiler;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference; it
        /// hands the IAsyncResult straight to the channel, which returns the whole response message
        /// (wakeupPrinterResponse1) rather than its body. The EditorBrowsable Advanced attribute
        /// only affects how editors list the member, not how it behaves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.wakeupPrinterResponse1 VELDEVAN.PrintService.PrintServicePortType.EndwakeupPrinter(System.IAsyncResult result) {
            // The IAsyncResult must come from the matching BeginwakeupPrinter call on this client;
            // the channel's End completes the call and throws here if the call failed.
            return base.Channel.EndwakeupPrinter(result);
        }
        
        /// <summary>
        /// Public End for callers who started the call themselves with the Begin form; it returns
        /// only the body object carried inside the wrapper message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.wakeupPrinterResponse EndwakeupPrinter(System.IAsyncResult result) {
            // The cast to the interface is needed to reach the explicit member above, because the
            // public and explicit methods share a name and parameter list but differ in return
            // type. The .wakeupPrinterResponse field is the unwrapped body.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndwakeupPrinter(result).wakeupPrinterResponse;
        }
        
        /// <summary>
        /// Begin step that InvokeAsync calls: it receives the input array built in
        /// wakeupPrinterAsync and restarts the call through the typed Begin method, passing along
        /// InvokeAsync's own callback and state unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginwakeupPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the only input, because wakeupPrinterAsync always builds a one-element
            // array; the cast reverses the boxing into object.
            VELDEVAN.PrintService.wakeupPrinter inValue0 = ((VELDEVAN.PrintService.wakeupPrinter)(inValues[0]));
            return this.BeginwakeupPrinter(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// End step that InvokeAsync calls after the channel finishes: it completes the call and
        /// packs the single body object into an array, which later surfaces as e.Results in the
        /// Completed handler.
        /// </summary>
        private object[] OnEndwakeupPrinter(System.IAsyncResult result) {
            // Exceptions thrown by EndwakeupPrinter escape this method; InvokeAsync catches them
            // and reports them through e.Error instead of e.Results.
            VELDEVAN.PrintService.wakeupPrinterResponse retVal = this.EndwakeupPrinter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step posted by InvokeAsync once OnEnd has run or failed. The state object is
        /// ClientBase's InvokeAsyncCompletedEventArgs, and its Results, Error, Cancelled and
        /// UserState are copied into the operation-specific args type.
        /// </summary>
        private void OnwakeupPrinterCompleted(object state) {
            // When no handler is attached to wakeupPrinterCompleted, the result and any error are
            // dropped silently, with nothing thrown to the caller.
            if ((this.wakeupPrinterCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.wakeupPrinterCompleted(this, new wakeupPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; it forwards null, so handlers see e.UserState as null.
        /// </summary>
        public void wakeupPrinterAsync(VELDEVAN.PrintService.wakeupPrinter wakeupPrinter) {
            this.wakeupPrinterAsync(wakeupPrinter, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once, and the outcome arrives only through
        /// wakeupPrinterCompleted. userState is passed through unchanged so a handler can tell
        /// concurrent calls apart.
        /// </summary>
        public void wakeupPrinterAsync(VELDEVAN.PrintService.wakeupPrinter wakeupPrinter, object userState) {
            // The three delegates are created on the first call and stored in fields, so later
            // calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginwakeupPrinterDelegate == null)) {
                this.onBeginwakeupPrinterDelegate = new BeginOperationDelegate(this.OnBeginwakeupPrinter);
            }
            if ((this.onEndwakeupPrinterDelegate == null)) {
                this.onEndwakeupPrinterDelegate = new EndOperationDelegate(this.OnEndwakeupPrinter);
            }
            if ((this.onwakeupPrinterCompletedDelegate == null)) {
                this.onwakeupPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwakeupPrinterCompleted);
            }
            // InvokeAsync calls the begin delegate with the one-element input array, the end
            // delegate when the channel completes, and then posts the completion delegate. For
            // example, a call with userState "A" yields e.UserState "A" in the handler.
            base.InvokeAsync(this.onBeginwakeupPrinterDelegate, new object[] {
                        wakeupPrinter}, this.onEndwakeupPrinterDelegate, this.onwakeupPrinterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the full outputSamplePageRequest message over the
        /// channel and blocks until the outputSamplePageResponse1 message returns or the channel
        /// throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.outputSamplePageResponse1 VELDEVAN.PrintService.PrintServicePortType.outputSamplePage(VELDEVAN.PrintService.outputSamplePageRequest request) {
            return base.Channel.outputSamplePage(request);
        }
        
        /// <summary>
        /// Blocking public call for printing a sample page: the caller supplies only the body
        /// object, and this method builds and takes apart the wrapper messages.
        /// </summary>
        public VELDEVAN.PrintService.outputSamplePageResponse outputSamplePage(VELDEVAN.PrintService.outputSamplePage outputSamplePage1) {
            // A new request message is created per call, so no message object is shared between
            // calls; its only field set here is the body.
            VELDEVAN.PrintService.outputSamplePageRequest inValue = new VELDEVAN.PrintService.outputSamplePageRequest();
            inValue.outputSamplePage = outputSamplePage1;
            // The cast routes through the explicit member above; the outputSamplePageResponse
            // field pulled from the reply is the value the caller gets back.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).outputSamplePage(inValue).outputSamplePageResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the channel call with the wrapped request; callback
        /// and asyncState go to the channel unchanged, as in the usual Begin/End pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginoutputSamplePage(VELDEVAN.PrintService.outputSamplePageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoutputSamplePage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form taking the body object; it wraps it exactly as the synchronous call
        /// does, so both paths send the same message shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoutputSamplePage(VELDEVAN.PrintService.outputSamplePage outputSamplePage, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.outputSamplePageRequest inValue = new VELDEVAN.PrintService.outputSamplePageRequest();
            inValue.outputSamplePage = outputSamplePage;
            // The returned IAsyncResult must later be passed to EndoutputSamplePage on this same
            // client to obtain the response or the error.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginoutputSamplePage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole response wrapper from the channel; callers
        /// usually want the public End below, which strips the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.outputSamplePageResponse1 VELDEVAN.PrintService.PrintServicePortType.EndoutputSamplePage(System.IAsyncResult result) {
            return base.Channel.EndoutputSamplePage(result);
        }
        
        /// <summary>
        /// Public End that unwraps the body; any fault from the call surfaces here as an exception,
        /// not in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.outputSamplePageResponse EndoutputSamplePage(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndoutputSamplePage(result).outputSamplePageResponse;
        }
        
        /// <summary>
        /// Adapter between InvokeAsync's untyped array and the typed Begin; inValues holds exactly
        /// the one element placed there by outputSamplePageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginoutputSamplePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.outputSamplePage inValue0 = ((VELDEVAN.PrintService.outputSamplePage)(inValues[0]));
            return this.BeginoutputSamplePage(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the sample page call and returns a one-element array;
        /// outputSamplePageCompletedEventArgs reads the response from the first element of that
        /// array.
        /// </summary>
        private object[] OnEndoutputSamplePage(System.IAsyncResult result) {
            VELDEVAN.PrintService.outputSamplePageResponse retVal = this.EndoutputSamplePage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises outputSamplePageCompleted with the copied result data; it runs once per
        /// InvokeAsync call, whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnoutputSamplePageCompleted(object state) {
            // No subscriber means the completion is ignored, so callers relying on this path must
            // attach a handler before calling outputSamplePageAsync.
            if ((this.outputSamplePageCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.outputSamplePageCompleted(this, new outputSamplePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state.
        /// </summary>
        public void outputSamplePageAsync(VELDEVAN.PrintService.outputSamplePage outputSamplePage) {
            this.outputSamplePageAsync(outputSamplePage, null);
        }
        
        /// <summary>
        /// Starts the sample page call without blocking; the three per-operation delegates are
        /// built once and then reused on every later call.
        /// </summary>
        public void outputSamplePageAsync(VELDEVAN.PrintService.outputSamplePage outputSamplePage, object userState) {
            if ((this.onBeginoutputSamplePageDelegate == null)) {
                this.onBeginoutputSamplePageDelegate = new BeginOperationDelegate(this.OnBeginoutputSamplePage);
            }
            if ((this.onEndoutputSamplePageDelegate == null)) {
                this.onEndoutputSamplePageDelegate = new EndOperationDelegate(this.OnEndoutputSamplePage);
            }
            if ((this.onoutputSamplePageCompletedDelegate == null)) {
                this.onoutputSamplePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoutputSamplePageCompleted);
            }
            // The body object is boxed into a single-element array, which OnBeginoutputSamplePage
            // later casts back to outputSamplePage.
            base.InvokeAsync(this.onBeginoutputSamplePageDelegate, new object[] {
                        outputSamplePage}, this.onEndoutputSamplePageDelegate, this.onoutputSamplePageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for the feeder info list, exchanging getFeederInfoListRequest for
        /// getFeederInfoListResponse1 message wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFeederInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getFeederInfoList(VELDEVAN.PrintService.getFeederInfoListRequest request) {
            return base.Channel.getFeederInfoList(request);
        }
        
        /// <summary>
        /// Public blocking form: it wraps getFeederInfoList1 into a request message, sends it, and
        /// returns the getFeederInfoListResponse body from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getFeederInfoListResponse getFeederInfoList(VELDEVAN.PrintService.getFeederInfoList getFeederInfoList1) {
            VELDEVAN.PrintService.getFeederInfoListRequest inValue = new VELDEVAN.PrintService.getFeederInfoListRequest();
            inValue.getFeederInfoList = getFeederInfoList1;
            // The interface cast is what selects the explicit channel-forwarding member rather
            // than recursing into this method.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFeederInfoList(inValue).getFeederInfoListResponse;
        }
        
        /// <summary>
        /// Starts the feeder info call on the channel with the already wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFeederInfoList(VELDEVAN.PrintService.getFeederInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeederInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; it wraps the body in a new request message so callers never construct
        /// getFeederInfoListRequest themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeederInfoList(VELDEVAN.PrintService.getFeederInfoList getFeederInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFeederInfoListRequest inValue = new VELDEVAN.PrintService.getFeederInfoListRequest();
            inValue.getFeederInfoList = getFeederInfoList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFeederInfoList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full feeder response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFeederInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFeederInfoList(System.IAsyncResult result) {
            return base.Channel.EndgetFeederInfoList(result);
        }
        
        /// <summary>
        /// Completes the feeder info call and returns just its body; pass the IAsyncResult from
        /// BegingetFeederInfoList on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFeederInfoListResponse EndgetFeederInfoList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFeederInfoList(result).getFeederInfoListResponse;
        }
        
        /// <summary>
        /// Used only by InvokeAsync: it casts the first array element back to getFeederInfoList and
        /// starts the call through the public Begin form.
        /// </summary>
        private System.IAsyncResult OnBegingetFeederInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFeederInfoList inValue0 = ((VELDEVAN.PrintService.getFeederInfoList)(inValues[0]));
            return this.BegingetFeederInfoList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed feeder response into the one-element object array that InvokeAsync
        /// expects from an end delegate.
        /// </summary>
        private object[] OnEndgetFeederInfoList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFeederInfoListResponse retVal = this.EndgetFeederInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies InvokeAsync's completion data into getFeederInfoListCompletedEventArgs and raises
        /// getFeederInfoListCompleted if anyone has subscribed.
        /// </summary>
        private void OngetFeederInfoListCompleted(object state) {
            if ((this.getFeederInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeederInfoListCompleted(this, new getFeederInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the feeder info call asynchronously with no user state.
        /// </summary>
        public void getFeederInfoListAsync(VELDEVAN.PrintService.getFeederInfoList getFeederInfoList) {
            this.getFeederInfoListAsync(getFeederInfoList, null);
        }
        
        /// <summary>
        /// Non-blocking feeder info call whose result is delivered only through
        /// getFeederInfoListCompleted; delegates are created lazily on the first call.
        /// </summary>
        public void getFeederInfoListAsync(VELDEVAN.PrintService.getFeederInfoList getFeederInfoList, object userState) {
            if ((this.onBegingetFeederInfoListDelegate == null)) {
                this.onBegingetFeederInfoListDelegate = new BeginOperationDelegate(this.OnBegingetFeederInfoList);
            }
            if ((this.onEndgetFeederInfoListDelegate == null)) {
                this.onEndgetFeederInfoListDelegate = new EndOperationDelegate(this.OnEndgetFeederInfoList);
            }
            if ((this.ongetFeederInfoListCompletedDelegate == null)) {
                this.ongetFeederInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeederInfoListCompleted);
            }
            // For a call getFeederInfoListAsync(x, s), the input array is {x}, OnEnd later returns
            // {response}, and the handler receives that array as e.Results with s as e.UserState.
            base.InvokeAsync(this.onBegingetFeederInfoListDelegate, new object[] {
                        getFeederInfoList}, this.onEndgetFeederInfoListDelegate, this.ongetFeederInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding member for the stacker info list, using the getStackerInfoListRequest
        /// and getStackerInfoListResponse1 wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getStackerInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getStackerInfoList(VELDEVAN.PrintService.getStackerInfoListRequest request) {
            return base.Channel.getStackerInfoList(request);
        }
        
        /// <summary>
        /// Blocking stacker info call: it builds the request wrapper around getStackerInfoList1 and
        /// returns the getStackerInfoListResponse body.
        /// </summary>
        public VELDEVAN.PrintService.getStackerInfoListResponse getStackerInfoList(VELDEVAN.PrintService.getStackerInfoList getStackerInfoList1) {
            VELDEVAN.PrintService.getStackerInfoListRequest inValue = new VELDEVAN.PrintService.getStackerInfoListRequest();
            inValue.getStackerInfoList = getStackerInfoList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getStackerInfoList(inValue).getStackerInfoListResponse;
        }
        
        /// <summary>
        /// Starts the stacker info call on the channel; completion is signalled through the
        /// callback or the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetStackerInfoList(VELDEVAN.PrintService.getStackerInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStackerInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that wraps the stacker body object, mirroring the synchronous
        /// getStackerInfoList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStackerInfoList(VELDEVAN.PrintService.getStackerInfoList getStackerInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getStackerInfoListRequest inValue = new VELDEVAN.PrintService.getStackerInfoListRequest();
            inValue.getStackerInfoList = getStackerInfoList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetStackerInfoList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the stacker call on the channel and returns the full wrapper message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getStackerInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetStackerInfoList(System.IAsyncResult result) {
            return base.Channel.EndgetStackerInfoList(result);
        }
        
        /// <summary>
        /// Public End that unwraps getStackerInfoListResponse; failures of the remote call are
        /// thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getStackerInfoListResponse EndgetStackerInfoList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetStackerInfoList(result).getStackerInfoListResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter; the cast assumes element 0 is a getStackerInfoList, as
        /// getStackerInfoListAsync always arranges.
        /// </summary>
        private System.IAsyncResult OnBegingetStackerInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getStackerInfoList inValue0 = ((VELDEVAN.PrintService.getStackerInfoList)(inValues[0]));
            return this.BegingetStackerInfoList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync end adapter returning {response}; an exception here becomes e.Error in the
        /// completion handler.
        /// </summary>
        private object[] OnEndgetStackerInfoList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getStackerInfoListResponse retVal = this.EndgetStackerInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getStackerInfoListCompleted; without a handler the outcome of the call is
        /// discarded.
        /// </summary>
        private void OngetStackerInfoListCompleted(object state) {
            if ((this.getStackerInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStackerInfoListCompleted(this, new getStackerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null user state.
        /// </summary>
        public void getStackerInfoListAsync(VELDEVAN.PrintService.getStackerInfoList getStackerInfoList) {
            this.getStackerInfoListAsync(getStackerInfoList, null);
        }
        
        /// <summary>
        /// Event-based stacker info call; it returns immediately and reports through
        /// getStackerInfoListCompleted.
        /// </summary>
        public void getStackerInfoListAsync(VELDEVAN.PrintService.getStackerInfoList getStackerInfoList, object userState) {
            if ((this.onBegingetStackerInfoListDelegate == null)) {
                this.onBegingetStackerInfoListDelegate = new BeginOperationDelegate(this.OnBegingetStackerInfoList);
            }
            if ((this.onEndgetStackerInfoListDelegate == null)) {
                this.onEndgetStackerInfoListDelegate = new EndOperationDelegate(this.OnEndgetStackerInfoList);
            }
            if ((this.ongetStackerInfoListCompletedDelegate == null)) {
                this.ongetStackerInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStackerInfoListCompleted);
            }
            // Passes the cached begin, end and completion delegates and the user state to
            // ClientBase.InvokeAsync.
            base.InvokeAsync(this.onBegingetStackerInfoListDelegate, new object[] {
                        getStackerInfoList}, this.onEndgetStackerInfoListDelegate, this.ongetStackerInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding member for the full feeder list, exchanging
        /// getAllFeederInfoListRequest for getAllFeederInfoListResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAllFeederInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getAllFeederInfoList(VELDEVAN.PrintService.getAllFeederInfoListRequest request) {
            return base.Channel.getAllFeederInfoList(request);
        }
        
        /// <summary>
        /// Blocking call that wraps getAllFeederInfoList1, sends it, and returns the
        /// getAllFeederInfoListResponse body from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getAllFeederInfoListResponse getAllFeederInfoList(VELDEVAN.PrintService.getAllFeederInfoList getAllFeederInfoList1) {
            VELDEVAN.PrintService.getAllFeederInfoListRequest inValue = new VELDEVAN.PrintService.getAllFeederInfoListRequest();
            inValue.getAllFeederInfoList = getAllFeederInfoList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAllFeederInfoList(inValue).getAllFeederInfoListResponse;
        }
        
        /// <summary>
        /// Starts the full feeder list call on the channel with the wrapped request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAllFeederInfoList(VELDEVAN.PrintService.getAllFeederInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllFeederInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; wraps the body object and continues through the explicit member via
        /// the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllFeederInfoList(VELDEVAN.PrintService.getAllFeederInfoList getAllFeederInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAllFeederInfoListRequest inValue = new VELDEVAN.PrintService.getAllFeederInfoListRequest();
            inValue.getAllFeederInfoList = getAllFeederInfoList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAllFeederInfoList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the full feeder list call on the channel, returning the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAllFeederInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAllFeederInfoList(System.IAsyncResult result) {
            return base.Channel.EndgetAllFeederInfoList(result);
        }
        
        /// <summary>
        /// Unwraps the full feeder list body; call it once per IAsyncResult returned from
        /// BegingetAllFeederInfoList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getAllFeederInfoListResponse EndgetAllFeederInfoList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAllFeederInfoList(result).getAllFeederInfoListResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; it restores the typed argument from the single-element
        /// input array.
        /// </summary>
        private System.IAsyncResult OnBegingetAllFeederInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAllFeederInfoList inValue0 = ((VELDEVAN.PrintService.getAllFeederInfoList)(inValues[0]));
            return this.BegingetAllFeederInfoList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync; it wraps the typed result in a one-element array for the
        /// completed event args.
        /// </summary>
        private object[] OnEndgetAllFeederInfoList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAllFeederInfoListResponse retVal = this.EndgetAllFeederInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getAllFeederInfoListCompletedEventArgs from ClientBase's completion data and
        /// raises the event when a handler is attached.
        /// </summary>
        private void OngetAllFeederInfoListCompleted(object state) {
            if ((this.getAllFeederInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllFeederInfoListCompleted(this, new getAllFeederInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it passes null through to the full overload.
        /// </summary>
        public void getAllFeederInfoListAsync(VELDEVAN.PrintService.getAllFeederInfoList getAllFeederInfoList) {
            this.getAllFeederInfoListAsync(getAllFeederInfoList, null);
        }
        
        /// <summary>
        /// Starts the full feeder list call without blocking; the delegates are stored in fields
        /// after the first call and reused afterwards.
        /// </summary>
        public void getAllFeederInfoListAsync(VELDEVAN.PrintService.getAllFeederInfoList getAllFeederInfoList, object userState) {
            if ((this.onBegingetAllFeederInfoListDelegate == null)) {
                this.onBegingetAllFeederInfoListDelegate = new BeginOperationDelegate(this.OnBegingetAllFeederInfoList);
            }
            if ((this.onEndgetAllFeederInfoListDelegate == null)) {
                this.onEndgetAllFeederInfoListDelegate = new EndOperationDelegate(this.OnEndgetAllFeederInfoList);
            }
            if ((this.ongetAllFeederInfoListCompletedDelegate == null)) {
                this.ongetAllFeederInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllFeederInfoListCompleted);
            }
            // InvokeAsync drives begin, end and completion; the caller's userState is returned
            // untouched in the event args.
            base.InvokeAsync(this.onBegingetAllFeederInfoListDelegate, new object[] {
                        getAllFeederInfoList}, this.onEndgetAllFeederInfoListDelegate, this.ongetAllFeederInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding member for the full stacker list, using getAllStackerInfoListRequest
        /// and getAllStackerInfoListResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAllStackerInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getAllStackerInfoList(VELDEVAN.PrintService.getAllStackerInfoListRequest request) {
            return base.Channel.getAllStackerInfoList(request);
        }
        
        /// <summary>
        /// Blocking call for the full stacker list: it wraps the body, sends it, and returns
        /// getAllStackerInfoListResponse.
        /// </summary>
        public VELDEVAN.PrintService.getAllStackerInfoListResponse getAllStackerInfoList(VELDEVAN.PrintService.getAllStackerInfoList getAllStackerInfoList1) {
            VELDEVAN.PrintService.getAllStackerInfoListRequest inValue = new VELDEVAN.PrintService.getAllStackerInfoListRequest();
            inValue.getAllStackerInfoList = getAllStackerInfoList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAllStackerInfoList(inValue).getAllStackerInfoListResponse;
        }
        
        /// <summary>
        /// Starts the full stacker list call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAllStackerInfoList(VELDEVAN.PrintService.getAllStackerInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllStackerInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form that builds the request wrapper from the body object before starting
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllStackerInfoList(VELDEVAN.PrintService.getAllStackerInfoList getAllStackerInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAllStackerInfoListRequest inValue = new VELDEVAN.PrintService.getAllStackerInfoListRequest();
            inValue.getAllStackerInfoList = getAllStackerInfoList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAllStackerInfoList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the full stacker list call on the channel and returns the wrapper message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAllStackerInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAllStackerInfoList(System.IAsyncResult result) {
            return base.Channel.EndgetAllStackerInfoList(result);
        }
        
        /// <summary>
        /// Public End that extracts getAllStackerInfoListResponse; errors from the call appear as
        /// exceptions here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getAllStackerInfoListResponse EndgetAllStackerInfoList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAllStackerInfoList(result).getAllStackerInfoListResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter; element 0 is always the getAllStackerInfoList passed to
        /// getAllStackerInfoListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAllStackerInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAllStackerInfoList inValue0 = ((VELDEVAN.PrintService.getAllStackerInfoList)(inValues[0]));
            return this.BegingetAllStackerInfoList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync end adapter packing the typed response as the sole element of e.Results.
        /// </summary>
        private object[] OnEndgetAllStackerInfoList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAllStackerInfoListResponse retVal = this.EndgetAllStackerInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getAllStackerInfoListCompleted with copied results, error, cancellation flag and
        /// user state, but only if a handler is present.
        /// </summary>
        private void OngetAllStackerInfoListCompleted(object state) {
            if ((this.getAllStackerInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllStackerInfoListCompleted(this, new getAllStackerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the full stacker list call with a null user state.
        /// </summary>
        public void getAllStackerInfoListAsync(VELDEVAN.PrintService.getAllStackerInfoList getAllStackerInfoList) {
            this.getAllStackerInfoListAsync(getAllStackerInfoList, null);
        }
        
        /// <summary>
        /// Event-based full stacker list call; the outcome arrives only through
        /// getAllStackerInfoListCompleted.
        /// </summary>
        public void getAllStackerInfoListAsync(VELDEVAN.PrintService.getAllStackerInfoList getAllStackerInfoList, object userState) {
            if ((this.onBegingetAllStackerInfoListDelegate == null)) {
                this.onBegingetAllStackerInfoListDelegate = new BeginOperationDelegate(this.OnBegingetAllStackerInfoList);
            }
            if ((this.onEndgetAllStackerInfoListDelegate == null)) {
                this.onEndgetAllStackerInfoListDelegate = new EndOperationDelegate(this.OnEndgetAllStackerInfoList);
            }
            if ((this.ongetAllStackerInfoListCompletedDelegate == null)) {
                this.ongetAllStackerInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllStackerInfoListCompleted);
            }
            // The body is boxed into the input array that OnBegingetAllStackerInfoList later
            // unpacks.
            base.InvokeAsync(this.onBegingetAllStackerInfoListDelegate, new object[] {
                        getAllStackerInfoList}, this.onEndgetAllStackerInfoListDelegate, this.ongetAllStackerInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel member for the pre/post device list. Unlike the other operations, its reply
        /// wrapper is named getPrePostDeviceListResponse with no numeric suffix, and its body field
        /// is getPrePostDeviceResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrePostDeviceListResponse VELDEVAN.PrintService.PrintServicePortType.getPrePostDeviceList(VELDEVAN.PrintService.getPrePostDeviceListRequest request) {
            return base.Channel.getPrePostDeviceList(request);
        }
        
        /// <summary>
        /// Blocking call whose return type is getPrePostDeviceResponse, taken from the wrapper's
        /// getPrePostDeviceResponse field rather than a field named after the list operation.
        /// </summary>
        public VELDEVAN.PrintService.getPrePostDeviceResponse getPrePostDeviceList(VELDEVAN.PrintService.getPrePostDeviceList getPrePostDeviceList1) {
            VELDEVAN.PrintService.getPrePostDeviceListRequest inValue = new VELDEVAN.PrintService.getPrePostDeviceListRequest();
            inValue.getPrePostDeviceList = getPrePostDeviceList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPrePostDeviceList(inValue).getPrePostDeviceResponse;
        }
        
        /// <summary>
        /// Starts the pre/post device list call on the channel with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPrePostDeviceList(VELDEVAN.PrintService.getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrePostDeviceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that wraps the body in a getPrePostDeviceListRequest and continues through
        /// the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrePostDeviceList(VELDEVAN.PrintService.getPrePostDeviceList getPrePostDeviceList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPrePostDeviceListRequest inValue = new VELDEVAN.PrintService.getPrePostDeviceListRequest();
            inValue.getPrePostDeviceList = getPrePostDeviceList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPrePostDeviceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the pre/post device call on the channel, returning the getPrePostDeviceListResponse
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrePostDeviceListResponse VELDEVAN.PrintService.PrintServicePortType.EndgetPrePostDeviceList(System.IAsyncResult result) {
            return base.Channel.EndgetPrePostDeviceList(result);
        }
        
        /// <summary>
        /// Public End returning the inner getPrePostDeviceResponse body; it must receive the
        /// IAsyncResult from BegingetPrePostDeviceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getPrePostDeviceResponse EndgetPrePostDeviceList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPrePostDeviceList(result).getPrePostDeviceResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync that casts the single input back to getPrePostDeviceList.
        /// </summary>
        private System.IAsyncResult OnBegingetPrePostDeviceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPrePostDeviceList inValue0 = ((VELDEVAN.PrintService.getPrePostDeviceList)(inValues[0]));
            return this.BegingetPrePostDeviceList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: the element in the returned array is a getPrePostDeviceResponse, which
        /// getPrePostDeviceListCompletedEventArgs reads from e.Results.
        /// </summary>
        private object[] OnEndgetPrePostDeviceList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPrePostDeviceResponse retVal = this.EndgetPrePostDeviceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrePostDeviceListCompleted from the posted completion state; with no
        /// subscriber nothing is reported.
        /// </summary>
        private void OngetPrePostDeviceListCompleted(object state) {
            if ((this.getPrePostDeviceListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrePostDeviceListCompleted(this, new getPrePostDeviceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the pre/post device call with no user state.
        /// </summary>
        public void getPrePostDeviceListAsync(VELDEVAN.PrintService.getPrePostDeviceList getPrePostDeviceList) {
            this.getPrePostDeviceListAsync(getPrePostDeviceList, null);
        }
        
        /// <summary>
        /// Non-blocking pre/post device call; the delegates are cached on first use and shared by
        /// every later call on this client.
        /// </summary>
        public void getPrePostDeviceListAsync(VELDEVAN.PrintService.getPrePostDeviceList getPrePostDeviceList, object userState) {
            if ((this.onBegingetPrePostDeviceListDelegate == null)) {
                this.onBegingetPrePostDeviceListDelegate = new BeginOperationDelegate(this.OnBegingetPrePostDeviceList);
            }
            if ((this.onEndgetPrePostDeviceListDelegate == null)) {
                this.onEndgetPrePostDeviceListDelegate = new EndOperationDelegate(this.OnEndgetPrePostDeviceList);
            }
            if ((this.ongetPrePostDeviceListCompletedDelegate == null)) {
                this.ongetPrePostDeviceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrePostDeviceListCompleted);
            }
            // Hands the cached delegates, the one-element input array and the user state to
            // InvokeAsync.
            base.InvokeAsync(this.onBegingetPrePostDeviceListDelegate, new object[] {
                        getPrePostDeviceList}, this.onEndgetPrePostDeviceListDelegate, this.ongetPrePostDeviceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-forwarding member for the ink usage list, exchanging getInkUsageInfoListRequest
        /// for getInkUsageInfoListResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkUsageInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getInkUsageInfoList(VELDEVAN.PrintService.getInkUsageInfoListRequest request) {
            return base.Channel.getInkUsageInfoList(request);
        }
        
        /// <summary>
        /// Blocking ink usage call: it wraps getInkUsageInfoList1, sends it, and returns the
        /// getInkUsageInfoListResponse body.
        /// </summary>
        public VELDEVAN.PrintService.getInkUsageInfoListResponse getInkUsageInfoList(VELDEVAN.PrintService.getInkUsageInfoList getInkUsageInfoList1) {
            VELDEVAN.PrintService.getInkUsageInfoListRequest inValue = new VELDEVAN.PrintService.getInkUsageInfoListRequest();
            inValue.getInkUsageInfoList = getInkUsageInfoList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getInkUsageInfoList(inValue).getInkUsageInfoListResponse;
        }
        
        /// <summary>
        /// Starts the ink usage call on the channel with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetInkUsageInfoList(VELDEVAN.PrintService.getInkUsageInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkUsageInfoList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form that builds the ink usage request wrapper from the body object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkUsageInfoList(VELDEVAN.PrintService.getInkUsageInfoList getInkUsageInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getInkUsageInfoListRequest inValue = new VELDEVAN.PrintService.getInkUsageInfoListRequest();
            inValue.getInkUsageInfoList = getInkUsageInfoList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetInkUsageInfoList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the ink usage call on the channel, returning the full wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkUsageInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetInkUsageInfoList(System.IAsyncResult result) {
            return base.Channel.EndgetInkUsageInfoList(result);
        }
        
        /// <summary>
        /// Public End that unwraps getInkUsageInfoListResponse; remote faults are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getInkUsageInfoListResponse EndgetInkUsageInfoList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetInkUsageInfoList(result).getInkUsageInfoListResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter restoring the typed ink usage argument from element 0.
        /// </summary>
        private System.IAsyncResult OnBegingetInkUsageInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getInkUsageInfoList inValue0 = ((VELDEVAN.PrintService.getInkUsageInfoList)(inValues[0]));
            return this.BegingetInkUsageInfoList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync end adapter producing the one-element result array for the completed event.
        /// </summary>
        private object[] OnEndgetInkUsageInfoList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getInkUsageInfoListResponse retVal = this.EndgetInkUsageInfoList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getInkUsageInfoListCompleted with ClientBase's completion data; if no handler is
        /// attached, the result is dropped.
        /// </summary>
        private void OngetInkUsageInfoListCompleted(object state) {
            if ((this.getInkUsageInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInkUsageInfoListCompleted(this, new getInkUsageInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the ink usage call asynchronously, forwarding a null user state to the overload
        /// that also takes userState.
        /// </summary>
        public void getInkUsageInfoListAsync(VELDEVAN.PrintService.getInkUsageInfoList getInkUsageInfoList) {
            this.getInkUsageInfoListAsync(getInkUsageInfoList, null);
        }
    }
}
