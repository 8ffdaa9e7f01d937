/*
 * Extends the SOAP client proxy with the print service's font-disk, font-download-mode and
 * communication-log operations, each offered as a blocking call, a Begin/End pair or an
 * event-based Async method. Public methods take the bare message, wrap it in the matching Request
 * type, and call through an interface cast into explicit PrintServicePortType members, which pass
 * the wrapper to the channel that ClientBase supplies. Replies come back as Response1 wrappers,
 * and only their inner Response is returned. The event-based path feeds cached begin, end and
 * completion delegates to ClientBase.InvokeAsync, which moves arguments and results as object
 * arrays and ends by raising the operation's Completed event. Each operation's three delegate
 * fields are created on first use and reused by every later call on the same client instance.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    using System.ComponentModel;
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin half of the asynchronous log call. It wraps the caller's message in a
        /// printComLogsRequest and starts the call through the interface-typed Begin member. The
        /// IAsyncResult it returns must later be passed to EndprintComLogs on this same client to
        /// collect the reply or the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintComLogs(printComLogs printComLogs, System.AsyncCallback callback, object asyncState) {
            printComLogsRequest inValue = new printComLogsRequest();
            inValue.printComLogs = printComLogs;
            // The cast is needed because explicitly implemented interface members can only be
            // reached through an interface reference. Without it, the request wrapper would match
            // no Begin overload on the class.
            return ((PrintServicePortType)(this)).BeginprintComLogs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit interface member that completes the call on the channel proxy. It yields the
        /// outer printComLogsResponse1 wrapper, which the public EndprintComLogs then unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printComLogsResponse1 PrintServicePortType.EndprintComLogs(System.IAsyncResult result) {
            return base.Channel.EndprintComLogs(result);
        }
        
        /// <summary>
        /// Waits, in the usual Begin/End manner, until the call started by BeginprintComLogs
        /// finishes, and returns only the inner printComLogsResponse. Nothing here catches
        /// exceptions, so a fault or communication error raised by the channel's End call reaches
        /// the caller from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printComLogsResponse EndprintComLogs(System.IAsyncResult result) {
            printComLogsResponse1 retVal = ((PrintServicePortType)(this)).EndprintComLogs(result);
            return retVal.printComLogsResponse;
        }
        
        /// <summary>
        /// Begin step handed to ClientBase.InvokeAsync. The array it receives is the one-element
        /// array built in printComLogsAsync, so index 0 holds the caller's printComLogs message,
        /// which is cast back to its type before the typed Begin overload runs.
        /// </summary>
        private System.IAsyncResult OnBeginprintComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            printComLogs printComLogs = ((printComLogs)(inValues[0]));
            return this.BeginprintComLogs(printComLogs, callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync. It completes the call and places the unwrapped response as the
        /// only element of the result array, which reaches the completion handler as e.Results.
        /// </summary>
        private object[] OnEndprintComLogs(System.IAsyncResult result) {
            printComLogsResponse retVal = this.EndprintComLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts with an InvokeAsyncCompletedEventArgs as its
        /// state. If no handler is attached to printComLogsCompleted, the outcome is dropped,
        /// including any error. Otherwise the results, error, cancellation flag and user state are
        /// copied into a typed printComLogsCompletedEventArgs and raised with this client as
        /// sender.
        /// </summary>
        private void OnprintComLogsCompleted(object state) {
            if ((this.printComLogsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printComLogsCompleted(this, new printComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state, so handlers cannot use UserState to
        /// tell apart several calls made through this overload.
        /// </summary>
        public void printComLogsAsync(printComLogs printComLogs) {
            this.printComLogsAsync(printComLogs, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives only through the
        /// printComLogsCompleted event. The three delegate fields are built only while they are
        /// null, so after the first call they are reused and later calls allocate just the argument
        /// array. userState is passed through unchanged and comes back as UserState on the event
        /// args.
        /// </summary>
        public void printComLogsAsync(printComLogs printComLogs, object userState) {
            if ((this.onBeginprintComLogsDelegate == null)) {
                this.onBeginprintComLogsDelegate = new BeginOperationDelegate(this.OnBeginprintComLogs);
            }
            if ((this.onEndprintComLogsDelegate == null)) {
                this.onEndprintComLogsDelegate = new EndOperationDelegate(this.OnEndprintComLogs);
            }
            if ((this.onprintComLogsCompletedDelegate == null)) {
                this.onprintComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintComLogsCompleted);
            }
            // InvokeAsync receives the begin delegate, the argument array, the end delegate, the
            // completion callback and the user state in that order. The array's single slot must
            // match what OnBeginprintComLogs reads at index 0.
            base.InvokeAsync(this.onBeginprintComLogsDelegate, new object[] {
                        printComLogs}, this.onEndprintComLogsDelegate, this.onprintComLogsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for the font-disk list. It forwards the request wrapper
        /// unchanged to ClientBase's channel proxy and returns the wrapper the channel gives back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontDiskListResponse1 PrintServicePortType.getFontDiskList(getFontDiskListRequest request) {
            return base.Channel.getFontDiskList(request);
        }
        
        /// <summary>
        /// Blocking call. For example, getFontDiskList(m) stores m in the request's getFontDiskList
        /// field, sends the request through the explicit member, and returns the
        /// getFontDiskListResponse field of the getFontDiskListResponse1 that comes back. The
        /// argument is not checked, so a null message goes into the wrapper as is.
        /// </summary>
        public getFontDiskListResponse getFontDiskList(getFontDiskList getFontDiskList1) {
            getFontDiskListRequest inValue = new getFontDiskListRequest();
            inValue.getFontDiskList = getFontDiskList1;
            getFontDiskListResponse1 retVal = ((PrintServicePortType)(this)).getFontDiskList(inValue);
            return retVal.getFontDiskListResponse;
        }
        
        /// <summary>
        /// Explicit Begin member. It passes the callback and asyncState straight to the channel,
        /// which under the Begin/End pattern invokes the callback once the reply or a fault is
        /// available.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFontDiskList(getFontDiskListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDiskList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that takes the bare message and builds the getFontDiskListRequest
        /// wrapper itself, so callers never construct request wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDiskList(getFontDiskList getFontDiskList, System.AsyncCallback callback, object asyncState) {
            getFontDiskListRequest inValue = new getFontDiskListRequest();
            inValue.getFontDiskList = getFontDiskList;
            return ((PrintServicePortType)(this)).BegingetFontDiskList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the channel's outer getFontDiskListResponse1 wrapper
        /// without unwrapping it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontDiskListResponse1 PrintServicePortType.EndgetFontDiskList(System.IAsyncResult result) {
            return base.Channel.EndgetFontDiskList(result);
        }
        
        /// <summary>
        /// Finishes a call started by BegingetFontDiskList and unwraps the reply. The IAsyncResult
        /// must be the one that Begin call returned, because it is handed unchanged to the
        /// channel's matching End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFontDiskListResponse EndgetFontDiskList(System.IAsyncResult result) {
            getFontDiskListResponse1 retVal = ((PrintServicePortType)(this)).EndgetFontDiskList(result);
            return retVal.getFontDiskListResponse;
        }
        
        /// <summary>
        /// Recovers the message from slot 0 of the argument array built by getFontDiskListAsync.
        /// Through the public Async overloads that slot always holds a getFontDiskList or null, so
        /// the cast matches the only shape those methods produce.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDiskList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getFontDiskList getFontDiskList = ((getFontDiskList)(inValues[0]));
            return this.BegingetFontDiskList(getFontDiskList, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped getFontDiskListResponse in a one-element array, which InvokeAsync
        /// carries to the completion callback as Results.
        /// </summary>
        private object[] OnEndgetFontDiskList(System.IAsyncResult result) {
            getFontDiskListResponse retVal = this.EndgetFontDiskList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through the synchronization context that was current when
        /// getFontDiskListAsync was called, so in a UI application handlers run on the UI thread.
        /// With no subscriber nothing is raised and the result is lost.
        /// </summary>
        private void OngetFontDiskListCompleted(object state) {
            if ((this.getFontDiskListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFontDiskListCompleted(this, new getFontDiskListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// One-argument form that forwards with a null user state.
        /// </summary>
        public void getFontDiskListAsync(getFontDiskList getFontDiskList) {
            this.getFontDiskListAsync(getFontDiskList, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates for this operation,
        /// then starts the call without blocking. Every later call on this client reuses the same
        /// three delegate instances, which point back to this client's private handlers.
        /// </summary>
        public void getFontDiskListAsync(getFontDiskList getFontDiskList, object userState) {
            if ((this.onBegingetFontDiskListDelegate == null)) {
                this.onBegingetFontDiskListDelegate = new BeginOperationDelegate(this.OnBegingetFontDiskList);
            }
            if ((this.onEndgetFontDiskListDelegate == null)) {
                this.onEndgetFontDiskListDelegate = new EndOperationDelegate(this.OnEndgetFontDiskList);
            }
            if ((this.ongetFontDiskListCompletedDelegate == null)) {
                this.ongetFontDiskListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDiskListCompleted);
            }
            // The argument array holds exactly one element, the message, because
            // OnBegingetFontDiskList reads only index 0.
            base.InvokeAsync(this.onBegingetFontDiskListDelegate, new object[] {
                        getFontDiskList}, this.onEndgetFontDiskListDelegate, this.ongetFontDiskListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for the drive list. It sends the request wrapper over the
        /// channel and returns the raw getNoFontDiskDriveListResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNoFontDiskDriveListResponse1 PrintServicePortType.getNoFontDiskDriveList(getNoFontDiskDriveListRequest request) {
            return base.Channel.getNoFontDiskDriveList(request);
        }
        
        /// <summary>
        /// Blocking wrapper around the explicit member: message into getNoFontDiskDriveListRequest,
        /// request through the channel, inner getNoFontDiskDriveListResponse out. The calling
        /// thread waits until the service replies or the channel raises an exception.
        /// </summary>
        public getNoFontDiskDriveListResponse getNoFontDiskDriveList(getNoFontDiskDriveList getNoFontDiskDriveList1) {
            getNoFontDiskDriveListRequest inValue = new getNoFontDiskDriveListRequest();
            inValue.getNoFontDiskDriveList = getNoFontDiskDriveList1;
            getNoFontDiskDriveListResponse1 retVal = ((PrintServicePortType)(this)).getNoFontDiskDriveList(inValue);
            return retVal.getNoFontDiskDriveListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNoFontDiskDriveList(getNoFontDiskDriveListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNoFontDiskDriveList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request wrapper from the bare message and starts the call. The result must be
        /// paired with EndgetNoFontDiskDriveList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNoFontDiskDriveList(getNoFontDiskDriveList getNoFontDiskDriveList, System.AsyncCallback callback, object asyncState) {
            getNoFontDiskDriveListRequest inValue = new getNoFontDiskDriveListRequest();
            inValue.getNoFontDiskDriveList = getNoFontDiskDriveList;
            return ((PrintServicePortType)(this)).BegingetNoFontDiskDriveList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the channel's outer wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNoFontDiskDriveListResponse1 PrintServicePortType.EndgetNoFontDiskDriveList(System.IAsyncResult result) {
            return base.Channel.EndgetNoFontDiskDriveList(result);
        }
        
        /// <summary>
        /// Completes the call and returns the inner getNoFontDiskDriveListResponse, discarding the
        /// getNoFontDiskDriveListResponse1 around it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getNoFontDiskDriveListResponse EndgetNoFontDiskDriveList(System.IAsyncResult result) {
            getNoFontDiskDriveListResponse1 retVal = ((PrintServicePortType)(this)).EndgetNoFontDiskDriveList(result);
            return retVal.getNoFontDiskDriveListResponse;
        }
        
        /// <summary>
        /// Adapter between InvokeAsync's untyped argument array and the typed Begin overload. Slot
        /// 0 is the message placed there by getNoFontDiskDriveListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetNoFontDiskDriveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getNoFontDiskDriveList getNoFontDiskDriveList = ((getNoFontDiskDriveList)(inValues[0]));
            return this.BegingetNoFontDiskDriveList(getNoFontDiskDriveList, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the unwrapped reply as a one-element array for
        /// InvokeAsync.
        /// </summary>
        private object[] OnEndgetNoFontDiskDriveList(System.IAsyncResult result) {
            getNoFontDiskDriveListResponse retVal = this.EndgetNoFontDiskDriveList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the untyped completion state into getNoFontDiskDriveListCompletedEventArgs and
        /// raises getNoFontDiskDriveListCompleted. If nothing is subscribed, the results and any
        /// error are dropped.
        /// </summary>
        private void OngetNoFontDiskDriveListCompleted(object state) {
            if ((this.getNoFontDiskDriveListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getNoFontDiskDriveListCompleted(this, new getNoFontDiskDriveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null user state.
        /// </summary>
        public void getNoFontDiskDriveListAsync(getNoFontDiskDriveList getNoFontDiskDriveList) {
            this.getNoFontDiskDriveListAsync(getNoFontDiskDriveList, null);
        }
        
        /// <summary>
        /// Starts the drive-list call without blocking and reports only through
        /// getNoFontDiskDriveListCompleted. Each of the three delegate fields is filled only while
        /// it is null, so after the first call they are reused as they stand.
        /// </summary>
        public void getNoFontDiskDriveListAsync(getNoFontDiskDriveList getNoFontDiskDriveList, object userState) {
            if ((this.onBegingetNoFontDiskDriveListDelegate == null)) {
                this.onBegingetNoFontDiskDriveListDelegate = new BeginOperationDelegate(this.OnBegingetNoFontDiskDriveList);
            }
            if ((this.onEndgetNoFontDiskDriveListDelegate == null)) {
                this.onEndgetNoFontDiskDriveListDelegate = new EndOperationDelegate(this.OnEndgetNoFontDiskDriveList);
            }
            if ((this.ongetNoFontDiskDriveListCompletedDelegate == null)) {
                this.ongetNoFontDiskDriveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNoFontDiskDriveListCompleted);
            }
            // Passes the cached delegates, the one-element argument array and the user state to
            // ClientBase.InvokeAsync, which drives the begin, end and completion steps.
            base.InvokeAsync(this.onBegingetNoFontDiskDriveListDelegate, new object[] {
                        getNoFontDiskDriveList}, this.onEndgetNoFontDiskDriveListDelegate, this.ongetNoFontDiskDriveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for adding a font disk. It forwards the request wrapper to
        /// the channel and returns its addFontDiskResponse1 unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addFontDiskResponse1 PrintServicePortType.addFontDisk(addFontDiskRequest request) {
            return base.Channel.addFontDisk(request);
        }
        
        /// <summary>
        /// Blocking add call. It stores addFontDisk1 in a new addFontDiskRequest, sends it through
        /// the explicit member, and returns only the addFontDiskResponse inside the reply wrapper.
        /// </summary>
        public addFontDiskResponse addFontDisk(addFontDisk addFontDisk1) {
            addFontDiskRequest inValue = new addFontDiskRequest();
            inValue.addFontDisk = addFontDisk1;
            addFontDiskResponse1 retVal = ((PrintServicePortType)(this)).addFontDisk(inValue);
            return retVal.addFontDiskResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that forwards wrapper, callback and state to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddFontDisk(addFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that builds the addFontDiskRequest wrapper from the bare message.
        /// The returned IAsyncResult is what EndaddFontDisk expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFontDisk(addFontDisk addFontDisk, System.AsyncCallback callback, object asyncState) {
            addFontDiskRequest inValue = new addFontDiskRequest();
            inValue.addFontDisk = addFontDisk;
            return ((PrintServicePortType)(this)).BeginaddFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that yields the outer addFontDiskResponse1 from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addFontDiskResponse1 PrintServicePortType.EndaddFontDisk(System.IAsyncResult result) {
            return base.Channel.EndaddFontDisk(result);
        }
        
        /// <summary>
        /// Ends the add call and returns the inner addFontDiskResponse. A fault from the service
        /// surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public addFontDiskResponse EndaddFontDisk(System.IAsyncResult result) {
            addFontDiskResponse1 retVal = ((PrintServicePortType)(this)).EndaddFontDisk(result);
            return retVal.addFontDiskResponse;
        }
        
        /// <summary>
        /// Typed begin step for InvokeAsync. It reads the message from index 0 of the array built
        /// by addFontDiskAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginaddFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            addFontDisk addFontDisk = ((addFontDisk)(inValues[0]));
            return this.BeginaddFontDisk(addFontDisk, callback, asyncState);
        }
        
        /// <summary>
        /// Typed end step for InvokeAsync. It returns the unwrapped addFontDiskResponse as the only
        /// element of the result array.
        /// </summary>
        private object[] OnEndaddFontDisk(System.IAsyncResult result) {
            addFontDiskResponse retVal = this.EndaddFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addFontDiskCompleted with a typed args object built from the
        /// InvokeAsyncCompletedEventArgs state, passing Results, Error, Cancelled and UserState
        /// through in that order. If no handler is attached, nothing happens.
        /// </summary>
        private void OnaddFontDiskCompleted(object state) {
            if ((this.addFontDiskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addFontDiskCompleted(this, new addFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based add call with a null user state.
        /// </summary>
        public void addFontDiskAsync(addFontDisk addFontDisk) {
            this.addFontDiskAsync(addFontDisk, null);
        }
        
        /// <summary>
        /// Event-based add. It caches the three delegates on first use and starts the call. Its
        /// outcome, including any error, is reported only to addFontDiskCompleted handlers.
        /// </summary>
        public void addFontDiskAsync(addFontDisk addFontDisk, object userState) {
            if ((this.onBeginaddFontDiskDelegate == null)) {
                this.onBeginaddFontDiskDelegate = new BeginOperationDelegate(this.OnBeginaddFontDisk);
            }
            if ((this.onEndaddFontDiskDelegate == null)) {
                this.onEndaddFontDiskDelegate = new EndOperationDelegate(this.OnEndaddFontDisk);
            }
            if ((this.onaddFontDiskCompletedDelegate == null)) {
                this.onaddFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFontDiskCompleted);
            }
            // The argument array has one element so that OnBeginaddFontDisk's index-0 read finds
            // the message.
            base.InvokeAsync(this.onBeginaddFontDiskDelegate, new object[] {
                        addFontDisk}, this.onEndaddFontDiskDelegate, this.onaddFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for changing a font disk. It sends the request wrapper over
        /// the channel and returns the changeFontDiskResponse1 unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeFontDiskResponse1 PrintServicePortType.changeFontDisk(changeFontDiskRequest request) {
            return base.Channel.changeFontDisk(request);
        }
        
        /// <summary>
        /// Blocking change call. For example, changeFontDisk(c) sends a changeFontDiskRequest whose
        /// changeFontDisk field is c and returns the changeFontDiskResponse taken out of the reply
        /// wrapper.
        /// </summary>
        public changeFontDiskResponse changeFontDisk(changeFontDisk changeFontDisk1) {
            changeFontDiskRequest inValue = new changeFontDiskRequest();
            inValue.changeFontDisk = changeFontDisk1;
            changeFontDiskResponse1 retVal = ((PrintServicePortType)(this)).changeFontDisk(inValue);
            return retVal.changeFontDiskResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that hands the wrapper, callback and state straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginchangeFontDisk(changeFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginchangeFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the changeFontDiskRequest wrapper and starts the call through the explicit Begin
        /// member. Pair it with EndchangeFontDisk.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeFontDisk(changeFontDisk changeFontDisk, System.AsyncCallback callback, object asyncState) {
            changeFontDiskRequest inValue = new changeFontDiskRequest();
            inValue.changeFontDisk = changeFontDisk;
            return ((PrintServicePortType)(this)).BeginchangeFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the outer changeFontDiskResponse1 from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeFontDiskResponse1 PrintServicePortType.EndchangeFontDisk(System.IAsyncResult result) {
            return base.Channel.EndchangeFontDisk(result);
        }
        
        /// <summary>
        /// Completes the change call and strips the wrapper, returning only changeFontDiskResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public changeFontDiskResponse EndchangeFontDisk(System.IAsyncResult result) {
            changeFontDiskResponse1 retVal = ((PrintServicePortType)(this)).EndchangeFontDisk(result);
            return retVal.changeFontDiskResponse;
        }
        
        /// <summary>
        /// Unpacks the message from slot 0 of InvokeAsync's argument array and calls the typed
        /// Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginchangeFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            changeFontDisk changeFontDisk = ((changeFontDisk)(inValues[0]));
            return this.BeginchangeFontDisk(changeFontDisk, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and places the unwrapped reply as the single element of the result array.
        /// </summary>
        private object[] OnEndchangeFontDisk(System.IAsyncResult result) {
            changeFontDiskResponse retVal = this.EndchangeFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the change call. With a subscriber, it copies the four completion
        /// values into changeFontDiskCompletedEventArgs and raises changeFontDiskCompleted with
        /// this client as sender.
        /// </summary>
        private void OnchangeFontDiskCompleted(object state) {
            if ((this.changeFontDiskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.changeFontDiskCompleted(this, new changeFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload below with a null user state.
        /// </summary>
        public void changeFontDiskAsync(changeFontDisk changeFontDisk) {
            this.changeFontDiskAsync(changeFontDisk, null);
        }
        
        /// <summary>
        /// Event-based change call. It creates each missing delegate once, caches it in its field,
        /// and starts the operation through InvokeAsync without waiting for the reply.
        /// </summary>
        public void changeFontDiskAsync(changeFontDisk changeFontDisk, object userState) {
            if ((this.onBeginchangeFontDiskDelegate == null)) {
                this.onBeginchangeFontDiskDelegate = new BeginOperationDelegate(this.OnBeginchangeFontDisk);
            }
            if ((this.onEndchangeFontDiskDelegate == null)) {
                this.onEndchangeFontDiskDelegate = new EndOperationDelegate(this.OnEndchangeFontDisk);
            }
            if ((this.onchangeFontDiskCompletedDelegate == null)) {
                this.onchangeFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeFontDiskCompleted);
            }
            // Supplies InvokeAsync with the begin and end steps, the one-element argument array,
            // the completion callback and the caller's state.
            base.InvokeAsync(this.onBeginchangeFontDiskDelegate, new object[] {
                        changeFontDisk}, this.onEndchangeFontDiskDelegate, this.onchangeFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for deleting a font disk. It passes the request wrapper to
        /// the channel and returns the deleteFontDiskResponse1 it receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFontDiskResponse1 PrintServicePortType.deleteFontDisk(deleteFontDiskRequest request) {
            return base.Channel.deleteFontDisk(request);
        }
        
        /// <summary>
        /// Blocking delete call. It stores deleteFontDisk1 in a deleteFontDiskRequest, sends it,
        /// and returns the reply's inner deleteFontDiskResponse.
        /// </summary>
        public deleteFontDiskResponse deleteFontDisk(deleteFontDisk deleteFontDisk1) {
            deleteFontDiskRequest inValue = new deleteFontDiskRequest();
            inValue.deleteFontDisk = deleteFontDisk1;
            deleteFontDiskResponse1 retVal = ((PrintServicePortType)(this)).deleteFontDisk(inValue);
            return retVal.deleteFontDiskResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that forwards wrapper, callback and state to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteFontDisk(deleteFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that wraps the bare message and starts the delete call. The
        /// IAsyncResult must be given back to EnddeleteFontDisk.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFontDisk(deleteFontDisk deleteFontDisk, System.AsyncCallback callback, object asyncState) {
            deleteFontDiskRequest inValue = new deleteFontDiskRequest();
            inValue.deleteFontDisk = deleteFontDisk;
            return ((PrintServicePortType)(this)).BegindeleteFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the channel's outer wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFontDiskResponse1 PrintServicePortType.EnddeleteFontDisk(System.IAsyncResult result) {
            return base.Channel.EnddeleteFontDisk(result);
        }
        
        /// <summary>
        /// Completes the delete call and returns the inner deleteFontDiskResponse. Channel
        /// exceptions are not caught and reach the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteFontDiskResponse EnddeleteFontDisk(System.IAsyncResult result) {
            deleteFontDiskResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteFontDisk(result);
            return retVal.deleteFontDiskResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. Index 0 of the argument array holds the message from
        /// deleteFontDiskAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteFontDisk deleteFontDisk = ((deleteFontDisk)(inValues[0]));
            return this.BegindeleteFontDisk(deleteFontDisk, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. It wraps the unwrapped reply in a one-element result array.
        /// </summary>
        private object[] OnEnddeleteFontDisk(System.IAsyncResult result) {
            deleteFontDiskResponse retVal = this.EnddeleteFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteFontDiskCompleted with typed args built from the completion state. If no
        /// handler is attached, the result and any error are not reported anywhere.
        /// </summary>
        private void OndeleteFontDiskCompleted(object state) {
            if ((this.deleteFontDiskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteFontDiskCompleted(this, new deleteFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based delete call with a null user state.
        /// </summary>
        public void deleteFontDiskAsync(deleteFontDisk deleteFontDisk) {
            this.deleteFontDiskAsync(deleteFontDisk, null);
        }
        
        /// <summary>
        /// Event-based delete. The three delegate fields are filled on first use and then reused,
        /// and the call proceeds without blocking the caller.
        /// </summary>
        public void deleteFontDiskAsync(deleteFontDisk deleteFontDisk, object userState) {
            if ((this.onBegindeleteFontDiskDelegate == null)) {
                this.onBegindeleteFontDiskDelegate = new BeginOperationDelegate(this.OnBegindeleteFontDisk);
            }
            if ((this.onEnddeleteFontDiskDelegate == null)) {
                this.onEnddeleteFontDiskDelegate = new EndOperationDelegate(this.OnEnddeleteFontDisk);
            }
            if ((this.ondeleteFontDiskCompletedDelegate == null)) {
                this.ondeleteFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFontDiskCompleted);
            }
            // Hands the cached delegates, the one-element argument array and userState to
            // ClientBase.InvokeAsync.
            base.InvokeAsync(this.onBegindeleteFontDiskDelegate, new object[] {
                        deleteFontDisk}, this.onEnddeleteFontDiskDelegate, this.ondeleteFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for reading the font download mode. It forwards the request
        /// wrapper to the channel and returns its getFontDownloadModeResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontDownloadModeResponse1 PrintServicePortType.getFontDownloadMode(getFontDownloadModeRequest request) {
            return base.Channel.getFontDownloadMode(request);
        }
        
        /// <summary>
        /// Blocking read of the download mode. It puts the message into getFontDownloadModeRequest,
        /// sends it through the explicit member, and returns the inner getFontDownloadModeResponse.
        /// </summary>
        public getFontDownloadModeResponse getFontDownloadMode(getFontDownloadMode getFontDownloadMode1) {
            getFontDownloadModeRequest inValue = new getFontDownloadModeRequest();
            inValue.getFontDownloadMode = getFontDownloadMode1;
            getFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).getFontDownloadMode(inValue);
            return retVal.getFontDownloadModeResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that passes wrapper, callback and state straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFontDownloadMode(getFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDownloadMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the getFontDownloadModeRequest wrapper from the bare message and starts the call.
        /// Finish it with EndgetFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDownloadMode(getFontDownloadMode getFontDownloadMode, System.AsyncCallback callback, object asyncState) {
            getFontDownloadModeRequest inValue = new getFontDownloadModeRequest();
            inValue.getFontDownloadMode = getFontDownloadMode;
            return ((PrintServicePortType)(this)).BegingetFontDownloadMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the outer getFontDownloadModeResponse1 from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontDownloadModeResponse1 PrintServicePortType.EndgetFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndgetFontDownloadMode(result);
        }
        
        /// <summary>
        /// Completes the call and returns only the inner getFontDownloadModeResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFontDownloadModeResponse EndgetFontDownloadMode(System.IAsyncResult result) {
            getFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).EndgetFontDownloadMode(result);
            return retVal.getFontDownloadModeResponse;
        }
        
        /// <summary>
        /// Typed begin step for InvokeAsync. It casts slot 0 of the argument array back to
        /// getFontDownloadMode.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getFontDownloadMode getFontDownloadMode = ((getFontDownloadMode)(inValues[0]));
            return this.BegingetFontDownloadMode(getFontDownloadMode, callback, asyncState);
        }
        
        /// <summary>
        /// Typed end step for InvokeAsync. It returns the unwrapped reply as the single element of
        /// the result array.
        /// </summary>
        private object[] OnEndgetFontDownloadMode(System.IAsyncResult result) {
            getFontDownloadModeResponse retVal = this.EndgetFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler that raises getFontDownloadModeCompleted with
        /// getFontDownloadModeCompletedEventArgs built from the InvokeAsync state, but only when a
        /// handler is attached.
        /// </summary>
        private void OngetFontDownloadModeCompleted(object state) {
            if ((this.getFontDownloadModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFontDownloadModeCompleted(this, new getFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based mode query with a null user state.
        /// </summary>
        public void getFontDownloadModeAsync(getFontDownloadMode getFontDownloadMode) {
            this.getFontDownloadModeAsync(getFontDownloadMode, null);
        }
        
        /// <summary>
        /// Event-based mode query. It caches the three delegates on first use, starts the call, and
        /// reports through getFontDownloadModeCompleted.
        /// </summary>
        public void getFontDownloadModeAsync(getFontDownloadMode getFontDownloadMode, object userState) {
            if ((this.onBegingetFontDownloadModeDelegate == null)) {
                this.onBegingetFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBegingetFontDownloadMode);
            }
            if ((this.onEndgetFontDownloadModeDelegate == null)) {
                this.onEndgetFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndgetFontDownloadMode);
            }
            if ((this.ongetFontDownloadModeCompletedDelegate == null)) {
                this.ongetFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDownloadModeCompleted);
            }
            // The single-element argument array lines up with OnBegingetFontDownloadMode, which
            // reads only index 0.
            base.InvokeAsync(this.onBegingetFontDownloadModeDelegate, new object[] {
                        getFontDownloadMode}, this.onEndgetFontDownloadModeDelegate, this.ongetFontDownloadModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit synchronous member for starting font download mode. It forwards the request
        /// wrapper to the channel and returns the startFontDownloadModeResponse1 unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startFontDownloadModeResponse1 PrintServicePortType.startFontDownloadMode(startFontDownloadModeRequest request) {
            return base.Channel.startFontDownloadMode(request);
        }
        
        /// <summary>
        /// Blocking start call. For example, startFontDownloadMode(s) sends a
        /// startFontDownloadModeRequest holding s and returns the startFontDownloadModeResponse
        /// taken out of the reply wrapper.
        /// </summary>
        public startFontDownloadModeResponse startFontDownloadMode(startFontDownloadMode startFontDownloadMode1) {
            startFontDownloadModeRequest inValue = new startFontDownloadModeRequest();
            inValue.startFontDownloadMode = startFontDownloadMode1;
            startFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).startFontDownloadMode(inValue);
            return retVal.startFontDownloadModeResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that forwards wrapper, callback and state to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstartFontDownloadMode(startFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartFontDownloadMode(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that wraps the bare message and starts the call. Pair it with
        /// EndstartFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartFontDownloadMode(startFontDownloadMode startFontDownloadMode, System.AsyncCallback callback, object asyncState) {
            startFontDownloadModeRequest inValue = new startFontDownloadModeRequest();
            inValue.startFontDownloadMode = startFontDownloadMode;
            return ((PrintServicePortType)(this)).BeginstartFontDownloadMode(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that yields the outer startFontDownloadModeResponse1 from the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startFontDownloadModeResponse1 PrintServicePortType.EndstartFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndstartFontDownloadMode(result);
        }
        
        /// <summary>
        /// Completes the call and returns the inner startFontDownloadModeResponse. A fault raised
        /// by the channel surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startFontDownloadModeResponse EndstartFontDownloadMode(System.IAsyncResult result) {
            startFontDownloadModeResponse1 retVal = ((PrintServicePortType)(this)).EndstartFontDownloadMode(result);
            return retVal.startFontDownloadModeResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the message from index 0 of the array built by
        /// startFontDownloadModeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginstartFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            startFontDownloadMode startFontDownloadMode = ((startFontDownloadMode)(inValues[0]));
            return this.BeginstartFontDownloadMode(startFontDownloadMode, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. It returns the unwrapped reply in a one-element result
        /// array.
        /// </summary>
        private object[] OnEndstartFontDownloadMode(System.IAsyncResult result) {
            startFontDownloadModeResponse retVal = this.EndstartFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises startFontDownloadModeCompleted with typed args built from the completion state.
        /// With no subscriber, the outcome is dropped.
        /// </summary>
        private void OnstartFontDownloadModeCompleted(object state) {
            if ((this.startFontDownloadModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.startFontDownloadModeCompleted(this, new startFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state.
        /// </summary>
        public void startFontDownloadModeAsync(startFontDownloadMode startFontDownloadMode) {
            this.startFontDownloadModeAsync(startFontDownloadMode, null);
        }
        
        /// <summary>
        /// Event-based start call. Each delegate field is filled once while null and reused
        /// afterwards, and the result arrives only through startFontDownloadModeCompleted.
        /// </summary>
        public void startFontDownloadModeAsync(startFontDownloadMode startFontDownloadMode, object userState) {
            if ((this.onBeginstartFontDownloadModeDelegate == null)) {
                this.onBeginstartFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstartFontDownloadMode);
            }
            if ((this.onEndstartFontDownloadModeDelegate == null)) {
                this.onEndstartFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstartFontDownloadMode);
            }
            if ((this.onstartFontDownloadModeCompletedDelegate == null)) {
                this.onstartFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartFontDownloadModeCompleted);
            }
            // Passes the begin delegate, one-element argument array, end delegate, completion
            // callback and user state to ClientBase.InvokeAsync, which runs the call without
            // blocking.
            base.InvokeAsync(this.onBeginstartFontDownloadModeDelegate, new object[] {
                        startFontDownloadMode}, this.onEndstartFontDownloadModeDelegate, this.onstartFontDownloadModeCompletedDelegate, userState);
        }
    }
}
