#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin delegate used by getUnitSearchHostListAsync. InvokeAsync passes back the inValues
        /// array that method built, so index 0 holds the request body. The body is cast back to its
        /// type and handed, together with InvokeAsync's own callback and state, to
        /// BegingetUnitSearchHostList.
        /// </summary>
        private System.IAsyncResult OnBegingetUnitSearchHostList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getUnitSearchHostList getUnitSearchHostList = ((VELDEVAN.PrintService.getUnitSearchHostList)(inValues[0]));
            return this.BegingetUnitSearchHostList(getUnitSearchHostList, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: it finishes the call and wraps the response in a one-element array,
        /// because EndOperationDelegate must return object[]. InvokeAsync stores that array as the
        /// Results of the completion args. If EndgetUnitSearchHostList throws, InvokeAsync catches
        /// it and reports it as Error instead.
        /// </summary>
        private object[] OnEndgetUnitSearchHostList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getUnitSearchHostListResponse retVal = this.EndgetUnitSearchHostList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted by InvokeAsync through the AsyncOperation it captured. It
        /// therefore runs on the synchronization context that was current when
        /// getUnitSearchHostListAsync was called, for example the UI thread of a desktop app. The
        /// state argument is InvokeAsync's InvokeAsyncCompletedEventArgs; if nobody has subscribed,
        /// the outcome is dropped.
        /// </summary>
        private void OngetUnitSearchHostListCompleted(object state) {
            if ((this.getUnitSearchHostListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation's own args type. When Error is set, Results is null, because the End
                // delegate never returned an array.
                this.getUnitSearchHostListCompleted(this, new getUnitSearchHostListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Handlers then cannot tell overlapping calls
        /// of this operation apart by UserState.
        /// </summary>
        public void getUnitSearchHostListAsync(VELDEVAN.PrintService.getUnitSearchHostList getUnitSearchHostList) {
            this.getUnitSearchHostListAsync(getUnitSearchHostList, null);
        }
        
        /// <summary>
        /// The three delegates are built on the first call and kept in fields, so later calls reuse
        /// them. All calls of this operation share those delegates and differ only in the inValues
        /// array and userState passed to InvokeAsync.
        /// </summary>
        public void getUnitSearchHostListAsync(VELDEVAN.PrintService.getUnitSearchHostList getUnitSearchHostList, object userState) {
            if ((this.onBegingetUnitSearchHostListDelegate == null)) {
                this.onBegingetUnitSearchHostListDelegate = new BeginOperationDelegate(this.OnBegingetUnitSearchHostList);
            }
            if ((this.onEndgetUnitSearchHostListDelegate == null)) {
                this.onEndgetUnitSearchHostListDelegate = new EndOperationDelegate(this.OnEndgetUnitSearchHostList);
            }
            if ((this.ongetUnitSearchHostListCompletedDelegate == null)) {
                this.ongetUnitSearchHostListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUnitSearchHostListCompleted);
            }
            // The body is packed as the only element of inValues, which
            // OnBegingetUnitSearchHostList reads back from index 0. InvokeAsync runs the begin
            // delegate before returning, and it echoes userState back in the completion args.
            base.InvokeAsync(this.onBegingetUnitSearchHostListDelegate, new object[] {
                        getUnitSearchHostList}, this.onEndgetUnitSearchHostListDelegate, this.ongetUnitSearchHostListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.addPatlite(addPatliteRequest request) {
            // Explicit interface member, reachable only through a PrintServicePortType reference,
            // so ordinary callers see the body-typed overloads instead. It forwards the wrapped
            // request unchanged to base.Channel, the channel ClientBase creates from its endpoint
            // on first access, and returns the reply message as received.
            return base.Channel.addPatlite(request);
        }
        
        /// <remarks/>
        public addPatliteResponse addPatlite(addPatlite addPatlite1) {
            // Blocking path: the caller supplies only the body, which is placed in a new
            // addPatliteRequest so the call fits the interface's message-shaped signature. A null
            // body is stored as is; nothing on this side checks it.
            addPatliteRequest inValue = new addPatliteRequest();
            inValue.addPatlite = addPatlite1;
            // The cast to the interface is what selects the explicit member above. A plain
            // this.addPatlite(inValue) would not compile, since the only public overload takes the
            // body type.
            addPatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).addPatlite(inValue);
            // Only the body inside the reply message reaches the caller; addPatliteResponse1 stays
            // inside the proxy.
            return retVal.addPatliteResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel invokes callback when the exchange finishes and exposes asyncState as
            // the AsyncState of the IAsyncResult it returns here.
            return base.Channel.BeginaddPatlite(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddPatlite(addPatlite addPatlite, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking method, so the service receives the same message shape
            // either way; callback and asyncState pass through untouched.
            addPatliteRequest inValue = new addPatliteRequest();
            inValue.addPatlite = addPatlite;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginaddPatlite(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndaddPatlite(System.IAsyncResult result) {
            // If the exchange started by BeginaddPatlite has not finished yet, this blocks until
            // it does. Service faults and transport errors from the exchange are thrown here.
            return base.Channel.EndaddPatlite(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addPatliteResponse EndaddPatlite(System.IAsyncResult result) {
            // Takes the IAsyncResult returned by the public BeginaddPatlite and returns just the
            // body of the reply.
            addPatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndaddPatlite(result);
            return retVal.addPatliteResponse;
        }
        
        /// <summary>
        /// inValues[0] is the body packed by addPatliteAsync. Passing InvokeAsync's callback and
        /// state on is what lets the channel report completion back to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.addPatlite addPatlite = ((VELDEVAN.PrintService.addPatlite)(inValues[0]));
            return this.BeginaddPatlite(addPatlite, callback, asyncState);
        }
        
        /// <summary>
        /// The single response becomes e.Results[0] for addPatliteCompletedEventArgs. If
        /// EndaddPatlite throws, no array is produced and the exception travels as Error.
        /// </summary>
        private object[] OnEndaddPatlite(System.IAsyncResult result) {
            VELDEVAN.PrintService.addPatliteResponse retVal = this.EndaddPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addPatliteCompleted on the captured context. Without a subscriber, both a success
        /// and a failure of the call go unnoticed.
        /// </summary>
        private void OnaddPatliteCompleted(object state) {
            if ((this.addPatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addPatliteCompleted(this, new addPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload, but with no userState to identify the call in the
        /// completion args.
        /// </summary>
        public void addPatliteAsync(VELDEVAN.PrintService.addPatlite addPatlite) {
            this.addPatliteAsync(addPatlite, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completed delegates for this operation, so
        /// repeated calls do not allocate new ones.
        /// </summary>
        public void addPatliteAsync(VELDEVAN.PrintService.addPatlite addPatlite, object userState) {
            if ((this.onBeginaddPatliteDelegate == null)) {
                this.onBeginaddPatliteDelegate = new BeginOperationDelegate(this.OnBeginaddPatlite);
            }
            if ((this.onEndaddPatliteDelegate == null)) {
                this.onEndaddPatliteDelegate = new EndOperationDelegate(this.OnEndaddPatlite);
            }
            if ((this.onaddPatliteCompletedDelegate == null)) {
                this.onaddPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddPatliteCompleted);
            }
            // Worked trace: addPatliteAsync(body, 7) passes new object[] { body } and userState 7
            // to InvokeAsync. OnBeginaddPatlite starts the call, OnEndaddPatlite returns new
            // object[] { response }, and handlers receive args whose UserState is 7.
            base.InvokeAsync(this.onBeginaddPatliteDelegate, new object[] {
                        addPatlite}, this.onEndaddPatliteDelegate, this.onaddPatliteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editPatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.editPatlite(editPatliteRequest request) {
            // Sends editPatliteRequest straight to the channel, which serializes it as the
            // outgoing message and returns the reply already deserialized into
            // editPatliteResponse1.
            return base.Channel.editPatlite(request);
        }
        
        /// <remarks/>
        public editPatliteResponse editPatlite(editPatlite editPatlite1) {
            // Wraps the caller's editPatlite body. Nothing here validates it, so any problem with
            // its contents only shows up in the service's reply or fault.
            editPatliteRequest inValue = new editPatliteRequest();
            inValue.editPatlite = editPatlite1;
            // The interface cast routes to the explicit member above. In the shown code, that
            // member is the only place the blocking path reaches base.Channel.editPatlite.
            editPatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).editPatlite(inValue);
            return retVal.editPatliteResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegineditPatlite(editPatliteRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the exchange without blocking; the returned IAsyncResult belongs to this
            // client's channel.
            return base.Channel.BegineditPatlite(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditPatlite(editPatlite editPatlite, System.AsyncCallback callback, object asyncState) {
            // Wraps the body exactly as the blocking method does, then goes through the interface
            // so the explicit BegineditPatlite talks to the channel.
            editPatliteRequest inValue = new editPatliteRequest();
            inValue.editPatlite = editPatlite;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegineditPatlite(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editPatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndeditPatlite(System.IAsyncResult result) {
            // Completes the exchange begun by BegineditPatlite, blocking if it is still running;
            // errors from the call surface here.
            return base.Channel.EndeditPatlite(result);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public editPatliteResponse EndeditPatlite(System.IAsyncResult result) {
            // Strips the message wrapper and returns the editPatliteResponse body.
            editPatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndeditPatlite(result);
            return retVal.editPatliteResponse;
        }
        
        /// <summary>
        /// Reads back the single body that editPatliteAsync placed in inValues.
        /// </summary>
        private System.IAsyncResult OnBegineditPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.editPatlite editPatlite = ((VELDEVAN.PrintService.editPatlite)(inValues[0]));
            return this.BegineditPatlite(editPatlite, callback, asyncState);
        }
        
        /// <summary>
        /// The response is returned in a one-element array; InvokeAsync keeps that array as the
        /// completion args' Results.
        /// </summary>
        private object[] OnEndeditPatlite(System.IAsyncResult result) {
            VELDEVAN.PrintService.editPatliteResponse retVal = this.EndeditPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If editPatliteCompleted has no handlers, the result and any Error are discarded.
        /// </summary>
        private void OneditPatliteCompleted(object state) {
            if ((this.editPatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editPatliteCompleted(this, new editPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editPatliteAsync(VELDEVAN.PrintService.editPatlite editPatlite) {
            this.editPatliteAsync(editPatlite, null);
        }
        
        /// <summary>
        /// Delegates are cached per client instance on first use; later editPatliteAsync calls
        /// reuse them.
        /// </summary>
        public void editPatliteAsync(VELDEVAN.PrintService.editPatlite editPatlite, object userState) {
            if ((this.onBegineditPatliteDelegate == null)) {
                this.onBegineditPatliteDelegate = new BeginOperationDelegate(this.OnBegineditPatlite);
            }
            if ((this.onEndeditPatliteDelegate == null)) {
                this.onEndeditPatliteDelegate = new EndOperationDelegate(this.OnEndeditPatlite);
            }
            if ((this.oneditPatliteCompletedDelegate == null)) {
                this.oneditPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditPatliteCompleted);
            }
            // Returns once InvokeAsync has started the call. Completion, including failure,
            // arrives later through editPatliteCompleted.
            base.InvokeAsync(this.onBegineditPatliteDelegate, new object[] {
                        editPatlite}, this.onEndeditPatliteDelegate, this.oneditPatliteCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removePatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.removePatlite(removePatliteRequest request) {
            // Forwards the removePatliteRequest message to the channel and returns the channel's
            // reply unchanged.
            return base.Channel.removePatlite(request);
        }
        
        /// <remarks/>
        public removePatliteResponse removePatlite(removePatlite removePatlite1) {
            // Wraps the removePatlite body for the message-shaped interface call.
            removePatliteRequest inValue = new removePatliteRequest();
            inValue.removePatlite = removePatlite1;
            // The interface cast routes the call to the explicit member above, which performs the
            // actual channel call.
            removePatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).removePatlite(inValue);
            return retVal.removePatliteResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginremovePatlite(removePatliteRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the remove call; completion is signalled through callback or
            // by waiting on the returned IAsyncResult.
            return base.Channel.BeginremovePatlite(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremovePatlite(removePatlite removePatlite, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking path; callback and asyncState are not inspected here.
            removePatliteRequest inValue = new removePatliteRequest();
            inValue.removePatlite = removePatlite;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginremovePatlite(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removePatliteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndremovePatlite(System.IAsyncResult result) {
            // Finishes the remove call, blocking until the reply or error is available.
            return base.Channel.EndremovePatlite(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removePatliteResponse EndremovePatlite(System.IAsyncResult result) {
            // Returns only the removePatliteResponse body from the reply message.
            removePatliteResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndremovePatlite(result);
            return retVal.removePatliteResponse;
        }
        
        /// <summary>
        /// inValues comes from removePatliteAsync, which always packs exactly one element, the
        /// body.
        /// </summary>
        private System.IAsyncResult OnBeginremovePatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.removePatlite removePatlite = ((VELDEVAN.PrintService.removePatlite)(inValues[0]));
            return this.BeginremovePatlite(removePatlite, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response so InvokeAsync can store it as Results; exceptions from
        /// EndremovePatlite become Error.
        /// </summary>
        private object[] OnEndremovePatlite(System.IAsyncResult result) {
            VELDEVAN.PrintService.removePatliteResponse retVal = this.EndremovePatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the posted callback, so handlers see the result on the caller's
        /// synchronization context.
        /// </summary>
        private void OnremovePatliteCompleted(object state) {
            if ((this.removePatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.removePatliteCompleted(this, new removePatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void removePatliteAsync(VELDEVAN.PrintService.removePatlite removePatlite) {
            this.removePatliteAsync(removePatlite, null);
        }
        
        /// <summary>
        /// The three delegates are created once per client and shared by every removePatliteAsync
        /// call.
        /// </summary>
        public void removePatliteAsync(VELDEVAN.PrintService.removePatlite removePatlite, object userState) {
            if ((this.onBeginremovePatliteDelegate == null)) {
                this.onBeginremovePatliteDelegate = new BeginOperationDelegate(this.OnBeginremovePatlite);
            }
            if ((this.onEndremovePatliteDelegate == null)) {
                this.onEndremovePatliteDelegate = new EndOperationDelegate(this.OnEndremovePatlite);
            }
            if ((this.onremovePatliteCompletedDelegate == null)) {
                this.onremovePatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremovePatliteCompleted);
            }
            // The single-element array and the cached delegates drive InvokeAsync; the result
            // reaches the caller only through removePatliteCompleted.
            base.InvokeAsync(this.onBeginremovePatliteDelegate, new object[] {
                        removePatlite}, this.onEndremovePatliteDelegate, this.onremovePatliteCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPatliteListResponse1 VELDEVAN.PrintService.PrintServicePortType.getPatliteList(getPatliteListRequest request) {
            // Forwards getPatliteListRequest to the channel; the reply comes back as
            // getPatliteListResponse1.
            return base.Channel.getPatliteList(request);
        }
        
        /// <remarks/>
        public getPatliteListResponse getPatliteList(getPatliteList getPatliteList1) {
            // Places the caller's getPatliteList body in a new request message.
            getPatliteListRequest inValue = new getPatliteListRequest();
            inValue.getPatliteList = getPatliteList1;
            getPatliteListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPatliteList(inValue);
            return retVal.getPatliteListResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPatliteList(getPatliteListRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the list request on the channel without waiting for the reply.
            return base.Channel.BegingetPatliteList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPatliteList(getPatliteList getPatliteList, System.AsyncCallback callback, object asyncState) {
            // Wraps the body the same way as the blocking call before handing off to the explicit
            // Begin member.
            getPatliteListRequest inValue = new getPatliteListRequest();
            inValue.getPatliteList = getPatliteList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPatliteList(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPatliteListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetPatliteList(System.IAsyncResult result) {
            // Ends the list request, waiting if the reply has not arrived yet.
            return base.Channel.EndgetPatliteList(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPatliteListResponse EndgetPatliteList(System.IAsyncResult result) {
            // Hands the caller the getPatliteListResponse body from inside the reply message.
            getPatliteListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPatliteList(result);
            return retVal.getPatliteListResponse;
        }
        
        /// <summary>
        /// Index 0 of inValues is the body packed by getPatliteListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPatliteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getPatliteList getPatliteList = ((VELDEVAN.PrintService.getPatliteList)(inValues[0]));
            return this.BegingetPatliteList(getPatliteList, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the list response as the one element of the results array.
        /// </summary>
        private object[] OnEndgetPatliteList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getPatliteListResponse retVal = this.EndgetPatliteList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getPatliteListCompleted subscribers, if there are any.
        /// </summary>
        private void OngetPatliteListCompleted(object state) {
            if ((this.getPatliteListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPatliteListCompleted(this, new getPatliteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState.
        /// </summary>
        public void getPatliteListAsync(VELDEVAN.PrintService.getPatliteList getPatliteList) {
            this.getPatliteListAsync(getPatliteList, null);
        }
        
        /// <summary>
        /// Builds and caches the begin, end and completed delegates on the first call only.
        /// </summary>
        public void getPatliteListAsync(VELDEVAN.PrintService.getPatliteList getPatliteList, object userState) {
            if ((this.onBegingetPatliteListDelegate == null)) {
                this.onBegingetPatliteListDelegate = new BeginOperationDelegate(this.OnBegingetPatliteList);
            }
            if ((this.onEndgetPatliteListDelegate == null)) {
                this.onEndgetPatliteListDelegate = new EndOperationDelegate(this.OnEndgetPatliteList);
            }
            if ((this.ongetPatliteListCompletedDelegate == null)) {
                this.ongetPatliteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPatliteListCompleted);
            }
            // For example, getPatliteListAsync(q, "a") followed by getPatliteListAsync(q, "b")
            // starts two calls. Each completion carries its own UserState, "a" or "b", so handlers
            // can tell them apart.
            base.InvokeAsync(this.onBegingetPatliteListDelegate, new object[] {
                        getPatliteList}, this.onEndgetPatliteListDelegate, this.ongetPatliteListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.startBackup(startBackupRequest request) {
            // Sends startBackupRequest through the channel and returns the reply message
            // unchanged.
            return base.Channel.startBackup(request);
        }
        
        /// <remarks/>
        public startBackupResponse startBackup(startBackup startBackup1) {
            // Wraps the startBackup body, then goes through the interface cast in the next step.
            startBackupRequest inValue = new startBackupRequest();
            inValue.startBackup = startBackup1;
            startBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).startBackup(inValue);
            return retVal.startBackupResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginstartBackup(startBackupRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the start-backup exchange on the channel.
            return base.Channel.BeginstartBackup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartBackup(startBackup startBackup, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and goes through the interface to the explicit BeginstartBackup.
            startBackupRequest inValue = new startBackupRequest();
            inValue.startBackup = startBackup;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginstartBackup(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.EndstartBackup(System.IAsyncResult result) {
            // Ends the start-backup exchange; errors from it are raised here.
            return base.Channel.EndstartBackup(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startBackupResponse EndstartBackup(System.IAsyncResult result) {
            // Returns just the startBackupResponse body.
            startBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndstartBackup(result);
            return retVal.startBackupResponse;
        }
        
        /// <summary>
        /// Recovers the body that startBackupAsync packed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginstartBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.startBackup startBackup = ((VELDEVAN.PrintService.startBackup)(inValues[0]));
            return this.BeginstartBackup(startBackup, callback, asyncState);
        }
        
        /// <summary>
        /// Result array for InvokeAsync; its only element is the startBackupResponse.
        /// </summary>
        private object[] OnEndstartBackup(System.IAsyncResult result) {
            VELDEVAN.PrintService.startBackupResponse retVal = this.EndstartBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises startBackupCompleted with the results, error, cancel flag and user state from
        /// InvokeAsync.
        /// </summary>
        private void OnstartBackupCompleted(object state) {
            if ((this.startBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.startBackupCompleted(this, new startBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void startBackupAsync(VELDEVAN.PrintService.startBackup startBackup) {
            this.startBackupAsync(startBackup, null);
        }
        
        /// <summary>
        /// Same caching and dispatch as the other xxxAsync methods; only the delegate fields and
        /// the body type differ.
        /// </summary>
        public void startBackupAsync(VELDEVAN.PrintService.startBackup startBackup, object userState) {
            if ((this.onBeginstartBackupDelegate == null)) {
                this.onBeginstartBackupDelegate = new BeginOperationDelegate(this.OnBeginstartBackup);
            }
            if ((this.onEndstartBackupDelegate == null)) {
                this.onEndstartBackupDelegate = new EndOperationDelegate(this.OnEndstartBackup);
            }
            if ((this.onstartBackupCompletedDelegate == null)) {
                this.onstartBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartBackupCompleted);
            }
            base.InvokeAsync(this.onBeginstartBackupDelegate, new object[] {
                        startBackup}, this.onEndstartBackupDelegate, this.onstartBackupCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelBackup(cancelBackupRequest request) {
            // Forwards cancelBackupRequest to the channel as is.
            return base.Channel.cancelBackup(request);
        }
        
        /// <remarks/>
        public cancelBackupResponse cancelBackup(cancelBackup cancelBackup1) {
            // Wraps the cancelBackup body for the message-shaped call.
            cancelBackupRequest inValue = new cancelBackupRequest();
            inValue.cancelBackup = cancelBackup1;
            cancelBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelBackup(inValue);
            return retVal.cancelBackupResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelBackup(cancelBackupRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the cancel exchange asynchronously on the channel.
            return base.Channel.BegincancelBackup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelBackup(cancelBackup cancelBackup, System.AsyncCallback callback, object asyncState) {
            cancelBackupRequest inValue = new cancelBackupRequest();
            inValue.cancelBackup = cancelBackup;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelBackup(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelBackup(System.IAsyncResult result) {
            // Completes the cancel exchange begun above.
            return base.Channel.EndcancelBackup(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelBackupResponse EndcancelBackup(System.IAsyncResult result) {
            // Returns the cancelBackupResponse body from the reply.
            cancelBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelBackup(result);
            return retVal.cancelBackupResponse;
        }
        
        /// <summary>
        /// inValues[0] is the body from cancelBackupAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelBackup cancelBackup = ((VELDEVAN.PrintService.cancelBackup)(inValues[0]));
            return this.BegincancelBackup(cancelBackup, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the cancel response for InvokeAsync's Results.
        /// </summary>
        private object[] OnEndcancelBackup(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelBackupResponse retVal = this.EndcancelBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a handler on cancelBackupCompleted, the completion is dropped.
        /// </summary>
        private void OncancelBackupCompleted(object state) {
            if ((this.cancelBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelBackupCompleted(this, new cancelBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelBackupAsync(VELDEVAN.PrintService.cancelBackup cancelBackup) {
            this.cancelBackupAsync(cancelBackup, null);
        }
        
        /// <summary>
        /// Delegates are created on the first call and reused afterwards.
        /// </summary>
        public void cancelBackupAsync(VELDEVAN.PrintService.cancelBackup cancelBackup, object userState) {
            if ((this.onBegincancelBackupDelegate == null)) {
                this.onBegincancelBackupDelegate = new BeginOperationDelegate(this.OnBegincancelBackup);
            }
            if ((this.onEndcancelBackupDelegate == null)) {
                this.onEndcancelBackupDelegate = new EndOperationDelegate(this.OnEndcancelBackup);
            }
            if ((this.oncancelBackupCompletedDelegate == null)) {
                this.oncancelBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelBackupCompleted);
            }
            // Starts the cancel call through InvokeAsync, which posts OncancelBackupCompleted when
            // it ends.
            base.InvokeAsync(this.onBegincancelBackupDelegate, new object[] {
                        cancelBackup}, this.onEndcancelBackupDelegate, this.oncancelBackupCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        continueBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.continueBackup(continueBackupRequest request) {
            // Forwards continueBackupRequest unchanged to the channel.
            return base.Channel.continueBackup(request);
        }
        
        /// <remarks/>
        public continueBackupResponse continueBackup(continueBackup continueBackup1) {
            // Wraps the continueBackup body for the blocking call.
            continueBackupRequest inValue = new continueBackupRequest();
            inValue.continueBackup = continueBackup1;
            // Goes through the interface cast to reach the explicit member that talks to the
            // channel.
            continueBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).continueBackup(inValue);
            return retVal.continueBackupResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincontinueBackup(continueBackupRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndcontinueBackup on this client.
            return base.Channel.BegincontinueBackup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincontinueBackup(continueBackup continueBackup, System.AsyncCallback callback, object asyncState) {
            // Uses the same request wrapping as the blocking continueBackup method.
            continueBackupRequest inValue = new continueBackupRequest();
            inValue.continueBackup = continueBackup;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincontinueBackup(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        continueBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcontinueBackup(System.IAsyncResult result) {
            // Blocks until the continue-backup exchange finishes, raising any error from it.
            return base.Channel.EndcontinueBackup(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public continueBackupResponse EndcontinueBackup(System.IAsyncResult result) {
            // Unwraps the continueBackupResponse body for the caller.
            continueBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcontinueBackup(result);
            return retVal.continueBackupResponse;
        }
        
        private System.IAsyncResult OnBegincontinueBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must match the single element packed by continueBackupAsync.
            VELDEVAN.PrintService.continueBackup continueBackup = ((VELDEVAN.PrintService.continueBackup)(inValues[0]));
            return this.BegincontinueBackup(continueBackup, callback, asyncState);
        }
        
        private object[] OnEndcontinueBackup(System.IAsyncResult result) {
            // The single element becomes e.Results for continueBackupCompletedEventArgs.
            VELDEVAN.PrintService.continueBackupResponse retVal = this.EndcontinueBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises continueBackupCompleted on the captured context, copying InvokeAsync's four
        /// values.
        /// </summary>
        private void OncontinueBackupCompleted(object state) {
            if ((this.continueBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.continueBackupCompleted(this, new continueBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void continueBackupAsync(VELDEVAN.PrintService.continueBackup continueBackup) {
            this.continueBackupAsync(continueBackup, null);
        }
        
        /// <summary>
        /// Caches the three continueBackup delegates per client on first use.
        /// </summary>
        public void continueBackupAsync(VELDEVAN.PrintService.continueBackup continueBackup, object userState) {
            if ((this.onBegincontinueBackupDelegate == null)) {
                this.onBegincontinueBackupDelegate = new BeginOperationDelegate(this.OnBegincontinueBackup);
            }
            if ((this.onEndcontinueBackupDelegate == null)) {
                this.onEndcontinueBackupDelegate = new EndOperationDelegate(this.OnEndcontinueBackup);
            }
            if ((this.oncontinueBackupCompletedDelegate == null)) {
                this.oncontinueBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueBackupCompleted);
            }
            // Outcome and errors reach the caller only through continueBackupCompleted.
            base.InvokeAsync(this.onBegincontinueBackupDelegate, new object[] {
                        continueBackup}, this.onEndcontinueBackupDelegate, this.oncontinueBackupCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.endBackup(endBackupRequest request) {
            // Forwards endBackupRequest to the channel and returns the raw reply message.
            return base.Channel.endBackup(request);
        }
        
        /// <remarks/>
        public endBackupResponse endBackup(endBackup endBackup1) {
            // Wraps the endBackup body into its request message.
            endBackupRequest inValue = new endBackupRequest();
            inValue.endBackup = endBackup1;
            endBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).endBackup(inValue);
            // Only the endBackupResponse body leaves this method.
            return retVal.endBackupResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginendBackup(endBackupRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndendBackup on this client.
            return base.Channel.BeginendBackup(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendBackup(endBackup endBackup, System.AsyncCallback callback, object asyncState) {
            // Wraps the body, then routes to the explicit BeginendBackup through the interface.
            endBackupRequest inValue = new endBackupRequest();
            inValue.endBackup = endBackup;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginendBackup(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endBackupResponse1 VELDEVAN.PrintService.PrintServicePortType.EndendBackup(System.IAsyncResult result) {
            // Completes the end-backup exchange, blocking if needed.
            return base.Channel.EndendBackup(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public endBackupResponse EndendBackup(System.IAsyncResult result) {
            // Returns the body inside the end-backup reply.
            endBackupResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndendBackup(result);
            return retVal.endBackupResponse;
        }
        
        private System.IAsyncResult OnBeginendBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must match the single element packed by endBackupAsync.
            VELDEVAN.PrintService.endBackup endBackup = ((VELDEVAN.PrintService.endBackup)(inValues[0]));
            return this.BeginendBackup(endBackup, callback, asyncState);
        }
        
        private object[] OnEndendBackup(System.IAsyncResult result) {
            // The single element becomes e.Results for endBackupCompletedEventArgs.
            VELDEVAN.PrintService.endBackupResponse retVal = this.EndendBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the end-backup result to endBackupCompleted handlers, if any are attached.
        /// </summary>
        private void OnendBackupCompleted(object state) {
            if ((this.endBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.endBackupCompleted(this, new endBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endBackupAsync(VELDEVAN.PrintService.endBackup endBackup) {
            this.endBackupAsync(endBackup, null);
        }
        
        /// <summary>
        /// Lazily creates the endBackup delegates; later calls reuse them.
        /// </summary>
        public void endBackupAsync(VELDEVAN.PrintService.endBackup endBackup, object userState) {
            if ((this.onBeginendBackupDelegate == null)) {
                this.onBeginendBackupDelegate = new BeginOperationDelegate(this.OnBeginendBackup);
            }
            if ((this.onEndendBackupDelegate == null)) {
                this.onEndendBackupDelegate = new EndOperationDelegate(this.OnEndendBackup);
            }
            if ((this.onendBackupCompletedDelegate == null)) {
                this.onendBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendBackupCompleted);
            }
            // Outcome and errors reach the caller only through endBackupCompleted.
            base.InvokeAsync(this.onBeginendBackupDelegate, new object[] {
                        endBackup}, this.onEndendBackupDelegate, this.onendBackupCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        continueRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.continueRestore(continueRestoreRequest request) {
            // Forwards continueRestoreRequest to the channel.
            return base.Channel.continueRestore(request);
        }
        
        /// <remarks/>
        public continueRestoreResponse continueRestore(continueRestore continueRestore1) {
            // Wraps the continueRestore body for the blocking call.
            continueRestoreRequest inValue = new continueRestoreRequest();
            inValue.continueRestore = continueRestore1;
            continueRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).continueRestore(inValue);
            return retVal.continueRestoreResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincontinueRestore(continueRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndcontinueRestore on this client.
            return base.Channel.BegincontinueRestore(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincontinueRestore(continueRestore continueRestore, System.AsyncCallback callback, object asyncState) {
            // Wraps the body the same way for the Begin path.
            continueRestoreRequest inValue = new continueRestoreRequest();
            inValue.continueRestore = continueRestore;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincontinueRestore(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        continueRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcontinueRestore(System.IAsyncResult result) {
            // Ends the continue-restore exchange; service errors are thrown here.
            return base.Channel.EndcontinueRestore(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public continueRestoreResponse EndcontinueRestore(System.IAsyncResult result) {
            // Returns the continueRestoreResponse body.
            continueRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcontinueRestore(result);
            return retVal.continueRestoreResponse;
        }
        
        private System.IAsyncResult OnBegincontinueRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must match the single element packed by continueRestoreAsync.
            VELDEVAN.PrintService.continueRestore continueRestore = ((VELDEVAN.PrintService.continueRestore)(inValues[0]));
            return this.BegincontinueRestore(continueRestore, callback, asyncState);
        }
        
        private object[] OnEndcontinueRestore(System.IAsyncResult result) {
            // The single element becomes e.Results for continueRestoreCompletedEventArgs.
            VELDEVAN.PrintService.continueRestoreResponse retVal = this.EndcontinueRestore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises continueRestoreCompleted with InvokeAsync's results and error.
        /// </summary>
        private void OncontinueRestoreCompleted(object state) {
            if ((this.continueRestoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.continueRestoreCompleted(this, new continueRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void continueRestoreAsync(VELDEVAN.PrintService.continueRestore continueRestore) {
            this.continueRestoreAsync(continueRestore, null);
        }
        
        /// <summary>
        /// Caches the continueRestore delegates on the first call.
        /// </summary>
        public void continueRestoreAsync(VELDEVAN.PrintService.continueRestore continueRestore, object userState) {
            if ((this.onBegincontinueRestoreDelegate == null)) {
                this.onBegincontinueRestoreDelegate = new BeginOperationDelegate(this.OnBegincontinueRestore);
            }
            if ((this.onEndcontinueRestoreDelegate == null)) {
                this.onEndcontinueRestoreDelegate = new EndOperationDelegate(this.OnEndcontinueRestore);
            }
            if ((this.oncontinueRestoreCompletedDelegate == null)) {
                this.oncontinueRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueRestoreCompleted);
            }
            // Outcome and errors reach the caller only through continueRestoreCompleted.
            base.InvokeAsync(this.onBegincontinueRestoreDelegate, new object[] {
                        continueRestore}, this.onEndcontinueRestoreDelegate, this.oncontinueRestoreCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.endRestore(endRestoreRequest request) {
            // Forwards endRestoreRequest to the channel unchanged.
            return base.Channel.endRestore(request);
        }
        
        /// <remarks/>
        public endRestoreResponse endRestore(endRestore endRestore1) {
            // Wraps the endRestore body into its request message.
            endRestoreRequest inValue = new endRestoreRequest();
            inValue.endRestore = endRestore1;
            endRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).endRestore(inValue);
            return retVal.endRestoreResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginendRestore(endRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            // Pass the returned IAsyncResult to EndendRestore on this client.
            return base.Channel.BeginendRestore(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendRestore(endRestore endRestore, System.AsyncCallback callback, object asyncState) {
            // Wraps the body, then reaches the explicit BeginendRestore through the interface.
            endRestoreRequest inValue = new endRestoreRequest();
            inValue.endRestore = endRestore;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginendRestore(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.EndendRestore(System.IAsyncResult result) {
            // Completes the end-restore exchange begun through BeginendRestore.
            return base.Channel.EndendRestore(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public endRestoreResponse EndendRestore(System.IAsyncResult result) {
            // Returns only the endRestoreResponse body.
            endRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndendRestore(result);
            return retVal.endRestoreResponse;
        }
        
        private System.IAsyncResult OnBeginendRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must match the single element packed by endRestoreAsync.
            VELDEVAN.PrintService.endRestore endRestore = ((VELDEVAN.PrintService.endRestore)(inValues[0]));
            return this.BeginendRestore(endRestore, callback, asyncState);
        }
        
        private object[] OnEndendRestore(System.IAsyncResult result) {
            // The single element becomes e.Results for endRestoreCompletedEventArgs.
            VELDEVAN.PrintService.endRestoreResponse retVal = this.EndendRestore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises endRestoreCompleted, or drops the outcome if nobody has subscribed.
        /// </summary>
        private void OnendRestoreCompleted(object state) {
            if ((this.endRestoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.endRestoreCompleted(this, new endRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endRestoreAsync(VELDEVAN.PrintService.endRestore endRestore) {
            this.endRestoreAsync(endRestore, null);
        }
        
        /// <summary>
        /// Delegates for endRestore are built once per client and reused.
        /// </summary>
        public void endRestoreAsync(VELDEVAN.PrintService.endRestore endRestore, object userState) {
            if ((this.onBeginendRestoreDelegate == null)) {
                this.onBeginendRestoreDelegate = new BeginOperationDelegate(this.OnBeginendRestore);
            }
            if ((this.onEndendRestoreDelegate == null)) {
                this.onEndendRestoreDelegate = new EndOperationDelegate(this.OnEndendRestore);
            }
            if ((this.onendRestoreCompletedDelegate == null)) {
                this.onendRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendRestoreCompleted);
            }
            // Outcome and errors reach the caller only through endRestoreCompleted.
            base.InvokeAsync(this.onBeginendRestoreDelegate, new object[] {
                        endRestore}, this.onEndendRestoreDelegate, this.onendRestoreCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRestoreFilesResponse1 VELDEVAN.PrintService.PrintServicePortType.getRestoreFiles(getRestoreFilesRequest request) {
            // Forwards getRestoreFilesRequest to the channel and returns its reply message.
            return base.Channel.getRestoreFiles(request);
        }
        
        /// <remarks/>
        public getRestoreFilesResponse getRestoreFiles(getRestoreFiles getRestoreFiles1) {
            // Wraps the getRestoreFiles body for the blocking call.
            getRestoreFilesRequest inValue = new getRestoreFilesRequest();
            inValue.getRestoreFiles = getRestoreFiles1;
            getRestoreFilesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getRestoreFiles(inValue);
            // The caller receives the getRestoreFilesResponse body, not the wrapper message.
            return retVal.getRestoreFilesResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetRestoreFiles(getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the restore-file query without blocking.
            return base.Channel.BegingetRestoreFiles(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRestoreFiles(getRestoreFiles getRestoreFiles, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking path before calling the explicit Begin member.
            getRestoreFilesRequest inValue = new getRestoreFilesRequest();
            inValue.getRestoreFiles = getRestoreFiles;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetRestoreFiles(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRestoreFilesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetRestoreFiles(System.IAsyncResult result) {
            // Ends the restore-file query, waiting for the reply if necessary.
            return base.Channel.EndgetRestoreFiles(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getRestoreFilesResponse EndgetRestoreFiles(System.IAsyncResult result) {
            // Returns the body from the restore-file reply.
            getRestoreFilesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetRestoreFiles(result);
            return retVal.getRestoreFilesResponse;
        }
        
        /// <summary>
        /// inValues[0] is the body packed by getRestoreFilesAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetRestoreFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRestoreFiles getRestoreFiles = ((VELDEVAN.PrintService.getRestoreFiles)(inValues[0]));
            return this.BegingetRestoreFiles(getRestoreFiles, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the restore-file response as the single Results element.
        /// </summary>
        private object[] OnEndgetRestoreFiles(System.IAsyncResult result) {
            VELDEVAN.PrintService.getRestoreFilesResponse retVal = this.EndgetRestoreFiles(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion to getRestoreFilesCompleted handlers on the captured context.
        /// </summary>
        private void OngetRestoreFilesCompleted(object state) {
            if ((this.getRestoreFilesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getRestoreFilesCompleted(this, new getRestoreFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getRestoreFilesAsync(VELDEVAN.PrintService.getRestoreFiles getRestoreFiles) {
            this.getRestoreFilesAsync(getRestoreFiles, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the getRestoreFiles delegates.
        /// </summary>
        public void getRestoreFilesAsync(VELDEVAN.PrintService.getRestoreFiles getRestoreFiles, object userState) {
            if ((this.onBegingetRestoreFilesDelegate == null)) {
                this.onBegingetRestoreFilesDelegate = new BeginOperationDelegate(this.OnBegingetRestoreFiles);
            }
            if ((this.onEndgetRestoreFilesDelegate == null)) {
                this.onEndgetRestoreFilesDelegate = new EndOperationDelegate(this.OnEndgetRestoreFiles);
            }
            if ((this.ongetRestoreFilesCompletedDelegate == null)) {
                this.ongetRestoreFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRestoreFilesCompleted);
            }
            // Packs the body and starts the call; the outcome arrives only through
            // getRestoreFilesCompleted.
            base.InvokeAsync(this.onBegingetRestoreFilesDelegate, new object[] {
                        getRestoreFiles}, this.onEndgetRestoreFilesDelegate, this.ongetRestoreFilesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.startRestore(startRestoreRequest request) {
            // Forwards startRestoreRequest to the channel unchanged.
            return base.Channel.startRestore(request);
        }
        
        /// <remarks/>
        public startRestoreResponse startRestore(startRestore startRestore1) {
            // Wraps the startRestore body into its request message.
            startRestoreRequest inValue = new startRestoreRequest();
            inValue.startRestore = startRestore1;
            // The interface cast routes the call to the explicit startRestore member that calls
            // the channel.
            startRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).startRestore(inValue);
            return retVal.startRestoreResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginstartRestore(startRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the start-restore exchange on the channel.
            return base.Channel.BeginstartRestore(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartRestore(startRestore startRestore, System.AsyncCallback callback, object asyncState) {
            // Wraps the body and goes through the interface to the explicit BeginstartRestore.
            startRestoreRequest inValue = new startRestoreRequest();
            inValue.startRestore = startRestore;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginstartRestore(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startRestoreResponse1 VELDEVAN.PrintService.PrintServicePortType.EndstartRestore(System.IAsyncResult result) {
            // Completes the start-restore exchange, raising any error from it.
            return base.Channel.EndstartRestore(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startRestoreResponse EndstartRestore(System.IAsyncResult result) {
            // Returns the startRestoreResponse body to the caller.
            startRestoreResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndstartRestore(result);
            return retVal.startRestoreResponse;
        }
        
        /// <summary>
        /// Reads the body that startRestoreAsync packed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginstartRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.startRestore startRestore = ((VELDEVAN.PrintService.startRestore)(inValues[0]));
            return this.BeginstartRestore(startRestore, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the start-restore response as the only Results element; if EndstartRestore throws,
        /// the exception is reported as Error instead.
        /// </summary>
        private object[] OnEndstartRestore(System.IAsyncResult result) {
            VELDEVAN.PrintService.startRestoreResponse retVal = this.EndstartRestore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises startRestoreCompleted with the values InvokeAsync collected, or drops them if
        /// there is no handler.
        /// </summary>
        private void OnstartRestoreCompleted(object state) {
            if ((this.startRestoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.startRestoreCompleted(this, new startRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void startRestoreAsync(VELDEVAN.PrintService.startRestore startRestore) {
            this.startRestoreAsync(startRestore, null);
        }
        
        /// <summary>
        /// Builds the three startRestore delegates on the first call and reuses them afterwards.
        /// </summary>
        public void startRestoreAsync(VELDEVAN.PrintService.startRestore startRestore, object userState) {
            if ((this.onBeginstartRestoreDelegate == null)) {
                this.onBeginstartRestoreDelegate = new BeginOperationDelegate(this.OnBeginstartRestore);
            }
            if ((this.onEndstartRestoreDelegate == null)) {
                this.onEndstartRestoreDelegate = new EndOperationDelegate(this.OnEndstartRestore);
            }
            if ((this.onstartRestoreCompletedDelegate == null)) {
                this.onstartRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartRestoreCompleted);
            }
            // Starts the call through InvokeAsync with the cached delegates; handlers of
            // startRestoreCompleted receive the result or the error.
            base.InvokeAsync(this.onBeginstartRestoreDelegate, new object[] {
                        startRestore}, this.onEndstartRestoreDelegate, this.onstartRestoreCompletedDelegate, userState);
        }
    }
}
#pragma warning restore 1591
