/*
 * Exposes the remote operations of PrintServicePortType on a WCF ClientBase client in three
 * calling styles: blocking calls, Begin/End pairs and event-based Async methods. Each public
 * method wraps its body object in a request message, calls the matching explicit interface member,
 * which forwards to base.Channel, and takes the body back out of the response message. The Async
 * methods go through ClientBase.InvokeAsync using per-operation OnBegin, OnEnd and OnCompleted
 * adapters: OnEnd packs the response into a one-element array, and OnCompleted hands that array to
 * the operation's typed Completed event. Adapter delegates are created on the first Async call of
 * an operation and cached in fields, so later calls reuse the same instances.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace VELDEVAN.PrintService {
    /// <summary>
    ///PrintService
    /// </summary>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member that finishes the channel call and returns the message wrapper
        /// spotPrintValiationChartResponse1, not the body. The EditorBrowsable Advanced attribute
        /// hides it from default IntelliSense so callers pick the public overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintValiationChartResponse1 PrintServicePortType.EndspotPrintValiationChart(global::System.IAsyncResult result) {
            return base.Channel.EndspotPrintValiationChart(result);
        }

        /// <summary>
        /// Public End that returns only the body. The cast to the interface is required: the
        /// explicit member has the same parameter list, so an uncast call would bind to this method
        /// again and recurse. Exceptions thrown by the channel's End surface here unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public spotPrintValiationChartResponse EndspotPrintValiationChart(global::System.IAsyncResult result) {
            // If the channel returned a null wrapper, reading spotPrintValiationChartResponse from
            // it would throw NullReferenceException.
            return ((PrintServicePortType)(this)).EndspotPrintValiationChart(result).spotPrintValiationChartResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the request body from inValues[0], the slot
        /// where spotPrintValiationChartAsync placed it, and starts the call through the public
        /// Begin. The cast throws InvalidCastException if another type ends up in that slot.
        /// </summary>
        private global::System.IAsyncResult OnBeginspotPrintValiationChart(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            spotPrintValiationChart inValue = ((spotPrintValiationChart)(inValues[0]));
            return this.BeginspotPrintValiationChart(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter: completes the call and wraps the body in a one-element array. InvokeAsync
        /// passes this array on as the Results of its completed args, so Results[0] is the response
        /// body. An exception thrown here reaches the Completed event's Error, not the caller of
        /// the Async method.
        /// </summary>
        private object[] OnEndspotPrintValiationChart(global::System.IAsyncResult result)
        {
            spotPrintValiationChartResponse retVal = this.EndspotPrintValiationChart(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started, for example a UI thread. With no subscribers the result is
        /// silently dropped. The state is the InvokeAsyncCompletedEventArgs built by InvokeAsync;
        /// its four values are copied into the typed args.
        /// </summary>
        private void OnspotPrintValiationChartCompleted(object state) {
            if ((this.spotPrintValiationChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.spotPrintValiationChartCompleted(this, new spotPrintValiationChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null user state. A caller with several calls in
        /// flight then cannot tell their completions apart by UserState.
        /// </summary>
        public void spotPrintValiationChartAsync(spotPrintValiationChart spotPrintValiationChart) {
            this.spotPrintValiationChartAsync(spotPrintValiationChart, null);
        }

        /// <summary>
        /// Creates each of the three adapter delegates once and caches it, then starts the call
        /// without blocking. The result, error or cancellation arrives only through
        /// spotPrintValiationChartCompleted, with userState returned as e.UserState.
        /// </summary>
        public void spotPrintValiationChartAsync(spotPrintValiationChart spotPrintValiationChart, object userState) {
            if ((this.onBeginspotPrintValiationChartDelegate == null)) {
                this.onBeginspotPrintValiationChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotPrintValiationChart);
            }
            if ((this.onEndspotPrintValiationChartDelegate == null)) {
                this.onEndspotPrintValiationChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotPrintValiationChart);
            }
            if ((this.onspotPrintValiationChartCompletedDelegate == null)) {
                this.onspotPrintValiationChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintValiationChartCompleted);
            }
            // The request body travels as element 0 of this array, and
            // OnBeginspotPrintValiationChart reads it back from that index, so the two must stay
            // in step.
            base.InvokeAsync(this.onBeginspotPrintValiationChartDelegate, new object[] {
                        spotPrintValiationChart}, this.onEndspotPrintValiationChartDelegate, this.onspotPrintValiationChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call that takes and returns the message-contract wrappers
        /// (createPaletteDataRequest in, createPaletteDataResponse1 out). Callers normally use the
        /// public overload, which builds and unwraps them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse1 PrintServicePortType.createPaletteData(createPaletteDataRequest request) {
            return base.Channel.createPaletteData(request);
        }
        
        /// <summary>
        /// Blocking call. Trace: createPaletteData(body) creates a createPaletteDataRequest, sets
        /// its createPaletteData member to body, sends it through the explicit member, and returns
        /// the createPaletteDataResponse member of the reply wrapper. There is no try/catch, so
        /// faults and communication errors propagate to the caller.
        /// </summary>
        public createPaletteDataResponse createPaletteData(createPaletteData createPaletteData1) {
            createPaletteDataRequest inValue = new createPaletteDataRequest();
            inValue.createPaletteData = createPaletteData1;
            // Explicit interface members can be reached only through an interface reference, hence
            // the cast on this.
            return ((PrintServicePortType)(this)).createPaletteData(inValue).createPaletteDataResponse;
        }
        
        /// <summary>
        /// Starts the channel call asynchronously with the already wrapped request. callback and
        /// asyncState pass through unchanged, and the returned IAsyncResult is what
        /// EndcreatePaletteData later expects.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegincreatePaletteData(createPaletteDataRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreatePaletteData(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin: wraps the body exactly as the blocking call does, so the channel receives
        /// a createPaletteDataRequest here as well.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegincreatePaletteData(createPaletteData createPaletteData, global::System.AsyncCallback callback, object asyncState) {
            createPaletteDataRequest inValue = new createPaletteDataRequest();
            inValue.createPaletteData = createPaletteData;
            return ((PrintServicePortType)(this)).BegincreatePaletteData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call begun by BegincreatePaletteData and returns the unopened
        /// response wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse1 PrintServicePortType.EndcreatePaletteData(global::System.IAsyncResult result) {
            return base.Channel.EndcreatePaletteData(result);
        }

        /// <summary>
        /// The cast matters for the same reason as in EndspotPrintValiationChart: an identical
        /// parameter list would make an uncast call recurse into this method. Trace: result becomes
        /// a createPaletteDataResponse1, whose createPaletteDataResponse body is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public createPaletteDataResponse EndcreatePaletteData(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcreatePaletteData(result).createPaletteDataResponse;
        }
        
        /// <summary>
        /// Begin adapter invoked by InvokeAsync. It unpacks the single argument and starts the call
        /// through the public Begin, which adds the request wrapper.
        /// </summary>
        private global::System.IAsyncResult OnBegincreatePaletteData(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            createPaletteData inValue = ((createPaletteData)(inValues[0]));
            return this.BegincreatePaletteData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Runs once the channel call finishes. The one-element array becomes e.Results in
        /// OncreatePaletteDataCompleted. If EndcreatePaletteData throws, InvokeAsync reports the
        /// exception as Error instead.
        /// </summary>
        private object[] OnEndcreatePaletteData(global::System.IAsyncResult result)
        {
            createPaletteDataResponse retVal = this.EndcreatePaletteData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises createPaletteDataCompleted with this client as sender. Results, Error, Cancelled
        /// and UserState are passed unchanged to createPaletteDataCompletedEventArgs.
        /// </summary>
        private void OncreatePaletteDataCompleted(object state) {
            if ((this.createPaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.createPaletteDataCompleted(this, new createPaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state by delegating to the two-argument overload.
        /// </summary>
        public void createPaletteDataAsync(createPaletteData createPaletteData) {
            this.createPaletteDataAsync(createPaletteData, null);
        }

        /// <summary>
        /// Lazily builds and caches the three adapters, then hands them and the argument array to
        /// InvokeAsync. That method returns at once, so the outcome comes only through
        /// createPaletteDataCompleted.
        /// </summary>
        public void createPaletteDataAsync(createPaletteData createPaletteData, object userState) {
            if ((this.onBegincreatePaletteDataDelegate == null)) {
                this.onBegincreatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreatePaletteData);
            }
            if ((this.onEndcreatePaletteDataDelegate == null)) {
                this.onEndcreatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreatePaletteData);
            }
            if ((this.oncreatePaletteDataCompletedDelegate == null)) {
                this.oncreatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreatePaletteDataCompleted);
            }
            base.InvokeAsync(this.onBegincreatePaletteDataDelegate, new object[] {
                        createPaletteData}, this.onEndcreatePaletteDataDelegate, this.oncreatePaletteDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for the Sp variant. It uses its own wrappers,
        /// createPaletteDataSpRequest and createPaletteDataSpResponse1, which are not
        /// interchangeable with the createPaletteData types.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataSpResponse1 PrintServicePortType.createPaletteDataSp(createPaletteDataSpRequest request) {
            return base.Channel.createPaletteDataSp(request);
        }
        
        /// <summary>
        /// Blocking call: puts createPaletteDataSp1 into a new createPaletteDataSpRequest, sends
        /// it, and returns the reply's createPaletteDataSpResponse body. Channel exceptions reach
        /// the caller.
        /// </summary>
        public createPaletteDataSpResponse createPaletteDataSp(createPaletteDataSp createPaletteDataSp1) {
            createPaletteDataSpRequest inValue = new createPaletteDataSpRequest();
            inValue.createPaletteDataSp = createPaletteDataSp1;
            return ((PrintServicePortType)(this)).createPaletteDataSp(inValue).createPaletteDataSpResponse;
        }
        
        /// <summary>
        /// Starts the Sp channel call; callback and asyncState are forwarded without change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegincreatePaletteDataSp(createPaletteDataSpRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreatePaletteDataSp(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for the Sp variant. It builds the same request wrapper as the blocking
        /// call, then goes through the interface cast to the explicit member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegincreatePaletteDataSp(createPaletteDataSp createPaletteDataSp, global::System.AsyncCallback callback, object asyncState) {
            createPaletteDataSpRequest inValue = new createPaletteDataSpRequest();
            inValue.createPaletteDataSp = createPaletteDataSp;
            return ((PrintServicePortType)(this)).BegincreatePaletteDataSp(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the Sp channel call and returns the wrapper type createPaletteDataSpResponse1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataSpResponse1 PrintServicePortType.EndcreatePaletteDataSp(global::System.IAsyncResult result) {
            return base.Channel.EndcreatePaletteDataSp(result);
        }

        /// <summary>
        /// Unwraps the body after the explicit End. Without the cast the call would resolve to this
        /// method, since the parameter lists are identical.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public createPaletteDataSpResponse EndcreatePaletteDataSp(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcreatePaletteDataSp(result).createPaletteDataSpResponse;
        }
        
        /// <summary>
        /// Begin adapter: argument slot 0 must hold a createPaletteDataSp, as
        /// createPaletteDataSpAsync puts it there.
        /// </summary>
        private global::System.IAsyncResult OnBegincreatePaletteDataSp(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            createPaletteDataSp inValue = ((createPaletteDataSp)(inValues[0]));
            return this.BegincreatePaletteDataSp(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter: packs the body into the one-element Results array consumed by
        /// OncreatePaletteDataSpCompleted.
        /// </summary>
        private object[] OnEndcreatePaletteDataSp(global::System.IAsyncResult result)
        {
            createPaletteDataSpResponse retVal = this.EndcreatePaletteDataSp(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the InvokeAsync outcome to createPaletteDataSpCompleted subscribers; nothing is
        /// raised when there are none.
        /// </summary>
        private void OncreatePaletteDataSpCompleted(object state) {
            if ((this.createPaletteDataSpCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.createPaletteDataSpCompleted(this, new createPaletteDataSpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state variant of createPaletteDataSpAsync.
        /// </summary>
        public void createPaletteDataSpAsync(createPaletteDataSp createPaletteDataSp) {
            this.createPaletteDataSpAsync(createPaletteDataSp, null);
        }

        /// <summary>
        /// Same lazy-cache and InvokeAsync sequence as createPaletteDataAsync, but with the Sp
        /// adapters and the createPaletteDataSpCompleted event.
        /// </summary>
        public void createPaletteDataSpAsync(createPaletteDataSp createPaletteDataSp, object userState) {
            if ((this.onBegincreatePaletteDataSpDelegate == null)) {
                this.onBegincreatePaletteDataSpDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreatePaletteDataSp);
            }
            if ((this.onEndcreatePaletteDataSpDelegate == null)) {
                this.onEndcreatePaletteDataSpDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreatePaletteDataSp);
            }
            if ((this.oncreatePaletteDataSpCompletedDelegate == null)) {
                this.oncreatePaletteDataSpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreatePaletteDataSpCompleted);
            }
            // The single-element array is the argument that OnBegincreatePaletteDataSp reads from
            // index 0.
            base.InvokeAsync(this.onBegincreatePaletteDataSpDelegate, new object[] {
                        createPaletteDataSp}, this.onEndcreatePaletteDataSpDelegate, this.oncreatePaletteDataSpCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for updatePaletteData using the updatePaletteDataRequest and
        /// updatePaletteDataResponse1 wrappers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse1 PrintServicePortType.updatePaletteData(updatePaletteDataRequest request) {
            return base.Channel.updatePaletteData(request);
        }
        
        /// <summary>
        /// Trace: updatePaletteData(body) wraps body as the updatePaletteData member of a new
        /// request, calls the channel, and returns the updatePaletteDataResponse member of the
        /// reply.
        /// </summary>
        public updatePaletteDataResponse updatePaletteData(updatePaletteData updatePaletteData1) {
            updatePaletteDataRequest inValue = new updatePaletteDataRequest();
            inValue.updatePaletteData = updatePaletteData1;
            return ((PrintServicePortType)(this)).updatePaletteData(inValue).updatePaletteDataResponse;
        }
        
        /// <summary>
        /// Starts the update call on the channel with the wrapped request; the IAsyncResult belongs
        /// to EndupdatePaletteData.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginupdatePaletteData(updatePaletteDataRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdatePaletteData(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body, then begins the call through the explicit member; callback and
        /// asyncState go through untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginupdatePaletteData(updatePaletteData updatePaletteData, global::System.AsyncCallback callback, object asyncState) {
            updatePaletteDataRequest inValue = new updatePaletteDataRequest();
            inValue.updatePaletteData = updatePaletteData;
            return ((PrintServicePortType)(this)).BeginupdatePaletteData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the update call and returns the response wrapper, not the body.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse1 PrintServicePortType.EndupdatePaletteData(global::System.IAsyncResult result) {
            return base.Channel.EndupdatePaletteData(result);
        }

        /// <summary>
        /// Returns the body from the wrapper. The interface cast prevents self-recursion, because
        /// both End methods take a single IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public updatePaletteDataResponse EndupdatePaletteData(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdatePaletteData(result).updatePaletteDataResponse;
        }
        
        /// <summary>
        /// Pulls the updatePaletteData argument from slot 0 and starts the call; a mismatched array
        /// element throws InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginupdatePaletteData(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            updatePaletteData inValue = ((updatePaletteData)(inValues[0]));
            return this.BeginupdatePaletteData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Packs the body into the one-element Results array used by the update Completed callback.
        /// </summary>
        private object[] OnEndupdatePaletteData(global::System.IAsyncResult result)
        {
            updatePaletteDataResponse retVal = this.EndupdatePaletteData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the InvokeAsync outcome into updatePaletteDataCompletedEventArgs and raises
        /// updatePaletteDataCompleted on the captured synchronization context.
        /// </summary>
        private void OnupdatePaletteDataCompleted(object state) {
            if ((this.updatePaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.updatePaletteDataCompleted(this, new updatePaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts updatePaletteDataAsync with a null user state.
        /// </summary>
        public void updatePaletteDataAsync(updatePaletteData updatePaletteData) {
            this.updatePaletteDataAsync(updatePaletteData, null);
        }

        /// <summary>
        /// Lazily creates the three update adapters, then starts the call without blocking;
        /// completion arrives only through updatePaletteDataCompleted.
        /// </summary>
        public void updatePaletteDataAsync(updatePaletteData updatePaletteData, object userState) {
            if ((this.onBeginupdatePaletteDataDelegate == null)) {
                this.onBeginupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdatePaletteData);
            }
            if ((this.onEndupdatePaletteDataDelegate == null)) {
                this.onEndupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdatePaletteData);
            }
            if ((this.onupdatePaletteDataCompletedDelegate == null)) {
                this.onupdatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdatePaletteDataCompleted);
            }
            // The update body is passed as the array's only element, which
            // OnBeginupdatePaletteData reads back.
            base.InvokeAsync(this.onBeginupdatePaletteDataDelegate, new object[] {
                        updatePaletteData}, this.onEndupdatePaletteDataDelegate, this.onupdatePaletteDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for the Sp update variant, taking updatePaletteDataSpRequest and
        /// returning updatePaletteDataSpResponse1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataSpResponse1 PrintServicePortType.updatePaletteDataSp(updatePaletteDataSpRequest request) {
            return base.Channel.updatePaletteDataSp(request);
        }
        
        /// <summary>
        /// Wraps updatePaletteDataSp1 in a request, sends it, and returns the
        /// updatePaletteDataSpResponse body; channel errors propagate.
        /// </summary>
        public updatePaletteDataSpResponse updatePaletteDataSp(updatePaletteDataSp updatePaletteDataSp1) {
            updatePaletteDataSpRequest inValue = new updatePaletteDataSpRequest();
            inValue.updatePaletteDataSp = updatePaletteDataSp1;
            return ((PrintServicePortType)(this)).updatePaletteDataSp(inValue).updatePaletteDataSpResponse;
        }
        
        /// <summary>
        /// Starts the Sp update on the channel; callback and asyncState are forwarded as they are.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginupdatePaletteDataSp(updatePaletteDataSpRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdatePaletteDataSp(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin: builds the same request wrapper as the blocking Sp update before calling
        /// the explicit member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginupdatePaletteDataSp(updatePaletteDataSp updatePaletteDataSp, global::System.AsyncCallback callback, object asyncState) {
            updatePaletteDataSpRequest inValue = new updatePaletteDataSpRequest();
            inValue.updatePaletteDataSp = updatePaletteDataSp;
            return ((PrintServicePortType)(this)).BeginupdatePaletteDataSp(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the Sp update and returns its wrapper type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataSpResponse1 PrintServicePortType.EndupdatePaletteDataSp(global::System.IAsyncResult result) {
            return base.Channel.EndupdatePaletteDataSp(result);
        }

        /// <summary>
        /// Extracts the updatePaletteDataSpResponse body. The cast is needed because an uncast call
        /// with the same parameter list would re-enter this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public updatePaletteDataSpResponse EndupdatePaletteDataSp(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdatePaletteDataSp(result).updatePaletteDataSpResponse;
        }
        
        /// <summary>
        /// Begin adapter reading the Sp update body from argument slot 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginupdatePaletteDataSp(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            updatePaletteDataSp inValue = ((updatePaletteDataSp)(inValues[0]));
            return this.BeginupdatePaletteDataSp(inValue, callback, asyncState);
        }

        /// <summary>
        /// End adapter: the one-element array becomes Results in OnupdatePaletteDataSpCompleted.
        /// </summary>
        private object[] OnEndupdatePaletteDataSp(global::System.IAsyncResult result)
        {
            updatePaletteDataSpResponse retVal = this.EndupdatePaletteDataSp(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises updatePaletteDataSpCompleted when subscribed, passing Results, Error, Cancelled
        /// and UserState through.
        /// </summary>
        private void OnupdatePaletteDataSpCompleted(object state) {
            if ((this.updatePaletteDataSpCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.updatePaletteDataSpCompleted(this, new updatePaletteDataSpCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of updatePaletteDataSpAsync.
        /// </summary>
        public void updatePaletteDataSpAsync(updatePaletteDataSp updatePaletteDataSp) {
            this.updatePaletteDataSpAsync(updatePaletteDataSp, null);
        }

        /// <summary>
        /// Builds the Sp update adapters once, caches them, and starts the call through
        /// InvokeAsync.
        /// </summary>
        public void updatePaletteDataSpAsync(updatePaletteDataSp updatePaletteDataSp, object userState) {
            if ((this.onBeginupdatePaletteDataSpDelegate == null)) {
                this.onBeginupdatePaletteDataSpDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdatePaletteDataSp);
            }
            if ((this.onEndupdatePaletteDataSpDelegate == null)) {
                this.onEndupdatePaletteDataSpDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdatePaletteDataSp);
            }
            if ((this.onupdatePaletteDataSpCompletedDelegate == null)) {
                this.onupdatePaletteDataSpCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdatePaletteDataSpCompleted);
            }
            // The argument array holds only the Sp update body, matching what the Begin adapter
            // unpacks.
            base.InvokeAsync(this.onBeginupdatePaletteDataSpDelegate, new object[] {
                        updatePaletteDataSp}, this.onEndupdatePaletteDataSpDelegate, this.onupdatePaletteDataSpCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for spotPrintColorChart with the spotPrintColorChartRequest and
        /// spotPrintColorChartResponse1 wrappers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse1 PrintServicePortType.spotPrintColorChart(spotPrintColorChartRequest request) {
            return base.Channel.spotPrintColorChart(request);
        }
        
        /// <summary>
        /// Trace: the chart body becomes the spotPrintColorChart member of a new request, and the
        /// spotPrintColorChartResponse member of the reply is returned.
        /// </summary>
        public spotPrintColorChartResponse spotPrintColorChart(spotPrintColorChart spotPrintColorChart1) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.spotPrintColorChart = spotPrintColorChart1;
            return ((PrintServicePortType)(this)).spotPrintColorChart(inValue).spotPrintColorChartResponse;
        }
        
        /// <summary>
        /// Starts the color chart call on the channel, forwarding callback and asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginspotPrintColorChart(spotPrintColorChartRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotPrintColorChart(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body before the explicit Begin, exactly as the blocking call does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginspotPrintColorChart(spotPrintColorChart spotPrintColorChart, global::System.AsyncCallback callback, object asyncState) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.spotPrintColorChart = spotPrintColorChart;
            return ((PrintServicePortType)(this)).BeginspotPrintColorChart(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the color chart call and returns the reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse1 PrintServicePortType.EndspotPrintColorChart(global::System.IAsyncResult result) {
            return base.Channel.EndspotPrintColorChart(result);
        }

        /// <summary>
        /// Unwraps the body; the cast avoids recursion into this identically parameterized method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public spotPrintColorChartResponse EndspotPrintColorChart(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndspotPrintColorChart(result).spotPrintColorChartResponse;
        }
        
        /// <summary>
        /// Reads the color chart body from slot 0 of the InvokeAsync argument array.
        /// </summary>
        private global::System.IAsyncResult OnBeginspotPrintColorChart(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            spotPrintColorChart inValue = ((spotPrintColorChart)(inValues[0]));
            return this.BeginspotPrintColorChart(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the body as the only element of the Results array.
        /// </summary>
        private object[] OnEndspotPrintColorChart(global::System.IAsyncResult result)
        {
            spotPrintColorChartResponse retVal = this.EndspotPrintColorChart(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises spotPrintColorChartCompleted with the InvokeAsync outcome; nothing happens
        /// without subscribers.
        /// </summary>
        private void OnspotPrintColorChartCompleted(object state) {
            if ((this.spotPrintColorChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.spotPrintColorChartCompleted(this, new spotPrintColorChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts spotPrintColorChartAsync with a null user state.
        /// </summary>
        public void spotPrintColorChartAsync(spotPrintColorChart spotPrintColorChart) {
            this.spotPrintColorChartAsync(spotPrintColorChart, null);
        }

        /// <summary>
        /// Lazy-caches the color chart adapters and starts the non-blocking call; the result comes
        /// through spotPrintColorChartCompleted.
        /// </summary>
        public void spotPrintColorChartAsync(spotPrintColorChart spotPrintColorChart, object userState) {
            if ((this.onBeginspotPrintColorChartDelegate == null)) {
                this.onBeginspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotPrintColorChart);
            }
            if ((this.onEndspotPrintColorChartDelegate == null)) {
                this.onEndspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotPrintColorChart);
            }
            if ((this.onspotPrintColorChartCompletedDelegate == null)) {
                this.onspotPrintColorChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintColorChartCompleted);
            }
            // The single argument element is the color chart body consumed by
            // OnBeginspotPrintColorChart.
            base.InvokeAsync(this.onBeginspotPrintColorChartDelegate, new object[] {
                        spotPrintColorChart}, this.onEndspotPrintColorChartDelegate, this.onspotPrintColorChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for spotGetCMYKColorInfo that exchanges the request and response
        /// wrappers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        spotGetCMYKColorInfoResponse1 PrintServicePortType.spotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request) {
            return base.Channel.spotGetCMYKColorInfo(request);
        }
        
        /// <summary>
        /// Wraps spotGetCMYKColorInfo1 in a spotGetCMYKColorInfoRequest, sends it, and returns the
        /// reply's spotGetCMYKColorInfoResponse body.
        /// </summary>
        public spotGetCMYKColorInfoResponse spotGetCMYKColorInfo(spotGetCMYKColorInfo spotGetCMYKColorInfo1) {
            spotGetCMYKColorInfoRequest inValue = new spotGetCMYKColorInfoRequest();
            inValue.spotGetCMYKColorInfo = spotGetCMYKColorInfo1;
            return ((PrintServicePortType)(this)).spotGetCMYKColorInfo(inValue).spotGetCMYKColorInfoResponse;
        }
        
        /// <summary>
        /// Starts the CMYK info call on the channel, forwarding callback and asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginspotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotGetCMYKColorInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin: wraps the body and calls the explicit member through the interface cast.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginspotGetCMYKColorInfo(spotGetCMYKColorInfo spotGetCMYKColorInfo, global::System.AsyncCallback callback, object asyncState) {
            spotGetCMYKColorInfoRequest inValue = new spotGetCMYKColorInfoRequest();
            inValue.spotGetCMYKColorInfo = spotGetCMYKColorInfo;
            return ((PrintServicePortType)(this)).BeginspotGetCMYKColorInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the CMYK info call and returns the wrapper type spotGetCMYKColorInfoResponse1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        spotGetCMYKColorInfoResponse1 PrintServicePortType.EndspotGetCMYKColorInfo(global::System.IAsyncResult result) {
            return base.Channel.EndspotGetCMYKColorInfo(result);
        }

        /// <summary>
        /// Returns the body. The cast is required because an uncast call would resolve to this
        /// method, which has the same parameter list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public spotGetCMYKColorInfoResponse EndspotGetCMYKColorInfo(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndspotGetCMYKColorInfo(result).spotGetCMYKColorInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter: slot 0 must hold a spotGetCMYKColorInfo, as spotGetCMYKColorInfoAsync
        /// supplies.
        /// </summary>
        private global::System.IAsyncResult OnBeginspotGetCMYKColorInfo(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            spotGetCMYKColorInfo inValue = ((spotGetCMYKColorInfo)(inValues[0]));
            return this.BeginspotGetCMYKColorInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the CMYK response in the one-element Results array.
        /// </summary>
        private object[] OnEndspotGetCMYKColorInfo(global::System.IAsyncResult result)
        {
            spotGetCMYKColorInfoResponse retVal = this.EndspotGetCMYKColorInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the outcome to spotGetCMYKColorInfoCompleted subscribers on the captured
        /// context.
        /// </summary>
        private void OnspotGetCMYKColorInfoCompleted(object state) {
            if ((this.spotGetCMYKColorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.spotGetCMYKColorInfoCompleted(this, new spotGetCMYKColorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload of spotGetCMYKColorInfoAsync.
        /// </summary>
        public void spotGetCMYKColorInfoAsync(spotGetCMYKColorInfo spotGetCMYKColorInfo) {
            this.spotGetCMYKColorInfoAsync(spotGetCMYKColorInfo, null);
        }

        /// <summary>
        /// Creates and caches the CMYK adapters on first use, then starts the call through
        /// InvokeAsync without blocking.
        /// </summary>
        public void spotGetCMYKColorInfoAsync(spotGetCMYKColorInfo spotGetCMYKColorInfo, object userState) {
            if ((this.onBeginspotGetCMYKColorInfoDelegate == null)) {
                this.onBeginspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotGetCMYKColorInfo);
            }
            if ((this.onEndspotGetCMYKColorInfoDelegate == null)) {
                this.onEndspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotGetCMYKColorInfo);
            }
            if ((this.onspotGetCMYKColorInfoCompletedDelegate == null)) {
                this.onspotGetCMYKColorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotGetCMYKColorInfoCompleted);
            }
            // The CMYK request body is the argument array's only element.
            base.InvokeAsync(this.onBeginspotGetCMYKColorInfoDelegate, new object[] {
                        spotGetCMYKColorInfo}, this.onEndspotGetCMYKColorInfoDelegate, this.onspotGetCMYKColorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking channel call for getDeltaE using the getDeltaERequest and getDeltaEResponse1
        /// wrappers.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeltaEResponse1 PrintServicePortType.getDeltaE(getDeltaERequest request) {
            return base.Channel.getDeltaE(request);
        }
        
        /// <summary>
        /// Trace: getDeltaE(body) puts body into the getDeltaE member of a new request, sends it,
        /// and returns the reply's getDeltaEResponse member; channel errors propagate.
        /// </summary>
        public getDeltaEResponse getDeltaE(getDeltaE getDeltaE1) {
            getDeltaERequest inValue = new getDeltaERequest();
            inValue.getDeltaE = getDeltaE1;
            return ((PrintServicePortType)(this)).getDeltaE(inValue).getDeltaEResponse;
        }
        
        /// <summary>
        /// Starts the getDeltaE call on the channel, passing callback and asyncState through
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetDeltaE(getDeltaERequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeltaE(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body exactly as the blocking getDeltaE does, then begins through the explicit
        /// member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetDeltaE(getDeltaE getDeltaE, global::System.AsyncCallback callback, object asyncState) {
            getDeltaERequest inValue = new getDeltaERequest();
            inValue.getDeltaE = getDeltaE;
            return ((PrintServicePortType)(this)).BegingetDeltaE(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the getDeltaE call and returns the reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeltaEResponse1 PrintServicePortType.EndgetDeltaE(global::System.IAsyncResult result) {
            return base.Channel.EndgetDeltaE(result);
        }

        /// <summary>
        /// Extracts the getDeltaEResponse body; the interface cast prevents self-recursion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDeltaEResponse EndgetDeltaE(global::System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetDeltaE(result).getDeltaEResponse;
        }
        
        /// <summary>
        /// Reads the getDeltaE body from argument slot 0 and starts the call.
        /// </summary>
        private global::System.IAsyncResult OnBegingetDeltaE(object[] inValues, global::System.AsyncCallback callback, object asyncState)
        {
            getDeltaE inValue = ((getDeltaE)(inValues[0]));
            return this.BegingetDeltaE(inValue, callback, asyncState);
        }

        /// <summary>
        /// Places the getDeltaE response in the one-element Results array.
        /// </summary>
        private object[] OnEndgetDeltaE(global::System.IAsyncResult result)
        {
            getDeltaEResponse retVal = this.EndgetDeltaE(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getDeltaECompleted with Results, Error, Cancelled and UserState when there are
        /// subscribers.
        /// </summary>
        private void OngetDeltaECompleted(object state) {
            if ((this.getDeltaECompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));

                this.getDeltaECompleted(this, new getDeltaECompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts getDeltaE asynchronously with a null user state by delegating to the two-argument
        /// overload.
        /// </summary>
        public void getDeltaEAsync(getDeltaE getDeltaE) {
            this.getDeltaEAsync(getDeltaE, null);
        }
    }
}
