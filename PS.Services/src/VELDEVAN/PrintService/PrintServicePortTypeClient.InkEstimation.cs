/*
 * Exposes seven print service operations as a WCF client: the print-system chart, ink-estimation
 * job info, collecting, cancelling and removing ink-estimation data, saving a coverage file, and
 * reading the job-list drag-drop setting. Synchronous calls and Begin/End pairs put the caller's
 * body object into a new request wrapper. They send it through explicit interface members to
 * base.Channel and return only the body taken from the reply wrapper. The event-based Async
 * methods give private On callbacks to ClientBase.InvokeAsync, which runs Begin and End and then
 * raises the matching Completed event. The per-operation delegate fields are created on first use
 * and reused afterwards.
 */
namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface member that passes an already-wrapped request straight to the channel
        /// proxy held by ClientBase. It can only be reached through a PrintServicePortType
        /// reference, which is why the public overloads cast this. The Advanced editor-browsable
        /// flag only changes IntelliSense listing, not behavior.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintSystemChart(VELDEVAN.PrintService.printSystemChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintSystemChart(request, callback, asyncState);
        }

        /// <summary>
        /// Starts the call without blocking. The body is placed in a fresh request wrapper, and
        /// callback and asyncState are forwarded unchanged. The returned IAsyncResult must later be
        /// passed to EndprintSystemChart on this same client to obtain the response or the call's
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintSystemChart(VELDEVAN.PrintService.printSystemChart printSystemChart, System.AsyncCallback callback, object asyncState) {
            // Each call gets its own request wrapper, so overlapping calls never share one. A null
            // body is not checked here and is simply stored in the wrapper.
            VELDEVAN.PrintService.printSystemChartRequest inValue = new VELDEVAN.PrintService.printSystemChartRequest();
            inValue.printSystemChart = printSystemChart;
            // The cast is required because the wrapper-typed Begin exists only as an explicit
            // interface member. Without the cast, this call would not bind to the request
            // overload.
            return ((PrintServicePortType)(this)).BeginprintSystemChart(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the raw reply wrapper from the channel. result must be the IAsyncResult returned
        /// by a BeginprintSystemChart call on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printSystemChartResponse1 PrintServicePortType.EndprintSystemChart(System.IAsyncResult result) {
            return base.Channel.EndprintSystemChart(result);
        }

        /// <summary>
        /// Ends the call begun by BeginprintSystemChart, waiting for it if it is still running, and
        /// returns only the body inside the reply wrapper. A failed call surfaces here as the
        /// exception from the channel's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.printSystemChartResponse EndprintSystemChart(System.IAsyncResult result) {
            VELDEVAN.PrintService.printSystemChartResponse1 retVal = ((PrintServicePortType)(this)).EndprintSystemChart(result);
            return retVal.printSystemChartResponse;
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync, which passes arguments as an object array. Slot 0
        /// holds the body supplied by printSystemChartAsync, and the cast throws
        /// InvalidCastException if anything else was placed there.
        /// </summary>
        private System.IAsyncResult OnBeginprintSystemChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.printSystemChart printSystemChart = ((VELDEVAN.PrintService.printSystemChart)(inValues[0]));
            return this.BeginprintSystemChart(printSystemChart, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that packs the unwrapped response into a one-element array. InvokeAsync carries
        /// this array as Results, so completed handlers find the response at index 0.
        /// </summary>
        private object[] OnEndprintSystemChart(System.IAsyncResult result) {
            VELDEVAN.PrintService.printSystemChartResponse retVal = this.EndprintSystemChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion through the SynchronizationContext captured when
        /// the call started. A call made on a UI thread therefore raises its event on that thread.
        /// With no subscribers the outcome is discarded.
        /// </summary>
        private void OnprintSystemChartCompleted(object state) {
            if ((this.printSystemChartCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs built by ClientBase. If
                // the End step threw, the exception is stored in Error instead of escaping to the
                // caller.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, so handlers receive a typed event.
                this.printSystemChartCompleted(this, new printSystemChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; handlers then see null as UserState.
        /// </summary>
        public void printSystemChartAsync(VELDEVAN.PrintService.printSystemChart printSystemChart) {
            this.printSystemChartAsync(printSystemChart, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once and reports the outcome through
        /// printSystemChartCompleted. userState comes back as UserState, letting one handler tell
        /// overlapping calls apart.
        /// </summary>
        public void printSystemChartAsync(VELDEVAN.PrintService.printSystemChart printSystemChart, object userState) {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse them instead of allocating new ones.
            if ((this.onBeginprintSystemChartDelegate == null)) {
                this.onBeginprintSystemChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintSystemChart);
            }
            if ((this.onEndprintSystemChartDelegate == null)) {
                this.onEndprintSystemChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintSystemChart);
            }
            if ((this.onprintSystemChartCompletedDelegate == null)) {
                this.onprintSystemChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintSystemChartCompleted);
            }
            // The body goes in slot 0 of the argument array, which is where
            // OnBeginprintSystemChart reads it back.
            base.InvokeAsync(this.onBeginprintSystemChartDelegate, new object[] {
                        printSystemChart}, this.onEndprintSystemChartDelegate, this.onprintSystemChartCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous member: it sends the wrapped request over the channel and waits for
        /// the wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkEstimationJobInfoResponse1 PrintServicePortType.getInkEstimationJobInfo(VELDEVAN.PrintService.getInkEstimationJobInfoRequest request) {
            return base.Channel.getInkEstimationJobInfo(request);
        }
        
        /// <summary>
        /// Synchronous form for callers holding only the body. It wraps the body, calls the
        /// explicit member through the interface cast, and returns the reply's body. Communication
        /// or fault errors from the channel reach the caller as exceptions.
        /// </summary>
        public VELDEVAN.PrintService.getInkEstimationJobInfoResponse getInkEstimationJobInfo(VELDEVAN.PrintService.getInkEstimationJobInfo getInkEstimationJobInfo1) {
            VELDEVAN.PrintService.getInkEstimationJobInfoRequest inValue = new VELDEVAN.PrintService.getInkEstimationJobInfoRequest();
            inValue.getInkEstimationJobInfo = getInkEstimationJobInfo1;
            // retVal is the reply wrapper; only its getInkEstimationJobInfoResponse body is
            // returned, and a null body is passed back without a check.
            VELDEVAN.PrintService.getInkEstimationJobInfoResponse1 retVal = ((PrintServicePortType)(this)).getInkEstimationJobInfo(inValue);
            return retVal.getInkEstimationJobInfoResponse;
        }
        
        /// <summary>
        /// Explicit Begin member; it forwards the wrapped request, callback and state to the
        /// channel without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetInkEstimationJobInfo(VELDEVAN.PrintService.getInkEstimationJobInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkEstimationJobInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of getInkEstimationJobInfo. It follows the same wrap-then-forward
        /// steps as the synchronous form, and the matching EndgetInkEstimationJobInfo must be
        /// called with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationJobInfo(VELDEVAN.PrintService.getInkEstimationJobInfo getInkEstimationJobInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getInkEstimationJobInfoRequest inValue = new VELDEVAN.PrintService.getInkEstimationJobInfoRequest();
            inValue.getInkEstimationJobInfo = getInkEstimationJobInfo;
            return ((PrintServicePortType)(this)).BegingetInkEstimationJobInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the reply wrapper exactly as the channel produced it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getInkEstimationJobInfoResponse1 PrintServicePortType.EndgetInkEstimationJobInfo(System.IAsyncResult result) {
            return base.Channel.EndgetInkEstimationJobInfo(result);
        }
        
        /// <summary>
        /// Completes the Begin/End pair: it ends the channel call through the interface cast, then
        /// unwraps the body. Exceptions from the remote call appear here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getInkEstimationJobInfoResponse EndgetInkEstimationJobInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getInkEstimationJobInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetInkEstimationJobInfo(result);
            return retVal.getInkEstimationJobInfoResponse;
        }
        
        /// <summary>
        /// Reads the body back out of slot 0 of the argument array that
        /// getInkEstimationJobInfoAsync built, then starts the ordinary Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetInkEstimationJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getInkEstimationJobInfo getInkEstimationJobInfo1 = ((VELDEVAN.PrintService.getInkEstimationJobInfo)(inValues[0]));
            return this.BegingetInkEstimationJobInfo(getInkEstimationJobInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped response in a one-element array so InvokeAsync can carry it as
        /// Results.
        /// </summary>
        private object[] OnEndgetInkEstimationJobInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getInkEstimationJobInfoResponse retVal = this.EndgetInkEstimationJobInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for getInkEstimationJobInfoAsync. The event fires only when at least
        /// one handler is attached.
        /// </summary>
        private void OngetInkEstimationJobInfoCompleted(object state) {
            if ((this.getInkEstimationJobInfoCompleted != null)) {
                // State is always the completed-args object that InvokeAsync passes to this
                // callback.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive Results, so the response object from
                // OnEndgetInkEstimationJobInfo sits at index 0.
                this.getInkEstimationJobInfoCompleted(this, new getInkEstimationJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so handlers cannot tell this call from other null-state calls.
        /// </summary>
        public void getInkEstimationJobInfoAsync(VELDEVAN.PrintService.getInkEstimationJobInfo getInkEstimationJobInfo) {
            this.getInkEstimationJobInfoAsync(getInkEstimationJobInfo, null);
        }
        
        /// <summary>
        /// Queues the operation through ClientBase.InvokeAsync and returns immediately; the result
        /// arrives only through getInkEstimationJobInfoCompleted.
        /// </summary>
        public void getInkEstimationJobInfoAsync(VELDEVAN.PrintService.getInkEstimationJobInfo getInkEstimationJobInfo, object userState) {
            // The begin, end and completed delegates are created once and cached for later calls
            // on this client.
            if ((this.onBegingetInkEstimationJobInfoDelegate == null)) {
                this.onBegingetInkEstimationJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkEstimationJobInfo);
            }
            if ((this.onEndgetInkEstimationJobInfoDelegate == null)) {
                this.onEndgetInkEstimationJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkEstimationJobInfo);
            }
            if ((this.ongetInkEstimationJobInfoCompletedDelegate == null)) {
                this.ongetInkEstimationJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationJobInfoCompleted);
            }
            // The order matters: InvokeAsync calls the begin delegate, then the end delegate once
            // the channel finishes, then posts the completed delegate with userState.
            base.InvokeAsync(this.onBegingetInkEstimationJobInfoDelegate, new object[] {
                        getInkEstimationJobInfo}, this.onEndgetInkEstimationJobInfoDelegate, this.ongetInkEstimationJobInfoCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous member for collectJobInkEstimation. It takes and returns wrapper
        /// types and hands them directly to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.collectJobInkEstimationResponse1 PrintServicePortType.collectJobInkEstimation(VELDEVAN.PrintService.collectJobInkEstimationRequest request) {
            return base.Channel.collectJobInkEstimation(request);
        }
        
        /// <summary>
        /// Wraps collectJobInkEstimation1 in a new request, sends it synchronously through the
        /// explicit member, and returns the reply's body. The calling thread waits for the reply.
        /// </summary>
        public VELDEVAN.PrintService.collectJobInkEstimationResponse collectJobInkEstimation(VELDEVAN.PrintService.collectJobInkEstimation collectJobInkEstimation1) {
            VELDEVAN.PrintService.collectJobInkEstimationRequest inValue = new VELDEVAN.PrintService.collectJobInkEstimationRequest();
            inValue.collectJobInkEstimation = collectJobInkEstimation1;
            VELDEVAN.PrintService.collectJobInkEstimationResponse1 retVal = ((PrintServicePortType)(this)).collectJobInkEstimation(inValue);
            // The body field is returned as is, null included; no check is made.
            return retVal.collectJobInkEstimationResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that passes the wrapped request, callback and state to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincollectJobInkEstimation(VELDEVAN.PrintService.collectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectJobInkEstimation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start of collectJobInkEstimation. It only wraps the body and forwards
        /// callback and asyncState, so asyncState is the AsyncState of the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectJobInkEstimation(VELDEVAN.PrintService.collectJobInkEstimation collectJobInkEstimation, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.collectJobInkEstimationRequest inValue = new VELDEVAN.PrintService.collectJobInkEstimationRequest();
            inValue.collectJobInkEstimation = collectJobInkEstimation;
            return ((PrintServicePortType)(this)).BegincollectJobInkEstimation(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the channel's reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.collectJobInkEstimationResponse1 PrintServicePortType.EndcollectJobInkEstimation(System.IAsyncResult result) {
            return base.Channel.EndcollectJobInkEstimation(result);
        }
        
        /// <summary>
        /// Ends a BegincollectJobInkEstimation call and returns just the body. It must be given the
        /// IAsyncResult from that Begin on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.collectJobInkEstimationResponse EndcollectJobInkEstimation(System.IAsyncResult result) {
            VELDEVAN.PrintService.collectJobInkEstimationResponse1 retVal = ((PrintServicePortType)(this)).EndcollectJobInkEstimation(result);
            return retVal.collectJobInkEstimationResponse;
        }
        
        /// <summary>
        /// Unpacks slot 0 of the InvokeAsync argument array; collectJobInkEstimationAsync always
        /// puts the body there.
        /// </summary>
        private System.IAsyncResult OnBegincollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.collectJobInkEstimation collectJobInkEstimation1 = ((VELDEVAN.PrintService.collectJobInkEstimation)(inValues[0]));
            return this.BegincollectJobInkEstimation(collectJobInkEstimation1, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element result array becomes Results in the completed event args.
        /// </summary>
        private object[] OnEndcollectJobInkEstimation(System.IAsyncResult result) {
            VELDEVAN.PrintService.collectJobInkEstimationResponse retVal = this.EndcollectJobInkEstimation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises collectJobInkEstimationCompleted only when handlers are attached. Runs on the
        /// synchronization context captured when the async call started.
        /// </summary>
        private void OncollectJobInkEstimationCompleted(object state) {
            if ((this.collectJobInkEstimationCompleted != null)) {
                // Error, Cancelled and UserState come from ClientBase's completion record; a
                // failed call has Error set.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectJobInkEstimationCompleted(this, new collectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state that passes null on.
        /// </summary>
        public void collectJobInkEstimationAsync(VELDEVAN.PrintService.collectJobInkEstimation collectJobInkEstimation) {
            this.collectJobInkEstimationAsync(collectJobInkEstimation, null);
        }
        
        /// <summary>
        /// Event-based collectJobInkEstimation. The method returns before the service replies, and
        /// userState is handed back in the completed event.
        /// </summary>
        public void collectJobInkEstimationAsync(VELDEVAN.PrintService.collectJobInkEstimation collectJobInkEstimation, object userState) {
            // Lazily builds and caches the delegates so later calls on this client do not allocate
            // new ones.
            if ((this.onBegincollectJobInkEstimationDelegate == null)) {
                this.onBegincollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectJobInkEstimation);
            }
            if ((this.onEndcollectJobInkEstimationDelegate == null)) {
                this.onEndcollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectJobInkEstimation);
            }
            if ((this.oncollectJobInkEstimationCompletedDelegate == null)) {
                this.oncollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectJobInkEstimationCompleted);
            }
            // The body travels in a one-element object array, matching the single read in
            // OnBegincollectJobInkEstimation.
            base.InvokeAsync(this.onBegincollectJobInkEstimationDelegate, new object[] {
                        collectJobInkEstimation}, this.onEndcollectJobInkEstimationDelegate, this.oncollectJobInkEstimationCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous cancelCollectJobInkEstimation that forwards the wrapper to the
        /// channel and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse1 PrintServicePortType.cancelCollectJobInkEstimation(VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest request) {
            return base.Channel.cancelCollectJobInkEstimation(request);
        }
        
        /// <summary>
        /// Blocking cancel request: wraps the body, sends it through the interface cast, and
        /// unwraps the reply body. Channel exceptions propagate to the caller.
        /// </summary>
        public VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse cancelCollectJobInkEstimation(VELDEVAN.PrintService.cancelCollectJobInkEstimation cancelCollectJobInkEstimation1) {
            VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest inValue = new VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest();
            inValue.cancelCollectJobInkEstimation = cancelCollectJobInkEstimation1;
            VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse1 retVal = ((PrintServicePortType)(this)).cancelCollectJobInkEstimation(inValue);
            return retVal.cancelCollectJobInkEstimationResponse;
        }
        
        /// <summary>
        /// Explicit Begin member; the channel receives the request, callback and state unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCollectJobInkEstimation(VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCollectJobInkEstimation(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking cancel request. Build-wrapper-then-forward mirrors the synchronous form,
        /// and the returned IAsyncResult belongs to the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCollectJobInkEstimation(VELDEVAN.PrintService.cancelCollectJobInkEstimation cancelCollectJobInkEstimation, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest inValue = new VELDEVAN.PrintService.cancelCollectJobInkEstimationRequest();
            inValue.cancelCollectJobInkEstimation = cancelCollectJobInkEstimation;
            return ((PrintServicePortType)(this)).BegincancelCollectJobInkEstimation(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the raw wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse1 PrintServicePortType.EndcancelCollectJobInkEstimation(System.IAsyncResult result) {
            return base.Channel.EndcancelCollectJobInkEstimation(result);
        }
        
        /// <summary>
        /// Finishes the cancel started by BegincancelCollectJobInkEstimation and returns the body
        /// of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse EndcancelCollectJobInkEstimation(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse1 retVal = ((PrintServicePortType)(this)).EndcancelCollectJobInkEstimation(result);
            return retVal.cancelCollectJobInkEstimationResponse;
        }
        
        /// <summary>
        /// Casts slot 0 back to the cancel body type before starting the Begin call.
        /// </summary>
        private System.IAsyncResult OnBegincancelCollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelCollectJobInkEstimation cancelCollectJobInkEstimation1 = ((VELDEVAN.PrintService.cancelCollectJobInkEstimation)(inValues[0]));
            return this.BegincancelCollectJobInkEstimation(cancelCollectJobInkEstimation1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped cancel response as the only element of the results array.
        /// </summary>
        private object[] OnEndcancelCollectJobInkEstimation(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelCollectJobInkEstimationResponse retVal = this.EndcancelCollectJobInkEstimation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; it does nothing when no handler has subscribed to
        /// cancelCollectJobInkEstimationCompleted.
        /// </summary>
        private void OncancelCollectJobInkEstimationCompleted(object state) {
            if ((this.cancelCollectJobInkEstimationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from ClientBase's completion data so handlers see the
                // response, error, cancelled flag and user state.
                this.cancelCollectJobInkEstimationCompleted(this, new cancelCollectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with a null user state.
        /// </summary>
        public void cancelCollectJobInkEstimationAsync(VELDEVAN.PrintService.cancelCollectJobInkEstimation cancelCollectJobInkEstimation) {
            this.cancelCollectJobInkEstimationAsync(cancelCollectJobInkEstimation, null);
        }
        
        /// <summary>
        /// Starts the cancel through ClientBase.InvokeAsync and reports the outcome through the
        /// completed event, not a return value.
        /// </summary>
        public void cancelCollectJobInkEstimationAsync(VELDEVAN.PrintService.cancelCollectJobInkEstimation cancelCollectJobInkEstimation, object userState) {
            // The three delegates are cached after the first call and reused afterwards.
            if ((this.onBegincancelCollectJobInkEstimationDelegate == null)) {
                this.onBegincancelCollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCollectJobInkEstimation);
            }
            if ((this.onEndcancelCollectJobInkEstimationDelegate == null)) {
                this.onEndcancelCollectJobInkEstimationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCollectJobInkEstimation);
            }
            if ((this.oncancelCollectJobInkEstimationCompletedDelegate == null)) {
                this.oncancelCollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCollectJobInkEstimationCompleted);
            }
            // userState is passed last and comes back unchanged in the completed event.
            base.InvokeAsync(this.onBegincancelCollectJobInkEstimationDelegate, new object[] {
                        cancelCollectJobInkEstimation}, this.onEndcancelCollectJobInkEstimationDelegate, this.oncancelCollectJobInkEstimationCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous member for removeCollectJobInkEstimationImage; it forwards the
        /// wrapper to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse1 PrintServicePortType.removeCollectJobInkEstimationImage(VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest request) {
            return base.Channel.removeCollectJobInkEstimationImage(request);
        }
        
        /// <summary>
        /// Synchronous remove: wraps the body in a new request, sends it, and returns the reply
        /// body; the thread waits for the service.
        /// </summary>
        public VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse removeCollectJobInkEstimationImage(VELDEVAN.PrintService.removeCollectJobInkEstimationImage removeCollectJobInkEstimationImage1) {
            VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest inValue = new VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest();
            inValue.removeCollectJobInkEstimationImage = removeCollectJobInkEstimationImage1;
            VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse1 retVal = ((PrintServicePortType)(this)).removeCollectJobInkEstimationImage(inValue);
            return retVal.removeCollectJobInkEstimationImageResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that passes everything straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveCollectJobInkEstimationImage(VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveCollectJobInkEstimationImage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start of removeCollectJobInkEstimationImage. The caller must call
        /// EndremoveCollectJobInkEstimationImage with the result to get the reply or its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveCollectJobInkEstimationImage(VELDEVAN.PrintService.removeCollectJobInkEstimationImage removeCollectJobInkEstimationImage, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest inValue = new VELDEVAN.PrintService.removeCollectJobInkEstimationImageRequest();
            inValue.removeCollectJobInkEstimationImage = removeCollectJobInkEstimationImage;
            return ((PrintServicePortType)(this)).BeginremoveCollectJobInkEstimationImage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member handing back the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse1 PrintServicePortType.EndremoveCollectJobInkEstimationImage(System.IAsyncResult result) {
            return base.Channel.EndremoveCollectJobInkEstimationImage(result);
        }
        
        /// <summary>
        /// Ends the remove call and returns only the wrapper's body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse EndremoveCollectJobInkEstimationImage(System.IAsyncResult result) {
            VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse1 retVal = ((PrintServicePortType)(this)).EndremoveCollectJobInkEstimationImage(result);
            return retVal.removeCollectJobInkEstimationImageResponse;
        }
        
        /// <summary>
        /// Takes the body from slot 0, where removeCollectJobInkEstimationImageAsync stored it.
        /// </summary>
        private System.IAsyncResult OnBeginremoveCollectJobInkEstimationImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.removeCollectJobInkEstimationImage removeCollectJobInkEstimationImage1 = ((VELDEVAN.PrintService.removeCollectJobInkEstimationImage)(inValues[0]));
            return this.BeginremoveCollectJobInkEstimationImage(removeCollectJobInkEstimationImage1, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array so the completed handler finds the response at Results index 0.
        /// </summary>
        private object[] OnEndremoveCollectJobInkEstimationImage(System.IAsyncResult result) {
            VELDEVAN.PrintService.removeCollectJobInkEstimationImageResponse retVal = this.EndremoveCollectJobInkEstimationImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts removeCollectJobInkEstimationImageCompleted if any handler is attached; otherwise
        /// the outcome is dropped.
        /// </summary>
        private void OnremoveCollectJobInkEstimationImageCompleted(object state) {
            if ((this.removeCollectJobInkEstimationImageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeCollectJobInkEstimationImageCompleted(this, new removeCollectJobInkEstimationImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null user state.
        /// </summary>
        public void removeCollectJobInkEstimationImageAsync(VELDEVAN.PrintService.removeCollectJobInkEstimationImage removeCollectJobInkEstimationImage) {
            this.removeCollectJobInkEstimationImageAsync(removeCollectJobInkEstimationImage, null);
        }
        
        /// <summary>
        /// Event-based remove. It returns at once, and completion, including any error, is reported
        /// only through the event.
        /// </summary>
        public void removeCollectJobInkEstimationImageAsync(VELDEVAN.PrintService.removeCollectJobInkEstimationImage removeCollectJobInkEstimationImage, object userState) {
            // Delegates are created once and kept in fields for later calls.
            if ((this.onBeginremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onBeginremoveCollectJobInkEstimationImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveCollectJobInkEstimationImage);
            }
            if ((this.onEndremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onEndremoveCollectJobInkEstimationImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveCollectJobInkEstimationImage);
            }
            if ((this.onremoveCollectJobInkEstimationImageCompletedDelegate == null)) {
                this.onremoveCollectJobInkEstimationImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveCollectJobInkEstimationImageCompleted);
            }
            // Slot 0 carries the body to OnBeginremoveCollectJobInkEstimationImage.
            base.InvokeAsync(this.onBeginremoveCollectJobInkEstimationImageDelegate, new object[] {
                        removeCollectJobInkEstimationImage}, this.onEndremoveCollectJobInkEstimationImageDelegate, this.onremoveCollectJobInkEstimationImageCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous member for saveJobInkEstimationCoverageFile that calls the channel
        /// with the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse1 PrintServicePortType.saveJobInkEstimationCoverageFile(VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest request) {
            return base.Channel.saveJobInkEstimationCoverageFile(request);
        }
        
        /// <summary>
        /// Blocking save: wraps saveJobInkEstimationCoverageFile1, calls the explicit member, and
        /// returns the reply body. Channel errors are thrown to the caller.
        /// </summary>
        public VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse saveJobInkEstimationCoverageFile(VELDEVAN.PrintService.saveJobInkEstimationCoverageFile saveJobInkEstimationCoverageFile1) {
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest inValue = new VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest();
            inValue.saveJobInkEstimationCoverageFile = saveJobInkEstimationCoverageFile1;
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse1 retVal = ((PrintServicePortType)(this)).saveJobInkEstimationCoverageFile(inValue);
            return retVal.saveJobInkEstimationCoverageFileResponse;
        }
        
        /// <summary>
        /// Explicit Begin member forwarding request, callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobInkEstimationCoverageFile(VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobInkEstimationCoverageFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the save without blocking. It wraps the body exactly as the synchronous form does
        /// and returns the channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(VELDEVAN.PrintService.saveJobInkEstimationCoverageFile saveJobInkEstimationCoverageFile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest inValue = new VELDEVAN.PrintService.saveJobInkEstimationCoverageFileRequest();
            inValue.saveJobInkEstimationCoverageFile = saveJobInkEstimationCoverageFile;
            return ((PrintServicePortType)(this)).BeginsaveJobInkEstimationCoverageFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse1 PrintServicePortType.EndsaveJobInkEstimationCoverageFile(System.IAsyncResult result) {
            return base.Channel.EndsaveJobInkEstimationCoverageFile(result);
        }
        
        /// <summary>
        /// Completes the save begun by BeginsaveJobInkEstimationCoverageFile and returns only its
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse EndsaveJobInkEstimationCoverageFile(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse1 retVal = ((PrintServicePortType)(this)).EndsaveJobInkEstimationCoverageFile(result);
            return retVal.saveJobInkEstimationCoverageFileResponse;
        }
        
        /// <summary>
        /// Recovers the save body from slot 0 of the InvokeAsync arguments.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobInkEstimationCoverageFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFile saveJobInkEstimationCoverageFile1 = ((VELDEVAN.PrintService.saveJobInkEstimationCoverageFile)(inValues[0]));
            return this.BeginsaveJobInkEstimationCoverageFile(saveJobInkEstimationCoverageFile1, callback, asyncState);
        }
        
        /// <summary>
        /// The unwrapped save response becomes the only element of Results.
        /// </summary>
        private object[] OnEndsaveJobInkEstimationCoverageFile(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveJobInkEstimationCoverageFileResponse retVal = this.EndsaveJobInkEstimationCoverageFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the save; the event is raised only when it has subscribers.
        /// </summary>
        private void OnsaveJobInkEstimationCoverageFileCompleted(object state) {
            if ((this.saveJobInkEstimationCoverageFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps ClientBase's completion data in the save-specific args type.
                this.saveJobInkEstimationCoverageFileCompleted(this, new saveJobInkEstimationCoverageFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void saveJobInkEstimationCoverageFileAsync(VELDEVAN.PrintService.saveJobInkEstimationCoverageFile saveJobInkEstimationCoverageFile) {
            this.saveJobInkEstimationCoverageFileAsync(saveJobInkEstimationCoverageFile, null);
        }
        
        /// <summary>
        /// Event-based save through ClientBase.InvokeAsync; the method returns before the service
        /// answers.
        /// </summary>
        public void saveJobInkEstimationCoverageFileAsync(VELDEVAN.PrintService.saveJobInkEstimationCoverageFile saveJobInkEstimationCoverageFile, object userState) {
            // Builds the delegates on first use and reuses them for later calls.
            if ((this.onBeginsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onBeginsaveJobInkEstimationCoverageFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobInkEstimationCoverageFile);
            }
            if ((this.onEndsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onEndsaveJobInkEstimationCoverageFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobInkEstimationCoverageFile);
            }
            if ((this.onsaveJobInkEstimationCoverageFileCompletedDelegate == null)) {
                this.onsaveJobInkEstimationCoverageFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobInkEstimationCoverageFileCompleted);
            }
            // InvokeAsync runs the begin and end delegates in order, then posts the completed
            // delegate with userState.
            base.InvokeAsync(this.onBeginsaveJobInkEstimationCoverageFileDelegate, new object[] {
                        saveJobInkEstimationCoverageFile}, this.onEndsaveJobInkEstimationCoverageFileDelegate, this.onsaveJobInkEstimationCoverageFileCompletedDelegate, userState);
        }
        
        
        /// <summary>
        /// Explicit synchronous member for getJobListDragDropSetting that passes the wrapper to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobListDragDropSettingResponse1 PrintServicePortType.getJobListDragDropSetting(VELDEVAN.PrintService.getJobListDragDropSettingRequest request) {
            return base.Channel.getJobListDragDropSetting(request);
        }
        
        /// <summary>
        /// Synchronous read of the drag-drop setting: wraps the body, calls through the interface
        /// cast, and returns the reply body.
        /// </summary>
        public VELDEVAN.PrintService.getJobListDragDropSettingResponse getJobListDragDropSetting(VELDEVAN.PrintService.getJobListDragDropSetting getJobListDragDropSetting1) {
            VELDEVAN.PrintService.getJobListDragDropSettingRequest inValue = new VELDEVAN.PrintService.getJobListDragDropSettingRequest();
            inValue.getJobListDragDropSetting = getJobListDragDropSetting1;
            VELDEVAN.PrintService.getJobListDragDropSettingResponse1 retVal = ((PrintServicePortType)(this)).getJobListDragDropSetting(inValue);
            return retVal.getJobListDragDropSettingResponse;
        }
        
        /// <summary>
        /// Explicit Begin member forwarding to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobListDragDropSetting(VELDEVAN.PrintService.getJobListDragDropSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobListDragDropSetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of getJobListDragDropSetting. The matching End call on this client
        /// returns the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobListDragDropSetting(VELDEVAN.PrintService.getJobListDragDropSetting getJobListDragDropSetting, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobListDragDropSettingRequest inValue = new VELDEVAN.PrintService.getJobListDragDropSettingRequest();
            inValue.getJobListDragDropSetting = getJobListDragDropSetting;
            return ((PrintServicePortType)(this)).BegingetJobListDragDropSetting(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the raw reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getJobListDragDropSettingResponse1 PrintServicePortType.EndgetJobListDragDropSetting(System.IAsyncResult result) {
            return base.Channel.EndgetJobListDragDropSetting(result);
        }
        
        /// <summary>
        /// Ends the call and unwraps the body; remote errors are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getJobListDragDropSettingResponse EndgetJobListDragDropSetting(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJobListDragDropSettingResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobListDragDropSetting(result);
            return retVal.getJobListDragDropSettingResponse;
        }
        
        /// <summary>
        /// Reads the body from slot 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetJobListDragDropSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getJobListDragDropSetting getJobListDragDropSetting1 = ((VELDEVAN.PrintService.getJobListDragDropSetting)(inValues[0]));
            return this.BegingetJobListDragDropSetting(getJobListDragDropSetting1, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array so the response appears at Results index 0 in the completed args.
        /// </summary>
        private object[] OnEndgetJobListDragDropSetting(System.IAsyncResult result) {
            VELDEVAN.PrintService.getJobListDragDropSettingResponse retVal = this.EndgetJobListDragDropSetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobListDragDropSettingCompleted only when a handler is attached, on the
        /// context captured when the call started.
        /// </summary>
        private void OngetJobListDragDropSettingCompleted(object state) {
            if ((this.getJobListDragDropSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobListDragDropSettingCompleted(this, new getJobListDragDropSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the two-argument overload, so handlers of
        /// getJobListDragDropSettingCompleted receive a null UserState.
        /// </summary>
        public void getJobListDragDropSettingAsync(VELDEVAN.PrintService.getJobListDragDropSetting getJobListDragDropSetting) {
            this.getJobListDragDropSettingAsync(getJobListDragDropSetting, null);
        }
    }
}
