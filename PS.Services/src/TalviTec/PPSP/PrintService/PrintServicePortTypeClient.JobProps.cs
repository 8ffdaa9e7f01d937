/*
 * Client proxy for the print service's job-property, job-history and thumbnail-count operations,
 * where every path ends at base.Channel. The synchronous methods either forward directly to the
 * channel or pack their arguments into a request object and unpack the response. Begin/End pairs
 * follow the IAsyncResult pattern. The event-based *Async methods give OnBegin*, OnEnd* and
 * On*Completed delegates to ClientBase.InvokeAsync, which runs Begin, then End, then posts the
 * completed callback that raises the matching *Completed event. Arguments and results move between
 * these steps as positional object arrays, so each packing order must match its unpacking order,
 * and the delegate fields are created on first use and then reused.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Event-based start of saveJobHistory. The eleven service arguments are boxed into one
        /// array that InvokeAsync passes to OnBeginsaveJobHistory. userState is not sent to the
        /// service; it comes back unchanged in the completed event args, so a caller running
        /// several requests at once can tell which one finished. The method returns at once, and
        /// the outcome, including any error, arrives only through the completed callback.
        /// </summary>
        public void saveJobHistoryAsync 
        (
            int requestID
            , System.String folderPath
            , System.String fileName
            , int mode
            , int sort
            , System.DateTime startDate
            , System.DateTime endDate
            , int authMode
            , System.String user
            , System.String pass
            , uint charCode
            , object userState
        ) {
            // Each of the three delegates is built on the first call and stored in its field, so
            // later calls reuse the same instances. The null checks are the only thing deciding
            // when one is created.
            if ((this.onBeginsaveJobHistoryDelegate == null)) {
                this.onBeginsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobHistory);
            }
            if ((this.onEndsaveJobHistoryDelegate == null)) {
                this.onEndsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobHistory);
            }
            if ((this.onsaveJobHistoryCompletedDelegate == null)) {
                this.onsaveJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistoryCompleted);
            }
            // This element order is the contract with OnBeginsaveJobHistory, which reads the
            // values back by index. requestID is at index 0 and charCode at index 10. Inserting or
            // reordering a parameter means changing both sides, and the boxed types must match the
            // casts there: charCode is boxed as uint and the two dates as DateTime.
            this.InvokeAsync(this.onBeginsaveJobHistoryDelegate, new object[] {
                        requestID,
                        folderPath,
                        fileName,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        authMode,
                        user,
                        pass,
                        charCode}, this.onEndsaveJobHistoryDelegate, this.onsaveJobHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns when the service replies. No exception is caught here, so
        /// channel and fault exceptions reach the caller unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveJobHistorySetting(TalviTec.PPSP.PrintService.PropDict dict) {
            return base.Channel.saveJobHistorySetting(dict);
        }

        #region AsyncCode
        /// <summary>
        /// Starts the call on the channel and returns its IAsyncResult. The callback fires on
        /// completion and asyncState is carried through to it. That same IAsyncResult must be
        /// passed to EndsaveJobHistorySetting to collect the ServiceResult. The attribute only
        /// hides the member from editor completion lists and does not change behaviour.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistorySetting(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistorySetting(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginsaveJobHistorySetting. A failure of the call surfaces
        /// as an exception from this method rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveJobHistorySetting(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistorySetting(result);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the array built in saveJobHistorySettingAsync. It
        /// casts inValues[0] back to PropDict, so that array must hold exactly the dictionary at
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveJobHistorySetting(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter for the end step. It wraps the single ServiceResult in a one-element array,
        /// which becomes Results in the completed args, so the value sits at index 0 for
        /// saveJobHistorySettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndsaveJobHistorySetting(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveJobHistorySetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion, on the synchronization context captured at the
        /// start if there was one. When no handler is attached, the result and any error are
        /// dropped without notice. Otherwise the base args are copied into the operation-specific
        /// args type, keeping Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnsaveJobHistorySettingCompleted(object state) {
            if ((this.saveJobHistorySettingCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistorySettingCompleted(this, new saveJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers receive null as UserState and cannot tell
        /// overlapping calls apart by state.
        /// </summary>
        public void saveJobHistorySettingAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.saveJobHistorySettingAsync(dict, null);
        }
        
        /// <summary>
        /// Returns immediately and reports back only through saveJobHistorySettingCompleted. If no
        /// handler is subscribed, the call still goes to the service but its result is discarded.
        /// </summary>
        public void saveJobHistorySettingAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginsaveJobHistorySettingDelegate == null)) {
                this.onBeginsaveJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobHistorySetting);
            }
            if ((this.onEndsaveJobHistorySettingDelegate == null)) {
                this.onEndsaveJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobHistorySetting);
            }
            if ((this.onsaveJobHistorySettingCompletedDelegate == null)) {
                this.onsaveJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistorySettingCompleted);
            }
            // dict sits at index 0, the position OnBeginsaveJobHistorySetting reads it from.
            this.InvokeAsync(this.onBeginsaveJobHistorySettingDelegate, new object[] {
                        dict}, this.onEndsaveJobHistorySettingDelegate, this.onsaveJobHistorySettingCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// One round trip on the channel produces both the returned PropDict and the out status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict loadJobHistorySetting(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.loadJobHistorySetting(out status);
        }

        #region AsyncCode
        /// <summary>
        /// Takes no service arguments, only the callback and the state that is handed back to it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobHistorySetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobHistorySetting(callback, asyncState);
        }
        
        /// <summary>
        /// status is an out parameter of End, not Begin, so it is filled from the finished call's
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndloadJobHistorySetting(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndloadJobHistorySetting(out status, result);
        }
        
        /// <summary>
        /// Nothing to unpack. loadJobHistorySettingAsync passes null for inValues, and this adapter
        /// never reads the array.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginloadJobHistorySetting(callback, asyncState);
        }
        
        private object[] OnEndloadJobHistorySetting(System.IAsyncResult result) {
            // status starts as default(ServiceResult) from GetDefaultValueForInitialization; the
            // End call then assigns it through out before it is packed.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndloadJobHistorySetting(out status, result);
            // Result layout is status at index 0 and the PropDict at index 1. This is the reverse
            // of the synchronous signature, where the dictionary is the return value and status
            // the out parameter. Any change here must match how
            // loadJobHistorySettingCompletedEventArgs reads Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises loadJobHistorySettingCompleted with typed args, and does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnloadJobHistorySettingCompleted(object state) {
            if ((this.loadJobHistorySettingCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobHistorySettingCompleted(this, new loadJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void loadJobHistorySettingAsync() {
            this.loadJobHistorySettingAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other event-based starters, specific to this
        /// operation.
        /// </summary>
        public void loadJobHistorySettingAsync(object userState) {
            if ((this.onBeginloadJobHistorySettingDelegate == null)) {
                this.onBeginloadJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginloadJobHistorySetting);
            }
            if ((this.onEndloadJobHistorySettingDelegate == null)) {
                this.onEndloadJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndloadJobHistorySetting);
            }
            if ((this.onloadJobHistorySettingCompletedDelegate == null)) {
                this.onloadJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobHistorySettingCompleted);
            }
            // null is passed as the argument array because the operation has no inputs;
            // OnBeginloadJobHistorySetting ignores it.
            this.InvokeAsync(this.onBeginloadJobHistorySettingDelegate, null, this.onEndloadJobHistorySettingDelegate, this.onloadJobHistorySettingCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Gets the PropDict for one jobId, with status set from the same reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobBasicInfo(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getJobBasicInfo(out status, jobId);
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobBasicInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobBasicInfo(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobBasicInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobBasicInfo(out status, result);
        }
        
        /// <summary>
        /// jobId is unboxed from inValues[0] with a direct cast, so the array must hold a boxed
        /// uint. A boxed int with the same numeric value would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBegingetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetJobBasicInfo(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetJobBasicInfo(System.IAsyncResult result) {
            // status starts at default(ServiceResult) and is overwritten by the out argument of
            // the End call.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobBasicInfo(out status, result);
            // status goes first and the PropDict second, the same layout as the other operations
            // that return an out status.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobBasicInfoCompleted with the Results array from OnEndgetJobBasicInfo, and
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetJobBasicInfoCompleted(object state) {
            if ((this.getJobBasicInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobBasicInfoCompleted(this, new getJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobBasicInfoAsync(uint jobId) {
            this.getJobBasicInfoAsync(jobId, null);
        }
        
        /// <summary>
        /// jobId is boxed as uint into a one-element array, matching the cast in
        /// OnBegingetJobBasicInfo.
        /// </summary>
        public void getJobBasicInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetJobBasicInfoDelegate == null)) {
                this.onBegingetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobBasicInfo);
            }
            if ((this.onEndgetJobBasicInfoDelegate == null)) {
                this.onEndgetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobBasicInfo);
            }
            if ((this.ongetJobBasicInfoCompletedDelegate == null)) {
                this.ongetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobBasicInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetJobBasicInfoDelegate, new object[] {
                        jobId}, this.onEndgetJobBasicInfoDelegate, this.ongetJobBasicInfoCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Returns a PropDict for the jobId and memberId pair rather than a scalar, with status
        /// from the same reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJobThumbImageCount(out status, jobId, memberId);
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobThumbImageCount(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobThumbImageCount(jobId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobThumbImageCount(out status, result);
        }
        
        /// <summary>
        /// jobId is read from index 0 and memberId from index 1. Both are uint, so swapping them in
        /// getJobThumbImageCountAsync would still compile and run but would query the wrong pair.
        /// </summary>
        private System.IAsyncResult OnBegingetJobThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJobThumbImageCount(jobId, memberId, callback, asyncState);
        }
        
        private object[] OnEndgetJobThumbImageCount(System.IAsyncResult result) {
            // status is seeded with default(ServiceResult) and replaced by the End call's out
            // value.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobThumbImageCount(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobThumbImageCountCompleted; without a subscriber the outcome is discarded.
        /// </summary>
        private void OngetJobThumbImageCountCompleted(object state) {
            if ((this.getJobThumbImageCountCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobThumbImageCountCompleted(this, new getJobThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobThumbImageCountAsync(uint jobId, uint memberId) {
            this.getJobThumbImageCountAsync(jobId, memberId, null);
        }
        
        public void getJobThumbImageCountAsync(uint jobId, uint memberId, object userState) {
            if ((this.onBegingetJobThumbImageCountDelegate == null)) {
                this.onBegingetJobThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobThumbImageCount);
            }
            if ((this.onEndgetJobThumbImageCountDelegate == null)) {
                this.onEndgetJobThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobThumbImageCount);
            }
            if ((this.ongetJobThumbImageCountCompletedDelegate == null)) {
                this.ongetJobThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobThumbImageCountCompleted);
            }
            // jobId first and memberId second, the positions OnBegingetJobThumbImageCount reads.
            this.InvokeAsync(this.onBegingetJobThumbImageCountDelegate, new object[] {
                        jobId,
                        memberId}, this.onEndgetJobThumbImageCountDelegate, this.ongetJobThumbImageCountCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Takes no ids and returns a plain uint, with status set through the out parameter.
        /// </summary>
        public uint getStatusThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getStatusThumbImageCount(out status);
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStatusThumbImageCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStatusThumbImageCount(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetStatusThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetStatusThumbImageCount(out status, result);
        }
        
        /// <summary>
        /// The argument array is ignored, since getStatusThumbImageCountAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetStatusThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetStatusThumbImageCount(callback, asyncState);
        }
        
        private object[] OnEndgetStatusThumbImageCount(System.IAsyncResult result) {
            // status starts as default(ServiceResult) and is assigned by the End call's out
            // argument.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            uint retVal = this.EndgetStatusThumbImageCount(out status, result);
            // retVal is a uint boxed into the object array at index 1 after status, so anything
            // reading Results must unbox it as uint, not int.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetStatusThumbImageCountCompleted(object state) {
            if ((this.getStatusThumbImageCountCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStatusThumbImageCountCompleted(this, new getStatusThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getStatusThumbImageCountAsync() {
            this.getStatusThumbImageCountAsync(null);
        }
        
        /// <summary>
        /// Starts the no-argument operation with null inValues; only userState travels with it.
        /// </summary>
        public void getStatusThumbImageCountAsync(object userState) {
            if ((this.onBegingetStatusThumbImageCountDelegate == null)) {
                this.onBegingetStatusThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStatusThumbImageCount);
            }
            if ((this.onEndgetStatusThumbImageCountDelegate == null)) {
                this.onEndgetStatusThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetStatusThumbImageCount);
            }
            if ((this.ongetStatusThumbImageCountCompletedDelegate == null)) {
                this.ongetStatusThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStatusThumbImageCountCompleted);
            }
            this.InvokeAsync(this.onBegingetStatusThumbImageCountDelegate, null, this.onEndgetStatusThumbImageCountDelegate, this.ongetStatusThumbImageCountCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Gets the PropDict for a jobId and memberId pair, with status from the same reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobProps(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJobProps(out status, jobId, memberId);
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobProps(jobId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobProps(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobProps(out status, result);
        }
        
        /// <summary>
        /// Unpacks jobId at index 0 and memberId at index 1, both as uint, matching
        /// getJobPropsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJobProps(jobId, memberId, callback, asyncState);
        }
        
        private object[] OnEndgetJobProps(System.IAsyncResult result) {
            // status begins as default(ServiceResult) until the End call assigns it.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobProps(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobPropsCompleted with the [status, PropDict] Results array; without a handler
        /// the reply is dropped.
        /// </summary>
        private void OngetJobPropsCompleted(object state) {
            if ((this.getJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobPropsCompleted(this, new getJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobPropsAsync(uint jobId, uint memberId) {
            this.getJobPropsAsync(jobId, memberId, null);
        }
        
        public void getJobPropsAsync(uint jobId, uint memberId, object userState) {
            if ((this.onBegingetJobPropsDelegate == null)) {
                this.onBegingetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobProps);
            }
            if ((this.onEndgetJobPropsDelegate == null)) {
                this.onEndgetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobProps);
            }
            if ((this.ongetJobPropsCompletedDelegate == null)) {
                this.ongetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropsCompleted);
            }
            // Order jobId then memberId, as OnBegingetJobProps unpacks them.
            this.InvokeAsync(this.onBegingetJobPropsDelegate, new object[] {
                        jobId,
                        memberId}, this.onEndgetJobPropsDelegate, this.ongetJobPropsCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Explicit implementation of the message-contract form, where a request object and a
        /// response object carry the values. Because it is explicit, it can only be reached through
        /// a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobHistoryPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.getJobHistoryProps(getJobHistoryPropsRequest request) {
            return base.Channel.getJobHistoryProps(request);
        }
        
        /// <summary>
        /// Builds a request holding only jobHistoryId, sends it through the explicit interface
        /// method, then splits the response into the returned props and the out status. Unlike the
        /// other getters, the id parameter comes before the out parameter here.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobHistoryProps(uint jobHistoryId, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getJobHistoryPropsRequest inValue = new TalviTec.PPSP.PrintService.getJobHistoryPropsRequest();
            inValue.jobHistoryId = jobHistoryId;
            // The cast to the interface is what reaches the explicit implementation; on the class
            // type that method is not visible and this call would not bind to it.
            TalviTec.PPSP.PrintService.getJobHistoryPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getJobHistoryProps(inValue);
            status = retVal.status;
            return retVal.props;
        }

        #region AsyncCode
        /// <summary>
        /// Explicit Begin for the wrapped request; the public overload below reaches it through an
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetJobHistoryProps(getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobHistoryProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the synchronous path. The response is unpacked only later, in
        /// EndgetJobHistoryProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistoryProps(uint jobHistoryId, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getJobHistoryPropsRequest inValue = new TalviTec.PPSP.PrintService.getJobHistoryPropsRequest();
            inValue.jobHistoryId = jobHistoryId;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetJobHistoryProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response object; the public End overload splits it into status and
        /// props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobHistoryPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetJobHistoryProps(System.IAsyncResult result) {
            return base.Channel.EndgetJobHistoryProps(result);
        }
        
        /// <summary>
        /// Parameter order differs from the other End methods: the IAsyncResult comes first and
        /// status is an out parameter last. status is copied out of the response object after the
        /// interface End call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobHistoryProps(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getJobHistoryPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetJobHistoryProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads jobHistoryId as a uint from index 0 and uses the public Begin overload, which
        /// wraps it in a request.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistoryProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobHistoryId = ((uint)(inValues[0]));
            return this.BegingetJobHistoryProps(jobHistoryId, callback, asyncState);
        }
        
        private object[] OnEndgetJobHistoryProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // Calls the unwrapping End overload, so status and props arrive already separated.
            // They are then laid out with status first, like the other getters.
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobHistoryProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobHistoryPropsCompleted; nothing happens when no handler is attached.
        /// </summary>
        private void OngetJobHistoryPropsCompleted(object state) {
            if ((this.getJobHistoryPropsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobHistoryPropsCompleted(this, new getJobHistoryPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobHistoryPropsAsync(uint jobHistoryId) {
            this.getJobHistoryPropsAsync(jobHistoryId, null);
        }
        
        public void getJobHistoryPropsAsync(uint jobHistoryId, object userState) {
            if ((this.onBegingetJobHistoryPropsDelegate == null)) {
                this.onBegingetJobHistoryPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistoryProps);
            }
            if ((this.onEndgetJobHistoryPropsDelegate == null)) {
                this.onEndgetJobHistoryPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistoryProps);
            }
            if ((this.ongetJobHistoryPropsCompletedDelegate == null)) {
                this.ongetJobHistoryPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryPropsCompleted);
            }
            // jobHistoryId is the only element, matching OnBegingetJobHistoryProps.
            this.InvokeAsync(this.onBegingetJobHistoryPropsDelegate, new object[] {
                        jobHistoryId}, this.onEndgetJobHistoryPropsDelegate, this.ongetJobHistoryPropsCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Explicit message-contract entry point for setJobProps; the request object carries all
        /// five inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setJobPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.setJobProps(setJobPropsRequest request) {
            return base.Channel.setJobProps(request);
        }
        
        /// <summary>
        /// Copies the five arguments into a setJobPropsRequest, sends it through the explicit
        /// interface method, and returns only the response's result field. This operation has no
        /// separate out status; the JobPropServiceResult is the whole reported outcome.
        /// </summary>
        public TalviTec.PPSP.PrintService.JobPropServiceResult setJobProps(int clientID, uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropDict props, int setOption) {
            TalviTec.PPSP.PrintService.setJobPropsRequest inValue = new TalviTec.PPSP.PrintService.setJobPropsRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            inValue.setOption = setOption;
            // The interface cast is needed to reach the explicit setJobProps, as in the
            // job-history getters.
            TalviTec.PPSP.PrintService.setJobPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setJobProps(inValue);
            return retVal.result;
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetJobProps(setJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the synchronous setJobProps and starts it through the
        /// explicit interface Begin. The response is read only in EndsetJobProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobProps(int clientID, uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropDict props, int setOption, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setJobPropsRequest inValue = new TalviTec.PPSP.PrintService.setJobPropsRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            inValue.setOption = setOption;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetJobProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setJobPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetJobProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobProps(result);
        }
        
        /// <summary>
        /// Unwraps the response and returns only its result field, mirroring the synchronous
        /// setJobProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.JobPropServiceResult EndsetJobProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setJobPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetJobProps(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Five values are unpacked by position: clientID at 0, jobId at 1, memberId at 2, props at
        /// 3 and setOption at 4. clientID and setOption are int while jobId and memberId are uint,
        /// so each cast must match the boxed type placed there by setJobPropsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint memberId = ((uint)(inValues[2]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[3]));
            int setOption = ((int)(inValues[4]));
            return this.BeginsetJobProps(clientID, jobId, memberId, props, setOption, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array, so the JobPropServiceResult is Results[0] for
        /// setJobPropsCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetJobProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobPropServiceResult retVal = this.EndsetJobProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJobPropsCompleted; if no handler is attached, the result of the write is not
        /// reported anywhere.
        /// </summary>
        private void OnsetJobPropsCompleted(object state) {
            if ((this.setJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPropsCompleted(this, new setJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPropsAsync(int clientID, uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropDict props, int setOption) {
            this.setJobPropsAsync(clientID, jobId, memberId, props, setOption, null);
        }
        
        public void setJobPropsAsync(int clientID, uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropDict props, int setOption, object userState) {
            if ((this.onBeginsetJobPropsDelegate == null)) {
                this.onBeginsetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobProps);
            }
            if ((this.onEndsetJobPropsDelegate == null)) {
                this.onEndsetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobProps);
            }
            if ((this.onsetJobPropsCompletedDelegate == null)) {
                this.onsetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsCompleted);
            }
            // Order clientID, jobId, memberId, props, setOption. It must stay in step with the
            // indices in OnBeginsetJobProps.
            this.InvokeAsync(this.onBeginsetJobPropsDelegate, new object[] {
                        clientID,
                        jobId,
                        memberId,
                        props,
                        setOption}, this.onEndsetJobPropsDelegate, this.onsetJobPropsCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Explicit message-contract entry point; the request carries a template name instead of a
        /// property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setJobPropsWithTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.setJobPropsWithTemplate(setJobPropsWithTemplateRequest request) {
            return base.Channel.setJobPropsWithTemplate(request);
        }
        
        /// <summary>
        /// Same shape as setJobProps, except that a templateName string replaces the PropDict. Only
        /// the response's result field is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.JobPropServiceResult setJobPropsWithTemplate(int clientID, uint jobId, uint memberId, string templateName, int setOption) {
            TalviTec.PPSP.PrintService.setJobPropsWithTemplateRequest inValue = new TalviTec.PPSP.PrintService.setJobPropsWithTemplateRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.templateName = templateName;
            inValue.setOption = setOption;
            TalviTec.PPSP.PrintService.setJobPropsWithTemplateResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setJobPropsWithTemplate(inValue);
            return retVal.result;
        }

        #region AsyncCode
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetJobPropsWithTemplate(setJobPropsWithTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPropsWithTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPropsWithTemplate(int clientID, uint jobId, uint memberId, string templateName, int setOption, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setJobPropsWithTemplateRequest inValue = new TalviTec.PPSP.PrintService.setJobPropsWithTemplateRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.templateName = templateName;
            inValue.setOption = setOption;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetJobPropsWithTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setJobPropsWithTemplateResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetJobPropsWithTemplate(System.IAsyncResult result) {
            return base.Channel.EndsetJobPropsWithTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.JobPropServiceResult EndsetJobPropsWithTemplate(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setJobPropsWithTemplateResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetJobPropsWithTemplate(result);
            return retVal.result;
        }
        
        /// <summary>
        /// templateName at index 3 is cast to string. A null entry passes the cast without error
        /// and is placed in the request unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobPropsWithTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint memberId = ((uint)(inValues[2]));
            string templateName = ((string)(inValues[3]));
            int setOption = ((int)(inValues[4]));
            return this.BeginsetJobPropsWithTemplate(clientID, jobId, memberId, templateName, setOption, callback, asyncState);
        }
        
        /// <summary>
        /// The JobPropServiceResult becomes Results[0] in the completed args.
        /// </summary>
        private object[] OnEndsetJobPropsWithTemplate(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobPropServiceResult retVal = this.EndsetJobPropsWithTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJobPropsWithTemplateCompleted, or does nothing when no handler is attached.
        /// </summary>
        private void OnsetJobPropsWithTemplateCompleted(object state) {
            if ((this.setJobPropsWithTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPropsWithTemplateCompleted(this, new setJobPropsWithTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPropsWithTemplateAsync(int clientID, uint jobId, uint memberId, string templateName, int setOption) {
            this.setJobPropsWithTemplateAsync(clientID, jobId, memberId, templateName, setOption, null);
        }
        
        public void setJobPropsWithTemplateAsync(int clientID, uint jobId, uint memberId, string templateName, int setOption, object userState) {
            if ((this.onBeginsetJobPropsWithTemplateDelegate == null)) {
                this.onBeginsetJobPropsWithTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobPropsWithTemplate);
            }
            if ((this.onEndsetJobPropsWithTemplateDelegate == null)) {
                this.onEndsetJobPropsWithTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobPropsWithTemplate);
            }
            if ((this.onsetJobPropsWithTemplateCompletedDelegate == null)) {
                this.onsetJobPropsWithTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsWithTemplateCompleted);
            }
            // Same five-slot layout as setJobPropsAsync, with templateName in slot 3 where props
            // would be.
            this.InvokeAsync(this.onBeginsetJobPropsWithTemplateDelegate, new object[] {
                        clientID,
                        jobId,
                        memberId,
                        templateName,
                        setOption}, this.onEndsetJobPropsWithTemplateDelegate, this.onsetJobPropsWithTemplateCompletedDelegate, userState);
        }
        #endregion
        /// <summary>
        /// Returns a PropArray rather than a PropDict for the jobId and memberId pair, with status
        /// set from the same reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getSpecialPagesProps(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getSpecialPagesProps(out status, jobId, memberId);
        }
    }
}
