namespace VELDEVAN.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// This part of the client covers the calibration operations, and each one follows the same
        /// pattern. An explicit PrintServicePortType member hands a wrapped request object to
        /// base.Channel. A public overload takes the bare body and does the wrapping. There is a
        /// Begin/End pair, and an event-based Async method with its Completed event. The explicit
        /// members take and return the wrapper types, so callers see only the bare body types
        /// unless they cast the client to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibSaveTargetFileResponse1 PrintServicePortType.calibSaveTargetFile(calibSaveTargetFileRequest request) {
            // base.Channel is the proxy ClientBase builds for the configured endpoint. Faults,
            // timeouts and communication errors from the call surface here as exceptions, and
            // nothing in this class catches them.
            return base.Channel.calibSaveTargetFile(request);
        }
        
        /// <summary>
        /// The argument is stored in the request wrapper as it is, so a null argument goes out as a
        /// null body rather than being rejected here.
        /// </summary>
        public calibSaveTargetFileResponse calibSaveTargetFile(calibSaveTargetFile calibSaveTargetFile1) {
            calibSaveTargetFileRequest inValue = new calibSaveTargetFileRequest();
            inValue.calibSaveTargetFile = calibSaveTargetFile1;
            // Explicit interface members cannot be called by name on the class, so the cast is
            // what reaches the forwarding member above. The wrapper type of inValue selects the
            // interface overload.
            calibSaveTargetFileResponse1 retVal = ((PrintServicePortType)(this)).calibSaveTargetFile(inValue);
            // Only the body member of the response wrapper is handed back. If the channel returns
            // a wrapper whose body is null, the caller gets null.
            return retVal.calibSaveTargetFileResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibSaveTargetFile(calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibSaveTargetFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibSaveTargetFile(calibSaveTargetFile calibSaveTargetFile, System.AsyncCallback callback, object asyncState) {
            calibSaveTargetFileRequest inValue = new calibSaveTargetFileRequest();
            inValue.calibSaveTargetFile = calibSaveTargetFile;
            return ((PrintServicePortType)(this)).BegincalibSaveTargetFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibSaveTargetFileResponse1 PrintServicePortType.EndcalibSaveTargetFile(System.IAsyncResult result) {
            return base.Channel.EndcalibSaveTargetFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibSaveTargetFileResponse EndcalibSaveTargetFile(System.IAsyncResult result) {
            // Takes the IAsyncResult from BegincalibSaveTargetFile. An error raised during the
            // call is thrown from here, not from Begin, and the caller blocks here if the reply
            // has not arrived yet.
            calibSaveTargetFileResponse1 retVal = ((PrintServicePortType)(this)).EndcalibSaveTargetFile(result);
            return retVal.calibSaveTargetFileResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync needs. inValues is the
        /// array built in calibSaveTargetFileAsync, so index 0 is always the body. If a parameter
        /// is added there, it must be read at the matching index here.
        /// </summary>
        private System.IAsyncResult OnBegincalibSaveTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calibSaveTargetFile inValue = ((calibSaveTargetFile)(inValues[0]));
            return this.BegincalibSaveTargetFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The array becomes Results on the completion
        /// arguments, so the response must stay at index 0 where the Completed event arguments look
        /// for it.
        /// </summary>
        private object[] OnEndcalibSaveTargetFile(System.IAsyncResult result) {
            calibSaveTargetFileResponse retVal = this.EndcalibSaveTargetFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback given to InvokeAsync. ClientBase posts it to the
        /// synchronization context captured when the call started, so handlers on a UI thread can
        /// touch controls directly.
        /// </summary>
        private void OncalibSaveTargetFileCompleted(object state) {
            // If no handler is attached, the outcome, including any error, is dropped silently.
            // The request has still reached the service.
            if ((this.calibSaveTargetFileCompleted != null)) {
                // For calls started through InvokeAsync, state is the
                // InvokeAsyncCompletedEventArgs that ClientBase passes to the callback, so this
                // cast holds.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Errors and cancellation arrive in e.Error and e.Cancelled instead of being
                // thrown. Handlers should check them before reading the result.
                this.calibSaveTargetFileCompleted(this, new calibSaveTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; the null user state reaches the Completed handler as UserState.
        /// </summary>
        public void calibSaveTargetFileAsync(calibSaveTargetFile calibSaveTargetFile) {
            this.calibSaveTargetFileAsync(calibSaveTargetFile, null);
        }
        
        public void calibSaveTargetFileAsync(calibSaveTargetFile calibSaveTargetFile, object userState) {
            // The three delegates are created on the first Async call and reused by every later
            // call on this client instance.
            if ((this.onBegincalibSaveTargetFileDelegate == null)) {
                this.onBegincalibSaveTargetFileDelegate = new BeginOperationDelegate(this.OnBegincalibSaveTargetFile);
            }
            if ((this.onEndcalibSaveTargetFileDelegate == null)) {
                this.onEndcalibSaveTargetFileDelegate = new EndOperationDelegate(this.OnEndcalibSaveTargetFile);
            }
            if ((this.oncalibSaveTargetFileCompletedDelegate == null)) {
                this.oncalibSaveTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveTargetFileCompleted);
            }
            // InvokeAsync calls the begin delegate, runs the end delegate when the channel
            // completes, then posts the completed delegate. userState travels through unchanged so
            // concurrent calls can be told apart in one handler.
            base.InvokeAsync(this.onBegincalibSaveTargetFileDelegate, new object[] {
                        calibSaveTargetFile}, this.onEndcalibSaveTargetFileDelegate, this.oncalibSaveTargetFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// assignCalibToTray repeats the calibSaveTargetFile pattern; only the wrapper types
        /// differ, and the request goes to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToTrayResponse1 PrintServicePortType.assignCalibToTray(assignCalibToTrayRequest request) {
            return base.Channel.assignCalibToTray(request);
        }
        
        public assignCalibToTrayResponse assignCalibToTray(assignCalibToTray assignCalibToTray1) {
            assignCalibToTrayRequest inValue = new assignCalibToTrayRequest();
            inValue.assignCalibToTray = assignCalibToTray1;
            // The interface cast reaches the explicit member above, which is the only place this
            // operation touches the channel.
            assignCalibToTrayResponse1 retVal = ((PrintServicePortType)(this)).assignCalibToTray(inValue);
            return retVal.assignCalibToTrayResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginassignCalibToTray(assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToTray(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToTray(assignCalibToTray assignCalibToTray, System.AsyncCallback callback, object asyncState) {
            assignCalibToTrayRequest inValue = new assignCalibToTrayRequest();
            inValue.assignCalibToTray = assignCalibToTray;
            return ((PrintServicePortType)(this)).BeginassignCalibToTray(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToTrayResponse1 PrintServicePortType.EndassignCalibToTray(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToTray(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public assignCalibToTrayResponse EndassignCalibToTray(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginassignCalibToTray on this client. Errors
            // from the call are thrown here.
            assignCalibToTrayResponse1 retVal = ((PrintServicePortType)(this)).EndassignCalibToTray(result);
            return retVal.assignCalibToTrayResponse;
        }
        
        private System.IAsyncResult OnBeginassignCalibToTray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array built in assignCalibToTrayAsync.
            assignCalibToTray inValue = ((assignCalibToTray)(inValues[0]));
            return this.BeginassignCalibToTray(inValue, callback, asyncState);
        }
        
        private object[] OnEndassignCalibToTray(System.IAsyncResult result) {
            // The response is placed alone in the array so that Results[0] is the reply seen by
            // the Completed event arguments.
            assignCalibToTrayResponse retVal = this.EndassignCalibToTray(result);
            return new object[] {
                    retVal};
        }
        
        private void OnassignCalibToTrayCompleted(object state) {
            // A handler attached after the call finishes misses this result, because the check
            // happens only once, when the completion is posted.
            if ((this.assignCalibToTrayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.assignCalibToTrayCompleted(this, new assignCalibToTrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignCalibToTrayAsync(assignCalibToTray assignCalibToTray) {
            this.assignCalibToTrayAsync(assignCalibToTray, null);
        }
        
        /// <summary>
        /// userState is passed through to the event arguments. Give each call a distinct value when
        /// several assignCalibToTray calls may be in flight at once, since they share one event.
        /// </summary>
        public void assignCalibToTrayAsync(assignCalibToTray assignCalibToTray, object userState) {
            if ((this.onBeginassignCalibToTrayDelegate == null)) {
                this.onBeginassignCalibToTrayDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToTray);
            }
            if ((this.onEndassignCalibToTrayDelegate == null)) {
                this.onEndassignCalibToTrayDelegate = new EndOperationDelegate(this.OnEndassignCalibToTray);
            }
            if ((this.onassignCalibToTrayCompletedDelegate == null)) {
                this.onassignCalibToTrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToTrayCompleted);
            }
            base.InvokeAsync(this.onBeginassignCalibToTrayDelegate, new object[] {
                        assignCalibToTray}, this.onEndassignCalibToTrayDelegate, this.onassignCalibToTrayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// assignCalibToMedia has the same structure as calibSaveTargetFile, with its own request
        /// and response wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToMediaResponse1 PrintServicePortType.assignCalibToMedia(assignCalibToMediaRequest request) {
            return base.Channel.assignCalibToMedia(request);
        }
        
        public assignCalibToMediaResponse assignCalibToMedia(assignCalibToMedia assignCalibToMedia1) {
            assignCalibToMediaRequest inValue = new assignCalibToMediaRequest();
            inValue.assignCalibToMedia = assignCalibToMedia1;
            // Wrapping happens before the interface call, so the explicit member only ever sees
            // assignCalibToMediaRequest.
            assignCalibToMediaResponse1 retVal = ((PrintServicePortType)(this)).assignCalibToMedia(inValue);
            return retVal.assignCalibToMediaResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginassignCalibToMedia(assignCalibToMediaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToMedia(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToMedia(assignCalibToMedia assignCalibToMedia, System.AsyncCallback callback, object asyncState) {
            assignCalibToMediaRequest inValue = new assignCalibToMediaRequest();
            inValue.assignCalibToMedia = assignCalibToMedia;
            return ((PrintServicePortType)(this)).BeginassignCalibToMedia(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToMediaResponse1 PrintServicePortType.EndassignCalibToMedia(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToMedia(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public assignCalibToMediaResponse EndassignCalibToMedia(System.IAsyncResult result) {
            assignCalibToMediaResponse1 retVal = ((PrintServicePortType)(this)).EndassignCalibToMedia(result);
            return retVal.assignCalibToMediaResponse;
        }
        
        private System.IAsyncResult OnBeginassignCalibToMedia(object[] inValues, System.AsyncCallback callback, object asyncState) {
            assignCalibToMedia inValue = ((assignCalibToMedia)(inValues[0]));
            return this.BeginassignCalibToMedia(inValue, callback, asyncState);
        }
        
        private object[] OnEndassignCalibToMedia(System.IAsyncResult result) {
            assignCalibToMediaResponse retVal = this.EndassignCalibToMedia(result);
            return new object[] {
                    retVal};
        }
        
        private void OnassignCalibToMediaCompleted(object state) {
            // Without a subscriber, assignCalibToMedia results and errors from the event-based
            // path are discarded.
            if ((this.assignCalibToMediaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.assignCalibToMediaCompleted(this, new assignCalibToMediaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignCalibToMediaAsync(assignCalibToMedia assignCalibToMedia) {
            this.assignCalibToMediaAsync(assignCalibToMedia, null);
        }
        
        public void assignCalibToMediaAsync(assignCalibToMedia assignCalibToMedia, object userState) {
            // Delegates are cached per operation, so assignCalibToMedia calls never reuse those of
            // another operation.
            if ((this.onBeginassignCalibToMediaDelegate == null)) {
                this.onBeginassignCalibToMediaDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToMedia);
            }
            if ((this.onEndassignCalibToMediaDelegate == null)) {
                this.onEndassignCalibToMediaDelegate = new EndOperationDelegate(this.OnEndassignCalibToMedia);
            }
            if ((this.onassignCalibToMediaCompletedDelegate == null)) {
                this.onassignCalibToMediaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToMediaCompleted);
            }
            base.InvokeAsync(this.onBeginassignCalibToMediaDelegate, new object[] {
                        assignCalibToMedia}, this.onEndassignCalibToMediaDelegate, this.onassignCalibToMediaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// assignCalibToMediaList has the same structure. The body is passed through whole; nothing
        /// here inspects or splits the list it carries.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToMediaListResponse1 PrintServicePortType.assignCalibToMediaList(assignCalibToMediaListRequest request) {
            return base.Channel.assignCalibToMediaList(request);
        }
        
        public assignCalibToMediaListResponse assignCalibToMediaList(assignCalibToMediaList assignCalibToMediaList1) {
            assignCalibToMediaListRequest inValue = new assignCalibToMediaListRequest();
            inValue.assignCalibToMediaList = assignCalibToMediaList1;
            // One request carries the entire list, and one wrapper comes back for it.
            assignCalibToMediaListResponse1 retVal = ((PrintServicePortType)(this)).assignCalibToMediaList(inValue);
            return retVal.assignCalibToMediaListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginassignCalibToMediaList(assignCalibToMediaListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToMediaList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToMediaList(assignCalibToMediaList assignCalibToMediaList, System.AsyncCallback callback, object asyncState) {
            assignCalibToMediaListRequest inValue = new assignCalibToMediaListRequest();
            inValue.assignCalibToMediaList = assignCalibToMediaList;
            return ((PrintServicePortType)(this)).BeginassignCalibToMediaList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        assignCalibToMediaListResponse1 PrintServicePortType.EndassignCalibToMediaList(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToMediaList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public assignCalibToMediaListResponse EndassignCalibToMediaList(System.IAsyncResult result) {
            assignCalibToMediaListResponse1 retVal = ((PrintServicePortType)(this)).EndassignCalibToMediaList(result);
            return retVal.assignCalibToMediaListResponse;
        }
        
        private System.IAsyncResult OnBeginassignCalibToMediaList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues comes from assignCalibToMediaListAsync, which always builds a one-element
            // array.
            assignCalibToMediaList inValue = ((assignCalibToMediaList)(inValues[0]));
            return this.BeginassignCalibToMediaList(inValue, callback, asyncState);
        }
        
        private object[] OnEndassignCalibToMediaList(System.IAsyncResult result) {
            assignCalibToMediaListResponse retVal = this.EndassignCalibToMediaList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnassignCalibToMediaListCompleted(object state) {
            // An unhandled completion loses the reply for the whole list, including any error.
            if ((this.assignCalibToMediaListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.assignCalibToMediaListCompleted(this, new assignCalibToMediaListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignCalibToMediaListAsync(assignCalibToMediaList assignCalibToMediaList) {
            this.assignCalibToMediaListAsync(assignCalibToMediaList, null);
        }
        
        public void assignCalibToMediaListAsync(assignCalibToMediaList assignCalibToMediaList, object userState) {
            if ((this.onBeginassignCalibToMediaListDelegate == null)) {
                this.onBeginassignCalibToMediaListDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToMediaList);
            }
            if ((this.onEndassignCalibToMediaListDelegate == null)) {
                this.onEndassignCalibToMediaListDelegate = new EndOperationDelegate(this.OnEndassignCalibToMediaList);
            }
            if ((this.onassignCalibToMediaListCompletedDelegate == null)) {
                this.onassignCalibToMediaListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToMediaListCompleted);
            }
            base.InvokeAsync(this.onBeginassignCalibToMediaListDelegate, new object[] {
                        assignCalibToMediaList}, this.onEndassignCalibToMediaListDelegate, this.onassignCalibToMediaListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// calibILSPrintChartStart has the same structure. The synchronous overload blocks the
        /// calling thread until the service replies or the binding's timeout elapses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibILSPrintChartStartResponse1 PrintServicePortType.calibILSPrintChartStart(calibILSPrintChartStartRequest request) {
            return base.Channel.calibILSPrintChartStart(request);
        }
        
        public calibILSPrintChartStartResponse calibILSPrintChartStart(calibILSPrintChartStart calibILSPrintChartStart1) {
            calibILSPrintChartStartRequest inValue = new calibILSPrintChartStartRequest();
            inValue.calibILSPrintChartStart = calibILSPrintChartStart1;
            // The interface cast routes through the explicit member, which holds the only channel
            // call for this operation.
            calibILSPrintChartStartResponse1 retVal = ((PrintServicePortType)(this)).calibILSPrintChartStart(inValue);
            return retVal.calibILSPrintChartStartResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibILSPrintChartStart(calibILSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibILSPrintChartStart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibILSPrintChartStart(calibILSPrintChartStart calibILSPrintChartStart, System.AsyncCallback callback, object asyncState) {
            calibILSPrintChartStartRequest inValue = new calibILSPrintChartStartRequest();
            inValue.calibILSPrintChartStart = calibILSPrintChartStart;
            return ((PrintServicePortType)(this)).BegincalibILSPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibILSPrintChartStartResponse1 PrintServicePortType.EndcalibILSPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibILSPrintChartStart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibILSPrintChartStartResponse EndcalibILSPrintChartStart(System.IAsyncResult result) {
            // An error raised by calibILSPrintChartStart is thrown from this End call, not from
            // Begin.
            calibILSPrintChartStartResponse1 retVal = ((PrintServicePortType)(this)).EndcalibILSPrintChartStart(result);
            return retVal.calibILSPrintChartStartResponse;
        }
        
        private System.IAsyncResult OnBegincalibILSPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calibILSPrintChartStart inValue = ((calibILSPrintChartStart)(inValues[0]));
            return this.BegincalibILSPrintChartStart(inValue, callback, asyncState);
        }

        private object[] OnEndcalibILSPrintChartStart(System.IAsyncResult result) {
            calibILSPrintChartStartResponse retVal = this.EndcalibILSPrintChartStart(result);
            return new object[] {
                    retVal};
        }
        
        private void OncalibILSPrintChartStartCompleted(object state) {
            // Cancellation or failure of calibILSPrintChartStart reaches handlers only through the
            // event arguments; nothing is thrown on this path.
            if ((this.calibILSPrintChartStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calibILSPrintChartStartCompleted(this, new calibILSPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibILSPrintChartStartAsync(calibILSPrintChartStart calibILSPrintChartStart) {
            this.calibILSPrintChartStartAsync(calibILSPrintChartStart, null);
        }
        
        public void calibILSPrintChartStartAsync(calibILSPrintChartStart calibILSPrintChartStart, object userState) {
            // The ILS chart start delegates are built once per client and then shared by later
            // calls.
            if ((this.onBegincalibILSPrintChartStartDelegate == null)) {
                this.onBegincalibILSPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibILSPrintChartStart);
            }
            if ((this.onEndcalibILSPrintChartStartDelegate == null)) {
                this.onEndcalibILSPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibILSPrintChartStart);
            }
            if ((this.oncalibILSPrintChartStartCompletedDelegate == null)) {
                this.oncalibILSPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibILSPrintChartStartCompleted);
            }
            base.InvokeAsync(this.onBegincalibILSPrintChartStartDelegate, new object[] {
                        calibILSPrintChartStart}, this.onEndcalibILSPrintChartStartDelegate, this.oncalibILSPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// calibACQSPrintChartStart has the same structure as calibILSPrintChartStart but uses its
        /// own wrapper types, delegates and Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibACQSPrintChartStartResponse1 PrintServicePortType.calibACQSPrintChartStart(calibACQSPrintChartStartRequest request) {
            return base.Channel.calibACQSPrintChartStart(request);
        }
        
        public calibACQSPrintChartStartResponse calibACQSPrintChartStart(calibACQSPrintChartStart calibACQSPrintChartStart1) {
            calibACQSPrintChartStartRequest inValue = new calibACQSPrintChartStartRequest();
            inValue.calibACQSPrintChartStart = calibACQSPrintChartStart1;
            calibACQSPrintChartStartResponse1 retVal = ((PrintServicePortType)(this)).calibACQSPrintChartStart(inValue);
            return retVal.calibACQSPrintChartStartResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibACQSPrintChartStart(calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibACQSPrintChartStart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibACQSPrintChartStart(calibACQSPrintChartStart calibACQSPrintChartStart, System.AsyncCallback callback, object asyncState) {
            calibACQSPrintChartStartRequest inValue = new calibACQSPrintChartStartRequest();
            inValue.calibACQSPrintChartStart = calibACQSPrintChartStart;
            return ((PrintServicePortType)(this)).BegincalibACQSPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibACQSPrintChartStartResponse1 PrintServicePortType.EndcalibACQSPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibACQSPrintChartStart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibACQSPrintChartStartResponse EndcalibACQSPrintChartStart(System.IAsyncResult result) {
            // Takes the IAsyncResult from BegincalibACQSPrintChartStart; a result from another
            // operation's Begin will not match.
            calibACQSPrintChartStartResponse1 retVal = ((PrintServicePortType)(this)).EndcalibACQSPrintChartStart(result);
            return retVal.calibACQSPrintChartStartResponse;
        }
        
        private System.IAsyncResult OnBegincalibACQSPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calibACQSPrintChartStart inValue = ((calibACQSPrintChartStart)(inValues[0]));
            return this.BegincalibACQSPrintChartStart(inValue, callback, asyncState);
        }

        private object[] OnEndcalibACQSPrintChartStart(System.IAsyncResult result) {
            calibACQSPrintChartStartResponse retVal = this.EndcalibACQSPrintChartStart(result);
            return new object[] {
                    retVal};
        }
        
        private void OncalibACQSPrintChartStartCompleted(object state) {
            // With no subscriber, the outcome of calibACQSPrintChartStart is dropped silently.
            if ((this.calibACQSPrintChartStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calibACQSPrintChartStartCompleted(this, new calibACQSPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibACQSPrintChartStartAsync(calibACQSPrintChartStart calibACQSPrintChartStart) {
            this.calibACQSPrintChartStartAsync(calibACQSPrintChartStart, null);
        }
        
        public void calibACQSPrintChartStartAsync(calibACQSPrintChartStart calibACQSPrintChartStart, object userState) {
            if ((this.onBegincalibACQSPrintChartStartDelegate == null)) {
                this.onBegincalibACQSPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibACQSPrintChartStart);
            }
            if ((this.onEndcalibACQSPrintChartStartDelegate == null)) {
                this.onEndcalibACQSPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibACQSPrintChartStart);
            }
            if ((this.oncalibACQSPrintChartStartCompletedDelegate == null)) {
                this.oncalibACQSPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibACQSPrintChartStartCompleted);
            }
            base.InvokeAsync(this.onBegincalibACQSPrintChartStartDelegate, new object[] {
                        calibACQSPrintChartStart}, this.onEndcalibACQSPrintChartStartDelegate, this.oncalibACQSPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// cancelCalibILS is forwarded like the others. Nothing in this client ties it to an
        /// earlier calibILSPrintChartStart call or to that call's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibILSResponse1 PrintServicePortType.cancelCalibILS(cancelCalibILSRequest request) {
            return base.Channel.cancelCalibILS(request);
        }
        
        public cancelCalibILSResponse cancelCalibILS(cancelCalibILS cancelCalibILS1) {
            cancelCalibILSRequest inValue = new cancelCalibILSRequest();
            inValue.cancelCalibILS = cancelCalibILS1;
            // The reply is returned only after the service answers.
            cancelCalibILSResponse1 retVal = ((PrintServicePortType)(this)).cancelCalibILS(inValue);
            return retVal.cancelCalibILSResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCalibILS(cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibILS(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibILS(cancelCalibILS cancelCalibILS, System.AsyncCallback callback, object asyncState) {
            cancelCalibILSRequest inValue = new cancelCalibILSRequest();
            inValue.cancelCalibILS = cancelCalibILS;
            return ((PrintServicePortType)(this)).BegincancelCalibILS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibILSResponse1 PrintServicePortType.EndcancelCalibILS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibILS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelCalibILSResponse EndcancelCalibILS(System.IAsyncResult result) {
            cancelCalibILSResponse1 retVal = ((PrintServicePortType)(this)).EndcancelCalibILS(result);
            return retVal.cancelCalibILSResponse;
        }
        
        private System.IAsyncResult OnBegincancelCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelCalibILS inValue = ((cancelCalibILS)(inValues[0]));
            return this.BegincancelCalibILS(inValue, callback, asyncState);
        }
        
        private object[] OnEndcancelCalibILS(System.IAsyncResult result) {
            cancelCalibILSResponse retVal = this.EndcancelCalibILS(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelCalibILSCompleted(object state) {
            // A cancelCalibILS result is reported like any other: through e.Error and e.Cancelled,
            // and only when a handler is attached.
            if ((this.cancelCalibILSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibILSCompleted(this, new cancelCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelCalibILSAsync(cancelCalibILS cancelCalibILS) {
            this.cancelCalibILSAsync(cancelCalibILS, null);
        }
        
        public void cancelCalibILSAsync(cancelCalibILS cancelCalibILS, object userState) {
            // The cancelCalibILS delegates are cached separately from those of
            // calibILSPrintChartStart.
            if ((this.onBegincancelCalibILSDelegate == null)) {
                this.onBegincancelCalibILSDelegate = new BeginOperationDelegate(this.OnBegincancelCalibILS);
            }
            if ((this.onEndcancelCalibILSDelegate == null)) {
                this.onEndcancelCalibILSDelegate = new EndOperationDelegate(this.OnEndcancelCalibILS);
            }
            if ((this.oncancelCalibILSCompletedDelegate == null)) {
                this.oncancelCalibILSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibILSCompleted);
            }
            base.InvokeAsync(this.onBegincancelCalibILSDelegate, new object[] {
                        cancelCalibILS}, this.onEndcancelCalibILSDelegate, this.oncancelCalibILSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// cancelCalibACQS is forwarded the same way. No earlier calibACQSPrintChartStart call is
        /// referenced here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibACQSResponse1 PrintServicePortType.cancelCalibACQS(cancelCalibACQSRequest request) {
            return base.Channel.cancelCalibACQS(request);
        }
        
        public cancelCalibACQSResponse cancelCalibACQS(cancelCalibACQS cancelCalibACQS1) {
            cancelCalibACQSRequest inValue = new cancelCalibACQSRequest();
            inValue.cancelCalibACQS = cancelCalibACQS1;
            // The interface cast reaches the explicit member; the bare body travels inside
            // cancelCalibACQSRequest.
            cancelCalibACQSResponse1 retVal = ((PrintServicePortType)(this)).cancelCalibACQS(inValue);
            return retVal.cancelCalibACQSResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCalibACQS(cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibACQS(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibACQS(cancelCalibACQS cancelCalibACQS, System.AsyncCallback callback, object asyncState) {
            cancelCalibACQSRequest inValue = new cancelCalibACQSRequest();
            inValue.cancelCalibACQS = cancelCalibACQS;
            return ((PrintServicePortType)(this)).BegincancelCalibACQS(inValue, callback, asyncState);
        }
    }
}
