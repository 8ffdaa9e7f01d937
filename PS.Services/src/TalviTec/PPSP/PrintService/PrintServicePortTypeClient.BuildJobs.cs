/*
 * Exposes the print service's folder, server-encoded-name, sheet-break-page, build-job, job-count
 * and basic-info operations to callers in three styles: blocking calls, Begin/End pairs built on
 * IAsyncResult, and event-based "Async" methods that raise a Completed event. Every call goes
 * through base.Channel, the channel proxy owned by ClientBase. Some operations wrap their
 * arguments in request/response message objects: typed overloads build the request, call the
 * explicit interface member, and unpack the response. The others pass plain parameters straight
 * through. The event-based path caches three delegates per operation and hands them to
 * ClientBase.InvokeAsync, which runs Begin, then End, then the completion callback.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface member that passes the whole request message to the channel. The
        /// EditorBrowsable Advanced attribute hides it from default IntelliSense, so callers
        /// normally see the typed overload below instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setFolderResponse PrintServicePortType.setFolder(setFolderRequest request) {
            return base.Channel.setFolder(request);
        }
        
        /// <summary>
        /// Blocking call. It packs the three arguments into a setFolderRequest, sends it, and
        /// returns only the response's result field. Any other response content is discarded.
        /// </summary>
        public ServiceResult setFolder(int clientID, uint jobId, string folderString) {
            setFolderRequest inValue = new setFolderRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.folderString = folderString;
            // The cast to the interface is required because the message-based setFolder is an
            // explicit implementation, which is reachable only through the interface type and not
            // as a member of this class.
            return ((PrintServicePortType)(this)).setFolder(inValue).result;
        }
        
        /// <summary>
        /// Starts the message-based call on the channel and returns at once. The matching End call
        /// must later be given the IAsyncResult returned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetFolder(setFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous counterpart of the typed setFolder. It builds the same request object, then
        /// starts the call through the interface-only Begin member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFolder(int clientID, uint jobId, string folderString, System.AsyncCallback callback, object asyncState) {
            setFolderRequest inValue = new setFolderRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.folderString = folderString;
            return ((PrintServicePortType)(this)).BeginsetFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a message-based setFolder started with BeginsetFolder. Any fault from the
        /// service surfaces when this is called, not when the call begins.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setFolderResponse PrintServicePortType.EndsetFolder(System.IAsyncResult result) {
            return base.Channel.EndsetFolder(result);
        }
        
        /// <summary>
        /// Pairs with the typed BeginsetFolder and unwraps the response's result field, mirroring
        /// the blocking overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetFolder(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetFolder(result).result;
        }

        /// <summary>
        /// Begin step that InvokeAsync calls. It reads arguments by position from the array built
        /// in setFolderAsync, so index 0 is clientID, 1 is jobId and 2 is folderString. Reordering
        /// either side breaks the unboxing casts: for example, a boxed int at index 1 cast to uint
        /// throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsetFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            string folderString = ((string)(inValues[2]));
            return this.BeginsetFolder(clientID, jobId, folderString, callback, asyncState);
        }
        
        /// <summary>
        /// End step that InvokeAsync calls. It wraps the single ServiceResult in a one-element
        /// array, which becomes the Results passed to the completed event arguments.
        /// </summary>
        private object[] OnEndsetFolder(System.IAsyncResult result) {
            ServiceResult result1 = this.EndsetFolder(result);
            return new object[] { result1 };
        }

        /// <summary>
        /// Runs when the asynchronous operation finishes, receiving the
        /// InvokeAsyncCompletedEventArgs built by InvokeAsync. With no subscriber to
        /// setFolderCompleted, the outcome is dropped, including any error.
        /// </summary>
        private void OnsetFolderCompleted(object state) {
            if ((this.setFolderCompleted != null)) {
                // The state is always the completion arguments from ClientBase, so the cast holds.
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event arguments.
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFolderCompleted(this, new setFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState, so handlers
        /// cannot tell concurrent calls apart by state.
        /// </summary>
        public void setFolderAsync(int clientID, uint jobId, string folderString) {
            this.setFolderAsync(clientID, jobId, folderString, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns immediately; the outcome arrives later through
        /// setFolderCompleted. userState is carried through unchanged to the event's UserState.
        /// </summary>
        public void setFolderAsync(int clientID, uint jobId, string folderString, object userState) {
            // The three delegates are created on first use and reused by later calls on this
            // instance, instead of being allocated on every call.
            if ((this.onBeginsetFolderDelegate == null)) {
                this.onBeginsetFolderDelegate = new BeginOperationDelegate(this.OnBeginsetFolder);
            }
            if ((this.onEndsetFolderDelegate == null)) {
                this.onEndsetFolderDelegate = new EndOperationDelegate(this.OnEndsetFolder);
            }
            if ((this.onsetFolderCompletedDelegate == null)) {
                this.onsetFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFolderCompleted);
            }
            // Boxes the arguments in the order OnBeginsetFolder reads them. For example,
            // setFolderAsync(5, 12u, "inbox") yields {5, 12u, "inbox"}, unpacked as clientID 5,
            // jobId 12 and folderString "inbox".
            base.InvokeAsync(this.onBeginsetFolderDelegate, new object[] {
                        clientID,
                        jobId,
                        folderString}, this.onEndsetFolderDelegate, this.onsetFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the getServerEncodedName request message over the
        /// channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerEncodedNameResponse PrintServicePortType.getServerEncodedName(getServerEncodedNameRequest request) {
            return base.Channel.getServerEncodedName(request);
        }
        
        /// <summary>
        /// The name travels both ways. The caller's value is sent in the request, and on return the
        /// variable is overwritten with the name from the response. The ServiceResult is the return
        /// value.
        /// </summary>
        public ServiceResult getServerEncodedName(ref string name) {
            getServerEncodedNameRequest inValue = new getServerEncodedNameRequest();
            inValue.name = name;
            getServerEncodedNameResponse retVal = ((PrintServicePortType)(this)).getServerEncodedName(inValue);
            // Assigned only after a successful reply. If the channel call throws, the caller's
            // name variable keeps its original value.
            name = retVal.name;
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetServerEncodedName(getServerEncodedNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServerEncodedName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the call with the input name; the name returned by the service is only available
        /// later from EndgetServerEncodedName.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServerEncodedName(string name, System.AsyncCallback callback, object asyncState) {
            getServerEncodedNameRequest inValue = new getServerEncodedNameRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegingetServerEncodedName(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerEncodedNameResponse PrintServicePortType.EndgetServerEncodedName(System.IAsyncResult result) {
            return base.Channel.EndgetServerEncodedName(result);
        }
        
        /// <summary>
        /// Unlike the blocking form, this returns the service's name and passes the ServiceResult
        /// out through result1. Callers switching between the two must swap which value they read
        /// where.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetServerEncodedName(System.IAsyncResult result, out ServiceResult result1) {
            getServerEncodedNameResponse retVal = ((PrintServicePortType)(this)).EndgetServerEncodedName(result);
            result1 = retVal.result;
            return retVal.name;
        }
        
        /// <summary>
        /// Unpacks the single name argument placed at index 0 by getServerEncodedNameAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetServerEncodedName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BegingetServerEncodedName(name, callback, asyncState);
        }
        
        /// <summary>
        /// Collects both outputs of the End call into the array that becomes the event's Results.
        /// </summary>
        private object[] OnEndgetServerEncodedName(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields the type's default; the out call on the next
            // line overwrites it.
            ServiceResult result1 = base.GetDefaultValueForInitialization<ServiceResult>();
            string name = this.EndgetServerEncodedName(result, out result1);
            // Order matters here: index 0 is the ServiceResult and index 1 is the returned name.
            // The completed event arguments receive the array in this order.
            return new object[] { result1, name };
        }
        
        /// <summary>
        /// Raises getServerEncodedNameCompleted with the packed results, or does nothing when no
        /// handler is attached.
        /// </summary>
        private void OngetServerEncodedNameCompleted(object state) {
            if ((this.getServerEncodedNameCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getServerEncodedNameCompleted(this, new getServerEncodedNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based lookup with no userState.
        /// </summary>
        public void getServerEncodedNameAsync(string name) {
            this.getServerEncodedNameAsync(name, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for this operation,
        /// then passes the name as a one-element argument array to InvokeAsync.
        /// </summary>
        public void getServerEncodedNameAsync(string name, object userState) {
            if ((this.onBegingetServerEncodedNameDelegate == null)) {
                this.onBegingetServerEncodedNameDelegate = new BeginOperationDelegate(this.OnBegingetServerEncodedName);
            }
            if ((this.onEndgetServerEncodedNameDelegate == null)) {
                this.onEndgetServerEncodedNameDelegate = new EndOperationDelegate(this.OnEndgetServerEncodedName);
            }
            if ((this.ongetServerEncodedNameCompletedDelegate == null)) {
                this.ongetServerEncodedNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServerEncodedNameCompleted);
            }
            base.InvokeAsync(this.onBegingetServerEncodedNameDelegate, new object[] {
                        name}, this.onEndgetServerEncodedNameDelegate, this.ongetServerEncodedNameCompletedDelegate, userState);
        }

        /// <summary>
        /// Not message-wrapped: the job id goes straight to the channel, and the channel fills
        /// props as an out value alongside the returned ServiceResult.
        /// </summary>
        public ServiceResult getHaveSheetBreakPage(out PropDict props, uint jobid) {
            return base.Channel.getHaveSheetBreakPage(out props, jobid);
        }
        
        /// <summary>
        /// Starts the sheet-break-page query on the channel for one job id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveSheetBreakPage(uint jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveSheetBreakPage(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the query. props is an out parameter, so the caller must pass a variable even
        /// when only the ServiceResult is needed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetHaveSheetBreakPage(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetHaveSheetBreakPage(out props, result);
        }
        
        /// <summary>
        /// Reads the job id from index 0 of the array built in getHaveSheetBreakPageAsync; it must
        /// be boxed as uint for this cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBegingetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobid = ((uint)(inValues[0]));
            return this.BegingetHaveSheetBreakPage(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the End call's outputs for the completed event.
        /// </summary>
        private object[] OnEndgetHaveSheetBreakPage(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult _result = this.EndgetHaveSheetBreakPage(out props, result);
            // The order here is props first, then the ServiceResult. This is the reverse of the
            // other End helpers in this file, which put the status first.
            return new object[] { props, _result };
        }
        
        /// <summary>
        /// Forwards completion to getHaveSheetBreakPageCompleted when at least one handler is
        /// attached.
        /// </summary>
        private void OngetHaveSheetBreakPageCompleted(object state) {
            if ((this.getHaveSheetBreakPageCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getHaveSheetBreakPageCompleted(this, new getHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the event-based query with a null userState.
        /// </summary>
        public void getHaveSheetBreakPageAsync(uint jobid) {
            this.getHaveSheetBreakPageAsync(jobid, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first call, caches them, and starts the operation with
        /// the job id as its only argument.
        /// </summary>
        public void getHaveSheetBreakPageAsync(uint jobid, object userState) {
            if ((this.onBegingetHaveSheetBreakPageDelegate == null)) {
                this.onBegingetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBegingetHaveSheetBreakPage);
            }
            if ((this.onEndgetHaveSheetBreakPageDelegate == null)) {
                this.onEndgetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndgetHaveSheetBreakPage);
            }
            if ((this.ongetHaveSheetBreakPageCompletedDelegate == null)) {
                this.ongetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveSheetBreakPageCompleted);
            }
            base.InvokeAsync(this.onBegingetHaveSheetBreakPageDelegate, new object[] {
                        jobid}, this.onEndgetHaveSheetBreakPageDelegate, this.ongetHaveSheetBreakPageCompletedDelegate, userState);
        }

        /// <summary>
        /// Direct pass-through: the three arguments go to the channel as separate parameters, and
        /// the channel's ServiceResult is returned unchanged.
        /// </summary>
        public ServiceResult setHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage) {
            return base.Channel.setHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetHaveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndsetHaveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Unpacks clientID (int), jobId (uint) and haveSheetBreakPage (bool) from positions 0, 1
        /// and 2, matching the array built in setHaveSheetBreakPageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            bool haveSheetBreakPage = ((bool)(inValues[2]));
            return this.BeginsetHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the lone ServiceResult from the End call as the event's Results.
        /// </summary>
        private object[] OnEndsetHaveSheetBreakPage(System.IAsyncResult result) {
            ServiceResult result1 = this.EndsetHaveSheetBreakPage(result);
            return new object[] { result1 };
        }
        
        /// <summary>
        /// Raises setHaveSheetBreakPageCompleted, carrying any error or cancellation from the
        /// operation.
        /// </summary>
        private void OnsetHaveSheetBreakPageCompleted(object state) {
            if ((this.setHaveSheetBreakPageCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setHaveSheetBreakPageCompleted(this, new setHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setHaveSheetBreakPageAsync(int clientID, uint jobId, bool haveSheetBreakPage) {
            this.setHaveSheetBreakPageAsync(clientID, jobId, haveSheetBreakPage, null);
        }
        
        /// <summary>
        /// Starts the event-based call after ensuring the cached delegates exist. The argument
        /// array order must stay aligned with OnBeginsetHaveSheetBreakPage.
        /// </summary>
        public void setHaveSheetBreakPageAsync(int clientID, uint jobId, bool haveSheetBreakPage, object userState) {
            if ((this.onBeginsetHaveSheetBreakPageDelegate == null)) {
                this.onBeginsetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginsetHaveSheetBreakPage);
            }
            if ((this.onEndsetHaveSheetBreakPageDelegate == null)) {
                this.onEndsetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndsetHaveSheetBreakPage);
            }
            if ((this.onsetHaveSheetBreakPageCompletedDelegate == null)) {
                this.onsetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetHaveSheetBreakPageCompleted);
            }
            base.InvokeAsync(this.onBeginsetHaveSheetBreakPageDelegate, new object[] {
                        clientID,
                        jobId,
                        haveSheetBreakPage}, this.onEndsetHaveSheetBreakPageDelegate, this.onsetHaveSheetBreakPageCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes clientID and the PropDict to the channel unchanged and returns its ServiceResult.
        /// </summary>
        public ServiceResult removeSheetBreakPage(int clientID, PropDict props) {
            return base.Channel.removeSheetBreakPage(clientID, props);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveSheetBreakPage(int clientID, PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveSheetBreakPage(clientID, props, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndremoveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Casts index 1 back to PropDict. A null props survives the round trip, because casting
        /// null to a reference type succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginremoveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginremoveSheetBreakPage(clientID, props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array holding the removal's ServiceResult.
        /// </summary>
        private object[] OnEndremoveSheetBreakPage(System.IAsyncResult result) {
            ServiceResult result1 = this.EndremoveSheetBreakPage(result);
            return new object[] { result1 };
        }
        
        private void OnremoveSheetBreakPageCompleted(object state) {
            if ((this.removeSheetBreakPageCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeSheetBreakPageCompleted(this, new removeSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeSheetBreakPageAsync(int clientID, PropDict props) {
            this.removeSheetBreakPageAsync(clientID, props, null);
        }
        
        /// <summary>
        /// Event-based removal. It lazily prepares the delegates and sends clientID and props in
        /// that order.
        /// </summary>
        public void removeSheetBreakPageAsync(int clientID, PropDict props, object userState) {
            if ((this.onBeginremoveSheetBreakPageDelegate == null)) {
                this.onBeginremoveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginremoveSheetBreakPage);
            }
            if ((this.onEndremoveSheetBreakPageDelegate == null)) {
                this.onEndremoveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndremoveSheetBreakPage);
            }
            if ((this.onremoveSheetBreakPageCompletedDelegate == null)) {
                this.onremoveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveSheetBreakPageCompleted);
            }
            base.InvokeAsync(this.onBeginremoveSheetBreakPageDelegate, new object[] {
                        clientID,
                        props}, this.onEndremoveSheetBreakPageDelegate, this.onremoveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member sending the createBuildJob request message over the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createBuildJobResponse PrintServicePortType.createBuildJob(createBuildJobRequest request) {
            return base.Channel.createBuildJob(request);
        }
        
        /// <summary>
        /// Builds a createBuildJobRequest from the four arguments and returns the response's status
        /// field.
        /// </summary>
        public ServiceResult createBuildJob(int clientID, string jobName, string userName, PropArray jobList) {
            createBuildJobRequest inValue = new createBuildJobRequest();
            inValue.clientID = clientID;
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobList = jobList;
            // This response exposes its outcome as status rather than result. The typed wrappers
            // pick the right field for each message type.
            return ((PrintServicePortType)(this)).createBuildJob(inValue).status;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateBuildJob(createBuildJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateBuildJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts createBuildJob with the same request construction as the blocking overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateBuildJob(int clientID, string jobName, string userName, PropArray jobList, System.AsyncCallback callback, object asyncState) {
            createBuildJobRequest inValue = new createBuildJobRequest();
            inValue.clientID = clientID;
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobList = jobList;
            return ((PrintServicePortType)(this)).BegincreateBuildJob(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        createBuildJobResponse PrintServicePortType.EndcreateBuildJob(System.IAsyncResult result) {
            return base.Channel.EndcreateBuildJob(result);
        }
        
        /// <summary>
        /// Completes the call and returns only the response's status.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcreateBuildJob(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcreateBuildJob(result).status;
        }

        /// <summary>
        /// Restores the four arguments from positions 0 to 3: clientID, jobName, userName, jobList.
        /// </summary>
        private System.IAsyncResult OnBegincreateBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            string jobName = ((string)(inValues[1]));
            string userName = ((string)(inValues[2]));
            PropArray jobList = ((PropArray)(inValues[3]));
            return this.BegincreateBuildJob(clientID, jobName, userName, jobList, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status from EndcreateBuildJob as the single Results entry.
        /// </summary>
        private object[] OnEndcreateBuildJob(System.IAsyncResult result) {
            ServiceResult result1 = this.EndcreateBuildJob(result);
            return new object[] { result1 };
        }
        
        /// <summary>
        /// Raises createBuildJobCompleted when a handler is attached; otherwise the result is
        /// discarded.
        /// </summary>
        private void OncreateBuildJobCompleted(object state) {
            if ((this.createBuildJobCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createBuildJobCompleted(this, new createBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createBuildJobAsync(int clientID, string jobName, string userName, PropArray jobList) {
            this.createBuildJobAsync(clientID, jobName, userName, jobList, null);
        }
        
        /// <summary>
        /// Event-based job creation. The delegates are created once per client instance and then
        /// reused.
        /// </summary>
        public void createBuildJobAsync(int clientID, string jobName, string userName, PropArray jobList, object userState) {
            if ((this.onBegincreateBuildJobDelegate == null)) {
                this.onBegincreateBuildJobDelegate = new BeginOperationDelegate(this.OnBegincreateBuildJob);
            }
            if ((this.onEndcreateBuildJobDelegate == null)) {
                this.onEndcreateBuildJobDelegate = new EndOperationDelegate(this.OnEndcreateBuildJob);
            }
            if ((this.oncreateBuildJobCompletedDelegate == null)) {
                this.oncreateBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateBuildJobCompleted);
            }
            base.InvokeAsync(this.onBegincreateBuildJobDelegate, new object[] {
                        clientID,
                        jobName,
                        userName,
                        jobList}, this.onEndcreateBuildJobDelegate, this.oncreateBuildJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member sending the canCreateBuildJob request message. Unlike the
        /// other calls that take a clientID, this request carries no clientID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateBuildJobResponse PrintServicePortType.canCreateBuildJob(canCreateBuildJobRequest request) {
            return base.Channel.canCreateBuildJob(request);
        }
        
        /// <summary>
        /// Returns the response's detail dictionary and reports the ServiceResult through the out
        /// parameter status. Both come from a single response.
        /// </summary>
        public PropDict canCreateBuildJob(string jobName, string userName, PropArray jobAry, out ServiceResult status) {
            canCreateBuildJobRequest inValue = new canCreateBuildJobRequest();
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobAry = jobAry;
            canCreateBuildJobResponse retVal = ((PrintServicePortType)(this)).canCreateBuildJob(inValue);
            // status is assigned before the return, so it is set whenever the call returns
            // normally.
            status = retVal.status;
            return retVal.detail;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanCreateBuildJob(canCreateBuildJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanCreateBuildJob(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCreateBuildJob(string jobName, string userName, PropArray jobAry, System.AsyncCallback callback, object asyncState) {
            canCreateBuildJobRequest inValue = new canCreateBuildJobRequest();
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobAry = jobAry;
            return ((PrintServicePortType)(this)).BegincanCreateBuildJob(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateBuildJobResponse PrintServicePortType.EndcanCreateBuildJob(System.IAsyncResult result) {
            return base.Channel.EndcanCreateBuildJob(result);
        }
        
        /// <summary>
        /// Same split as the blocking form: detail is returned and status is passed out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcanCreateBuildJob(System.IAsyncResult result, out ServiceResult status) {
            canCreateBuildJobResponse retVal = ((PrintServicePortType)(this)).EndcanCreateBuildJob(result);
            status = retVal.status;
            return retVal.detail;
        }
        
        /// <summary>
        /// Unpacks jobName, userName and jobAry from positions 0, 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBegincanCreateBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobName = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            PropArray jobAry = ((PropArray)(inValues[2]));
            return this.BegincanCreateBuildJob(jobName, userName, jobAry, callback, asyncState);
        }
        
        /// <summary>
        /// Collects status and detail from the End call; the default status is replaced by the out
        /// assignment.
        /// </summary>
        private object[] OnEndcanCreateBuildJob(System.IAsyncResult result) {
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict detail = this.EndcanCreateBuildJob(result, out status);
            // Results order is status at index 0, then detail at index 1.
            return new object[] { status, detail };
        }
        
        /// <summary>
        /// Raises canCreateBuildJobCompleted with the packed status and detail.
        /// </summary>
        private void OncanCreateBuildJobCompleted(object state) {
            if ((this.canCreateBuildJobCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.canCreateBuildJobCompleted(this, new canCreateBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void canCreateBuildJobAsync(string jobName, string userName, PropArray jobAry) {
            this.canCreateBuildJobAsync(jobName, userName, jobAry, null);
        }
        
        /// <summary>
        /// Event-based check. It caches the delegates, then sends the three arguments in the order
        /// OnBegincanCreateBuildJob expects.
        /// </summary>
        public void canCreateBuildJobAsync(string jobName, string userName, PropArray jobAry, object userState) {
            if ((this.onBegincanCreateBuildJobDelegate == null)) {
                this.onBegincanCreateBuildJobDelegate = new BeginOperationDelegate(this.OnBegincanCreateBuildJob);
            }
            if ((this.onEndcanCreateBuildJobDelegate == null)) {
                this.onEndcanCreateBuildJobDelegate = new EndOperationDelegate(this.OnEndcanCreateBuildJob);
            }
            if ((this.oncanCreateBuildJobCompletedDelegate == null)) {
                this.oncanCreateBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCreateBuildJobCompleted);
            }
            base.InvokeAsync(this.onBegincanCreateBuildJobDelegate, new object[] {
                        jobName,
                        userName,
                        jobAry}, this.onEndcanCreateBuildJobDelegate, this.oncanCreateBuildJobCompletedDelegate, userState);
        }

        /// <summary>
        /// The channel fills status through out and returns the job's PropArray.
        /// </summary>
        public PropArray getBuildJob(out ServiceResult status, uint jobId) {
            return base.Channel.getBuildJob(out status, jobId);
        }
        
        /// <summary>
        /// Starts fetching one build job by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBuildJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBuildJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fetch, giving the PropArray as the return value and the ServiceResult
        /// through out.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetBuildJob(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetBuildJob(out status, result);
        }
        
        /// <summary>
        /// Reads the uint job id placed at index 0 by getBuildJobAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetBuildJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Gathers status and the returned PropArray for the completed event.
        /// </summary>
        private object[] OnEndgetBuildJob(System.IAsyncResult result) {
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropArray pList = this.EndgetBuildJob(out status, result);
            // Results order is status first, then the job list.
            return new object[] { status, pList };
        }
        
        private void OngetBuildJobCompleted(object state) {
            if ((this.getBuildJobCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBuildJobCompleted(this, new getBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the event-based fetch without a userState.
        /// </summary>
        public void getBuildJobAsync(uint jobId) {
            this.getBuildJobAsync(jobId, null);
        }
        
        /// <summary>
        /// Lazily creates the cached delegates and starts the fetch with the job id as the only
        /// argument.
        /// </summary>
        public void getBuildJobAsync(uint jobId, object userState) {
            if ((this.onBegingetBuildJobDelegate == null)) {
                this.onBegingetBuildJobDelegate = new BeginOperationDelegate(this.OnBegingetBuildJob);
            }
            if ((this.onEndgetBuildJobDelegate == null)) {
                this.onEndgetBuildJobDelegate = new EndOperationDelegate(this.OnEndgetBuildJob);
            }
            if ((this.ongetBuildJobCompletedDelegate == null)) {
                this.ongetBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildJobCompleted);
            }
            base.InvokeAsync(this.onBegingetBuildJobDelegate, new object[] {
                        jobId}, this.onEndgetBuildJobDelegate, this.ongetBuildJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the PropArray of jobs directly to the channel. The PropDict reply is returned, and
        /// the ServiceResult is passed out through status.
        /// </summary>
        public PropDict getJobCount(out ServiceResult status, PropArray jobAry) {
            return base.Channel.getJobCount(out status, jobAry);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobCount(PropArray jobAry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobCount(jobAry, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes getJobCount, with the same out-then-return split as the blocking call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobCount(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobCount(out status, result);
        }
        
        /// <summary>
        /// Unpacks the PropArray placed at index 0 by getJobCountAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray jobAry = ((PropArray)(inValues[0]));
            return this.BegingetJobCount(jobAry, callback, asyncState);
        }
        
        /// <summary>
        /// Collects status and the returned PropDict from EndgetJobCount.
        /// </summary>
        private object[] OnEndgetJobCount(System.IAsyncResult result) {
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retDetail = this.EndgetJobCount(out status, result);
            // Results order is status at index 0, then the detail dictionary at index 1.
            return new object[] { status, retDetail };
        }
        
        private void OngetJobCountCompleted(object state) {
            if ((this.getJobCountCompleted != null)) {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobCountCompleted(this, new getJobCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobCountAsync(PropArray jobAry) {
            this.getJobCountAsync(jobAry, null);
        }
        
        /// <summary>
        /// Event-based count query. It ensures the three delegates exist, then passes jobAry as a
        /// one-element argument array.
        /// </summary>
        public void getJobCountAsync(PropArray jobAry, object userState) {
            if ((this.onBegingetJobCountDelegate == null)) {
                this.onBegingetJobCountDelegate = new BeginOperationDelegate(this.OnBegingetJobCount);
            }
            if ((this.onEndgetJobCountDelegate == null)) {
                this.onEndgetJobCountDelegate = new EndOperationDelegate(this.OnEndgetJobCount);
            }
            if ((this.ongetJobCountCompletedDelegate == null)) {
                this.ongetJobCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobCountCompleted);
            }
            base.InvokeAsync(this.onBegingetJobCountDelegate, new object[] {
                        jobAry}, this.onEndgetJobCountDelegate, this.ongetJobCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Direct pass-through of clientID and the property dictionary to the channel.
        /// </summary>
        public ServiceResult setJobBasicInfo(int clientID, PropDict props) {
            return base.Channel.setJobBasicInfo(clientID, props);
        }
        
        /// <summary>
        /// Starts setJobBasicInfo on the channel and returns the IAsyncResult needed by
        /// EndsetJobBasicInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobBasicInfo(int clientID, PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobBasicInfo(clientID, props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes setJobBasicInfo and returns the channel's ServiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJobBasicInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobBasicInfo(result);
        }
        
        /// <summary>
        /// Unpacks clientID (int) at index 0 and props (PropDict) at index 1, then starts the call
        /// through BeginsetJobBasicInfo.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginsetJobBasicInfo(clientID, props, callback, asyncState);
        }
    }
}
