namespace VELDEVAN.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// This is the begin half used by the event-based Async overloads, and it unpacks the
        /// object array that InvokeAsync hands back.
        /// </summary>
        private System.IAsyncResult OnBegingetFeedBackInfoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only entry in the array built in getFeedBackInfoDataAsync. The cast
            // requires the caller to have passed this exact message type.
            getFeedBackInfoData request1 = ((getFeedBackInfoData)(inValues[0]));
            return this.BegingetFeedBackInfoData(request1, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception thrown by the End call here is caught by ClientBase and delivered as Error
        /// on the completed event. It does not reach the code that called the Async method.
        /// </summary>
        private object[] OnEndgetFeedBackInfoData(System.IAsyncResult result) {
            getFeedBackInfoDataResponse retVal = this.EndgetFeedBackInfoData(result);
            // This array reaches the completed event args as e.Results. Its length and position
            // must stay as they are, or the typed args will read the wrong slot.
            return new object[] {
                    retVal};
        }
        
        private void OngetFeedBackInfoDataCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error from the call. A
            // fire-and-forget call with no handler therefore never reports a failure.
            if ((this.getFeedBackInfoDataCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs that ClientBase built for
                // this call, so the cast holds. Results, Error, Cancelled and UserState are copied
                // one to one into the typed event args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackInfoDataCompleted(this, new getFeedBackInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload forwards to the one that takes userState, passing null.
        /// </summary>
        public void getFeedBackInfoDataAsync(getFeedBackInfoData getFeedBackInfoData) {
            // A null userState is allowed. Overlapping calls then cannot be told apart in the
            // completed handler by UserState.
            this.getFeedBackInfoDataAsync(getFeedBackInfoData, null);
        }
        
        public void getFeedBackInfoDataAsync(getFeedBackInfoData getFeedBackInfoData, object userState) {
            // The three delegates are built once per client instance and reused for every later
            // Async call. Each check only skips re-creation.
            if ((this.onBegingetFeedBackInfoDataDelegate == null)) {
                this.onBegingetFeedBackInfoDataDelegate = new BeginOperationDelegate(this.OnBegingetFeedBackInfoData);
            }
            if ((this.onEndgetFeedBackInfoDataDelegate == null)) {
                this.onEndgetFeedBackInfoDataDelegate = new EndOperationDelegate(this.OnEndgetFeedBackInfoData);
            }
            if ((this.ongetFeedBackInfoDataCompletedDelegate == null)) {
                this.ongetFeedBackInfoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackInfoDataCompleted);
            }
            // ClientBase runs the begin delegate, then the end delegate when the call finishes,
            // and then posts the completed delegate through the SynchronizationContext captured at
            // this call. Handlers on a UI thread therefore run back on that thread, and handlers
            // without such a context run on a pool thread.
            base.InvokeAsync(this.onBegingetFeedBackInfoDataDelegate, new object[] {
                        getFeedBackInfoData}, this.onEndgetFeedBackInfoDataDelegate, this.ongetFeedBackInfoDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the explicit interface member and takes the request wrapper. It exists for the
        /// channel contract, and EditorBrowsable Advanced hides it from normal code completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request) {
            // base.Channel creates and opens the channel on first use. If the client has already
            // faulted, this call throws instead of reaching the service.
            return base.Channel.createCMYKDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Public entry point: it wraps the body in the request message, calls through the
        /// interface, and returns only the inner response body.
        /// </summary>
        public createCMYKDeviceLinkProfileResponse createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfile createCMYKDeviceLinkProfile1) {
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.createCMYKDeviceLinkProfile = createCMYKDeviceLinkProfile1;
            // The explicit implementation is reachable only through the interface type, so the
            // cast is required. Without it, overload resolution finds only the public method,
            // which takes the unwrapped type.
            createCMYKDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).createCMYKDeviceLinkProfile(inValue);
            // Only the body of the response message is passed on, and the wrapper object is
            // discarded.
            return retVal.createCMYKDeviceLinkProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateCMYKDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// The caller must pass the IAsyncResult returned here to EndcreateCMYKDeviceLinkProfile,
        /// which takes the same unwrapped type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfile createCMYKDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.createCMYKDeviceLinkProfile = createCMYKDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincreateCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcreateCMYKDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// The IAsyncResult must come from the matching Begin call on this client. A fault raised
        /// by the service surfaces here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createCMYKDeviceLinkProfileResponse EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result) {
            // The cast is needed here for the same reason as in the synchronous call.
            createCMYKDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcreateCMYKDeviceLinkProfile(result);
            return retVal.createCMYKDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// The begin half for createCMYKDeviceLinkProfileAsync. Index 0 must hold the body object
        /// passed there.
        /// </summary>
        private System.IAsyncResult OnBegincreateCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            createCMYKDeviceLinkProfile createCMYKDeviceLinkProfile1 = ((createCMYKDeviceLinkProfile)(inValues[0]));
            return this.BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfile1, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element result array must line up with what
        /// createCMYKDeviceLinkProfileCompletedEventArgs reads from Results.
        /// </summary>
        private object[] OnEndcreateCMYKDeviceLinkProfile(System.IAsyncResult result) {
            createCMYKDeviceLinkProfileResponse retVal = this.EndcreateCMYKDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion is silently dropped when createCMYKDeviceLinkProfileCompleted has no
        /// subscriber.
        /// </summary>
        private void OncreateCMYKDeviceLinkProfileCompleted(object state) {
            if ((this.createCMYKDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCMYKDeviceLinkProfileCompleted(this, new createCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so concurrent calls look identical in the
        /// completed event.
        /// </summary>
        public void createCMYKDeviceLinkProfileAsync(createCMYKDeviceLinkProfile createCMYKDeviceLinkProfile) {
            this.createCMYKDeviceLinkProfileAsync(createCMYKDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, and each call hands its argument to InvokeAsync
        /// in a one-element array.
        /// </summary>
        public void createCMYKDeviceLinkProfileAsync(createCMYKDeviceLinkProfile createCMYKDeviceLinkProfile, object userState) {
            if ((this.onBegincreateCMYKDeviceLinkProfileDelegate == null)) {
                this.onBegincreateCMYKDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBegincreateCMYKDeviceLinkProfile);
            }
            if ((this.onEndcreateCMYKDeviceLinkProfileDelegate == null)) {
                this.onEndcreateCMYKDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndcreateCMYKDeviceLinkProfile);
            }
            if ((this.oncreateCMYKDeviceLinkProfileCompletedDelegate == null)) {
                this.oncreateCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCMYKDeviceLinkProfileCompleted);
            }
            // The array built here is the inValues that OnBegincreateCMYKDeviceLinkProfile reads
            // at index 0.
            base.InvokeAsync(this.onBegincreateCMYKDeviceLinkProfileDelegate, new object[] {
                        createCMYKDeviceLinkProfile}, this.onEndcreateCMYKDeviceLinkProfileDelegate, this.oncreateCMYKDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The save operation follows the same pattern: the explicit member takes the wrapper, and
        /// the public member wraps and unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 VELDEVAN.PrintService.PrintServicePortType.saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request) {
            return base.Channel.saveCMYKDeviceLinkProfileAsTxtFile(request);
        }
        
        /// <summary>
        /// The body is wrapped into saveCMYKDeviceLinkProfileAsTxtFileRequest, and only the inner
        /// response body is returned.
        /// </summary>
        public saveCMYKDeviceLinkProfileAsTxtFileResponse saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFile saveCMYKDeviceLinkProfileAsTxtFile1) {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.saveCMYKDeviceLinkProfileAsTxtFile = saveCMYKDeviceLinkProfileAsTxtFile1;
            // The interface cast is required to reach the explicit member with the wrapper type.
            saveCMYKDeviceLinkProfileAsTxtFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveCMYKDeviceLinkProfileAsTxtFile(inValue);
            return retVal.saveCMYKDeviceLinkProfileAsTxtFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveCMYKDeviceLinkProfileAsTxtFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFile saveCMYKDeviceLinkProfileAsTxtFile, System.AsyncCallback callback, object asyncState) {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.saveCMYKDeviceLinkProfileAsTxtFile = saveCMYKDeviceLinkProfileAsTxtFile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveCMYKDeviceLinkProfileAsTxtFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            return base.Channel.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveCMYKDeviceLinkProfileAsTxtFileResponse EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            saveCMYKDeviceLinkProfileAsTxtFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return retVal.saveCMYKDeviceLinkProfileAsTxtFileResponse;
        }
        
        /// <summary>
        /// The cast at index 0 depends on saveCMYKDeviceLinkProfileAsTxtFileAsync putting the body
        /// there.
        /// </summary>
        private System.IAsyncResult OnBeginsaveCMYKDeviceLinkProfileAsTxtFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveCMYKDeviceLinkProfileAsTxtFile saveCMYKDeviceLinkProfileAsTxtFile1 = ((saveCMYKDeviceLinkProfileAsTxtFile)(inValues[0]));
            return this.BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFile1, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from the End call surface as Error on
        /// saveCMYKDeviceLinkProfileAsTxtFileCompleted.
        /// </summary>
        private object[] OnEndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            saveCMYKDeviceLinkProfileAsTxtFileResponse retVal = this.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber to saveCMYKDeviceLinkProfileAsTxtFileCompleted, the result and any
        /// error are discarded.
        /// </summary>
        private void OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted(object state) {
            if ((this.saveCMYKDeviceLinkProfileAsTxtFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveCMYKDeviceLinkProfileAsTxtFileCompleted(this, new saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(saveCMYKDeviceLinkProfileAsTxtFile saveCMYKDeviceLinkProfileAsTxtFile) {
            this.saveCMYKDeviceLinkProfileAsTxtFileAsync(saveCMYKDeviceLinkProfileAsTxtFile, null);
        }
        
        /// <summary>
        /// The delegates are created once per client and reused by later calls.
        /// </summary>
        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(saveCMYKDeviceLinkProfileAsTxtFile saveCMYKDeviceLinkProfileAsTxtFile, object userState) {
            if ((this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null)) {
                this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new BeginOperationDelegate(this.OnBeginsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null)) {
                this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new EndOperationDelegate(this.OnEndsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate == null)) {
                this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate, new object[] {
                        saveCMYKDeviceLinkProfileAsTxtFile}, this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate, this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// makeCMYKDeviceLinkProfileFB follows the same wrap and unwrap pattern as the operations
        /// above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse1 VELDEVAN.PrintService.PrintServicePortType.makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request) {
            return base.Channel.makeCMYKDeviceLinkProfileFB(request);
        }
        
        public makeCMYKDeviceLinkProfileFBResponse makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFB makeCMYKDeviceLinkProfileFB1) {
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.makeCMYKDeviceLinkProfileFB = makeCMYKDeviceLinkProfileFB1;
            // The interface cast is required to reach the explicit member with the wrapper type.
            makeCMYKDeviceLinkProfileFBResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFB(inValue);
            return retVal.makeCMYKDeviceLinkProfileFBResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFB(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFB makeCMYKDeviceLinkProfileFB, System.AsyncCallback callback, object asyncState) {
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.makeCMYKDeviceLinkProfileFB = makeCMYKDeviceLinkProfileFB;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFB(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result) {
            return base.Channel.EndmakeCMYKDeviceLinkProfileFB(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public makeCMYKDeviceLinkProfileFBResponse EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result) {
            makeCMYKDeviceLinkProfileFBResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFB(result);
            return retVal.makeCMYKDeviceLinkProfileFBResponse;
        }
        
        /// <summary>
        /// Index 0 must hold the body passed to makeCMYKDeviceLinkProfileFBAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            makeCMYKDeviceLinkProfileFB makeCMYKDeviceLinkProfileFB1 = ((makeCMYKDeviceLinkProfileFB)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFB1, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from the End call here surfaces as Error on
        /// makeCMYKDeviceLinkProfileFBCompleted.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result) {
            makeCMYKDeviceLinkProfileFBResponse retVal = this.EndmakeCMYKDeviceLinkProfileFB(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result is dropped when makeCMYKDeviceLinkProfileFBCompleted has no subscriber.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBCompleted(object state) {
            if ((this.makeCMYKDeviceLinkProfileFBCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBCompleted(this, new makeCMYKDeviceLinkProfileFBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makeCMYKDeviceLinkProfileFBAsync(makeCMYKDeviceLinkProfileFB makeCMYKDeviceLinkProfileFB) {
            this.makeCMYKDeviceLinkProfileFBAsync(makeCMYKDeviceLinkProfileFB, null);
        }
        
        /// <summary>
        /// The delegates are cached per client instance, and the call is dispatched through
        /// ClientBase.InvokeAsync.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBAsync(makeCMYKDeviceLinkProfileFB makeCMYKDeviceLinkProfileFB, object userState) {
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBDelegate = new BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFB);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBDelegate = new EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFB);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBCompleted);
            }
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDelegate, new object[] {
                        makeCMYKDeviceLinkProfileFB}, this.onEndmakeCMYKDeviceLinkProfileFBDelegate, this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate, userState);
        }
        
        /// <summary>
        /// makeCMYKDeviceLinkProfileFBEnd uses the same wrapper and interface-cast pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse1 VELDEVAN.PrintService.PrintServicePortType.makeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request) {
            return base.Channel.makeCMYKDeviceLinkProfileFBEnd(request);
        }
        
        public makeCMYKDeviceLinkProfileFBEndResponse makeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEnd makeCMYKDeviceLinkProfileFBEnd1) {
            makeCMYKDeviceLinkProfileFBEndRequest inValue = new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.makeCMYKDeviceLinkProfileFBEnd = makeCMYKDeviceLinkProfileFBEnd1;
            // The interface cast is required to reach the explicit member with the wrapper type.
            makeCMYKDeviceLinkProfileFBEndResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFBEnd(inValue);
            return retVal.makeCMYKDeviceLinkProfileFBEndResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFBEnd(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEnd makeCMYKDeviceLinkProfileFBEnd, System.AsyncCallback callback, object asyncState) {
            makeCMYKDeviceLinkProfileFBEndRequest inValue = new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.makeCMYKDeviceLinkProfileFBEnd = makeCMYKDeviceLinkProfileFBEnd;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFBEnd(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse1 VELDEVAN.PrintService.PrintServicePortType.EndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result) {
            return base.Channel.EndmakeCMYKDeviceLinkProfileFBEnd(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public makeCMYKDeviceLinkProfileFBEndResponse EndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result) {
            makeCMYKDeviceLinkProfileFBEndResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFBEnd(result);
            return retVal.makeCMYKDeviceLinkProfileFBEndResponse;
        }
        
        /// <summary>
        /// Index 0 must hold the body passed to makeCMYKDeviceLinkProfileFBEndAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            makeCMYKDeviceLinkProfileFBEnd makeCMYKDeviceLinkProfileFBEnd1 = ((makeCMYKDeviceLinkProfileFBEnd)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEnd1, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from the End call surfaces as Error on
        /// makeCMYKDeviceLinkProfileFBEndCompleted.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result) {
            makeCMYKDeviceLinkProfileFBEndResponse retVal = this.EndmakeCMYKDeviceLinkProfileFBEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result is dropped when makeCMYKDeviceLinkProfileFBEndCompleted has no subscriber.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBEndCompleted(object state) {
            if ((this.makeCMYKDeviceLinkProfileFBEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBEndCompleted(this, new makeCMYKDeviceLinkProfileFBEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void makeCMYKDeviceLinkProfileFBEndAsync(makeCMYKDeviceLinkProfileFBEnd makeCMYKDeviceLinkProfileFBEnd) {
            this.makeCMYKDeviceLinkProfileFBEndAsync(makeCMYKDeviceLinkProfileFBEnd, null);
        }
        
        /// <summary>
        /// The delegates are created once and reused for every later call on this client.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBEndAsync(makeCMYKDeviceLinkProfileFBEnd makeCMYKDeviceLinkProfileFBEnd, object userState) {
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate = new BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate = new EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBEndCompleted);
            }
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate, new object[] {
                        makeCMYKDeviceLinkProfileFBEnd}, this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate, this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// cancelMakeCMYKDeviceLinkProfile follows the same wrap and unwrap pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request) {
            return base.Channel.cancelMakeCMYKDeviceLinkProfile(request);
        }
        
        public cancelMakeCMYKDeviceLinkProfileResponse cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfile cancelMakeCMYKDeviceLinkProfile1) {
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.cancelMakeCMYKDeviceLinkProfile = cancelMakeCMYKDeviceLinkProfile1;
            // The interface cast is required to reach the explicit member with the wrapper type.
            cancelMakeCMYKDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelMakeCMYKDeviceLinkProfile(inValue);
            return retVal.cancelMakeCMYKDeviceLinkProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelMakeCMYKDeviceLinkProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfile cancelMakeCMYKDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.cancelMakeCMYKDeviceLinkProfile = cancelMakeCMYKDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelMakeCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcancelMakeCMYKDeviceLinkProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelMakeCMYKDeviceLinkProfileResponse EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result) {
            cancelMakeCMYKDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelMakeCMYKDeviceLinkProfile(result);
            return retVal.cancelMakeCMYKDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Index 0 must hold the body passed to cancelMakeCMYKDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelMakeCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelMakeCMYKDeviceLinkProfile cancelMakeCMYKDeviceLinkProfile1 = ((cancelMakeCMYKDeviceLinkProfile)(inValues[0]));
            return this.BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfile1, callback, asyncState);
        }
        
        /// <summary>
        /// An exception from the End call surfaces as Error on
        /// cancelMakeCMYKDeviceLinkProfileCompleted.
        /// </summary>
        private object[] OnEndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result) {
            cancelMakeCMYKDeviceLinkProfileResponse retVal = this.EndcancelMakeCMYKDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The result is dropped when cancelMakeCMYKDeviceLinkProfileCompleted has no subscriber.
        /// </summary>
        private void OncancelMakeCMYKDeviceLinkProfileCompleted(object state) {
            if ((this.cancelMakeCMYKDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelMakeCMYKDeviceLinkProfileCompleted(this, new cancelMakeCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelMakeCMYKDeviceLinkProfileAsync(cancelMakeCMYKDeviceLinkProfile cancelMakeCMYKDeviceLinkProfile) {
            this.cancelMakeCMYKDeviceLinkProfileAsync(cancelMakeCMYKDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// The delegates are cached per client instance, and the body travels to
        /// OnBegincancelMakeCMYKDeviceLinkProfile at index 0.
        /// </summary>
        public void cancelMakeCMYKDeviceLinkProfileAsync(cancelMakeCMYKDeviceLinkProfile cancelMakeCMYKDeviceLinkProfile, object userState) {
            if ((this.onBegincancelMakeCMYKDeviceLinkProfileDelegate == null)) {
                this.onBegincancelMakeCMYKDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBegincancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.onEndcancelMakeCMYKDeviceLinkProfileDelegate == null)) {
                this.onEndcancelMakeCMYKDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndcancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate == null)) {
                this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeCMYKDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBegincancelMakeCMYKDeviceLinkProfileDelegate, new object[] {
                        cancelMakeCMYKDeviceLinkProfile}, this.onEndcancelMakeCMYKDeviceLinkProfileDelegate, this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The explicit member for createAdjustCMYKTarget passes the wrapper request straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse1 VELDEVAN.PrintService.PrintServicePortType.createAdjustCMYKTarget(createAdjustCMYKTargetRequest request) {
            return base.Channel.createAdjustCMYKTarget(request);
        }
    }
}
