/*
 * Wraps the print service contract in a client proxy. It covers saving and printing communication
 * logs, listing, adding, changing and deleting font disks, listing drives without a font disk,
 * reading, starting and stopping font download mode, and refreshing the font list. Most operations
 * come in three forms: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * event-based Async method. The Async method hands Begin and End delegates to
 * ClientBase.InvokeAsync and later raises a Completed event. Every form ends at base.Channel, so
 * all calls share the client's one channel and its open or closed state. Operations that have a
 * request wrapper build it in a public overload and route it through an explicit interface member;
 * the others pass their arguments straight to the channel.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit implementation of the contract member that takes the wrapped request message.
        /// It is reachable only through a PrintServicePortType reference, which is how the public
        /// overloads below call it, and it forwards the message object to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveComLogsResponse PrintServicePortType.saveComLogs(saveComLogsRequest request) {
            return base.Channel.saveComLogs(request);
        }
        
        /// <summary>
        /// Packs the five arguments into a saveComLogsRequest and unwraps the reply, so callers see
        /// only the ServiceResult. A fault or communication failure on the channel leaves this call
        /// as an exception instead of a result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveComLogs(int requestID, uint type, string folderPath, string fileName, uint charCode) {
            saveComLogsRequest inValue = new saveComLogsRequest();
            inValue.requestID = requestID;
            inValue.type = type;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.charCode = charCode;
            // The cast is required because the request-taking saveComLogs is implemented
            // explicitly. Through the class type only this public overload is visible, and its
            // parameter list does not accept a request object.
            return ((PrintServicePortType)(this)).saveComLogs(inValue).result;
        }
        
        /// <summary>
        /// Starts the wrapped-request call without blocking. The returned IAsyncResult must later
        /// be passed to EndsaveComLogs on this same client to obtain the response or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveComLogs(saveComLogsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveComLogs(request, callback, asyncState);
        }

        /// <summary>
        /// Copies the fields the same way as the synchronous overload but hands the request to the
        /// asynchronous channel call. The callback runs when the exchange finishes, and asyncState
        /// comes back on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveComLogs(int requestID, uint type, string folderPath, string fileName, uint charCode, System.AsyncCallback callback, object asyncState) {
            saveComLogsRequest inValue = new saveComLogsRequest();
            inValue.requestID = requestID;
            inValue.type = type;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.charCode = charCode;
            return ((PrintServicePortType)(this)).BeginsaveComLogs(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by either BeginsaveComLogs member. It waits if the exchange is
        /// still running and rethrows any fault the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveComLogsResponse PrintServicePortType.EndsaveComLogs(System.IAsyncResult result) {
            return base.Channel.EndsaveComLogs(result);
        }
        
        /// <summary>
        /// Reduces the response message to its result field, so the public Begin/End pair returns
        /// the same type as the synchronous overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveComLogs(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsaveComLogs(result).result;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync; it unpacks by position the argument array that
        /// saveComLogsAsync built. For example, saveComLogsAsync(7, 2u, "logs", "a.txt", 0u) yields
        /// [7, 2u, "logs", "a.txt", 0u], and index 1 unboxes to uint 2. A boxed int in a uint slot
        /// would throw InvalidCastException, so the casts must match the array exactly.
        /// </summary>
        private System.IAsyncResult OnBeginsaveComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            uint type = ((uint)(inValues[1]));
            string folderPath = ((string)(inValues[2]));
            string fileName = ((string)(inValues[3]));
            uint charCode = ((uint)(inValues[4]));
            return this.BeginsaveComLogs(requestID, type, folderPath, fileName, charCode, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. It completes the call and boxes the single ServiceResult
        /// into a one-element array, which reaches OnsaveComLogsCompleted as e.Results.
        /// </summary>
        private object[] OnEndsaveComLogs(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveComLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts to the synchronization context captured when
        /// saveComLogsAsync was called, so a call made on a UI thread reports back on that thread.
        /// With no subscriber to saveComLogsCompleted, the outcome, error included, is dropped.
        /// </summary>
        private void OnsaveComLogsCompleted(object state) {
            if ((this.saveComLogsCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as state. Results,
                // Error, Cancelled and UserState are copied into the operation-specific event
                // args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveComLogsCompleted(this, new saveComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; the completed event then reports a null UserState.
        /// </summary>
        public void saveComLogsAsync(int requestID, uint type, string folderPath, string fileName, uint charCode) {
            this.saveComLogsAsync(requestID, type, folderPath, fileName, charCode, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through saveComLogsCompleted. userState is
        /// carried through to the event's UserState so a handler can match replies to concurrent
        /// calls.
        /// </summary>
        public void saveComLogsAsync(int requestID, uint type, string folderPath, string fileName, uint charCode, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginsaveComLogsDelegate == null)) {
                this.onBeginsaveComLogsDelegate = new BeginOperationDelegate(this.OnBeginsaveComLogs);
            }
            if ((this.onEndsaveComLogsDelegate == null)) {
                this.onEndsaveComLogsDelegate = new EndOperationDelegate(this.OnEndsaveComLogs);
            }
            if ((this.onsaveComLogsCompletedDelegate == null)) {
                this.onsaveComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveComLogsCompleted);
            }
            // The element order here fixes the indices OnBeginsaveComLogs reads. Reorder both
            // together or its unboxing casts fail.
            base.InvokeAsync(this.onBeginsaveComLogsDelegate, new object[] {
                        requestID,
                        type,
                        folderPath,
                        fileName,
                        charCode}, this.onEndsaveComLogsDelegate, this.onsaveComLogsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike saveComLogs, this operation has no request wrapper: type and tray go straight to
        /// the channel, and the ServiceResult comes back directly.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printComLogs(uint type, uint tray) {
            return base.Channel.printComLogs(type, tray);
        }
        
        /// <summary>
        /// Starts printComLogs without blocking. Pair the returned IAsyncResult with
        /// EndprintComLogs on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintComLogs(uint type, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintComLogs(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginprintComLogs and returns its ServiceResult, or throws
        /// the error that call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintComLogs(System.IAsyncResult result) {
            return base.Channel.EndprintComLogs(result);
        }
        
        /// <summary>
        /// Reads type from index 0 and tray from index 1 of the array printComLogsAsync built; both
        /// slots must hold boxed uints.
        /// </summary>
        private System.IAsyncResult OnBeginprintComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            uint tray = ((uint)(inValues[1]));
            return this.BeginprintComLogs(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results in OnprintComLogsCompleted.
        /// </summary>
        private object[] OnEndprintComLogs(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintComLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; the result is discarded if
        /// printComLogsCompleted has no handlers.
        /// </summary>
        private void OnprintComLogsCompleted(object state) {
            if ((this.printComLogsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printComLogsCompleted(this, new printComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void printComLogsAsync(uint type, uint tray) {
            this.printComLogsAsync(type, tray, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the Begin, End and completion delegates, then queues the call.
        /// It returns before the service replies.
        /// </summary>
        public void printComLogsAsync(uint type, uint tray, object userState) {
            if ((this.onBeginprintComLogsDelegate == null)) {
                this.onBeginprintComLogsDelegate = new BeginOperationDelegate(this.OnBeginprintComLogs);
            }
            if ((this.onEndprintComLogsDelegate == null)) {
                this.onEndprintComLogsDelegate = new EndOperationDelegate(this.OnEndprintComLogs);
            }
            if ((this.onprintComLogsCompletedDelegate == null)) {
                this.onprintComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintComLogsCompleted);
            }
            // The order is type then tray, which is the order OnBeginprintComLogs indexes.
            base.InvokeAsync(this.onBeginprintComLogsDelegate, new object[] {
                        type,
                        tray}, this.onEndprintComLogsDelegate, this.onprintComLogsCompletedDelegate, userState);
        }

        /// <summary>
        /// The service yields two values from one reply: the PropArray as the return value and a
        /// ServiceResult through the out parameter. Callers should check both.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getFontDiskList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getFontDiskList(out result);
        }
        
        /// <summary>
        /// Takes no service arguments; the out ServiceResult can be recovered only at
        /// EndgetFontDiskList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDiskList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDiskList(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropArray and writes the ServiceResult into result1. The IAsyncResult comes
        /// after the out parameter in the signature, which is easy to swap by mistake.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetFontDiskList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetFontDiskList(out result1, result);
        }
        
        /// <summary>
        /// inValues is ignored because getFontDiskListAsync passes null; the operation has no
        /// inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDiskList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFontDiskList(callback, asyncState);
        }
        
        /// <summary>
        /// Packs both outputs for InvokeAsync. Results[0] is the out ServiceResult and Results[1]
        /// the PropArray, and any reader of e.Results depends on this order.
        /// </summary>
        private object[] OnEndgetFontDiskList(System.IAsyncResult result) {
            // Starts result1 at default(ServiceResult); EndgetFontDiskList overwrites it through
            // the out argument before it is stored in the array.
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetFontDiskList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element Results array to getFontDiskListCompletedEventArgs on the
        /// captured context; nothing is raised without subscribers.
        /// </summary>
        private void OngetFontDiskListCompleted(object state) {
            if ((this.getFontDiskListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFontDiskListCompleted(this, new getFontDiskListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getFontDiskListAsync() {
            this.getFontDiskListAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods; each operation keeps its own
        /// three fields.
        /// </summary>
        public void getFontDiskListAsync(object userState) {
            if ((this.onBegingetFontDiskListDelegate == null)) {
                this.onBegingetFontDiskListDelegate = new BeginOperationDelegate(this.OnBegingetFontDiskList);
            }
            if ((this.onEndgetFontDiskListDelegate == null)) {
                this.onEndgetFontDiskListDelegate = new EndOperationDelegate(this.OnEndgetFontDiskList);
            }
            if ((this.ongetFontDiskListCompletedDelegate == null)) {
                this.ongetFontDiskListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDiskListCompleted);
            }
            // null is passed as the argument array because OnBegingetFontDiskList reads nothing
            // from it.
            base.InvokeAsync(this.onBegingetFontDiskListDelegate, null, this.onEndgetFontDiskListDelegate, this.ongetFontDiskListCompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same shape as getFontDiskList: a PropArray is returned and a ServiceResult comes
        /// back through the out parameter, both from a single reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getNoFontDiskDriveList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getNoFontDiskDriveList(out result);
        }
        
        /// <summary>
        /// Starts the call without blocking; there are no service arguments to pass.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNoFontDiskDriveList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNoFontDiskDriveList(callback, asyncState);
        }
        
        /// <summary>
        /// result1 receives the ServiceResult and the return value is the PropArray. This must be
        /// called with the IAsyncResult from BegingetNoFontDiskDriveList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetNoFontDiskDriveList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetNoFontDiskDriveList(out result1, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for this parameterless operation.
        /// </summary>
        private System.IAsyncResult OnBegingetNoFontDiskDriveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetNoFontDiskDriveList(callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] is the ServiceResult and Results[1] the PropArray, the same layout as
        /// getFontDiskList.
        /// </summary>
        private object[] OnEndgetNoFontDiskDriveList(System.IAsyncResult result) {
            // Initialised to default(ServiceResult) and replaced by the out argument on the next
            // line.
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetNoFontDiskDriveList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured by getNoFontDiskDriveListAsync, and only if a handler is
        /// attached.
        /// </summary>
        private void OngetNoFontDiskDriveListCompleted(object state) {
            if ((this.getNoFontDiskDriveListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNoFontDiskDriveListCompleted(this, new getNoFontDiskDriveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getNoFontDiskDriveListAsync() {
            this.getNoFontDiskDriveListAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call only, then queues the operation with no
        /// arguments.
        /// </summary>
        public void getNoFontDiskDriveListAsync(object userState) {
            if ((this.onBegingetNoFontDiskDriveListDelegate == null)) {
                this.onBegingetNoFontDiskDriveListDelegate = new BeginOperationDelegate(this.OnBegingetNoFontDiskDriveList);
            }
            if ((this.onEndgetNoFontDiskDriveListDelegate == null)) {
                this.onEndgetNoFontDiskDriveListDelegate = new EndOperationDelegate(this.OnEndgetNoFontDiskDriveList);
            }
            if ((this.ongetNoFontDiskDriveListCompletedDelegate == null)) {
                this.ongetNoFontDiskDriveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNoFontDiskDriveListCompleted);
            }
            base.InvokeAsync(this.onBegingetNoFontDiskDriveListDelegate, null, this.onEndgetNoFontDiskDriveListDelegate, this.ongetNoFontDiskDriveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member taking the wrapped addFontDisk message; the public overloads reach it
        /// through a cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addFontDiskResponse PrintServicePortType.addFontDisk(addFontDiskRequest request) {
            return base.Channel.addFontDisk(request);
        }
        
        /// <summary>
        /// drive is copied into the request as given, without any check here, so empty or null
        /// strings reach the service unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addFontDisk(string drive) {
            addFontDiskRequest inValue = new addFontDiskRequest();
            inValue.drive = drive;
            // The cast selects the explicit request-taking member, and .result strips the response
            // wrapper.
            return ((PrintServicePortType)(this)).addFontDisk(inValue).result;
        }
        
        /// <summary>
        /// Forwards the request message to the asynchronous channel call as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddFontDisk(addFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from drive and starts the call. The IAsyncResult it returns belongs
        /// with EndaddFontDisk.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFontDisk(string drive, System.AsyncCallback callback, object asyncState) {
            addFontDiskRequest inValue = new addFontDiskRequest();
            inValue.drive = drive;
            return ((PrintServicePortType)(this)).BeginaddFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; the public EndaddFontDisk reduces it to its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addFontDiskResponse PrintServicePortType.EndaddFontDisk(System.IAsyncResult result) {
            return base.Channel.EndaddFontDisk(result);
        }
        
        /// <summary>
        /// Unwraps the response so asynchronous callers get the same ServiceResult as the
        /// synchronous overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddFontDisk(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndaddFontDisk(result).result;
        }
        
        /// <summary>
        /// Index 0 is the only slot; the string cast lets a null drive through.
        /// </summary>
        private System.IAsyncResult OnBeginaddFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string drive = ((string)(inValues[0]));
            return this.BeginaddFontDisk(drive, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the single element of e.Results.
        /// </summary>
        private object[] OnEndaddFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without subscribers to addFontDiskCompleted, the outcome of the call is lost.
        /// </summary>
        private void OnaddFontDiskCompleted(object state) {
            if ((this.addFontDiskCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addFontDiskCompleted(this, new addFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addFontDiskAsync(string drive) {
            this.addFontDiskAsync(drive, null);
        }
        
        /// <summary>
        /// Returns immediately and reports through addFontDiskCompleted, passing userState through
        /// unchanged.
        /// </summary>
        public void addFontDiskAsync(string drive, object userState) {
            if ((this.onBeginaddFontDiskDelegate == null)) {
                this.onBeginaddFontDiskDelegate = new BeginOperationDelegate(this.OnBeginaddFontDisk);
            }
            if ((this.onEndaddFontDiskDelegate == null)) {
                this.onEndaddFontDiskDelegate = new EndOperationDelegate(this.OnEndaddFontDisk);
            }
            if ((this.onaddFontDiskCompletedDelegate == null)) {
                this.onaddFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFontDiskCompleted);
            }
            // A one-element array matching the single index OnBeginaddFontDisk reads.
            base.InvokeAsync(this.onBeginaddFontDiskDelegate, new object[] {
                        drive}, this.onEndaddFontDiskDelegate, this.onaddFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped changeFontDisk message, used through a cast by the
        /// public overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeFontDiskResponse PrintServicePortType.changeFontDisk(changeFontDiskRequest request) {
            return base.Channel.changeFontDisk(request);
        }
        
        /// <summary>
        /// Both values travel in one changeFontDisk request, and only the result field of the
        /// response is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult changeFontDisk(int diskNumber, string drive) {
            changeFontDiskRequest inValue = new changeFontDiskRequest();
            inValue.diskNumber = diskNumber;
            inValue.drive = drive;
            return ((PrintServicePortType)(this)).changeFontDisk(inValue).result;
        }
        
        /// <summary>
        /// Passes the request message to the asynchronous channel call unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginchangeFontDisk(changeFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginchangeFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills diskNumber and drive the same way as the synchronous overload before starting the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeFontDisk(int diskNumber, string drive, System.AsyncCallback callback, object asyncState) {
            changeFontDiskRequest inValue = new changeFontDiskRequest();
            inValue.diskNumber = diskNumber;
            inValue.drive = drive;
            return ((PrintServicePortType)(this)).BeginchangeFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response message for the public EndchangeFontDisk to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeFontDiskResponse PrintServicePortType.EndchangeFontDisk(System.IAsyncResult result) {
            return base.Channel.EndchangeFontDisk(result);
        }
        
        /// <summary>
        /// Reduces the response to its ServiceResult, which rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndchangeFontDisk(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndchangeFontDisk(result).result;
        }
        
        /// <summary>
        /// diskNumber must be a boxed int at index 0 and drive a string at index 1. The string cast
        /// accepts null, so a null drive reaches the request as null.
        /// </summary>
        private System.IAsyncResult OnBeginchangeFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int diskNumber = ((int)(inValues[0]));
            string drive = ((string)(inValues[1]));
            return this.BeginchangeFontDisk(diskNumber, drive, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes e.Results for OnchangeFontDiskCompleted.
        /// </summary>
        private object[] OnEndchangeFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndchangeFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context, and only if a handler is attached.
        /// </summary>
        private void OnchangeFontDiskCompleted(object state) {
            if ((this.changeFontDiskCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.changeFontDiskCompleted(this, new changeFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void changeFontDiskAsync(int diskNumber, string drive) {
            this.changeFontDiskAsync(diskNumber, drive, null);
        }
        
        /// <summary>
        /// Caches the delegates on the first call and queues the call with diskNumber and drive.
        /// </summary>
        public void changeFontDiskAsync(int diskNumber, string drive, object userState) {
            if ((this.onBeginchangeFontDiskDelegate == null)) {
                this.onBeginchangeFontDiskDelegate = new BeginOperationDelegate(this.OnBeginchangeFontDisk);
            }
            if ((this.onEndchangeFontDiskDelegate == null)) {
                this.onEndchangeFontDiskDelegate = new EndOperationDelegate(this.OnEndchangeFontDisk);
            }
            if ((this.onchangeFontDiskCompletedDelegate == null)) {
                this.onchangeFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeFontDiskCompleted);
            }
            // The order is diskNumber then drive, which is what OnBeginchangeFontDisk indexes.
            base.InvokeAsync(this.onBeginchangeFontDiskDelegate, new object[] {
                        diskNumber,
                        drive}, this.onEndchangeFontDiskDelegate, this.onchangeFontDiskCompletedDelegate, userState);
        }

        /// <summary>
        /// No request wrapper is used here: the disk number goes directly to the channel and the
        /// ServiceResult comes straight back.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deleteFontDisk(int diskNumber) {
            return base.Channel.deleteFontDisk(diskNumber);
        }
        
        /// <summary>
        /// Starts the delete without blocking; finish it with EnddeleteFontDisk on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFontDisk(int diskNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFontDisk(diskNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call and returns its ServiceResult, or rethrows its error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteFontDisk(System.IAsyncResult result) {
            return base.Channel.EnddeleteFontDisk(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as int; deleteFontDiskAsync stores an int there.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int diskNumber = ((int)(inValues[0]));
            return this.BegindeleteFontDisk(diskNumber, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element Results array holding the ServiceResult.
        /// </summary>
        private object[] OnEnddeleteFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to deleteFontDiskCompleted handlers on the captured context.
        /// </summary>
        private void OndeleteFontDiskCompleted(object state) {
            if ((this.deleteFontDiskCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFontDiskCompleted(this, new deleteFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void deleteFontDiskAsync(int diskNumber) {
            this.deleteFontDiskAsync(diskNumber, null);
        }
        
        /// <summary>
        /// Caches the delegates on the first call and queues the delete with its single argument.
        /// </summary>
        public void deleteFontDiskAsync(int diskNumber, object userState) {
            if ((this.onBegindeleteFontDiskDelegate == null)) {
                this.onBegindeleteFontDiskDelegate = new BeginOperationDelegate(this.OnBegindeleteFontDisk);
            }
            if ((this.onEnddeleteFontDiskDelegate == null)) {
                this.onEnddeleteFontDiskDelegate = new EndOperationDelegate(this.OnEnddeleteFontDisk);
            }
            if ((this.ondeleteFontDiskCompletedDelegate == null)) {
                this.ondeleteFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFontDiskCompleted);
            }
            base.InvokeAsync(this.onBegindeleteFontDiskDelegate, new object[] {
                        diskNumber}, this.onEnddeleteFontDiskDelegate, this.ondeleteFontDiskCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns an int from the service together with a ServiceResult in the out parameter; both
        /// come from one reply.
        /// </summary>
        public int getFontDownloadMode(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getFontDownloadMode(out result);
        }
        
        /// <summary>
        /// Starts the query without blocking; it has no inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Writes the ServiceResult into result1 and returns the int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndgetFontDownloadMode(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetFontDownloadMode(out result1, result);
        }
        
        /// <summary>
        /// inValues is null for this operation and is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] is the ServiceResult and Results[1] a boxed int, so a reader must unbox that
        /// slot as int rather than as another numeric type.
        /// </summary>
        private object[] OnEndgetFontDownloadMode(System.IAsyncResult result) {
            // Replaced through the out argument before it is stored.
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            int retVal = this.EndgetFontDownloadMode(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raised only when getFontDownloadModeCompleted has subscribers.
        /// </summary>
        private void OngetFontDownloadModeCompleted(object state) {
            if ((this.getFontDownloadModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFontDownloadModeCompleted(this, new getFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getFontDownloadModeAsync() {
            this.getFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Queues the parameterless query after creating any missing delegates.
        /// </summary>
        public void getFontDownloadModeAsync(object userState) {
            if ((this.onBegingetFontDownloadModeDelegate == null)) {
                this.onBegingetFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBegingetFontDownloadMode);
            }
            if ((this.onEndgetFontDownloadModeDelegate == null)) {
                this.onEndgetFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndgetFontDownloadMode);
            }
            if ((this.ongetFontDownloadModeCompletedDelegate == null)) {
                this.ongetFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDownloadModeCompleted);
            }
            base.InvokeAsync(this.onBegingetFontDownloadModeDelegate, null, this.onEndgetFontDownloadModeDelegate, this.ongetFontDownloadModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a request with no arguments and returns the service's ServiceResult. This client
        /// keeps no record of whether download mode has been started or stopped.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult startFontDownloadMode() {
            return base.Channel.startFontDownloadMode();
        }
        
        /// <summary>
        /// Starts the request without blocking; pair the result with EndstartFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and returns the ServiceResult, or rethrows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstartFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndstartFontDownloadMode(result);
        }
        
        /// <summary>
        /// The argument array is null and is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginstartFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstartFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the only element of e.Results.
        /// </summary>
        private object[] OnEndstartFontDownloadMode(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstartFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome on the captured context if a handler is attached.
        /// </summary>
        private void OnstartFontDownloadModeCompleted(object state) {
            if ((this.startFontDownloadModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startFontDownloadModeCompleted(this, new startFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void startFontDownloadModeAsync() {
            this.startFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates and queues the request with no arguments.
        /// </summary>
        public void startFontDownloadModeAsync(object userState) {
            if ((this.onBeginstartFontDownloadModeDelegate == null)) {
                this.onBeginstartFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstartFontDownloadMode);
            }
            if ((this.onEndstartFontDownloadModeDelegate == null)) {
                this.onEndstartFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstartFontDownloadMode);
            }
            if ((this.onstartFontDownloadModeCompletedDelegate == null)) {
                this.onstartFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartFontDownloadModeCompleted);
            }
            base.InvokeAsync(this.onBeginstartFontDownloadModeDelegate, null, this.onEndstartFontDownloadModeDelegate, this.onstartFontDownloadModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Counterpart of startFontDownloadMode; it is an independent call, and nothing here checks
        /// that a start preceded it.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult stopFontDownloadMode() {
            return base.Channel.stopFontDownloadMode();
        }
        
        /// <summary>
        /// Starts the stop request without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the stop request and returns its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstopFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndstopFontDownloadMode(result);
        }
        
        /// <summary>
        /// Ignores the null argument array.
        /// </summary>
        private System.IAsyncResult OnBeginstopFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstopFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array for OnstopFontDownloadModeCompleted.
        /// </summary>
        private object[] OnEndstopFontDownloadMode(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstopFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context only if stopFontDownloadModeCompleted has handlers.
        /// </summary>
        private void OnstopFontDownloadModeCompleted(object state) {
            if ((this.stopFontDownloadModeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopFontDownloadModeCompleted(this, new stopFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void stopFontDownloadModeAsync() {
            this.stopFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other parameterless operations, followed by the queued
        /// call.
        /// </summary>
        public void stopFontDownloadModeAsync(object userState) {
            if ((this.onBeginstopFontDownloadModeDelegate == null)) {
                this.onBeginstopFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstopFontDownloadMode);
            }
            if ((this.onEndstopFontDownloadModeDelegate == null)) {
                this.onEndstopFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstopFontDownloadMode);
            }
            if ((this.onstopFontDownloadModeCompletedDelegate == null)) {
                this.onstopFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopFontDownloadModeCompleted);
            }
            base.InvokeAsync(this.onBeginstopFontDownloadModeDelegate, null, this.onEndstopFontDownloadModeDelegate, this.onstopFontDownloadModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns a PropArray and reports the ServiceResult through the out parameter, both filled
        /// from one reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray updateFontList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.updateFontList(out result);
        }
        
        /// <summary>
        /// Starts the refresh without blocking; its outputs are available only at
        /// EndupdateFontList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateFontList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateFontList(callback, asyncState);
        }
        
        /// <summary>
        /// Writes the ServiceResult into result1 and returns the PropArray for the call started by
        /// BeginupdateFontList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndupdateFontList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndupdateFontList(out result1, result);
        }
        
        /// <summary>
        /// inValues is not read; this operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBeginupdateFontList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginupdateFontList(callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] holds the ServiceResult and Results[1] the PropArray, the same layout as the
        /// other list-returning operations.
        /// </summary>
        private object[] OnEndupdateFontList(System.IAsyncResult result) {
            // Starts at default(ServiceResult) and is overwritten through the out argument.
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndupdateFontList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Builds updateFontListCompletedEventArgs from the two-element Results array, only when
        /// handlers exist.
        /// </summary>
        private void OnupdateFontListCompleted(object state) {
            if ((this.updateFontListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateFontListCompleted(this, new updateFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload that takes a userState, passing null.
        /// </summary>
        public void updateFontListAsync() {
            this.updateFontListAsync(null);
        }
    }
}
