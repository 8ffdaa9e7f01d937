namespace VELDEVAN.PrintService {
    /// <summary>
    /// Represents the interaction methods of the print service..
    /// </summary>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit implementation of the contract member that takes the wrapper message type.
        /// EditorBrowsable Advanced hides it from the default IntelliSense list, so callers see the
        /// overload that takes the bare body instead. It forwards straight to Channel, which opens
        /// the client on first use if it has not been opened explicitly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        rivDeletePrintJobResponse1 PrintServicePortType.rivDeletePrintJob(rivDeletePrintJobRequest request) {
            return Channel.rivDeletePrintJob(request);
        }
        /// <summary>
        /// This operation is used by the PS to delete the print job up on the resource finishes processing.
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public rivDeletePrintJobResponse rivDeletePrintJob(rivDeletePrintJob rivDeletePrintJob1) {
            // The contract exchanges wrapper messages. The bare body object goes into a fresh
            // request wrapper here, and the matching body is taken back out of the response
            // wrapper below.
            rivDeletePrintJobRequest inValue = new rivDeletePrintJobRequest();
            inValue.rivDeletePrintJob = rivDeletePrintJob1;
            // The cast is required because the wrapper-typed member is implemented explicitly and
            // is reachable only through the interface. This call blocks until the reply arrives or
            // the binding's send timeout elapses. Service faults and transport errors are thrown
            // from here to the caller.
            return ((PrintServicePortType)(this)).rivDeletePrintJob(inValue).rivDeletePrintJobResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrivDeletePrintJob(rivDeletePrintJobRequest request, System.AsyncCallback callback, object asyncState) {
            // Returns without waiting for the reply. The callback runs when the exchange finishes,
            // usually on a different thread from the caller, and it must pass the result to the
            // matching End method.
            return Channel.BeginrivDeletePrintJob(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivDeletePrintJob(rivDeletePrintJob rivDeletePrintJob, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the synchronous overload, using the Begin/End pattern. The body
            // object is held in the request wrapper until it is serialized.
            rivDeletePrintJobRequest inValue = new rivDeletePrintJobRequest();
            inValue.rivDeletePrintJob = rivDeletePrintJob;
            return ((PrintServicePortType)(this)).BeginrivDeletePrintJob(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        rivDeletePrintJobResponse1 PrintServicePortType.EndrivDeletePrintJob(System.IAsyncResult result) {
            // The result must be the IAsyncResult returned by the matching Begin call on this
            // client. Errors from the exchange surface here rather than in Begin.
            return Channel.EndrivDeletePrintJob(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public rivDeletePrintJobResponse EndrivDeletePrintJob(System.IAsyncResult result) {
            // Unwraps the response body the same way the synchronous overload does. Any fault from
            // the service is thrown by this call.
            return ((PrintServicePortType)(this)).EndrivDeletePrintJob(result).rivDeletePrintJobResponse;
        }
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync requires. inValues is the
        /// one-element array built in rivDeletePrintJobAsync, so index 0 is always the request
        /// body. Any other type there throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginrivDeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            rivDeletePrintJob rivDeletePrintJob1 = ((rivDeletePrintJob)(inValues[0]));
            return this.BeginrivDeletePrintJob(rivDeletePrintJob1, callback, asyncState);
        }
        /// <summary>
        /// Adapter for EndOperationDelegate. The single-element array it returns becomes e.Results
        /// in the completed handler, which places the response body at index 0.
        /// </summary>
        private object[] OnEndrivDeletePrintJob(System.IAsyncResult result) {
            rivDeletePrintJobResponse retVal = this.EndrivDeletePrintJob(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts. It executes on the
        /// synchronization context captured when the Async method was called: the UI thread in a
        /// WinForms or WPF app, a pool thread where no context exists.
        /// </summary>
        private void OnrivDeletePrintJobCompleted(object state) {
            // With no subscriber at completion time, the outcome is discarded, including any
            // error. The handler must be attached before the call finishes for anyone to learn the
            // result.
            if ((this.rivDeletePrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged. Results is the array
                // built by OnEndrivDeletePrintJob.
                this.rivDeletePrintJobCompleted(this, new rivDeletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used by the PS to delete the print job up on the resource finishes processing.
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void rivDeletePrintJobAsync(rivDeletePrintJob rivDeletePrintJob) {
            // A null userState gives the handler no way to tell overlapping calls on this client
            // apart.
            this.rivDeletePrintJobAsync(rivDeletePrintJob, null);
        }
        /// <summary>
        /// This operation is used by the PS to delete the print job up on the resource finishes processing.
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void rivDeletePrintJobAsync(rivDeletePrintJob rivDeletePrintJob, object userState) {
            // The three delegates are created on the first Async call and cached in fields. Later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginrivDeletePrintJobDelegate == null)) {
                this.onBeginrivDeletePrintJobDelegate = new BeginOperationDelegate(this.OnBeginrivDeletePrintJob);
            }
            if ((this.onEndrivDeletePrintJobDelegate == null)) {
                this.onEndrivDeletePrintJobDelegate = new EndOperationDelegate(this.OnEndrivDeletePrintJob);
            }
            if ((this.onrivDeletePrintJobCompletedDelegate == null)) {
                this.onrivDeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivDeletePrintJobCompleted);
            }
            // The Begin and End adapters perform the exchange, then the completed callback is
            // posted. An exception raised in End is delivered in e.Error rather than thrown to the
            // caller of this method, which returns immediately.
            base.InvokeAsync(this.onBeginrivDeletePrintJobDelegate, new object[] {
                        rivDeletePrintJob}, this.onEndrivDeletePrintJobDelegate, this.onrivDeletePrintJobCompletedDelegate, userState);
        }
        /// <summary>
        /// Same explicit-interface forwarding as rivDeletePrintJob, for the profile path request
        /// wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        rivGetProfilePathInfoResponse1 PrintServicePortType.rivGetProfilePathInfo(rivGetProfilePathInfoRequest request) {
            return Channel.rivGetProfilePathInfo(request);
        }
        /// <summary>
        /// This operation is used  by the PS services.to fetch resource profile path information
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public rivGetProfilePathInfoResponse rivGetProfilePathInfo(rivGetProfilePathInfo rivGetProfilePathInfo1) {
            rivGetProfilePathInfoRequest inValue = new rivGetProfilePathInfoRequest();
            inValue.rivGetProfilePathInfo = rivGetProfilePathInfo1;
            // The cast reaches the explicitly implemented wrapper overload. This call blocks until
            // the reply or the send timeout, and faults are thrown here.
            return ((PrintServicePortType)(this)).rivGetProfilePathInfo(inValue).rivGetProfilePathInfoResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrivGetProfilePathInfo(rivGetProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginrivGetProfilePathInfo(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivGetProfilePathInfo(rivGetProfilePathInfo rivGetProfilePathInfo, System.AsyncCallback callback, object asyncState) {
            rivGetProfilePathInfoRequest inValue = new rivGetProfilePathInfoRequest();
            inValue.rivGetProfilePathInfo = rivGetProfilePathInfo;
            return ((PrintServicePortType)(this)).BeginrivGetProfilePathInfo(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        rivGetProfilePathInfoResponse1 PrintServicePortType.EndrivGetProfilePathInfo(System.IAsyncResult result) {
            return Channel.EndrivGetProfilePathInfo(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public rivGetProfilePathInfoResponse EndrivGetProfilePathInfo(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginrivGetProfilePathInfo on this client. Faults
            // surface here, not in Begin.
            return ((PrintServicePortType)(this)).EndrivGetProfilePathInfo(result).rivGetProfilePathInfoResponse;
        }
        private System.IAsyncResult OnBeginrivGetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the only element of the array built in rivGetProfilePathInfoAsync.
            rivGetProfilePathInfo rivGetProfilePathInfo1 = ((rivGetProfilePathInfo)(inValues[0]));
            return this.BeginrivGetProfilePathInfo(rivGetProfilePathInfo1, callback, asyncState);
        }
        private object[] OnEndrivGetProfilePathInfo(System.IAsyncResult result) {
            // Wrapped in a one-element array so the response reaches the event args as
            // e.Results[0].
            rivGetProfilePathInfoResponse retVal = this.EndrivGetProfilePathInfo(result);
            return new object[] {
                    retVal};
        }
        private void OnrivGetProfilePathInfoCompleted(object state) {
            // Without a subscriber the result and any error are dropped. This runs on the context
            // captured when rivGetProfilePathInfoAsync was called.
            if ((this.rivGetProfilePathInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivGetProfilePathInfoCompleted(this, new rivGetProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used  by the PS services.to fetch resource profile path information
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void rivGetProfilePathInfoAsync(rivGetProfilePathInfo rivGetProfilePathInfo) {
            // A null userState leaves overlapping calls indistinguishable in the handler.
            this.rivGetProfilePathInfoAsync(rivGetProfilePathInfo, null);
        }
        /// <summary>
        /// This operation is used  by the PS services.to fetch resource profile path information
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void rivGetProfilePathInfoAsync(rivGetProfilePathInfo rivGetProfilePathInfo, object userState) {
            // The delegates are built once per client instance and reused by every later call.
            if ((this.onBeginrivGetProfilePathInfoDelegate == null)) {
                this.onBeginrivGetProfilePathInfoDelegate = new BeginOperationDelegate(this.OnBeginrivGetProfilePathInfo);
            }
            if ((this.onEndrivGetProfilePathInfoDelegate == null)) {
                this.onEndrivGetProfilePathInfoDelegate = new EndOperationDelegate(this.OnEndrivGetProfilePathInfo);
            }
            if ((this.onrivGetProfilePathInfoCompletedDelegate == null)) {
                this.onrivGetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivGetProfilePathInfoCompleted);
            }
            // Returns at once. Errors from the exchange arrive in e.Error of
            // rivGetProfilePathInfoCompleted instead of being thrown here.
            base.InvokeAsync(this.onBeginrivGetProfilePathInfoDelegate, new object[] {
                        rivGetProfilePathInfo}, this.onEndrivGetProfilePathInfoDelegate, this.onrivGetProfilePathInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the wrapper message for the CMYK format query straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKDLPDataFormatResponse1 PrintServicePortType.getCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request) {
            return Channel.getCMYKDLPDataFormat(request);
        }
        /// <summary>
        /// This operation is used  by the PS services to get info : if the color printer profile is CMYK
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public getCMYKDLPDataFormatResponse getCMYKDLPDataFormat(getCMYKDLPDataFormat getCMYKDLPDataFormat1) {
            getCMYKDLPDataFormatRequest inValue = new getCMYKDLPDataFormatRequest();
            inValue.getCMYKDLPDataFormat = getCMYKDLPDataFormat1;
            // Blocks until the reply or the binding timeout. Faults and transport errors propagate
            // to the caller.
            return ((PrintServicePortType)(this)).getCMYKDLPDataFormat(inValue).getCMYKDLPDataFormatResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BegingetCMYKDLPDataFormat(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKDLPDataFormat(getCMYKDLPDataFormat getCMYKDLPDataFormat, System.AsyncCallback callback, object asyncState) {
            getCMYKDLPDataFormatRequest inValue = new getCMYKDLPDataFormatRequest();
            inValue.getCMYKDLPDataFormat = getCMYKDLPDataFormat;
            return ((PrintServicePortType)(this)).BegingetCMYKDLPDataFormat(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKDLPDataFormatResponse1 PrintServicePortType.EndgetCMYKDLPDataFormat(System.IAsyncResult result) {
            return Channel.EndgetCMYKDLPDataFormat(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCMYKDLPDataFormatResponse EndgetCMYKDLPDataFormat(System.IAsyncResult result) {
            // Needs the IAsyncResult from BegingetCMYKDLPDataFormat. Exceptions from the exchange
            // are thrown by this call.
            return ((PrintServicePortType)(this)).EndgetCMYKDLPDataFormat(result).getCMYKDLPDataFormatResponse;
        }
        private System.IAsyncResult OnBegingetCMYKDLPDataFormat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast holds because getCMYKDLPDataFormatAsync always puts the request body at
            // index 0.
            getCMYKDLPDataFormat getCMYKDLPDataFormat1 = ((getCMYKDLPDataFormat)(inValues[0]));
            return this.BegingetCMYKDLPDataFormat(getCMYKDLPDataFormat1, callback, asyncState);
        }
        private object[] OnEndgetCMYKDLPDataFormat(System.IAsyncResult result) {
            // The response goes at index 0 of the array the completed handler receives as
            // e.Results.
            getCMYKDLPDataFormatResponse retVal = this.EndgetCMYKDLPDataFormat(result);
            return new object[] {
                    retVal};
        }
        private void OngetCMYKDLPDataFormatCompleted(object state) {
            // Posted to the captured synchronization context. With no handler attached, the result
            // and any error are lost.
            if ((this.getCMYKDLPDataFormatCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKDLPDataFormatCompleted(this, new getCMYKDLPDataFormatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used  by the PS services to get info : if the color printer profile is CMYK
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void getCMYKDLPDataFormatAsync(getCMYKDLPDataFormat getCMYKDLPDataFormat) {
            // The null user state cannot distinguish concurrent calls in the completed handler.
            this.getCMYKDLPDataFormatAsync(getCMYKDLPDataFormat, null);
        }
        /// <summary>
        /// This operation is used  by the PS services to get info : if the color printer profile is CMYK
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void getCMYKDLPDataFormatAsync(getCMYKDLPDataFormat getCMYKDLPDataFormat, object userState) {
            // Lazily created and cached so repeated calls reuse one delegate of each kind.
            if ((this.onBegingetCMYKDLPDataFormatDelegate == null)) {
                this.onBegingetCMYKDLPDataFormatDelegate = new BeginOperationDelegate(this.OnBegingetCMYKDLPDataFormat);
            }
            if ((this.onEndgetCMYKDLPDataFormatDelegate == null)) {
                this.onEndgetCMYKDLPDataFormatDelegate = new EndOperationDelegate(this.OnEndgetCMYKDLPDataFormat);
            }
            if ((this.ongetCMYKDLPDataFormatCompletedDelegate == null)) {
                this.ongetCMYKDLPDataFormatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKDLPDataFormatCompleted);
            }
            // Returns without waiting. The outcome, including a thrown exception, is reported only
            // through getCMYKDLPDataFormatCompleted.
            base.InvokeAsync(this.onBegingetCMYKDLPDataFormatDelegate, new object[] {
                        getCMYKDLPDataFormat}, this.onEndgetCMYKDLPDataFormatDelegate, this.ongetCMYKDLPDataFormatCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit forwarding of the DLP header edit message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editDeviceLinkProfilePropertyResponse1 PrintServicePortType.editDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request) {
            return Channel.editDeviceLinkProfileProperty(request);
        }
        /// <summary>
        /// This operation is used  by the PS services to edit info in DLP header
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public editDeviceLinkProfilePropertyResponse editDeviceLinkProfileProperty(editDeviceLinkProfileProperty editDeviceLinkProfileProperty1) {
            editDeviceLinkProfilePropertyRequest inValue = new editDeviceLinkProfilePropertyRequest();
            inValue.editDeviceLinkProfileProperty = editDeviceLinkProfileProperty1;
            // Blocks until the reply or timeout. Faults from the edit are thrown here.
            return ((PrintServicePortType)(this)).editDeviceLinkProfileProperty(inValue).editDeviceLinkProfilePropertyResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BegineditDeviceLinkProfileProperty(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditDeviceLinkProfileProperty(editDeviceLinkProfileProperty editDeviceLinkProfileProperty, System.AsyncCallback callback, object asyncState) {
            editDeviceLinkProfilePropertyRequest inValue = new editDeviceLinkProfilePropertyRequest();
            inValue.editDeviceLinkProfileProperty = editDeviceLinkProfileProperty;
            return ((PrintServicePortType)(this)).BegineditDeviceLinkProfileProperty(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editDeviceLinkProfilePropertyResponse1 PrintServicePortType.EndeditDeviceLinkProfileProperty(System.IAsyncResult result) {
            return Channel.EndeditDeviceLinkProfileProperty(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public editDeviceLinkProfilePropertyResponse EndeditDeviceLinkProfileProperty(System.IAsyncResult result) {
            // Must be paired with the IAsyncResult from BegineditDeviceLinkProfileProperty. Faults
            // surface here.
            return ((PrintServicePortType)(this)).EndeditDeviceLinkProfileProperty(result).editDeviceLinkProfilePropertyResponse;
        }
        private System.IAsyncResult OnBegineditDeviceLinkProfileProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the request body placed by editDeviceLinkProfilePropertyAsync.
            editDeviceLinkProfileProperty editDeviceLinkProfileProperty1 = ((editDeviceLinkProfileProperty)(inValues[0]));
            return this.BegineditDeviceLinkProfileProperty(editDeviceLinkProfileProperty1, callback, asyncState);
        }
        private object[] OnEndeditDeviceLinkProfileProperty(System.IAsyncResult result) {
            // Single-element result array, so the response is e.Results[0] in the completed
            // handler.
            editDeviceLinkProfilePropertyResponse retVal = this.EndeditDeviceLinkProfileProperty(result);
            return new object[] {
                    retVal};
        }
        private void OneditDeviceLinkProfilePropertyCompleted(object state) {
            // Drops the outcome, including errors, when nobody subscribed. It runs on the context
            // captured at the Async call.
            if ((this.editDeviceLinkProfilePropertyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editDeviceLinkProfilePropertyCompleted(this, new editDeviceLinkProfilePropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used  by the PS services to edit info in DLP header
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void editDeviceLinkProfilePropertyAsync(editDeviceLinkProfileProperty editDeviceLinkProfileProperty) {
            // A null userState gives the handler nothing to match overlapping edits against.
            this.editDeviceLinkProfilePropertyAsync(editDeviceLinkProfileProperty, null);
        }
        /// <summary>
        /// This operation is used  by the PS services to edit info in DLP header
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void editDeviceLinkProfilePropertyAsync(editDeviceLinkProfileProperty editDeviceLinkProfileProperty, object userState) {
            // Each delegate is created on first use and reused afterwards.
            if ((this.onBegineditDeviceLinkProfilePropertyDelegate == null)) {
                this.onBegineditDeviceLinkProfilePropertyDelegate = new BeginOperationDelegate(this.OnBegineditDeviceLinkProfileProperty);
            }
            if ((this.onEndeditDeviceLinkProfilePropertyDelegate == null)) {
                this.onEndeditDeviceLinkProfilePropertyDelegate = new EndOperationDelegate(this.OnEndeditDeviceLinkProfileProperty);
            }
            if ((this.oneditDeviceLinkProfilePropertyCompletedDelegate == null)) {
                this.oneditDeviceLinkProfilePropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditDeviceLinkProfilePropertyCompleted);
            }
            // Errors reach the caller only through e.Error of
            // editDeviceLinkProfilePropertyCompleted. This method never throws them.
            base.InvokeAsync(this.onBegineditDeviceLinkProfilePropertyDelegate, new object[] {
                        editDeviceLinkProfileProperty}, this.onEndeditDeviceLinkProfilePropertyDelegate, this.oneditDeviceLinkProfilePropertyCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit forwarding of the feedback profile list message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeedBackProfileListResponse1 PrintServicePortType.getFeedBackProfileList(getFeedBackProfileListRequest request) {
            return Channel.getFeedBackProfileList(request);
        }
        /// <summary>
        /// This operation is used  by the PS services to generate FB profile list
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public getFeedBackProfileListResponse getFeedBackProfileList(getFeedBackProfileList getFeedBackProfileList1) {
            getFeedBackProfileListRequest inValue = new getFeedBackProfileListRequest();
            inValue.getFeedBackProfileList = getFeedBackProfileList1;
            // Blocks until the reply or timeout, and faults propagate from here.
            return ((PrintServicePortType)(this)).getFeedBackProfileList(inValue).getFeedBackProfileListResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFeedBackProfileList(getFeedBackProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BegingetFeedBackProfileList(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeedBackProfileList(getFeedBackProfileList getFeedBackProfileList, System.AsyncCallback callback, object asyncState) {
            getFeedBackProfileListRequest inValue = new getFeedBackProfileListRequest();
            inValue.getFeedBackProfileList = getFeedBackProfileList;
            return ((PrintServicePortType)(this)).BegingetFeedBackProfileList(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeedBackProfileListResponse1 PrintServicePortType.EndgetFeedBackProfileList(System.IAsyncResult result) {
            return Channel.EndgetFeedBackProfileList(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFeedBackProfileListResponse EndgetFeedBackProfileList(System.IAsyncResult result) {
            // Requires the IAsyncResult from BegingetFeedBackProfileList. Exceptions from the
            // exchange are raised by this call.
            return ((PrintServicePortType)(this)).EndgetFeedBackProfileList(result).getFeedBackProfileListResponse;
        }
        private System.IAsyncResult OnBegingetFeedBackProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // getFeedBackProfileListAsync always places the request body at index 0.
            getFeedBackProfileList getFeedBackProfileList1 = ((getFeedBackProfileList)(inValues[0]));
            return this.BegingetFeedBackProfileList(getFeedBackProfileList1, callback, asyncState);
        }
        private object[] OnEndgetFeedBackProfileList(System.IAsyncResult result) {
            // The response is carried to the handler as e.Results[0].
            getFeedBackProfileListResponse retVal = this.EndgetFeedBackProfileList(result);
            return new object[] {
                    retVal};
        }
        private void OngetFeedBackProfileListCompleted(object state) {
            // Runs on the captured synchronization context. Without a subscriber the list and any
            // error are discarded.
            if ((this.getFeedBackProfileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackProfileListCompleted(this, new getFeedBackProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used  by the PS services to generate FB profile list
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void getFeedBackProfileListAsync(getFeedBackProfileList getFeedBackProfileList) {
            // A null userState means concurrent list requests cannot be told apart in the handler.
            this.getFeedBackProfileListAsync(getFeedBackProfileList, null);
        }
        /// <summary>
        /// This operation is used  by the PS services to generate FB profile list
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void getFeedBackProfileListAsync(getFeedBackProfileList getFeedBackProfileList, object userState) {
            // The delegates are cached per client so later calls skip re-creating them.
            if ((this.onBegingetFeedBackProfileListDelegate == null)) {
                this.onBegingetFeedBackProfileListDelegate = new BeginOperationDelegate(this.OnBegingetFeedBackProfileList);
            }
            if ((this.onEndgetFeedBackProfileListDelegate == null)) {
                this.onEndgetFeedBackProfileListDelegate = new EndOperationDelegate(this.OnEndgetFeedBackProfileList);
            }
            if ((this.ongetFeedBackProfileListCompletedDelegate == null)) {
                this.ongetFeedBackProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackProfileListCompleted);
            }
            // Returns immediately. Failures are reported through getFeedBackProfileListCompleted,
            // not thrown here.
            base.InvokeAsync(this.onBegingetFeedBackProfileListDelegate, new object[] {
                        getFeedBackProfileList}, this.onEndgetFeedBackProfileListDelegate, this.ongetFeedBackProfileListCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit forwarding of the feedback difference message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 PrintServicePortType.makeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request) {
            return Channel.makeCMYKDeviceLinkProfileFBDifference(request);
        }
        /// <summary>
        /// This operation is used  by the PS services to generate Feedback Info
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public makeCMYKDeviceLinkProfileFBDifferenceResponse makeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifference makeCMYKDeviceLinkProfileFBDifference1) {
            makeCMYKDeviceLinkProfileFBDifferenceRequest inValue = new makeCMYKDeviceLinkProfileFBDifferenceRequest();
            inValue.makeCMYKDeviceLinkProfileFBDifference = makeCMYKDeviceLinkProfileFBDifference1;
            // Blocks until the reply or the binding's send timeout. Service faults are thrown to
            // the caller.
            return ((PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFBDifference(inValue).makeCMYKDeviceLinkProfileFBDifferenceResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BeginmakeCMYKDeviceLinkProfileFBDifference(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifference makeCMYKDeviceLinkProfileFBDifference, System.AsyncCallback callback, object asyncState) {
            makeCMYKDeviceLinkProfileFBDifferenceRequest inValue = new makeCMYKDeviceLinkProfileFBDifferenceRequest();
            inValue.makeCMYKDeviceLinkProfileFBDifference = makeCMYKDeviceLinkProfileFBDifference;
            return ((PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFBDifference(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 PrintServicePortType.EndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result) {
            return Channel.EndmakeCMYKDeviceLinkProfileFBDifference(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public makeCMYKDeviceLinkProfileFBDifferenceResponse EndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginmakeCMYKDeviceLinkProfileFBDifference.
            // Faults surface here.
            return ((PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFBDifference(result).makeCMYKDeviceLinkProfileFBDifferenceResponse;
        }
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBDifference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is the request body placed by makeCMYKDeviceLinkProfileFBDifferenceAsync.
            makeCMYKDeviceLinkProfileFBDifference makeCMYKDeviceLinkProfileFBDifference1 = ((makeCMYKDeviceLinkProfileFBDifference)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifference1, callback, asyncState);
        }
        private object[] OnEndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result) {
            // A one-element array, so the handler finds the response at e.Results[0].
            makeCMYKDeviceLinkProfileFBDifferenceResponse retVal = this.EndmakeCMYKDeviceLinkProfileFBDifference(result);
            return new object[] {
                    retVal};
        }
        private void OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted(object state) {
            // With no handler attached, the result and any error are lost. This runs on the
            // context captured at the Async call.
            if ((this.makeCMYKDeviceLinkProfileFBDifferenceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBDifferenceCompleted(this, new makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// This operation is used  by the PS services to generate Feedback Info
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(makeCMYKDeviceLinkProfileFBDifference makeCMYKDeviceLinkProfileFBDifference) {
            // The null user state cannot separate overlapping requests in the completed handler.
            this.makeCMYKDeviceLinkProfileFBDifferenceAsync(makeCMYKDeviceLinkProfileFBDifference, null);
        }
        /// <summary>
        /// This operation is used  by the PS services to generate Feedback Info
        ///<br/> Request Maximum: 1MB.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(makeCMYKDeviceLinkProfileFBDifference makeCMYKDeviceLinkProfileFBDifference, object userState) {
            // Built on the first Async call and reused by every later one.
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted);
            }
            // Returns at once. Errors arrive only in e.Error of
            // makeCMYKDeviceLinkProfileFBDifferenceCompleted.
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate, new object[] {
                        makeCMYKDeviceLinkProfileFBDifference}, this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate, this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit forwarding of the feedback info data message to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeedBackInfoDataResponse1 PrintServicePortType.getFeedBackInfoData(getFeedBackInfoDataRequest request) {
            return Channel.getFeedBackInfoData(request);
        }
        /// <summary>
        /// Wraps the body in a request message, calls the explicit member through the interface,
        /// and unwraps the reply. It blocks until the reply or timeout, and faults are thrown to
        /// the caller.
        /// </summary>
        public getFeedBackInfoDataResponse getFeedBackInfoData(getFeedBackInfoData getFeedBackInfoData1) {
            getFeedBackInfoDataRequest inValue = new getFeedBackInfoDataRequest();
            inValue.getFeedBackInfoData = getFeedBackInfoData1;
            return ((PrintServicePortType)(this)).getFeedBackInfoData(inValue).getFeedBackInfoDataResponse;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFeedBackInfoData(getFeedBackInfoDataRequest request, System.AsyncCallback callback, object asyncState) {
            return Channel.BegingetFeedBackInfoData(request, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeedBackInfoData(getFeedBackInfoData getFeedBackInfoData, System.AsyncCallback callback, object asyncState) {
            getFeedBackInfoDataRequest inValue = new getFeedBackInfoDataRequest();
            inValue.getFeedBackInfoData = getFeedBackInfoData;
            return ((PrintServicePortType)(this)).BegingetFeedBackInfoData(inValue, callback, asyncState);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeedBackInfoDataResponse1 PrintServicePortType.EndgetFeedBackInfoData(System.IAsyncResult result) {
            return Channel.EndgetFeedBackInfoData(result);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getFeedBackInfoDataResponse EndgetFeedBackInfoData(System.IAsyncResult result) {
            // Needs the IAsyncResult from BegingetFeedBackInfoData on this client. Faults from the
            // exchange are thrown here.
            return ((PrintServicePortType)(this)).EndgetFeedBackInfoData(result).getFeedBackInfoDataResponse;
        }
    }
}
