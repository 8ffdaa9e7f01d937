/*
 * Wraps calls to a print service over a WCF channel: replying OTEXT, fetching, saving and deleting
 * the account log, and listing, setting, editing, deleting, copying and selecting job resource
 * sets. Most operations come as a blocking call, a Begin/End pair that forwards to base.Channel,
 * and an event-based Async form. Each Async form creates three delegates in instance fields on
 * first use and hands them to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin method with
 * the packed arguments, then the OnEnd method to turn the reply into an object array, then posts
 * the On...Completed method, which raises the matching Completed event. Operations using
 * request/response message objects reach explicit interface implementations by casting this to
 * PrintServicePortType.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Completes a reply OTEXT call; result must be the IAsyncResult its begin call returned,
        /// and any failure of the call surfaces here as an exception from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreplyOTEXT(System.IAsyncResult result) {
            return base.Channel.EndreplyOTEXT(result);
        }

        /// <summary>
        /// Begin step that InvokeAsync calls with the array built in replyOTEXTAsync, in the order
        /// jobId then pageNo. The casts unbox, so each element must be a boxed uint; a boxed int at
        /// either position would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginreplyOTEXT(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint pageNo = ((uint)(inValues[1]));
            return this.BeginreplyOTEXT(jobId, pageNo, callback, asyncState);
        }

        /// <summary>
        /// End step for InvokeAsync: the single ServiceResult goes into a one-element array, which
        /// becomes e.Results handed to replyOTEXTCompletedEventArgs, with the result at position 0.
        /// </summary>
        private object[] OnEndreplyOTEXT(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreplyOTEXT(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts, so on the synchronization
        /// context captured when the call started. With no subscriber to replyOTEXTCompleted, the
        /// result and any error are dropped without notice.
        /// </summary>
        private void OnreplyOTEXTCompleted(object state) {
            if ((this.replyOTEXTCompleted != null)) {
                // Error, Cancelled and UserState are passed on as they are, so a failed call
                // reaches handlers through the Error property rather than as a thrown exception.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.replyOTEXTCompleted(this, new replyOTEXTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState, so handlers cannot tell overlapping calls apart by UserState.
        /// </summary>
        public void replyOTEXTAsync(uint jobId, uint pageNo) {
            this.replyOTEXTAsync(jobId, pageNo, null);
        }

        /// <summary>
        /// Returns at once and reports through replyOTEXTCompleted; userState comes back unchanged
        /// as e.UserState, which lets one handler match replies to overlapping calls.
        /// </summary>
        public void replyOTEXTAsync(uint jobId, uint pageNo, object userState) {
            // The begin, end and completed delegates are built on the first call and reused by
            // later calls on this client instance.
            if ((this.onBeginreplyOTEXTDelegate == null)) {
                this.onBeginreplyOTEXTDelegate = new BeginOperationDelegate(this.OnBeginreplyOTEXT);
            }
            if ((this.onEndreplyOTEXTDelegate == null)) {
                this.onEndreplyOTEXTDelegate = new EndOperationDelegate(this.OnEndreplyOTEXT);
            }
            if ((this.onreplyOTEXTCompletedDelegate == null)) {
                this.onreplyOTEXTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreplyOTEXTCompleted);
            }
            // jobId and pageNo are boxed into the array in this order; OnBeginreplyOTEXT reads
            // them back by the same positions, so both places must change together.
            base.InvokeAsync(this.onBeginreplyOTEXTDelegate, new object[] {
                        jobId,
                        pageNo}, this.onEndreplyOTEXTDelegate, this.onreplyOTEXTCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocks until the reply arrives; the service's status is set through the out parameter
        /// and the PropArray is returned.
        /// </summary>
        public PropArray getAccountLog(out ServiceResult status) {
            return base.Channel.getAccountLog(out status);
        }

        /// <summary>
        /// Starts the account log fetch without blocking; callback runs when it finishes, and the
        /// returned IAsyncResult must go to EndgetAccountLog.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAccountLog(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAccountLog(callback, asyncState);
        }

        /// <summary>
        /// Finishes the fetch, setting status from the reply and returning the PropArray; a failed
        /// call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetAccountLog(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAccountLog(out status, result);
        }

        /// <summary>
        /// The operation takes no inputs, so inValues, which getAccountLogAsync passes as null, is
        /// never read.
        /// </summary>
        private System.IAsyncResult OnBegingetAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAccountLog(callback, asyncState);
        }

        /// <summary>
        /// Packs two outputs for the completed event: status at position 0 and the PropArray at
        /// position 1. getAccountLogCompletedEventArgs receives this array as Results, so the order
        /// matters.
        /// </summary>
        private object[] OnEndgetAccountLog(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives default(ServiceResult) only so the local is
            // definitely assigned; EndgetAccountLog overwrites it through the out parameter.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetAccountLog(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getAccountLogCompleted on the captured context; with no subscriber, the result
        /// and any error go nowhere.
        /// </summary>
        private void OngetAccountLogCompleted(object state) {
            if ((this.getAccountLogCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAccountLogCompleted(this, new getAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void getAccountLogAsync() {
            this.getAccountLogAsync(null);
        }

        /// <summary>
        /// Returns at once and reports through getAccountLogCompleted, using the same lazily built
        /// delegate trio as the other Async methods.
        /// </summary>
        public void getAccountLogAsync(object userState) {
            if ((this.onBegingetAccountLogDelegate == null)) {
                this.onBegingetAccountLogDelegate = new BeginOperationDelegate(this.OnBegingetAccountLog);
            }
            if ((this.onEndgetAccountLogDelegate == null)) {
                this.onEndgetAccountLogDelegate = new EndOperationDelegate(this.OnEndgetAccountLog);
            }
            if ((this.ongetAccountLogCompletedDelegate == null)) {
                this.ongetAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAccountLogCompleted);
            }
            // Null stands for the argument array because the operation has no inputs.
            base.InvokeAsync(this.onBegingetAccountLogDelegate, null, this.onEndgetAccountLogDelegate, this.ongetAccountLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation taking the request message; it can only be called
        /// through a PrintServicePortType reference, which is why the public overloads cast this
        /// first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveAccountLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveAccountLog(TalviTec.PPSP.PrintService.saveAccountLogRequest request) {
            return base.Channel.saveAccountLog(request);
        }

        /// <summary>
        /// Flattens the four parameters into a saveAccountLogRequest, sends it through the explicit
        /// method above and returns only the result field, so callers never handle the message
        /// objects.
        /// </summary>
        public ServiceResult saveAccountLog(string folderPath, string fileName, string csvSeparator, uint charCode) {
            TalviTec.PPSP.PrintService.saveAccountLogRequest inValue = new TalviTec.PPSP.PrintService.saveAccountLogRequest();
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.csvSeparator = csvSeparator;
            inValue.charCode = charCode;
            // The cast picks the explicit implementation; calling saveAccountLog(inValue) on this
            // directly would not compile, since the class publicly offers only the four-parameter
            // overload.
            TalviTec.PPSP.PrintService.saveAccountLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveAccountLog(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit begin taking the request message, forwarded straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveAccountLog(TalviTec.PPSP.PrintService.saveAccountLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveAccountLog(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request as the blocking overload and starts it without blocking; pair it
        /// with EndsaveAccountLog(IAsyncResult).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveAccountLog(string folderPath, string fileName, string csvSeparator, uint charCode, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.saveAccountLogRequest inValue = new TalviTec.PPSP.PrintService.saveAccountLogRequest();
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.csvSeparator = csvSeparator;
            inValue.charCode = charCode;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveAccountLog(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit end returning the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveAccountLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveAccountLog(System.IAsyncResult result) {
            return base.Channel.EndsaveAccountLog(result);
        }

        /// <summary>
        /// Unwraps just the result field, matching what the blocking saveAccountLog returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveAccountLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.saveAccountLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveAccountLog(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads folderPath, fileName, csvSeparator and charCode from positions 0 to 3, the order
        /// saveAccountLogAsync packed them in. The string casts let null elements through, but
        /// charCode must be a boxed uint or unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBeginsaveAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folderPath = ((string)(inValues[0]));
            string fileName = ((string)(inValues[1]));
            string csvSeparator = ((string)(inValues[2]));
            uint charCode = ((uint)(inValues[3]));
            return this.BeginsaveAccountLog(folderPath, fileName, csvSeparator, charCode, callback, asyncState);
        }

        /// <summary>
        /// The single ServiceResult at position 0 becomes Results for
        /// saveAccountLogCompletedEventArgs.
        /// </summary>
        private object[] OnEndsaveAccountLog(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveAccountLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises saveAccountLogCompleted if anything is subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnsaveAccountLogCompleted(object state) {
            if ((this.saveAccountLogCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveAccountLogCompleted(this, new saveAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void saveAccountLogAsync(string folderPath, string fileName, string csvSeparator, uint charCode) {
            this.saveAccountLogAsync(folderPath, fileName, csvSeparator, charCode, null);
        }

        /// <summary>
        /// Queues the save through InvokeAsync with delegates created on first use, and returns
        /// before the service replies.
        /// </summary>
        public void saveAccountLogAsync(string folderPath, string fileName, string csvSeparator, uint charCode, object userState) {
            if ((this.onBeginsaveAccountLogDelegate == null)) {
                this.onBeginsaveAccountLogDelegate = new BeginOperationDelegate(this.OnBeginsaveAccountLog);
            }
            if ((this.onEndsaveAccountLogDelegate == null)) {
                this.onEndsaveAccountLogDelegate = new EndOperationDelegate(this.OnEndsaveAccountLog);
            }
            if ((this.onsaveAccountLogCompletedDelegate == null)) {
                this.onsaveAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveAccountLogCompleted);
            }
            // The argument order here must stay in step with the positions read in
            // OnBeginsaveAccountLog.
            base.InvokeAsync(this.onBeginsaveAccountLogDelegate, new object[] {
                        folderPath,
                        fileName,
                        csvSeparator,
                        charCode}, this.onEndsaveAccountLogDelegate, this.onsaveAccountLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocks while jobID is sent and returns the ServiceResult from the reply.
        /// </summary>
        public ServiceResult deleteAccountLog(uint jobID) {
            return base.Channel.deleteAccountLog(jobID);
        }

        /// <summary>
        /// Starts deleteAccountLog without blocking; the IAsyncResult goes to EnddeleteAccountLog.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteAccountLog(uint jobID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteAccountLog(jobID, callback, asyncState);
        }

        /// <summary>
        /// Finishes the delete and returns the ServiceResult, throwing if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteAccountLog(System.IAsyncResult result) {
            return base.Channel.EnddeleteAccountLog(result);
        }

        /// <summary>
        /// jobID is element 0 of the array from deleteAccountLogAsync and must be a boxed uint.
        /// </summary>
        private System.IAsyncResult OnBegindeleteAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobID = ((uint)(inValues[0]));
            return this.BegindeleteAccountLog(jobID, callback, asyncState);
        }

        /// <summary>
        /// The ServiceResult is the only element of Results.
        /// </summary>
        private object[] OnEnddeleteAccountLog(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteAccountLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the outcome to deleteAccountLogCompleted handlers, if there are any, with Error
        /// and Cancelled included.
        /// </summary>
        private void OndeleteAccountLogCompleted(object state) {
            if ((this.deleteAccountLogCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteAccountLogCompleted(this, new deleteAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void deleteAccountLogAsync(uint jobID) {
            this.deleteAccountLogAsync(jobID, null);
        }

        /// <summary>
        /// Starts the delete without blocking; the three delegates are made once and reused on
        /// later calls.
        /// </summary>
        public void deleteAccountLogAsync(uint jobID, object userState) {
            if ((this.onBegindeleteAccountLogDelegate == null)) {
                this.onBegindeleteAccountLogDelegate = new BeginOperationDelegate(this.OnBegindeleteAccountLog);
            }
            if ((this.onEnddeleteAccountLogDelegate == null)) {
                this.onEnddeleteAccountLogDelegate = new EndOperationDelegate(this.OnEnddeleteAccountLog);
            }
            if ((this.ondeleteAccountLogCompletedDelegate == null)) {
                this.ondeleteAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteAccountLogCompleted);
            }
            // The one-element array holds jobID for OnBegindeleteAccountLog to read at position 0.
            base.InvokeAsync(this.onBegindeleteAccountLogDelegate, new object[] {
                        jobID}, this.onEnddeleteAccountLogDelegate, this.ondeleteAccountLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking list fetch for type; status is set through the out parameter and the PropArray
        /// is returned. type is forwarded without any range check on this side.
        /// </summary>
        public PropArray GetJobResourceSetList(out ServiceResult status, int type) {
            return base.Channel.GetJobResourceSetList(out status, type);
        }

        /// <summary>
        /// Only type is sent at the start; status is produced later by EndGetJobResourceSetList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceSetList(int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceSetList(type, callback, asyncState);
        }

        /// <summary>
        /// Completes the fetch, setting status and returning the list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceSetList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceSetList(out status, result);
        }

        /// <summary>
        /// type is element 0 and must be a boxed int; a boxed uint there would fail to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            return this.BeginGetJobResourceSetList(type, callback, asyncState);
        }

        /// <summary>
        /// Results holds status then the list, the same two-slot layout as OnEndgetAccountLog, and
        /// GetJobResourceSetListCompletedEventArgs receives it in that order.
        /// </summary>
        private object[] OnEndGetJobResourceSetList(System.IAsyncResult result) {
            // default(ServiceResult) is only there for definite assignment; the End call
            // overwrites it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndGetJobResourceSetList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises GetJobResourceSetListCompleted with that array when a handler is attached.
        /// </summary>
        private void OnGetJobResourceSetListCompleted(object state) {
            if ((this.GetJobResourceSetListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceSetListCompleted(this, new GetJobResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void GetJobResourceSetListAsync(int type) {
            this.GetJobResourceSetListAsync(type, null);
        }

        /// <summary>
        /// Event-based form of GetJobResourceSetList; returns immediately and reports through
        /// GetJobResourceSetListCompleted.
        /// </summary>
        public void GetJobResourceSetListAsync(int type, object userState) {
            if ((this.onBeginGetJobResourceSetListDelegate == null)) {
                this.onBeginGetJobResourceSetListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceSetList);
            }
            if ((this.onEndGetJobResourceSetListDelegate == null)) {
                this.onEndGetJobResourceSetListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceSetList);
            }
            if ((this.onGetJobResourceSetListCompletedDelegate == null)) {
                this.onGetJobResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceSetListCompleted);
            }
            // type is boxed as an int here, matching the unboxing cast in
            // OnBeginGetJobResourceSetList.
            base.InvokeAsync(this.onBeginGetJobResourceSetListDelegate, new object[] {
                        type}, this.onEndGetJobResourceSetListDelegate, this.onGetJobResourceSetListCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends newRscSet as it is and returns the PropDict from the reply, blocking until it
        /// arrives.
        /// </summary>
        public PropDict SetJobResourceSet(PropDict newRscSet) {
            return base.Channel.SetJobResourceSet(newRscSet);
        }

        /// <summary>
        /// Starts SetJobResourceSet without blocking; finish it with EndSetJobResourceSet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetJobResourceSet(PropDict newRscSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetJobResourceSet(newRscSet, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply's PropDict or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetJobResourceSet(result);
        }

        /// <summary>
        /// newRscSet comes from element 0; a null element passes the reference cast and reaches
        /// BeginSetJobResourceSet as null.
        /// </summary>
        private System.IAsyncResult OnBeginSetJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict newRscSet = ((PropDict)(inValues[0]));
            return this.BeginSetJobResourceSet(newRscSet, callback, asyncState);
        }

        /// <summary>
        /// The returned PropDict is the only element of Results.
        /// </summary>
        private object[] OnEndSetJobResourceSet(System.IAsyncResult result) {
            PropDict retVal = this.EndSetJobResourceSet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SetJobResourceSetCompleted when a handler is attached; otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnSetJobResourceSetCompleted(object state) {
            if ((this.SetJobResourceSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetJobResourceSetCompleted(this, new SetJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void SetJobResourceSetAsync(PropDict newRscSet) {
            this.SetJobResourceSetAsync(newRscSet, null);
        }

        /// <summary>
        /// Returns at once and reports through SetJobResourceSetCompleted, creating the three
        /// delegates only on the first call.
        /// </summary>
        public void SetJobResourceSetAsync(PropDict newRscSet, object userState) {
            if ((this.onBeginSetJobResourceSetDelegate == null)) {
                this.onBeginSetJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginSetJobResourceSet);
            }
            if ((this.onEndSetJobResourceSetDelegate == null)) {
                this.onEndSetJobResourceSetDelegate = new EndOperationDelegate(this.OnEndSetJobResourceSet);
            }
            if ((this.onSetJobResourceSetCompletedDelegate == null)) {
                this.onSetJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginSetJobResourceSetDelegate, new object[] {
                        newRscSet}, this.onEndSetJobResourceSetDelegate, this.onSetJobResourceSetCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking edit: type, the source and destination PropDicts and bForce are forwarded
        /// unchanged, and the reply's PropDict is returned.
        /// </summary>
        public PropDict EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce) {
            return base.Channel.EditJobResourceSet(type, recSrcSet, recDistSet, bForce);
        }

        /// <summary>
        /// Starts the edit without blocking, with the same four inputs as the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditJobResourceSet(type, recSrcSet, recDistSet, bForce, callback, asyncState);
        }

        /// <summary>
        /// Finishes the edit and returns the reply's PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndEditJobResourceSet(result);
        }

        /// <summary>
        /// Unpacks four values in the order EditJobResourceSetAsync stored them: type as int,
        /// recSrcSet, recDistSet, then bForce as bool. Swapping the two PropDict positions would
        /// pass both casts, so such a mismatch would go unnoticed and send the sets reversed.
        /// </summary>
        private System.IAsyncResult OnBeginEditJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            PropDict recSrcSet = ((PropDict)(inValues[1]));
            PropDict recDistSet = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginEditJobResourceSet(type, recSrcSet, recDistSet, bForce, callback, asyncState);
        }

        /// <summary>
        /// One-element Results holding the reply's PropDict.
        /// </summary>
        private object[] OnEndEditJobResourceSet(System.IAsyncResult result) {
            PropDict retVal = this.EndEditJobResourceSet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises EditJobResourceSetCompleted when a handler is attached.
        /// </summary>
        private void OnEditJobResourceSetCompleted(object state) {
            if ((this.EditJobResourceSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EditJobResourceSetCompleted(this, new EditJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void EditJobResourceSetAsync(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce) {
            this.EditJobResourceSetAsync(type, recSrcSet, recDistSet, bForce, null);
        }

        /// <summary>
        /// Queues the edit through InvokeAsync and returns; the reply arrives through
        /// EditJobResourceSetCompleted.
        /// </summary>
        public void EditJobResourceSetAsync(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, object userState) {
            if ((this.onBeginEditJobResourceSetDelegate == null)) {
                this.onBeginEditJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginEditJobResourceSet);
            }
            if ((this.onEndEditJobResourceSetDelegate == null)) {
                this.onEndEditJobResourceSetDelegate = new EndOperationDelegate(this.OnEndEditJobResourceSet);
            }
            if ((this.onEditJobResourceSetCompletedDelegate == null)) {
                this.onEditJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceSetCompleted);
            }
            // The order type, recSrcSet, recDistSet, bForce must match the positions read in
            // OnBeginEditJobResourceSet.
            base.InvokeAsync(this.onBeginEditJobResourceSetDelegate, new object[] {
                        type,
                        recSrcSet,
                        recDistSet,
                        bForce}, this.onEndEditJobResourceSetDelegate, this.onEditJobResourceSetCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation taking the request message; callable only through the interface,
        /// hence the casts in the public overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceSetDeleteResponse TalviTec.PPSP.PrintService.PrintServicePortType.JobResourceSetDelete(TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest request) {
            return base.Channel.JobResourceSetDelete(request);
        }

        /// <summary>
        /// Puts type, select and bForce into a JobResourceSetDeleteRequest, sends it through the
        /// explicit method above and returns only the props field of the response.
        /// </summary>
        public PropDict JobResourceSetDelete(int type, string select, bool bForce) {
            TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            // Casting this to the interface is what reaches the explicit implementation, since the
            // class exposes only the three-parameter overload.
            TalviTec.PPSP.PrintService.JobResourceSetDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobResourceSetDelete(inValue);
            return retVal.props;
        }

        /// <summary>
        /// Explicit begin that forwards the request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginJobResourceSetDelete(TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetDelete(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request as the blocking overload and starts it without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetDelete(int type, string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceSetDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobResourceSetDelete(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit end returning the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceSetDeleteResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndJobResourceSetDelete(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetDelete(result);
        }

        /// <summary>
        /// Unwraps props, matching the blocking JobResourceSetDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobResourceSetDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobResourceSetDelete(result);
            return retVal.props;
        }

        /// <summary>
        /// type, select and bForce come from positions 0, 1 and 2 of the array built in
        /// JobResourceSetDeleteAsync; type must be a boxed int and bForce a boxed bool.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginJobResourceSetDelete(type, select, bForce, callback, asyncState);
        }

        /// <summary>
        /// The props PropDict is the only element of Results.
        /// </summary>
        private object[] OnEndJobResourceSetDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceSetDelete(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceSetDeleteCompleted when a handler is attached.
        /// </summary>
        private void OnJobResourceSetDeleteCompleted(object state) {
            if ((this.JobResourceSetDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetDeleteCompleted(this, new JobResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceSetDeleteAsync(int type, string select, bool bForce) {
            this.JobResourceSetDeleteAsync(type, select, bForce, null);
        }

        /// <summary>
        /// Returns at once and reports through JobResourceSetDeleteCompleted.
        /// </summary>
        public void JobResourceSetDeleteAsync(int type, string select, bool bForce, object userState) {
            if ((this.onBeginJobResourceSetDeleteDelegate == null)) {
                this.onBeginJobResourceSetDeleteDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetDelete);
            }
            if ((this.onEndJobResourceSetDeleteDelegate == null)) {
                this.onEndJobResourceSetDeleteDelegate = new EndOperationDelegate(this.OnEndJobResourceSetDelete);
            }
            if ((this.onJobResourceSetDeleteCompletedDelegate == null)) {
                this.onJobResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetDeleteCompleted);
            }
            // The argument order here must stay in step with OnBeginJobResourceSetDelete.
            base.InvokeAsync(this.onBeginJobResourceSetDeleteDelegate, new object[] {
                        type,
                        select,
                        bForce}, this.onEndJobResourceSetDeleteDelegate, this.onJobResourceSetDeleteCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation taking the copy request message, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceSetCopyResponse TalviTec.PPSP.PrintService.PrintServicePortType.JobResourceSetCopy(TalviTec.PPSP.PrintService.JobResourceSetCopyRequest request) {
            return base.Channel.JobResourceSetCopy(request);
        }

        /// <summary>
        /// Copies strSrcSet to strDistSet for type: the request carries four fields and the
        /// response three. bResult and nDetail are copied from the response into the out parameters
        /// before props is returned, so one round trip yields all three.
        /// </summary>
        public PropDict JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, out bool bResult, out int nDetail) {
            TalviTec.PPSP.PrintService.JobResourceSetCopyRequest inValue = new TalviTec.PPSP.PrintService.JobResourceSetCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            TalviTec.PPSP.PrintService.JobResourceSetCopyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobResourceSetCopy(inValue);
            // These lines run only after the call returns; if it throws, the method exits by
            // exception and the out values are never produced.
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }

        /// <summary>
        /// Explicit begin taking the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginJobResourceSetCopy(TalviTec.PPSP.PrintService.JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetCopy(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same copy request as the blocking overload and starts it without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobResourceSetCopyRequest inValue = new TalviTec.PPSP.PrintService.JobResourceSetCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobResourceSetCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit end returning the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceSetCopyResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndJobResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetCopy(result);
        }

        /// <summary>
        /// Takes result first and the two outs after it, then fills them from the response the same
        /// way as the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetCopy(System.IAsyncResult result, out bool bResult, out int nDetail) {
            TalviTec.PPSP.PrintService.JobResourceSetCopyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobResourceSetCopy(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }

        /// <summary>
        /// Reads type as int, the two set names as strings and bForce as bool from positions 0 to
        /// 3, the order JobResourceSetCopyAsync used. Swapping the two names would pass both casts
        /// and copy the wrong way.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strDistSet = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceSetCopy(type, strSrcSet, strDistSet, bForce, callback, asyncState);
        }

        /// <summary>
        /// Results has three slots here, bResult, nDetail, then props, unlike the one-slot layout
        /// of the other PropDict operations; JobResourceSetCopyCompletedEventArgs receives it in
        /// that order.
        /// </summary>
        private object[] OnEndJobResourceSetCopy(System.IAsyncResult result) {
            // Both defaults exist only for definite assignment; EndJobResourceSetCopy sets them
            // through the out parameters.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndJobResourceSetCopy(result, out bResult, out nDetail);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }

        /// <summary>
        /// Raises JobResourceSetCopyCompleted when a handler is attached; otherwise all three
        /// results are dropped.
        /// </summary>
        private void OnJobResourceSetCopyCompleted(object state) {
            if ((this.JobResourceSetCopyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetCopyCompleted(this, new JobResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void JobResourceSetCopyAsync(int type, string strSrcSet, string strDistSet, bool bForce) {
            this.JobResourceSetCopyAsync(type, strSrcSet, strDistSet, bForce, null);
        }

        /// <summary>
        /// Returns at once and reports through JobResourceSetCopyCompleted, building its delegates
        /// on first use.
        /// </summary>
        public void JobResourceSetCopyAsync(int type, string strSrcSet, string strDistSet, bool bForce, object userState) {
            if ((this.onBeginJobResourceSetCopyDelegate == null)) {
                this.onBeginJobResourceSetCopyDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetCopy);
            }
            if ((this.onEndJobResourceSetCopyDelegate == null)) {
                this.onEndJobResourceSetCopyDelegate = new EndOperationDelegate(this.OnEndJobResourceSetCopy);
            }
            if ((this.onJobResourceSetCopyCompletedDelegate == null)) {
                this.onJobResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetCopyCompleted);
            }
            // The order type, strSrcSet, strDistSet, bForce must match the positions read in
            // OnBeginJobResourceSetCopy.
            base.InvokeAsync(this.onBeginJobResourceSetCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strDistSet,
                        bForce}, this.onEndJobResourceSetCopyDelegate, this.onJobResourceSetCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation taking the select request message, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetSelectJobResourceSetResponse TalviTec.PPSP.PrintService.PrintServicePortType.GetSelectJobResourceSet(TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest request) {
            return base.Channel.GetSelectJobResourceSet(request);
        }

        /// <summary>
        /// Sends type and select; the response's bResult goes to the out parameter and its attr
        /// field is the returned PropDict.
        /// </summary>
        public PropDict GetSelectJobResourceSet(int type, string select, out bool bResult) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest inValue = new TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest();
            inValue.type = type;
            inValue.select = select;
            TalviTec.PPSP.PrintService.GetSelectJobResourceSetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).GetSelectJobResourceSet(inValue);
            bResult = retVal.bResult;
            return retVal.attr;
        }

        /// <summary>
        /// Explicit begin taking the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginGetSelectJobResourceSet(TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectJobResourceSet(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from type and select and starts it without blocking; finish with
        /// EndGetSelectJobResourceSet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceSet(int type, string select, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest inValue = new TalviTec.PPSP.PrintService.GetSelectJobResourceSetRequest();
            inValue.type = type;
            inValue.select = select;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginGetSelectJobResourceSet(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit end returning the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetSelectJobResourceSetResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndGetSelectJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndGetSelectJobResourceSet(result);
        }

        /// <summary>
        /// Copies bResult into the out parameter and returns attr, as the blocking overload does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetSelectJobResourceSet(System.IAsyncResult result, out bool bResult) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceSetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndGetSelectJobResourceSet(result);
            bResult = retVal.bResult;
            return retVal.attr;
        }
    }
}
