/*
 * Wraps seven remote print-service operations (cancelPrintJob, deletePrintJob,
 * getThumbnailEditPropData, saveThumbnailEditPropData, getBlankSheetInsertAndEditData,
 * createThumbnailImage and cancelCreateThumbnailImage) in three calling styles over a WCF
 * ClientBase channel. A blocking call puts the caller's body object into a request message and
 * sends it through an explicit interface member. It then returns the body unwrapped from the
 * response message. A Begin/End pair does the same work split across the asynchronous programming
 * model. An event-based Async method passes private OnBegin, OnEnd and OnCompleted adapters to
 * ClientBase.InvokeAsync, which drives that Begin/End pair and raises the matching Completed
 * event; the adapter delegates are cached in instance fields after first use.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Message-contract form of cancelPrintJob, callable only through a PrintServicePortType
        /// reference; it hands the wrapped request unchanged to the channel, which sends it and
        /// blocks until a reply arrives or the call fails with an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintJobResponse1 PrintServicePortType.cancelPrintJob(cancelPrintJobRequest request) {
            return base.Channel.cancelPrintJob(request);
        }
        
        /// <summary>
        /// Blocking entry point: puts the body into a fresh cancelPrintJobRequest, sends it through
        /// the explicit member above and returns only the inner cancelPrintJobResponse, so callers
        /// never touch the message wrappers; channel exceptions pass straight out.
        /// </summary>
        public cancelPrintJobResponse cancelPrintJob(cancelPrintJob cancelPrintJob1) {
            cancelPrintJobRequest inValue = new cancelPrintJobRequest();
            inValue.cancelPrintJob = cancelPrintJob1;
            // The cast is required because explicit interface members are not visible on the class
            // type; a plain this.cancelPrintJob(inValue) would not bind, since the public overload
            // takes the unwrapped body type instead of the request wrapper.
            cancelPrintJobResponse1 retVal = ((PrintServicePortType)(this)).cancelPrintJob(inValue);
            return retVal.cancelPrintJobResponse;
        }
        
        /// <summary>
        /// Starts cancelPrintJob without blocking, wrapping the body the same way as the blocking
        /// call; the returned IAsyncResult must later be passed to EndcancelPrintJob to get the
        /// result or any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintJob(cancelPrintJob cancelPrintJob, System.AsyncCallback callback, object asyncState) {
            cancelPrintJobRequest inValue = new cancelPrintJobRequest();
            inValue.cancelPrintJob = cancelPrintJob;
            return ((PrintServicePortType)(this)).BegincancelPrintJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the wrapped request, callback and state straight to the channel; the callback runs
        /// once the reply is available, and asyncState comes back as the AsyncState of the
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelPrintJob(cancelPrintJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelPrintJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegincancelPrintJob: the channel's End waits if the reply
        /// has not yet arrived and rethrows any failure from the call, then the body is unwrapped
        /// before returning.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelPrintJobResponse EndcancelPrintJob(System.IAsyncResult result) {
            cancelPrintJobResponse1 retVal = ((PrintServicePortType)(this)).EndcancelPrintJob(result);
            return retVal.cancelPrintJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintJobResponse1 PrintServicePortType.EndcancelPrintJob(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintJob(result);
        }
        
        /// <summary>
        /// Adapter for ClientBase.InvokeAsync, which passes arguments as an object array;
        /// cancelPrintJobAsync builds that array with exactly one element, so index 0 is the
        /// caller's body object.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelPrintJob inValue0 = ((cancelPrintJob)(inValues[0]));
            return this.BegincancelPrintJob(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the typed End result into the object array that InvokeAsync expects; its single
        /// element becomes the Results array handed to the completion callback below.
        /// </summary>
        private object[] OnEndcancelPrintJob(System.IAsyncResult result) {
            cancelPrintJobResponse retVal = this.EndcancelPrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts when the operation ends, so
        /// handlers run on the synchronization context captured when cancelPrintJobAsync was
        /// called, such as a UI thread in a desktop application.
        /// </summary>
        private void OncancelPrintJobCompleted(object state) {
            // With no subscriber the outcome is dropped, including any error from End, because
            // InvokeAsync stores failures in the event arguments instead of throwing them.
            if ((this.cancelPrintJobCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the callback state; its
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // arguments.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrintJobCompleted(this, new cancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState, so handlers see null in
        /// UserState and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void cancelPrintJobAsync(cancelPrintJob cancelPrintJob) {
            this.cancelPrintJobAsync(cancelPrintJob, null);
        }
        
        public void cancelPrintJobAsync(cancelPrintJob cancelPrintJob, object userState) {
            // Each of the three adapter delegates is created on the first call and kept in a
            // field, so later calls reuse the same instances instead of allocating new ones.
            if ((this.onBegincancelPrintJobDelegate == null)) {
                this.onBegincancelPrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelPrintJob);
            }
            if ((this.onEndcancelPrintJobDelegate == null)) {
                this.onEndcancelPrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelPrintJob);
            }
            if ((this.oncancelPrintJobCompletedDelegate == null)) {
                this.oncancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintJobCompleted);
            }
            // InvokeAsync calls the begin adapter with the one-element argument array, routes
            // completion through the end adapter and then posts the completed delegate with
            // userState; it returns at once, and results come back only through
            // cancelPrintJobCompleted.
            base.InvokeAsync(this.onBegincancelPrintJobDelegate, new object[] {
                        cancelPrintJob}, this.onEndcancelPrintJobDelegate, this.oncancelPrintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards deletePrintJobRequest to the channel; the request and response wrapper types
        /// carry the body elements that the public overloads expose directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletePrintJobResponse1 PrintServicePortType.deletePrintJob(deletePrintJobRequest request) {
            return base.Channel.deletePrintJob(request);
        }
        
        /// <summary>
        /// Synchronous delete: wraps deletePrintJob1, sends it through the interface view of this
        /// client and unwraps deletePrintJobResponse from the returned deletePrintJobResponse1.
        /// </summary>
        public deletePrintJobResponse deletePrintJob(deletePrintJob deletePrintJob1) {
            deletePrintJobRequest inValue = new deletePrintJobRequest();
            inValue.deletePrintJob = deletePrintJob1;
            deletePrintJobResponse1 retVal = ((PrintServicePortType)(this)).deletePrintJob(inValue);
            return retVal.deletePrintJobResponse;
        }
        
        /// <summary>
        /// Asynchronous start for deletePrintJob; callback and asyncState pass through untouched,
        /// and the returned IAsyncResult is the only handle EnddeletePrintJob accepts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeletePrintJob(deletePrintJob deletePrintJob, System.AsyncCallback callback, object asyncState) {
            deletePrintJobRequest inValue = new deletePrintJobRequest();
            inValue.deletePrintJob = deletePrintJob;
            return ((PrintServicePortType)(this)).BegindeletePrintJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeletePrintJob(deletePrintJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeletePrintJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BegindeletePrintJob; the explicit End member collects
        /// the channel reply, and this method strips the wrapper from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deletePrintJobResponse EnddeletePrintJob(System.IAsyncResult result) {
            deletePrintJobResponse1 retVal = ((PrintServicePortType)(this)).EnddeletePrintJob(result);
            return retVal.deletePrintJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deletePrintJobResponse1 PrintServicePortType.EnddeletePrintJob(System.IAsyncResult result) {
            return base.Channel.EnddeletePrintJob(result);
        }
        
        /// <summary>
        /// Unpacks the single argument that deletePrintJobAsync placed in the array; an element of
        /// another type at index 0 would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBegindeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deletePrintJob inValue0 = ((deletePrintJob)(inValues[0]));
            return this.BegindeletePrintJob(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Exceptions from EnddeletePrintJob escape this adapter; InvokeAsync catches them and
        /// reports them as the Error of the completion event instead of to the original caller.
        /// </summary>
        private object[] OnEnddeletePrintJob(System.IAsyncResult result) {
            deletePrintJobResponse retVal = this.EnddeletePrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deletePrintJobCompleted only when a handler is attached; the sender is this
        /// client, so one handler can serve several client instances.
        /// </summary>
        private void OndeletePrintJobCompleted(object state) {
            if ((this.deletePrintJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deletePrintJobCompleted(this, new deletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deletePrintJobAsync(deletePrintJob deletePrintJob) {
            this.deletePrintJobAsync(deletePrintJob, null);
        }
        
        /// <summary>
        /// Event-based delete: builds the three delete adapters on first use, then lets InvokeAsync
        /// run the Begin/End pair and report back through deletePrintJobCompleted.
        /// </summary>
        public void deletePrintJobAsync(deletePrintJob deletePrintJob, object userState) {
            if ((this.onBegindeletePrintJobDelegate == null)) {
                this.onBegindeletePrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeletePrintJob);
            }
            if ((this.onEnddeletePrintJobDelegate == null)) {
                this.onEnddeletePrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeletePrintJob);
            }
            if ((this.ondeletePrintJobCompletedDelegate == null)) {
                this.ondeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeletePrintJobCompleted);
            }
            // The argument array must keep the body at index 0, because OnBegindeletePrintJob
            // reads only that slot.
            base.InvokeAsync(this.onBegindeletePrintJobDelegate, new object[] {
                        deletePrintJob}, this.onEnddeletePrintJobDelegate, this.ondeletePrintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract view of getThumbnailEditPropData: the request goes to the channel as
        /// is, and the channel's getThumbnailEditPropDataResponse1 is returned without being
        /// inspected.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getThumbnailEditPropDataResponse1 PrintServicePortType.getThumbnailEditPropData(getThumbnailEditPropDataRequest request) {
            return base.Channel.getThumbnailEditPropData(request);
        }
        
        /// <summary>
        /// Builds the request wrapper around the caller's body, blocks on the channel through the
        /// explicit member and returns only the inner getThumbnailEditPropDataResponse.
        /// </summary>
        public getThumbnailEditPropDataResponse getThumbnailEditPropData(getThumbnailEditPropData getThumbnailEditPropData1) {
            getThumbnailEditPropDataRequest inValue = new getThumbnailEditPropDataRequest();
            inValue.getThumbnailEditPropData = getThumbnailEditPropData1;
            getThumbnailEditPropDataResponse1 retVal = ((PrintServicePortType)(this)).getThumbnailEditPropData(inValue);
            return retVal.getThumbnailEditPropDataResponse;
        }
        
        /// <summary>
        /// Non-blocking start of the thumbnail edit property read; wrapping happens here, so the
        /// explicit Begin member and the channel only ever see getThumbnailEditPropDataRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetThumbnailEditPropData(getThumbnailEditPropData getThumbnailEditPropData, System.AsyncCallback callback, object asyncState) {
            getThumbnailEditPropDataRequest inValue = new getThumbnailEditPropDataRequest();
            inValue.getThumbnailEditPropData = getThumbnailEditPropData;
            return ((PrintServicePortType)(this)).BegingetThumbnailEditPropData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetThumbnailEditPropData(getThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetThumbnailEditPropData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BegingetThumbnailEditPropData; calling it before completion blocks the caller
        /// until the reply or a failure arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getThumbnailEditPropDataResponse EndgetThumbnailEditPropData(System.IAsyncResult result) {
            getThumbnailEditPropDataResponse1 retVal = ((PrintServicePortType)(this)).EndgetThumbnailEditPropData(result);
            return retVal.getThumbnailEditPropDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getThumbnailEditPropDataResponse1 PrintServicePortType.EndgetThumbnailEditPropData(System.IAsyncResult result) {
            return base.Channel.EndgetThumbnailEditPropData(result);
        }
        
        /// <summary>
        /// Begin adapter for the event-based path; it casts the first array element back to
        /// getThumbnailEditPropData before delegating to the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegingetThumbnailEditPropData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getThumbnailEditPropData inValue0 = ((getThumbnailEditPropData)(inValues[0]));
            return this.BegingetThumbnailEditPropData(inValue0, callback, asyncState);
        }
        
        private object[] OnEndgetThumbnailEditPropData(System.IAsyncResult result) {
            getThumbnailEditPropDataResponse retVal = this.EndgetThumbnailEditPropData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync after OnEndgetThumbnailEditPropData has run or failed; copies the
        /// outcome into getThumbnailEditPropDataCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetThumbnailEditPropDataCompleted(object state) {
            if ((this.getThumbnailEditPropDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getThumbnailEditPropDataCompleted(this, new getThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getThumbnailEditPropDataAsync(getThumbnailEditPropData getThumbnailEditPropData) {
            this.getThumbnailEditPropDataAsync(getThumbnailEditPropData, null);
        }
        
        /// <summary>
        /// Each call starts an independent remote request; the shared cached delegates hold no
        /// per-call data, because the argument and userState travel with the InvokeAsync call.
        /// </summary>
        public void getThumbnailEditPropDataAsync(getThumbnailEditPropData getThumbnailEditPropData, object userState) {
            if ((this.onBegingetThumbnailEditPropDataDelegate == null)) {
                this.onBegingetThumbnailEditPropDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetThumbnailEditPropData);
            }
            if ((this.onEndgetThumbnailEditPropDataDelegate == null)) {
                this.onEndgetThumbnailEditPropDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetThumbnailEditPropData);
            }
            if ((this.ongetThumbnailEditPropDataCompletedDelegate == null)) {
                this.ongetThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetThumbnailEditPropDataCompleted);
            }
            base.InvokeAsync(this.onBegingetThumbnailEditPropDataDelegate, new object[] {
                        getThumbnailEditPropData}, this.onEndgetThumbnailEditPropDataDelegate, this.ongetThumbnailEditPropDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract view of saveThumbnailEditPropData, forwarding the wrapped save request
        /// directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveThumbnailEditPropDataResponse1 PrintServicePortType.saveThumbnailEditPropData(saveThumbnailEditPropDataRequest request) {
            return base.Channel.saveThumbnailEditPropData(request);
        }
        
        /// <summary>
        /// Blocking save: wraps saveThumbnailEditPropData1, waits for the reply and returns the
        /// inner saveThumbnailEditPropDataResponse.
        /// </summary>
        public saveThumbnailEditPropDataResponse saveThumbnailEditPropData(saveThumbnailEditPropData saveThumbnailEditPropData1) {
            saveThumbnailEditPropDataRequest inValue = new saveThumbnailEditPropDataRequest();
            inValue.saveThumbnailEditPropData = saveThumbnailEditPropData1;
            saveThumbnailEditPropDataResponse1 retVal = ((PrintServicePortType)(this)).saveThumbnailEditPropData(inValue);
            return retVal.saveThumbnailEditPropDataResponse;
        }
        
        /// <summary>
        /// Starts the save without waiting; the body is wrapped here, and the channel invokes
        /// callback with asyncState once the save reply is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveThumbnailEditPropData(saveThumbnailEditPropData saveThumbnailEditPropData, System.AsyncCallback callback, object asyncState) {
            saveThumbnailEditPropDataRequest inValue = new saveThumbnailEditPropDataRequest();
            inValue.saveThumbnailEditPropData = saveThumbnailEditPropData;
            return ((PrintServicePortType)(this)).BeginsaveThumbnailEditPropData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveThumbnailEditPropData(saveThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveThumbnailEditPropData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a save started by BeginsaveThumbnailEditPropData and unwraps the response; any
        /// failure raised during the save surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveThumbnailEditPropDataResponse EndsaveThumbnailEditPropData(System.IAsyncResult result) {
            saveThumbnailEditPropDataResponse1 retVal = ((PrintServicePortType)(this)).EndsaveThumbnailEditPropData(result);
            return retVal.saveThumbnailEditPropDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveThumbnailEditPropDataResponse1 PrintServicePortType.EndsaveThumbnailEditPropData(System.IAsyncResult result) {
            return base.Channel.EndsaveThumbnailEditPropData(result);
        }
        
        /// <summary>
        /// Recovers the save body from slot 0 of the array built by saveThumbnailEditPropDataAsync
        /// and starts the APM call with the callback InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginsaveThumbnailEditPropData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveThumbnailEditPropData inValue0 = ((saveThumbnailEditPropData)(inValues[0]));
            return this.BeginsaveThumbnailEditPropData(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the save response as the single Results element; a failure here skips the packing
        /// and becomes the event's Error.
        /// </summary>
        private object[] OnEndsaveThumbnailEditPropData(System.IAsyncResult result) {
            saveThumbnailEditPropDataResponse retVal = this.EndsaveThumbnailEditPropData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards userState unchanged, so calling saveThumbnailEditPropDataAsync(data, 7) leads
        /// to a handler that sees e.UserState equal to 7.
        /// </summary>
        private void OnsaveThumbnailEditPropDataCompleted(object state) {
            if ((this.saveThumbnailEditPropDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveThumbnailEditPropDataCompleted(this, new saveThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveThumbnailEditPropDataAsync(saveThumbnailEditPropData saveThumbnailEditPropData) {
            this.saveThumbnailEditPropDataAsync(saveThumbnailEditPropData, null);
        }
        
        /// <summary>
        /// Event-based save: caches the save adapters once, then starts the call through
        /// InvokeAsync and returns before the service replies.
        /// </summary>
        public void saveThumbnailEditPropDataAsync(saveThumbnailEditPropData saveThumbnailEditPropData, object userState) {
            if ((this.onBeginsaveThumbnailEditPropDataDelegate == null)) {
                this.onBeginsaveThumbnailEditPropDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveThumbnailEditPropData);
            }
            if ((this.onEndsaveThumbnailEditPropDataDelegate == null)) {
                this.onEndsaveThumbnailEditPropDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveThumbnailEditPropData);
            }
            if ((this.onsaveThumbnailEditPropDataCompletedDelegate == null)) {
                this.onsaveThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveThumbnailEditPropDataCompleted);
            }
            base.InvokeAsync(this.onBeginsaveThumbnailEditPropDataDelegate, new object[] {
                        saveThumbnailEditPropData}, this.onEndsaveThumbnailEditPropDataDelegate, this.onsaveThumbnailEditPropDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract view of getBlankSheetInsertAndEditData, passing the request wrapper
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBlankSheetInsertAndEditDataResponse1 PrintServicePortType.getBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request) {
            return base.Channel.getBlankSheetInsertAndEditData(request);
        }
        
        /// <summary>
        /// Synchronous read of the blank-sheet insert and edit data: wraps the body, sends it
        /// through the interface view and returns getBlankSheetInsertAndEditDataResponse.
        /// </summary>
        public getBlankSheetInsertAndEditDataResponse getBlankSheetInsertAndEditData(getBlankSheetInsertAndEditData getBlankSheetInsertAndEditData1) {
            getBlankSheetInsertAndEditDataRequest inValue = new getBlankSheetInsertAndEditDataRequest();
            inValue.getBlankSheetInsertAndEditData = getBlankSheetInsertAndEditData1;
            getBlankSheetInsertAndEditDataResponse1 retVal = ((PrintServicePortType)(this)).getBlankSheetInsertAndEditData(inValue);
            return retVal.getBlankSheetInsertAndEditDataResponse;
        }
        
        /// <summary>
        /// Begins the blank-sheet data request, with wrapping done on this side, and returns the
        /// channel's IAsyncResult for later use with EndgetBlankSheetInsertAndEditData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBlankSheetInsertAndEditData(getBlankSheetInsertAndEditData getBlankSheetInsertAndEditData, System.AsyncCallback callback, object asyncState) {
            getBlankSheetInsertAndEditDataRequest inValue = new getBlankSheetInsertAndEditDataRequest();
            inValue.getBlankSheetInsertAndEditData = getBlankSheetInsertAndEditData;
            return ((PrintServicePortType)(this)).BegingetBlankSheetInsertAndEditData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBlankSheetInsertAndEditData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the blank-sheet request; it needs the IAsyncResult from the matching Begin
        /// call, and it returns the unwrapped body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getBlankSheetInsertAndEditDataResponse EndgetBlankSheetInsertAndEditData(System.IAsyncResult result) {
            getBlankSheetInsertAndEditDataResponse1 retVal = ((PrintServicePortType)(this)).EndgetBlankSheetInsertAndEditData(result);
            return retVal.getBlankSheetInsertAndEditDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBlankSheetInsertAndEditDataResponse1 PrintServicePortType.EndgetBlankSheetInsertAndEditData(System.IAsyncResult result) {
            return base.Channel.EndgetBlankSheetInsertAndEditData(result);
        }
        
        /// <summary>
        /// Index 0 holds the body that getBlankSheetInsertAndEditDataAsync placed in the array, and
        /// the cast restores its static type for the typed Begin method.
        /// </summary>
        private System.IAsyncResult OnBegingetBlankSheetInsertAndEditData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getBlankSheetInsertAndEditData inValue0 = ((getBlankSheetInsertAndEditData)(inValues[0]));
            return this.BegingetBlankSheetInsertAndEditData(inValue0, callback, asyncState);
        }
        
        private object[] OnEndgetBlankSheetInsertAndEditData(System.IAsyncResult result) {
            getBlankSheetInsertAndEditDataResponse retVal = this.EndgetBlankSheetInsertAndEditData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into
        /// getBlankSheetInsertAndEditDataCompletedEventArgs and raises the event with this client
        /// as sender.
        /// </summary>
        private void OngetBlankSheetInsertAndEditDataCompleted(object state) {
            if ((this.getBlankSheetInsertAndEditDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBlankSheetInsertAndEditDataCompleted(this, new getBlankSheetInsertAndEditDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getBlankSheetInsertAndEditDataAsync(getBlankSheetInsertAndEditData getBlankSheetInsertAndEditData) {
            this.getBlankSheetInsertAndEditDataAsync(getBlankSheetInsertAndEditData, null);
        }
        
        /// <summary>
        /// Event-based blank-sheet request, following the same lazy-delegate and InvokeAsync
        /// sequence as the other Async methods in this class.
        /// </summary>
        public void getBlankSheetInsertAndEditDataAsync(getBlankSheetInsertAndEditData getBlankSheetInsertAndEditData, object userState) {
            if ((this.onBegingetBlankSheetInsertAndEditDataDelegate == null)) {
                this.onBegingetBlankSheetInsertAndEditDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBlankSheetInsertAndEditData);
            }
            if ((this.onEndgetBlankSheetInsertAndEditDataDelegate == null)) {
                this.onEndgetBlankSheetInsertAndEditDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetBlankSheetInsertAndEditData);
            }
            if ((this.ongetBlankSheetInsertAndEditDataCompletedDelegate == null)) {
                this.ongetBlankSheetInsertAndEditDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBlankSheetInsertAndEditDataCompleted);
            }
            base.InvokeAsync(this.onBegingetBlankSheetInsertAndEditDataDelegate, new object[] {
                        getBlankSheetInsertAndEditData}, this.onEndgetBlankSheetInsertAndEditDataDelegate, this.ongetBlankSheetInsertAndEditDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract view of createThumbnailImage; the wrapped request goes to the channel
        /// and the wrapped reply comes back untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createThumbnailImageResponse1 PrintServicePortType.createThumbnailImage(createThumbnailImageRequest request) {
            return base.Channel.createThumbnailImage(request);
        }
        
        /// <summary>
        /// Blocking thumbnail creation: the caller waits until the service replies, then receives
        /// the inner createThumbnailImageResponse.
        /// </summary>
        public createThumbnailImageResponse createThumbnailImage(createThumbnailImage createThumbnailImage1) {
            createThumbnailImageRequest inValue = new createThumbnailImageRequest();
            inValue.createThumbnailImage = createThumbnailImage1;
            createThumbnailImageResponse1 retVal = ((PrintServicePortType)(this)).createThumbnailImage(inValue);
            return retVal.createThumbnailImageResponse;
        }
        
        /// <summary>
        /// Starts thumbnail creation without blocking; the request wrapper is built here, before
        /// the explicit Begin member hands it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateThumbnailImage(createThumbnailImage createThumbnailImage, System.AsyncCallback callback, object asyncState) {
            createThumbnailImageRequest inValue = new createThumbnailImageRequest();
            inValue.createThumbnailImage = createThumbnailImage;
            return ((PrintServicePortType)(this)).BegincreateThumbnailImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateThumbnailImage(createThumbnailImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateThumbnailImage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the thumbnail creation reply for an IAsyncResult from BegincreateThumbnailImage
        /// and strips the createThumbnailImageResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createThumbnailImageResponse EndcreateThumbnailImage(System.IAsyncResult result) {
            createThumbnailImageResponse1 retVal = ((PrintServicePortType)(this)).EndcreateThumbnailImage(result);
            return retVal.createThumbnailImageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createThumbnailImageResponse1 PrintServicePortType.EndcreateThumbnailImage(System.IAsyncResult result) {
            return base.Channel.EndcreateThumbnailImage(result);
        }
        
        /// <summary>
        /// Begin adapter for createThumbnailImageAsync, which reads the one argument from the
        /// object array and forwards callback and asyncState from InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegincreateThumbnailImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            createThumbnailImage inValue0 = ((createThumbnailImage)(inValues[0]));
            return this.BegincreateThumbnailImage(inValue0, callback, asyncState);
        }
        
        private object[] OnEndcreateThumbnailImage(System.IAsyncResult result) {
            createThumbnailImageResponse retVal = this.EndcreateThumbnailImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createThumbnailImageCompleted on the captured context; without a subscriber, the
        /// created thumbnail result is discarded.
        /// </summary>
        private void OncreateThumbnailImageCompleted(object state) {
            if ((this.createThumbnailImageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createThumbnailImageCompleted(this, new createThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createThumbnailImageAsync(createThumbnailImage createThumbnailImage) {
            this.createThumbnailImageAsync(createThumbnailImage, null);
        }
        
        /// <summary>
        /// Event-based thumbnail creation; overlapping calls share the cached delegates, and each
        /// completion carries its own userState.
        /// </summary>
        public void createThumbnailImageAsync(createThumbnailImage createThumbnailImage, object userState) {
            if ((this.onBegincreateThumbnailImageDelegate == null)) {
                this.onBegincreateThumbnailImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateThumbnailImage);
            }
            if ((this.onEndcreateThumbnailImageDelegate == null)) {
                this.onEndcreateThumbnailImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateThumbnailImage);
            }
            if ((this.oncreateThumbnailImageCompletedDelegate == null)) {
                this.oncreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateThumbnailImageCompleted);
            }
            base.InvokeAsync(this.onBegincreateThumbnailImageDelegate, new object[] {
                        createThumbnailImage}, this.onEndcreateThumbnailImageDelegate, this.oncreateThumbnailImageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract view of cancelCreateThumbnailImage, which sends its own request wrapper
        /// through the channel like the other operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCreateThumbnailImageResponse1 PrintServicePortType.cancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request) {
            return base.Channel.cancelCreateThumbnailImage(request);
        }
        
        /// <summary>
        /// Blocking call that sends cancelCreateThumbnailImage as its own remote operation and
        /// returns the inner cancelCreateThumbnailImageResponse.
        /// </summary>
        public cancelCreateThumbnailImageResponse cancelCreateThumbnailImage(cancelCreateThumbnailImage cancelCreateThumbnailImage1) {
            cancelCreateThumbnailImageRequest inValue = new cancelCreateThumbnailImageRequest();
            inValue.cancelCreateThumbnailImage = cancelCreateThumbnailImage1;
            cancelCreateThumbnailImageResponse1 retVal = ((PrintServicePortType)(this)).cancelCreateThumbnailImage(inValue);
            return retVal.cancelCreateThumbnailImageResponse;
        }
        
        /// <summary>
        /// Starts cancelCreateThumbnailImage asynchronously; it is a separate request with its own
        /// IAsyncResult, independent of any pending createThumbnailImage call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateThumbnailImage(cancelCreateThumbnailImage cancelCreateThumbnailImage, System.AsyncCallback callback, object asyncState) {
            cancelCreateThumbnailImageRequest inValue = new cancelCreateThumbnailImageRequest();
            inValue.cancelCreateThumbnailImage = cancelCreateThumbnailImage;
            return ((PrintServicePortType)(this)).BegincancelCreateThumbnailImage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCreateThumbnailImage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the cancel request started by BegincancelCreateThumbnailImage, rethrowing any
        /// failure and returning the unwrapped body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelCreateThumbnailImageResponse EndcancelCreateThumbnailImage(System.IAsyncResult result) {
            cancelCreateThumbnailImageResponse1 retVal = ((PrintServicePortType)(this)).EndcancelCreateThumbnailImage(result);
            return retVal.cancelCreateThumbnailImageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCreateThumbnailImageResponse1 PrintServicePortType.EndcancelCreateThumbnailImage(System.IAsyncResult result) {
            return base.Channel.EndcancelCreateThumbnailImage(result);
        }
        
        /// <summary>
        /// Restores the cancel body from index 0 of the array built by
        /// cancelCreateThumbnailImageAsync before calling the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegincancelCreateThumbnailImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelCreateThumbnailImage inValue0 = ((cancelCreateThumbnailImage)(inValues[0]));
            return this.BegincancelCreateThumbnailImage(inValue0, callback, asyncState);
        }
        
        private object[] OnEndcancelCreateThumbnailImage(System.IAsyncResult result) {
            cancelCreateThumbnailImageResponse retVal = this.EndcancelCreateThumbnailImage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelCreateThumbnailImageCompleted with the stored outcome, where a failed End
        /// shows up as Error instead of as a thrown exception.
        /// </summary>
        private void OncancelCreateThumbnailImageCompleted(object state) {
            if ((this.cancelCreateThumbnailImageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCreateThumbnailImageCompleted(this, new cancelCreateThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelCreateThumbnailImageAsync(cancelCreateThumbnailImage cancelCreateThumbnailImage) {
            this.cancelCreateThumbnailImageAsync(cancelCreateThumbnailImage, null);
        }
        
        /// <summary>
        /// Event-based cancellation of thumbnail creation, following the same lazy-delegate and
        /// InvokeAsync sequence as the other Async methods here, with results reported through
        /// cancelCreateThumbnailImageCompleted.
        /// </summary>
        public void cancelCreateThumbnailImageAsync(cancelCreateThumbnailImage cancelCreateThumbnailImage, object userState) {
            if ((this.onBegincancelCreateThumbnailImageDelegate == null)) {
                this.onBegincancelCreateThumbnailImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCreateThumbnailImage);
            }
            if ((this.onEndcancelCreateThumbnailImageDelegate == null)) {
                this.onEndcancelCreateThumbnailImageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCreateThumbnailImage);
            }
            if ((this.oncancelCreateThumbnailImageCompletedDelegate == null)) {
                this.oncancelCreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateThumbnailImageCompleted);
            }
            base.InvokeAsync(this.onBegincancelCreateThumbnailImageDelegate, new object[] {
                        cancelCreateThumbnailImage}, this.onEndcancelCreateThumbnailImageDelegate, this.oncancelCreateThumbnailImageCompletedDelegate, userState);
        }
    }
}
