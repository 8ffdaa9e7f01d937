namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Event-based start of getOutputProfileAttribute. It returns at once and reports through
        /// getOutputProfileAttributeCompleted. The delegates are built lazily on the first call and
        /// kept for the life of the client.
        /// </summary>
        public void getOutputProfileAttributeAsync(getOutputProfileAttribute getOutputProfileAttribute, object userState) {
            if ((this.onBegingetOutputProfileAttributeDelegate == null)) {
                this.onBegingetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfileAttribute);
            }
            if ((this.onEndgetOutputProfileAttributeDelegate == null)) {
                this.onEndgetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfileAttribute);
            }
            if ((this.ongetOutputProfileAttributeCompletedDelegate == null)) {
                this.ongetOutputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileAttributeCompleted);
            }
            // One-element argument array, read back by index 0 in
            // OnBegingetOutputProfileAttribute.
            base.InvokeAsync(this.onBegingetOutputProfileAttributeDelegate, new object[] {
                        getOutputProfileAttribute}, this.onEndgetOutputProfileAttributeDelegate, this.ongetOutputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member of the channel contract. It takes and returns the wrapped message types,
        /// while callers of the class use the public overload below with the bare body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateOutputProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.updateOutputProfile(VELDEVAN.PrintService.updateOutputProfileRequest request) {
            return base.Channel.updateOutputProfile(request);
        }
        
        /// <summary>
        /// Wraps the body in updateOutputProfileRequest, calls the contract and unwraps the reply.
        /// It blocks the calling thread until a reply or a fault arrives, and a fault surfaces here
        /// as an exception.
        /// </summary>
        public VELDEVAN.PrintService.updateOutputProfileResponse updateOutputProfile(VELDEVAN.PrintService.updateOutputProfile updateOutputProfile1) {
            VELDEVAN.PrintService.updateOutputProfileRequest inValue = new VELDEVAN.PrintService.updateOutputProfileRequest();
            inValue.updateOutputProfile = updateOutputProfile1;
            // The cast is required because explicit interface members cannot be reached through
            // this directly. Without it the call would not compile, since the public overload
            // takes the unwrapped body and not the request message.
            VELDEVAN.PrintService.updateOutputProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateOutputProfile(inValue);
            // The inner body is returned as received, so a reply without a body comes back as null
            // and not as an exception.
            return retVal.updateOutputProfileResponse;
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern on the channel. The IAsyncResult it returns must
        /// go to EndupdateOutputProfile on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateOutputProfile(VELDEVAN.PrintService.updateOutputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the blocking call. The callback runs when the reply
        /// arrives, and asyncState comes back through the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateOutputProfile(VELDEVAN.PrintService.updateOutputProfile updateOutputProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateOutputProfileRequest inValue = new VELDEVAN.PrintService.updateOutputProfileRequest();
            inValue.updateOutputProfile = updateOutputProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateOutputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call. Any fault or communication error raised during the call is
        /// rethrown here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateOutputProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateOutputProfile(result);
        }
        
        /// <summary>
        /// Call once for each BeginupdateOutputProfile, passing its IAsyncResult. The reply body is
        /// unwrapped exactly as in the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateOutputProfileResponse EndupdateOutputProfile(System.IAsyncResult result) {
            // Cast needed for the same reason as in the blocking overload: the explicit End takes
            // the same argument type and is reachable only through the interface.
            VELDEVAN.PrintService.updateOutputProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateOutputProfile(result);
            return retVal.updateOutputProfileResponse;
        }
        
        /// <summary>
        /// Adapter handed to ClientBase.InvokeAsync. It receives the argument array built in
        /// updateOutputProfileAsync, so index 0 must match that array's single element. A null
        /// element casts to null without error and is sent as a null body.
        /// </summary>
        private System.IAsyncResult OnBeginupdateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateOutputProfile updateOutputProfile = ((VELDEVAN.PrintService.updateOutputProfile)(inValues[0]));
            return this.BeginupdateOutputProfile(updateOutputProfile, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as the only element of the result array, which reaches the completed
        /// handler as e.Results. If EndupdateOutputProfile throws, ClientBase reports the exception
        /// as e.Error instead.
        /// </summary>
        private object[] OnEndupdateOutputProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateOutputProfileResponse retVal = this.EndupdateOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback given to InvokeAsync. ClientBase posts it to the
        /// synchronization context captured when the call started, so handlers of a UI client run
        /// on the UI thread. state is always the InvokeAsyncCompletedEventArgs that ClientBase
        /// builds.
        /// </summary>
        private void OnupdateOutputProfileCompleted(object state) {
            // With no subscriber, the result and any error of the call are dropped without notice.
            if ((this.updateOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateOutputProfileCompleted(this, new updateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Completions of calls started this way cannot be told apart by
        /// e.UserState.
        /// </summary>
        public void updateOutputProfileAsync(VELDEVAN.PrintService.updateOutputProfile updateOutputProfile) {
            this.updateOutputProfileAsync(updateOutputProfile, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once, and the outcome arrives through
        /// updateOutputProfileCompleted. The three delegates are created on the first call and
        /// reused by every later call on this client.
        /// </summary>
        public void updateOutputProfileAsync(VELDEVAN.PrintService.updateOutputProfile updateOutputProfile, object userState) {
            if ((this.onBeginupdateOutputProfileDelegate == null)) {
                this.onBeginupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateOutputProfile);
            }
            if ((this.onEndupdateOutputProfileDelegate == null)) {
                this.onEndupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateOutputProfile);
            }
            if ((this.onupdateOutputProfileCompletedDelegate == null)) {
                this.onupdateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateOutputProfileCompleted);
            }
            // The argument array holds exactly one element, read back by index in
            // OnBeginupdateOutputProfile. Its count and order must match that reader.
            base.InvokeAsync(this.onBeginupdateOutputProfileDelegate, new object[] {
                        updateOutputProfile}, this.onEndupdateOutputProfileDelegate, this.onupdateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for getOutputProperties working on the wrapped message types. It is
        /// hidden from the public surface by the explicit implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputPropertiesResponse1 VELDEVAN.PrintService.PrintServicePortType.getOutputProperties(VELDEVAN.PrintService.getOutputPropertiesRequest request) {
            return base.Channel.getOutputProperties(request);
        }
        
        /// <summary>
        /// Blocking call with the same wrap, call and unwrap shape as updateOutputProfile. Faults
        /// are thrown to the caller.
        /// </summary>
        public VELDEVAN.PrintService.getOutputPropertiesResponse getOutputProperties(VELDEVAN.PrintService.getOutputProperties getOutputProperties1) {
            VELDEVAN.PrintService.getOutputPropertiesRequest inValue = new VELDEVAN.PrintService.getOutputPropertiesRequest();
            inValue.getOutputProperties = getOutputProperties1;
            // Only the interface cast reaches the explicit member taking
            // getOutputPropertiesRequest.
            VELDEVAN.PrintService.getOutputPropertiesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getOutputProperties(inValue);
            return retVal.getOutputPropertiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetOutputProperties(VELDEVAN.PrintService.getOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// The returned IAsyncResult belongs to this client's channel and must be ended with
        /// EndgetOutputProperties here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProperties(VELDEVAN.PrintService.getOutputProperties getOutputProperties, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputPropertiesRequest inValue = new VELDEVAN.PrintService.getOutputPropertiesRequest();
            inValue.getOutputProperties = getOutputProperties;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetOutputProperties(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputPropertiesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetOutputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProperties(result);
        }
        
        /// <summary>
        /// Rethrows any error of the call and returns the unwrapped body, or null when the reply
        /// carries none.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getOutputPropertiesResponse EndgetOutputProperties(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputPropertiesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetOutputProperties(result);
            return retVal.getOutputPropertiesResponse;
        }
        
        /// <summary>
        /// Index 0 matches the single element built in getOutputPropertiesAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProperties getOutputProperties = ((VELDEVAN.PrintService.getOutputProperties)(inValues[0]));
            return this.BegingetOutputProperties(getOutputProperties, callback, asyncState);
        }
        
        /// <summary>
        /// The single element becomes e.Results for the completed handler. An exception thrown here
        /// reaches the handler as e.Error.
        /// </summary>
        private object[] OnEndgetOutputProperties(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputPropertiesResponse retVal = this.EndgetOutputProperties(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context. When nothing subscribes to
        /// getOutputPropertiesCompleted, the outcome is discarded.
        /// </summary>
        private void OngetOutputPropertiesCompleted(object state) {
            if ((this.getOutputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputPropertiesCompleted(this, new getOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputPropertiesAsync(VELDEVAN.PrintService.getOutputProperties getOutputProperties) {
            this.getOutputPropertiesAsync(getOutputProperties, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, and the userState given here is the one handed
        /// back in the completed event.
        /// </summary>
        public void getOutputPropertiesAsync(VELDEVAN.PrintService.getOutputProperties getOutputProperties, object userState) {
            if ((this.onBegingetOutputPropertiesDelegate == null)) {
                this.onBegingetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProperties);
            }
            if ((this.onEndgetOutputPropertiesDelegate == null)) {
                this.onEndgetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProperties);
            }
            if ((this.ongetOutputPropertiesCompletedDelegate == null)) {
                this.ongetOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputPropertiesCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputPropertiesDelegate, new object[] {
                        getOutputProperties}, this.onEndgetOutputPropertiesDelegate, this.ongetOutputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for importOutputICCProfile on the wrapped request and response messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importOutputICCProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.importOutputICCProfile(VELDEVAN.PrintService.importOutputICCProfileRequest request) {
            return base.Channel.importOutputICCProfile(request);
        }
        
        /// <summary>
        /// Blocks until the service answers. The body goes in wrapped and comes out unwrapped.
        /// </summary>
        public VELDEVAN.PrintService.importOutputICCProfileResponse importOutputICCProfile(VELDEVAN.PrintService.importOutputICCProfile importOutputICCProfile1) {
            VELDEVAN.PrintService.importOutputICCProfileRequest inValue = new VELDEVAN.PrintService.importOutputICCProfileRequest();
            inValue.importOutputICCProfile = importOutputICCProfile1;
            // The cast selects the explicit member. A call through this with the wrapped request
            // would not compile.
            VELDEVAN.PrintService.importOutputICCProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importOutputICCProfile(inValue);
            return retVal.importOutputICCProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportOutputICCProfile(VELDEVAN.PrintService.importOutputICCProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportOutputICCProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for importOutputICCProfile. Pair it with EndimportOutputICCProfile on the same
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportOutputICCProfile(VELDEVAN.PrintService.importOutputICCProfile importOutputICCProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importOutputICCProfileRequest inValue = new VELDEVAN.PrintService.importOutputICCProfileRequest();
            inValue.importOutputICCProfile = importOutputICCProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportOutputICCProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importOutputICCProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportOutputICCProfile(System.IAsyncResult result) {
            return base.Channel.EndimportOutputICCProfile(result);
        }
        
        /// <summary>
        /// Errors from the call surface here. A missing body comes back as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importOutputICCProfileResponse EndimportOutputICCProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importOutputICCProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportOutputICCProfile(result);
            return retVal.importOutputICCProfileResponse;
        }
        
        /// <summary>
        /// Expects the one-element array from importOutputICCProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportOutputICCProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importOutputICCProfile importOutputICCProfile = ((VELDEVAN.PrintService.importOutputICCProfile)(inValues[0]));
            return this.BeginimportOutputICCProfile(importOutputICCProfile, callback, asyncState);
        }
        
        /// <summary>
        /// The wrapped reply travels as e.Results[0] to the completed handler.
        /// </summary>
        private object[] OnEndimportOutputICCProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importOutputICCProfileResponse retVal = this.EndimportOutputICCProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No subscriber means the reply and any error are lost.
        /// </summary>
        private void OnimportOutputICCProfileCompleted(object state) {
            if ((this.importOutputICCProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importOutputICCProfileCompleted(this, new importOutputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importOutputICCProfileAsync(VELDEVAN.PrintService.importOutputICCProfile importOutputICCProfile) {
            this.importOutputICCProfileAsync(importOutputICCProfile, null);
        }
        
        /// <summary>
        /// The delegates are reused after the first call, and userState flows through unchanged to
        /// the completed event.
        /// </summary>
        public void importOutputICCProfileAsync(VELDEVAN.PrintService.importOutputICCProfile importOutputICCProfile, object userState) {
            if ((this.onBeginimportOutputICCProfileDelegate == null)) {
                this.onBeginimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportOutputICCProfile);
            }
            if ((this.onEndimportOutputICCProfileDelegate == null)) {
                this.onEndimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportOutputICCProfile);
            }
            if ((this.onimportOutputICCProfileCompletedDelegate == null)) {
                this.onimportOutputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportOutputICCProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportOutputICCProfileDelegate, new object[] {
                        importOutputICCProfile}, this.onEndimportOutputICCProfileDelegate, this.onimportOutputICCProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for getOutputProfCreationParam on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfCreationParamResponse1 VELDEVAN.PrintService.PrintServicePortType.getOutputProfCreationParam(VELDEVAN.PrintService.getOutputProfCreationParamRequest request) {
            return base.Channel.getOutputProfCreationParam(request);
        }
        
        /// <summary>
        /// Synchronous call, blocking until reply or fault, with the same wrapping as the other
        /// operations.
        /// </summary>
        public VELDEVAN.PrintService.getOutputProfCreationParamResponse getOutputProfCreationParam(VELDEVAN.PrintService.getOutputProfCreationParam getOutputProfCreationParam1) {
            VELDEVAN.PrintService.getOutputProfCreationParamRequest inValue = new VELDEVAN.PrintService.getOutputProfCreationParamRequest();
            inValue.getOutputProfCreationParam = getOutputProfCreationParam1;
            // The interface cast is the only route to the explicit member.
            VELDEVAN.PrintService.getOutputProfCreationParamResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getOutputProfCreationParam(inValue);
            return retVal.getOutputProfCreationParamResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetOutputProfCreationParam(VELDEVAN.PrintService.getOutputProfCreationParamRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfCreationParam(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for getOutputProfCreationParam. The IAsyncResult must be ended on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfCreationParam(VELDEVAN.PrintService.getOutputProfCreationParam getOutputProfCreationParam, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfCreationParamRequest inValue = new VELDEVAN.PrintService.getOutputProfCreationParamRequest();
            inValue.getOutputProfCreationParam = getOutputProfCreationParam;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetOutputProfCreationParam(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfCreationParamResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetOutputProfCreationParam(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfCreationParam(result);
        }
        
        /// <summary>
        /// End rethrows call errors and unwraps the body, passing a null body through as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getOutputProfCreationParamResponse EndgetOutputProfCreationParam(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputProfCreationParamResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetOutputProfCreationParam(result);
            return retVal.getOutputProfCreationParamResponse;
        }
        
        /// <summary>
        /// Reads the single argument placed in getOutputProfCreationParamAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfCreationParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfCreationParam getOutputProfCreationParam = ((VELDEVAN.PrintService.getOutputProfCreationParam)(inValues[0]));
            return this.BegingetOutputProfCreationParam(getOutputProfCreationParam, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is wrapped as the only result element for the completed event.
        /// </summary>
        private object[] OnEndgetOutputProfCreationParam(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputProfCreationParamResponse retVal = this.EndgetOutputProfCreationParam(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped entirely when getOutputProfCreationParamCompleted has no handlers.
        /// </summary>
        private void OngetOutputProfCreationParamCompleted(object state) {
            if ((this.getOutputProfCreationParamCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfCreationParamCompleted(this, new getOutputProfCreationParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputProfCreationParamAsync(VELDEVAN.PrintService.getOutputProfCreationParam getOutputProfCreationParam) {
            this.getOutputProfCreationParamAsync(getOutputProfCreationParam, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates, then hands the call to ClientBase.InvokeAsync with
        /// userState as given.
        /// </summary>
        public void getOutputProfCreationParamAsync(VELDEVAN.PrintService.getOutputProfCreationParam getOutputProfCreationParam, object userState) {
            if ((this.onBegingetOutputProfCreationParamDelegate == null)) {
                this.onBegingetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfCreationParam);
            }
            if ((this.onEndgetOutputProfCreationParamDelegate == null)) {
                this.onEndgetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfCreationParam);
            }
            if ((this.ongetOutputProfCreationParamCompletedDelegate == null)) {
                this.ongetOutputProfCreationParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfCreationParamCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfCreationParamDelegate, new object[] {
                        getOutputProfCreationParam}, this.onEndgetOutputProfCreationParamDelegate, this.ongetOutputProfCreationParamCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for getCreationSettingInfo on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreationSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getCreationSettingInfo(VELDEVAN.PrintService.getCreationSettingInfoRequest request) {
            return base.Channel.getCreationSettingInfo(request);
        }
        
        /// <summary>
        /// Blocks for the reply and returns its unwrapped body.
        /// </summary>
        public VELDEVAN.PrintService.getCreationSettingInfoResponse getCreationSettingInfo(VELDEVAN.PrintService.getCreationSettingInfo getCreationSettingInfo1) {
            VELDEVAN.PrintService.getCreationSettingInfoRequest inValue = new VELDEVAN.PrintService.getCreationSettingInfoRequest();
            inValue.getCreationSettingInfo = getCreationSettingInfo1;
            // The cast is needed to reach the explicit implementation.
            VELDEVAN.PrintService.getCreationSettingInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCreationSettingInfo(inValue);
            return retVal.getCreationSettingInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCreationSettingInfo(VELDEVAN.PrintService.getCreationSettingInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCreationSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for getCreationSettingInfo, to be ended with EndgetCreationSettingInfo on this
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreationSettingInfo(VELDEVAN.PrintService.getCreationSettingInfo getCreationSettingInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCreationSettingInfoRequest inValue = new VELDEVAN.PrintService.getCreationSettingInfoRequest();
            inValue.getCreationSettingInfo = getCreationSettingInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCreationSettingInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreationSettingInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCreationSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetCreationSettingInfo(result);
        }
        
        /// <summary>
        /// Any call error is thrown here, and a null body is returned as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getCreationSettingInfoResponse EndgetCreationSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreationSettingInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCreationSettingInfo(result);
            return retVal.getCreationSettingInfoResponse;
        }
        
        /// <summary>
        /// Reads the argument by index 0, matching getCreationSettingInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCreationSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCreationSettingInfo getCreationSettingInfo = ((VELDEVAN.PrintService.getCreationSettingInfo)(inValues[0]));
            return this.BegingetCreationSettingInfo(getCreationSettingInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the reply in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndgetCreationSettingInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreationSettingInfoResponse retVal = this.EndgetCreationSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Nothing is reported when no handler is attached.
        /// </summary>
        private void OngetCreationSettingInfoCompleted(object state) {
            if ((this.getCreationSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCreationSettingInfoCompleted(this, new getCreationSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCreationSettingInfoAsync(VELDEVAN.PrintService.getCreationSettingInfo getCreationSettingInfo) {
            this.getCreationSettingInfoAsync(getCreationSettingInfo, null);
        }
        
        /// <summary>
        /// Delegates are cached after the first call, and userState is returned in the completed
        /// event.
        /// </summary>
        public void getCreationSettingInfoAsync(VELDEVAN.PrintService.getCreationSettingInfo getCreationSettingInfo, object userState) {
            if ((this.onBegingetCreationSettingInfoDelegate == null)) {
                this.onBegingetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCreationSettingInfo);
            }
            if ((this.onEndgetCreationSettingInfoDelegate == null)) {
                this.onEndgetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCreationSettingInfo);
            }
            if ((this.ongetCreationSettingInfoCompletedDelegate == null)) {
                this.ongetCreationSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreationSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetCreationSettingInfoDelegate, new object[] {
                        getCreationSettingInfo}, this.onEndgetCreationSettingInfoDelegate, this.ongetCreationSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for getOutputProfilePath on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfilePathResponse1 VELDEVAN.PrintService.PrintServicePortType.getOutputProfilePath(VELDEVAN.PrintService.getOutputProfilePathRequest request) {
            return base.Channel.getOutputProfilePath(request);
        }
        
        /// <summary>
        /// Blocking call. The body is wrapped on the way in and unwrapped on the way out.
        /// </summary>
        public VELDEVAN.PrintService.getOutputProfilePathResponse getOutputProfilePath(VELDEVAN.PrintService.getOutputProfilePath getOutputProfilePath1) {
            VELDEVAN.PrintService.getOutputProfilePathRequest inValue = new VELDEVAN.PrintService.getOutputProfilePathRequest();
            inValue.getOutputProfilePath = getOutputProfilePath1;
            // The interface cast selects the explicit member.
            VELDEVAN.PrintService.getOutputProfilePathResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getOutputProfilePath(inValue);
            return retVal.getOutputProfilePathResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetOutputProfilePath(VELDEVAN.PrintService.getOutputProfilePathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for getOutputProfilePath, ended by EndgetOutputProfilePath on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfilePath(VELDEVAN.PrintService.getOutputProfilePath getOutputProfilePath, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfilePathRequest inValue = new VELDEVAN.PrintService.getOutputProfilePathRequest();
            inValue.getOutputProfilePath = getOutputProfilePath;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetOutputProfilePath(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfilePathResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetOutputProfilePath(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePath(result);
        }
        
        /// <summary>
        /// Rethrows call errors and passes a null body through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getOutputProfilePathResponse EndgetOutputProfilePath(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputProfilePathResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetOutputProfilePath(result);
            return retVal.getOutputProfilePathResponse;
        }
        
        /// <summary>
        /// Takes index 0 of the array built in getOutputProfilePathAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfilePath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfilePath getOutputProfilePath = ((VELDEVAN.PrintService.getOutputProfilePath)(inValues[0]));
            return this.BegingetOutputProfilePath(getOutputProfilePath, callback, asyncState);
        }
        
        /// <summary>
        /// The reply travels to the handler as the only element of e.Results.
        /// </summary>
        private object[] OnEndgetOutputProfilePath(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputProfilePathResponse retVal = this.EndgetOutputProfilePath(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the path reply and any error are dropped.
        /// </summary>
        private void OngetOutputProfilePathCompleted(object state) {
            if ((this.getOutputProfilePathCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePathCompleted(this, new getOutputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputProfilePathAsync(VELDEVAN.PrintService.getOutputProfilePath getOutputProfilePath) {
            this.getOutputProfilePathAsync(getOutputProfilePath, null);
        }
        
        /// <summary>
        /// Lazy delegate setup, then a non-blocking start whose userState is echoed back in the
        /// event.
        /// </summary>
        public void getOutputProfilePathAsync(VELDEVAN.PrintService.getOutputProfilePath getOutputProfilePath, object userState) {
            if ((this.onBegingetOutputProfilePathDelegate == null)) {
                this.onBegingetOutputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfilePath);
            }
            if ((this.onEndgetOutputProfilePathDelegate == null)) {
                this.onEndgetOutputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfilePath);
            }
            if ((this.ongetOutputProfilePathCompletedDelegate == null)) {
                this.ongetOutputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePathCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfilePathDelegate, new object[] {
                        getOutputProfilePath}, this.onEndgetOutputProfilePathDelegate, this.ongetOutputProfilePathCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for exportOutputProfile on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportOutputProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.exportOutputProfile(VELDEVAN.PrintService.exportOutputProfileRequest request) {
            return base.Channel.exportOutputProfile(request);
        }
        
        /// <summary>
        /// Blocks until the service replies and returns the inner body.
        /// </summary>
        public VELDEVAN.PrintService.exportOutputProfileResponse exportOutputProfile(VELDEVAN.PrintService.exportOutputProfile exportOutputProfile1) {
            VELDEVAN.PrintService.exportOutputProfileRequest inValue = new VELDEVAN.PrintService.exportOutputProfileRequest();
            inValue.exportOutputProfile = exportOutputProfile1;
            // The cast reaches the explicit member taking the wrapped request.
            VELDEVAN.PrintService.exportOutputProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportOutputProfile(inValue);
            return retVal.exportOutputProfileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexportOutputProfile(VELDEVAN.PrintService.exportOutputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for exportOutputProfile. Its IAsyncResult must be ended on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportOutputProfile(VELDEVAN.PrintService.exportOutputProfile exportOutputProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportOutputProfileRequest inValue = new VELDEVAN.PrintService.exportOutputProfileRequest();
            inValue.exportOutputProfile = exportOutputProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportOutputProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportOutputProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexportOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndexportOutputProfile(result);
        }
        
        /// <summary>
        /// Errors of the call surface here, and a missing body is returned as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exportOutputProfileResponse EndexportOutputProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportOutputProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexportOutputProfile(result);
            return retVal.exportOutputProfileResponse;
        }
        
        /// <summary>
        /// The single argument is read from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginexportOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportOutputProfile exportOutputProfile = ((VELDEVAN.PrintService.exportOutputProfile)(inValues[0]));
            return this.BeginexportOutputProfile(exportOutputProfile, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is packed as e.Results[0].
        /// </summary>
        private object[] OnEndexportOutputProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportOutputProfileResponse retVal = this.EndexportOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The outcome is dropped when exportOutputProfileCompleted has no handlers.
        /// </summary>
        private void OnexportOutputProfileCompleted(object state) {
            if ((this.exportOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportOutputProfileCompleted(this, new exportOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportOutputProfileAsync(VELDEVAN.PrintService.exportOutputProfile exportOutputProfile) {
            this.exportOutputProfileAsync(exportOutputProfile, null);
        }
        
        /// <summary>
        /// The delegates are created once, and userState is passed through to the completed event.
        /// </summary>
        public void exportOutputProfileAsync(VELDEVAN.PrintService.exportOutputProfile exportOutputProfile, object userState) {
            if ((this.onBeginexportOutputProfileDelegate == null)) {
                this.onBeginexportOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportOutputProfile);
            }
            if ((this.onEndexportOutputProfileDelegate == null)) {
                this.onEndexportOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportOutputProfile);
            }
            if ((this.onexportOutputProfileCompletedDelegate == null)) {
                this.onexportOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportOutputProfileCompleted);
            }
            base.InvokeAsync(this.onBeginexportOutputProfileDelegate, new object[] {
                        exportOutputProfile}, this.onEndexportOutputProfileDelegate, this.onexportOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract member for printOutputProfileChart on the wrapped message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.printOutputProfileChartResponse1 VELDEVAN.PrintService.PrintServicePortType.printOutputProfileChart(VELDEVAN.PrintService.printOutputProfileChartRequest request) {
            return base.Channel.printOutputProfileChart(request);
        }
        
        /// <summary>
        /// Blocking call wrapping the body into printOutputProfileChartRequest and unwrapping the
        /// reply.
        /// </summary>
        public VELDEVAN.PrintService.printOutputProfileChartResponse printOutputProfileChart(VELDEVAN.PrintService.printOutputProfileChart printOutputProfileChart1) {
            VELDEVAN.PrintService.printOutputProfileChartRequest inValue = new VELDEVAN.PrintService.printOutputProfileChartRequest();
            inValue.printOutputProfileChart = printOutputProfileChart1;
            // The interface cast is needed to reach the explicit member.
            VELDEVAN.PrintService.printOutputProfileChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).printOutputProfileChart(inValue);
            return retVal.printOutputProfileChartResponse;
        }
        
        /// <summary>
        /// Begin half for printOutputProfileChart. It takes the wrapped request and is ended on the
        /// same client's channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginprintOutputProfileChart(VELDEVAN.PrintService.printOutputProfileChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintOutputProfileChart(request, callback, asyncState);
        }
    }
}
