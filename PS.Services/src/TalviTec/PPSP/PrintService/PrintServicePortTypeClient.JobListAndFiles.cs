#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Starts the argument-less job-list request on the channel and returns at once. The
        /// IAsyncResult must later be passed to EndgetJobList to obtain the PropArray and the
        /// status. The Advanced editor flag hides this Begin/End pair from default IntelliSense
        /// lists, which leaves the ...Async form as the visible choice.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobList(callback, asyncState);
        }

        /// <summary>
        /// Waits for the reply belonging to result if it has not arrived yet, then returns the list
        /// and sets status. A fault, timeout or communication error from the call is thrown here,
        /// not from BegingetJobList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetJobList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobList(out status, result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. inValues is ignored, because getJobListAsync passes
        /// null: the operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetJobList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobList(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. The returned array becomes
        /// InvokeAsyncCompletedEventArgs.Results, with status at index 0 and the list at index 1.
        /// Reordering it changes what getJobListCompletedEventArgs receives at each index.
        /// </summary>
        private object[] OnEndgetJobList(System.IAsyncResult result) {
            // Starts at default(ServiceResult). The out argument of EndgetJobList overwrites it
            // before the array is built.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetJobList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// InvokeAsync runs this callback once the call finishes, through the synchronization
        /// context captured when getJobListAsync was called. In a UI application, handlers
        /// therefore run on the UI thread. If no handler is attached, the reply and any error are
        /// dropped without notice.
        /// </summary>
        private void OngetJobListCompleted(object state) {
            if ((this.getJobListCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync passes. It carries
                // Error, Cancelled and UserState alongside Results, so a handler can tell a failed
                // call from a completed one.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobListCompleted(this, new getJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload without userState. Handlers then see a null UserState and cannot tell
        /// overlapping calls apart.
        /// </summary>
        public void getJobListAsync() {
            this.getJobListAsync(null);
        }
        
        /// <summary>
        /// Starts the job-list request without blocking; the outcome arrives through
        /// getJobListCompleted. userState returns unchanged as the event's UserState, which lets a
        /// caller match replies to requests when several are in flight.
        /// </summary>
        public void getJobListAsync(object userState) {
            // Each delegate is built only when its field is still null. Later calls on this client
            // reuse the same instances instead of allocating new ones.
            if ((this.onBegingetJobListDelegate == null)) {
                this.onBegingetJobListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobList);
            }
            if ((this.onEndgetJobListDelegate == null)) {
                this.onEndgetJobListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobList);
            }
            if ((this.ongetJobListCompletedDelegate == null)) {
                this.ongetJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListCompleted);
            }
            // inValues is null because the operation has no inputs, and OnBegingetJobList never
            // reads it.
            base.InvokeAsync(this.onBegingetJobListDelegate, null, this.onEndgetJobListDelegate, this.ongetJobListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that sends requestID, the start and end dates and the two uint bounds,
        /// then waits for the reply. The channel fills ary and status and the PropDict is returned.
        /// Faults, timeouts and communication errors propagate to the caller as exceptions.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobHistory(
                    out TalviTec.PPSP.PrintService.PropArray ary, 
                    out TalviTec.PPSP.PrintService.ServiceResult status, 
                    int requestID, 
                    System.DateTime startDate, 
                    System.DateTime endDate, 
                    uint startRange, 
                    uint endRange) {
            return base.Channel.getJobHistory(out ary, out status, requestID, startDate, endDate, startRange, endRange);
        }
        
        /// <summary>
        /// Sends the same five inputs as getJobHistory without waiting. Pass the returned
        /// IAsyncResult to EndgetJobHistory to collect ary, status and the PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistory(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobHistory(requestID, startDate, endDate, startRange, endRange, callback, asyncState);
        }

        /// <summary>
        /// Completes a BegingetJobHistory call, blocking if the reply is not in yet. The reply is
        /// split into the PropDict return value plus the ary and status outputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobHistory(out TalviTec.PPSP.PrintService.PropArray ary, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobHistory(out ary, out status, result);
        }
        
        /// <summary>
        /// Unpacks the array built by getJobHistoryAsync by position: requestID, startDate,
        /// endDate, startRange, endRange. Each cast unboxes and needs the exact boxed type. For
        /// example, a startRange boxed as int rather than uint would throw InvalidCastException
        /// here.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            uint startRange = ((uint)(inValues[3]));
            uint endRange = ((uint)(inValues[4]));
            return this.BegingetJobHistory(requestID, startDate, endDate, startRange, endRange, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the three outputs in the order ary, status, return value.
        /// getJobHistoryCompletedEventArgs receives them in Results in this order.
        /// </summary>
        private object[] OnEndgetJobHistory(System.IAsyncResult result) {
            // Both outputs start at their type defaults, and EndgetJobHistory replaces them
            // through out before they are read.
            TalviTec.PPSP.PrintService.PropArray ary = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobHistory(out ary, out status, result);
            return new object[] {
                    ary,
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getJobHistoryCompleted with the finished call's Results, Error, Cancelled flag
        /// and UserState. Without a handler, nothing is raised and the reply is lost.
        /// </summary>
        private void OngetJobHistoryCompleted(object state) {
            if ((this.getJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobHistoryCompleted(this, new getJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getJobHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange) {
            this.getJobHistoryAsync(requestID, startDate, endDate, startRange, endRange, null);
        }
        
        /// <summary>
        /// Event-based form of getJobHistory. It returns at once, and the outcome, including any
        /// exception from the call, reaches handlers through getJobHistoryCompleted instead of
        /// being thrown here.
        /// </summary>
        public void getJobHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange, object userState) {
            if ((this.onBegingetJobHistoryDelegate == null)) {
                this.onBegingetJobHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistory);
            }
            if ((this.onEndgetJobHistoryDelegate == null)) {
                this.onEndgetJobHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistory);
            }
            if ((this.ongetJobHistoryCompletedDelegate == null)) {
                this.ongetJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryCompleted);
            }
            // The five inputs are boxed in the same order that OnBegingetJobHistory reads them.
            // Adding or reordering a parameter means changing both places together. For example,
            // startRange 0 and endRange 50 travel as inValues[3] and inValues[4], still boxed as
            // uint.
            base.InvokeAsync(this.onBegingetJobHistoryDelegate, new object[] {
                        requestID,
                        startDate,
                        endDate,
                        startRange,
                        endRange}, this.onEndgetJobHistoryDelegate, this.ongetJobHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call like getJobHistory, but with only requestID and the date window and no
        /// range bounds. The reply is split into the PropDict return value and the ary and status
        /// outputs.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobConsumptionHistory(
                    out TalviTec.PPSP.PrintService.PropArray ary, 
                    out TalviTec.PPSP.PrintService.ServiceResult status, 
                    int requestID, 
                    System.DateTime startDate, 
                    System.DateTime endDate) {
            return base.Channel.getJobConsumptionHistory(out ary, out status, requestID, startDate, endDate);
        }
        
        /// <summary>
        /// Starts the consumption-history call without waiting. The returned IAsyncResult is
        /// completed with EndgetJobConsumptionHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobConsumptionHistory(int requestID, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobConsumptionHistory(requestID, startDate, endDate, callback, asyncState);
        }

        /// <summary>
        /// Waits for and unpacks the consumption-history reply. Errors raised by the call surface
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobConsumptionHistory(out TalviTec.PPSP.PrintService.PropArray ary, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobConsumptionHistory(out ary, out status, result);
        }
        
        /// <summary>
        /// Reads the three inputs at indexes 0 to 2, in the order getJobConsumptionHistoryAsync
        /// stores them. An int and two DateTime values must be boxed there, or the unboxing casts
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBegingetJobConsumptionHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return this.BegingetJobConsumptionHistory(requestID, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns ary, status and the PropDict in that order. This array becomes Results for
        /// getJobConsumptionHistoryCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetJobConsumptionHistory(System.IAsyncResult result) {
            // Default-initialised locals that EndgetJobConsumptionHistory overwrites through its
            // out parameters.
            TalviTec.PPSP.PrintService.PropArray ary = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobConsumptionHistory(out ary, out status, result);
            return new object[] {
                    ary,
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs after InvokeAsync finishes the call. It raises getJobConsumptionHistoryCompleted
        /// only when a handler is attached.
        /// </summary>
        private void OngetJobConsumptionHistoryCompleted(object state) {
            if ((this.getJobConsumptionHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobConsumptionHistoryCompleted(this, new getJobConsumptionHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState, so the event's UserState is null.
        /// </summary>
        public void getJobConsumptionHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate) {
            this.getJobConsumptionHistoryAsync(requestID, startDate, endDate, null);
        }
        
        /// <summary>
        /// Starts the consumption-history call without blocking. The cached delegates let
        /// InvokeAsync drive the begin step, the end step and then the completion callback.
        /// </summary>
        public void getJobConsumptionHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBegingetJobConsumptionHistoryDelegate == null)) {
                this.onBegingetJobConsumptionHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobConsumptionHistory);
            }
            if ((this.onEndgetJobConsumptionHistoryDelegate == null)) {
                this.onEndgetJobConsumptionHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobConsumptionHistory);
            }
            if ((this.ongetJobConsumptionHistoryCompletedDelegate == null)) {
                this.ongetJobConsumptionHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobConsumptionHistoryCompleted);
            }
            // A three-element array whose positions must match the indexes
            // OnBegingetJobConsumptionHistory reads.
            base.InvokeAsync(this.onBegingetJobConsumptionHistoryDelegate, new object[] {
                        requestID,
                        startDate,
                        endDate}, this.onEndgetJobConsumptionHistoryDelegate, this.ongetJobConsumptionHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the port type's message-based searchJob. It sends the whole
        /// searchJobRequest and returns the whole searchJobResponse. Being explicit, it is
        /// reachable only through a PrintServicePortType reference, which is why the public
        /// overloads cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.searchJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.searchJob(TalviTec.PPSP.PrintService.searchJobRequest request) {
            return base.Channel.searchJob(request);
        }
        
        /// <summary>
        /// Wraps condProps in a new searchJobRequest and sends it through the explicit interface
        /// member. The searchJobResponse is then split into the status output and the PropArray
        /// return value. condProps is sent exactly as given; nothing here checks it for null.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray searchJob(TalviTec.PPSP.PrintService.PropDict condProps, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.searchJobRequest inValue = new TalviTec.PPSP.PrintService.searchJobRequest();
            inValue.condProps = condProps;
            // The cast selects the explicit interface member. Without it, the compiler sees only
            // this public overload, whose parameters do not accept a searchJobRequest.
            TalviTec.PPSP.PrintService.searchJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).searchJob(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Message-based begin step, reachable only through the interface. It passes the request
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsearchJob(TalviTec.PPSP.PrintService.searchJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsearchJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same searchJobRequest as searchJob and starts it without waiting. Finish the
        /// call with EndsearchJob(result, out status).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsearchJob(TalviTec.PPSP.PrintService.PropDict condProps, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.searchJobRequest inValue = new TalviTec.PPSP.PrintService.searchJobRequest();
            inValue.condProps = condProps;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsearchJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-based call and returns the full searchJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.searchJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsearchJob(System.IAsyncResult result) {
            return base.Channel.EndsearchJob(result);
        }
        
        /// <summary>
        /// Gets the searchJobResponse for result and splits it: status comes from its status member
        /// and the return value from its ary member. Here the out parameter follows result, whereas
        /// EndgetJobList puts it first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndsearchJob(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.searchJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsearchJob(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Takes condProps from index 0 and starts the call through the public Begin overload,
        /// which builds the request object.
        /// </summary>
        private System.IAsyncResult OnBeginsearchJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict condProps = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsearchJob(condProps, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status first, then the PropArray, the same two-element layout OnEndgetJobList
        /// uses.
        /// </summary>
        private object[] OnEndsearchJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndsearchJob(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises searchJobCompleted with the finished call's outcome when a handler is attached;
        /// otherwise the reply is dropped.
        /// </summary>
        private void OnsearchJobCompleted(object state) {
            if ((this.searchJobCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.searchJobCompleted(this, new searchJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void searchJobAsync(TalviTec.PPSP.PrintService.PropDict condProps) {
            this.searchJobAsync(condProps, null);
        }
        
        /// <summary>
        /// Event-based search: it returns at once and the PropArray and status arrive in
        /// searchJobCompleted. The delegates are created on first call and then reused.
        /// </summary>
        public void searchJobAsync(TalviTec.PPSP.PrintService.PropDict condProps, object userState) {
            if ((this.onBeginsearchJobDelegate == null)) {
                this.onBeginsearchJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsearchJob);
            }
            if ((this.onEndsearchJobDelegate == null)) {
                this.onEndsearchJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsearchJob);
            }
            if ((this.onsearchJobCompletedDelegate == null)) {
                this.onsearchJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsearchJobCompleted);
            }
            // A one-element array carrying condProps for OnBeginsearchJob to read at index 0.
            base.InvokeAsync(this.onBeginsearchJobDelegate, new object[] {
                        condProps}, this.onEndsearchJobDelegate, this.onsearchJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based loadJobFile. It forwards the request to the channel and returns
        /// the raw response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.loadJobFile(TalviTec.PPSP.PrintService.loadJobFileRequest request) {
            return base.Channel.loadJobFile(request);
        }
        
        /// <summary>
        /// Copies the twelve arguments one by one into a loadJobFileRequest, sends it, and returns
        /// only the response's status. No argument is checked here, so strings and fileList go to
        /// the service exactly as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult loadJobFile(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray fileList, 
                    TalviTec.PPSP.PrintService.JobLoadDestinationType destType, 
                    TalviTec.PPSP.PrintService.JobLoadSaveType saveType, 
                    bool saveRippedData, 
                    bool restoreSavedStatus, 
                    string tagName, 
                    int queueType, 
                    string userName, 
                    bool storeFolder, 
                    string folderName) {
            // A new parameter for this operation must be copied here, in BeginloadJobFile, in
            // OnBeginloadJobFile and in loadJobFileAsync. Otherwise the service receives whatever
            // initial value the request object holds for it.
            TalviTec.PPSP.PrintService.loadJobFileRequest inValue = new TalviTec.PPSP.PrintService.loadJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            inValue.storeFolder = storeFolder;
            inValue.folderName = folderName;
            // The cast reaches the explicit interface member that takes the whole request. The
            // public overload's name alone would not bind to it.
            TalviTec.PPSP.PrintService.loadJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).loadJobFile(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Message-based begin step for loading job files, reachable only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginloadJobFile(TalviTec.PPSP.PrintService.loadJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills a loadJobFileRequest field for field, exactly as loadJobFile does, and starts it
        /// without waiting. EndloadJobFile then gives back the status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobFile(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray fileList, 
                    TalviTec.PPSP.PrintService.JobLoadDestinationType destType, 
                    TalviTec.PPSP.PrintService.JobLoadSaveType saveType, 
                    bool saveRippedData, 
                    bool restoreSavedStatus, 
                    string tagName, 
                    int queueType, 
                    string userName, 
                    bool storeFolder, 
                    string folderName, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            TalviTec.PPSP.PrintService.loadJobFileRequest inValue = new TalviTec.PPSP.PrintService.loadJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            inValue.storeFolder = storeFolder;
            inValue.folderName = folderName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginloadJobFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-based load call and returns the full loadJobFileResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndloadJobFile(System.IAsyncResult result) {
            return base.Channel.EndloadJobFile(result);
        }
        
        /// <summary>
        /// Waits for the load reply, then returns only the status member of the
        /// loadJobFileResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndloadJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.loadJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndloadJobFile(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Reads twelve inputs at indexes 0 to 11, in the order loadJobFileAsync packs them. Each
        /// unboxing cast needs the exact boxed type; for example, inValues[8] must hold an int for
        /// queueType and inValues[10] a bool for storeFolder.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            TalviTec.PPSP.PrintService.JobLoadDestinationType destType = ((TalviTec.PPSP.PrintService.JobLoadDestinationType)(inValues[3]));
            TalviTec.PPSP.PrintService.JobLoadSaveType saveType = ((TalviTec.PPSP.PrintService.JobLoadSaveType)(inValues[4]));
            bool saveRippedData = ((bool)(inValues[5]));
            bool restoreSavedStatus = ((bool)(inValues[6]));
            string tagName = ((string)(inValues[7]));
            int queueType = ((int)(inValues[8]));
            string userName = ((string)(inValues[9]));
            bool storeFolder = ((bool)(inValues[10]));
            string folderName = ((string)(inValues[11]));
            return this.BeginloadJobFile(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, storeFolder, folderName, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds a single element, the ServiceResult.
        /// </summary>
        private object[] OnEndloadJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndloadJobFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises loadJobFileCompleted with the status array and the call's error and cancel state,
        /// but only when a handler is attached.
        /// </summary>
        private void OnloadJobFileCompleted(object state) {
            if ((this.loadJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobFileCompleted(this, new loadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void loadJobFileAsync(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray fileList, 
                    TalviTec.PPSP.PrintService.JobLoadDestinationType destType, 
                    TalviTec.PPSP.PrintService.JobLoadSaveType saveType, 
                    bool saveRippedData, 
                    bool restoreSavedStatus, 
                    string tagName, 
                    int queueType, 
                    string userName, 
                    bool storeFolder, 
                    string folderName) {
            this.loadJobFileAsync(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, storeFolder, folderName, null);
        }
        
        /// <summary>
        /// Event-based loadJobFile. It returns immediately, and the status or any exception arrives
        /// through loadJobFileCompleted.
        /// </summary>
        public void loadJobFileAsync(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray fileList, 
                    TalviTec.PPSP.PrintService.JobLoadDestinationType destType, 
                    TalviTec.PPSP.PrintService.JobLoadSaveType saveType, 
                    bool saveRippedData, 
                    bool restoreSavedStatus, 
                    string tagName, 
                    int queueType, 
                    string userName, 
                    bool storeFolder, 
                    string folderName, 
                    object userState) {
            if ((this.onBeginloadJobFileDelegate == null)) {
                this.onBeginloadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginloadJobFile);
            }
            if ((this.onEndloadJobFileDelegate == null)) {
                this.onEndloadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndloadJobFile);
            }
            if ((this.onloadJobFileCompletedDelegate == null)) {
                this.onloadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobFileCompleted);
            }
            // A twelve-element array whose positions must stay in step with OnBeginloadJobFile.
            // For example, userName sits at index 9 and folderName at index 11.
            base.InvokeAsync(this.onBeginloadJobFileDelegate, new object[] {
                        requestID,
                        dirPath,
                        fileList,
                        destType,
                        saveType,
                        saveRippedData,
                        restoreSavedStatus,
                        tagName,
                        queueType,
                        userName,
                        storeFolder,
                        folderName}, this.onEndloadJobFileDelegate, this.onloadJobFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based saveJobFile. It passes the request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveJobFile(TalviTec.PPSP.PrintService.saveJobFileRequest request) {
            return base.Channel.saveJobFile(request);
        }
        
        /// <summary>
        /// Packs the seven inputs into a saveJobFileRequest and sends it. The response's ary comes
        /// back as the return value and its status through the out parameter. customFileName is
        /// sent even when useCustomFileName is false; how it is treated is up to the service.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray saveJobFile(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray jobIdList, 
                    bool useCompress, 
                    bool useCustomFileName, 
                    string customFileName, 
                    bool overwrite, 
                    out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.saveJobFileRequest inValue = new TalviTec.PPSP.PrintService.saveJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.jobIdList = jobIdList;
            inValue.useCompress = useCompress;
            inValue.useCustomFileName = useCustomFileName;
            inValue.customFileName = customFileName;
            inValue.overwrite = overwrite;
            // The interface cast calls the explicit request-based member, which this public
            // overload cannot reach by name.
            TalviTec.PPSP.PrintService.saveJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveJobFile(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Message-based begin step for saving job files, reachable only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveJobFile(TalviTec.PPSP.PrintService.saveJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same saveJobFileRequest as saveJobFile and starts it without waiting. Finish
        /// with EndsaveJobFile(result, out status).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobFile(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray jobIdList, 
                    bool useCompress, 
                    bool useCustomFileName, 
                    string customFileName, 
                    bool overwrite, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            TalviTec.PPSP.PrintService.saveJobFileRequest inValue = new TalviTec.PPSP.PrintService.saveJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.jobIdList = jobIdList;
            inValue.useCompress = useCompress;
            inValue.useCustomFileName = useCustomFileName;
            inValue.customFileName = customFileName;
            inValue.overwrite = overwrite;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveJobFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-based save call and returns the full saveJobFileResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveJobFile(System.IAsyncResult result) {
            return base.Channel.EndsaveJobFile(result);
        }
        
        /// <summary>
        /// Waits for the save reply and splits it: status from its status member, and the return
        /// value from its ary member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndsaveJobFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.saveJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveJobFile(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Reads seven inputs at indexes 0 to 6, in the order saveJobFileAsync boxes them. For
        /// example, inValues[6] must hold a bool for overwrite.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray jobIdList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            bool useCompress = ((bool)(inValues[3]));
            bool useCustomFileName = ((bool)(inValues[4]));
            string customFileName = ((string)(inValues[5]));
            bool overwrite = ((bool)(inValues[6]));
            return this.BeginsaveJobFile(requestID, dirPath, jobIdList, useCompress, useCustomFileName, customFileName, overwrite, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status at index 0 and the PropArray at index 1 as Results for
        /// saveJobFileCompletedEventArgs.
        /// </summary>
        private object[] OnEndsaveJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndsaveJobFile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises saveJobFileCompleted when a handler is attached; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnsaveJobFileCompleted(object state) {
            if ((this.saveJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobFileCompleted(this, new saveJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void saveJobFileAsync(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray jobIdList, 
                    bool useCompress, 
                    bool useCustomFileName, 
                    string customFileName, 
                    bool overwrite) {
            this.saveJobFileAsync(requestID, dirPath, jobIdList, useCompress, useCustomFileName, customFileName, overwrite, null);
        }
        
        /// <summary>
        /// Event-based saveJobFile that returns at once. The cached delegates route the call
        /// through InvokeAsync to saveJobFileCompleted.
        /// </summary>
        public void saveJobFileAsync(
                    int requestID, 
                    string dirPath, 
                    TalviTec.PPSP.PrintService.PropArray jobIdList, 
                    bool useCompress, 
                    bool useCustomFileName, 
                    string customFileName, 
                    bool overwrite, 
                    object userState) {
            if ((this.onBeginsaveJobFileDelegate == null)) {
                this.onBeginsaveJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobFile);
            }
            if ((this.onEndsaveJobFileDelegate == null)) {
                this.onEndsaveJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobFile);
            }
            if ((this.onsaveJobFileCompletedDelegate == null)) {
                this.onsaveJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobFileCompleted);
            }
            // A seven-element array matching the indexes OnBeginsaveJobFile reads.
            base.InvokeAsync(this.onBeginsaveJobFileDelegate, new object[] {
                        requestID,
                        dirPath,
                        jobIdList,
                        useCompress,
                        useCustomFileName,
                        customFileName,
                        overwrite}, this.onEndsaveJobFileDelegate, this.onsaveJobFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends dict directly on the channel and returns the ServiceResult. Unlike loadJobFile,
        /// there is no request wrapper; the channel method takes the PropDict itself.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult uploadJobFile(TalviTec.PPSP.PrintService.PropDict dict) {
            return base.Channel.uploadJobFile(dict);
        }
        
        /// <summary>
        /// Starts the upload without waiting. The IAsyncResult is completed with EnduploadJobFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadJobFile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginuploadJobFile(dict, callback, asyncState);
        }

        /// <summary>
        /// Waits for the upload reply and returns its ServiceResult. Errors from the call are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnduploadJobFile(System.IAsyncResult result) {
            return base.Channel.EnduploadJobFile(result);
        }

        /// <summary>
        /// Takes dict from index 0 of the array packed by uploadJobFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginuploadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginuploadJobFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult in a one-element Results array.
        /// </summary>
        private object[] OnEnduploadJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnduploadJobFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises uploadJobFileCompleted when a handler is attached.
        /// </summary>
        private void OnuploadJobFileCompleted(object state) {
            if ((this.uploadJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadJobFileCompleted(this, new uploadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void uploadJobFileAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.uploadJobFileAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based upload: it returns at once and reports through uploadJobFileCompleted. Its
        /// delegates are created on first call and reused.
        /// </summary>
        public void uploadJobFileAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginuploadJobFileDelegate == null)) {
                this.onBeginuploadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginuploadJobFile);
            }
            if ((this.onEnduploadJobFileDelegate == null)) {
                this.onEnduploadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnduploadJobFile);
            }
            if ((this.onuploadJobFileCompletedDelegate == null)) {
                this.onuploadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuploadJobFileCompleted);
            }
            // A one-element array carrying dict.
            base.InvokeAsync(this.onBeginuploadJobFileDelegate, new object[] {
                        dict}, this.onEnduploadJobFileDelegate, this.onuploadJobFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request asking the service to cancel a load. No argument selects a particular
        /// load, and the ServiceResult is returned. It is a separate call on the channel,
        /// independent of any load call still waiting.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelJobLoad() {
            return base.Channel.cancelJobLoad();
        }
        
        /// <summary>
        /// Starts the cancel-load request without waiting. Complete it with EndcancelJobLoad.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobLoad(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJobLoad(callback, asyncState);
        }

        /// <summary>
        /// Waits for the cancel-load reply and returns its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelJobLoad(System.IAsyncResult result) {
            return base.Channel.EndcancelJobLoad(result);
        }

        /// <summary>
        /// Ignores inValues, which cancelJobLoadAsync passes as null.
        /// </summary>
        private System.IAsyncResult OnBegincancelJobLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelJobLoad(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult in a one-element Results array.
        /// </summary>
        private object[] OnEndcancelJobLoad(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelJobLoad(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises cancelJobLoadCompleted when a handler is attached; without one, the result is
        /// dropped.
        /// </summary>
        private void OncancelJobLoadCompleted(object state) {
            if ((this.cancelJobLoadCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobLoadCompleted(this, new cancelJobLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void cancelJobLoadAsync() {
            this.cancelJobLoadAsync(null);
        }
        
        /// <summary>
        /// Event-based cancel-load. It returns at once and reports through cancelJobLoadCompleted.
        /// </summary>
        public void cancelJobLoadAsync(object userState) {
            if ((this.onBegincancelJobLoadDelegate == null)) {
                this.onBegincancelJobLoadDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJobLoad);
            }
            if ((this.onEndcancelJobLoadDelegate == null)) {
                this.onEndcancelJobLoadDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJobLoad);
            }
            if ((this.oncancelJobLoadCompletedDelegate == null)) {
                this.oncancelJobLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobLoadCompleted);
            }
            // No inputs are sent, so inValues is null.
            base.InvokeAsync(this.onBegincancelJobLoadDelegate, null, this.onEndcancelJobLoadDelegate, this.oncancelJobLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request asking the service to cancel a save; like cancelJobLoad, it takes no
        /// arguments and returns the ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelJobSave() {
            return base.Channel.cancelJobSave();
        }
        
        /// <summary>
        /// Starts the cancel-save request without waiting. Complete it with EndcancelJobSave.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobSave(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJobSave(callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the cancel-save reply and returns its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelJobSave(System.IAsyncResult result) {
            return base.Channel.EndcancelJobSave(result);
        }
        
        /// <summary>
        /// inValues is ignored because cancelJobSaveAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegincancelJobSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelJobSave(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult as the only element of Results.
        /// </summary>
        private object[] OnEndcancelJobSave(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelJobSave(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises cancelJobSaveCompleted with the finished call's outcome when a handler is
        /// attached.
        /// </summary>
        private void OncancelJobSaveCompleted(object state) {
            if ((this.cancelJobSaveCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobSaveCompleted(this, new cancelJobSaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void cancelJobSaveAsync() {
            this.cancelJobSaveAsync(null);
        }
        
        /// <summary>
        /// Event-based cancel-save. It creates its delegates once and hands them to InvokeAsync.
        /// </summary>
        public void cancelJobSaveAsync(object userState) {
            if ((this.onBegincancelJobSaveDelegate == null)) {
                this.onBegincancelJobSaveDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJobSave);
            }
            if ((this.onEndcancelJobSaveDelegate == null)) {
                this.onEndcancelJobSaveDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJobSave);
            }
            if ((this.oncancelJobSaveCompletedDelegate == null)) {
                this.oncancelJobSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobSaveCompleted);
            }
            // null inValues, since the operation has no inputs.
            base.InvokeAsync(this.onBegincancelJobSaveDelegate, null, this.onEndcancelJobSaveDelegate, this.oncancelJobSaveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based saveJobAnalysisData, reachable only through a
        /// PrintServicePortType reference. It forwards the request to the channel and returns the
        /// saveJobAnalysisDataResponse unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveJobAnalysisDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveJobAnalysisData(TalviTec.PPSP.PrintService.saveJobAnalysisDataRequest request) {
            return base.Channel.saveJobAnalysisData(request);
        }
    }
}
#pragma warning restore 1591
