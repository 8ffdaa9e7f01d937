/*
 * Client-side proxy members for the mail-sending, mail-receiving and scan-settings operations of a
 * WCF service contract, each offered in blocking, Begin/End and event-based asynchronous forms.
 * The public blocking and Begin methods wrap the caller's body object in a request message and
 * reach the matching explicit interface implementation through a cast to PrintServicePortType.
 * That implementation hands the message to base.Channel, the proxy that ClientBase creates for the
 * contract. Responses come back as message wrappers whose inner body is unwrapped before the
 * public methods return it. The ...Async methods lazily create and cache three delegates per
 * operation and pass them to ClientBase.InvokeAsync, which runs Begin, then End, then a completion
 * callback that raises the operation's Completed event.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultSendMailInfo(getDefaultSendMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Explicit implementation, reachable only through a PrintServicePortType reference, so
            // the wrapped-message form stays off the class's public surface. It forwards request,
            // callback and state to the channel unchanged, and the IAsyncResult it returns must
            // later be handed to EndgetDefaultSendMailInfo on this same client.
            return base.Channel.BegingetDefaultSendMailInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultSendMailInfo(getDefaultSendMailInfo getDefaultSendMailInfo, System.AsyncCallback callback, object asyncState) {
            // Builds a fresh request wrapper around the bare body; the contract's Begin method
            // takes the wrapper type, so this is the step that turns the public argument into what
            // the channel expects.
            getDefaultSendMailInfoRequest inValue = new getDefaultSendMailInfoRequest();
            inValue.getDefaultSendMailInfo = getDefaultSendMailInfo;
            // The cast is required: on the class itself, overload resolution sees only the public
            // overload taking the bare body, so a call with the request wrapper would not bind to
            // the explicit implementation.
            return ((PrintServicePortType)(this)).BegingetDefaultSendMailInfo(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultSendMailInfoResponse1 PrintServicePortType.EndgetDefaultSendMailInfo(System.IAsyncResult result) {
            // Completes the channel call started by the matching Begin; faults and communication
            // errors for the operation surface here rather than at Begin.
            return base.Channel.EndgetDefaultSendMailInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultSendMailInfoResponse EndgetDefaultSendMailInfo(System.IAsyncResult result) {
            // Goes through the explicit End so the channel result is obtained first, then unwraps
            // it to the inner body, so callers of the public Begin/End pair never see the wrapper
            // type; a null inner member is returned as null.
            return ((PrintServicePortType)(this)).EndgetDefaultSendMailInfo(result).getDefaultSendMailInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetDefaultSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // InvokeAsync passes back the same one-element array built in
            // getDefaultSendMailInfoAsync, so index 0 is the caller's body; the cast only restores
            // its static type before the public Begin wraps it.
            getDefaultSendMailInfo inValue = ((getDefaultSendMailInfo)(inValues[0]));
            return this.BegingetDefaultSendMailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultSendMailInfo(System.IAsyncResult result) {
            // Uses the public End, so the value is already unwrapped; the one-element array
            // returned next becomes the Results of the completion args that
            // OngetDefaultSendMailInfoCompleted receives.
            getDefaultSendMailInfoResponse retVal = this.EndgetDefaultSendMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDefaultSendMailInfoCompleted(object state) {
            // With no handler attached the finished call is dropped, including any error it
            // produced, since nothing else observes the result.
            if ((this.getDefaultSendMailInfoCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built after the End
                // delegate ran; its Results, Error, Cancelled and UserState are copied unchanged
                // into the operation-specific event args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultSendMailInfoCompleted(this, new getDefaultSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultSendMailInfoAsync(getDefaultSendMailInfo getDefaultSendMailInfo) {
            // Passes null as userState, so handlers receive no per-call marker to tell this call
            // apart from other concurrent getDefaultSendMailInfo calls.
            this.getDefaultSendMailInfoAsync(getDefaultSendMailInfo, null);
        }
        
        /// <remarks/>
        public void getDefaultSendMailInfoAsync(getDefaultSendMailInfo getDefaultSendMailInfo, object userState) {
            // Each of the three delegates is created on the first async call and reused by later
            // calls on this client instance, so repeated calls allocate no new delegate objects.
            if ((this.onBegingetDefaultSendMailInfoDelegate == null)) {
                this.onBegingetDefaultSendMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultSendMailInfo);
            }
            if ((this.onEndgetDefaultSendMailInfoDelegate == null)) {
                this.onEndgetDefaultSendMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultSendMailInfo);
            }
            if ((this.ongetDefaultSendMailInfoCompletedDelegate == null)) {
                this.ongetDefaultSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultSendMailInfoCompleted);
            }
            // InvokeAsync runs OnBegin with the array, OnEnd when the channel completes, then the
            // SendOrPostCallback. Example: getDefaultSendMailInfoAsync(x, "a") packs {x}, OnBegin
            // casts element 0 back to x, OnEnd returns {response}, and the Completed event fires
            // with Results {response} and UserState "a".
            base.InvokeAsync(this.onBegingetDefaultSendMailInfoDelegate, new object[] {
                        getDefaultSendMailInfo}, this.onEndgetDefaultSendMailInfoDelegate, this.ongetDefaultSendMailInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSendMailInfoResponse1 PrintServicePortType.setSendMailInfo(setSendMailInfoRequest request) {
            // Blocking explicit form: waits until the channel returns the response message or
            // throws.
            return base.Channel.setSendMailInfo(request);
        }
        
        /// <summary>
        /// Blocking public form: wraps the body, calls the explicit implementation through the
        /// interface cast, then returns only the inner response body.
        /// </summary>
        public setSendMailInfoResponse setSendMailInfo(setSendMailInfo setSendMailInfo1) {
            setSendMailInfoRequest inValue = new setSendMailInfoRequest();
            inValue.setSendMailInfo = setSendMailInfo1;
            // Without the cast, this.setSendMailInfo(inValue) would not compile, because the only
            // public overload on the class takes the bare setSendMailInfo type, not the request
            // wrapper.
            setSendMailInfoResponse1 retVal = ((PrintServicePortType)(this)).setSendMailInfo(inValue);
            return retVal.setSendMailInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSendMailInfo(setSendMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the channel call without blocking; callback, if given, is invoked when the
            // operation finishes, and asyncState is carried through on the returned IAsyncResult.
            return base.Channel.BeginsetSendMailInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSendMailInfo(setSendMailInfo setSendMailInfo, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking setSendMailInfo, so both forms send an identical
            // request message for the same body.
            setSendMailInfoRequest inValue = new setSendMailInfoRequest();
            inValue.setSendMailInfo = setSendMailInfo;
            return ((PrintServicePortType)(this)).BeginsetSendMailInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSendMailInfoResponse1 PrintServicePortType.EndsetSendMailInfo(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginsetSendMailInfo on this client; it yields
            // the wrapper, which the public EndsetSendMailInfo then unwraps.
            return base.Channel.EndsetSendMailInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setSendMailInfoResponse EndsetSendMailInfo(System.IAsyncResult result) {
            // Returns the inner setSendMailInfoResponse, matching the type returned by the
            // blocking setSendMailInfo.
            return ((PrintServicePortType)(this)).EndsetSendMailInfo(result).setSendMailInfoResponse;
        }
        
        private System.IAsyncResult OnBeginsetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the body packed by setSendMailInfoAsync; no other element is read.
            setSendMailInfo inValue = ((setSendMailInfo)(inValues[0]));
            return this.BeginsetSendMailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetSendMailInfo(System.IAsyncResult result) {
            // Wraps the unwrapped response in a one-element array, the shape InvokeAsync stores as
            // Results for the completion callback.
            setSendMailInfoResponse retVal = this.EndsetSendMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetSendMailInfoCompleted(object state) {
            // No subscriber means nothing is raised; with subscribers, the typed args built next
            // carry the results, error, cancellation flag and user state.
            if ((this.setSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSendMailInfoCompleted(this, new setSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setSendMailInfoAsync(setSendMailInfo setSendMailInfo) {
            // Convenience overload with null userState.
            this.setSendMailInfoAsync(setSendMailInfo, null);
        }
        
        /// <remarks/>
        public void setSendMailInfoAsync(setSendMailInfo setSendMailInfo, object userState) {
            // Lazy creation keeps one delegate instance per operation for the life of this client;
            // all three must exist before InvokeAsync is called, which this sequence guarantees.
            if ((this.onBeginsetSendMailInfoDelegate == null)) {
                this.onBeginsetSendMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSendMailInfo);
            }
            if ((this.onEndsetSendMailInfoDelegate == null)) {
                this.onEndsetSendMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSendMailInfo);
            }
            if ((this.onsetSendMailInfoCompletedDelegate == null)) {
                this.onsetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSendMailInfoCompleted);
            }
            // Hands the begin, end and completion delegates to ClientBase; the body travels only
            // inside the object array, so OnBeginsetSendMailInfo is the one place that reads it
            // back.
            base.InvokeAsync(this.onBeginsetSendMailInfoDelegate, new object[] {
                        setSendMailInfo}, this.onEndsetSendMailInfoDelegate, this.onsetSendMailInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailInfoResponse1 PrintServicePortType.getReceiveMailInfo(getReceiveMailInfoRequest request) {
            // Forwards the wrapped receive-mail request to the channel and returns the response
            // wrapper as is.
            return base.Channel.getReceiveMailInfo(request);
        }
        
        /// <summary>
        /// Blocking call returning the unwrapped receive-mail body; any channel exception
        /// propagates to the caller unchanged.
        /// </summary>
        public getReceiveMailInfoResponse getReceiveMailInfo(getReceiveMailInfo getReceiveMailInfo1) {
            getReceiveMailInfoRequest inValue = new getReceiveMailInfoRequest();
            inValue.getReceiveMailInfo = getReceiveMailInfo1;
            // Routed through the interface cast so the explicit implementation, and thus
            // base.Channel, performs the call.
            getReceiveMailInfoResponse1 retVal = ((PrintServicePortType)(this)).getReceiveMailInfo(inValue);
            return retVal.getReceiveMailInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReceiveMailInfo(getReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking channel start; pair every call with exactly one EndgetReceiveMailInfo
            // using the returned IAsyncResult.
            return base.Channel.BegingetReceiveMailInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailInfo(getReceiveMailInfo getReceiveMailInfo, System.AsyncCallback callback, object asyncState) {
            // Builds the request wrapper the contract's BegingetReceiveMailInfo expects from the
            // bare body.
            getReceiveMailInfoRequest inValue = new getReceiveMailInfoRequest();
            inValue.getReceiveMailInfo = getReceiveMailInfo;
            return ((PrintServicePortType)(this)).BegingetReceiveMailInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReceiveMailInfoResponse1 PrintServicePortType.EndgetReceiveMailInfo(System.IAsyncResult result) {
            // Returns the response wrapper from the channel, letting errors from the remote call
            // surface here.
            return base.Channel.EndgetReceiveMailInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getReceiveMailInfoResponse EndgetReceiveMailInfo(System.IAsyncResult result) {
            // Unwraps to getReceiveMailInfoResponse so the async and blocking forms return the
            // same type.
            return ((PrintServicePortType)(this)).EndgetReceiveMailInfo(result).getReceiveMailInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the caller's body from the single-element array packed in
            // getReceiveMailInfoAsync.
            getReceiveMailInfo inValue = ((getReceiveMailInfo)(inValues[0]));
            return this.BegingetReceiveMailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetReceiveMailInfo(System.IAsyncResult result) {
            // Calls the public End so the stored result is already unwrapped when handlers read
            // it.
            getReceiveMailInfoResponse retVal = this.EndgetReceiveMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetReceiveMailInfoCompleted(object state) {
            // Skips the event when no handler is attached, so the completed result is discarded.
            if ((this.getReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds getReceiveMailInfoCompletedEventArgs from the base completion args;
                // e.Results is the array returned by OnEndgetReceiveMailInfo.
                this.getReceiveMailInfoCompleted(this, new getReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getReceiveMailInfoAsync(getReceiveMailInfo getReceiveMailInfo) {
            // Delegates to the two-argument overload with no user state.
            this.getReceiveMailInfoAsync(getReceiveMailInfo, null);
        }
        
        /// <remarks/>
        public void getReceiveMailInfoAsync(getReceiveMailInfo getReceiveMailInfo, object userState) {
            // Creates the begin delegate once per client and reuses it thereafter.
            if ((this.onBegingetReceiveMailInfoDelegate == null)) {
                this.onBegingetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveMailInfo);
            }
            // End delegate, cached the same way, unpacks the completed channel call.
            if ((this.onEndgetReceiveMailInfoDelegate == null)) {
                this.onEndgetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveMailInfo);
            }
            // Completion delegate wrapped as a SendOrPostCallback, the form InvokeAsync uses to
            // raise the event after the End step.
            if ((this.ongetReceiveMailInfoCompletedDelegate == null)) {
                this.ongetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailInfoCompleted);
            }
            // Packs the body as the only array element; OnBegingetReceiveMailInfo depends on it
            // sitting at index 0.
            base.InvokeAsync(this.onBegingetReceiveMailInfoDelegate, new object[] {
                        getReceiveMailInfo}, this.onEndgetReceiveMailInfoDelegate, this.ongetReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultReceiveMailInfoResponse1 PrintServicePortType.getDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request) {
            // Sends the wrapped request for the default receive-mail settings through the channel.
            return base.Channel.getDefaultReceiveMailInfo(request);
        }
        
        /// <summary>
        /// Blocking public form: wrap, call through the interface, then return only the inner body.
        /// </summary>
        public getDefaultReceiveMailInfoResponse getDefaultReceiveMailInfo(getDefaultReceiveMailInfo getDefaultReceiveMailInfo1) {
            getDefaultReceiveMailInfoRequest inValue = new getDefaultReceiveMailInfoRequest();
            inValue.getDefaultReceiveMailInfo = getDefaultReceiveMailInfo1;
            // The interface cast selects the explicit wrapper-taking implementation rather than
            // this public overload.
            getDefaultReceiveMailInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultReceiveMailInfo(inValue);
            return retVal.getDefaultReceiveMailInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the default receive-mail call on the channel; callback and state pass through
            // untouched.
            return base.Channel.BegingetDefaultReceiveMailInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultReceiveMailInfo(getDefaultReceiveMailInfo getDefaultReceiveMailInfo, System.AsyncCallback callback, object asyncState) {
            // Same request construction as the blocking form, so both paths send an identical
            // message for the same body.
            getDefaultReceiveMailInfoRequest inValue = new getDefaultReceiveMailInfoRequest();
            inValue.getDefaultReceiveMailInfo = getDefaultReceiveMailInfo;
            return ((PrintServicePortType)(this)).BegingetDefaultReceiveMailInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultReceiveMailInfoResponse1 PrintServicePortType.EndgetDefaultReceiveMailInfo(System.IAsyncResult result) {
            // Must be given the IAsyncResult from BegingetDefaultReceiveMailInfo on this client;
            // returns the wrapper.
            return base.Channel.EndgetDefaultReceiveMailInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultReceiveMailInfoResponse EndgetDefaultReceiveMailInfo(System.IAsyncResult result) {
            // Unwraps the wrapper to getDefaultReceiveMailInfoResponse for callers of the public
            // Begin/End pair.
            return ((PrintServicePortType)(this)).EndgetDefaultReceiveMailInfo(result).getDefaultReceiveMailInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetDefaultReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the body packed by getDefaultReceiveMailInfoAsync.
            getDefaultReceiveMailInfo inValue = ((getDefaultReceiveMailInfo)(inValues[0]));
            return this.BegingetDefaultReceiveMailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultReceiveMailInfo(System.IAsyncResult result) {
            // The unwrapped response goes into a one-element array that becomes the completion
            // Results.
            getDefaultReceiveMailInfoResponse retVal = this.EndgetDefaultReceiveMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDefaultReceiveMailInfoCompleted(object state) {
            // Without subscribers the event is not raised and the result and any error are
            // dropped.
            if ((this.getDefaultReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the base completion fields into the typed args for this operation.
                this.getDefaultReceiveMailInfoCompleted(this, new getDefaultReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultReceiveMailInfoAsync(getDefaultReceiveMailInfo getDefaultReceiveMailInfo) {
            // Null userState overload.
            this.getDefaultReceiveMailInfoAsync(getDefaultReceiveMailInfo, null);
        }
        
        /// <remarks/>
        public void getDefaultReceiveMailInfoAsync(getDefaultReceiveMailInfo getDefaultReceiveMailInfo, object userState) {
            // First call creates the three delegates; later calls reuse the cached instances.
            if ((this.onBegingetDefaultReceiveMailInfoDelegate == null)) {
                this.onBegingetDefaultReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultReceiveMailInfo);
            }
            if ((this.onEndgetDefaultReceiveMailInfoDelegate == null)) {
                this.onEndgetDefaultReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultReceiveMailInfo);
            }
            if ((this.ongetDefaultReceiveMailInfoCompletedDelegate == null)) {
                this.ongetDefaultReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultReceiveMailInfoCompleted);
            }
            // InvokeAsync runs Begin, then End, then the completion callback that raises
            // getDefaultReceiveMailInfoCompleted.
            base.InvokeAsync(this.onBegingetDefaultReceiveMailInfoDelegate, new object[] {
                        getDefaultReceiveMailInfo}, this.onEndgetDefaultReceiveMailInfoDelegate, this.ongetDefaultReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setReceiveMailInfoResponse1 PrintServicePortType.setReceiveMailInfo(setReceiveMailInfoRequest request) {
            // Forwards the wrapped setReceiveMailInfo request to the channel and blocks for the
            // wrapper response.
            return base.Channel.setReceiveMailInfo(request);
        }
        
        /// <summary>
        /// Blocking public form returning the inner setReceiveMailInfoResponse.
        /// </summary>
        public setReceiveMailInfoResponse setReceiveMailInfo(setReceiveMailInfo setReceiveMailInfo1) {
            setReceiveMailInfoRequest inValue = new setReceiveMailInfoRequest();
            inValue.setReceiveMailInfo = setReceiveMailInfo1;
            // Cast needed because no public overload on the class accepts
            // setReceiveMailInfoRequest.
            setReceiveMailInfoResponse1 retVal = ((PrintServicePortType)(this)).setReceiveMailInfo(inValue);
            return retVal.setReceiveMailInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetReceiveMailInfo(setReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of setReceiveMailInfo on the channel.
            return base.Channel.BeginsetReceiveMailInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetReceiveMailInfo(setReceiveMailInfo setReceiveMailInfo, System.AsyncCallback callback, object asyncState) {
            // Wraps the body exactly as the blocking setReceiveMailInfo does.
            setReceiveMailInfoRequest inValue = new setReceiveMailInfoRequest();
            inValue.setReceiveMailInfo = setReceiveMailInfo;
            return ((PrintServicePortType)(this)).BeginsetReceiveMailInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setReceiveMailInfoResponse1 PrintServicePortType.EndsetReceiveMailInfo(System.IAsyncResult result) {
            // Completes the channel call; the argument must come from BeginsetReceiveMailInfo on
            // this client.
            return base.Channel.EndsetReceiveMailInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setReceiveMailInfoResponse EndsetReceiveMailInfo(System.IAsyncResult result) {
            // Returns the inner body, matching the blocking form's return type.
            return ((PrintServicePortType)(this)).EndsetReceiveMailInfo(result).setReceiveMailInfoResponse;
        }
        
        private System.IAsyncResult OnBeginsetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the single body element packed in setReceiveMailInfoAsync.
            setReceiveMailInfo inValue = ((setReceiveMailInfo)(inValues[0]));
            return this.BeginsetReceiveMailInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetReceiveMailInfo(System.IAsyncResult result) {
            // Public End already unwraps; the array shape is what the completion args expose as
            // Results.
            setReceiveMailInfoResponse retVal = this.EndsetReceiveMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetReceiveMailInfoCompleted(object state) {
            // Raises setReceiveMailInfoCompleted only when a handler is attached.
            if ((this.setReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get the unwrapped result, error, cancellation flag and user state from
                // the base args.
                this.setReceiveMailInfoCompleted(this, new setReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setReceiveMailInfoAsync(setReceiveMailInfo setReceiveMailInfo) {
            // Forwards with null userState.
            this.setReceiveMailInfoAsync(setReceiveMailInfo, null);
        }
        
        /// <remarks/>
        public void setReceiveMailInfoAsync(setReceiveMailInfo setReceiveMailInfo, object userState) {
            // Delegates are created once and cached; the begin delegate maps the object array to
            // BeginsetReceiveMailInfo.
            if ((this.onBeginsetReceiveMailInfoDelegate == null)) {
                this.onBeginsetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetReceiveMailInfo);
            }
            if ((this.onEndsetReceiveMailInfoDelegate == null)) {
                this.onEndsetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetReceiveMailInfo);
            }
            if ((this.onsetReceiveMailInfoCompletedDelegate == null)) {
                this.onsetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetReceiveMailInfoCompleted);
            }
            // Begin, End and completion delegates go to InvokeAsync with the body as the only
            // array element.
            base.InvokeAsync(this.onBeginsetReceiveMailInfoDelegate, new object[] {
                        setReceiveMailInfo}, this.onEndsetReceiveMailInfoDelegate, this.onsetReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getScanSettingsInfoResponse1 PrintServicePortType.getScanSettingsInfo(getScanSettingsInfoRequest request) {
            // Sends the wrapped scan-settings request through the channel and returns the wrapper
            // response.
            return base.Channel.getScanSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking public form for reading scan settings; returns only the inner body.
        /// </summary>
        public getScanSettingsInfoResponse getScanSettingsInfo(getScanSettingsInfo getScanSettingsInfo1) {
            getScanSettingsInfoRequest inValue = new getScanSettingsInfoRequest();
            inValue.getScanSettingsInfo = getScanSettingsInfo1;
            // The interface cast routes to the explicit implementation that talks to base.Channel.
            getScanSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).getScanSettingsInfo(inValue);
            return retVal.getScanSettingsInfoResponse;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetScanSettingsInfo(getScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the scan-settings read without blocking; callback and state are passed to the
            // channel unchanged.
            return base.Channel.BegingetScanSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetScanSettingsInfo(getScanSettingsInfo getScanSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Builds the same request wrapper the blocking getScanSettingsInfo sends.
            getScanSettingsInfoRequest inValue = new getScanSettingsInfoRequest();
            inValue.getScanSettingsInfo = getScanSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetScanSettingsInfo(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getScanSettingsInfoResponse1 PrintServicePortType.EndgetScanSettingsInfo(System.IAsyncResult result) {
            // Finishes the channel call started by BegingetScanSettingsInfo on this client and
            // returns the wrapper.
            return base.Channel.EndgetScanSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getScanSettingsInfoResponse EndgetScanSettingsInfo(System.IAsyncResult result) {
            // Unwraps to getScanSettingsInfoResponse.
            return ((PrintServicePortType)(this)).EndgetScanSettingsInfo(result).getScanSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body from getScanSettingsInfoAsync; the array carries nothing else.
            getScanSettingsInfo inValue = ((getScanSettingsInfo)(inValues[0]));
            return this.BegingetScanSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetScanSettingsInfo(System.IAsyncResult result) {
            // Public End returns the unwrapped body, placed as the only Results element.
            getScanSettingsInfoResponse retVal = this.EndgetScanSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetScanSettingsInfoCompleted(object state) {
            // No handler attached means the finished scan-settings call is dropped.
            if ((this.getScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Typed args are built from the base args' Results, Error, Cancelled and
                // UserState.
                this.getScanSettingsInfoCompleted(this, new getScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getScanSettingsInfoAsync(getScanSettingsInfo getScanSettingsInfo) {
            // Null userState overload.
            this.getScanSettingsInfoAsync(getScanSettingsInfo, null);
        }
        
        /// <remarks/>
        public void getScanSettingsInfoAsync(getScanSettingsInfo getScanSettingsInfo, object userState) {
            // Lazy, per-instance caching of the begin delegate; the other two follow the same
            // rule.
            if ((this.onBegingetScanSettingsInfoDelegate == null)) {
                this.onBegingetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetScanSettingsInfo);
            }
            if ((this.onEndgetScanSettingsInfoDelegate == null)) {
                this.onEndgetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetScanSettingsInfo);
            }
            if ((this.ongetScanSettingsInfoCompletedDelegate == null)) {
                this.ongetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScanSettingsInfoCompleted);
            }
            // Example: getScanSettingsInfoAsync(s, 7) packs {s}, OnBegin casts element 0 back to s
            // and starts the call, OnEnd yields {response}, and the event fires with UserState 7.
            base.InvokeAsync(this.onBegingetScanSettingsInfoDelegate, new object[] {
                        getScanSettingsInfo}, this.onEndgetScanSettingsInfoDelegate, this.ongetScanSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultScanSettingsInfoResponse1 PrintServicePortType.getDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request) {
            // Sends the wrapped default scan-settings request through the channel.
            return base.Channel.getDefaultScanSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking public form returning the inner getDefaultScanSettingsInfoResponse.
        /// </summary>
        public getDefaultScanSettingsInfoResponse getDefaultScanSettingsInfo(getDefaultScanSettingsInfo getDefaultScanSettingsInfo1) {
            getDefaultScanSettingsInfoRequest inValue = new getDefaultScanSettingsInfoRequest();
            inValue.getDefaultScanSettingsInfo = getDefaultScanSettingsInfo1;
            // Cast selects the explicit wrapper-taking implementation.
            getDefaultScanSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultScanSettingsInfo(inValue);
            return retVal.getDefaultScanSettingsInfoResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the default scan-settings call on the channel.
            return base.Channel.BegingetDefaultScanSettingsInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultScanSettingsInfo(getDefaultScanSettingsInfo getDefaultScanSettingsInfo, System.AsyncCallback callback, object asyncState) {
            // Same request construction as the blocking form.
            getDefaultScanSettingsInfoRequest inValue = new getDefaultScanSettingsInfoRequest();
            inValue.getDefaultScanSettingsInfo = getDefaultScanSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetDefaultScanSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultScanSettingsInfoResponse1 PrintServicePortType.EndgetDefaultScanSettingsInfo(System.IAsyncResult result) {
            // Completes the channel call; pass the IAsyncResult from
            // BegingetDefaultScanSettingsInfo on this client.
            return base.Channel.EndgetDefaultScanSettingsInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultScanSettingsInfoResponse EndgetDefaultScanSettingsInfo(System.IAsyncResult result) {
            // Unwraps the response wrapper to its inner body.
            return ((PrintServicePortType)(this)).EndgetDefaultScanSettingsInfo(result).getDefaultScanSettingsInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetDefaultScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the body packed at index 0 by getDefaultScanSettingsInfoAsync.
            getDefaultScanSettingsInfo inValue = ((getDefaultScanSettingsInfo)(inValues[0]));
            return this.BegingetDefaultScanSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetDefaultScanSettingsInfo(System.IAsyncResult result) {
            // Unwrapped response becomes the single element of the completion Results.
            getDefaultScanSettingsInfoResponse retVal = this.EndgetDefaultScanSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetDefaultScanSettingsInfoCompleted(object state) {
            // Raises getDefaultScanSettingsInfoCompleted only when a handler is attached.
            if ((this.getDefaultScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the base completion fields into the operation's typed args.
                this.getDefaultScanSettingsInfoCompleted(this, new getDefaultScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getDefaultScanSettingsInfoAsync(getDefaultScanSettingsInfo getDefaultScanSettingsInfo) {
            // Forwards with null userState.
            this.getDefaultScanSettingsInfoAsync(getDefaultScanSettingsInfo, null);
        }
        
        /// <remarks/>
        public void getDefaultScanSettingsInfoAsync(getDefaultScanSettingsInfo getDefaultScanSettingsInfo, object userState) {
            // The three delegates are created on first use and reused by every later call on this
            // client.
            if ((this.onBegingetDefaultScanSettingsInfoDelegate == null)) {
                this.onBegingetDefaultScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultScanSettingsInfo);
            }
            if ((this.onEndgetDefaultScanSettingsInfoDelegate == null)) {
                this.onEndgetDefaultScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultScanSettingsInfo);
            }
            if ((this.ongetDefaultScanSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScanSettingsInfoCompleted);
            }
            // Starts the operation through InvokeAsync with the body as the only array element.
            base.InvokeAsync(this.onBegingetDefaultScanSettingsInfoDelegate, new object[] {
                        getDefaultScanSettingsInfo}, this.onEndgetDefaultScanSettingsInfoDelegate, this.ongetDefaultScanSettingsInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setScanSettingsInfoResponse1 PrintServicePortType.setScanSettingsInfo(setScanSettingsInfoRequest request) {
            // Blocking explicit form for setScanSettingsInfo: passes the wrapped request straight
            // to the channel and returns the response wrapper without unwrapping it.
            return base.Channel.setScanSettingsInfo(request);
        }
    }
}
