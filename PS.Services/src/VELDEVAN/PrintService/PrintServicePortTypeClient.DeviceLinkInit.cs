/*
 * Client side of the print service contract: each operation reaches the remote endpoint through
 * ClientBase's Channel. Most operations appear in three shapes: a blocking call, a Begin/End pair
 * and an event-based XxxAsync call. Public methods take the bare body object and wrap it in that
 * operation's Request message. They then call the matching explicit interface member, which
 * forwards to the channel, and unwrap the reply back to its body before returning. The XxxAsync
 * path runs through ClientBase.InvokeAsync, which calls the private OnBegin and OnEnd adapters and
 * then the OnCompleted handler that raises the operation's Completed event, using delegates cached
 * in per-operation fields.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Event-based start of the startCalibSchedule call. It returns at once, and the reply
        /// comes later through the completion callback cached in
        /// onstartCalibScheduleCompletedDelegate. userState travels with the call into that
        /// completion, so callers can tell overlapping calls apart.
        /// </summary>
        public void startCalibScheduleAsync(startCalibSchedule startCalibSchedule, object userState) {
            // Each of the three delegates is built only while its field is still null. The first
            // call pays for the allocation, and every later call on this client reuses the same
            // instances.
            if ((this.onBeginstartCalibScheduleDelegate == null)) {
                this.onBeginstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartCalibSchedule);
            }
            if ((this.onEndstartCalibScheduleDelegate == null)) {
                this.onEndstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartCalibSchedule);
            }
            if ((this.onstartCalibScheduleCompletedDelegate == null)) {
                this.onstartCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartCalibScheduleCompleted);
            }
            // InvokeAsync receives the argument packed as a one-element array. The Begin adapter
            // reads it back from index 0, so the count and order here must match what that adapter
            // expects.
            base.InvokeAsync(this.onBeginstartCalibScheduleDelegate, new object[] {
                        startCalibSchedule}, this.onEndstartCalibScheduleDelegate, this.onstartCalibScheduleCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit contract member: hands the full Request message straight to the channel and
        /// returns the wrapped Response1 message. Being explicit, it can only be reached through a
        /// PrintServicePortType reference, which is how the public overloads below call it. The
        /// EditorBrowsable Advanced attribute keeps it out of default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importCalibTagetResponse1 VELDEVAN.PrintService.PrintServicePortType.importCalibTaget(VELDEVAN.PrintService.importCalibTagetRequest request) {
            return base.Channel.importCalibTaget(request);
        }
        
        /// <summary>
        /// Blocking call: wraps the body object in a new importCalibTagetRequest, sends it through
        /// the explicit member and returns only the body of the reply, so callers never handle
        /// message wrappers. A null argument is wrapped as is, because nothing here checks it.
        /// </summary>
        public VELDEVAN.PrintService.importCalibTagetResponse importCalibTaget(VELDEVAN.PrintService.importCalibTaget importCalibTaget1) {
            VELDEVAN.PrintService.importCalibTagetRequest inValue = new VELDEVAN.PrintService.importCalibTagetRequest();
            inValue.importCalibTaget = importCalibTaget1;
            // The cast to the interface is what selects the explicit Request-taking member.
            // Without it, the name would resolve only to this public overload, whose parameter
            // type does not accept a Request.
            VELDEVAN.PrintService.importCalibTagetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importCalibTaget(inValue);
            // Unwrap: the caller gets the inner importCalibTagetResponse, not the Response1
            // envelope the channel returned.
            return retVal.importCalibTagetResponse;
        }
        
        /// <summary>
        /// Begin half of the raw pair. The callback and asyncState pass unchanged to the channel,
        /// and the IAsyncResult it returns is the token that the End member must later receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportCalibTaget(VELDEVAN.PrintService.importCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCalibTaget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload, used both by direct callers and by OnBeginimportCalibTaget. It
        /// builds the Request wrapper exactly as the blocking call does, then starts the channel
        /// call without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCalibTaget(VELDEVAN.PrintService.importCalibTaget importCalibTaget, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importCalibTagetRequest inValue = new VELDEVAN.PrintService.importCalibTagetRequest();
            inValue.importCalibTaget = importCalibTaget;
            // Same interface cast as in the blocking call; it routes to the explicit Begin member
            // rather than back into this overload.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End half of the raw pair: completes the channel call tied to the given IAsyncResult and
        /// yields the wrapped reply. Under the Begin/End pattern, a failure of the call is raised
        /// here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importCalibTagetResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportCalibTaget(System.IAsyncResult result) {
            return base.Channel.EndimportCalibTaget(result);
        }
        
        /// <summary>
        /// Public End: pass the IAsyncResult returned by BeginimportCalibTaget. It finishes the
        /// call and strips the Response1 envelope, mirroring the blocking path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importCalibTagetResponse EndimportCalibTaget(System.IAsyncResult result) {
            VELDEVAN.PrintService.importCalibTagetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportCalibTaget(result);
            return retVal.importCalibTagetResponse;
        }
        
        /// <summary>
        /// Adapter shaped as ClientBase.BeginOperationDelegate. InvokeAsync calls it with the
        /// values array built in importCalibTagetAsync plus its own callback and state, and it
        /// forwards them to the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginimportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the single argument packed by importCalibTagetAsync. The cast throws
            // InvalidCastException if anything other than an importCalibTaget or null is placed
            // there.
            VELDEVAN.PrintService.importCalibTaget inValue = ((VELDEVAN.PrintService.importCalibTaget)(inValues[0]));
            return this.BeginimportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter shaped as EndOperationDelegate: finishes the call and returns the reply as a
        /// one-element array, which ClientBase carries into the completion arguments as Results.
        /// </summary>
        private object[] OnEndimportCalibTaget(System.IAsyncResult result) {
            VELDEVAN.PrintService.importCalibTagetResponse retVal = this.EndimportCalibTaget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler given to InvokeAsync as a SendOrPostCallback. ClientBase calls it
        /// with an InvokeAsyncCompletedEventArgs as state once the call has ended, whether it
        /// succeeded or not.
        /// </summary>
        private void OnimportCalibTagetCompleted(object state) {
            // With no subscriber, the reply or any error is dropped here and nothing else sees it.
            if ((this.importCalibTagetCompleted != null)) {
                // The cast is valid only because ClientBase always supplies
                // InvokeAsyncCompletedEventArgs to this callback. Calling the handler directly
                // with another object would throw.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the one-element array from OnEndimportCalibTaget. Error, Cancelled
                // and UserState are copied across unchanged into the operation-specific event
                // args.
                this.importCalibTagetCompleted(this, new importCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: same as the two-argument form with a null userState, so
        /// completions of overlapping calls started this way cannot be told apart by state.
        /// </summary>
        public void importCalibTagetAsync(VELDEVAN.PrintService.importCalibTaget importCalibTaget) {
            this.importCalibTagetAsync(importCalibTaget, null);
        }
        
        /// <summary>
        /// Starts the event-based import. It sets up the cached Begin, End and completion delegates
        /// on first use, then lets ClientBase.InvokeAsync drive OnBegin, OnEnd and finally
        /// OnimportCalibTagetCompleted. It returns before the service replies.
        /// </summary>
        public void importCalibTagetAsync(VELDEVAN.PrintService.importCalibTaget importCalibTaget, object userState) {
            if ((this.onBeginimportCalibTagetDelegate == null)) {
                this.onBeginimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCalibTaget);
            }
            if ((this.onEndimportCalibTagetDelegate == null)) {
                this.onEndimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCalibTaget);
            }
            if ((this.onimportCalibTagetCompletedDelegate == null)) {
                this.onimportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCalibTagetCompleted);
            }
            // The argument goes in as the only array element, and userState is passed through so
            // it reappears in the Completed event args.
            base.InvokeAsync(this.onBeginimportCalibTagetDelegate, new object[] {
                        importCalibTaget}, this.onEndimportCalibTagetDelegate, this.onimportCalibTagetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel call for exportCalibTaget; it works on the full Request and Response1
        /// messages, like the import member above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportCalibTagetResponse1 VELDEVAN.PrintService.PrintServicePortType.exportCalibTaget(VELDEVAN.PrintService.exportCalibTagetRequest request) {
            return base.Channel.exportCalibTaget(request);
        }
        
        /// <summary>
        /// Blocking export: wraps exportCalibTaget1 in an exportCalibTagetRequest, calls through
        /// the interface and returns the inner exportCalibTagetResponse.
        /// </summary>
        public VELDEVAN.PrintService.exportCalibTagetResponse exportCalibTaget(VELDEVAN.PrintService.exportCalibTaget exportCalibTaget1) {
            VELDEVAN.PrintService.exportCalibTagetRequest inValue = new VELDEVAN.PrintService.exportCalibTagetRequest();
            inValue.exportCalibTaget = exportCalibTaget1;
            // The interface cast reaches the explicit Request-based member; this public overload
            // takes only the body type.
            VELDEVAN.PrintService.exportCalibTagetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportCalibTaget(inValue);
            return retVal.exportCalibTagetResponse;
        }
        
        /// <summary>
        /// Raw Begin for export; it forwards to the channel unchanged, and the returned
        /// IAsyncResult must be handed to the matching End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexportCalibTaget(VELDEVAN.PrintService.exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportCalibTaget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for export, called directly or by OnBeginexportCalibTaget; it wraps the
        /// body just as the blocking path does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportCalibTaget(VELDEVAN.PrintService.exportCalibTaget exportCalibTaget, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportCalibTagetRequest inValue = new VELDEVAN.PrintService.exportCalibTagetRequest();
            inValue.exportCalibTaget = exportCalibTaget;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for export; it returns the Response1 envelope for the call identified by result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportCalibTagetResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexportCalibTaget(System.IAsyncResult result) {
            return base.Channel.EndexportCalibTaget(result);
        }
        
        /// <summary>
        /// Public End for export: completes the call and hands back only the body of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exportCalibTagetResponse EndexportCalibTaget(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportCalibTagetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexportCalibTaget(result);
            return retVal.exportCalibTagetResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter used by InvokeAsync for export.
        /// </summary>
        private System.IAsyncResult OnBeginexportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single packed argument from index 0, where exportCalibTagetAsync placed
            // it.
            VELDEVAN.PrintService.exportCalibTaget inValue = ((VELDEVAN.PrintService.exportCalibTaget)(inValues[0]));
            return this.BeginexportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: the one-element array it returns becomes Results in the
        /// completion args.
        /// </summary>
        private object[] OnEndexportCalibTaget(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportCalibTagetResponse retVal = this.EndexportCalibTaget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportCalibTagetCompleted from the InvokeAsyncCompletedEventArgs that ClientBase
        /// passes as state.
        /// </summary>
        private void OnexportCalibTagetCompleted(object state) {
            // Skipped entirely when nobody subscribes, so the outcome of the call is then lost.
            if ((this.exportCalibTagetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportCalibTagetCompleted(this, new exportCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Export without caller state; delegates to the two-argument form with null.
        /// </summary>
        public void exportCalibTagetAsync(VELDEVAN.PrintService.exportCalibTaget exportCalibTaget) {
            this.exportCalibTagetAsync(exportCalibTaget, null);
        }
        
        /// <summary>
        /// Event-based export: the three delegate fields are filled on first use, then InvokeAsync
        /// runs the call and later triggers OnexportCalibTagetCompleted.
        /// </summary>
        public void exportCalibTagetAsync(VELDEVAN.PrintService.exportCalibTaget exportCalibTaget, object userState) {
            if ((this.onBeginexportCalibTagetDelegate == null)) {
                this.onBeginexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportCalibTaget);
            }
            if ((this.onEndexportCalibTagetDelegate == null)) {
                this.onEndexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportCalibTaget);
            }
            if ((this.onexportCalibTagetCompletedDelegate == null)) {
                this.onexportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportCalibTagetCompleted);
            }
            // One-element values array plus userState; OnBeginexportCalibTaget expects exactly
            // this layout.
            base.InvokeAsync(this.onBeginexportCalibTagetDelegate, new object[] {
                        exportCalibTaget}, this.onEndexportCalibTagetDelegate, this.onexportCalibTagetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel member for getDeviceLinkProfileInitData: Request in, Response1 out,
        /// with no other processing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getDeviceLinkProfileInitData(VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest request) {
            return base.Channel.getDeviceLinkProfileInitData(request);
        }
        
        /// <summary>
        /// Blocking fetch of device-link profile init data. It wraps the body, calls the explicit
        /// member and returns the unwrapped getDeviceLinkProfileInitDataResponse.
        /// </summary>
        public VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse getDeviceLinkProfileInitData(VELDEVAN.PrintService.getDeviceLinkProfileInitData getDeviceLinkProfileInitData1) {
            VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest inValue = new VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest();
            inValue.getDeviceLinkProfileInitData = getDeviceLinkProfileInitData1;
            VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileInitData(inValue);
            // Only the inner response object leaves this method; the Response1 wrapper is
            // discarded.
            return retVal.getDeviceLinkProfileInitDataResponse;
        }
        
        /// <summary>
        /// Raw Begin for the init-data fetch; callback and asyncState reach the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDeviceLinkProfileInitData(VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileInitData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the init-data fetch; OnBegingetDeviceLinkProfileInitData also routes
        /// through here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileInitData(VELDEVAN.PrintService.getDeviceLinkProfileInitData getDeviceLinkProfileInitData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest inValue = new VELDEVAN.PrintService.getDeviceLinkProfileInitDataRequest();
            inValue.getDeviceLinkProfileInitData = getDeviceLinkProfileInitData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for the init-data fetch; it must receive the IAsyncResult from the matching
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileInitData(result);
        }
        
        /// <summary>
        /// Public End: finishes the fetch and unwraps the reply, as in the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse EndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfileInitData(result);
            return retVal.getDeviceLinkProfileInitDataResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter: unpacks the argument from the values array and starts
        /// the fetch.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDeviceLinkProfileInitData inValue = ((VELDEVAN.PrintService.getDeviceLinkProfileInitData)(inValues[0]));
            return this.BegingetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: wraps the single response in an array for ClientBase.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDeviceLinkProfileInitDataResponse retVal = this.EndgetDeviceLinkProfileInitData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion args into
        /// getDeviceLinkProfileInitDataCompletedEventArgs and raises the event, if anyone
        /// subscribes.
        /// </summary>
        private void OngetDeviceLinkProfileInitDataCompleted(object state) {
            if ((this.getDeviceLinkProfileInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileInitDataCompleted(this, new getDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getDeviceLinkProfileInitDataAsync(VELDEVAN.PrintService.getDeviceLinkProfileInitData getDeviceLinkProfileInitData) {
            this.getDeviceLinkProfileInitDataAsync(getDeviceLinkProfileInitData, null);
        }
        
        /// <summary>
        /// Event-based fetch of init data. The delegates are cached on first call, and completion
        /// arrives through getDeviceLinkProfileInitDataCompleted.
        /// </summary>
        public void getDeviceLinkProfileInitDataAsync(VELDEVAN.PrintService.getDeviceLinkProfileInitData getDeviceLinkProfileInitData, object userState) {
            if ((this.onBegingetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileInitData);
            }
            if ((this.onEndgetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileInitData);
            }
            if ((this.ongetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileInitDataCompleted);
            }
            // The argument is packed alone at index 0 for the Begin adapter.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileInitDataDelegate, new object[] {
                        getDeviceLinkProfileInitData}, this.onEndgetDeviceLinkProfileInitDataDelegate, this.ongetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel member for getPrintProfileData, passing the Request envelope directly
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrintProfileDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getPrintProfileData(VELDEVAN.PrintService.getPrintProfileDataRequest request) {
            return base.Channel.getPrintProfileData(request);
        }
        
        /// <summary>
        /// Blocking fetch of print profile data: wrap, call through the interface, return the inner
        /// getPrintProfileDataResponse.
        /// </summary>
        public VELDEVAN.PrintService.getPrintProfileDataResponse getPrintProfileData(VELDEVAN.PrintService.getPrintProfileData getPrintProfileData1) {
            VELDEVAN.PrintService.getPrintProfileDataRequest inValue = new VELDEVAN.PrintService.getPrintProfileDataRequest();
            inValue.getPrintProfileData = getPrintProfileData1;
            VELDEVAN.PrintService.getPrintProfileDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPrintProfileData(inValue);
            return retVal.getPrintProfileDataResponse;
        }
        
        /// <summary>
        /// Raw Begin for the print profile fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPrintProfileData(VELDEVAN.PrintService.getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintProfileData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the print profile fetch; it builds the same Request wrapper as the
        /// blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintProfileData(VELDEVAN.PrintService.getPrintProfileData getPrintProfileData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPrintProfileDataRequest inValue = new VELDEVAN.PrintService.getPrintProfileDataRequest();
            inValue.getPrintProfileData = getPrintProfileData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPrintProfileData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for the print profile fetch; it yields the Response1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrintProfileDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetPrintProfileData(System.IAsyncResult result) {
            return base.Channel.EndgetPrintProfileData(result);
        }
        
        /// <summary>
        /// Public End for the print profile fetch; it returns only the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getPrintProfileDataResponse EndgetPrintProfileData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPrintProfileDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPrintProfileData(result);
            return retVal.getPrintProfileDataResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync; it expects the argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetPrintProfileData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPrintProfileData inValue = ((VELDEVAN.PrintService.getPrintProfileData)(inValues[0]));
            return this.BegingetPrintProfileData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter returning the reply as the sole element of Results.
        /// </summary>
        private object[] OnEndgetPrintProfileData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPrintProfileDataResponse retVal = this.EndgetPrintProfileData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrintProfileDataCompleted with the results, error, cancellation flag and user
        /// state copied from ClientBase's args.
        /// </summary>
        private void OngetPrintProfileDataCompleted(object state) {
            if ((this.getPrintProfileDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintProfileDataCompleted(this, new getPrintProfileDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getPrintProfileDataAsync(VELDEVAN.PrintService.getPrintProfileData getPrintProfileData) {
            this.getPrintProfileDataAsync(getPrintProfileData, null);
        }
        
        /// <summary>
        /// Event-based print profile fetch, following the same lazy delegate setup and InvokeAsync
        /// flow as the other operations.
        /// </summary>
        public void getPrintProfileDataAsync(VELDEVAN.PrintService.getPrintProfileData getPrintProfileData, object userState) {
            if ((this.onBegingetPrintProfileDataDelegate == null)) {
                this.onBegingetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintProfileData);
            }
            if ((this.onEndgetPrintProfileDataDelegate == null)) {
                this.onEndgetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintProfileData);
            }
            if ((this.ongetPrintProfileDataCompletedDelegate == null)) {
                this.ongetPrintProfileDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintProfileDataCompleted);
            }
            base.InvokeAsync(this.onBegingetPrintProfileDataDelegate, new object[] {
                        getPrintProfileData}, this.onEndgetPrintProfileDataDelegate, this.ongetPrintProfileDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel member for getOutputProfilePCFPath. Unlike the other operations, its
        /// reply envelope type is getOutputProfilePCFPathResponse, with no trailing 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfilePCFPathResponse VELDEVAN.PrintService.PrintServicePortType.getOutputProfilePCFPath(VELDEVAN.PrintService.getOutputProfilePCFPathRequest request) {
            return base.Channel.getOutputProfilePCFPath(request);
        }
        
        /// <summary>
        /// Blocking call whose public return type is getOutputPropertiesPCFPathResponse, a name
        /// that differs from the operation name. Callers should use that type rather than assume
        /// the naming used by the other operations.
        /// </summary>
        public VELDEVAN.PrintService.getOutputPropertiesPCFPathResponse getOutputProfilePCFPath(VELDEVAN.PrintService.getOutputProfilePCFPath getOutputProfilePCFPath1) {
            VELDEVAN.PrintService.getOutputProfilePCFPathRequest inValue = new VELDEVAN.PrintService.getOutputProfilePCFPathRequest();
            inValue.getOutputProfilePCFPath = getOutputProfilePCFPath1;
            // retVal is the envelope type returned by the channel member.
            VELDEVAN.PrintService.getOutputProfilePCFPathResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getOutputProfilePCFPath(inValue);
            // The body is read from the envelope's getOutputPropertiesPCFPathResponse member, so
            // the body's type and property name differ from the envelope's.
            return retVal.getOutputPropertiesPCFPathResponse;
        }
        
        /// <summary>
        /// Raw Begin for the PCF path request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetOutputProfilePCFPath(VELDEVAN.PrintService.getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePCFPath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the PCF path request; it wraps the body in
        /// getOutputProfilePCFPathRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfilePCFPath(VELDEVAN.PrintService.getOutputProfilePCFPath getOutputProfilePCFPath, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfilePCFPathRequest inValue = new VELDEVAN.PrintService.getOutputProfilePCFPathRequest();
            inValue.getOutputProfilePCFPath = getOutputProfilePCFPath;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetOutputProfilePCFPath(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for the PCF path request; it returns the envelope named without the trailing 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getOutputProfilePCFPathResponse VELDEVAN.PrintService.PrintServicePortType.EndgetOutputProfilePCFPath(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePCFPath(result);
        }
        
        /// <summary>
        /// Public End; it unwraps to getOutputPropertiesPCFPathResponse, matching the blocking
        /// form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getOutputPropertiesPCFPathResponse EndgetOutputProfilePCFPath(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputProfilePCFPathResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetOutputProfilePCFPath(result);
            return retVal.getOutputPropertiesPCFPathResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; index 0 must hold a getOutputProfilePCFPath.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfilePCFPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getOutputProfilePCFPath inValue = ((VELDEVAN.PrintService.getOutputProfilePCFPath)(inValues[0]));
            return this.BegingetOutputProfilePCFPath(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; its local variable is typed as the body type returned by the public End.
        /// </summary>
        private object[] OnEndgetOutputProfilePCFPath(System.IAsyncResult result) {
            VELDEVAN.PrintService.getOutputPropertiesPCFPathResponse retVal = this.EndgetOutputProfilePCFPath(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputProfilePCFPathCompleted when someone subscribes.
        /// </summary>
        private void OngetOutputProfilePCFPathCompleted(object state) {
            if ((this.getOutputProfilePCFPathCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePCFPathCompleted(this, new getOutputProfilePCFPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getOutputProfilePCFPathAsync(VELDEVAN.PrintService.getOutputProfilePCFPath getOutputProfilePCFPath) {
            this.getOutputProfilePCFPathAsync(getOutputProfilePCFPath, null);
        }
        
        /// <summary>
        /// Event-based PCF path request, driven by InvokeAsync with lazily cached delegates.
        /// </summary>
        public void getOutputProfilePCFPathAsync(VELDEVAN.PrintService.getOutputProfilePCFPath getOutputProfilePCFPath, object userState) {
            if ((this.onBegingetOutputProfilePCFPathDelegate == null)) {
                this.onBegingetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfilePCFPath);
            }
            if ((this.onEndgetOutputProfilePCFPathDelegate == null)) {
                this.onEndgetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfilePCFPath);
            }
            if ((this.ongetOutputProfilePCFPathCompletedDelegate == null)) {
                this.ongetOutputProfilePCFPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePCFPathCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfilePCFPathDelegate, new object[] {
                        getOutputProfilePCFPath}, this.onEndgetOutputProfilePCFPathDelegate, this.ongetOutputProfilePCFPathCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel member for getDeviceLinkProfileDefaultData: it passes the Request
        /// envelope through and returns the Response1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getDeviceLinkProfileDefaultData(VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest request) {
            return base.Channel.getDeviceLinkProfileDefaultData(request);
        }
        
        /// <summary>
        /// Blocking fetch of device-link default data, unwrapped to
        /// getDeviceLinkProfileDefaultDataResponse before returning.
        /// </summary>
        public VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse getDeviceLinkProfileDefaultData(VELDEVAN.PrintService.getDeviceLinkProfileDefaultData getDeviceLinkProfileDefaultData1) {
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest inValue = new VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest();
            inValue.getDeviceLinkProfileDefaultData = getDeviceLinkProfileDefaultData1;
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileDefaultData(inValue);
            return retVal.getDeviceLinkProfileDefaultDataResponse;
        }
        
        /// <summary>
        /// Raw Begin for the default-data fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDeviceLinkProfileDefaultData(VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileDefaultData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the default-data fetch; it wraps the body and calls through the
        /// interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileDefaultData(VELDEVAN.PrintService.getDeviceLinkProfileDefaultData getDeviceLinkProfileDefaultData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest inValue = new VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataRequest();
            inValue.getDeviceLinkProfileDefaultData = getDeviceLinkProfileDefaultData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfileDefaultData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for the default-data fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileDefaultData(result);
        }
        
        /// <summary>
        /// Public End for the default-data fetch; it strips the envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfileDefaultData(result);
            return retVal.getDeviceLinkProfileDefaultDataResponse;
        }
        
        /// <summary>
        /// Begin adapter; it unpacks the single argument from the values array.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileDefaultData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultData inValue = ((VELDEVAN.PrintService.getDeviceLinkProfileDefaultData)(inValues[0]));
            return this.BegingetDeviceLinkProfileDefaultData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; it returns the body in a one-element array.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataResponse retVal = this.EndgetDeviceLinkProfileDefaultData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getDeviceLinkProfileDefaultDataCompleted from the state ClientBase passes in.
        /// </summary>
        private void OngetDeviceLinkProfileDefaultDataCompleted(object state) {
            if ((this.getDeviceLinkProfileDefaultDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileDefaultDataCompleted(this, new getDeviceLinkProfileDefaultDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getDeviceLinkProfileDefaultDataAsync(VELDEVAN.PrintService.getDeviceLinkProfileDefaultData getDeviceLinkProfileDefaultData) {
            this.getDeviceLinkProfileDefaultDataAsync(getDeviceLinkProfileDefaultData, null);
        }
        
        /// <summary>
        /// Event-based default-data fetch; the first call creates the three delegates, and every
        /// later call reuses them.
        /// </summary>
        public void getDeviceLinkProfileDefaultDataAsync(VELDEVAN.PrintService.getDeviceLinkProfileDefaultData getDeviceLinkProfileDefaultData, object userState) {
            if ((this.onBegingetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileDefaultData);
            }
            if ((this.onEndgetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileDefaultData);
            }
            if ((this.ongetDeviceLinkProfileDefaultDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileDefaultDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileDefaultDataCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDefaultDataDelegate, new object[] {
                        getDeviceLinkProfileDefaultData}, this.onEndgetDeviceLinkProfileDefaultDataDelegate, this.ongetDeviceLinkProfileDefaultDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit channel member for setDeviceLinkProfileInitData: it sends the Request envelope
        /// and returns the Response1 envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.setDeviceLinkProfileInitData(VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest request) {
            return base.Channel.setDeviceLinkProfileInitData(request);
        }

        /// <summary>
        /// Blocking store of device-link profile init data. It wraps the body in a
        /// setDeviceLinkProfileInitDataRequest and returns the inner
        /// setDeviceLinkProfileInitDataResponse.
        /// </summary>
        public VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse setDeviceLinkProfileInitData(VELDEVAN.PrintService.setDeviceLinkProfileInitData setDeviceLinkProfileInitData1) {
            VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest inValue = new VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest();
            inValue.setDeviceLinkProfileInitData = setDeviceLinkProfileInitData1;
            VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setDeviceLinkProfileInitData(inValue);
            return retVal.setDeviceLinkProfileInitDataResponse;
        }

        /// <summary>
        /// Raw Begin for the init-data store; callback and state pass through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetDeviceLinkProfileInitData(VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfileInitData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the init-data store; OnBeginsetDeviceLinkProfileInitData routes through
        /// here as well.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfileInitData(VELDEVAN.PrintService.setDeviceLinkProfileInitData setDeviceLinkProfileInitData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest inValue = new VELDEVAN.PrintService.setDeviceLinkProfileInitDataRequest();
            inValue.setDeviceLinkProfileInitData = setDeviceLinkProfileInitData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Raw End for the init-data store; it takes the IAsyncResult from the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfileInitData(result);
        }
        
        /// <summary>
        /// Public End for the init-data store; it returns only the body of the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetDeviceLinkProfileInitData(result);
            return retVal.setDeviceLinkProfileInitDataResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter for the store; it expects its argument at index 0 of
        /// inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setDeviceLinkProfileInitData inValue = ((VELDEVAN.PrintService.setDeviceLinkProfileInitData)(inValues[0]));
            return this.BeginsetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter for the store; it finishes the call and returns the reply
        /// as the single element of the results array.
        /// </summary>
        private object[] OnEndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            VELDEVAN.PrintService.setDeviceLinkProfileInitDataResponse retVal = this.EndsetDeviceLinkProfileInitData(result);
            return new object[] {
                    retVal};
        }
    }
}
