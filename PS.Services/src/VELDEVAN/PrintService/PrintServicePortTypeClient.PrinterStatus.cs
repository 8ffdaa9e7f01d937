/*
 * Exposes the print service's getOutputTrayInfo, setOutputTrayInfo, getAlignmentAdjustment,
 * setAlignmentAdjustment, getDeviceInfo, getPrinterStatus, getPrinterStatusDuplex and
 * getFuserStatus operations as a WCF client in three calling styles: blocking calls, Begin/End
 * pairs over IAsyncResult, and XxxAsync methods that report through XxxCompleted events. Blocking
 * and Begin methods wrap the caller's body object in a request message and pass it to an explicit
 * PrintServicePortType member, which forwards it to ClientBase's Channel proxy. End methods and
 * blocking calls unwrap the body from the response message before returning it. The event style
 * hands private OnBegin, OnEnd and OnCompleted adapters to ClientBase.InvokeAsync, which starts
 * the call, collects the result as an object array and posts the completion to the synchronization
 * context captured when the call began.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call. The body goes into a fresh getOutputTrayInfoRequest. The cast to
        /// PrintServicePortType is needed because explicit interface members are reachable only
        /// through an interface reference, and it selects the overload that takes and returns the
        /// wrapper messages. Only the inner getOutputTrayInfoResponse body reaches the caller.
        /// Nothing here catches faults or communication errors, so they propagate as exceptions.
        /// </summary>
        public getOutputTrayInfoResponse getOutputTrayInfo(getOutputTrayInfo getOutputTrayInfo1) {
            getOutputTrayInfoRequest inValue = new getOutputTrayInfoRequest();
            inValue.getOutputTrayInfo = getOutputTrayInfo1;
            getOutputTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).getOutputTrayInfo(inValue);
            return retVal.getOutputTrayInfoResponse;
        }
        
        /// <summary>
        /// Forwards the request message unchanged to the channel proxy, which serializes it and
        /// starts the exchange. The returned IAsyncResult is the token that EndgetOutputTrayInfo
        /// needs later. Advanced browsability hides the member from IntelliSense under default
        /// editor settings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputTrayInfo(getOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputTrayInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Starts a non-blocking call using the same wrapping as the blocking overload. callback
        /// runs when the exchange finishes, and asyncState comes back as IAsyncResult.AsyncState.
        /// Pass the returned IAsyncResult to the public EndgetOutputTrayInfo to obtain the response
        /// or the exception the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputTrayInfo(getOutputTrayInfo getOutputTrayInfo, System.AsyncCallback callback, object asyncState) {
            getOutputTrayInfoRequest inValue = new getOutputTrayInfoRequest();
            inValue.getOutputTrayInfo = getOutputTrayInfo;
            return ((PrintServicePortType)(this)).BegingetOutputTrayInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the exchange on the channel. A fault or timeout that occurred while the
        /// asynchronous call was running is thrown from here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputTrayInfoResponse1 PrintServicePortType.EndgetOutputTrayInfo(System.IAsyncResult result) {
            return base.Channel.EndgetOutputTrayInfo(result);
        }

        /// <summary>
        /// Unwraps the response message returned by the interface End into its body, so the
        /// Begin/End pair and the blocking call return the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getOutputTrayInfoResponse EndgetOutputTrayInfo(System.IAsyncResult result) {
            getOutputTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetOutputTrayInfo(result);
            return retVal.getOutputTrayInfoResponse;
        }

        /// <summary>
        /// Adapter with the signature InvokeAsync expects. inValues is the one-element array built
        /// in getOutputTrayInfoAsync, so index 0 holds the caller's body object; a null body passes
        /// through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getOutputTrayInfo inValue = ((getOutputTrayInfo)(inValues[0]));
            return this.BegingetOutputTrayInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Runs once the exchange has finished and packs the unwrapped response as the single
        /// element of the array that InvokeAsync exposes as InvokeAsyncCompletedEventArgs.Results.
        /// If EndgetOutputTrayInfo throws, InvokeAsync records the exception as Error and no result
        /// array is produced.
        /// </summary>
        private object[] OnEndgetOutputTrayInfo(System.IAsyncResult result) {
            getOutputTrayInfoResponse retVal = this.EndgetOutputTrayInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync; state is the InvokeAsyncCompletedEventArgs it
        /// built. With no subscriber attached, the outcome is discarded, including any Error.
        /// Otherwise Results, Error, Cancelled and UserState are copied into the typed event args
        /// that the handler receives.
        /// </summary>
        private void OngetOutputTrayInfoCompleted(object state) {
            if ((this.getOutputTrayInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputTrayInfoCompleted(this, new getOutputTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers see UserState as null for
        /// calls made this way.
        /// </summary>
        public void getOutputTrayInfoAsync(getOutputTrayInfo getOutputTrayInfo) {
            this.getOutputTrayInfoAsync(getOutputTrayInfo, null);
        }
        
        /// <summary>
        /// Event-based call that returns at once and reports through getOutputTrayInfoCompleted.
        /// For example, getOutputTrayInfoAsync(body, 7) hands InvokeAsync the array { body }.
        /// OnBegingetOutputTrayInfo takes body back out of index 0, and OnEndgetOutputTrayInfo
        /// returns { response }. The handler then receives that array as Results and 7 as
        /// UserState.
        /// </summary>
        public void getOutputTrayInfoAsync(getOutputTrayInfo getOutputTrayInfo, object userState) {
            // The three adapter delegates are built on first use and kept in fields, so later
            // calls reuse the same instances instead of allocating new ones. Each null check is
            // independent, so their order does not matter.
            if ((this.onBegingetOutputTrayInfoDelegate == null)) {
                this.onBegingetOutputTrayInfoDelegate = new BeginOperationDelegate(this.OnBegingetOutputTrayInfo);
            }
            if ((this.onEndgetOutputTrayInfoDelegate == null)) {
                this.onEndgetOutputTrayInfoDelegate = new EndOperationDelegate(this.OnEndgetOutputTrayInfo);
            }
            if ((this.ongetOutputTrayInfoCompletedDelegate == null)) {
                this.ongetOutputTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputTrayInfoCompleted);
            }
            // The argument is packed into an object array because InvokeAsync serves every
            // operation through one untyped signature and passes that array to the Begin adapter
            // as given.
            base.InvokeAsync(this.onBegingetOutputTrayInfoDelegate, new object[] {
                        getOutputTrayInfo}, this.onEndgetOutputTrayInfoDelegate, this.ongetOutputTrayInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of setOutputTrayInfo, forwarded straight to the channel proxy,
        /// which blocks until the reply arrives or the call fails.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setOutputTrayInfoResponse1 PrintServicePortType.setOutputTrayInfo(setOutputTrayInfoRequest request) {
            return base.Channel.setOutputTrayInfo(request);
        }
        
        /// <summary>
        /// Wraps the caller's setOutputTrayInfo body in a request message and calls the explicit
        /// member above through an interface cast, since explicit members cannot be called through
        /// this. Only the response body is returned.
        /// </summary>
        public setOutputTrayInfoResponse setOutputTrayInfo(setOutputTrayInfo setOutputTrayInfo1) {
            setOutputTrayInfoRequest inValue = new setOutputTrayInfoRequest();
            inValue.setOutputTrayInfo = setOutputTrayInfo1;
            setOutputTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).setOutputTrayInfo(inValue);
            return retVal.setOutputTrayInfoResponse;
        }
        
        /// <summary>
        /// Starts the exchange on the channel and returns its IAsyncResult; EndsetOutputTrayInfo
        /// must receive that same object to finish the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetOutputTrayInfo(setOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetOutputTrayInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form that takes the bare body. callback and asyncState pass through to the
        /// channel unchanged, so the callback sees the caller's own state object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetOutputTrayInfo(setOutputTrayInfo setOutputTrayInfo, System.AsyncCallback callback, object asyncState) {
            setOutputTrayInfoRequest inValue = new setOutputTrayInfoRequest();
            inValue.setOutputTrayInfo = setOutputTrayInfo;
            return ((PrintServicePortType)(this)).BeginsetOutputTrayInfo(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel exchange and throws any failure that occurred while it was
        /// running.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setOutputTrayInfoResponse1 PrintServicePortType.EndsetOutputTrayInfo(System.IAsyncResult result) {
            return base.Channel.EndsetOutputTrayInfo(result);
        }

        /// <summary>
        /// Unwraps the body, so this pair returns the same setOutputTrayInfoResponse as the
        /// blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setOutputTrayInfoResponse EndsetOutputTrayInfo(System.IAsyncResult result) {
            setOutputTrayInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetOutputTrayInfo(result);
            return retVal.setOutputTrayInfoResponse;
        }
        
        /// <summary>
        /// Recovers the single argument that setOutputTrayInfoAsync stored at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsetOutputTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setOutputTrayInfo inValue = ((setOutputTrayInfo)(inValues[0]));
            return this.BeginsetOutputTrayInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as a one-element array, the form in which InvokeAsync passes it on
        /// as Results.
        /// </summary>
        private object[] OnEndsetOutputTrayInfo(System.IAsyncResult result) {
            setOutputTrayInfoResponse retVal = this.EndsetOutputTrayInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setOutputTrayInfoCompleted only when a handler is attached. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync posts to this callback, which is why the
        /// cast below holds.
        /// </summary>
        private void OnsetOutputTrayInfoCompleted(object state) {
            if ((this.setOutputTrayInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setOutputTrayInfoCompleted(this, new setOutputTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it forwards null as userState.
        /// </summary>
        public void setOutputTrayInfoAsync(setOutputTrayInfo setOutputTrayInfo) {
            this.setOutputTrayInfoAsync(setOutputTrayInfo, null);
        }
        
        /// <summary>
        /// Each call builds its own argument array but shares the cached delegates, so a handler
        /// tells outstanding calls apart only by the UserState it receives.
        /// </summary>
        public void setOutputTrayInfoAsync(setOutputTrayInfo setOutputTrayInfo, object userState) {
            if ((this.onBeginsetOutputTrayInfoDelegate == null)) {
                this.onBeginsetOutputTrayInfoDelegate = new BeginOperationDelegate(this.OnBeginsetOutputTrayInfo);
            }
            if ((this.onEndsetOutputTrayInfoDelegate == null)) {
                this.onEndsetOutputTrayInfoDelegate = new EndOperationDelegate(this.OnEndsetOutputTrayInfo);
            }
            if ((this.onsetOutputTrayInfoCompletedDelegate == null)) {
                this.onsetOutputTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetOutputTrayInfoCompleted);
            }
            // The adapters run in a fixed order: Begin with the argument array, End when the
            // exchange completes, then the completion callback on the captured context.
            base.InvokeAsync(this.onBeginsetOutputTrayInfoDelegate, new object[] {
                        setOutputTrayInfo}, this.onEndsetOutputTrayInfoDelegate, this.onsetOutputTrayInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of getAlignmentAdjustment, forwarded unchanged to the channel proxy
        /// as a blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAlignmentAdjustmentResponse1 PrintServicePortType.getAlignmentAdjustment(getAlignmentAdjustmentRequest request) {
            return base.Channel.getAlignmentAdjustment(request);
        }
        
        /// <summary>
        /// Wraps the body in a getAlignmentAdjustmentRequest, sends it through the interface member
        /// and returns the inner getAlignmentAdjustmentResponse. Exceptions from the channel
        /// propagate to the caller.
        /// </summary>
        public getAlignmentAdjustmentResponse getAlignmentAdjustment(getAlignmentAdjustment getAlignmentAdjustment1) {
            getAlignmentAdjustmentRequest inValue = new getAlignmentAdjustmentRequest();
            inValue.getAlignmentAdjustment = getAlignmentAdjustment1;
            getAlignmentAdjustmentResponse1 retVal = ((PrintServicePortType)(this)).getAlignmentAdjustment(inValue);
            return retVal.getAlignmentAdjustmentResponse;
        }
        
        /// <summary>
        /// Starts the exchange on the channel proxy; the IAsyncResult it returns is the only handle
        /// for finishing the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetAlignmentAdjustment(getAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAlignmentAdjustment(request, callback, asyncState);
        }

        /// <summary>
        /// Same wrapping as the blocking call, followed by the interface Begin. The response is
        /// retrieved by passing the returned IAsyncResult to EndgetAlignmentAdjustment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAlignmentAdjustment(getAlignmentAdjustment getAlignmentAdjustment, System.AsyncCallback callback, object asyncState) {
            getAlignmentAdjustmentRequest inValue = new getAlignmentAdjustmentRequest();
            inValue.getAlignmentAdjustment = getAlignmentAdjustment;
            return ((PrintServicePortType)(this)).BegingetAlignmentAdjustment(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel exchange; a failure that occurred in flight is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAlignmentAdjustmentResponse1 PrintServicePortType.EndgetAlignmentAdjustment(System.IAsyncResult result) {
            return base.Channel.EndgetAlignmentAdjustment(result);
        }

        /// <summary>
        /// Strips the response message down to its body to match the blocking overload's return
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAlignmentAdjustmentResponse EndgetAlignmentAdjustment(System.IAsyncResult result) {
            getAlignmentAdjustmentResponse1 retVal = ((PrintServicePortType)(this)).EndgetAlignmentAdjustment(result);
            return retVal.getAlignmentAdjustmentResponse;
        }
        
        /// <summary>
        /// Casts index 0 of the array built in getAlignmentAdjustmentAsync back to the body type
        /// before starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetAlignmentAdjustment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAlignmentAdjustment inValue = ((getAlignmentAdjustment)(inValues[0]));
            return this.BegingetAlignmentAdjustment(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in the one-element array that becomes Results. An exception thrown
        /// here is captured by InvokeAsync as Error.
        /// </summary>
        private object[] OnEndgetAlignmentAdjustment(System.IAsyncResult result) {
            getAlignmentAdjustmentResponse retVal = this.EndgetAlignmentAdjustment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The handler fires only when one is subscribed; the typed event args carry the same
        /// Results, Error, Cancelled and UserState values that InvokeAsync reported.
        /// </summary>
        private void OngetAlignmentAdjustmentCompleted(object state) {
            if ((this.getAlignmentAdjustmentCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAlignmentAdjustmentCompleted(this, new getAlignmentAdjustmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the two-argument form with a null userState.
        /// </summary>
        public void getAlignmentAdjustmentAsync(getAlignmentAdjustment getAlignmentAdjustment) {
            this.getAlignmentAdjustmentAsync(getAlignmentAdjustment, null);
        }
        
        /// <summary>
        /// Returns immediately; the outcome arrives later through getAlignmentAdjustmentCompleted,
        /// raised on the synchronization context that was current when this method ran.
        /// </summary>
        public void getAlignmentAdjustmentAsync(getAlignmentAdjustment getAlignmentAdjustment, object userState) {
            if ((this.onBegingetAlignmentAdjustmentDelegate == null)) {
                this.onBegingetAlignmentAdjustmentDelegate = new BeginOperationDelegate(this.OnBegingetAlignmentAdjustment);
            }
            if ((this.onEndgetAlignmentAdjustmentDelegate == null)) {
                this.onEndgetAlignmentAdjustmentDelegate = new EndOperationDelegate(this.OnEndgetAlignmentAdjustment);
            }
            if ((this.ongetAlignmentAdjustmentCompletedDelegate == null)) {
                this.ongetAlignmentAdjustmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAlignmentAdjustmentCompleted);
            }
            // Passes the body as a one-element array together with the three cached adapters and
            // the caller's userState.
            base.InvokeAsync(this.onBegingetAlignmentAdjustmentDelegate, new object[] {
                        getAlignmentAdjustment}, this.onEndgetAlignmentAdjustmentDelegate, this.ongetAlignmentAdjustmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of setAlignmentAdjustment, sent through the channel proxy as a
        /// blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAlignmentAdjustmentResponse1 PrintServicePortType.setAlignmentAdjustment(setAlignmentAdjustmentRequest request) {
            return base.Channel.setAlignmentAdjustment(request);
        }
        
        /// <summary>
        /// Puts the body into a setAlignmentAdjustmentRequest, calls the interface member and
        /// returns only the response body.
        /// </summary>
        public setAlignmentAdjustmentResponse setAlignmentAdjustment(setAlignmentAdjustment setAlignmentAdjustment1) {
            setAlignmentAdjustmentRequest inValue = new setAlignmentAdjustmentRequest();
            inValue.setAlignmentAdjustment = setAlignmentAdjustment1;
            setAlignmentAdjustmentResponse1 retVal = ((PrintServicePortType)(this)).setAlignmentAdjustment(inValue);
            return retVal.setAlignmentAdjustmentResponse;
        }
        
        /// <summary>
        /// Forwards the request message and caller state to the channel's asynchronous start.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetAlignmentAdjustment(setAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAlignmentAdjustment(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form. The request wrapper is built here, so callers deal only with the body
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAlignmentAdjustment(setAlignmentAdjustment setAlignmentAdjustment, System.AsyncCallback callback, object asyncState) {
            setAlignmentAdjustmentRequest inValue = new setAlignmentAdjustmentRequest();
            inValue.setAlignmentAdjustment = setAlignmentAdjustment;
            return ((PrintServicePortType)(this)).BeginsetAlignmentAdjustment(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the exchange and rethrows any failure from the asynchronous call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAlignmentAdjustmentResponse1 PrintServicePortType.EndsetAlignmentAdjustment(System.IAsyncResult result) {
            return base.Channel.EndsetAlignmentAdjustment(result);
        }

        /// <summary>
        /// Unwraps the response message, so callers of the Begin/End pair never see the wrapper
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setAlignmentAdjustmentResponse EndsetAlignmentAdjustment(System.IAsyncResult result) {
            setAlignmentAdjustmentResponse1 retVal = ((PrintServicePortType)(this)).EndsetAlignmentAdjustment(result);
            return retVal.setAlignmentAdjustmentResponse;
        }
        
        /// <summary>
        /// Takes the single argument that setAlignmentAdjustmentAsync placed in inValues and starts
        /// the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetAlignmentAdjustment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setAlignmentAdjustment inValue = ((setAlignmentAdjustment)(inValues[0]));
            return this.BeginsetAlignmentAdjustment(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped response in a one-element array for InvokeAsync to report as
        /// Results.
        /// </summary>
        private object[] OnEndsetAlignmentAdjustment(System.IAsyncResult result) {
            setAlignmentAdjustmentResponse retVal = this.EndsetAlignmentAdjustment(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips notification entirely when setAlignmentAdjustmentCompleted has no handler;
        /// otherwise it forwards all four completion values.
        /// </summary>
        private void OnsetAlignmentAdjustmentCompleted(object state) {
            if ((this.setAlignmentAdjustmentCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAlignmentAdjustmentCompleted(this, new setAlignmentAdjustmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the full overload with userState set to null.
        /// </summary>
        public void setAlignmentAdjustmentAsync(setAlignmentAdjustment setAlignmentAdjustment) {
            this.setAlignmentAdjustmentAsync(setAlignmentAdjustment, null);
        }
        
        /// <summary>
        /// Caches the adapter delegates on first use and then lets InvokeAsync drive the Begin, End
        /// and completion steps.
        /// </summary>
        public void setAlignmentAdjustmentAsync(setAlignmentAdjustment setAlignmentAdjustment, object userState) {
            if ((this.onBeginsetAlignmentAdjustmentDelegate == null)) {
                this.onBeginsetAlignmentAdjustmentDelegate = new BeginOperationDelegate(this.OnBeginsetAlignmentAdjustment);
            }
            if ((this.onEndsetAlignmentAdjustmentDelegate == null)) {
                this.onEndsetAlignmentAdjustmentDelegate = new EndOperationDelegate(this.OnEndsetAlignmentAdjustment);
            }
            if ((this.onsetAlignmentAdjustmentCompletedDelegate == null)) {
                this.onsetAlignmentAdjustmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAlignmentAdjustmentCompleted);
            }
            base.InvokeAsync(this.onBeginsetAlignmentAdjustmentDelegate, new object[] {
                        setAlignmentAdjustment}, this.onEndsetAlignmentAdjustmentDelegate, this.onsetAlignmentAdjustmentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of getDeviceInfo, forwarded straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceInfoResponse1 PrintServicePortType.getDeviceInfo(getDeviceInfoRequest request) {
            return base.Channel.getDeviceInfo(request);
        }
        
        /// <summary>
        /// Blocking call: the getDeviceInfo body is wrapped, sent through the interface member, and
        /// the getDeviceInfoResponse body is returned.
        /// </summary>
        public getDeviceInfoResponse getDeviceInfo(getDeviceInfo getDeviceInfo1) {
            getDeviceInfoRequest inValue = new getDeviceInfoRequest();
            inValue.getDeviceInfo = getDeviceInfo1;
            getDeviceInfoResponse1 retVal = ((PrintServicePortType)(this)).getDeviceInfo(inValue);
            return retVal.getDeviceInfoResponse;
        }
        
        /// <summary>
        /// Hands the request message to the channel's asynchronous start unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceInfo(getDeviceInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceInfo(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request wrapper and starts the call. callback is invoked when the exchange
        /// finishes and receives an IAsyncResult whose AsyncState is asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceInfo(getDeviceInfo getDeviceInfo, System.AsyncCallback callback, object asyncState) {
            getDeviceInfoRequest inValue = new getDeviceInfoRequest();
            inValue.getDeviceInfo = getDeviceInfo;
            return ((PrintServicePortType)(this)).BegingetDeviceInfo(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceInfoResponse1 PrintServicePortType.EndgetDeviceInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceInfo(result);
        }

        /// <summary>
        /// Completes the call via the interface End and returns only the response body, throwing if
        /// the exchange failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDeviceInfoResponse EndgetDeviceInfo(System.IAsyncResult result) {
            getDeviceInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetDeviceInfo(result);
            return retVal.getDeviceInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; the argument array always has the caller's body at index
        /// 0 because getDeviceInfoAsync builds it that way.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDeviceInfo inValue = ((getDeviceInfo)(inValues[0]));
            return this.BegingetDeviceInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: the result array has exactly one element, the unwrapped response.
        /// </summary>
        private object[] OnEndgetDeviceInfo(System.IAsyncResult result) {
            getDeviceInfoResponse retVal = this.EndgetDeviceInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts InvokeAsync's untyped completion state into getDeviceInfoCompletedEventArgs,
        /// but only when a handler is subscribed.
        /// </summary>
        private void OngetDeviceInfoCompleted(object state) {
            if ((this.getDeviceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceInfoCompleted(this, new getDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceInfoAsync(getDeviceInfo getDeviceInfo) {
            this.getDeviceInfoAsync(getDeviceInfo, null);
        }
        
        /// <summary>
        /// Event-based getDeviceInfo; the handler on getDeviceInfoCompleted receives this call's
        /// userState back as UserState.
        /// </summary>
        public void getDeviceInfoAsync(getDeviceInfo getDeviceInfo, object userState) {
            if ((this.onBegingetDeviceInfoDelegate == null)) {
                this.onBegingetDeviceInfoDelegate = new BeginOperationDelegate(this.OnBegingetDeviceInfo);
            }
            if ((this.onEndgetDeviceInfoDelegate == null)) {
                this.onEndgetDeviceInfoDelegate = new EndOperationDelegate(this.OnEndgetDeviceInfo);
            }
            if ((this.ongetDeviceInfoCompletedDelegate == null)) {
                this.ongetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceInfoDelegate, new object[] {
                        getDeviceInfo}, this.onEndgetDeviceInfoDelegate, this.ongetDeviceInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of getPrinterStatus, delegated to the channel proxy as a blocking
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusResponse1 PrintServicePortType.getPrinterStatus(getPrinterStatusRequest request) {
            return base.Channel.getPrinterStatus(request);
        }
        
        /// <summary>
        /// Wraps the getPrinterStatus body, calls through the interface cast and returns the
        /// getPrinterStatusResponse body; exceptions from the channel are not handled here.
        /// </summary>
        public getPrinterStatusResponse getPrinterStatus(getPrinterStatus getPrinterStatus1) {
            getPrinterStatusRequest inValue = new getPrinterStatusRequest();
            inValue.getPrinterStatus = getPrinterStatus1;
            getPrinterStatusResponse1 retVal = ((PrintServicePortType)(this)).getPrinterStatus(inValue);
            return retVal.getPrinterStatusResponse;
        }
        
        /// <summary>
        /// Starts getPrinterStatus on the channel and returns the IAsyncResult used to complete it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterStatus(getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterStatus(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the body and starts the call; the response comes back only through
        /// EndgetPrinterStatus with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterStatus(getPrinterStatus getPrinterStatus, System.AsyncCallback callback, object asyncState) {
            getPrinterStatusRequest inValue = new getPrinterStatusRequest();
            inValue.getPrinterStatus = getPrinterStatus;
            return ((PrintServicePortType)(this)).BegingetPrinterStatus(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusResponse1 PrintServicePortType.EndgetPrinterStatus(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterStatus(result);
        }

        /// <summary>
        /// Completes the call and unwraps the response message into its body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterStatusResponse EndgetPrinterStatus(System.IAsyncResult result) {
            getPrinterStatusResponse1 retVal = ((PrintServicePortType)(this)).EndgetPrinterStatus(result);
            return retVal.getPrinterStatusResponse;
        }
        
        /// <summary>
        /// Recovers the body from index 0 of the array that getPrinterStatusAsync supplied.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterStatus inValue = ((getPrinterStatus)(inValues[0]));
            return this.BegingetPrinterStatus(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response as the single Results element; failures thrown by EndgetPrinterStatus
        /// become Error instead.
        /// </summary>
        private object[] OnEndgetPrinterStatus(System.IAsyncResult result) {
            getPrinterStatusResponse retVal = this.EndgetPrinterStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrinterStatusCompleted with the values InvokeAsync collected, or does nothing
        /// when no handler is attached.
        /// </summary>
        private void OngetPrinterStatusCompleted(object state) {
            if ((this.getPrinterStatusCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterStatusCompleted(this, new getPrinterStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrinterStatusAsync(getPrinterStatus getPrinterStatus) {
            this.getPrinterStatusAsync(getPrinterStatus, null);
        }
        
        /// <summary>
        /// Non-blocking getPrinterStatus. With a null userState, as the one-argument overload
        /// passes, handlers receive UserState as null.
        /// </summary>
        public void getPrinterStatusAsync(getPrinterStatus getPrinterStatus, object userState) {
            if ((this.onBegingetPrinterStatusDelegate == null)) {
                this.onBegingetPrinterStatusDelegate = new BeginOperationDelegate(this.OnBegingetPrinterStatus);
            }
            if ((this.onEndgetPrinterStatusDelegate == null)) {
                this.onEndgetPrinterStatusDelegate = new EndOperationDelegate(this.OnEndgetPrinterStatus);
            }
            if ((this.ongetPrinterStatusCompletedDelegate == null)) {
                this.ongetPrinterStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetPrinterStatusDelegate, new object[] {
                        getPrinterStatus}, this.onEndgetPrinterStatusDelegate, this.ongetPrinterStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of getPrinterStatusDuplex, forwarded to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusDuplexResponse1 PrintServicePortType.getPrinterStatusDuplex(getPrinterStatusDuplexRequest request) {
            return base.Channel.getPrinterStatusDuplex(request);
        }
        
        /// <summary>
        /// Blocking call: wraps the body in a getPrinterStatusDuplexRequest and returns the inner
        /// getPrinterStatusDuplexResponse.
        /// </summary>
        public getPrinterStatusDuplexResponse getPrinterStatusDuplex(getPrinterStatusDuplex getPrinterStatusDuplex1) {
            getPrinterStatusDuplexRequest inValue = new getPrinterStatusDuplexRequest();
            inValue.getPrinterStatusDuplex = getPrinterStatusDuplex1;
            getPrinterStatusDuplexResponse1 retVal = ((PrintServicePortType)(this)).getPrinterStatusDuplex(inValue);
            return retVal.getPrinterStatusDuplexResponse;
        }
        
        /// <summary>
        /// Passes the request message to the channel's asynchronous start and returns its
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterStatusDuplex(getPrinterStatusDuplexRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterStatusDuplex(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request wrapper, then starts the call through the interface member so that
        /// the channel receives the wrapper message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterStatusDuplex(getPrinterStatusDuplex getPrinterStatusDuplex, System.AsyncCallback callback, object asyncState) {
            getPrinterStatusDuplexRequest inValue = new getPrinterStatusDuplexRequest();
            inValue.getPrinterStatusDuplex = getPrinterStatusDuplex;
            return ((PrintServicePortType)(this)).BegingetPrinterStatusDuplex(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusDuplexResponse1 PrintServicePortType.EndgetPrinterStatusDuplex(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterStatusDuplex(result);
        }

        /// <summary>
        /// Completes the call, unwrapping the response body or throwing the failure recorded during
        /// the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrinterStatusDuplexResponse EndgetPrinterStatusDuplex(System.IAsyncResult result) {
            getPrinterStatusDuplexResponse1 retVal = ((PrintServicePortType)(this)).EndgetPrinterStatusDuplex(result);
            return retVal.getPrinterStatusDuplexResponse;
        }
        
        /// <summary>
        /// Casts inValues[0], the single argument that getPrinterStatusDuplexAsync stored, back to
        /// the body type.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterStatusDuplex(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getPrinterStatusDuplex inValue = ((getPrinterStatusDuplex)(inValues[0]));
            return this.BegingetPrinterStatusDuplex(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns { response } for InvokeAsync to deliver as Results.
        /// </summary>
        private object[] OnEndgetPrinterStatusDuplex(System.IAsyncResult result) {
            getPrinterStatusDuplexResponse retVal = this.EndgetPrinterStatusDuplex(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getPrinterStatusDuplexCompleted handlers; without one, the
        /// result and any error are discarded.
        /// </summary>
        private void OngetPrinterStatusDuplexCompleted(object state) {
            if ((this.getPrinterStatusDuplexCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterStatusDuplexCompleted(this, new getPrinterStatusDuplexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrinterStatusDuplexAsync(getPrinterStatusDuplex getPrinterStatusDuplex) {
            this.getPrinterStatusDuplexAsync(getPrinterStatusDuplex, null);
        }
        
        /// <summary>
        /// Event-based getPrinterStatusDuplex: creates the adapter delegates once, then hands the
        /// body, the adapters and userState to InvokeAsync.
        /// </summary>
        public void getPrinterStatusDuplexAsync(getPrinterStatusDuplex getPrinterStatusDuplex, object userState) {
            if ((this.onBegingetPrinterStatusDuplexDelegate == null)) {
                this.onBegingetPrinterStatusDuplexDelegate = new BeginOperationDelegate(this.OnBegingetPrinterStatusDuplex);
            }
            if ((this.onEndgetPrinterStatusDuplexDelegate == null)) {
                this.onEndgetPrinterStatusDuplexDelegate = new EndOperationDelegate(this.OnEndgetPrinterStatusDuplex);
            }
            if ((this.ongetPrinterStatusDuplexCompletedDelegate == null)) {
                this.ongetPrinterStatusDuplexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterStatusDuplexCompleted);
            }
            base.InvokeAsync(this.onBegingetPrinterStatusDuplexDelegate, new object[] {
                        getPrinterStatusDuplex}, this.onEndgetPrinterStatusDuplexDelegate, this.ongetPrinterStatusDuplexCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapper-message form of getFuserStatus, sent through the channel proxy as a blocking
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFuserStatusResponse1 PrintServicePortType.getFuserStatus(getFuserStatusRequest request) {
            return base.Channel.getFuserStatus(request);
        }
        
        /// <summary>
        /// Wraps the getFuserStatus body in a request message, calls the interface member above
        /// through the cast and returns only the getFuserStatusResponse body.
        /// </summary>
        public getFuserStatusResponse getFuserStatus(getFuserStatus getFuserStatus1) {
            getFuserStatusRequest inValue = new getFuserStatusRequest();
            inValue.getFuserStatus = getFuserStatus1;
            getFuserStatusResponse1 retVal = ((PrintServicePortType)(this)).getFuserStatus(inValue);
            return retVal.getFuserStatusResponse;
        }
        
        /// <summary>
        /// Starts getFuserStatus on the channel with the request message, callback and state passed
        /// through unchanged; the returned IAsyncResult identifies the pending call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFuserStatus(getFuserStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFuserStatus(request, callback, asyncState);
        }
    }
}
