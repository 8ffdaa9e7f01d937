/*
 * Wraps remote print service operations that read, combine and change user adjustment curves and
 * device link profiles, offering a blocking call, a Begin/End pair and an event-based Async method
 * for most of them. The public members take the bare body object, place it in a request wrapper,
 * and call an explicit interface member that sends that wrapper over the channel held by
 * ClientBase; the response wrapper that comes back is then unwrapped, so callers only ever see the
 * inner response. The Async methods hand private OnBegin, OnEnd and On...Completed adapters to
 * ClientBase.InvokeAsync, which starts the Begin call, runs End when the reply arrives and then
 * posts the outcome to raise the matching Completed event. The adapter delegates sit in fields
 * that are filled on first use and reused by later calls on the same client instance.
 */
namespace VELDEVAN.PrintService {
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <remarks/>
        public void adjustDeviceLinkProfileByCMYKAsync(VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYK adjustDeviceLinkProfileByCMYK, object userState) {
            // Each adapter delegate is built once and kept in its field, so the second and later
            // Async calls on this client reuse the same three instances instead of allocating new
            // ones on every call.
            if ((this.onBeginadjustDeviceLinkProfileByCMYKDelegate == null)) {
                // The begin adapter is called by InvokeAsync, not by the caller; it receives the
                // object array built below and starts the remote call.
                this.onBeginadjustDeviceLinkProfileByCMYKDelegate = new BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onEndadjustDeviceLinkProfileByCMYKDelegate == null)) {
                // The end adapter runs once the reply is ready and turns it into the Results array
                // that InvokeAsync later hands to the completion step.
                this.onEndadjustDeviceLinkProfileByCMYKDelegate = new EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onadjustDeviceLinkProfileByCMYKCompletedDelegate == null)) {
                // InvokeAsync requires the completion step in SendOrPostCallback form because it
                // posts that step to the synchronization context captured when the call began, so
                // a call started on a UI thread raises its Completed event back on that thread.
                this.onadjustDeviceLinkProfileByCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByCMYKCompleted);
            }
            // The request body travels as element 0 of a one-element array, and the begin adapter
            // reads it back from that index. userState is carried unchanged into the completion
            // event args. InvokeAsync returns at once; a failure shows up later as the event's
            // Error instead of being thrown here.
            base.InvokeAsync(this.onBeginadjustDeviceLinkProfileByCMYKDelegate, new object[] {
                        adjustDeviceLinkProfileByCMYK}, this.onEndadjustDeviceLinkProfileByCMYKDelegate, this.onadjustDeviceLinkProfileByCMYKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member working on the message wrapper types: it sends the request
        /// wrapper over ClientBase.Channel and returns the response wrapper as received. It is
        /// reachable only through a PrintServicePortType reference, which is why the public
        /// overload below casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse1 VELDEVAN.PrintService.PrintServicePortType.getSelectUserAdjustmentCurve(VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest request) {
            return base.Channel.getSelectUserAdjustmentCurve(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse getSelectUserAdjustmentCurve(VELDEVAN.PrintService.getSelectUserAdjustmentCurve getSelectUserAdjustmentCurve1) {
            // Blocking call. A fresh request wrapper is built on every call, so no request state
            // is shared between calls on the same client.
            VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest inValue = new VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest();
            inValue.getSelectUserAdjustmentCurve = getSelectUserAdjustmentCurve1;
            // The cast picks the explicit member above; without it the call would bind to the
            // public overload, whose parameter is the bare body type, and a wrapper argument would
            // not compile.
            VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSelectUserAdjustmentCurve(inValue);
            // Only the inner response goes back to the caller and the Response1 wrapper is
            // dropped. The thread waits here until a reply or a fault arrives, and a communication
            // error escapes from this call as an exception.
            return retVal.getSelectUserAdjustmentCurveResponse;
        }
        
        /// <summary>
        /// Begin half of the wrapper-level asynchronous pair; the IAsyncResult it returns is what
        /// the matching End member on this same client needs to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSelectUserAdjustmentCurve(VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSelectUserAdjustmentCurve(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectUserAdjustmentCurve(VELDEVAN.PrintService.getSelectUserAdjustmentCurve getSelectUserAdjustmentCurve, System.AsyncCallback callback, object asyncState) {
            // Wraps the body exactly as the blocking call does, then starts the call through the
            // explicit Begin. callback and asyncState pass through unchanged, so the callback
            // fires when the reply is ready and asyncState can be read back from the returned
            // IAsyncResult.AsyncState.
            VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest inValue = new VELDEVAN.PrintService.getSelectUserAdjustmentCurveRequest();
            inValue.getSelectUserAdjustmentCurve = getSelectUserAdjustmentCurve;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSelectUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the wrapper-level call. Under the Begin/End pattern, an error raised during
        /// the exchange is thrown from this End call, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndgetSelectUserAdjustmentCurve(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse EndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            // Mirrors the blocking overload by unwrapping the response from the explicit End. The
            // argument must be an IAsyncResult from BegingetSelectUserAdjustmentCurve on this
            // client, and each one should be ended only once.
            VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSelectUserAdjustmentCurve(result);
            return retVal.getSelectUserAdjustmentCurveResponse;
        }
        
        /// <summary>
        /// Adapter in the BeginOperationDelegate shape that InvokeAsync calls with the array built
        /// in getSelectUserAdjustmentCurveAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetSelectUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast holds because getSelectUserAdjustmentCurveAsync packs exactly one element
            // of this type; an array holding another type at index 0 would fail here with an
            // InvalidCastException.
            VELDEVAN.PrintService.getSelectUserAdjustmentCurve inValue = ((VELDEVAN.PrintService.getSelectUserAdjustmentCurve)(inValues[0]));
            return this.BegingetSelectUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter in the EndOperationDelegate shape. It finishes the call and returns the response
        /// as a one-element array, which InvokeAsync stores as Results on the completion args; if
        /// End throws, InvokeAsync records the exception as Error instead of letting it escape.
        /// </summary>
        private object[] OnEndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            VELDEVAN.PrintService.getSelectUserAdjustmentCurveResponse retVal = this.EndgetSelectUserAdjustmentCurve(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step that InvokeAsync posts; the state it receives is the
        /// InvokeAsyncCompletedEventArgs holding the outcome of this one call.
        /// </summary>
        private void OngetSelectUserAdjustmentCurveCompleted(object state) {
            // With nobody subscribed to getSelectUserAdjustmentCurveCompleted, the outcome,
            // including any Error, is dropped without a trace.
            if ((this.getSelectUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args
                // type, so a handler sees the outcome together with the userState given when the
                // call was started.
                this.getSelectUserAdjustmentCurveCompleted(this, new getSelectUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getSelectUserAdjustmentCurveAsync(VELDEVAN.PrintService.getSelectUserAdjustmentCurve getSelectUserAdjustmentCurve) {
            // Convenience overload that passes a null userState; handlers cannot then use
            // UserState to tell apart several calls started this way.
            this.getSelectUserAdjustmentCurveAsync(getSelectUserAdjustmentCurve, null);
        }
        
        /// <remarks/>
        public void getSelectUserAdjustmentCurveAsync(VELDEVAN.PrintService.getSelectUserAdjustmentCurve getSelectUserAdjustmentCurve, object userState) {
            // The three null checks are independent of each other, so on the first call all three
            // fields get filled and on every later call all three are skipped.
            if ((this.onBegingetSelectUserAdjustmentCurveDelegate == null)) {
                this.onBegingetSelectUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegingetSelectUserAdjustmentCurve);
            }
            if ((this.onEndgetSelectUserAdjustmentCurveDelegate == null)) {
                this.onEndgetSelectUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndgetSelectUserAdjustmentCurve);
            }
            if ((this.ongetSelectUserAdjustmentCurveCompletedDelegate == null)) {
                this.ongetSelectUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectUserAdjustmentCurveCompleted);
            }
            // Starts the event-based call and returns without waiting; the result reaches the
            // caller only through getSelectUserAdjustmentCurveCompleted.
            base.InvokeAsync(this.onBegingetSelectUserAdjustmentCurveDelegate, new object[] {
                        getSelectUserAdjustmentCurve}, this.onEndgetSelectUserAdjustmentCurveDelegate, this.ongetSelectUserAdjustmentCurveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for compositeUserAdjustmentCurve; it forwards the request
        /// wrapper to the channel and returns the response wrapper as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse1 VELDEVAN.PrintService.PrintServicePortType.compositeUserAdjustmentCurve(VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest request) {
            return base.Channel.compositeUserAdjustmentCurve(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse compositeUserAdjustmentCurve(VELDEVAN.PrintService.compositeUserAdjustmentCurve compositeUserAdjustmentCurve1) {
            // Blocking call built the same way as getSelectUserAdjustmentCurve: wrap the body, go
            // through the explicit member, unwrap the reply.
            VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest inValue = new VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest();
            inValue.compositeUserAdjustmentCurve = compositeUserAdjustmentCurve1;
            // The interface cast is what routes this call to the explicit member instead of back
            // into this same public overload.
            VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).compositeUserAdjustmentCurve(inValue);
            // The Response1 wrapper is thrown away here, and a fault or transport error surfaces
            // as an exception from this call.
            return retVal.compositeUserAdjustmentCurveResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; the IAsyncResult it returns belongs to this operation and is valid
        /// only with EndcompositeUserAdjustmentCurve.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincompositeUserAdjustmentCurve(VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincompositeUserAdjustmentCurve(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincompositeUserAdjustmentCurve(VELDEVAN.PrintService.compositeUserAdjustmentCurve compositeUserAdjustmentCurve, System.AsyncCallback callback, object asyncState) {
            // Builds the request wrapper and starts the call, passing callback and asyncState
            // through untouched.
            VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest inValue = new VELDEVAN.PrintService.compositeUserAdjustmentCurveRequest();
            inValue.compositeUserAdjustmentCurve = compositeUserAdjustmentCurve;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincompositeUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; errors from the exchange are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndcompositeUserAdjustmentCurve(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse EndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            // Unwraps the inner response from the End result; give it only IAsyncResult values
            // returned by BegincompositeUserAdjustmentCurve on this client.
            VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcompositeUserAdjustmentCurve(result);
            return retVal.compositeUserAdjustmentCurveResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; it relies on compositeUserAdjustmentCurveAsync placing
        /// the body at index 0 of a one-element array.
        /// </summary>
        private System.IAsyncResult OnBegincompositeUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.compositeUserAdjustmentCurve inValue = ((VELDEVAN.PrintService.compositeUserAdjustmentCurve)(inValues[0]));
            return this.BegincompositeUserAdjustmentCurve(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; returning the response as element 0 is what makes it Results[0] on the
        /// completion args.
        /// </summary>
        private object[] OnEndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            VELDEVAN.PrintService.compositeUserAdjustmentCurveResponse retVal = this.EndcompositeUserAdjustmentCurve(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises compositeUserAdjustmentCurveCompleted on the context InvokeAsync captured when
        /// the call started.
        /// </summary>
        private void OncompositeUserAdjustmentCurveCompleted(object state) {
            // If no handler is attached, the result and any error of this call are discarded.
            if ((this.compositeUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState in the new args is the same object the caller passed to
                // compositeUserAdjustmentCurveAsync, or null from the one-argument overload.
                this.compositeUserAdjustmentCurveCompleted(this, new compositeUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void compositeUserAdjustmentCurveAsync(VELDEVAN.PrintService.compositeUserAdjustmentCurve compositeUserAdjustmentCurve) {
            // Passes null as userState; use the two-argument overload when concurrent calls must
            // be told apart in the handler.
            this.compositeUserAdjustmentCurveAsync(compositeUserAdjustmentCurve, null);
        }
        
        /// <remarks/>
        public void compositeUserAdjustmentCurveAsync(VELDEVAN.PrintService.compositeUserAdjustmentCurve compositeUserAdjustmentCurve, object userState) {
            // Lazy one-time setup of the three adapter delegates for this operation, kept in
            // fields and reused by every later call.
            if ((this.onBegincompositeUserAdjustmentCurveDelegate == null)) {
                this.onBegincompositeUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegincompositeUserAdjustmentCurve);
            }
            if ((this.onEndcompositeUserAdjustmentCurveDelegate == null)) {
                this.onEndcompositeUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndcompositeUserAdjustmentCurve);
            }
            if ((this.oncompositeUserAdjustmentCurveCompletedDelegate == null)) {
                this.oncompositeUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncompositeUserAdjustmentCurveCompleted);
            }
            // Hands the adapters to InvokeAsync and returns at once; nothing about the call's
            // outcome is known when this method returns.
            base.InvokeAsync(this.onBegincompositeUserAdjustmentCurveDelegate, new object[] {
                        compositeUserAdjustmentCurve}, this.onEndcompositeUserAdjustmentCurveDelegate, this.oncompositeUserAdjustmentCurveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for setKeepPureColor that forwards the request wrapper
        /// over ClientBase.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setKeepPureColorResponse1 VELDEVAN.PrintService.PrintServicePortType.setKeepPureColor(VELDEVAN.PrintService.setKeepPureColorRequest request) {
            return base.Channel.setKeepPureColor(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.setKeepPureColorResponse setKeepPureColor(VELDEVAN.PrintService.setKeepPureColor setKeepPureColor1) {
            // Blocking call: a new request wrapper per call carries the caller's setKeepPureColor
            // body.
            VELDEVAN.PrintService.setKeepPureColorRequest inValue = new VELDEVAN.PrintService.setKeepPureColorRequest();
            inValue.setKeepPureColor = setKeepPureColor1;
            // Cast to the interface so the call binds to the explicit member that works on
            // wrappers.
            VELDEVAN.PrintService.setKeepPureColorResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setKeepPureColor(inValue);
            // Returns the inner response; the caller waits until the service answers or the call
            // fails with an exception.
            return retVal.setKeepPureColorResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for setKeepPureColor; keep the IAsyncResult it returns for
        /// EndsetKeepPureColor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetKeepPureColor(VELDEVAN.PrintService.setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetKeepPureColor(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetKeepPureColor(VELDEVAN.PrintService.setKeepPureColor setKeepPureColor, System.AsyncCallback callback, object asyncState) {
            // Public Begin over the bare body: wraps it and forwards callback and asyncState
            // unchanged to the explicit Begin.
            VELDEVAN.PrintService.setKeepPureColorRequest inValue = new VELDEVAN.PrintService.setKeepPureColorRequest();
            inValue.setKeepPureColor = setKeepPureColor;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetKeepPureColor(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; exceptions from the exchange are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setKeepPureColorResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetKeepPureColor(System.IAsyncResult result) {
            return base.Channel.EndsetKeepPureColor(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setKeepPureColorResponse EndsetKeepPureColor(System.IAsyncResult result) {
            // Unwraps the response from the End result; the argument must come from
            // BeginsetKeepPureColor on this same client.
            VELDEVAN.PrintService.setKeepPureColorResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetKeepPureColor(result);
            return retVal.setKeepPureColorResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. For example, setKeepPureColorAsync(x, 7) packs new
        /// object[] { x }, and this adapter reads x back from index 0 and starts the call with it.
        /// </summary>
        private System.IAsyncResult OnBeginsetKeepPureColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setKeepPureColor inValue = ((VELDEVAN.PrintService.setKeepPureColor)(inValues[0]));
            return this.BeginsetKeepPureColor(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; continuing that example, it returns new object[] { response }, which
        /// InvokeAsync stores as Results on the completion args.
        /// </summary>
        private object[] OnEndsetKeepPureColor(System.IAsyncResult result) {
            VELDEVAN.PrintService.setKeepPureColorResponse retVal = this.EndsetKeepPureColor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step; in the example above the args it builds carry UserState 7, so the
        /// handler can match the reply to the call that produced it.
        /// </summary>
        private void OnsetKeepPureColorCompleted(object state) {
            // A missing subscriber means the outcome of this call, error included, goes
            // unreported.
            if ((this.setKeepPureColorCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setKeepPureColorCompleted(this, new setKeepPureColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setKeepPureColorAsync(VELDEVAN.PrintService.setKeepPureColor setKeepPureColor) {
            // One-argument form; the handler will see UserState as null.
            this.setKeepPureColorAsync(setKeepPureColor, null);
        }
        
        /// <remarks/>
        public void setKeepPureColorAsync(VELDEVAN.PrintService.setKeepPureColor setKeepPureColor, object userState) {
            // Fills each adapter field only while it is still null, so the delegates are created
            // once per client instance.
            if ((this.onBeginsetKeepPureColorDelegate == null)) {
                this.onBeginsetKeepPureColorDelegate = new BeginOperationDelegate(this.OnBeginsetKeepPureColor);
            }
            if ((this.onEndsetKeepPureColorDelegate == null)) {
                this.onEndsetKeepPureColorDelegate = new EndOperationDelegate(this.OnEndsetKeepPureColor);
            }
            if ((this.onsetKeepPureColorCompletedDelegate == null)) {
                this.onsetKeepPureColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetKeepPureColorCompleted);
            }
            // Starts the event-based call; the result arrives only through
            // setKeepPureColorCompleted.
            base.InvokeAsync(this.onBeginsetKeepPureColorDelegate, new object[] {
                        setKeepPureColor}, this.onEndsetKeepPureColorDelegate, this.onsetKeepPureColorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for reloadDeviceLinkProfile; it returns the response
        /// wrapper straight from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.reloadDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.reloadDeviceLinkProfile(VELDEVAN.PrintService.reloadDeviceLinkProfileRequest request) {
            return base.Channel.reloadDeviceLinkProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.reloadDeviceLinkProfileResponse reloadDeviceLinkProfile(VELDEVAN.PrintService.reloadDeviceLinkProfile reloadDeviceLinkProfile1) {
            // Blocking call: wraps the body in a new request wrapper before sending it.
            VELDEVAN.PrintService.reloadDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.reloadDeviceLinkProfileRequest();
            inValue.reloadDeviceLinkProfile = reloadDeviceLinkProfile1;
            // The interface cast is needed to reach the explicit member; without it the argument
            // type would not match the public overload.
            VELDEVAN.PrintService.reloadDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).reloadDeviceLinkProfile(inValue);
            // Hands back the inner response only; a failure surfaces as an exception from this
            // call.
            return retVal.reloadDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; the returned IAsyncResult is for EndreloadDeviceLinkProfile only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginreloadDeviceLinkProfile(VELDEVAN.PrintService.reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreloadDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreloadDeviceLinkProfile(VELDEVAN.PrintService.reloadDeviceLinkProfile reloadDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and starts the call; callback and asyncState pass through to the
            // channel unchanged.
            VELDEVAN.PrintService.reloadDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.reloadDeviceLinkProfileRequest();
            inValue.reloadDeviceLinkProfile = reloadDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginreloadDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; an error from the exchange is thrown here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.reloadDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndreloadDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndreloadDeviceLinkProfile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.reloadDeviceLinkProfileResponse EndreloadDeviceLinkProfile(System.IAsyncResult result) {
            // Unwraps the inner response; pass only an IAsyncResult returned by
            // BeginreloadDeviceLinkProfile on this client.
            VELDEVAN.PrintService.reloadDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndreloadDeviceLinkProfile(result);
            return retVal.reloadDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Begin adapter; index 0 holds the body packed by reloadDeviceLinkProfileAsync, and the
        /// cast relies on that.
        /// </summary>
        private System.IAsyncResult OnBeginreloadDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.reloadDeviceLinkProfile inValue = ((VELDEVAN.PrintService.reloadDeviceLinkProfile)(inValues[0]));
            return this.BeginreloadDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the one-element array becomes Results on the completion args, while a
        /// thrown exception becomes their Error.
        /// </summary>
        private object[] OnEndreloadDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.reloadDeviceLinkProfileResponse retVal = this.EndreloadDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step posted by InvokeAsync for this operation.
        /// </summary>
        private void OnreloadDeviceLinkProfileCompleted(object state) {
            // Nothing is raised, and the outcome is lost, when reloadDeviceLinkProfileCompleted
            // has no handlers.
            if ((this.reloadDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.reloadDeviceLinkProfileCompleted(this, new reloadDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void reloadDeviceLinkProfileAsync(VELDEVAN.PrintService.reloadDeviceLinkProfile reloadDeviceLinkProfile) {
            // Starts the call with a null userState.
            this.reloadDeviceLinkProfileAsync(reloadDeviceLinkProfile, null);
        }
        
        /// <remarks/>
        public void reloadDeviceLinkProfileAsync(VELDEVAN.PrintService.reloadDeviceLinkProfile reloadDeviceLinkProfile, object userState) {
            // First use creates the three adapter delegates; later calls find the fields set and
            // reuse them.
            if ((this.onBeginreloadDeviceLinkProfileDelegate == null)) {
                this.onBeginreloadDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginreloadDeviceLinkProfile);
            }
            if ((this.onEndreloadDeviceLinkProfileDelegate == null)) {
                this.onEndreloadDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndreloadDeviceLinkProfile);
            }
            if ((this.onreloadDeviceLinkProfileCompletedDelegate == null)) {
                this.onreloadDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreloadDeviceLinkProfileCompleted);
            }
            // Starts the event-based call and returns at once; watch
            // reloadDeviceLinkProfileCompleted for the outcome.
            base.InvokeAsync(this.onBeginreloadDeviceLinkProfileDelegate, new object[] {
                        reloadDeviceLinkProfile}, this.onEndreloadDeviceLinkProfileDelegate, this.onreloadDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for undoDeviceLinkProfileModified, forwarding the request
        /// wrapper to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse1 VELDEVAN.PrintService.PrintServicePortType.undoDeviceLinkProfileModified(VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.undoDeviceLinkProfileModified(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse undoDeviceLinkProfileModified(VELDEVAN.PrintService.undoDeviceLinkProfileModified undoDeviceLinkProfileModified1) {
            // Blocking call: each call builds its own request wrapper around the given body.
            VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest inValue = new VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest();
            inValue.undoDeviceLinkProfileModified = undoDeviceLinkProfileModified1;
            // Goes through the interface so the explicit wrapper member handles the exchange.
            VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).undoDeviceLinkProfileModified(inValue);
            // Returns the inner response; the Response1 wrapper itself is not exposed.
            return retVal.undoDeviceLinkProfileModifiedResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; pair its IAsyncResult with EndundoDeviceLinkProfileModified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginundoDeviceLinkProfileModified(VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginundoDeviceLinkProfileModified(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginundoDeviceLinkProfileModified(VELDEVAN.PrintService.undoDeviceLinkProfileModified undoDeviceLinkProfileModified, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and starts the call, leaving callback and asyncState untouched.
            VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest inValue = new VELDEVAN.PrintService.undoDeviceLinkProfileModifiedRequest();
            inValue.undoDeviceLinkProfileModified = undoDeviceLinkProfileModified;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginundoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; exceptions from the remote call are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse1 VELDEVAN.PrintService.PrintServicePortType.EndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndundoDeviceLinkProfileModified(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse EndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            // Unwraps the inner response; the IAsyncResult must come from
            // BeginundoDeviceLinkProfileModified on this client.
            VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndundoDeviceLinkProfileModified(result);
            return retVal.undoDeviceLinkProfileModifiedResponse;
        }
        
        /// <summary>
        /// Begin adapter; the body is read from index 0 of the array built by
        /// undoDeviceLinkProfileModifiedAsync.
        /// </summary>
        private System.IAsyncResult OnBeginundoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.undoDeviceLinkProfileModified inValue = ((VELDEVAN.PrintService.undoDeviceLinkProfileModified)(inValues[0]));
            return this.BeginundoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the response goes back as element 0 of a one-element array for the
        /// completion args.
        /// </summary>
        private object[] OnEndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            VELDEVAN.PrintService.undoDeviceLinkProfileModifiedResponse retVal = this.EndundoDeviceLinkProfileModified(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step; it runs on the context captured when the Async call started.
        /// </summary>
        private void OnundoDeviceLinkProfileModifiedCompleted(object state) {
            // With no handler attached to undoDeviceLinkProfileModifiedCompleted, the reply and
            // any error are dropped.
            if ((this.undoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.undoDeviceLinkProfileModifiedCompleted(this, new undoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void undoDeviceLinkProfileModifiedAsync(VELDEVAN.PrintService.undoDeviceLinkProfileModified undoDeviceLinkProfileModified) {
            // Uses a null userState for the two-argument overload.
            this.undoDeviceLinkProfileModifiedAsync(undoDeviceLinkProfileModified, null);
        }
        
        /// <remarks/>
        public void undoDeviceLinkProfileModifiedAsync(VELDEVAN.PrintService.undoDeviceLinkProfileModified undoDeviceLinkProfileModified, object userState) {
            // The adapter fields are filled on first use and shared by every later call for this
            // operation.
            if ((this.onBeginundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginundoDeviceLinkProfileModifiedDelegate = new BeginOperationDelegate(this.OnBeginundoDeviceLinkProfileModified);
            }
            if ((this.onEndundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndundoDeviceLinkProfileModifiedDelegate = new EndOperationDelegate(this.OnEndundoDeviceLinkProfileModified);
            }
            if ((this.onundoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onundoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnundoDeviceLinkProfileModifiedCompleted);
            }
            // Starts the call without waiting; the outcome is delivered only through
            // undoDeviceLinkProfileModifiedCompleted.
            base.InvokeAsync(this.onBeginundoDeviceLinkProfileModifiedDelegate, new object[] {
                        undoDeviceLinkProfileModified}, this.onEndundoDeviceLinkProfileModifiedDelegate, this.onundoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for redoDeviceLinkProfileModified, returning the channel's
        /// response wrapper unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse1 VELDEVAN.PrintService.PrintServicePortType.redoDeviceLinkProfileModified(VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.redoDeviceLinkProfileModified(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse redoDeviceLinkProfileModified(VELDEVAN.PrintService.redoDeviceLinkProfileModified redoDeviceLinkProfileModified1) {
            // Blocking call: wraps the body in a fresh request wrapper.
            VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.redoDeviceLinkProfileModified = redoDeviceLinkProfileModified1;
            // The interface cast routes the call to the explicit wrapper member.
            VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).redoDeviceLinkProfileModified(inValue);
            // Returns only the inner response; a fault or transport error escapes as an exception.
            return retVal.redoDeviceLinkProfileModifiedResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin; keep its IAsyncResult for EndredoDeviceLinkProfileModified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginredoDeviceLinkProfileModified(VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginredoDeviceLinkProfileModified(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginredoDeviceLinkProfileModified(VELDEVAN.PrintService.redoDeviceLinkProfileModified redoDeviceLinkProfileModified, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and starts the call; callback and asyncState go to the channel as
            // given.
            VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new VELDEVAN.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.redoDeviceLinkProfileModified = redoDeviceLinkProfileModified;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginredoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-level End; it throws if the exchange failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse1 VELDEVAN.PrintService.PrintServicePortType.EndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndredoDeviceLinkProfileModified(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse EndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            // Unwraps the inner response; pass only an IAsyncResult from
            // BeginredoDeviceLinkProfileModified on this client.
            VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndredoDeviceLinkProfileModified(result);
            return retVal.redoDeviceLinkProfileModifiedResponse;
        }
        
        /// <summary>
        /// Begin adapter; redoDeviceLinkProfileModifiedAsync puts the body at index 0, which this
        /// cast depends on.
        /// </summary>
        private System.IAsyncResult OnBeginredoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.redoDeviceLinkProfileModified inValue = ((VELDEVAN.PrintService.redoDeviceLinkProfileModified)(inValues[0]));
            return this.BeginredoDeviceLinkProfileModified(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; its one-element array becomes Results, and a thrown exception becomes Error
        /// on the completion args.
        /// </summary>
        private object[] OnEndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            VELDEVAN.PrintService.redoDeviceLinkProfileModifiedResponse retVal = this.EndredoDeviceLinkProfileModified(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for this operation, posted by InvokeAsync.
        /// </summary>
        private void OnredoDeviceLinkProfileModifiedCompleted(object state) {
            // No subscriber on redoDeviceLinkProfileModifiedCompleted means the outcome is not
            // reported anywhere.
            if ((this.redoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.redoDeviceLinkProfileModifiedCompleted(this, new redoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void redoDeviceLinkProfileModifiedAsync(VELDEVAN.PrintService.redoDeviceLinkProfileModified redoDeviceLinkProfileModified) {
            // Passes null as userState.
            this.redoDeviceLinkProfileModifiedAsync(redoDeviceLinkProfileModified, null);
        }
        
        /// <remarks/>
        public void redoDeviceLinkProfileModifiedAsync(VELDEVAN.PrintService.redoDeviceLinkProfileModified redoDeviceLinkProfileModified, object userState) {
            // One-time creation of the adapter delegates, reused by every later call on this
            // client.
            if ((this.onBeginredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginredoDeviceLinkProfileModifiedDelegate = new BeginOperationDelegate(this.OnBeginredoDeviceLinkProfileModified);
            }
            if ((this.onEndredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndredoDeviceLinkProfileModifiedDelegate = new EndOperationDelegate(this.OnEndredoDeviceLinkProfileModified);
            }
            if ((this.onredoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onredoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnredoDeviceLinkProfileModifiedCompleted);
            }
            // Starts the event-based call and returns immediately;
            // redoDeviceLinkProfileModifiedCompleted carries the result.
            base.InvokeAsync(this.onBeginredoDeviceLinkProfileModifiedDelegate, new object[] {
                        redoDeviceLinkProfileModified}, this.onEndredoDeviceLinkProfileModifiedDelegate, this.onredoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapper-level member for endModifierDeviceLinkProfile; it forwards the request
        /// wrapper and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.endModifierDeviceLinkProfile(VELDEVAN.PrintService.endModifierDeviceLinkProfileRequest request) {
            return base.Channel.endModifierDeviceLinkProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse endModifierDeviceLinkProfile(VELDEVAN.PrintService.endModifierDeviceLinkProfile endModifierDeviceLinkProfile1) {
            // Blocking call: wraps the body in a new request wrapper, exactly as the other
            // blocking calls here do.
            VELDEVAN.PrintService.endModifierDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.endModifierDeviceLinkProfile = endModifierDeviceLinkProfile1;
            // The interface cast sends the call to the explicit wrapper member above.
            VELDEVAN.PrintService.endModifierDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).endModifierDeviceLinkProfile(inValue);
            // Returns the inner response and drops the wrapper; the thread waits for the reply,
            // and a failure surfaces as an exception.
            return retVal.endModifierDeviceLinkProfileResponse;
        }
    }
}
