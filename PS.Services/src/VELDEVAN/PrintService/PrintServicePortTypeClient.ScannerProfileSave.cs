#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit member that finishes the channel's asynchronous cancelScannerProfile call and
        /// returns the wrapped cancelScannerProfileResponse1 message. It must receive the
        /// IAsyncResult that the matching BegincancelScannerProfile returned, and any failure the
        /// call met is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelScannerProfileResponse1 PrintServicePortType.EndcancelScannerProfile(System.IAsyncResult result) {
            return base.Channel.EndcancelScannerProfile(result);
        }
        
        /// <summary>
        /// Public End for callers that work with bodies. It casts this to PrintServicePortType
        /// because the explicit member above can only be reached through the interface type, then
        /// returns just the inner cancelScannerProfileResponse, so the caller never handles the
        /// message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelScannerProfileResponse EndcancelScannerProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelScannerProfile(result).cancelScannerProfileResponse;
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync, which passes arguments as object[]. inValues[0]
        /// holds the single cancelScannerProfile body packed by cancelScannerProfileAsync; any
        /// other type there throws InvalidCastException. It then starts the call through
        /// BegincancelScannerProfile with the callback and state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBegincancelScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelScannerProfile inValue = ((VELDEVAN.PrintService.cancelScannerProfile)(inValues[0]));
            return this.BegincancelScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel call is done. It ends the call through the public End, so the body
        /// is already unwrapped, and packs it as the only element of an array that ClientBase
        /// passes on as e.Results: response R gives Results = { R }. An exception thrown by End is
        /// caught by InvokeAsync and reaches handlers as e.Error instead of being thrown here.
        /// </summary>
        private object[] OnEndcancelScannerProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelScannerProfileResponse retVal = this.EndcancelScannerProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts through the synchronization context captured
        /// when the call started, so handlers run on that context, for example a UI thread. state
        /// is the InvokeAsyncCompletedEventArgs that ClientBase builds.
        /// </summary>
        private void OncancelScannerProfileCompleted(object state) {
            // When no handler is attached, the outcome, including any error, is dropped without
            // notice.
            if ((this.cancelScannerProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed event args
                // unchanged; when Error is set, Results need not hold a response.
                this.cancelScannerProfileCompleted(this, new cancelScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so handlers see e.UserState as null.
        /// </summary>
        public void cancelScannerProfileAsync(cancelScannerProfile cancelScannerProfile) {
            this.cancelScannerProfileAsync(cancelScannerProfile, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome reaches the caller only
        /// through the cancelScannerProfileCompleted event. userState comes back unchanged as
        /// e.UserState, which lets a caller tell several calls in flight apart.
        /// </summary>
        public void cancelScannerProfileAsync(cancelScannerProfile cancelScannerProfile, object userState) {
            // The three delegates are built on the first call only and kept in fields, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBegincancelScannerProfileDelegate == null)) {
                this.onBegincancelScannerProfileDelegate = new BeginOperationDelegate(this.OnBegincancelScannerProfile);
            }
            if ((this.onEndcancelScannerProfileDelegate == null)) {
                this.onEndcancelScannerProfileDelegate = new EndOperationDelegate(this.OnEndcancelScannerProfile);
            }
            if ((this.oncancelScannerProfileCompletedDelegate == null)) {
                this.oncancelScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelScannerProfileCompleted);
            }
            // The body travels as a one-element object[], matching the inValues[0] read in
            // OnBegincancelScannerProfile. InvokeAsync then runs the begin delegate, the end
            // delegate once the channel completes, and finally the posted completion callback.
            base.InvokeAsync(this.onBegincancelScannerProfileDelegate, new object[] {
                        cancelScannerProfile}, this.onEndcancelScannerProfileDelegate, this.oncancelScannerProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member. It sends the scannerProfileScanUicmRequest wrapper on
        /// base.Channel and blocks until the scannerProfileScanUicmResponse1 wrapper returns, and
        /// channel faults are thrown straight to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.scannerProfileScanUicmResponse1 PrintServicePortType.scannerProfileScanUicm(VELDEVAN.PrintService.scannerProfileScanUicmRequest request) {
            return base.Channel.scannerProfileScanUicm(request);
        }
        
        /// <summary>
        /// Overload that works with bare bodies: scannerProfileScanUicm(b) builds a new
        /// scannerProfileScanUicmRequest whose scannerProfileScanUicm field is b, sends it, and
        /// returns response1.scannerProfileScanUicmResponse.
        /// </summary>
        public VELDEVAN.PrintService.scannerProfileScanUicmResponse scannerProfileScanUicm(VELDEVAN.PrintService.scannerProfileScanUicm scannerProfileScanUicm1) {
            VELDEVAN.PrintService.scannerProfileScanUicmRequest inValue = new VELDEVAN.PrintService.scannerProfileScanUicmRequest();
            inValue.scannerProfileScanUicm = scannerProfileScanUicm1;
            // The cast selects the explicit, channel-backed implementation; the class itself
            // exposes no public member that takes the request wrapper.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).scannerProfileScanUicm(inValue).scannerProfileScanUicmResponse;
        }
        
        /// <summary>
        /// Starts the operation on the channel without blocking. The callback fires when the call
        /// completes, and asyncState comes back through the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginscannerProfileScanUicm(VELDEVAN.PrintService.scannerProfileScanUicmRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginscannerProfileScanUicm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the synchronous overload before starting the call, so the
        /// IAsyncResult it returns must be ended with EndscannerProfileScanUicm.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginscannerProfileScanUicm(VELDEVAN.PrintService.scannerProfileScanUicm scannerProfileScanUicm, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.scannerProfileScanUicmRequest inValue = new VELDEVAN.PrintService.scannerProfileScanUicmRequest();
            inValue.scannerProfileScanUicm = scannerProfileScanUicm;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginscannerProfileScanUicm(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Following the Begin/End pattern, this blocks if the call has not finished yet, then
        /// returns the wrapped response or throws the failure the call met.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.scannerProfileScanUicmResponse1 PrintServicePortType.EndscannerProfileScanUicm(System.IAsyncResult result) {
            return base.Channel.EndscannerProfileScanUicm(result);
        }
        
        /// <summary>
        /// Returns only the scannerProfileScanUicmResponse body from the explicit End's message,
        /// the counterpart of the public Begin that wrapped the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.scannerProfileScanUicmResponse EndscannerProfileScanUicm(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndscannerProfileScanUicm(result).scannerProfileScanUicmResponse;
        }
        
        /// <summary>
        /// Takes inValues[0] as the body packed by scannerProfileScanUicmAsync and hands it to the
        /// public Begin, which wraps it into a request.
        /// </summary>
        private System.IAsyncResult OnBeginscannerProfileScanUicm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.scannerProfileScanUicm inValue = ((VELDEVAN.PrintService.scannerProfileScanUicm)(inValues[0]));
            return this.BeginscannerProfileScanUicm(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response as the single element that ClientBase later exposes as
        /// e.Results to the completion callback.
        /// </summary>
        private object[] OnEndscannerProfileScanUicm(System.IAsyncResult result) {
            VELDEVAN.PrintService.scannerProfileScanUicmResponse retVal = this.EndscannerProfileScanUicm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and does nothing when
        /// scannerProfileScanUicmCompleted has no handlers.
        /// </summary>
        private void OnscannerProfileScanUicmCompleted(object state) {
            if ((this.scannerProfileScanUicmCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.scannerProfileScanUicmCompleted(this, new scannerProfileScanUicmCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null userState.
        /// </summary>
        public void scannerProfileScanUicmAsync(scannerProfileScanUicm scannerProfileScanUicm) {
            this.scannerProfileScanUicmAsync(scannerProfileScanUicm, null);
        }
        
        /// <summary>
        /// Returns before the service answers. The result arrives as the
        /// scannerProfileScanUicmCompleted event, with userState echoed back, so a caller must
        /// subscribe before calling or the outcome is lost.
        /// </summary>
        public void scannerProfileScanUicmAsync(scannerProfileScanUicm scannerProfileScanUicm, object userState) {
            // Lazy creation keeps one delegate per field for the client's lifetime instead of
            // three new delegates per call.
            if ((this.onBeginscannerProfileScanUicmDelegate == null)) {
                this.onBeginscannerProfileScanUicmDelegate = new BeginOperationDelegate(this.OnBeginscannerProfileScanUicm);
            }
            if ((this.onEndscannerProfileScanUicmDelegate == null)) {
                this.onEndscannerProfileScanUicmDelegate = new EndOperationDelegate(this.OnEndscannerProfileScanUicm);
            }
            if ((this.onscannerProfileScanUicmCompletedDelegate == null)) {
                this.onscannerProfileScanUicmCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnscannerProfileScanUicmCompleted);
            }
            // ClientBase.InvokeAsync runs the whole sequence: OnBeginscannerProfileScanUicm with
            // the packed array, OnEndscannerProfileScanUicm when the channel completes, then the
            // completion callback with the outcome.
            base.InvokeAsync(this.onBeginscannerProfileScanUicmDelegate, new object[] {
                        scannerProfileScanUicm}, this.onEndscannerProfileScanUicmDelegate, this.onscannerProfileScanUicmCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for cancelUicmScan. It forwards the wrapped request to
        /// base.Channel and returns the cancelUicmScanResponse1 wrapper as it comes back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelUicmScanResponse1 PrintServicePortType.cancelUicmScan(VELDEVAN.PrintService.cancelUicmScanRequest request) {
            return base.Channel.cancelUicmScan(request);
        }
        
        /// <summary>
        /// cancelUicmScan(c) wraps c into a new cancelUicmScanRequest, blocks on the explicit
        /// member, and returns the inner cancelUicmScanResponse.
        /// </summary>
        public VELDEVAN.PrintService.cancelUicmScanResponse cancelUicmScan(VELDEVAN.PrintService.cancelUicmScan cancelUicmScan1) {
            VELDEVAN.PrintService.cancelUicmScanRequest inValue = new VELDEVAN.PrintService.cancelUicmScanRequest();
            inValue.cancelUicmScan = cancelUicmScan1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelUicmScan(inValue).cancelUicmScanResponse;
        }
        
        /// <summary>
        /// Starts cancelUicmScan on the channel and returns without waiting. The returned
        /// IAsyncResult is the only handle for ending the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelUicmScan(VELDEVAN.PrintService.cancelUicmScanRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelUicmScan(request, callback, asyncState);
        }
        
        /// <summary>
        /// Typed Begin: it wraps the cancelUicmScan body into a request before starting, which
        /// keeps the request shape the same as in the synchronous path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelUicmScan(VELDEVAN.PrintService.cancelUicmScan cancelUicmScan, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelUicmScanRequest inValue = new VELDEVAN.PrintService.cancelUicmScanRequest();
            inValue.cancelUicmScan = cancelUicmScan;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelUicmScan(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for the given IAsyncResult, blocking until it is done, and
        /// returns the cancelUicmScanResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelUicmScanResponse1 PrintServicePortType.EndcancelUicmScan(System.IAsyncResult result) {
            return base.Channel.EndcancelUicmScan(result);
        }
        
        /// <summary>
        /// Unwraps cancelUicmScanResponse from the explicit End. Passing an IAsyncResult from a
        /// different operation's Begin is not supported by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelUicmScanResponse EndcancelUicmScan(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelUicmScan(result).cancelUicmScanResponse;
        }
        
        /// <summary>
        /// Reads the cancelUicmScan body from inValues[0], where cancelUicmScanAsync placed it, and
        /// starts the typed Begin.
        /// </summary>
        private System.IAsyncResult OnBegincancelUicmScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelUicmScan inValue = ((VELDEVAN.PrintService.cancelUicmScan)(inValues[0]));
            return this.BegincancelUicmScan(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array, so cancelUicmScanCompleted handlers receive
        /// it through e.Results.
        /// </summary>
        private object[] OnEndcancelUicmScan(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelUicmScanResponse retVal = this.EndcancelUicmScan(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for cancelUicmScan. If no handler is attached, nothing happens and
        /// any error from the call is dropped.
        /// </summary>
        private void OncancelUicmScanCompleted(object state) {
            if ((this.cancelUicmScanCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelUicmScanCompleted(this, new cancelUicmScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument form with userState null.
        /// </summary>
        public void cancelUicmScanAsync(cancelUicmScan cancelUicmScan) {
            this.cancelUicmScanAsync(cancelUicmScan, null);
        }
        
        /// <summary>
        /// Starts cancelUicmScan without blocking and reports success, failure or cancellation only
        /// through the cancelUicmScanCompleted event, with e.UserState equal to the userState given
        /// here.
        /// </summary>
        public void cancelUicmScanAsync(cancelUicmScan cancelUicmScan, object userState) {
            // Each delegate field is filled once; a later call finds it set and skips the
            // allocation.
            if ((this.onBegincancelUicmScanDelegate == null)) {
                this.onBegincancelUicmScanDelegate = new BeginOperationDelegate(this.OnBegincancelUicmScan);
            }
            if ((this.onEndcancelUicmScanDelegate == null)) {
                this.onEndcancelUicmScanDelegate = new EndOperationDelegate(this.OnEndcancelUicmScan);
            }
            if ((this.oncancelUicmScanCompletedDelegate == null)) {
                this.oncancelUicmScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelUicmScanCompleted);
            }
            // The array holds exactly one element because OnBegincancelUicmScan reads only index
            // 0.
            base.InvokeAsync(this.onBegincancelUicmScanDelegate, new object[] {
                        cancelUicmScan}, this.onEndcancelUicmScanDelegate, this.oncancelUicmScanCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for createScannerProfile, forwarding the wrapped request
        /// unchanged to base.Channel and returning the wrapped createScannerProfileResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.createScannerProfileResponse1 PrintServicePortType.createScannerProfile(VELDEVAN.PrintService.createScannerProfileRequest request) {
            return base.Channel.createScannerProfile(request);
        }
        
        /// <summary>
        /// createScannerProfile(p) builds a new createScannerProfileRequest with its
        /// createScannerProfile field set to p, sends it, and returns
        /// response1.createScannerProfileResponse, so callers work only with bodies.
        /// </summary>
        public VELDEVAN.PrintService.createScannerProfileResponse createScannerProfile(VELDEVAN.PrintService.createScannerProfile createScannerProfile1) {
            VELDEVAN.PrintService.createScannerProfileRequest inValue = new VELDEVAN.PrintService.createScannerProfileRequest();
            inValue.createScannerProfile = createScannerProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).createScannerProfile(inValue).createScannerProfileResponse;
        }
        
        /// <summary>
        /// Starts createScannerProfile on the channel. The callback is invoked on completion, and
        /// asyncState travels in the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateScannerProfile(VELDEVAN.PrintService.createScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateScannerProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body into a createScannerProfileRequest, then starts the explicit Begin
        /// through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateScannerProfile(VELDEVAN.PrintService.createScannerProfile createScannerProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.createScannerProfileRequest inValue = new VELDEVAN.PrintService.createScannerProfileRequest();
            inValue.createScannerProfile = createScannerProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincreateScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns the wrapped message; a fault from the service is
        /// thrown here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.createScannerProfileResponse1 PrintServicePortType.EndcreateScannerProfile(System.IAsyncResult result) {
            return base.Channel.EndcreateScannerProfile(result);
        }
        
        /// <summary>
        /// Returns the createScannerProfileResponse body from the wrapper produced by the explicit
        /// End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.createScannerProfileResponse EndcreateScannerProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcreateScannerProfile(result).createScannerProfileResponse;
        }
        
        /// <summary>
        /// inValues[0] is the createScannerProfile body packed by createScannerProfileAsync; it is
        /// cast back and started through the typed Begin.
        /// </summary>
        private System.IAsyncResult OnBegincreateScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.createScannerProfile inValue = ((VELDEVAN.PrintService.createScannerProfile)(inValues[0]));
            return this.BegincreateScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The unwrapped response becomes the only element of e.Results: response R gives Results =
        /// { R }.
        /// </summary>
        private object[] OnEndcreateScannerProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.createScannerProfileResponse retVal = this.EndcreateScannerProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createScannerProfileCompleted on the context that started the call, copying the
        /// outcome fields into typed event args.
        /// </summary>
        private void OncreateScannerProfileCompleted(object state) {
            if ((this.createScannerProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createScannerProfileCompleted(this, new createScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with userState null.
        /// </summary>
        public void createScannerProfileAsync(createScannerProfile createScannerProfile) {
            this.createScannerProfileAsync(createScannerProfile, null);
        }
        
        /// <summary>
        /// Non-blocking createScannerProfile. The caller learns the result only from
        /// createScannerProfileCompleted, where e.UserState matches userState; for example,
        /// createScannerProfileAsync(p, 7) gives handlers e.UserState equal to 7.
        /// </summary>
        public void createScannerProfileAsync(createScannerProfile createScannerProfile, object userState) {
            // The delegates are built once per client and then reused on every later call.
            if ((this.onBegincreateScannerProfileDelegate == null)) {
                this.onBegincreateScannerProfileDelegate = new BeginOperationDelegate(this.OnBegincreateScannerProfile);
            }
            if ((this.onEndcreateScannerProfileDelegate == null)) {
                this.onEndcreateScannerProfileDelegate = new EndOperationDelegate(this.OnEndcreateScannerProfile);
            }
            if ((this.oncreateScannerProfileCompletedDelegate == null)) {
                this.oncreateScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateScannerProfileCompleted);
            }
            // Packs the body at index 0 for OnBegincreateScannerProfile and hands all three cached
            // delegates to InvokeAsync.
            base.InvokeAsync(this.onBegincreateScannerProfileDelegate, new object[] {
                        createScannerProfile}, this.onEndcreateScannerProfileDelegate, this.oncreateScannerProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for createRippedTiffData. It passes the
        /// createRippedTiffDataRequest wrapper to base.Channel and returns the
        /// createRippedTiffDataResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.createRippedTiffDataResponse1 PrintServicePortType.createRippedTiffData(VELDEVAN.PrintService.createRippedTiffDataRequest request) {
            return base.Channel.createRippedTiffData(request);
        }
        
        /// <summary>
        /// createRippedTiffData(d) builds a new createRippedTiffDataRequest holding d, calls the
        /// explicit member, and returns only the inner createRippedTiffDataResponse.
        /// </summary>
        public VELDEVAN.PrintService.createRippedTiffDataResponse createRippedTiffData(VELDEVAN.PrintService.createRippedTiffData createRippedTiffData1) {
            VELDEVAN.PrintService.createRippedTiffDataRequest inValue = new VELDEVAN.PrintService.createRippedTiffDataRequest();
            inValue.createRippedTiffData = createRippedTiffData1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).createRippedTiffData(inValue).createRippedTiffDataResponse;
        }
        
        /// <summary>
        /// Starts createRippedTiffData on the channel without waiting for the service to answer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateRippedTiffData(VELDEVAN.PrintService.createRippedTiffDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateRippedTiffData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Typed Begin: it wraps the body first, so the request on the wire matches the one sent by
        /// the synchronous overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateRippedTiffData(VELDEVAN.PrintService.createRippedTiffData createRippedTiffData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.createRippedTiffDataRequest inValue = new VELDEVAN.PrintService.createRippedTiffDataRequest();
            inValue.createRippedTiffData = createRippedTiffData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincreateRippedTiffData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes createRippedTiffData for this IAsyncResult, waiting if needed, and returns the
        /// wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.createRippedTiffDataResponse1 PrintServicePortType.EndcreateRippedTiffData(System.IAsyncResult result) {
            return base.Channel.EndcreateRippedTiffData(result);
        }
        
        /// <summary>
        /// Takes the createRippedTiffDataResponse body out of the explicit End's wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.createRippedTiffDataResponse EndcreateRippedTiffData(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcreateRippedTiffData(result).createRippedTiffDataResponse;
        }
        
        /// <summary>
        /// Recovers the body from inValues[0] and starts the call through the typed Begin.
        /// </summary>
        private System.IAsyncResult OnBegincreateRippedTiffData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.createRippedTiffData inValue = ((VELDEVAN.PrintService.createRippedTiffData)(inValues[0]));
            return this.BegincreateRippedTiffData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped response as a one-element array, which ClientBase exposes as
        /// e.Results.
        /// </summary>
        private object[] OnEndcreateRippedTiffData(System.IAsyncResult result) {
            VELDEVAN.PrintService.createRippedTiffDataResponse retVal = this.EndcreateRippedTiffData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for createRippedTiffData. With no handler attached, the result and
        /// any error go unseen.
        /// </summary>
        private void OncreateRippedTiffDataCompleted(object state) {
            if ((this.createRippedTiffDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createRippedTiffDataCompleted(this, new createRippedTiffDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument form.
        /// </summary>
        public void createRippedTiffDataAsync(createRippedTiffData createRippedTiffData) {
            this.createRippedTiffDataAsync(createRippedTiffData, null);
        }
        
        /// <summary>
        /// Starts createRippedTiffData and returns at once. For example,
        /// createRippedTiffDataAsync(d, 7) later raises createRippedTiffDataCompleted with
        /// e.UserState equal to 7.
        /// </summary>
        public void createRippedTiffDataAsync(createRippedTiffData createRippedTiffData, object userState) {
            // Each delegate is created only while its field is still null, so every call after the
            // first reuses the cached instance.
            if ((this.onBegincreateRippedTiffDataDelegate == null)) {
                this.onBegincreateRippedTiffDataDelegate = new BeginOperationDelegate(this.OnBegincreateRippedTiffData);
            }
            if ((this.onEndcreateRippedTiffDataDelegate == null)) {
                this.onEndcreateRippedTiffDataDelegate = new EndOperationDelegate(this.OnEndcreateRippedTiffData);
            }
            if ((this.oncreateRippedTiffDataCompletedDelegate == null)) {
                this.oncreateRippedTiffDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRippedTiffDataCompleted);
            }
            // InvokeAsync receives the body as element 0, which is where
            // OnBegincreateRippedTiffData looks for it.
            base.InvokeAsync(this.onBegincreateRippedTiffDataDelegate, new object[] {
                        createRippedTiffData}, this.onEndcreateRippedTiffDataDelegate, this.oncreateRippedTiffDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for saveScannerProfile. It blocks on base.Channel and
        /// returns the saveScannerProfileResponse1 wrapper unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveScannerProfileResponse1 PrintServicePortType.saveScannerProfile(VELDEVAN.PrintService.saveScannerProfileRequest request) {
            return base.Channel.saveScannerProfile(request);
        }
        
        /// <summary>
        /// saveScannerProfile(s) wraps s into a new saveScannerProfileRequest, sends it, and
        /// returns response1.saveScannerProfileResponse.
        /// </summary>
        public VELDEVAN.PrintService.saveScannerProfileResponse saveScannerProfile(VELDEVAN.PrintService.saveScannerProfile saveScannerProfile1) {
            VELDEVAN.PrintService.saveScannerProfileRequest inValue = new VELDEVAN.PrintService.saveScannerProfileRequest();
            inValue.saveScannerProfile = saveScannerProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveScannerProfile(inValue).saveScannerProfileResponse;
        }
        
        /// <summary>
        /// Starts saveScannerProfile on the channel and returns the IAsyncResult that must later go
        /// to EndsaveScannerProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveScannerProfile(VELDEVAN.PrintService.saveScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveScannerProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Typed Begin that wraps the body before starting the explicit member through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveScannerProfile(VELDEVAN.PrintService.saveScannerProfile saveScannerProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveScannerProfileRequest inValue = new VELDEVAN.PrintService.saveScannerProfileRequest();
            inValue.saveScannerProfile = saveScannerProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call, blocking until it completes, and returns the wrapper or throws
        /// the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveScannerProfileResponse1 PrintServicePortType.EndsaveScannerProfile(System.IAsyncResult result) {
            return base.Channel.EndsaveScannerProfile(result);
        }
        
        /// <summary>
        /// Unwraps saveScannerProfileResponse from the explicit End's message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveScannerProfileResponse EndsaveScannerProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveScannerProfile(result).saveScannerProfileResponse;
        }
        
        /// <summary>
        /// Reads the saveScannerProfile body that saveScannerProfileAsync placed at index 0 and
        /// starts the typed Begin.
        /// </summary>
        private System.IAsyncResult OnBeginsaveScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveScannerProfile inValue = ((VELDEVAN.PrintService.saveScannerProfile)(inValues[0]));
            return this.BeginsaveScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array carrying the unwrapped response into e.Results.
        /// </summary>
        private object[] OnEndsaveScannerProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveScannerProfileResponse retVal = this.EndsaveScannerProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveScannerProfileCompleted when it has handlers; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnsaveScannerProfileCompleted(object state) {
            if ((this.saveScannerProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveScannerProfileCompleted(this, new saveScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void saveScannerProfileAsync(saveScannerProfile saveScannerProfile) {
            this.saveScannerProfileAsync(saveScannerProfile, null);
        }
        
        /// <summary>
        /// Event-based saveScannerProfile. It returns immediately, and success, error or
        /// cancellation arrives in saveScannerProfileCompleted together with the userState passed
        /// here.
        /// </summary>
        public void saveScannerProfileAsync(saveScannerProfile saveScannerProfile, object userState) {
            // The three delegate fields are filled once and then shared by every later
            // saveScannerProfileAsync call.
            if ((this.onBeginsaveScannerProfileDelegate == null)) {
                this.onBeginsaveScannerProfileDelegate = new BeginOperationDelegate(this.OnBeginsaveScannerProfile);
            }
            if ((this.onEndsaveScannerProfileDelegate == null)) {
                this.onEndsaveScannerProfileDelegate = new EndOperationDelegate(this.OnEndsaveScannerProfile);
            }
            if ((this.onsaveScannerProfileCompletedDelegate == null)) {
                this.onsaveScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveScannerProfileCompleted);
            }
            // The single-element array matches the inValues[0] read in OnBeginsaveScannerProfile.
            base.InvokeAsync(this.onBeginsaveScannerProfileDelegate, new object[] {
                        saveScannerProfile}, this.onEndsaveScannerProfileDelegate, this.onsaveScannerProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for importScannerProfile, sending the wrapped request
        /// through base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importScannerProfileResponse1 PrintServicePortType.importScannerProfile(VELDEVAN.PrintService.importScannerProfileRequest request) {
            return base.Channel.importScannerProfile(request);
        }
        
        /// <summary>
        /// importScannerProfile(i) builds a new importScannerProfileRequest around i and returns
        /// the importScannerProfileResponse taken out of the reply wrapper.
        /// </summary>
        public VELDEVAN.PrintService.importScannerProfileResponse importScannerProfile(VELDEVAN.PrintService.importScannerProfile importScannerProfile1) {
            VELDEVAN.PrintService.importScannerProfileRequest inValue = new VELDEVAN.PrintService.importScannerProfileRequest();
            inValue.importScannerProfile = importScannerProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).importScannerProfile(inValue).importScannerProfileResponse;
        }
        
        /// <summary>
        /// Starts importScannerProfile on the channel; the callback runs when the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportScannerProfile(VELDEVAN.PrintService.importScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportScannerProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body, then starts the explicit Begin. The returned IAsyncResult pairs only
        /// with EndimportScannerProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportScannerProfile(VELDEVAN.PrintService.importScannerProfile importScannerProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importScannerProfileRequest inValue = new VELDEVAN.PrintService.importScannerProfileRequest();
            inValue.importScannerProfile = importScannerProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and completes the channel call, returning the importScannerProfileResponse1
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importScannerProfileResponse1 PrintServicePortType.EndimportScannerProfile(System.IAsyncResult result) {
            return base.Channel.EndimportScannerProfile(result);
        }
        
        /// <summary>
        /// Returns the importScannerProfileResponse body from the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importScannerProfileResponse EndimportScannerProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportScannerProfile(result).importScannerProfileResponse;
        }
        
        /// <summary>
        /// Casts inValues[0] back to importScannerProfile and starts the typed Begin.
        /// </summary>
        private System.IAsyncResult OnBeginimportScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importScannerProfile inValue = ((VELDEVAN.PrintService.importScannerProfile)(inValues[0]));
            return this.BeginimportScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Makes the unwrapped response element 0 of e.Results.
        /// </summary>
        private object[] OnEndimportScannerProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importScannerProfileResponse retVal = this.EndimportScannerProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for importScannerProfile, running on the context captured when the
        /// call started.
        /// </summary>
        private void OnimportScannerProfileCompleted(object state) {
            if ((this.importScannerProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importScannerProfileCompleted(this, new importScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form with userState null.
        /// </summary>
        public void importScannerProfileAsync(importScannerProfile importScannerProfile) {
            this.importScannerProfileAsync(importScannerProfile, null);
        }
        
        /// <summary>
        /// Starts importScannerProfile without blocking. importScannerProfileCompleted delivers the
        /// outcome, with e.UserState equal to userState.
        /// </summary>
        public void importScannerProfileAsync(importScannerProfile importScannerProfile, object userState) {
            // Delegates are created lazily on the first call and cached afterwards.
            if ((this.onBeginimportScannerProfileDelegate == null)) {
                this.onBeginimportScannerProfileDelegate = new BeginOperationDelegate(this.OnBeginimportScannerProfile);
            }
            if ((this.onEndimportScannerProfileDelegate == null)) {
                this.onEndimportScannerProfileDelegate = new EndOperationDelegate(this.OnEndimportScannerProfile);
            }
            if ((this.onimportScannerProfileCompletedDelegate == null)) {
                this.onimportScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportScannerProfileCompleted);
            }
            // Passes the body at index 0 and the cached delegates to ClientBase.InvokeAsync.
            base.InvokeAsync(this.onBeginimportScannerProfileDelegate, new object[] {
                        importScannerProfile}, this.onEndimportScannerProfileDelegate, this.onimportScannerProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for exportScannerProfile, returning the
        /// exportScannerProfileResponse1 wrapper from base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportScannerProfileResponse1 PrintServicePortType.exportScannerProfile(VELDEVAN.PrintService.exportScannerProfileRequest request) {
            return base.Channel.exportScannerProfile(request);
        }
        
        /// <summary>
        /// exportScannerProfile(x) wraps x into a new exportScannerProfileRequest and returns
        /// response1.exportScannerProfileResponse.
        /// </summary>
        public VELDEVAN.PrintService.exportScannerProfileResponse exportScannerProfile(VELDEVAN.PrintService.exportScannerProfile exportScannerProfile1) {
            VELDEVAN.PrintService.exportScannerProfileRequest inValue = new VELDEVAN.PrintService.exportScannerProfileRequest();
            inValue.exportScannerProfile = exportScannerProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportScannerProfile(inValue).exportScannerProfileResponse;
        }
        
        /// <summary>
        /// Starts exportScannerProfile on the channel and returns without waiting for the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportScannerProfile(VELDEVAN.PrintService.exportScannerProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportScannerProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Typed Begin: it wraps the body first, then starts the call through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportScannerProfile(VELDEVAN.PrintService.exportScannerProfile exportScannerProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportScannerProfileRequest inValue = new VELDEVAN.PrintService.exportScannerProfileRequest();
            inValue.exportScannerProfile = exportScannerProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call for the given IAsyncResult, waiting if needed, and returns the
        /// wrapper or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportScannerProfileResponse1 PrintServicePortType.EndexportScannerProfile(System.IAsyncResult result) {
            return base.Channel.EndexportScannerProfile(result);
        }
        
        /// <summary>
        /// Unwraps exportScannerProfileResponse from the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exportScannerProfileResponse EndexportScannerProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexportScannerProfile(result).exportScannerProfileResponse;
        }
        
        /// <summary>
        /// Takes the body from inValues[0], where exportScannerProfileAsync packed it.
        /// </summary>
        private System.IAsyncResult OnBeginexportScannerProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportScannerProfile inValue = ((VELDEVAN.PrintService.exportScannerProfile)(inValues[0]));
            return this.BeginexportScannerProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response as the only element that handlers later read from e.Results.
        /// </summary>
        private object[] OnEndexportScannerProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportScannerProfileResponse retVal = this.EndexportScannerProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportScannerProfileCompleted when it has handlers; with none, the outcome is
        /// dropped.
        /// </summary>
        private void OnexportScannerProfileCompleted(object state) {
            if ((this.exportScannerProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportScannerProfileCompleted(this, new exportScannerProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void exportScannerProfileAsync(exportScannerProfile exportScannerProfile) {
            this.exportScannerProfileAsync(exportScannerProfile, null);
        }
        
        /// <summary>
        /// Non-blocking exportScannerProfile that reports only through
        /// exportScannerProfileCompleted, returning userState as e.UserState.
        /// </summary>
        public void exportScannerProfileAsync(exportScannerProfile exportScannerProfile, object userState) {
            // Delegates are built only while their fields are null, so they are allocated once per
            // client.
            if ((this.onBeginexportScannerProfileDelegate == null)) {
                this.onBeginexportScannerProfileDelegate = new BeginOperationDelegate(this.OnBeginexportScannerProfile);
            }
            if ((this.onEndexportScannerProfileDelegate == null)) {
                this.onEndexportScannerProfileDelegate = new EndOperationDelegate(this.OnEndexportScannerProfile);
            }
            if ((this.onexportScannerProfileCompletedDelegate == null)) {
                this.onexportScannerProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportScannerProfileCompleted);
            }
            // Hands InvokeAsync the one-element argument array and the cached begin, end and
            // completion delegates.
            base.InvokeAsync(this.onBeginexportScannerProfileDelegate, new object[] {
                        exportScannerProfile}, this.onEndexportScannerProfileDelegate, this.onexportScannerProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for saveUicmProfile. It forwards the saveUicmProfileRequest
        /// wrapper to base.Channel and returns the saveUicmProfileResponse1 wrapper unchanged, so
        /// it is reached through a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveUicmProfileResponse1 PrintServicePortType.saveUicmProfile(VELDEVAN.PrintService.saveUicmProfileRequest request) {
            return base.Channel.saveUicmProfile(request);
        }
    }
}
#pragma warning restore 1591
