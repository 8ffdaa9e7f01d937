/*
 * Wraps a set of remote print-service job operations (saving job analysis data and cancelling it,
 * sending jobs to a server, transferring jobs, mailing jobs, printing and saving job history)
 * behind flat-parameter methods on a WCF client. A synchronous or Begin call copies its arguments
 * into a request message object and calls the matching interface method on this same object; the
 * explicit interface member forwards the message to base.Channel, and the public wrapper returns
 * only the response's result field. The event-based Async methods route through
 * ClientBase.InvokeAsync: arguments travel as a positional object array to an OnBegin unpacker,
 * the OnEnd step packs the ServiceResult into a one-element array, and an OnCompleted callback
 * raises the matching Completed event. The begin, end and completion delegates are created lazily
 * and cached per client instance. An End call needs the IAsyncResult returned by the matching
 * Begin call.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Synchronous call. Each argument is copied into a saveJobAnalysisDataRequest field of the
        /// same name, and the request goes out through the interface's message-based overload. For
        /// example, saveJobAnalysisData(5, dir, file, true, 12u, 0, false, false) sends a request
        /// whose requestID is 5 and whose jobId is 12, then blocks until the response arrives.
        /// </summary>
        public ServiceResult saveJobAnalysisData(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList) {
            saveJobAnalysisDataRequest inValue = new saveJobAnalysisDataRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileName = fileName;
            inValue.isLocal = isLocal;
            inValue.jobId = jobId;
            inValue.mode = mode;
            inValue.saveServerLog = saveServerLog;
            inValue.saveRunList = saveRunList;
            // Casting this to PrintServicePortType selects the message-based interface member
            // rather than this flat-parameter overload, so the call does not recurse into itself.
            saveJobAnalysisDataResponse retVal = ((PrintServicePortType)(this)).saveJobAnalysisData(inValue);
            // Only the response's result field reaches the caller; any other member of the
            // response message is dropped here.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit interface member. It is hidden from normal callers of the class and hands the
        /// prebuilt request straight to the channel, which owns the actual transport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobAnalysisData(saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobAnalysisData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start in the Begin/End pattern. It builds the same request as the
        /// synchronous overload and returns the channel's IAsyncResult, which the caller must later
        /// pass to EndsaveJobAnalysisData to obtain the result. The callback and asyncState pass
        /// through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobAnalysisData(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList, System.AsyncCallback callback, object asyncState) {
            saveJobAnalysisDataRequest inValue = new saveJobAnalysisDataRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileName = fileName;
            inValue.isLocal = isLocal;
            inValue.jobId = jobId;
            inValue.mode = mode;
            inValue.saveServerLog = saveServerLog;
            inValue.saveRunList = saveRunList;
            return ((PrintServicePortType)(this)).BeginsaveJobAnalysisData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation that the message-based Begin started and returns the
        /// whole response message. Passing an IAsyncResult from a different operation is handled by
        /// the channel, not here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobAnalysisDataResponse PrintServicePortType.EndsaveJobAnalysisData(System.IAsyncResult result) {
            return base.Channel.EndsaveJobAnalysisData(result);
        }
        
        /// <summary>
        /// Public End counterpart that unwraps the response message to its ServiceResult.
        /// OnEndsaveJobAnalysisData calls it during event-based calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveJobAnalysisData(System.IAsyncResult result) {
            saveJobAnalysisDataResponse retVal = ((PrintServicePortType)(this)).EndsaveJobAnalysisData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin step supplied to InvokeAsync. The inValues array is the one built in
        /// saveJobAnalysisDataAsync, so each index must match that array's order: 0 requestID, 1
        /// dirPath, 2 fileName, 3 isLocal, 4 jobId, 5 mode, 6 saveServerLog, 7 saveRunList.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            bool isLocal = ((bool)(inValues[3]));
            // Unboxing requires the exact boxed type. The Async method boxes jobId as a uint, so
            // this succeeds, but a boxed int at index 4 would throw InvalidCastException.
            uint jobId = ((uint)(inValues[4]));
            int mode = ((int)(inValues[5]));
            bool saveServerLog = ((bool)(inValues[6]));
            bool saveRunList = ((bool)(inValues[7]));
            return this.BeginsaveJobAnalysisData(requestID, dirPath, fileName, isLocal, jobId, mode, saveServerLog, saveRunList, callback, asyncState);
        }
        
        /// <summary>
        /// End step supplied to InvokeAsync. Wrapping the single ServiceResult in an array gives
        /// the completion callback its Results, where the ServiceResult sits at index 0.
        /// </summary>
        private object[] OnEndsaveJobAnalysisData(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back once the operation ends.
        /// </summary>
        private void OnsaveJobAnalysisDataCompleted(object state) {
            // With no subscriber attached, the result and any error are discarded silently, with
            // no exception and no event.
            if ((this.saveJobAnalysisDataCompleted != null)) {
                // InvokeAsync passes its completion data as a plain object, so this cast restores
                // the Results, Error, Cancelled and UserState values.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array from OnEndsaveJobAnalysisData. Error, Cancelled and the
                // caller's userState are forwarded unchanged, so one handler can tell overlapping
                // calls apart by userState.
                this.saveJobAnalysisDataCompleted(this, new saveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState.
        /// </summary>
        public void saveJobAnalysisDataAsync(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList) {
            this.saveJobAnalysisDataAsync(requestID, dirPath, fileName, isLocal, jobId, mode, saveServerLog, saveRunList, null);
        }
        
        /// <summary>
        /// Event-based start. It returns immediately, and the outcome arrives later only through
        /// the saveJobAnalysisDataCompleted event.
        /// </summary>
        public void saveJobAnalysisDataAsync(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList, object userState) {
            // The three delegates are created on first use and then reused by every later call on
            // this client instance, so repeated calls do not allocate new delegates.
            if ((this.onBeginsaveJobAnalysisDataDelegate == null)) {
                this.onBeginsaveJobAnalysisDataDelegate = new BeginOperationDelegate(this.OnBeginsaveJobAnalysisData);
            }
            if ((this.onEndsaveJobAnalysisDataDelegate == null)) {
                this.onEndsaveJobAnalysisDataDelegate = new EndOperationDelegate(this.OnEndsaveJobAnalysisData);
            }
            if ((this.onsaveJobAnalysisDataCompletedDelegate == null)) {
                this.onsaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobAnalysisDataCompleted);
            }
            // The order of this array is the contract that OnBeginsaveJobAnalysisData reads by
            // index. Adding, removing or reordering an element here requires the same change
            // there.
            base.InvokeAsync(this.onBeginsaveJobAnalysisDataDelegate, new object[] {
                        requestID,
                        dirPath,
                        fileName,
                        isLocal,
                        jobId,
                        mode,
                        saveServerLog,
                        saveRunList}, this.onEndsaveJobAnalysisDataDelegate, this.onsaveJobAnalysisDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous cancel. It takes no arguments and calls the channel directly because no
        /// request wrapper is involved. Whether a save job analysis operation is still running to
        /// be cancelled depends on the server.
        /// </summary>
        public ServiceResult cancelSaveJobAnalysisData() {
            return base.Channel.cancelSaveJobAnalysisData();
        }
        
        /// <summary>
        /// Begin/End start of the cancel call, forwarded straight to the channel. Pass the returned
        /// IAsyncResult to EndcancelSaveJobAnalysisData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveJobAnalysisData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelSaveJobAnalysisData(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the cancel call. The channel already returns a ServiceResult, so there is
        /// nothing to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelSaveJobAnalysisData(System.IAsyncResult result) {
            return base.Channel.EndcancelSaveJobAnalysisData(result);
        }
        
        /// <summary>
        /// The cancel operation takes no arguments, so inValues is ignored. It is null, because
        /// cancelSaveJobAnalysisDataAsync passes null to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelSaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelSaveJobAnalysisData(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the cancel result as Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndcancelSaveJobAnalysisData(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelSaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelSaveJobAnalysisDataCompleted when a handler is attached. Without one, the
        /// result is dropped.
        /// </summary>
        private void OncancelSaveJobAnalysisDataCompleted(object state) {
            if ((this.cancelSaveJobAnalysisDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelSaveJobAnalysisDataCompleted(this, new cancelSaveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based cancel with no userState.
        /// </summary>
        public void cancelSaveJobAnalysisDataAsync() {
            this.cancelSaveJobAnalysisDataAsync(null);
        }
        
        /// <summary>
        /// Event-based cancel. It caches its delegates on first use like the other Async methods,
        /// and it reports completion only through cancelSaveJobAnalysisDataCompleted.
        /// </summary>
        public void cancelSaveJobAnalysisDataAsync(object userState) {
            if ((this.onBegincancelSaveJobAnalysisDataDelegate == null)) {
                this.onBegincancelSaveJobAnalysisDataDelegate = new BeginOperationDelegate(this.OnBegincancelSaveJobAnalysisData);
            }
            if ((this.onEndcancelSaveJobAnalysisDataDelegate == null)) {
                this.onEndcancelSaveJobAnalysisDataDelegate = new EndOperationDelegate(this.OnEndcancelSaveJobAnalysisData);
            }
            if ((this.oncancelSaveJobAnalysisDataCompletedDelegate == null)) {
                this.oncancelSaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSaveJobAnalysisDataCompleted);
            }
            // A null argument array is enough here because the Begin step reads nothing from it.
            base.InvokeAsync(this.onBegincancelSaveJobAnalysisDataDelegate, null, this.onEndcancelSaveJobAnalysisDataDelegate, this.oncancelSaveJobAnalysisDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards a prebuilt sendToServerJobRequest to the channel
        /// and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendToServerJobResponse PrintServicePortType.sendToServerJob(sendToServerJobRequest request) {
            return base.Channel.sendToServerJob(request);
        }
        
        /// <summary>
        /// Synchronous send. The seven arguments become fields of a sendToServerJobRequest, the
        /// request goes through the message-based interface member, and only result is returned.
        /// jobs is passed as the caller's PropArray reference.
        /// </summary>
        public ServiceResult sendToServerJob(int clientID, int requestID, PropArray jobs, string name, string address, JobLoadDestinationType destType, bool del) {
            sendToServerJobRequest inValue = new sendToServerJobRequest();
            inValue.clientID = clientID;
            inValue.requestID = requestID;
            inValue.jobs = jobs;
            inValue.name = name;
            inValue.address = address;
            inValue.destType = destType;
            inValue.del = del;
            sendToServerJobResponse retVal = ((PrintServicePortType)(this)).sendToServerJob(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit message-based Begin that forwards to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendToServerJob(sendToServerJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendToServerJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-parameter Begin. It builds the same request as the synchronous overload, and its
        /// IAsyncResult must go to EndsendToServerJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendToServerJob(int clientID, int requestID, PropArray jobs, string name, string address, JobLoadDestinationType destType, bool del, System.AsyncCallback callback, object asyncState) {
            sendToServerJobRequest inValue = new sendToServerJobRequest();
            inValue.clientID = clientID;
            inValue.requestID = requestID;
            inValue.jobs = jobs;
            inValue.name = name;
            inValue.address = address;
            inValue.destType = destType;
            inValue.del = del;
            return ((PrintServicePortType)(this)).BeginsendToServerJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit message-based End that returns the whole sendToServerJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendToServerJobResponse PrintServicePortType.EndsendToServerJob(System.IAsyncResult result) {
            return base.Channel.EndsendToServerJob(result);
        }
        
        /// <summary>
        /// Public End that unwraps the response to its ServiceResult. OnEndsendToServerJob uses it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsendToServerJob(System.IAsyncResult result) {
            sendToServerJobResponse retVal = ((PrintServicePortType)(this)).EndsendToServerJob(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the array built in sendToServerJobAsync, using index order 0 clientID, 1
        /// requestID, 2 jobs, 3 name, 4 address, 5 destType, 6 del.
        /// </summary>
        private System.IAsyncResult OnBeginsendToServerJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            int requestID = ((int)(inValues[1]));
            PropArray jobs = ((PropArray)(inValues[2]));
            string name = ((string)(inValues[3]));
            string address = ((string)(inValues[4]));
            // The value is boxed as JobLoadDestinationType by the Async method, so unboxing it to
            // the same enum type succeeds.
            JobLoadDestinationType destType = ((JobLoadDestinationType)(inValues[5]));
            bool del = ((bool)(inValues[6]));
            return this.BeginsendToServerJob(clientID, requestID, jobs, name, address, destType, del, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the ServiceResult at Results[0] for OnsendToServerJobCompleted.
        /// </summary>
        private object[] OnEndsendToServerJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsendToServerJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendToServerJobCompleted with the results, error, cancellation flag and userState
        /// that InvokeAsync supplied. Nothing happens without a subscriber.
        /// </summary>
        private void OnsendToServerJobCompleted(object state) {
            if ((this.sendToServerJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendToServerJobCompleted(this, new sendToServerJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void sendToServerJobAsync(int clientID, int requestID, PropArray jobs, string name, string address, JobLoadDestinationType destType, bool del) {
            this.sendToServerJobAsync(clientID, requestID, jobs, name, address, destType, del, null);
        }
        
        /// <summary>
        /// Event-based send. Its delegates are cached on first use, and the call returns before the
        /// server replies.
        /// </summary>
        public void sendToServerJobAsync(int clientID, int requestID, PropArray jobs, string name, string address, JobLoadDestinationType destType, bool del, object userState) {
            if ((this.onBeginsendToServerJobDelegate == null)) {
                this.onBeginsendToServerJobDelegate = new BeginOperationDelegate(this.OnBeginsendToServerJob);
            }
            if ((this.onEndsendToServerJobDelegate == null)) {
                this.onEndsendToServerJobDelegate = new EndOperationDelegate(this.OnEndsendToServerJob);
            }
            if ((this.onsendToServerJobCompletedDelegate == null)) {
                this.onsendToServerJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendToServerJobCompleted);
            }
            // The seven-element array must keep the index order that OnBeginsendToServerJob reads.
            base.InvokeAsync(this.onBeginsendToServerJobDelegate, new object[] {
                        clientID,
                        requestID,
                        jobs,
                        name,
                        address,
                        destType,
                        del}, this.onEndsendToServerJobDelegate, this.onsendToServerJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends a prebuilt transferJobRequest over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transferJobResponse PrintServicePortType.transferJob(transferJobRequest request) {
            return base.Channel.transferJob(request);
        }
        
        /// <summary>
        /// Synchronous transfer. The ten arguments, including the mail fields to, subject and
        /// mailContents that sit beside sendMail, are copied into a transferJobRequest, and only
        /// the response's result is returned.
        /// </summary>
        public ServiceResult transferJob(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            transferJobRequest inValue = new transferJobRequest();
            inValue.jobs = jobs;
            inValue.folder = folder;
            inValue.protocol = protocol;
            inValue.dest = dest;
            inValue.sendMail = sendMail;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.compress = compress;
            inValue.del = del;
            transferJobResponse retVal = ((PrintServicePortType)(this)).transferJob(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Message-based Begin for transferJob, forwarded as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegintransferJob(transferJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintransferJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-parameter Begin that fills the same ten request fields. EndtransferJob must receive
        /// its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintransferJob(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del, System.AsyncCallback callback, object asyncState) {
            transferJobRequest inValue = new transferJobRequest();
            inValue.jobs = jobs;
            inValue.folder = folder;
            inValue.protocol = protocol;
            inValue.dest = dest;
            inValue.sendMail = sendMail;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.compress = compress;
            inValue.del = del;
            return ((PrintServicePortType)(this)).BegintransferJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-based End that returns the full transferJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transferJobResponse PrintServicePortType.EndtransferJob(System.IAsyncResult result) {
            return base.Channel.EndtransferJob(result);
        }
        
        /// <summary>
        /// Unwraps the transferJob response to its ServiceResult. The event-based path uses it
        /// through OnEndtransferJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndtransferJob(System.IAsyncResult result) {
            transferJobResponse retVal = ((PrintServicePortType)(this)).EndtransferJob(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads ten positional values, indices 0 to 9, in the order transferJobAsync writes them:
        /// jobs, folder, protocol, dest, sendMail, to, subject, mailContents, compress, del.
        /// </summary>
        private System.IAsyncResult OnBegintransferJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray jobs = ((PropArray)(inValues[0]));
            string folder = ((string)(inValues[1]));
            transferJobProtocol protocol = ((transferJobProtocol)(inValues[2]));
            string dest = ((string)(inValues[3]));
            bool sendMail = ((bool)(inValues[4]));
            // Both PropArray arguments travel as references, so a null at index 0 or 5 casts to
            // null without error and is sent on as null.
            PropArray to = ((PropArray)(inValues[5]));
            string subject = ((string)(inValues[6]));
            string mailContents = ((string)(inValues[7]));
            bool compress = ((bool)(inValues[8]));
            bool del = ((bool)(inValues[9]));
            return this.BegintransferJob(jobs, folder, protocol, dest, sendMail, to, subject, mailContents, compress, del, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array, so the ServiceResult is Results[0].
        /// </summary>
        private object[] OnEndtransferJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndtransferJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises transferJobCompleted if a handler exists, copying Results, Error, Cancelled and
        /// UserState into the event arguments.
        /// </summary>
        private void OntransferJobCompleted(object state) {
            if ((this.transferJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.transferJobCompleted(this, new transferJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the transfer with a null userState.
        /// </summary>
        public void transferJobAsync(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            this.transferJobAsync(jobs, folder, protocol, dest, sendMail, to, subject, mailContents, compress, del, null);
        }
        
        /// <summary>
        /// Event-based transfer. It lazily creates and caches its three delegates, then hands off
        /// to InvokeAsync.
        /// </summary>
        public void transferJobAsync(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del, object userState) {
            if ((this.onBegintransferJobDelegate == null)) {
                this.onBegintransferJobDelegate = new BeginOperationDelegate(this.OnBegintransferJob);
            }
            if ((this.onEndtransferJobDelegate == null)) {
                this.onEndtransferJobDelegate = new EndOperationDelegate(this.OnEndtransferJob);
            }
            if ((this.ontransferJobCompletedDelegate == null)) {
                this.ontransferJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransferJobCompleted);
            }
            // Element order here must stay in step with OnBegintransferJob, which reads by index.
            base.InvokeAsync(this.onBegintransferJobDelegate, new object[] {
                        jobs,
                        folder,
                        protocol,
                        dest,
                        sendMail,
                        to,
                        subject,
                        mailContents,
                        compress,
                        del}, this.onEndtransferJobDelegate, this.ontransferJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards a prebuilt sendMailJobRequest to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendMailJobResponse PrintServicePortType.sendMailJob(sendMailJobRequest request) {
            return base.Channel.sendMailJob(request);
        }
        
        /// <summary>
        /// Synchronous mail send. The nine arguments fill a sendMailJobRequest, and the response is
        /// reduced to result.
        /// </summary>
        public ServiceResult sendMailJob(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            sendMailJobRequest inValue = new sendMailJobRequest();
            inValue.jobs = jobs;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.timer = timer;
            // hour and minute are copied as given. No range check takes place on the client side.
            inValue.hour = hour;
            inValue.minute = minute;
            inValue.notify = notify;
            inValue.del = del;
            sendMailJobResponse retVal = ((PrintServicePortType)(this)).sendMailJob(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Message-based Begin for sendMailJob, passed straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendMailJob(sendMailJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendMailJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-parameter Begin that builds the same request. Pass its IAsyncResult to
        /// EndsendMailJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendMailJob(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del, System.AsyncCallback callback, object asyncState) {
            sendMailJobRequest inValue = new sendMailJobRequest();
            inValue.jobs = jobs;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.timer = timer;
            inValue.hour = hour;
            inValue.minute = minute;
            inValue.notify = notify;
            inValue.del = del;
            return ((PrintServicePortType)(this)).BeginsendMailJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-based End that returns the full sendMailJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendMailJobResponse PrintServicePortType.EndsendMailJob(System.IAsyncResult result) {
            return base.Channel.EndsendMailJob(result);
        }
        
        /// <summary>
        /// Returns only the ServiceResult from the completed sendMailJob call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsendMailJob(System.IAsyncResult result) {
            sendMailJobResponse retVal = ((PrintServicePortType)(this)).EndsendMailJob(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks indices 0 to 8 in the order sendMailJobAsync writes them: jobs, to, subject,
        /// mailContents, timer, hour, minute, notify, del.
        /// </summary>
        private System.IAsyncResult OnBeginsendMailJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray jobs = ((PropArray)(inValues[0]));
            PropArray to = ((PropArray)(inValues[1]));
            string subject = ((string)(inValues[2]));
            string mailContents = ((string)(inValues[3]));
            bool timer = ((bool)(inValues[4]));
            // hour at index 5 and minute at index 6 are both boxed ints. Swapping their positions
            // in the Async array would still unbox without error but would send the two values
            // reversed.
            int hour = ((int)(inValues[5]));
            int minute = ((int)(inValues[6]));
            bool notify = ((bool)(inValues[7]));
            bool del = ((bool)(inValues[8]));
            return this.BeginsendMailJob(jobs, to, subject, mailContents, timer, hour, minute, notify, del, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the sendMailJob result as Results[0].
        /// </summary>
        private object[] OnEndsendMailJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsendMailJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendMailJobCompleted when subscribed. Otherwise the result is discarded.
        /// </summary>
        private void OnsendMailJobCompleted(object state) {
            if ((this.sendMailJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendMailJobCompleted(this, new sendMailJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void sendMailJobAsync(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            this.sendMailJobAsync(jobs, to, subject, mailContents, timer, hour, minute, notify, del, null);
        }
        
        /// <summary>
        /// Event-based mail send, built on the same lazily cached delegate scheme.
        /// </summary>
        public void sendMailJobAsync(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del, object userState) {
            if ((this.onBeginsendMailJobDelegate == null)) {
                this.onBeginsendMailJobDelegate = new BeginOperationDelegate(this.OnBeginsendMailJob);
            }
            if ((this.onEndsendMailJobDelegate == null)) {
                this.onEndsendMailJobDelegate = new EndOperationDelegate(this.OnEndsendMailJob);
            }
            if ((this.onsendMailJobCompletedDelegate == null)) {
                this.onsendMailJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendMailJobCompleted);
            }
            // The nine-element array is read positionally by OnBeginsendMailJob, so both places
            // must change together.
            base.InvokeAsync(this.onBeginsendMailJobDelegate, new object[] {
                        jobs,
                        to,
                        subject,
                        mailContents,
                        timer,
                        hour,
                        minute,
                        notify,
                        del}, this.onEndsendMailJobDelegate, this.onsendMailJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards a prebuilt printJobHistoryRequest to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobHistoryResponse PrintServicePortType.printJobHistory(printJobHistoryRequest request) {
            return base.Channel.printJobHistory(request);
        }
        
        /// <summary>
        /// Synchronous history print. The arguments, including the date range and the user and pass
        /// strings, fill a printJobHistoryRequest, and only result is returned.
        /// </summary>
        public ServiceResult printJobHistory(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            printJobHistoryRequest inValue = new printJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.tray = tray;
            inValue.mode = mode;
            inValue.sort = sort;
            // startDate and endDate are copied as given. No check that startDate precedes endDate
            // takes place here.
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            printJobHistoryResponse retVal = ((PrintServicePortType)(this)).printJobHistory(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Message-based Begin for printJobHistory, forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintJobHistory(printJobHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintJobHistory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-parameter Begin that fills the same nine request fields. EndprintJobHistory
        /// completes it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJobHistory(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, System.AsyncCallback callback, object asyncState) {
            printJobHistoryRequest inValue = new printJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.tray = tray;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            return ((PrintServicePortType)(this)).BeginprintJobHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-based End that returns the whole printJobHistoryResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobHistoryResponse PrintServicePortType.EndprintJobHistory(System.IAsyncResult result) {
            return base.Channel.EndprintJobHistory(result);
        }
        
        /// <summary>
        /// Unwraps the printJobHistory response to its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndprintJobHistory(System.IAsyncResult result) {
            printJobHistoryResponse retVal = ((PrintServicePortType)(this)).EndprintJobHistory(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads indices 0 to 8 in the order printJobHistoryAsync writes them: requestID, tray,
        /// mode, sort, startDate, endDate, authMode, user, pass.
        /// </summary>
        private System.IAsyncResult OnBeginprintJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            uint tray = ((uint)(inValues[1]));
            int mode = ((int)(inValues[2]));
            int sort = ((int)(inValues[3]));
            // DateTime is a value type, so it was boxed when the array was built and is unboxed
            // here. A null at index 4 or 5 would throw NullReferenceException.
            System.DateTime startDate = ((System.DateTime)(inValues[4]));
            System.DateTime endDate = ((System.DateTime)(inValues[5]));
            int authMode = ((int)(inValues[6]));
            string user = ((string)(inValues[7]));
            string pass = ((string)(inValues[8]));
            return this.BeginprintJobHistory(requestID, tray, mode, sort, startDate, endDate, authMode, user, pass, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the ServiceResult at Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndprintJobHistory(System.IAsyncResult result) {
            ServiceResult retVal = this.EndprintJobHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises printJobHistoryCompleted with the data InvokeAsync passed back, if a handler is
        /// attached.
        /// </summary>
        private void OnprintJobHistoryCompleted(object state) {
            if ((this.printJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printJobHistoryCompleted(this, new printJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts the history print with a null userState.
        /// </summary>
        public void printJobHistoryAsync(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.printJobHistoryAsync(requestID, tray, mode, sort, startDate, endDate, authMode, user, pass, null);
        }
        
        /// <summary>
        /// Event-based history print. It caches its delegates on the instance and returns before
        /// the reply.
        /// </summary>
        public void printJobHistoryAsync(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, object userState) {
            if ((this.onBeginprintJobHistoryDelegate == null)) {
                this.onBeginprintJobHistoryDelegate = new BeginOperationDelegate(this.OnBeginprintJobHistory);
            }
            if ((this.onEndprintJobHistoryDelegate == null)) {
                this.onEndprintJobHistoryDelegate = new EndOperationDelegate(this.OnEndprintJobHistory);
            }
            if ((this.onprintJobHistoryCompletedDelegate == null)) {
                this.onprintJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobHistoryCompleted);
            }
            // OnBeginprintJobHistory depends on this exact nine-element order.
            base.InvokeAsync(this.onBeginprintJobHistoryDelegate, new object[] {
                        requestID,
                        tray,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        authMode,
                        user,
                        pass}, this.onEndprintJobHistoryDelegate, this.onprintJobHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards a prebuilt saveJobHistoryRequest to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistoryResponse PrintServicePortType.saveJobHistory(saveJobHistoryRequest request) {
            return base.Channel.saveJobHistory(request);
        }

        /// <summary>
        /// Synchronous history save. It differs from printJobHistory by the target folderPath and
        /// fileName, which replace tray, and by a trailing charCode. All eleven values are copied
        /// into the request, and result is returned.
        /// </summary>
        public ServiceResult saveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, uint charCode) {
            saveJobHistoryRequest inValue = new saveJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            // charCode is a uint copied verbatim, and its meaning is left to the server.
            inValue.charCode = charCode;
            saveJobHistoryResponse retVal = ((PrintServicePortType)(this)).saveJobHistory(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Message-based Begin for saveJobHistory, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobHistory(saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flat-parameter Begin that builds the same eleven-field request. Its IAsyncResult goes to
        /// EndsaveJobHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, uint charCode, System.AsyncCallback callback, object asyncState) {
            saveJobHistoryRequest inValue = new saveJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            inValue.charCode = charCode;
            return ((PrintServicePortType)(this)).BeginsaveJobHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-based End that returns the full saveJobHistoryResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistoryResponse PrintServicePortType.EndsaveJobHistory(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistory(result);
        }
        
        /// <summary>
        /// Returns only the ServiceResult of the finished saveJobHistory call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveJobHistory(System.IAsyncResult result) {
            saveJobHistoryResponse retVal = ((PrintServicePortType)(this)).EndsaveJobHistory(result);
            return retVal.result;
        }
        
        /// <summary>
        /// The largest argument array in the file, with eleven entries at indices 0 to 10:
        /// requestID, folderPath, fileName, mode, sort, startDate, endDate, authMode, user, pass,
        /// charCode.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string folderPath = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            int mode = ((int)(inValues[3]));
            int sort = ((int)(inValues[4]));
            System.DateTime startDate = ((System.DateTime)(inValues[5]));
            System.DateTime endDate = ((System.DateTime)(inValues[6]));
            int authMode = ((int)(inValues[7]));
            string user = ((string)(inValues[8]));
            string pass = ((string)(inValues[9]));
            // The last slot, index 10, must hold a boxed uint. A boxed int there would throw
            // InvalidCastException on unboxing.
            uint charCode = ((uint)(inValues[10]));
            return this.BeginsaveJobHistory(requestID, folderPath, fileName, mode, sort, startDate, endDate, authMode, user, pass, charCode, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the saveJobHistory result as Results[0].
        /// </summary>
        private object[] OnEndsaveJobHistory(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveJobHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveJobHistoryCompleted when a handler exists, forwarding Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnsaveJobHistoryCompleted(object state) {
            if ((this.saveJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistoryCompleted(this, new saveJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based history save by delegating to the userState overload with null.
        /// </summary>
        public void saveJobHistoryAsync(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, uint charCode) {
            this.saveJobHistoryAsync(requestID, folderPath, fileName, mode, sort, startDate, endDate, authMode, user, pass, charCode, null);
        }
    }
}
