#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <summary>
        /// This is an explicit interface member, so it can be called only through a
        /// PrintServicePortType reference. It passes the already wrapped request straight to the
        /// channel and returns the channel's IAsyncResult, so the caller's callback and asyncState
        /// reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetIotTrcMode(VELDEVAN.PrintService.getIotTrcModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIotTrcMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// This public Begin overload takes the bare body and builds the getIotTrcModeRequest
        /// envelope itself, so callers never handle the envelope. The IAsyncResult it returns must
        /// later go to EndgetIotTrcMode on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIotTrcMode(VELDEVAN.PrintService.getIotTrcMode getIotTrcMode, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getIotTrcModeRequest inValue = new VELDEVAN.PrintService.getIotTrcModeRequest();
            inValue.getIotTrcMode = getIotTrcMode;
            // The cast to the interface selects the explicit member above. This class has no
            // public BegingetIotTrcMode that takes a getIotTrcModeRequest, so without the cast the
            // call would not bind to it.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetIotTrcMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole getIotTrcModeResponse1 envelope. A
        /// fault or transport error raised by the channel surfaces here, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getIotTrcModeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetIotTrcMode(System.IAsyncResult result) {
            return base.Channel.EndgetIotTrcMode(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getIotTrcModeResponse EndgetIotTrcMode(System.IAsyncResult result) {
            // Unwraps the envelope to its getIotTrcModeResponse member, so public callers see only
            // the body type. The value is whatever the envelope holds, including null if that
            // member was not set.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetIotTrcMode(result).getIotTrcModeResponse;
        }
        
        /// <summary>
        /// Serves as the BeginOperationDelegate adapter for InvokeAsync. inValues is the
        /// one-element array built in getIotTrcModeAsync, so index 0 holds the caller's
        /// getIotTrcMode, which may be null. A value of any other type would throw
        /// InvalidCastException at this cast.
        /// </summary>
        private System.IAsyncResult OnBegingetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getIotTrcMode getIotTrcMode = ((VELDEVAN.PrintService.getIotTrcMode)(inValues[0]));
            return this.BegingetIotTrcMode(getIotTrcMode, callback, asyncState);
        }

        /// <summary>
        /// Serves as the EndOperationDelegate adapter. It packs the single unwrapped response into
        /// a one-element array, which ClientBase hands back as e.Results, so the completed event
        /// reads the response at Results[0].
        /// </summary>
        private object[] OnEndgetIotTrcMode(System.IAsyncResult result) {
            VELDEVAN.PrintService.getIotTrcModeResponse retVal = this.EndgetIotTrcMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call finishes. Handlers
        /// therefore run on the synchronization context captured when the Async call started, such
        /// as a UI thread, if there was one. If no handler is attached, the result is dropped
        /// without notice.
        /// </summary>
        private void OngetIotTrcModeCompleted(object state) {
            if ((this.getIotTrcModeCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase built for this call.
                // When the End step threw, Error carries that exception instead of a result array.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies all four parts into the typed args unchanged. For example,
                // getIotTrcModeAsync(x, "tag") ends with Results = { response } and UserState =
                // "tag" in the raised event.
                this.getIotTrcModeCompleted(this, new getIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState. Concurrent calls made through this overload cannot be told
        /// apart by UserState in the completed handler.
        /// </summary>
        public void getIotTrcModeAsync(VELDEVAN.PrintService.getIotTrcMode getIotTrcMode) {
            this.getIotTrcModeAsync(getIotTrcMode, null);
        }

        /// <summary>
        /// This event-based entry point returns at once and reports through getIotTrcModeCompleted.
        /// Each of the three adapter delegates is created on first use and kept in an instance
        /// field, so later calls reuse it instead of allocating a new one.
        /// </summary>
        public void getIotTrcModeAsync(VELDEVAN.PrintService.getIotTrcMode getIotTrcMode, object userState) {
            if ((this.onBegingetIotTrcModeDelegate == null)) {
                this.onBegingetIotTrcModeDelegate = new BeginOperationDelegate(this.OnBegingetIotTrcMode);
            }
            if ((this.onEndgetIotTrcModeDelegate == null)) {
                this.onEndgetIotTrcModeDelegate = new EndOperationDelegate(this.OnEndgetIotTrcMode);
            }
            if ((this.ongetIotTrcModeCompletedDelegate == null)) {
                this.ongetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIotTrcModeCompleted);
            }
            // InvokeAsync calls the Begin adapter with the one-element argument array, calls the
            // End adapter when the channel finishes, and then posts the completed callback with
            // userState. The position of each delegate in this argument list fixes which role it
            // plays.
            base.InvokeAsync(this.onBegingetIotTrcModeDelegate, new object[] {
                        getIotTrcMode}, this.onEndgetIotTrcModeDelegate, this.ongetIotTrcModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setIotTrcMode on the wrapped envelope. It returns only after the channel
        /// replies or throws, and any exception reaches the caller unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setIotTrcModeResponse1 VELDEVAN.PrintService.PrintServicePortType.setIotTrcMode(VELDEVAN.PrintService.setIotTrcModeRequest request) {
            return base.Channel.setIotTrcMode(request);
        }
        
        /// <summary>
        /// Public synchronous form. It builds setIotTrcModeRequest around the caller's body, sends
        /// it, and returns only the setIotTrcModeResponse member. The body is not checked, so a
        /// null setIotTrcMode1 is placed into the envelope as null.
        /// </summary>
        public VELDEVAN.PrintService.setIotTrcModeResponse setIotTrcMode(VELDEVAN.PrintService.setIotTrcMode setIotTrcMode1) {
            VELDEVAN.PrintService.setIotTrcModeRequest inValue = new VELDEVAN.PrintService.setIotTrcModeRequest();
            inValue.setIotTrcMode = setIotTrcMode1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setIotTrcMode(inValue).setIotTrcModeResponse;
        }
        
        /// <summary>
        /// Hands the envelope to the channel, which owns the asynchronous operation and invokes
        /// callback with asyncState when it completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetIotTrcMode(VELDEVAN.PrintService.setIotTrcModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetIotTrcMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// In this Begin/End form, the caller's callback runs wherever the channel completes, which
        /// may be a worker thread. The event-based setIotTrcModeAsync path instead posts its
        /// completion to the captured context.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIotTrcMode(VELDEVAN.PrintService.setIotTrcMode setIotTrcMode, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setIotTrcModeRequest inValue = new VELDEVAN.PrintService.setIotTrcModeRequest();
            inValue.setIotTrcMode = setIotTrcMode;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetIotTrcMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw setIotTrcModeResponse1 envelope. Only the public End below strips it
        /// down to the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setIotTrcModeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetIotTrcMode(System.IAsyncResult result) {
            return base.Channel.EndsetIotTrcMode(result);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginsetIotTrcMode on this client. If the operation
        /// has not finished yet, the End call waits for it, as End methods in this pattern do.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setIotTrcModeResponse EndsetIotTrcMode(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetIotTrcMode(result).setIotTrcModeResponse;
        }
        
        /// <summary>
        /// inValues[0] holds the setIotTrcMode body placed there by setIotTrcModeAsync. The call
        /// then goes through the public Begin, so the same wrapping path serves both asynchronous
        /// styles.
        /// </summary>
        private System.IAsyncResult OnBeginsetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setIotTrcMode setIotTrcMode = ((VELDEVAN.PrintService.setIotTrcMode)(inValues[0]));
            return this.BeginsetIotTrcMode(setIotTrcMode, callback, asyncState);
        }

        /// <summary>
        /// Calls the public End, so the event-based path also yields the unwrapped body, which is
        /// stored at index 0 of the result array.
        /// </summary>
        private object[] OnEndsetIotTrcMode(System.IAsyncResult result) {
            VELDEVAN.PrintService.setIotTrcModeResponse retVal = this.EndsetIotTrcMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setIotTrcModeCompleted only if a handler is attached at the moment the posted
        /// callback runs. A handler added after that point misses this completion.
        /// </summary>
        private void OnsetIotTrcModeCompleted(object state) {
            if ((this.setIotTrcModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setIotTrcModeCompleted(this, new setIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setIotTrcModeAsync(VELDEVAN.PrintService.setIotTrcMode setIotTrcMode) {
            this.setIotTrcModeAsync(setIotTrcMode, null);
        }

        /// <summary>
        /// Each of the three checks creates its delegate only while the field is still null. The
        /// first setIotTrcModeAsync call pays for the allocations, and later calls share the same
        /// delegates.
        /// </summary>
        public void setIotTrcModeAsync(VELDEVAN.PrintService.setIotTrcMode setIotTrcMode, object userState) {
            if ((this.onBeginsetIotTrcModeDelegate == null)) {
                this.onBeginsetIotTrcModeDelegate = new BeginOperationDelegate(this.OnBeginsetIotTrcMode);
            }
            if ((this.onEndsetIotTrcModeDelegate == null)) {
                this.onEndsetIotTrcModeDelegate = new EndOperationDelegate(this.OnEndsetIotTrcMode);
            }
            if ((this.onsetIotTrcModeCompletedDelegate == null)) {
                this.onsetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIotTrcModeCompleted);
            }
            // The argument array wraps setIotTrcMode as its only element, which
            // OnBeginsetIotTrcMode reads back at index 0.
            base.InvokeAsync(this.onBeginsetIotTrcModeDelegate, new object[] {
                        setIotTrcMode}, this.onEndsetIotTrcModeDelegate, this.onsetIotTrcModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped getShipCheckModeRequest on the channel and blocks until the
        /// getShipCheckModeResponse1 envelope comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getShipCheckModeResponse1 VELDEVAN.PrintService.PrintServicePortType.getShipCheckMode(VELDEVAN.PrintService.getShipCheckModeRequest request) {
            return base.Channel.getShipCheckMode(request);
        }
        
        /// <summary>
        /// Worked path: getShipCheckMode(b) sends an envelope whose getShipCheckMode member is b,
        /// receives envelope r, and returns r.getShipCheckModeResponse.
        /// </summary>
        public VELDEVAN.PrintService.getShipCheckModeResponse getShipCheckMode(VELDEVAN.PrintService.getShipCheckMode getShipCheckMode1) {
            VELDEVAN.PrintService.getShipCheckModeRequest inValue = new VELDEVAN.PrintService.getShipCheckModeRequest();
            inValue.getShipCheckMode = getShipCheckMode1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getShipCheckMode(inValue).getShipCheckModeResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped request, callback and state to the channel without inspecting them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetShipCheckMode(VELDEVAN.PrintService.getShipCheckModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetShipCheckMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the channel call through the explicit member.
        /// BegingetShipCheckMode and EndgetShipCheckMode form the public Begin/End pair for this
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetShipCheckMode(VELDEVAN.PrintService.getShipCheckMode getShipCheckMode, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getShipCheckModeRequest inValue = new VELDEVAN.PrintService.getShipCheckModeRequest();
            inValue.getShipCheckMode = getShipCheckMode;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetShipCheckMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's envelope as is. Unwrapping happens only in the public End below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getShipCheckModeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetShipCheckMode(System.IAsyncResult result) {
            return base.Channel.EndgetShipCheckMode(result);
        }
        
        /// <summary>
        /// Waits for completion if needed, then returns the getShipCheckModeResponse body. An error
        /// from the channel is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getShipCheckModeResponse EndgetShipCheckMode(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetShipCheckMode(result).getShipCheckModeResponse;
        }
        
        /// <summary>
        /// Reads the single argument packed by getShipCheckModeAsync and starts the call through
        /// the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegingetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getShipCheckMode getShipCheckMode = ((VELDEVAN.PrintService.getShipCheckMode)(inValues[0]));
            return this.BegingetShipCheckMode(getShipCheckMode, callback, asyncState);
        }

        /// <summary>
        /// The result array holds exactly one element, so Results[0] in the completed args is the
        /// unwrapped response.
        /// </summary>
        private object[] OnEndgetShipCheckMode(System.IAsyncResult result) {
            VELDEVAN.PrintService.getShipCheckModeResponse retVal = this.EndgetShipCheckMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Carries Error and Cancelled through into getShipCheckModeCompletedEventArgs, so a
        /// handler can tell a failed or cancelled call from a completed one.
        /// </summary>
        private void OngetShipCheckModeCompleted(object state) {
            if ((this.getShipCheckModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getShipCheckModeCompleted(this, new getShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same operation with no user state attached.
        /// </summary>
        public void getShipCheckModeAsync(VELDEVAN.PrintService.getShipCheckMode getShipCheckMode) {
            this.getShipCheckModeAsync(getShipCheckMode, null);
        }

        /// <summary>
        /// Creates the three getShipCheckMode adapters if they are missing, then queues the call.
        /// The method returns before the service replies.
        /// </summary>
        public void getShipCheckModeAsync(VELDEVAN.PrintService.getShipCheckMode getShipCheckMode, object userState) {
            if ((this.onBegingetShipCheckModeDelegate == null)) {
                this.onBegingetShipCheckModeDelegate = new BeginOperationDelegate(this.OnBegingetShipCheckMode);
            }
            if ((this.onEndgetShipCheckModeDelegate == null)) {
                this.onEndgetShipCheckModeDelegate = new EndOperationDelegate(this.OnEndgetShipCheckMode);
            }
            if ((this.ongetShipCheckModeCompletedDelegate == null)) {
                this.ongetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetShipCheckModeCompleted);
            }
            // InvokeAsync ties the call to userState, which comes back as UserState in the
            // completed event.
            base.InvokeAsync(this.onBegingetShipCheckModeDelegate, new object[] {
                        getShipCheckMode}, this.onEndgetShipCheckModeDelegate, this.ongetShipCheckModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setShipCheckMode on the envelope. Exceptions from the channel propagate
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setShipCheckModeResponse1 VELDEVAN.PrintService.PrintServicePortType.setShipCheckMode(VELDEVAN.PrintService.setShipCheckModeRequest request) {
            return base.Channel.setShipCheckMode(request);
        }
        
        /// <summary>
        /// Public blocking form. It wraps setShipCheckMode1 into setShipCheckModeRequest and
        /// returns the setShipCheckModeResponse member of the reply envelope.
        /// </summary>
        public VELDEVAN.PrintService.setShipCheckModeResponse setShipCheckMode(VELDEVAN.PrintService.setShipCheckMode setShipCheckMode1) {
            VELDEVAN.PrintService.setShipCheckModeRequest inValue = new VELDEVAN.PrintService.setShipCheckModeRequest();
            inValue.setShipCheckMode = setShipCheckMode1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setShipCheckMode(inValue).setShipCheckModeResponse;
        }
        
        /// <summary>
        /// Passes the envelope, callback and state to the channel's own Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetShipCheckMode(VELDEVAN.PrintService.setShipCheckModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetShipCheckMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body, then defers to the explicit Begin through the interface cast, since only
        /// that member accepts the envelope type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetShipCheckMode(VELDEVAN.PrintService.setShipCheckMode setShipCheckMode, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setShipCheckModeRequest inValue = new VELDEVAN.PrintService.setShipCheckModeRequest();
            inValue.setShipCheckMode = setShipCheckMode;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetShipCheckMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full setShipCheckModeResponse1 envelope from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setShipCheckModeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetShipCheckMode(System.IAsyncResult result) {
            return base.Channel.EndsetShipCheckMode(result);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginsetShipCheckMode. It strips the envelope down to
        /// setShipCheckModeResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setShipCheckModeResponse EndsetShipCheckMode(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetShipCheckMode(result).setShipCheckModeResponse;
        }
        
        /// <summary>
        /// Unpacks the single argument supplied by setShipCheckModeAsync. A non-matching element
        /// type fails at this cast.
        /// </summary>
        private System.IAsyncResult OnBeginsetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setShipCheckMode setShipCheckMode = ((VELDEVAN.PrintService.setShipCheckMode)(inValues[0]));
            return this.BeginsetShipCheckMode(setShipCheckMode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped body in a one-element array for ClientBase to pass on as Results.
        /// </summary>
        private object[] OnEndsetShipCheckMode(System.IAsyncResult result) {
            VELDEVAN.PrintService.setShipCheckModeResponse retVal = this.EndsetShipCheckMode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Does nothing when setShipCheckModeCompleted has no subscribers. Otherwise it builds
        /// typed args from the ClientBase args and raises the event.
        /// </summary>
        private void OnsetShipCheckModeCompleted(object state) {
            if ((this.setShipCheckModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setShipCheckModeCompleted(this, new setShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload passing null userState.
        /// </summary>
        public void setShipCheckModeAsync(VELDEVAN.PrintService.setShipCheckMode setShipCheckMode) {
            this.setShipCheckModeAsync(setShipCheckMode, null);
        }

        /// <summary>
        /// Initializes the adapters lazily and starts the event-based setShipCheckMode call. The
        /// result arrives through setShipCheckModeCompleted.
        /// </summary>
        public void setShipCheckModeAsync(VELDEVAN.PrintService.setShipCheckMode setShipCheckMode, object userState) {
            if ((this.onBeginsetShipCheckModeDelegate == null)) {
                this.onBeginsetShipCheckModeDelegate = new BeginOperationDelegate(this.OnBeginsetShipCheckMode);
            }
            if ((this.onEndsetShipCheckModeDelegate == null)) {
                this.onEndsetShipCheckModeDelegate = new EndOperationDelegate(this.OnEndsetShipCheckMode);
            }
            if ((this.onsetShipCheckModeCompletedDelegate == null)) {
                this.onsetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetShipCheckModeCompleted);
            }
            // Order of InvokeAsync arguments: begin adapter, input array, end adapter, completion
            // callback, user state.
            base.InvokeAsync(this.onBeginsetShipCheckModeDelegate, new object[] {
                        setShipCheckMode}, this.onEndsetShipCheckModeDelegate, this.onsetShipCheckModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends getAdjustNumOfPrtCheckRequest on the channel and returns the
        /// getAdjustNumOfPrtCheckResponse1 envelope, blocking the calling thread.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAdjustNumOfPrtCheckResponse1 VELDEVAN.PrintService.PrintServicePortType.getAdjustNumOfPrtCheck(VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest request) {
            return base.Channel.getAdjustNumOfPrtCheck(request);
        }
        
        /// <summary>
        /// Public blocking form. The body goes in as the envelope's getAdjustNumOfPrtCheck member,
        /// and the reply's getAdjustNumOfPrtCheckResponse member comes out.
        /// </summary>
        public VELDEVAN.PrintService.getAdjustNumOfPrtCheckResponse getAdjustNumOfPrtCheck(VELDEVAN.PrintService.getAdjustNumOfPrtCheck getAdjustNumOfPrtCheck1) {
            VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest inValue = new VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest();
            inValue.getAdjustNumOfPrtCheck = getAdjustNumOfPrtCheck1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAdjustNumOfPrtCheck(inValue).getAdjustNumOfPrtCheckResponse;
        }
        
        /// <summary>
        /// Forwards directly to the channel's Begin with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAdjustNumOfPrtCheck(VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAdjustNumOfPrtCheck(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the envelope from the bare body and calls the explicit Begin through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAdjustNumOfPrtCheck(VELDEVAN.PrintService.getAdjustNumOfPrtCheck getAdjustNumOfPrtCheck, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest inValue = new VELDEVAN.PrintService.getAdjustNumOfPrtCheckRequest();
            inValue.getAdjustNumOfPrtCheck = getAdjustNumOfPrtCheck;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAdjustNumOfPrtCheck(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's envelope for getAdjustNumOfPrtCheck without change.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getAdjustNumOfPrtCheckResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            return base.Channel.EndgetAdjustNumOfPrtCheck(result);
        }
        
        /// <summary>
        /// Unwraps the envelope from the explicit End to its getAdjustNumOfPrtCheckResponse member.
        /// A channel error thrown there passes through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getAdjustNumOfPrtCheckResponse EndgetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAdjustNumOfPrtCheck(result).getAdjustNumOfPrtCheckResponse;
        }
        
        /// <summary>
        /// Takes the body from index 0 of the array built by getAdjustNumOfPrtCheckAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getAdjustNumOfPrtCheck getAdjustNumOfPrtCheck = ((VELDEVAN.PrintService.getAdjustNumOfPrtCheck)(inValues[0]));
            return this.BegingetAdjustNumOfPrtCheck(getAdjustNumOfPrtCheck, callback, asyncState);
        }

        /// <summary>
        /// Stores the unwrapped response as the only element of the result array.
        /// </summary>
        private object[] OnEndgetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            VELDEVAN.PrintService.getAdjustNumOfPrtCheckResponse retVal = this.EndgetAdjustNumOfPrtCheck(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getAdjustNumOfPrtCheckCompleted with the ClientBase results, error, cancellation
        /// flag and user state, but only when a handler is attached.
        /// </summary>
        private void OngetAdjustNumOfPrtCheckCompleted(object state) {
            if ((this.getAdjustNumOfPrtCheckCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAdjustNumOfPrtCheckCompleted(this, new getAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same operation with a null user state.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync(VELDEVAN.PrintService.getAdjustNumOfPrtCheck getAdjustNumOfPrtCheck) {
            this.getAdjustNumOfPrtCheckAsync(getAdjustNumOfPrtCheck, null);
        }

        /// <summary>
        /// Creates the three getAdjustNumOfPrtCheck adapters on first use, then starts the call
        /// without waiting for it.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync(VELDEVAN.PrintService.getAdjustNumOfPrtCheck getAdjustNumOfPrtCheck, object userState) {
            if ((this.onBegingetAdjustNumOfPrtCheckDelegate == null)) {
                this.onBegingetAdjustNumOfPrtCheckDelegate = new BeginOperationDelegate(this.OnBegingetAdjustNumOfPrtCheck);
            }
            if ((this.onEndgetAdjustNumOfPrtCheckDelegate == null)) {
                this.onEndgetAdjustNumOfPrtCheckDelegate = new EndOperationDelegate(this.OnEndgetAdjustNumOfPrtCheck);
            }
            if ((this.ongetAdjustNumOfPrtCheckCompletedDelegate == null)) {
                this.ongetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAdjustNumOfPrtCheckCompleted);
            }
            // The one-element array carries getAdjustNumOfPrtCheck to
            // OnBegingetAdjustNumOfPrtCheck.
            base.InvokeAsync(this.onBegingetAdjustNumOfPrtCheckDelegate, new object[] {
                        getAdjustNumOfPrtCheck}, this.onEndgetAdjustNumOfPrtCheckDelegate, this.ongetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for setAdjustNumOfPrtCheck using the request and response
        /// envelopes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setAdjustNumOfPrtCheckResponse1 VELDEVAN.PrintService.PrintServicePortType.setAdjustNumOfPrtCheck(VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest request) {
            return base.Channel.setAdjustNumOfPrtCheck(request);
        }
        
        /// <summary>
        /// Public blocking form that wraps setAdjustNumOfPrtCheck1 and returns the
        /// setAdjustNumOfPrtCheckResponse body from the reply.
        /// </summary>
        public VELDEVAN.PrintService.setAdjustNumOfPrtCheckResponse setAdjustNumOfPrtCheck(VELDEVAN.PrintService.setAdjustNumOfPrtCheck setAdjustNumOfPrtCheck1) {
            VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest inValue = new VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest();
            inValue.setAdjustNumOfPrtCheck = setAdjustNumOfPrtCheck1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setAdjustNumOfPrtCheck(inValue).setAdjustNumOfPrtCheckResponse;
        }
        
        /// <summary>
        /// Hands the wrapped request and the caller's callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetAdjustNumOfPrtCheck(VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAdjustNumOfPrtCheck(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call through the explicit Begin. The returned IAsyncResult
        /// pairs with EndsetAdjustNumOfPrtCheck.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAdjustNumOfPrtCheck(VELDEVAN.PrintService.setAdjustNumOfPrtCheck setAdjustNumOfPrtCheck, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest inValue = new VELDEVAN.PrintService.setAdjustNumOfPrtCheckRequest();
            inValue.setAdjustNumOfPrtCheck = setAdjustNumOfPrtCheck;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetAdjustNumOfPrtCheck(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation and returns the setAdjustNumOfPrtCheckResponse1
        /// envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setAdjustNumOfPrtCheckResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            return base.Channel.EndsetAdjustNumOfPrtCheck(result);
        }
        
        /// <summary>
        /// Returns only the setAdjustNumOfPrtCheckResponse member of the envelope from the explicit
        /// End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setAdjustNumOfPrtCheckResponse EndsetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetAdjustNumOfPrtCheck(result).setAdjustNumOfPrtCheckResponse;
        }
        
        /// <summary>
        /// Reads back the single setAdjustNumOfPrtCheck argument packed by the Async method.
        /// </summary>
        private System.IAsyncResult OnBeginsetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setAdjustNumOfPrtCheck setAdjustNumOfPrtCheck = ((VELDEVAN.PrintService.setAdjustNumOfPrtCheck)(inValues[0]));
            return this.BeginsetAdjustNumOfPrtCheck(setAdjustNumOfPrtCheck, callback, asyncState);
        }

        /// <summary>
        /// The returned array becomes e.Results, with the response at index 0.
        /// </summary>
        private object[] OnEndsetAdjustNumOfPrtCheck(System.IAsyncResult result) {
            VELDEVAN.PrintService.setAdjustNumOfPrtCheckResponse retVal = this.EndsetAdjustNumOfPrtCheck(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds setAdjustNumOfPrtCheckCompletedEventArgs from the ClientBase args when a handler
        /// is attached. Otherwise the completion is ignored.
        /// </summary>
        private void OnsetAdjustNumOfPrtCheckCompleted(object state) {
            if ((this.setAdjustNumOfPrtCheckCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAdjustNumOfPrtCheckCompleted(this, new setAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(VELDEVAN.PrintService.setAdjustNumOfPrtCheck setAdjustNumOfPrtCheck) {
            this.setAdjustNumOfPrtCheckAsync(setAdjustNumOfPrtCheck, null);
        }

        /// <summary>
        /// Lazily fills the three setAdjustNumOfPrtCheck delegate fields, then queues the call
        /// through InvokeAsync.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(VELDEVAN.PrintService.setAdjustNumOfPrtCheck setAdjustNumOfPrtCheck, object userState) {
            if ((this.onBeginsetAdjustNumOfPrtCheckDelegate == null)) {
                this.onBeginsetAdjustNumOfPrtCheckDelegate = new BeginOperationDelegate(this.OnBeginsetAdjustNumOfPrtCheck);
            }
            if ((this.onEndsetAdjustNumOfPrtCheckDelegate == null)) {
                this.onEndsetAdjustNumOfPrtCheckDelegate = new EndOperationDelegate(this.OnEndsetAdjustNumOfPrtCheck);
            }
            if ((this.onsetAdjustNumOfPrtCheckCompletedDelegate == null)) {
                this.onsetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAdjustNumOfPrtCheckCompleted);
            }
            // userState travels with this call and returns as UserState in
            // setAdjustNumOfPrtCheckCompleted.
            base.InvokeAsync(this.onBeginsetAdjustNumOfPrtCheckDelegate, new object[] {
                        setAdjustNumOfPrtCheck}, this.onEndsetAdjustNumOfPrtCheckDelegate, this.onsetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for getDetectingDischarge on the request envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDetectingDischargeResponse1 VELDEVAN.PrintService.PrintServicePortType.getDetectingDischarge(VELDEVAN.PrintService.getDetectingDischargeRequest request) {
            return base.Channel.getDetectingDischarge(request);
        }
        
        /// <summary>
        /// Wraps getDetectingDischarge1 into getDetectingDischargeRequest and returns the
        /// getDetectingDischargeResponse member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.getDetectingDischargeResponse getDetectingDischarge(VELDEVAN.PrintService.getDetectingDischarge getDetectingDischarge1) {
            VELDEVAN.PrintService.getDetectingDischargeRequest inValue = new VELDEVAN.PrintService.getDetectingDischargeRequest();
            inValue.getDetectingDischarge = getDetectingDischarge1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDetectingDischarge(inValue).getDetectingDischargeResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped request to the channel's Begin without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDetectingDischarge(VELDEVAN.PrintService.getDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDetectingDischarge(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the envelope and starts the call through the explicit Begin. Pair it with
        /// EndgetDetectingDischarge.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDetectingDischarge(VELDEVAN.PrintService.getDetectingDischarge getDetectingDischarge, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDetectingDischargeRequest inValue = new VELDEVAN.PrintService.getDetectingDischargeRequest();
            inValue.getDetectingDischarge = getDetectingDischarge;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDetectingDischarge(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the getDetectingDischargeResponse1 envelope from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDetectingDischargeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDetectingDischarge(System.IAsyncResult result) {
            return base.Channel.EndgetDetectingDischarge(result);
        }
        
        /// <summary>
        /// Strips the envelope to getDetectingDischargeResponse. Errors from the channel's End are
        /// rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDetectingDischargeResponse EndgetDetectingDischarge(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDetectingDischarge(result).getDetectingDischargeResponse;
        }
        
        /// <summary>
        /// Casts index 0 of the argument array from getDetectingDischargeAsync back to the body
        /// type.
        /// </summary>
        private System.IAsyncResult OnBegingetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDetectingDischarge getDetectingDischarge = ((VELDEVAN.PrintService.getDetectingDischarge)(inValues[0]));
            return this.BegingetDetectingDischarge(getDetectingDischarge, callback, asyncState);
        }

        /// <summary>
        /// Puts the unwrapped response into a one-element result array.
        /// </summary>
        private object[] OnEndgetDetectingDischarge(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDetectingDischargeResponse retVal = this.EndgetDetectingDischarge(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getDetectingDischargeCompleted only if a handler is attached, passing through
        /// results, error, cancellation flag and user state.
        /// </summary>
        private void OngetDetectingDischargeCompleted(object state) {
            if ((this.getDetectingDischargeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDetectingDischargeCompleted(this, new getDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same operation with no user state.
        /// </summary>
        public void getDetectingDischargeAsync(VELDEVAN.PrintService.getDetectingDischarge getDetectingDischarge) {
            this.getDetectingDischargeAsync(getDetectingDischarge, null);
        }

        /// <summary>
        /// Creates the getDetectingDischarge adapters on first use and starts the event-based call,
        /// which returns immediately.
        /// </summary>
        public void getDetectingDischargeAsync(VELDEVAN.PrintService.getDetectingDischarge getDetectingDischarge, object userState) {
            if ((this.onBegingetDetectingDischargeDelegate == null)) {
                this.onBegingetDetectingDischargeDelegate = new BeginOperationDelegate(this.OnBegingetDetectingDischarge);
            }
            if ((this.onEndgetDetectingDischargeDelegate == null)) {
                this.onEndgetDetectingDischargeDelegate = new EndOperationDelegate(this.OnEndgetDetectingDischarge);
            }
            if ((this.ongetDetectingDischargeCompletedDelegate == null)) {
                this.ongetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDetectingDischargeCompleted);
            }
            // Starts the call with getDetectingDischarge as the only argument element.
            base.InvokeAsync(this.onBegingetDetectingDischargeDelegate, new object[] {
                        getDetectingDischarge}, this.onEndgetDetectingDischargeDelegate, this.ongetDetectingDischargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for setDetectingDischarge on the request envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setDetectingDischargeResponse1 VELDEVAN.PrintService.PrintServicePortType.setDetectingDischarge(VELDEVAN.PrintService.setDetectingDischargeRequest request) {
            return base.Channel.setDetectingDischarge(request);
        }
        
        /// <summary>
        /// Public blocking form. It wraps setDetectingDischarge1 and returns the
        /// setDetectingDischargeResponse member of the reply envelope.
        /// </summary>
        public VELDEVAN.PrintService.setDetectingDischargeResponse setDetectingDischarge(VELDEVAN.PrintService.setDetectingDischarge setDetectingDischarge1) {
            VELDEVAN.PrintService.setDetectingDischargeRequest inValue = new VELDEVAN.PrintService.setDetectingDischargeRequest();
            inValue.setDetectingDischarge = setDetectingDischarge1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setDetectingDischarge(inValue).setDetectingDischargeResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped setDetectingDischarge request, callback and state to the channel's
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetDetectingDischarge(VELDEVAN.PrintService.setDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDetectingDischarge(request, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
