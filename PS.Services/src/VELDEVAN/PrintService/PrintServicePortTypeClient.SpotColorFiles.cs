namespace VELDEVAN.PrintService {
    
    

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
    #region getCmsSpotSingleData
    /// <summary>
    /// Uses the same lazy, lock-free delegate set-up as the other Async methods. The result reaches
    /// its handler only if the matching completed event has a subscriber.
    /// </summary>
    public void getCmsSpotSingleDataAsync(getCmsSpotSingleData getCmsSpotSingleData, object userState) {
            if ((this.onBegingetCmsSpotSingleDataDelegate == null)) {
                this.onBegingetCmsSpotSingleDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCmsSpotSingleData);
            }
            if ((this.onEndgetCmsSpotSingleDataDelegate == null)) {
                this.onEndgetCmsSpotSingleDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCmsSpotSingleData);
            }
            if ((this.ongetCmsSpotSingleDataCompletedDelegate == null)) {
                this.ongetCmsSpotSingleDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotSingleDataCompleted);
            }
            base.InvokeAsync(this.onBegingetCmsSpotSingleDataDelegate, new object[] {
                        getCmsSpotSingleData}, this.onEndgetCmsSpotSingleDataDelegate, this.ongetCmsSpotSingleDataCompletedDelegate, userState);
        }
        #endregion
        #region updateCmsSpotData
        /// <summary>
        /// This explicitly implements the contract method. It takes and returns the wrapper message
        /// types, and the channel makes the actual call. The "1" suffix keeps the wrapper type
        /// apart from the body type updateCmsSpotDataResponse that callers receive. Advanced
        /// browsability hides it from IntelliSense, which points callers to the unwrapped overload
        /// below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCmsSpotDataResponse1 PrintServicePortType.updateCmsSpotData(updateCmsSpotDataRequest request) {
            return base.Channel.updateCmsSpotData(request);
        }
        
        /// <summary>
        /// Wraps the body in a fresh request, sends it synchronously and returns only the body of
        /// the reply. The calling thread blocks until a reply, a fault or a timeout arrives. Faults
        /// and communication failures surface as exceptions from the channel call, not as a null
        /// return.
        /// </summary>
        public updateCmsSpotDataResponse updateCmsSpotData(updateCmsSpotData updateCmsSpotData1) {
            updateCmsSpotDataRequest inValue = new updateCmsSpotDataRequest();
            inValue.updateCmsSpotData = updateCmsSpotData1;
            // The cast to PrintServicePortType is what reaches the explicit implementation above.
            // The class has no public member that takes updateCmsSpotDataRequest, so without the
            // cast this call would not compile.
            updateCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).updateCmsSpotData(inValue);
            return retVal.updateCmsSpotDataResponse;
        }
        #endregion
        
        /// <summary>
        /// This is the Begin half of the asynchronous pattern on the raw contract. The returned
        /// IAsyncResult must be passed to EndupdateCmsSpotData on this same client. Here the
        /// callback is not marshalled to the caller's context and may run on a pool thread.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateCmsSpotData(updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// asyncState is handed through unchanged and comes back as IAsyncResult.AsyncState. The
        /// wrapping matches the synchronous overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCmsSpotData(updateCmsSpotData updateCmsSpotData, System.AsyncCallback callback, object asyncState) {
            updateCmsSpotDataRequest inValue = new updateCmsSpotDataRequest();
            inValue.updateCmsSpotData = updateCmsSpotData;
            return ((PrintServicePortType)(this)).BeginupdateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Only unwraps the reply. A result from a different operation's Begin method is rejected
        /// by the channel, not by this code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCmsSpotDataResponse1 PrintServicePortType.EndupdateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndupdateCmsSpotData(result);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet. It also rethrows any fault or communication
        /// error that the call raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public updateCmsSpotDataResponse EndupdateCmsSpotData(System.IAsyncResult result) {
            updateCmsSpotDataResponse1 retVal = ((PrintServicePortType)(this)).EndupdateCmsSpotData(result);
            return retVal.updateCmsSpotDataResponse;
        }
        
        private System.IAsyncResult OnBeginupdateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast throws InvalidCastException if the array holds anything other than an
            // updateCmsSpotData. A null element passes the cast and is sent as it is.
            updateCmsSpotData inValue = ((updateCmsSpotData)(inValues[0]));
            return this.BeginupdateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped reply into a one-element array, which the completed event receives
        /// as Results. If EndupdateCmsSpotData throws, InvokeAsync reports the exception through
        /// Error instead of letting it escape.
        /// </summary>
        private object[] OnEndupdateCmsSpotData(System.IAsyncResult result) {
            updateCmsSpotDataResponse retVal = this.EndupdateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdateCmsSpotDataCompleted(object state) {
            // With no subscriber, the reply or the error is dropped without trace. Nothing else
            // observes the outcome of an Async call.
            if ((this.updateCmsSpotDataCompleted != null)) {
                // The cast holds because ClientBase passes its own InvokeAsyncCompletedEventArgs
                // to the callback given to InvokeAsync. It would fail if this method were wired to
                // any other source.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateCmsSpotDataCompleted(this, new updateCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null userState means a handler cannot tell concurrent calls apart. Use the
        /// two-argument overload when several calls may be outstanding.
        /// </summary>
        public void updateCmsSpotDataAsync(updateCmsSpotData updateCmsSpotData) {
            this.updateCmsSpotDataAsync(updateCmsSpotData, null);
        }
        
        public void updateCmsSpotDataAsync(updateCmsSpotData updateCmsSpotData, object userState) {
            // Each of the three delegates is built on first use and then kept in a field for later
            // calls. There is no lock, so two threads making a first call at the same moment may
            // each build one. Both instances bind the same method, so the outcome is the same
            // either way.
            if ((this.onBeginupdateCmsSpotDataDelegate == null)) {
                this.onBeginupdateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateCmsSpotData);
            }
            if ((this.onEndupdateCmsSpotDataDelegate == null)) {
                this.onEndupdateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateCmsSpotData);
            }
            if ((this.onupdateCmsSpotDataCompletedDelegate == null)) {
                this.onupdateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCmsSpotDataCompleted);
            }
            // The argument array must hold the body at index 0, because OnBeginupdateCmsSpotData
            // reads exactly that slot. InvokeAsync captures the caller's synchronization context,
            // so the completion callback runs there, for example on the UI thread when the call
            // starts from one.
            base.InvokeAsync(this.onBeginupdateCmsSpotDataDelegate, new object[] {
                        updateCmsSpotData}, this.onEndupdateCmsSpotDataDelegate, this.onupdateCmsSpotDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importSpotColorFileResponse PrintServicePortType.importSpotColorFile(importSpotColorFileRequest request) {
            return base.Channel.importSpotColorFile(request);
        }
        
        /// <summary>
        /// The reply body type is importSpotColorResponse, not importSpotColorFileResponse. The
        /// latter is the wrapper message and is unwrapped here, so callers never see it.
        /// </summary>
        public importSpotColorResponse importSpotColorFile(importSpotColorFile importSpotColorFile1) {
            importSpotColorFileRequest inValue = new importSpotColorFileRequest();
            inValue.importSpotColorFile = importSpotColorFile1;
            // The interface cast is needed here for the same reason as in updateCmsSpotData.
            importSpotColorFileResponse retVal = ((PrintServicePortType)(this)).importSpotColorFile(inValue);
            return retVal.importSpotColorResponse;
        }
        
        /// <summary>
        /// Begin half for importSpotColorFile. Pair its IAsyncResult only with
        /// EndimportSpotColorFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportSpotColorFile(importSpotColorFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportSpotColorFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportSpotColorFile(importSpotColorFile importSpotColorFile, System.AsyncCallback callback, object asyncState) {
            importSpotColorFileRequest inValue = new importSpotColorFileRequest();
            inValue.importSpotColorFile = importSpotColorFile;
            return ((PrintServicePortType)(this)).BeginimportSpotColorFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importSpotColorFileResponse PrintServicePortType.EndimportSpotColorFile(System.IAsyncResult result) {
            return base.Channel.EndimportSpotColorFile(result);
        }
        
        /// <summary>
        /// Returns the importSpotColorResponse body, matching the synchronous overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public importSpotColorResponse EndimportSpotColorFile(System.IAsyncResult result) {
            importSpotColorFileResponse retVal = ((PrintServicePortType)(this)).EndimportSpotColorFile(result);
            return retVal.importSpotColorResponse;
        }
        
        /// <summary>
        /// Expects exactly one importSpotColorFile at index 0, as placed by
        /// importSpotColorFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportSpotColorFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            importSpotColorFile inValue = ((importSpotColorFile)(inValues[0]));
            return this.BeginimportSpotColorFile(inValue, callback, asyncState);
        }
        
        private object[] OnEndimportSpotColorFile(System.IAsyncResult result) {
            importSpotColorResponse retVal = this.EndimportSpotColorFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results, Error and Cancelled are copied straight into the typed event args. A handler
        /// should check Error before it reads the result.
        /// </summary>
        private void OnimportSpotColorFileCompleted(object state) {
            if ((this.importSpotColorFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importSpotColorFileCompleted(this, new importSpotColorFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importSpotColorFileAsync(importSpotColorFile importSpotColorFile) {
            this.importSpotColorFileAsync(importSpotColorFile, null);
        }
        
        /// <summary>
        /// The field caching and the argument layout follow updateCmsSpotDataAsync. Keep the
        /// single-element array in step with OnBeginimportSpotColorFile.
        /// </summary>
        public void importSpotColorFileAsync(importSpotColorFile importSpotColorFile, object userState) {
            if ((this.onBeginimportSpotColorFileDelegate == null)) {
                this.onBeginimportSpotColorFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportSpotColorFile);
            }
            if ((this.onEndimportSpotColorFileDelegate == null)) {
                this.onEndimportSpotColorFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportSpotColorFile);
            }
            if ((this.onimportSpotColorFileCompletedDelegate == null)) {
                this.onimportSpotColorFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportSpotColorFileCompleted);
            }
            base.InvokeAsync(this.onBeginimportSpotColorFileDelegate, new object[] {
                        importSpotColorFile}, this.onEndimportSpotColorFileDelegate, this.onimportSpotColorFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTintCurveFileResponse PrintServicePortType.importTintCurveFile(importTintCurveFileRequest request) {
            return base.Channel.importTintCurveFile(request);
        }
        
        /// <summary>
        /// Here the body type importTintCurveResponse also differs from the wrapper
        /// importTintCurveFileResponse. Only the body is returned.
        /// </summary>
        public importTintCurveResponse importTintCurveFile(importTintCurveFile importTintCurveFile1) {
            importTintCurveFileRequest inValue = new importTintCurveFileRequest();
            inValue.importTintCurveFile = importTintCurveFile1;
            importTintCurveFileResponse retVal = ((PrintServicePortType)(this)).importTintCurveFile(inValue);
            return retVal.importTintCurveResponse;
        }
        
        /// <summary>
        /// Begin half for importTintCurveFile. Pair its IAsyncResult only with
        /// EndimportTintCurveFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportTintCurveFile(importTintCurveFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportTintCurveFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportTintCurveFile(importTintCurveFile importTintCurveFile, System.AsyncCallback callback, object asyncState) {
            importTintCurveFileRequest inValue = new importTintCurveFileRequest();
            inValue.importTintCurveFile = importTintCurveFile;
            return ((PrintServicePortType)(this)).BeginimportTintCurveFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTintCurveFileResponse PrintServicePortType.EndimportTintCurveFile(System.IAsyncResult result) {
            return base.Channel.EndimportTintCurveFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public importTintCurveResponse EndimportTintCurveFile(System.IAsyncResult result) {
            importTintCurveFileResponse retVal = ((PrintServicePortType)(this)).EndimportTintCurveFile(result);
            return retVal.importTintCurveResponse;
        }
        
        /// <summary>
        /// Index 0 must hold an importTintCurveFile, as placed by importTintCurveFileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportTintCurveFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            importTintCurveFile inValue = ((importTintCurveFile)(inValues[0]));
            return this.BeginimportTintCurveFile(inValue, callback, asyncState);
        }
        
        private object[] OnEndimportTintCurveFile(System.IAsyncResult result) {
            importTintCurveResponse retVal = this.EndimportTintCurveFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If nobody subscribes to importTintCurveFileCompleted, the outcome, including any error,
        /// is discarded.
        /// </summary>
        private void OnimportTintCurveFileCompleted(object state) {
            if ((this.importTintCurveFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importTintCurveFileCompleted(this, new importTintCurveFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importTintCurveFileAsync(importTintCurveFile importTintCurveFile) {
            this.importTintCurveFileAsync(importTintCurveFile, null);
        }
        
        /// <summary>
        /// Delegates are created once per client instance and reused for every later call of this
        /// operation.
        /// </summary>
        public void importTintCurveFileAsync(importTintCurveFile importTintCurveFile, object userState) {
            if ((this.onBeginimportTintCurveFileDelegate == null)) {
                this.onBeginimportTintCurveFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportTintCurveFile);
            }
            if ((this.onEndimportTintCurveFileDelegate == null)) {
                this.onEndimportTintCurveFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportTintCurveFile);
            }
            if ((this.onimportTintCurveFileCompletedDelegate == null)) {
                this.onimportTintCurveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportTintCurveFileCompleted);
            }
            base.InvokeAsync(this.onBeginimportTintCurveFileDelegate, new object[] {
                        importTintCurveFile}, this.onEndimportTintCurveFileDelegate, this.onimportTintCurveFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportSpotColorResponse1 PrintServicePortType.exportSpotColor(exportSpotColorRequest request) {
            return base.Channel.exportSpotColor(request);
        }
        
        /// <summary>
        /// The wrapper follows the numeric suffix rule: exportSpotColorResponse1 carries the
        /// exportSpotColorResponse body returned here.
        /// </summary>
        public exportSpotColorResponse exportSpotColor(exportSpotColor exportSpotColor1) {
            exportSpotColorRequest inValue = new exportSpotColorRequest();
            inValue.exportSpotColor = exportSpotColor1;
            exportSpotColorResponse1 retVal = ((PrintServicePortType)(this)).exportSpotColor(inValue);
            return retVal.exportSpotColorResponse;
        }
        
        /// <summary>
        /// Begin half for exportSpotColor. Pair its IAsyncResult only with EndexportSpotColor.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportSpotColor(exportSpotColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportSpotColor(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportSpotColor(exportSpotColor exportSpotColor, System.AsyncCallback callback, object asyncState) {
            exportSpotColorRequest inValue = new exportSpotColorRequest();
            inValue.exportSpotColor = exportSpotColor;
            return ((PrintServicePortType)(this)).BeginexportSpotColor(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportSpotColorResponse1 PrintServicePortType.EndexportSpotColor(System.IAsyncResult result) {
            return base.Channel.EndexportSpotColor(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportSpotColorResponse EndexportSpotColor(System.IAsyncResult result) {
            exportSpotColorResponse1 retVal = ((PrintServicePortType)(this)).EndexportSpotColor(result);
            return retVal.exportSpotColorResponse;
        }
        
        /// <summary>
        /// Reads slot 0 placed by exportSpotColorAsync. Any other array layout fails the cast.
        /// </summary>
        private System.IAsyncResult OnBeginexportSpotColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            exportSpotColor inValue = ((exportSpotColor)(inValues[0]));
            return this.BeginexportSpotColor(inValue, callback, asyncState);
        }
        
        private object[] OnEndexportSpotColor(System.IAsyncResult result) {
            exportSpotColorResponse retVal = this.EndexportSpotColor(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args carry the single-element Results array built by OnEndexportSpotColor.
        /// </summary>
        private void OnexportSpotColorCompleted(object state) {
            if ((this.exportSpotColorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportSpotColorCompleted(this, new exportSpotColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportSpotColorAsync(exportSpotColor exportSpotColor) {
            this.exportSpotColorAsync(exportSpotColor, null);
        }
        
        /// <summary>
        /// The delegate set-up needs no lock for the same reason as in updateCmsSpotDataAsync.
        /// </summary>
        public void exportSpotColorAsync(exportSpotColor exportSpotColor, object userState) {
            if ((this.onBeginexportSpotColorDelegate == null)) {
                this.onBeginexportSpotColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportSpotColor);
            }
            if ((this.onEndexportSpotColorDelegate == null)) {
                this.onEndexportSpotColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportSpotColor);
            }
            if ((this.onexportSpotColorCompletedDelegate == null)) {
                this.onexportSpotColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportSpotColorCompleted);
            }
            base.InvokeAsync(this.onBeginexportSpotColorDelegate, new object[] {
                        exportSpotColor}, this.onEndexportSpotColorDelegate, this.onexportSpotColorCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivBeginPageInfoResponse1 PrintServicePortType.rivBeginPageInfo(rivBeginPageInfoRequest request) {
            return base.Channel.rivBeginPageInfo(request);
        }
        
        /// <summary>
        /// rivBeginPageInfo is an ordinary synchronous operation despite the "Begin" in its name.
        /// Its asynchronous pair is BeginrivBeginPageInfo with EndrivBeginPageInfo.
        /// </summary>
        public rivBeginPageInfoResponse rivBeginPageInfo(rivBeginPageInfo rivBeginPageInfo1) {
            rivBeginPageInfoRequest inValue = new rivBeginPageInfoRequest();
            inValue.rivBeginPageInfo = rivBeginPageInfo1;
            rivBeginPageInfoResponse1 retVal = ((PrintServicePortType)(this)).rivBeginPageInfo(inValue);
            return retVal.rivBeginPageInfoResponse;
        }
        
        /// <summary>
        /// This name combines the asynchronous prefix with an operation that itself contains
        /// "Begin". It is not a nested call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrivBeginPageInfo(rivBeginPageInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivBeginPageInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivBeginPageInfo(rivBeginPageInfo rivBeginPageInfo, System.AsyncCallback callback, object asyncState) {
            rivBeginPageInfoRequest inValue = new rivBeginPageInfoRequest();
            inValue.rivBeginPageInfo = rivBeginPageInfo;
            return ((PrintServicePortType)(this)).BeginrivBeginPageInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivBeginPageInfoResponse1 PrintServicePortType.EndrivBeginPageInfo(System.IAsyncResult result) {
            return base.Channel.EndrivBeginPageInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public rivBeginPageInfoResponse EndrivBeginPageInfo(System.IAsyncResult result) {
            rivBeginPageInfoResponse1 retVal = ((PrintServicePortType)(this)).EndrivBeginPageInfo(result);
            return retVal.rivBeginPageInfoResponse;
        }
        
        /// <summary>
        /// Index 0 must hold a rivBeginPageInfo, as placed by rivBeginPageInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginrivBeginPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            rivBeginPageInfo inValue = ((rivBeginPageInfo)(inValues[0]));
            return this.BeginrivBeginPageInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndrivBeginPageInfo(System.IAsyncResult result) {
            rivBeginPageInfoResponse retVal = this.EndrivBeginPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrivBeginPageInfoCompleted(object state) {
            if ((this.rivBeginPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivBeginPageInfoCompleted(this, new rivBeginPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rivBeginPageInfoAsync(rivBeginPageInfo rivBeginPageInfo) {
            this.rivBeginPageInfoAsync(rivBeginPageInfo, null);
        }
        
        /// <summary>
        /// The completion runs on the context captured when this method is called, not on the
        /// thread that receives the reply.
        /// </summary>
        public void rivBeginPageInfoAsync(rivBeginPageInfo rivBeginPageInfo, object userState) {
            if ((this.onBeginrivBeginPageInfoDelegate == null)) {
                this.onBeginrivBeginPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivBeginPageInfo);
            }
            if ((this.onEndrivBeginPageInfoDelegate == null)) {
                this.onEndrivBeginPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivBeginPageInfo);
            }
            if ((this.onrivBeginPageInfoCompletedDelegate == null)) {
                this.onrivBeginPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivBeginPageInfoCompleted);
            }
            base.InvokeAsync(this.onBeginrivBeginPageInfoDelegate, new object[] {
                        rivBeginPageInfo}, this.onEndrivBeginPageInfoDelegate, this.onrivBeginPageInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endPageInfoResponse1 PrintServicePortType.endPageInfo(endPageInfoRequest request) {
            return base.Channel.endPageInfo(request);
        }
        
        /// <summary>
        /// endPageInfo is also a synchronous operation. EndendPageInfo below completes its
        /// asynchronous form and is not an alias for it.
        /// </summary>
        public endPageInfoResponse endPageInfo(endPageInfo endPageInfo1) {
            endPageInfoRequest inValue = new endPageInfoRequest();
            inValue.endPageInfo = endPageInfo1;
            endPageInfoResponse1 retVal = ((PrintServicePortType)(this)).endPageInfo(inValue);
            return retVal.endPageInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendPageInfo(endPageInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendPageInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendPageInfo(endPageInfo endPageInfo, System.AsyncCallback callback, object asyncState) {
            endPageInfoRequest inValue = new endPageInfoRequest();
            inValue.endPageInfo = endPageInfo;
            return ((PrintServicePortType)(this)).BeginendPageInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The doubled "End" is the asynchronous prefix followed by the operation name. The result
        /// must come from BeginendPageInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endPageInfoResponse1 PrintServicePortType.EndendPageInfo(System.IAsyncResult result) {
            return base.Channel.EndendPageInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public endPageInfoResponse EndendPageInfo(System.IAsyncResult result) {
            endPageInfoResponse1 retVal = ((PrintServicePortType)(this)).EndendPageInfo(result);
            return retVal.endPageInfoResponse;
        }
        
        /// <summary>
        /// Index 0 must hold an endPageInfo, as placed by endPageInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginendPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            endPageInfo inValue = ((endPageInfo)(inValues[0]));
            return this.BeginendPageInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndendPageInfo(System.IAsyncResult result) {
            endPageInfoResponse retVal = this.EndendPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnendPageInfoCompleted(object state) {
            if ((this.endPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endPageInfoCompleted(this, new endPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endPageInfoAsync(endPageInfo endPageInfo) {
            this.endPageInfoAsync(endPageInfo, null);
        }
        
        /// <summary>
        /// Delegate caching and the single-element argument array work as in the other Async
        /// methods.
        /// </summary>
        public void endPageInfoAsync(endPageInfo endPageInfo, object userState) {
            if ((this.onBeginendPageInfoDelegate == null)) {
                this.onBeginendPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendPageInfo);
            }
            if ((this.onEndendPageInfoDelegate == null)) {
                this.onEndendPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendPageInfo);
            }
            if ((this.onendPageInfoCompletedDelegate == null)) {
                this.onendPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendPageInfoCompleted);
            }
            base.InvokeAsync(this.onBeginendPageInfoDelegate, new object[] {
                        endPageInfo}, this.onEndendPageInfoDelegate, this.onendPageInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        collectPageInfoResponse1 PrintServicePortType.collectPageInfo(collectPageInfoRequest request) {
            return base.Channel.collectPageInfo(request);
        }
        
        /// <summary>
        /// The wrapper collectPageInfoResponse1 carries the collectPageInfoResponse body, and only
        /// the body is returned.
        /// </summary>
        public collectPageInfoResponse collectPageInfo(collectPageInfo collectPageInfo1) {
            collectPageInfoRequest inValue = new collectPageInfoRequest();
            inValue.collectPageInfo = collectPageInfo1;
            collectPageInfoResponse1 retVal = ((PrintServicePortType)(this)).collectPageInfo(inValue);
            return retVal.collectPageInfoResponse;
        }
        
        /// <summary>
        /// Begin half for collectPageInfo. Pair its IAsyncResult only with EndcollectPageInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincollectPageInfo(collectPageInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectPageInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectPageInfo(collectPageInfo collectPageInfo, System.AsyncCallback callback, object asyncState) {
            collectPageInfoRequest inValue = new collectPageInfoRequest();
            inValue.collectPageInfo = collectPageInfo;
            return ((PrintServicePortType)(this)).BegincollectPageInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        collectPageInfoResponse1 PrintServicePortType.EndcollectPageInfo(System.IAsyncResult result) {
            return base.Channel.EndcollectPageInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public collectPageInfoResponse EndcollectPageInfo(System.IAsyncResult result) {
            collectPageInfoResponse1 retVal = ((PrintServicePortType)(this)).EndcollectPageInfo(result);
            return retVal.collectPageInfoResponse;
        }
        
        /// <summary>
        /// Index 0 must hold a collectPageInfo, as placed by collectPageInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegincollectPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            collectPageInfo inValue = ((collectPageInfo)(inValues[0]));
            return this.BegincollectPageInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndcollectPageInfo(System.IAsyncResult result) {
            collectPageInfoResponse retVal = this.EndcollectPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to collectPageInfoCompleted, the reply is lost.
        /// </summary>
        private void OncollectPageInfoCompleted(object state) {
            if ((this.collectPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectPageInfoCompleted(this, new collectPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void collectPageInfoAsync(collectPageInfo collectPageInfo) {
            this.collectPageInfoAsync(collectPageInfo, null);
        }
        
        public void collectPageInfoAsync(collectPageInfo collectPageInfo, object userState) {
            if ((this.onBegincollectPageInfoDelegate == null)) {
                this.onBegincollectPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectPageInfo);
            }
            if ((this.onEndcollectPageInfoDelegate == null)) {
                this.onEndcollectPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectPageInfo);
            }
            if ((this.oncollectPageInfoCompletedDelegate == null)) {
                this.oncollectPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectPageInfoCompleted);
            }
            base.InvokeAsync(this.onBegincollectPageInfoDelegate, new object[] {
                        collectPageInfo}, this.onEndcollectPageInfoDelegate, this.oncollectPageInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobPropatyInfoResponse1 PrintServicePortType.getJobPropatyInfo(getJobPropatyInfoRequest request) {
            return base.Channel.getJobPropatyInfo(request);
        }
        
        /// <summary>
        /// getJobPropatyInfo is spelled as the contract defines it. Renaming it here would break
        /// the explicit implementation above.
        /// </summary>
        public getJobPropatyInfoResponse getJobPropatyInfo(getJobPropatyInfo getJobPropatyInfo1) {
            getJobPropatyInfoRequest inValue = new getJobPropatyInfoRequest();
            inValue.getJobPropatyInfo = getJobPropatyInfo1;
            getJobPropatyInfoResponse1 retVal = ((PrintServicePortType)(this)).getJobPropatyInfo(inValue);
            return retVal.getJobPropatyInfoResponse;
        }
        
        /// <summary>
        /// Begin half for getJobPropatyInfo. Pair its IAsyncResult only with EndgetJobPropatyInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobPropatyInfo(getJobPropatyInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobPropatyInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobPropatyInfo(getJobPropatyInfo getJobPropatyInfo, System.AsyncCallback callback, object asyncState) {
            getJobPropatyInfoRequest inValue = new getJobPropatyInfoRequest();
            inValue.getJobPropatyInfo = getJobPropatyInfo;
            return ((PrintServicePortType)(this)).BegingetJobPropatyInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobPropatyInfoResponse1 PrintServicePortType.EndgetJobPropatyInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobPropatyInfo(result);
        }
        
        /// <summary>
        /// Blocks until the call has finished and rethrows any error from it. It returns only the
        /// getJobPropatyInfoResponse body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobPropatyInfoResponse EndgetJobPropatyInfo(System.IAsyncResult result) {
            getJobPropatyInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobPropatyInfo(result);
            return retVal.getJobPropatyInfoResponse;
        }
    }
}
