/*
 * Client-side proxy calls to a print web service: reading a device link profile attribute, getting
 * and setting device link profiles, two CMYK calculations, and adjusting a device link profile by
 * grid or by CMYK values. Operations come in up to three calling styles: a blocking call, a
 * Begin/End pair, and an event-based XxxAsync method that later raises an XxxCompleted event. In
 * every style the caller's body object is wrapped in a request message and passed to the explicit
 * PrintServicePortType implementation, which hands it to ClientBase.Channel; the body is then
 * unwrapped from the response message. Event-based calls go through ClientBase.InvokeAsync, which
 * drives the private On... helpers to start the call, finish it and raise the event. The delegates
 * for those helpers are created on first use and then kept in fields of the client instance for
 * later calls.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the attribute read without blocking by wrapping the body in a
        /// getDeviceLinkProfileAttributeRequest; the returned IAsyncResult must later be passed to
        /// EndgetDeviceLinkProfileAttribute to get the reply or see a failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileAttribute(getDeviceLinkProfileAttribute getDeviceLinkProfileAttribute, System.AsyncCallback callback, object asyncState) {
            // The service contract takes the request message type, not the bare body, so the body
            // is placed in the wrapper's single field first.
            getDeviceLinkProfileAttributeRequest inValue = new getDeviceLinkProfileAttributeRequest();
            inValue.getDeviceLinkProfileAttribute = getDeviceLinkProfileAttribute;
            // The cast is needed to reach the explicit interface implementation; a plain this call
            // could not bind, because no public overload takes the request message type.
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfileAttribute(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit contract implementation that only forwards to the channel; it returns the full
        /// response message, which the public End method below then unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileAttributeResponse1 PrintServicePortType.EndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            // Channel is the typed proxy built by ClientBase; it completes the exchange and
            // surfaces any failure of the call from here.
            return base.Channel.EndgetDeviceLinkProfileAttribute(result);
        }
        /// <summary>
        /// Public End method paired with BegingetDeviceLinkProfileAttribute; it blocks if the call
        /// has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDeviceLinkProfileAttributeResponse EndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            // Goes through the interface so the explicit implementation, and through it the
            // channel, ends the operation.
            getDeviceLinkProfileAttributeResponse1 retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfileAttribute(result);
            // Callers get only the body; the response1 wrapper stays inside the proxy.
            return retVal.getDeviceLinkProfileAttributeResponse;
        }
        /// <summary>
        /// Adapter matching ClientBase.BeginOperationDelegate: InvokeAsync passes the arguments as
        /// an object array, and this unpacks them back into a typed call.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the single body that getDeviceLinkProfileAttributeAsync packs; a value
            // of any other type would make this cast throw.
            getDeviceLinkProfileAttribute inValue = ((getDeviceLinkProfileAttribute)(inValues[0]));
            return this.BegingetDeviceLinkProfileAttribute(inValue, callback, asyncState);
        }
        /// <summary>
        /// Adapter matching EndOperationDelegate: InvokeAsync calls it once the call finishes, and
        /// its array becomes the Results of the completion arguments.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            getDeviceLinkProfileAttributeResponse retVal = this.EndgetDeviceLinkProfileAttribute(result);
            // One-element array, so the generated event args class can read the reply from
            // Results[0].
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts, through the captured synchronization context,
        /// after the call ends, even if the call failed.
        /// </summary>
        private void OngetDeviceLinkProfileAttributeCompleted(object state) {
            // With no subscribers the reply or error is silently dropped, since nothing else
            // observes an event-based call.
            if ((this.getDeviceLinkProfileAttributeCompleted != null)) {
                // The posted state is the library's InvokeAsyncCompletedEventArgs, carrying
                // results, error, cancel flag and user state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the generic completion data in the operation-specific args type so
                // handlers get a typed result; Error is set instead when the call failed.
                this.getDeviceLinkProfileAttributeCompleted(this, new getDeviceLinkProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Shorthand that passes a null user state; handlers then cannot tell overlapping calls
        /// apart by UserState.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(getDeviceLinkProfileAttribute getDeviceLinkProfileAttribute) {
            this.getDeviceLinkProfileAttributeAsync(getDeviceLinkProfileAttribute, null);
        }
        /// <summary>
        /// Event-based entry point: returns at once, and the outcome arrives only through
        /// getDeviceLinkProfileAttributeCompleted.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(getDeviceLinkProfileAttribute getDeviceLinkProfileAttribute, object userState) {
            // Each of the three delegates is built on the first call and reused on later calls
            // through this client instance.
            if ((this.onBegingetDeviceLinkProfileAttributeDelegate == null)) {
                this.onBegingetDeviceLinkProfileAttributeDelegate = new BeginOperationDelegate(this.OnBegingetDeviceLinkProfileAttribute);
            }
            if ((this.onEndgetDeviceLinkProfileAttributeDelegate == null)) {
                this.onEndgetDeviceLinkProfileAttributeDelegate = new EndOperationDelegate(this.OnEndgetDeviceLinkProfileAttribute);
            }
            // The completion delegate must point at this instance's handler so the event is raised
            // on the right client.
            if ((this.ongetDeviceLinkProfileAttributeCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileAttributeCompleted);
            }
            // Packs the body into the one-element array that OnBegingetDeviceLinkProfileAttribute
            // unpacks; userState comes back unchanged in the completion args.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileAttributeDelegate, new object[] {
                        getDeviceLinkProfileAttribute}, this.onEndgetDeviceLinkProfileAttributeDelegate, this.ongetDeviceLinkProfileAttributeCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call for reading a device link profile, taking and returning the
        /// message wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileResponse1 PrintServicePortType.getDeviceLinkProfile(getDeviceLinkProfileRequest request) {
            return base.Channel.getDeviceLinkProfile(request);
        }
        /// <summary>
        /// Blocking call: wraps the body, waits on the channel for the reply and returns only the
        /// response body; a service or transport failure surfaces here as an exception.
        /// </summary>
        public getDeviceLinkProfileResponse getDeviceLinkProfile(getDeviceLinkProfile getDeviceLinkProfile1) {
            getDeviceLinkProfileRequest inValue = new getDeviceLinkProfileRequest();
            inValue.getDeviceLinkProfile = getDeviceLinkProfile1;
            // Routed through the interface cast, because the implementation taking the request
            // message is explicit.
            getDeviceLinkProfileResponse1 retVal = ((PrintServicePortType)(this)).getDeviceLinkProfile(inValue);
            // Unwraps the body from the getDeviceLinkProfileResponse1 message.
            return retVal.getDeviceLinkProfileResponse;
        }
        /// <summary>
        /// Explicit Begin for the profile read; it passes callback and asyncState straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkProfile(getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfile(request, callback, asyncState);
        }
        /// <summary>
        /// Non-blocking profile read; complete it with EndgetDeviceLinkProfile using the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfile(getDeviceLinkProfile getDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileRequest inValue = new getDeviceLinkProfileRequest();
            inValue.getDeviceLinkProfile = getDeviceLinkProfile;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// Ends the channel call and yields the full response message, which the public End method
        /// unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileResponse1 PrintServicePortType.EndgetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfile(result);
        }
        /// <summary>
        /// Blocks until the profile read finishes and returns the body of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDeviceLinkProfileResponse EndgetDeviceLinkProfile(System.IAsyncResult result) {
            getDeviceLinkProfileResponse1 retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfile(result);
            return retVal.getDeviceLinkProfileResponse;
        }
        /// <summary>
        /// Begin adapter for InvokeAsync; expects the profile request body at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfile inValue = ((getDeviceLinkProfile)(inValues[0]));
            return this.BegingetDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// End adapter; wraps the reply in a one-element array that becomes Results of the
        /// completion args.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfile(System.IAsyncResult result) {
            getDeviceLinkProfileResponse retVal = this.EndgetDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises getDeviceLinkProfileCompleted with typed args; with no subscribers the reply is
        /// discarded.
        /// </summary>
        private void OngetDeviceLinkProfileCompleted(object state) {
            if ((this.getDeviceLinkProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileCompleted(this, new getDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passes a null userState to the overload that does the work.
        /// </summary>
        public void getDeviceLinkProfileAsync(getDeviceLinkProfile getDeviceLinkProfile) {
            this.getDeviceLinkProfileAsync(getDeviceLinkProfile, null);
        }
        /// <summary>
        /// Event-based profile read; for example getDeviceLinkProfileAsync(body, 7) later raises
        /// getDeviceLinkProfileCompleted with UserState 7 and the reply in its typed args.
        /// </summary>
        public void getDeviceLinkProfileAsync(getDeviceLinkProfile getDeviceLinkProfile, object userState) {
            if ((this.onBegingetDeviceLinkProfileDelegate == null)) {
                this.onBegingetDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBegingetDeviceLinkProfile);
            }
            if ((this.onEndgetDeviceLinkProfileDelegate == null)) {
                this.onEndgetDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndgetDeviceLinkProfile);
            }
            if ((this.ongetDeviceLinkProfileCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileCompleted);
            }
            // InvokeAsync runs the begin adapter now and, when the call ends, the end adapter
            // followed by the posted completion handler, in that order.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDelegate, new object[] {
                        getDeviceLinkProfile}, this.onEndgetDeviceLinkProfileDelegate, this.ongetDeviceLinkProfileCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call that sends a device link profile to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDeviceLinkProfileResponse1 PrintServicePortType.setDeviceLinkProfile(setDeviceLinkProfileRequest request) {
            return base.Channel.setDeviceLinkProfile(request);
        }
        /// <summary>
        /// Blocking store: wraps setDeviceLinkProfile1 in the request message and returns the
        /// response body once the service answers.
        /// </summary>
        public setDeviceLinkProfileResponse setDeviceLinkProfile(setDeviceLinkProfile setDeviceLinkProfile1) {
            setDeviceLinkProfileRequest inValue = new setDeviceLinkProfileRequest();
            inValue.setDeviceLinkProfile = setDeviceLinkProfile1;
            // Interface cast to reach the explicit implementation, which calls the channel.
            setDeviceLinkProfileResponse1 retVal = ((PrintServicePortType)(this)).setDeviceLinkProfile(inValue);
            return retVal.setDeviceLinkProfileResponse;
        }
        /// <summary>
        /// Explicit Begin for the store; forwards to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetDeviceLinkProfile(setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfile(request, callback, asyncState);
        }
        /// <summary>
        /// Starts the store without blocking; pair it with EndsetDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfile(setDeviceLinkProfile setDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            setDeviceLinkProfileRequest inValue = new setDeviceLinkProfileRequest();
            inValue.setDeviceLinkProfile = setDeviceLinkProfile;
            return ((PrintServicePortType)(this)).BeginsetDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// Ends the store on the channel and returns the response message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDeviceLinkProfileResponse1 PrintServicePortType.EndsetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfile(result);
        }
        /// <summary>
        /// Public End for the store; blocks if it is still running and returns only the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setDeviceLinkProfileResponse EndsetDeviceLinkProfile(System.IAsyncResult result) {
            setDeviceLinkProfileResponse1 retVal = ((PrintServicePortType)(this)).EndsetDeviceLinkProfile(result);
            return retVal.setDeviceLinkProfileResponse;
        }
        /// <summary>
        /// Unpacks the store body that setDeviceLinkProfileAsync placed at inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginsetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setDeviceLinkProfile inValue = ((setDeviceLinkProfile)(inValues[0]));
            return this.BeginsetDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// Wraps the store reply for Results[0] of the completion args.
        /// </summary>
        private object[] OnEndsetDeviceLinkProfile(System.IAsyncResult result) {
            setDeviceLinkProfileResponse retVal = this.EndsetDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises setDeviceLinkProfileCompleted; a failed store arrives in Error rather than as a
        /// thrown exception.
        /// </summary>
        private void OnsetDeviceLinkProfileCompleted(object state) {
            if ((this.setDeviceLinkProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setDeviceLinkProfileCompleted(this, new setDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Store without a user state; it forwards a null userState.
        /// </summary>
        public void setDeviceLinkProfileAsync(setDeviceLinkProfile setDeviceLinkProfile) {
            this.setDeviceLinkProfileAsync(setDeviceLinkProfile, null);
        }
        /// <summary>
        /// Event-based store; the outcome is reported only through setDeviceLinkProfileCompleted.
        /// </summary>
        public void setDeviceLinkProfileAsync(setDeviceLinkProfile setDeviceLinkProfile, object userState) {
            if ((this.onBeginsetDeviceLinkProfileDelegate == null)) {
                this.onBeginsetDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginsetDeviceLinkProfile);
            }
            if ((this.onEndsetDeviceLinkProfileDelegate == null)) {
                this.onEndsetDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndsetDeviceLinkProfile);
            }
            if ((this.onsetDeviceLinkProfileCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileCompleted);
            }
            // Same order as the other event-based calls: begin adapter now, then end adapter and
            // completion callback when the call ends.
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileDelegate, new object[] {
                        setDeviceLinkProfile}, this.onEndsetDeviceLinkProfileDelegate, this.onsetDeviceLinkProfileCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call for calcInputOutputCMYK; it passes the request message to the
        /// channel and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcInputOutputCMYKResponse1 PrintServicePortType.calcInputOutputCMYK(calcInputOutputCMYKRequest request) {
            return base.Channel.calcInputOutputCMYK(request);
        }
        /// <summary>
        /// Blocking calculation: wraps the input in calcInputOutputCMYKRequest and returns the
        /// unwrapped calcInputOutputCMYKResponse.
        /// </summary>
        public calcInputOutputCMYKResponse calcInputOutputCMYK(calcInputOutputCMYK calcInputOutputCMYK1) {
            calcInputOutputCMYKRequest inValue = new calcInputOutputCMYKRequest();
            inValue.calcInputOutputCMYK = calcInputOutputCMYK1;
            calcInputOutputCMYKResponse1 retVal = ((PrintServicePortType)(this)).calcInputOutputCMYK(inValue);
            return retVal.calcInputOutputCMYKResponse;
        }
        /// <summary>
        /// Explicit Begin for calcInputOutputCMYK; forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcInputOutputCMYK(calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcInputOutputCMYK(request, callback, asyncState);
        }
        /// <summary>
        /// Non-blocking calcInputOutputCMYK; complete it with EndcalcInputOutputCMYK.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcInputOutputCMYK(calcInputOutputCMYK calcInputOutputCMYK, System.AsyncCallback callback, object asyncState) {
            calcInputOutputCMYKRequest inValue = new calcInputOutputCMYKRequest();
            inValue.calcInputOutputCMYK = calcInputOutputCMYK;
            return ((PrintServicePortType)(this)).BegincalcInputOutputCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End that ends the channel call and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcInputOutputCMYKResponse1 PrintServicePortType.EndcalcInputOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcInputOutputCMYK(result);
        }
        /// <summary>
        /// Blocks until calcInputOutputCMYK finishes and returns the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calcInputOutputCMYKResponse EndcalcInputOutputCMYK(System.IAsyncResult result) {
            calcInputOutputCMYKResponse1 retVal = ((PrintServicePortType)(this)).EndcalcInputOutputCMYK(result);
            return retVal.calcInputOutputCMYKResponse;
        }
        /// <summary>
        /// Begin adapter; reads the calcInputOutputCMYK body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegincalcInputOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calcInputOutputCMYK inValue = ((calcInputOutputCMYK)(inValues[0]));
            return this.BegincalcInputOutputCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// End adapter; the reply becomes Results[0] for the completion args.
        /// </summary>
        private object[] OnEndcalcInputOutputCMYK(System.IAsyncResult result) {
            calcInputOutputCMYKResponse retVal = this.EndcalcInputOutputCMYK(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises calcInputOutputCMYKCompleted only when a handler is attached.
        /// </summary>
        private void OncalcInputOutputCMYKCompleted(object state) {
            if ((this.calcInputOutputCMYKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calcInputOutputCMYKCompleted(this, new calcInputOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void calcInputOutputCMYKAsync(calcInputOutputCMYK calcInputOutputCMYK) {
            this.calcInputOutputCMYKAsync(calcInputOutputCMYK, null);
        }
        /// <summary>
        /// Event-based calcInputOutputCMYK; reuses the delegates built on the first call through
        /// this client.
        /// </summary>
        public void calcInputOutputCMYKAsync(calcInputOutputCMYK calcInputOutputCMYK, object userState) {
            if ((this.onBegincalcInputOutputCMYKDelegate == null)) {
                this.onBegincalcInputOutputCMYKDelegate = new BeginOperationDelegate(this.OnBegincalcInputOutputCMYK);
            }
            if ((this.onEndcalcInputOutputCMYKDelegate == null)) {
                this.onEndcalcInputOutputCMYKDelegate = new EndOperationDelegate(this.OnEndcalcInputOutputCMYK);
            }
            if ((this.oncalcInputOutputCMYKCompletedDelegate == null)) {
                this.oncalcInputOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcInputOutputCMYKCompleted);
            }
            // Packs the input into the single-element array the begin adapter expects.
            base.InvokeAsync(this.onBegincalcInputOutputCMYKDelegate, new object[] {
                        calcInputOutputCMYK}, this.onEndcalcInputOutputCMYKDelegate, this.oncalcInputOutputCMYKCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call for calcOutputCMYK; it forwards the request message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcOutputCMYKResponse1 PrintServicePortType.calcOutputCMYK(calcOutputCMYKRequest request) {
            return base.Channel.calcOutputCMYK(request);
        }
        /// <summary>
        /// Blocking calcOutputCMYK: wraps the body, calls the service and returns the response
        /// body.
        /// </summary>
        public calcOutputCMYKResponse calcOutputCMYK(calcOutputCMYK calcOutputCMYK1) {
            calcOutputCMYKRequest inValue = new calcOutputCMYKRequest();
            inValue.calcOutputCMYK = calcOutputCMYK1;
            calcOutputCMYKResponse1 retVal = ((PrintServicePortType)(this)).calcOutputCMYK(inValue);
            return retVal.calcOutputCMYKResponse;
        }
        /// <summary>
        /// Explicit Begin for calcOutputCMYK, passed straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcOutputCMYK(calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcOutputCMYK(request, callback, asyncState);
        }
        /// <summary>
        /// Starts calcOutputCMYK without blocking; pair it with EndcalcOutputCMYK.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcOutputCMYK(calcOutputCMYK calcOutputCMYK, System.AsyncCallback callback, object asyncState) {
            calcOutputCMYKRequest inValue = new calcOutputCMYKRequest();
            inValue.calcOutputCMYK = calcOutputCMYK;
            return ((PrintServicePortType)(this)).BegincalcOutputCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End for calcOutputCMYK; returns the response message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcOutputCMYKResponse1 PrintServicePortType.EndcalcOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcOutputCMYK(result);
        }
        /// <summary>
        /// Blocks until calcOutputCMYK finishes and returns only the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calcOutputCMYKResponse EndcalcOutputCMYK(System.IAsyncResult result) {
            calcOutputCMYKResponse1 retVal = ((PrintServicePortType)(this)).EndcalcOutputCMYK(result);
            return retVal.calcOutputCMYKResponse;
        }
        /// <summary>
        /// Begin adapter; reads the calcOutputCMYK body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegincalcOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calcOutputCMYK inValue = ((calcOutputCMYK)(inValues[0]));
            return this.BegincalcOutputCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// End adapter; wraps the reply so the completion args can expose it as Results[0].
        /// </summary>
        private object[] OnEndcalcOutputCMYK(System.IAsyncResult result) {
            calcOutputCMYKResponse retVal = this.EndcalcOutputCMYK(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises calcOutputCMYKCompleted with typed args built from the posted completion state.
        /// </summary>
        private void OncalcOutputCMYKCompleted(object state) {
            if ((this.calcOutputCMYKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calcOutputCMYKCompleted(this, new calcOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void calcOutputCMYKAsync(calcOutputCMYK calcOutputCMYK) {
            this.calcOutputCMYKAsync(calcOutputCMYK, null);
        }
        /// <summary>
        /// Event-based calcOutputCMYK; for example calcOutputCMYKAsync(body, "a") reports the
        /// outcome in calcOutputCMYKCompleted with UserState "a".
        /// </summary>
        public void calcOutputCMYKAsync(calcOutputCMYK calcOutputCMYK, object userState) {
            if ((this.onBegincalcOutputCMYKDelegate == null)) {
                this.onBegincalcOutputCMYKDelegate = new BeginOperationDelegate(this.OnBegincalcOutputCMYK);
            }
            if ((this.onEndcalcOutputCMYKDelegate == null)) {
                this.onEndcalcOutputCMYKDelegate = new EndOperationDelegate(this.OnEndcalcOutputCMYK);
            }
            if ((this.oncalcOutputCMYKCompletedDelegate == null)) {
                this.oncalcOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcOutputCMYKCompleted);
            }
            // Hands the cached adapters and the packed input to InvokeAsync, which starts the call
            // right away.
            base.InvokeAsync(this.onBegincalcOutputCMYKDelegate, new object[] {
                        calcOutputCMYK}, this.onEndcalcOutputCMYKDelegate, this.oncalcOutputCMYKCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call for the grid-based device link profile adjustment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByGridResponse1 PrintServicePortType.adjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request) {
            return base.Channel.adjustDeviceLinkProfileByGrid(request);
        }
        /// <summary>
        /// Blocking grid adjustment: wraps the body in adjustDeviceLinkProfileByGridRequest and
        /// returns the response body.
        /// </summary>
        public adjustDeviceLinkProfileByGridResponse adjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGrid adjustDeviceLinkProfileByGrid1) {
            adjustDeviceLinkProfileByGridRequest inValue = new adjustDeviceLinkProfileByGridRequest();
            inValue.adjustDeviceLinkProfileByGrid = adjustDeviceLinkProfileByGrid1;
            adjustDeviceLinkProfileByGridResponse1 retVal = ((PrintServicePortType)(this)).adjustDeviceLinkProfileByGrid(inValue);
            return retVal.adjustDeviceLinkProfileByGridResponse;
        }
        /// <summary>
        /// Explicit Begin for the grid adjustment; forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByGrid(request, callback, asyncState);
        }
        /// <summary>
        /// Starts the grid adjustment without blocking; complete it with
        /// EndadjustDeviceLinkProfileByGrid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGrid adjustDeviceLinkProfileByGrid, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByGridRequest inValue = new adjustDeviceLinkProfileByGridRequest();
            inValue.adjustDeviceLinkProfileByGrid = adjustDeviceLinkProfileByGrid;
            return ((PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByGrid(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End for the grid adjustment; returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByGridResponse1 PrintServicePortType.EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByGrid(result);
        }
        /// <summary>
        /// Blocks until the grid adjustment ends and returns the unwrapped body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public adjustDeviceLinkProfileByGridResponse EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            adjustDeviceLinkProfileByGridResponse1 retVal = ((PrintServicePortType)(this)).EndadjustDeviceLinkProfileByGrid(result);
            return retVal.adjustDeviceLinkProfileByGridResponse;
        }
        /// <summary>
        /// Begin adapter; reads the grid adjustment body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByGrid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByGrid inValue = ((adjustDeviceLinkProfileByGrid)(inValues[0]));
            return this.BeginadjustDeviceLinkProfileByGrid(inValue, callback, asyncState);
        }
        /// <summary>
        /// End adapter; the reply is returned as a one-element Results array.
        /// </summary>
        private object[] OnEndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            adjustDeviceLinkProfileByGridResponse retVal = this.EndadjustDeviceLinkProfileByGrid(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises adjustDeviceLinkProfileByGridCompleted when subscribed; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnadjustDeviceLinkProfileByGridCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByGridCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.adjustDeviceLinkProfileByGridCompleted(this, new adjustDeviceLinkProfileByGridCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void adjustDeviceLinkProfileByGridAsync(adjustDeviceLinkProfileByGrid adjustDeviceLinkProfileByGrid) {
            this.adjustDeviceLinkProfileByGridAsync(adjustDeviceLinkProfileByGrid, null);
        }
        /// <summary>
        /// Event-based grid adjustment; the three delegates are built lazily, as in the other
        /// operations.
        /// </summary>
        public void adjustDeviceLinkProfileByGridAsync(adjustDeviceLinkProfileByGrid adjustDeviceLinkProfileByGrid, object userState) {
            if ((this.onBeginadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onBeginadjustDeviceLinkProfileByGridDelegate = new BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByGrid);
            }
            if ((this.onEndadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onEndadjustDeviceLinkProfileByGridDelegate = new EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByGrid);
            }
            if ((this.onadjustDeviceLinkProfileByGridCompletedDelegate == null)) {
                this.onadjustDeviceLinkProfileByGridCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByGridCompleted);
            }
            // Begin adapter runs now; the end adapter and completion callback run after the call
            // finishes.
            base.InvokeAsync(this.onBeginadjustDeviceLinkProfileByGridDelegate, new object[] {
                        adjustDeviceLinkProfileByGrid}, this.onEndadjustDeviceLinkProfileByGridDelegate, this.onadjustDeviceLinkProfileByGridCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking contract call for the CMYK-based device link profile adjustment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByCMYKResponse1 PrintServicePortType.adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request) {
            return base.Channel.adjustDeviceLinkProfileByCMYK(request);
        }
        /// <summary>
        /// Blocking CMYK adjustment: wraps the body in adjustDeviceLinkProfileByCMYKRequest and
        /// returns the response body.
        /// </summary>
        public adjustDeviceLinkProfileByCMYKResponse adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYK adjustDeviceLinkProfileByCMYK1) {
            adjustDeviceLinkProfileByCMYKRequest inValue = new adjustDeviceLinkProfileByCMYKRequest();
            inValue.adjustDeviceLinkProfileByCMYK = adjustDeviceLinkProfileByCMYK1;
            adjustDeviceLinkProfileByCMYKResponse1 retVal = ((PrintServicePortType)(this)).adjustDeviceLinkProfileByCMYK(inValue);
            return retVal.adjustDeviceLinkProfileByCMYKResponse;
        }
        /// <summary>
        /// Explicit Begin for the CMYK adjustment; forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByCMYK(request, callback, asyncState);
        }
        /// <summary>
        /// Starts the CMYK adjustment without blocking; pair it with
        /// EndadjustDeviceLinkProfileByCMYK.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYK adjustDeviceLinkProfileByCMYK, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByCMYKRequest inValue = new adjustDeviceLinkProfileByCMYKRequest();
            inValue.adjustDeviceLinkProfileByCMYK = adjustDeviceLinkProfileByCMYK;
            return ((PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End for the CMYK adjustment; returns the response message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        adjustDeviceLinkProfileByCMYKResponse1 PrintServicePortType.EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByCMYK(result);
        }
        /// <summary>
        /// Blocks until the CMYK adjustment ends and returns only the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public adjustDeviceLinkProfileByCMYKResponse EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            adjustDeviceLinkProfileByCMYKResponse1 retVal = ((PrintServicePortType)(this)).EndadjustDeviceLinkProfileByCMYK(result);
            return retVal.adjustDeviceLinkProfileByCMYKResponse;
        }
        /// <summary>
        /// Begin adapter; reads the CMYK adjustment body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            adjustDeviceLinkProfileByCMYK inValue = ((adjustDeviceLinkProfileByCMYK)(inValues[0]));
            return this.BeginadjustDeviceLinkProfileByCMYK(inValue, callback, asyncState);
        }
        /// <summary>
        /// End adapter; wraps the reply for Results[0] of the completion args.
        /// </summary>
        private object[] OnEndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            adjustDeviceLinkProfileByCMYKResponse retVal = this.EndadjustDeviceLinkProfileByCMYK(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises adjustDeviceLinkProfileByCMYKCompleted with typed args when a handler is
        /// attached.
        /// </summary>
        private void OnadjustDeviceLinkProfileByCMYKCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByCMYKCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.adjustDeviceLinkProfileByCMYKCompleted(this, new adjustDeviceLinkProfileByCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Event-based CMYK adjustment without a user state; it forwards null as userState to the
        /// two-argument overload.
        /// </summary>
        public void adjustDeviceLinkProfileByCMYKAsync(adjustDeviceLinkProfileByCMYK adjustDeviceLinkProfileByCMYK) {
            this.adjustDeviceLinkProfileByCMYKAsync(adjustDeviceLinkProfileByCMYK, null);
        }
    }
}
