/*
 * Wraps a set of print-service remote operations so callers can run each one three ways: blocking,
 * as a Begin/End pair, or in the event-based XxxAsync form. For every operation, an explicit
 * interface member hands a wrapped request message to base.Channel. The public overloads build
 * that wrapper from the bare payload and later unwrap the matching element from the response
 * wrapper. The event-based form gives ClientBase.InvokeAsync two cached adapters, OnBegin and
 * OnEnd, which translate between object arrays and the typed Begin/End calls, plus an
 * On...Completed callback that raises the operation's completed event. Those delegate fields are
 * filled on first use and shared by every later call on the same client instance.
 */
namespace VELDEVAN.PrintService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the event-based call. Each of the three delegates is built only while its field
        /// is still null, so repeated calls reuse the same instances. The payload travels to the
        /// begin adapter as element 0 of a one-element array, and userState comes back unchanged in
        /// the completed event's arguments.
        /// </summary>
        public void getExistingConsoleLogEventsAsync(getExistingConsoleLogEvents getExistingConsoleLogEvents, object userState) {
            if ((this.onBegingetExistingConsoleLogEventsDelegate == null)) {
                this.onBegingetExistingConsoleLogEventsDelegate = new BeginOperationDelegate(this.OnBegingetExistingConsoleLogEvents);
            }
            if ((this.onEndgetExistingConsoleLogEventsDelegate == null)) {
                this.onEndgetExistingConsoleLogEventsDelegate = new EndOperationDelegate(this.OnEndgetExistingConsoleLogEvents);
            }
            if ((this.ongetExistingConsoleLogEventsCompletedDelegate == null)) {
                this.ongetExistingConsoleLogEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistingConsoleLogEventsCompleted);
            }
            // InvokeAsync returns at once. It runs the begin adapter, runs the end adapter when
            // the channel finishes, and posts the completion callback through the synchronization
            // context captured at this call, so handlers run on the caller's context rather than
            // on the I/O thread.
            this.InvokeAsync(this.onBegingetExistingConsoleLogEventsDelegate, new object[] {
                        getExistingConsoleLogEvents}, this.onEndgetExistingConsoleLogEventsDelegate, this.ongetExistingConsoleLogEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member and the only point where the blocking call reaches the channel
        /// proxy. The proxy serializes the request wrapper and waits for the reply wrapper, and
        /// transport or fault exceptions surface from here to the caller.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getFaultJobRecoveryListResponse1 PrintServicePortType.getFaultJobRecoveryList(getFaultJobRecoveryListRequest request) {
            return base.Channel.getFaultJobRecoveryList(request);
        }
        
        /// <summary>
        /// Blocking convenience overload. For example, payload p becomes
        /// inValue.getFaultJobRecoveryList = p, the channel returns wrapper r, and the caller
        /// receives only r.getFaultJobRecoveryListResponse.
        /// </summary>
        public getFaultJobRecoveryListResponse getFaultJobRecoveryList(getFaultJobRecoveryList getFaultJobRecoveryList1) {
            getFaultJobRecoveryListRequest inValue = new getFaultJobRecoveryListRequest();
            inValue.getFaultJobRecoveryList = getFaultJobRecoveryList1;
            // The cast is required to reach the explicit implementation above. Without it, name
            // lookup finds only this public overload, whose parameter type differs, so the call
            // would not compile.
            getFaultJobRecoveryListResponse1 retVal = ((PrintServicePortType)(this)).getFaultJobRecoveryList(inValue);
            return retVal.getFaultJobRecoveryListResponse;
        }
        
        /// <summary>
        /// Message-level Begin half. The channel owns the returned IAsyncResult, and that same
        /// object must be handed to the matching End call to collect the reply or its exception.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFaultJobRecoveryList(getFaultJobRecoveryListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFaultJobRecoveryList(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFaultJobRecoveryList(getFaultJobRecoveryList getFaultJobRecoveryList, System.AsyncCallback callback, object asyncState) {
            getFaultJobRecoveryListRequest inValue = new getFaultJobRecoveryListRequest();
            inValue.getFaultJobRecoveryList = getFaultJobRecoveryList;
            return ((PrintServicePortType)(this)).BegingetFaultJobRecoveryList(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getFaultJobRecoveryListResponse1 PrintServicePortType.EndgetFaultJobRecoveryList(System.IAsyncResult result) {
            return base.Channel.EndgetFaultJobRecoveryList(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getFaultJobRecoveryListResponse EndgetFaultJobRecoveryList(System.IAsyncResult result) {
            getFaultJobRecoveryListResponse1 retVal = ((PrintServicePortType)(this)).EndgetFaultJobRecoveryList(result);
            return retVal.getFaultJobRecoveryListResponse;
        }
        
        /// <summary>
        /// Adapter that fits BeginOperationDelegate. InvokeAsync supplies the array built in
        /// getFaultJobRecoveryListAsync, so on that path index 0 always holds the payload and the
        /// cast succeeds.
        /// </summary>
        private System.IAsyncResult OnBegingetFaultJobRecoveryList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getFaultJobRecoveryList inValue = ((getFaultJobRecoveryList)(inValues[0]));
            return this.BegingetFaultJobRecoveryList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that fits EndOperationDelegate. It packs the typed response as the sole element
        /// of the array that InvokeAsync stores in InvokeAsyncCompletedEventArgs.Results; an
        /// exception thrown here is captured into Error instead.
        /// </summary>
        private object[] OnEndgetFaultJobRecoveryList(System.IAsyncResult result) {
            getFaultJobRecoveryListResponse retVal = this.EndgetFaultJobRecoveryList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context that InvokeAsync captured. Its state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync built, and that object's Results, Error,
        /// Cancelled and UserState are copied into the operation-specific event arguments.
        /// </summary>
        private void OngetFaultJobRecoveryListCompleted(object state) {
            // With no subscribers the outcome is dropped, errors included, because nothing else
            // observes the result of an event-based call.
            if ((this.getFaultJobRecoveryListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFaultJobRecoveryListCompleted(this, new getFaultJobRecoveryListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null userState, so the completed event reports null for it.
        /// </summary>
        public void getFaultJobRecoveryListAsync(getFaultJobRecoveryList getFaultJobRecoveryList) {
            this.getFaultJobRecoveryListAsync(getFaultJobRecoveryList, null);
        }
        
        public void getFaultJobRecoveryListAsync(getFaultJobRecoveryList getFaultJobRecoveryList, object userState) {
            // Creating each delegate only once keeps one instance per client for each of the three
            // roles, however many calls are started.
            if ((this.onBegingetFaultJobRecoveryListDelegate == null)) {
                this.onBegingetFaultJobRecoveryListDelegate = new BeginOperationDelegate(this.OnBegingetFaultJobRecoveryList);
            }
            if ((this.onEndgetFaultJobRecoveryListDelegate == null)) {
                this.onEndgetFaultJobRecoveryListDelegate = new EndOperationDelegate(this.OnEndgetFaultJobRecoveryList);
            }
            if ((this.ongetFaultJobRecoveryListCompletedDelegate == null)) {
                this.ongetFaultJobRecoveryListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFaultJobRecoveryListCompleted);
            }
            // The payload is boxed into a new one-element array for every call, which is what
            // OnBegingetFaultJobRecoveryList reads back by index.
            this.InvokeAsync(this.onBegingetFaultJobRecoveryListDelegate, new object[] {
                        getFaultJobRecoveryList}, this.onEndgetFaultJobRecoveryListDelegate, this.ongetFaultJobRecoveryListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level form of requestErrorList. The request wrapper carries the payload in its
        /// requestErrorList field, and the reply wrapper carries the result in
        /// requestErrorListResponse.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        requestErrorListResponse1 PrintServicePortType.requestErrorList(requestErrorListRequest request) {
            return base.Channel.requestErrorList(request);
        }
        
        /// <summary>
        /// Same wrap, call and unwrap sequence as the other blocking overloads. The parameter is
        /// named requestErrorList1 so it does not clash with the wrapper field it is assigned to.
        /// </summary>
        public requestErrorListResponse requestErrorList(requestErrorList requestErrorList1) {
            requestErrorListRequest inValue = new requestErrorListRequest();
            inValue.requestErrorList = requestErrorList1;
            // The interface cast is what selects the explicit member that takes the wrapper type.
            requestErrorListResponse1 retVal = ((PrintServicePortType)(this)).requestErrorList(inValue);
            return retVal.requestErrorListResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrequestErrorList(requestErrorListRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the wrapped request unchanged. The channel invokes callback once the reply
            // arrives or the call fails.
            return base.Channel.BeginrequestErrorList(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrequestErrorList(requestErrorList requestErrorList, System.AsyncCallback callback, object asyncState) {
            requestErrorListRequest inValue = new requestErrorListRequest();
            inValue.requestErrorList = requestErrorList;
            return ((PrintServicePortType)(this)).BeginrequestErrorList(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        requestErrorListResponse1 PrintServicePortType.EndrequestErrorList(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call on this client's
            // channel.
            return base.Channel.EndrequestErrorList(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public requestErrorListResponse EndrequestErrorList(System.IAsyncResult result) {
            requestErrorListResponse1 retVal = ((PrintServicePortType)(this)).EndrequestErrorList(result);
            return retVal.requestErrorListResponse;
        }
        
        /// <summary>
        /// The cast assumes the array came from requestErrorListAsync, whose array always holds
        /// exactly one requestErrorList.
        /// </summary>
        private System.IAsyncResult OnBeginrequestErrorList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            requestErrorList inValue = ((requestErrorList)(inValues[0]));
            return this.BeginrequestErrorList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array becomes the Results that requestErrorListCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndrequestErrorList(System.IAsyncResult result) {
            requestErrorListResponse retVal = this.EndrequestErrorList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Translates the generic completion state into the requestErrorListCompleted event and
        /// passes this client as sender.
        /// </summary>
        private void OnrequestErrorListCompleted(object state) {
            if ((this.requestErrorListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.requestErrorListCompleted(this, new requestErrorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload without caller state.
        /// </summary>
        public void requestErrorListAsync(requestErrorList requestErrorList) {
            this.requestErrorListAsync(requestErrorList, null);
        }
        
        /// <summary>
        /// When userState is supplied, it lets a handler tell apart several overlapping
        /// requestErrorList calls that raise the same event.
        /// </summary>
        public void requestErrorListAsync(requestErrorList requestErrorList, object userState) {
            if ((this.onBeginrequestErrorListDelegate == null)) {
                this.onBeginrequestErrorListDelegate = new BeginOperationDelegate(this.OnBeginrequestErrorList);
            }
            if ((this.onEndrequestErrorListDelegate == null)) {
                this.onEndrequestErrorListDelegate = new EndOperationDelegate(this.OnEndrequestErrorList);
            }
            if ((this.onrequestErrorListCompletedDelegate == null)) {
                this.onrequestErrorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrequestErrorListCompleted);
            }
            // On failure, the completed event still fires, with Error set instead of a usable
            // result.
            this.InvokeAsync(this.onBeginrequestErrorListDelegate, new object[] {
                        requestErrorList}, this.onEndrequestErrorListDelegate, this.onrequestErrorListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level resetDeviceError, using the resetDeviceErrorRequest and
        /// resetDeviceErrorResponse1 wrapper types.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetDeviceErrorResponse1 PrintServicePortType.resetDeviceError(resetDeviceErrorRequest request) {
            return base.Channel.resetDeviceError(request);
        }
        
        /// <summary>
        /// Blocks until the service answers. For example, payload d goes into
        /// inValue.resetDeviceError, and reply wrapper w yields w.resetDeviceErrorResponse.
        /// </summary>
        public resetDeviceErrorResponse resetDeviceError(resetDeviceError resetDeviceError1) {
            resetDeviceErrorRequest inValue = new resetDeviceErrorRequest();
            inValue.resetDeviceError = resetDeviceError1;
            resetDeviceErrorResponse1 retVal = ((PrintServicePortType)(this)).resetDeviceError(inValue);
            return retVal.resetDeviceErrorResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetDeviceError(resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState) {
            // The callback and state are not touched here. The channel raises the callback with an
            // IAsyncResult whose AsyncState is asyncState.
            return base.Channel.BeginresetDeviceError(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetDeviceError(resetDeviceError resetDeviceError, System.AsyncCallback callback, object asyncState) {
            resetDeviceErrorRequest inValue = new resetDeviceErrorRequest();
            inValue.resetDeviceError = resetDeviceError;
            return ((PrintServicePortType)(this)).BeginresetDeviceError(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetDeviceErrorResponse1 PrintServicePortType.EndresetDeviceError(System.IAsyncResult result) {
            // Ends the message-level call that was started through the interface Begin member.
            return base.Channel.EndresetDeviceError(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public resetDeviceErrorResponse EndresetDeviceError(System.IAsyncResult result) {
            // The cast routes to the explicit End, and the line after it extracts the typed
            // element.
            resetDeviceErrorResponse1 retVal = ((PrintServicePortType)(this)).EndresetDeviceError(result);
            return retVal.resetDeviceErrorResponse;
        }
        
        /// <summary>
        /// Reads element 0, matching the layout built in resetDeviceErrorAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresetDeviceError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            resetDeviceError inValue = ((resetDeviceError)(inValues[0]));
            return this.BeginresetDeviceError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from EndresetDeviceError propagate into InvokeAsync, which reports them
        /// through the completed event's Error.
        /// </summary>
        private object[] OnEndresetDeviceError(System.IAsyncResult result) {
            resetDeviceErrorResponse retVal = this.EndresetDeviceError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event arguments get the same four values that InvokeAsync collected: results, error,
        /// cancelled flag and user state.
        /// </summary>
        private void OnresetDeviceErrorCompleted(object state) {
            if ((this.resetDeviceErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.resetDeviceErrorCompleted(this, new resetDeviceErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with null state.
        /// </summary>
        public void resetDeviceErrorAsync(resetDeviceError resetDeviceError) {
            this.resetDeviceErrorAsync(resetDeviceError, null);
        }
        
        /// <summary>
        /// Wires the begin adapter, end adapter and completion callback for resetDeviceError before
        /// handing control to InvokeAsync.
        /// </summary>
        public void resetDeviceErrorAsync(resetDeviceError resetDeviceError, object userState) {
            if ((this.onBeginresetDeviceErrorDelegate == null)) {
                this.onBeginresetDeviceErrorDelegate = new BeginOperationDelegate(this.OnBeginresetDeviceError);
            }
            if ((this.onEndresetDeviceErrorDelegate == null)) {
                this.onEndresetDeviceErrorDelegate = new EndOperationDelegate(this.OnEndresetDeviceError);
            }
            if ((this.onresetDeviceErrorCompletedDelegate == null)) {
                this.onresetDeviceErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetDeviceErrorCompleted);
            }
            // The call order inside InvokeAsync is fixed: begin adapter, then end adapter, then
            // completion callback.
            this.InvokeAsync(this.onBeginresetDeviceErrorDelegate, new object[] {
                        resetDeviceError}, this.onEndresetDeviceErrorDelegate, this.onresetDeviceErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level resetTaskError, forwarded without changes.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetTaskErrorResponse1 PrintServicePortType.resetTaskError(resetTaskErrorRequest request) {
            return base.Channel.resetTaskError(request);
        }
        
        /// <summary>
        /// Blocking overload for resetTaskError; the caller's payload is placed in the
        /// resetTaskError field of a new request wrapper.
        /// </summary>
        public resetTaskErrorResponse resetTaskError(resetTaskError resetTaskError1) {
            resetTaskErrorRequest inValue = new resetTaskErrorRequest();
            inValue.resetTaskError = resetTaskError1;
            // Goes through the interface so the explicit message-level member is the one that
            // executes.
            resetTaskErrorResponse1 retVal = ((PrintServicePortType)(this)).resetTaskError(inValue);
            return retVal.resetTaskErrorResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetTaskError(resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the exchange and returns before the reply arrives.
            return base.Channel.BeginresetTaskError(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetTaskError(resetTaskError resetTaskError, System.AsyncCallback callback, object asyncState) {
            resetTaskErrorRequest inValue = new resetTaskErrorRequest();
            inValue.resetTaskError = resetTaskError;
            return ((PrintServicePortType)(this)).BeginresetTaskError(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetTaskErrorResponse1 PrintServicePortType.EndresetTaskError(System.IAsyncResult result) {
            // Finishes the message exchange and returns the raw reply wrapper.
            return base.Channel.EndresetTaskError(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public resetTaskErrorResponse EndresetTaskError(System.IAsyncResult result) {
            // Unwraps resetTaskErrorResponse from the reply wrapper.
            resetTaskErrorResponse1 retVal = ((PrintServicePortType)(this)).EndresetTaskError(result);
            return retVal.resetTaskErrorResponse;
        }
        
        /// <summary>
        /// The begin adapter for resetTaskError; inValues comes from resetTaskErrorAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresetTaskError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            resetTaskError inValue = ((resetTaskError)(inValues[0]));
            return this.BeginresetTaskError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns one element, so the results array for this operation has length 1.
        /// </summary>
        private object[] OnEndresetTaskError(System.IAsyncResult result) {
            resetTaskErrorResponse retVal = this.EndresetTaskError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called once per completed resetTaskErrorAsync call, on the posting context.
        /// </summary>
        private void OnresetTaskErrorCompleted(object state) {
            if ((this.resetTaskErrorCompleted != null)) {
                // The cast holds because InvokeAsync always posts its own completion arguments
                // object as state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.resetTaskErrorCompleted(this, new resetTaskErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null state overload.
        /// </summary>
        public void resetTaskErrorAsync(resetTaskError resetTaskError) {
            this.resetTaskErrorAsync(resetTaskError, null);
        }
        
        /// <summary>
        /// The delegate fields checked here are per operation, so resetTaskError never shares
        /// adapters with the neighbouring reset operations.
        /// </summary>
        public void resetTaskErrorAsync(resetTaskError resetTaskError, object userState) {
            if ((this.onBeginresetTaskErrorDelegate == null)) {
                this.onBeginresetTaskErrorDelegate = new BeginOperationDelegate(this.OnBeginresetTaskError);
            }
            if ((this.onEndresetTaskErrorDelegate == null)) {
                this.onEndresetTaskErrorDelegate = new EndOperationDelegate(this.OnEndresetTaskError);
            }
            if ((this.onresetTaskErrorCompletedDelegate == null)) {
                this.onresetTaskErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetTaskErrorCompleted);
            }
            // Starts the exchange and returns without waiting; the outcome arrives only through
            // resetTaskErrorCompleted.
            this.InvokeAsync(this.onBeginresetTaskErrorDelegate, new object[] {
                        resetTaskError}, this.onEndresetTaskErrorDelegate, this.onresetTaskErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level resetAllError.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetAllErrorResponse1 PrintServicePortType.resetAllError(resetAllErrorRequest request) {
            return base.Channel.resetAllError(request);
        }
        
        /// <summary>
        /// Blocking overload. For example, payload a is wrapped as inValue.resetAllError = a, and
        /// the reply wrapper's resetAllErrorResponse is returned.
        /// </summary>
        public resetAllErrorResponse resetAllError(resetAllError resetAllError1) {
            resetAllErrorRequest inValue = new resetAllErrorRequest();
            inValue.resetAllError = resetAllError1;
            resetAllErrorResponse1 retVal = ((PrintServicePortType)(this)).resetAllError(inValue);
            return retVal.resetAllErrorResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginresetAllError(resetAllErrorRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes through to the channel's asynchronous Begin for resetAllError.
            return base.Channel.BeginresetAllError(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetAllError(resetAllError resetAllError, System.AsyncCallback callback, object asyncState) {
            resetAllErrorRequest inValue = new resetAllErrorRequest();
            inValue.resetAllError = resetAllError;
            return ((PrintServicePortType)(this)).BeginresetAllError(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        resetAllErrorResponse1 PrintServicePortType.EndresetAllError(System.IAsyncResult result) {
            // Collects the reply wrapper, waiting if the call is still in progress.
            return base.Channel.EndresetAllError(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public resetAllErrorResponse EndresetAllError(System.IAsyncResult result) {
            // Cast, then unwrap, as in the blocking path.
            resetAllErrorResponse1 retVal = ((PrintServicePortType)(this)).EndresetAllError(result);
            return retVal.resetAllErrorResponse;
        }
        
        /// <summary>
        /// Unboxes the payload that resetAllErrorAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginresetAllError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            resetAllError inValue = ((resetAllError)(inValues[0]));
            return this.BeginresetAllError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed response for InvokeAsync's generic results slot.
        /// </summary>
        private object[] OnEndresetAllError(System.IAsyncResult result) {
            resetAllErrorResponse retVal = this.EndresetAllError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resetAllErrorCompleted only if a handler is attached.
        /// </summary>
        private void OnresetAllErrorCompleted(object state) {
            if ((this.resetAllErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.resetAllErrorCompleted(this, new resetAllErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts resetAllError with no user state.
        /// </summary>
        public void resetAllErrorAsync(resetAllError resetAllError) {
            this.resetAllErrorAsync(resetAllError, null);
        }
        
        /// <summary>
        /// The first call creates and caches the three resetAllError delegates, and later calls go
        /// straight to InvokeAsync.
        /// </summary>
        public void resetAllErrorAsync(resetAllError resetAllError, object userState) {
            if ((this.onBeginresetAllErrorDelegate == null)) {
                this.onBeginresetAllErrorDelegate = new BeginOperationDelegate(this.OnBeginresetAllError);
            }
            if ((this.onEndresetAllErrorDelegate == null)) {
                this.onEndresetAllErrorDelegate = new EndOperationDelegate(this.OnEndresetAllError);
            }
            if ((this.onresetAllErrorCompletedDelegate == null)) {
                this.onresetAllErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetAllErrorCompleted);
            }
            // The completion callback given here is the one InvokeAsync posts once the end adapter
            // has run or failed.
            this.InvokeAsync(this.onBeginresetAllErrorDelegate, new object[] {
                        resetAllError}, this.onEndresetAllErrorDelegate, this.onresetAllErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level dummyEnumFunc, using the same wrapper scheme as the other operations.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        dummyEnumFuncResponse1 PrintServicePortType.dummyEnumFunc(dummyEnumFuncRequest request) {
            return base.Channel.dummyEnumFunc(request);
        }
        
        /// <summary>
        /// Blocking form of dummyEnumFunc; the payload goes into dummyEnumFuncRequest.dummyEnumFunc
        /// and dummyEnumFuncResponse is read back.
        /// </summary>
        public dummyEnumFuncResponse dummyEnumFunc(dummyEnumFunc dummyEnumFunc1) {
            dummyEnumFuncRequest inValue = new dummyEnumFuncRequest();
            inValue.dummyEnumFunc = dummyEnumFunc1;
            // The interface cast selects the overload that takes the request wrapper.
            dummyEnumFuncResponse1 retVal = ((PrintServicePortType)(this)).dummyEnumFunc(inValue);
            return retVal.dummyEnumFuncResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindummyEnumFunc(dummyEnumFuncRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel, which owns the asynchronous state.
            return base.Channel.BegindummyEnumFunc(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindummyEnumFunc(dummyEnumFunc dummyEnumFunc, System.AsyncCallback callback, object asyncState) {
            dummyEnumFuncRequest inValue = new dummyEnumFuncRequest();
            inValue.dummyEnumFunc = dummyEnumFunc;
            return ((PrintServicePortType)(this)).BegindummyEnumFunc(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        dummyEnumFuncResponse1 PrintServicePortType.EnddummyEnumFunc(System.IAsyncResult result) {
            // Returns the reply wrapper for the pending dummyEnumFunc call.
            return base.Channel.EnddummyEnumFunc(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public dummyEnumFuncResponse EnddummyEnumFunc(System.IAsyncResult result) {
            // Extracts the typed response from the wrapper.
            dummyEnumFuncResponse1 retVal = ((PrintServicePortType)(this)).EnddummyEnumFunc(result);
            return retVal.dummyEnumFuncResponse;
        }
        
        /// <summary>
        /// Casts element 0 back to the dummyEnumFunc payload type.
        /// </summary>
        private System.IAsyncResult OnBegindummyEnumFunc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            dummyEnumFunc inValue = ((dummyEnumFunc)(inValues[0]));
            return this.BegindummyEnumFunc(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Result array with one element, consumed by dummyEnumFuncCompletedEventArgs.
        /// </summary>
        private object[] OnEnddummyEnumFunc(System.IAsyncResult result) {
            dummyEnumFuncResponse retVal = this.EnddummyEnumFunc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Event raiser for dummyEnumFunc; it runs on the captured context.
        /// </summary>
        private void OndummyEnumFuncCompleted(object state) {
            if ((this.dummyEnumFuncCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.dummyEnumFuncCompleted(this, new dummyEnumFuncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses null for the caller state.
        /// </summary>
        public void dummyEnumFuncAsync(dummyEnumFunc dummyEnumFunc) {
            this.dummyEnumFuncAsync(dummyEnumFunc, null);
        }
        
        /// <summary>
        /// Builds the dummyEnumFunc delegates on first use and then starts the call.
        /// </summary>
        public void dummyEnumFuncAsync(dummyEnumFunc dummyEnumFunc, object userState) {
            if ((this.onBegindummyEnumFuncDelegate == null)) {
                this.onBegindummyEnumFuncDelegate = new BeginOperationDelegate(this.OnBegindummyEnumFunc);
            }
            if ((this.onEnddummyEnumFuncDelegate == null)) {
                this.onEnddummyEnumFuncDelegate = new EndOperationDelegate(this.OnEnddummyEnumFunc);
            }
            if ((this.ondummyEnumFuncCompletedDelegate == null)) {
                this.ondummyEnumFuncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndummyEnumFuncCompleted);
            }
            // Control returns at once, and the completed event reports success, error or
            // cancellation later.
            this.InvokeAsync(this.onBegindummyEnumFuncDelegate, new object[] {
                        dummyEnumFunc}, this.onEnddummyEnumFuncDelegate, this.ondummyEnumFuncCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level getReadTintCurveList.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getReadTintCurveListResponse1 PrintServicePortType.getReadTintCurveList(getReadTintCurveListRequest request) {
            return base.Channel.getReadTintCurveList(request);
        }
        
        /// <summary>
        /// Blocking overload: wraps the payload, calls the explicit member, and returns
        /// getReadTintCurveListResponse from the reply.
        /// </summary>
        public getReadTintCurveListResponse getReadTintCurveList(getReadTintCurveList getReadTintCurveList1) {
            getReadTintCurveListRequest inValue = new getReadTintCurveListRequest();
            inValue.getReadTintCurveList = getReadTintCurveList1;
            getReadTintCurveListResponse1 retVal = ((PrintServicePortType)(this)).getReadTintCurveList(inValue);
            return retVal.getReadTintCurveListResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReadTintCurveList(getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the getReadTintCurveList exchange on the channel.
            return base.Channel.BegingetReadTintCurveList(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReadTintCurveList(getReadTintCurveList getReadTintCurveList, System.AsyncCallback callback, object asyncState) {
            getReadTintCurveListRequest inValue = new getReadTintCurveListRequest();
            inValue.getReadTintCurveList = getReadTintCurveList;
            return ((PrintServicePortType)(this)).BegingetReadTintCurveList(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getReadTintCurveListResponse1 PrintServicePortType.EndgetReadTintCurveList(System.IAsyncResult result) {
            // Completes the exchange and returns the reply wrapper, or throws the call's failure.
            return base.Channel.EndgetReadTintCurveList(result);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public getReadTintCurveListResponse EndgetReadTintCurveList(System.IAsyncResult result) {
            // Unwraps the reply so Begin/End callers see the payload-level type.
            getReadTintCurveListResponse1 retVal = ((PrintServicePortType)(this)).EndgetReadTintCurveList(result);
            return retVal.getReadTintCurveListResponse;
        }
        
        /// <summary>
        /// Reads back the payload that getReadTintCurveListAsync boxed at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetReadTintCurveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getReadTintCurveList inValue = ((getReadTintCurveList)(inValues[0]));
            return this.BegingetReadTintCurveList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the sole result for the completed event.
        /// </summary>
        private object[] OnEndgetReadTintCurveList(System.IAsyncResult result) {
            getReadTintCurveListResponse retVal = this.EndgetReadTintCurveList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion state to getReadTintCurveListCompleted when it has subscribers.
        /// </summary>
        private void OngetReadTintCurveListCompleted(object state) {
            if ((this.getReadTintCurveListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getReadTintCurveListCompleted(this, new getReadTintCurveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-state overload for getReadTintCurveList.
        /// </summary>
        public void getReadTintCurveListAsync(getReadTintCurveList getReadTintCurveList) {
            this.getReadTintCurveListAsync(getReadTintCurveList, null);
        }
        
        /// <summary>
        /// The cached getReadTintCurveList delegates are shared by every call on this client
        /// instance.
        /// </summary>
        public void getReadTintCurveListAsync(getReadTintCurveList getReadTintCurveList, object userState) {
            if ((this.onBegingetReadTintCurveListDelegate == null)) {
                this.onBegingetReadTintCurveListDelegate = new BeginOperationDelegate(this.OnBegingetReadTintCurveList);
            }
            if ((this.onEndgetReadTintCurveListDelegate == null)) {
                this.onEndgetReadTintCurveListDelegate = new EndOperationDelegate(this.OnEndgetReadTintCurveList);
            }
            if ((this.ongetReadTintCurveListCompletedDelegate == null)) {
                this.ongetReadTintCurveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReadTintCurveListCompleted);
            }
            // The user state passes through unchanged to getReadTintCurveListCompletedEventArgs.
            this.InvokeAsync(this.onBegingetReadTintCurveListDelegate, new object[] {
                        getReadTintCurveList}, this.onEndgetReadTintCurveListDelegate, this.ongetReadTintCurveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel-level createSpotColorUserTint, using the createSpotColorUserTintRequest and
        /// createSpotColorUserTintResponse1 wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createSpotColorUserTintResponse1 PrintServicePortType.createSpotColorUserTint(createSpotColorUserTintRequest request) {
            return base.Channel.createSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking overload. For example, payload t is wrapped as inValue.createSpotColorUserTint
        /// = t, and the reply's createSpotColorUserTintResponse is returned.
        /// </summary>
        public createSpotColorUserTintResponse createSpotColorUserTint(createSpotColorUserTint createSpotColorUserTint1) {
            createSpotColorUserTintRequest inValue = new createSpotColorUserTintRequest();
            inValue.createSpotColorUserTint = createSpotColorUserTint1;
            // The interface cast reaches the explicit wrapper-typed member defined just above.
            createSpotColorUserTintResponse1 retVal = ((PrintServicePortType)(this)).createSpotColorUserTint(inValue);
            return retVal.createSpotColorUserTintResponse;
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateSpotColorUserTint(createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the createSpotColorUserTint exchange on the channel; the returned
            // IAsyncResult must later go to the matching End member.
            return base.Channel.BegincreateSpotColorUserTint(request, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateSpotColorUserTint(createSpotColorUserTint createSpotColorUserTint, System.AsyncCallback callback, object asyncState) {
            createSpotColorUserTintRequest inValue = new createSpotColorUserTintRequest();
            inValue.createSpotColorUserTint = createSpotColorUserTint;
            return ((PrintServicePortType)(this)).BegincreateSpotColorUserTint(inValue, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createSpotColorUserTintResponse1 PrintServicePortType.EndcreateSpotColorUserTint(System.IAsyncResult result) {
            // Completes the createSpotColorUserTint exchange and returns the raw reply wrapper,
            // rethrowing any failure of the remote call.
            return base.Channel.EndcreateSpotColorUserTint(result);
        }
    }
}
