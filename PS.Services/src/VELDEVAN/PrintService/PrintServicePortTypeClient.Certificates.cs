namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Each service operation comes in three shapes: a blocking call, a Begin/End pair and an
        /// event-based Async call with a Completed event. The public members take and return the
        /// bare body types. The explicit interface members take the Request and Response1 wrappers
        /// that the channel sends and receives.
        /// </summary>
        public saveUicmProfileResponse saveUicmProfile(saveUicmProfile saveUicmProfile1) {
            saveUicmProfileRequest inValue = new saveUicmProfileRequest();
            inValue.saveUicmProfile = saveUicmProfile1;
            // The cast to the interface is required. The wrapper-taking member is an explicit
            // interface implementation, so it is only reachable through the interface, and no
            // public overload accepts a saveUicmProfileRequest.
            saveUicmProfileResponse1 retVal = ((PrintServicePortType)(this)).saveUicmProfile(inValue);
            // The Response1 wrapper is only the message envelope, so the caller gets back just the
            // body it carries.
            return retVal.saveUicmProfileResponse;
        }
        
        /// <summary>
        /// Advanced hides the Begin/End members from default IntelliSense listings. They stay fully
        /// callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveUicmProfile(saveUicmProfileRequest request, System.AsyncCallback callback, object asyncState) {
            // base.Channel is created and opened on first access. If it faults, every later call
            // on this client fails and a new client instance is needed.
            return base.Channel.BeginsaveUicmProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveUicmProfile(saveUicmProfile saveUicmProfile, System.AsyncCallback callback, object asyncState) {
            saveUicmProfileRequest inValue = new saveUicmProfileRequest();
            inValue.saveUicmProfile = saveUicmProfile;
            return ((PrintServicePortType)(this)).BeginsaveUicmProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveUicmProfileResponse1 PrintServicePortType.EndsaveUicmProfile(System.IAsyncResult result) {
            return base.Channel.EndsaveUicmProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveUicmProfileResponse EndsaveUicmProfile(System.IAsyncResult result) {
            saveUicmProfileResponse1 retVal = ((PrintServicePortType)(this)).EndsaveUicmProfile(result);
            return retVal.saveUicmProfileResponse;
        }
        
        /// <summary>
        /// inValues is the one-element array built in saveUicmProfileAsync, so index 0 is always
        /// the request body. The two must be kept in step if parameters are ever added.
        /// </summary>
        private System.IAsyncResult OnBeginsaveUicmProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveUicmProfile saveUicmProfile = ((saveUicmProfile)(inValues[0]));
            return this.BeginsaveUicmProfile(saveUicmProfile, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase hands this array to the completion callback as
        /// InvokeAsyncCompletedEventArgs.Results, so the response must stay at index 0.
        /// </summary>
        private object[] OnEndsaveUicmProfile(System.IAsyncResult result) {
            saveUicmProfileResponse retVal = this.EndsaveUicmProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the SynchronizationContext captured when
        /// saveUicmProfileAsync was called, so handlers run on that context, for example the UI
        /// thread. With no subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OnsaveUicmProfileCompleted(object state) {
            if ((this.saveUicmProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied through unchanged. A fault thrown by
                // the End call arrives here as Error and is not rethrown.
                this.saveUicmProfileCompleted(this, new saveUicmProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so completions of overlapping calls cannot be told apart by
        /// their event args.
        /// </summary>
        public void saveUicmProfileAsync(saveUicmProfile saveUicmProfile) {
            this.saveUicmProfileAsync(saveUicmProfile, null);
        }
        
        /// <summary>
        /// Returns at once. All outcomes, including faults, are reported only through
        /// saveUicmProfileCompleted.
        /// </summary>
        public void saveUicmProfileAsync(saveUicmProfile saveUicmProfile, object userState) {
            // The three delegates are created on first use and cached in fields, so repeated calls
            // reuse the same instances.
            if ((this.onBeginsaveUicmProfileDelegate == null)) {
                this.onBeginsaveUicmProfileDelegate = new BeginOperationDelegate(this.OnBeginsaveUicmProfile);
            }
            if ((this.onEndsaveUicmProfileDelegate == null)) {
                this.onEndsaveUicmProfileDelegate = new EndOperationDelegate(this.OnEndsaveUicmProfile);
            }
            if ((this.onsaveUicmProfileCompletedDelegate == null)) {
                this.onsaveUicmProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveUicmProfileCompleted);
            }
            // The request travels as element 0 of the array that OnBeginsaveUicmProfile unpacks.
            base.InvokeAsync(this.onBeginsaveUicmProfileDelegate, new object[] {
                        saveUicmProfile}, this.onEndsaveUicmProfileDelegate, this.onsaveUicmProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkFileIsExistResponse1 PrintServicePortType.checkFileIsExist(checkFileIsExistRequest request) {
            return base.Channel.checkFileIsExist(request);
        }
        
        public checkFileIsExistResponse checkFileIsExist(checkFileIsExist checkFileIsExist1) {
            checkFileIsExistRequest inValue = new checkFileIsExistRequest();
            inValue.checkFileIsExist = checkFileIsExist1;
            // Goes through the interface for the same reason as saveUicmProfile. The public
            // overload takes the body type, not the wrapper.
            checkFileIsExistResponse1 retVal = ((PrintServicePortType)(this)).checkFileIsExist(inValue);
            return retVal.checkFileIsExistResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincheckFileIsExist(checkFileIsExistRequest request, System.AsyncCallback callback, object asyncState) {
            // A channel failure surfaces from the Begin call or from the matching End call,
            // depending on when it is detected.
            return base.Channel.BegincheckFileIsExist(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckFileIsExist(checkFileIsExist checkFileIsExist, System.AsyncCallback callback, object asyncState) {
            checkFileIsExistRequest inValue = new checkFileIsExistRequest();
            inValue.checkFileIsExist = checkFileIsExist;
            return ((PrintServicePortType)(this)).BegincheckFileIsExist(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkFileIsExistResponse1 PrintServicePortType.EndcheckFileIsExist(System.IAsyncResult result) {
            return base.Channel.EndcheckFileIsExist(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public checkFileIsExistResponse EndcheckFileIsExist(System.IAsyncResult result) {
            checkFileIsExistResponse1 retVal = ((PrintServicePortType)(this)).EndcheckFileIsExist(result);
            return retVal.checkFileIsExistResponse;
        }
        
        private System.IAsyncResult OnBegincheckFileIsExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array built in checkFileIsExistAsync.
            checkFileIsExist checkFileIsExist = ((checkFileIsExist)(inValues[0]));
            return this.BegincheckFileIsExist(checkFileIsExist, callback, asyncState);
        }
        
        /// <summary>
        /// The response must stay at index 0, because it reaches the event args as Results.
        /// </summary>
        private object[] OnEndcheckFileIsExist(System.IAsyncResult result) {
            checkFileIsExistResponse retVal = this.EndcheckFileIsExist(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the SynchronizationContext captured at the Async call. Without a subscriber, any
        /// error is lost.
        /// </summary>
        private void OncheckFileIsExistCompleted(object state) {
            if ((this.checkFileIsExistCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.checkFileIsExistCompleted(this, new checkFileIsExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void checkFileIsExistAsync(checkFileIsExist checkFileIsExist) {
            this.checkFileIsExistAsync(checkFileIsExist, null);
        }
        
        /// <summary>
        /// Returns immediately. The outcome, including faults, is reported only through
        /// checkFileIsExistCompleted.
        /// </summary>
        public void checkFileIsExistAsync(checkFileIsExist checkFileIsExist, object userState) {
            if ((this.onBegincheckFileIsExistDelegate == null)) {
                this.onBegincheckFileIsExistDelegate = new BeginOperationDelegate(this.OnBegincheckFileIsExist);
            }
            if ((this.onEndcheckFileIsExistDelegate == null)) {
                this.onEndcheckFileIsExistDelegate = new EndOperationDelegate(this.OnEndcheckFileIsExist);
            }
            if ((this.oncheckFileIsExistCompletedDelegate == null)) {
                this.oncheckFileIsExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckFileIsExistCompleted);
            }
            base.InvokeAsync(this.onBegincheckFileIsExistDelegate, new object[] {
                        checkFileIsExist}, this.onEndcheckFileIsExistDelegate, this.oncheckFileIsExistCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPdfReportResponse1 PrintServicePortType.getPdfReport(getPdfReportRequest request) {
            return base.Channel.getPdfReport(request);
        }
        
        public getPdfReportResponse getPdfReport(getPdfReport getPdfReport1) {
            getPdfReportRequest inValue = new getPdfReportRequest();
            inValue.getPdfReport = getPdfReport1;
            // The cast selects the explicit wrapper overload. The result is unwrapped from
            // getPdfReportResponse1.
            getPdfReportResponse1 retVal = ((PrintServicePortType)(this)).getPdfReport(inValue);
            return retVal.getPdfReportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPdfReport(getPdfReportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPdfReport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPdfReport(getPdfReport getPdfReport, System.AsyncCallback callback, object asyncState) {
            getPdfReportRequest inValue = new getPdfReportRequest();
            inValue.getPdfReport = getPdfReport;
            return ((PrintServicePortType)(this)).BegingetPdfReport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPdfReportResponse1 PrintServicePortType.EndgetPdfReport(System.IAsyncResult result) {
            return base.Channel.EndgetPdfReport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPdfReportResponse EndgetPdfReport(System.IAsyncResult result) {
            getPdfReportResponse1 retVal = ((PrintServicePortType)(this)).EndgetPdfReport(result);
            return retVal.getPdfReportResponse;
        }
        
        private System.IAsyncResult OnBegingetPdfReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Relies on getPdfReportAsync packing exactly one element.
            getPdfReport getPdfReport = ((getPdfReport)(inValues[0]));
            return this.BegingetPdfReport(getPdfReport, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] is the slot the completed event args receive.
        /// </summary>
        private object[] OnEndgetPdfReport(System.IAsyncResult result) {
            getPdfReportResponse retVal = this.EndgetPdfReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A missing subscriber drops both the report and any error.
        /// </summary>
        private void OngetPdfReportCompleted(object state) {
            if ((this.getPdfReportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPdfReportCompleted(this, new getPdfReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPdfReportAsync(getPdfReport getPdfReport) {
            this.getPdfReportAsync(getPdfReport, null);
        }
        
        /// <summary>
        /// The cached delegates are reused across calls. Only userState distinguishes overlapping
        /// requests.
        /// </summary>
        public void getPdfReportAsync(getPdfReport getPdfReport, object userState) {
            if ((this.onBegingetPdfReportDelegate == null)) {
                this.onBegingetPdfReportDelegate = new BeginOperationDelegate(this.OnBegingetPdfReport);
            }
            if ((this.onEndgetPdfReportDelegate == null)) {
                this.onEndgetPdfReportDelegate = new EndOperationDelegate(this.OnEndgetPdfReport);
            }
            if ((this.ongetPdfReportCompletedDelegate == null)) {
                this.ongetPdfReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPdfReportCompleted);
            }
            base.InvokeAsync(this.onBegingetPdfReportDelegate, new object[] {
                        getPdfReport}, this.onEndgetPdfReportDelegate, this.ongetPdfReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCertificateListResponse1 PrintServicePortType.getCertificateList(getCertificateListRequest request) {
            return base.Channel.getCertificateList(request);
        }
        
        public getCertificateListResponse getCertificateList(getCertificateList getCertificateList1) {
            getCertificateListRequest inValue = new getCertificateListRequest();
            inValue.getCertificateList = getCertificateList1;
            // Reaches the explicit implementation through the interface. The returned list body is
            // unwrapped from getCertificateListResponse1.
            getCertificateListResponse1 retVal = ((PrintServicePortType)(this)).getCertificateList(inValue);
            return retVal.getCertificateListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCertificateList(getCertificateListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCertificateList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCertificateList(getCertificateList getCertificateList, System.AsyncCallback callback, object asyncState) {
            getCertificateListRequest inValue = new getCertificateListRequest();
            inValue.getCertificateList = getCertificateList;
            return ((PrintServicePortType)(this)).BegingetCertificateList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCertificateListResponse1 PrintServicePortType.EndgetCertificateList(System.IAsyncResult result) {
            return base.Channel.EndgetCertificateList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCertificateListResponse EndgetCertificateList(System.IAsyncResult result) {
            // Must pair with the IAsyncResult from BegingetCertificateList on this client.
            getCertificateListResponse1 retVal = ((PrintServicePortType)(this)).EndgetCertificateList(result);
            return retVal.getCertificateListResponse;
        }
        
        private System.IAsyncResult OnBegingetCertificateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in getCertificateListAsync.
            getCertificateList getCertificateList = ((getCertificateList)(inValues[0]));
            return this.BegingetCertificateList(getCertificateList, callback, asyncState);
        }
        
        private object[] OnEndgetCertificateList(System.IAsyncResult result) {
            getCertificateListResponse retVal = this.EndgetCertificateList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the captured SynchronizationContext. Errors reach handlers only as Error.
        /// </summary>
        private void OngetCertificateListCompleted(object state) {
            if ((this.getCertificateListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCertificateListCompleted(this, new getCertificateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCertificateListAsync(getCertificateList getCertificateList) {
            this.getCertificateListAsync(getCertificateList, null);
        }
        
        /// <summary>
        /// Returns at once. The result arrives via getCertificateListCompleted.
        /// </summary>
        public void getCertificateListAsync(getCertificateList getCertificateList, object userState) {
            if ((this.onBegingetCertificateListDelegate == null)) {
                this.onBegingetCertificateListDelegate = new BeginOperationDelegate(this.OnBegingetCertificateList);
            }
            if ((this.onEndgetCertificateListDelegate == null)) {
                this.onEndgetCertificateListDelegate = new EndOperationDelegate(this.OnEndgetCertificateList);
            }
            if ((this.ongetCertificateListCompletedDelegate == null)) {
                this.ongetCertificateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCertificateListCompleted);
            }
            base.InvokeAsync(this.onBegingetCertificateListDelegate, new object[] {
                        getCertificateList}, this.onEndgetCertificateListDelegate, this.ongetCertificateListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesImportResponse1 PrintServicePortType.certificatesImport(certificatesImportRequest request) {
            return base.Channel.certificatesImport(request);
        }
        
        public certificatesImportResponse certificatesImport(certificatesImport certificatesImport1) {
            certificatesImportRequest inValue = new certificatesImportRequest();
            inValue.certificatesImport = certificatesImport1;
            // The interface cast is needed to reach the explicit wrapper overload.
            certificatesImportResponse1 retVal = ((PrintServicePortType)(this)).certificatesImport(inValue);
            return retVal.certificatesImportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincertificatesImport(certificatesImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincertificatesImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincertificatesImport(certificatesImport certificatesImport, System.AsyncCallback callback, object asyncState) {
            certificatesImportRequest inValue = new certificatesImportRequest();
            inValue.certificatesImport = certificatesImport;
            return ((PrintServicePortType)(this)).BegincertificatesImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesImportResponse1 PrintServicePortType.EndcertificatesImport(System.IAsyncResult result) {
            return base.Channel.EndcertificatesImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public certificatesImportResponse EndcertificatesImport(System.IAsyncResult result) {
            // Rethrows any fault from the import call here, not from BegincertificatesImport.
            certificatesImportResponse1 retVal = ((PrintServicePortType)(this)).EndcertificatesImport(result);
            return retVal.certificatesImportResponse;
        }
        
        private System.IAsyncResult OnBegincertificatesImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches certificatesImportAsync's one-element array.
            certificatesImport certificatesImport = ((certificatesImport)(inValues[0]));
            return this.BegincertificatesImport(certificatesImport, callback, asyncState);
        }
        
        private object[] OnEndcertificatesImport(System.IAsyncResult result) {
            certificatesImportResponse retVal = this.EndcertificatesImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber, the outcome of the import, including an error, is discarded.
        /// </summary>
        private void OncertificatesImportCompleted(object state) {
            if ((this.certificatesImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.certificatesImportCompleted(this, new certificatesImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void certificatesImportAsync(certificatesImport certificatesImport) {
            this.certificatesImportAsync(certificatesImport, null);
        }
        
        /// <summary>
        /// Returns immediately. The outcome is reported only via certificatesImportCompleted.
        /// </summary>
        public void certificatesImportAsync(certificatesImport certificatesImport, object userState) {
            if ((this.onBegincertificatesImportDelegate == null)) {
                this.onBegincertificatesImportDelegate = new BeginOperationDelegate(this.OnBegincertificatesImport);
            }
            if ((this.onEndcertificatesImportDelegate == null)) {
                this.onEndcertificatesImportDelegate = new EndOperationDelegate(this.OnEndcertificatesImport);
            }
            if ((this.oncertificatesImportCompletedDelegate == null)) {
                this.oncertificatesImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncertificatesImportCompleted);
            }
            base.InvokeAsync(this.onBegincertificatesImportDelegate, new object[] {
                        certificatesImport}, this.onEndcertificatesImportDelegate, this.oncertificatesImportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesExportResponse1 PrintServicePortType.certificatesExport(certificatesExportRequest request) {
            return base.Channel.certificatesExport(request);
        }
        
        public certificatesExportResponse certificatesExport(certificatesExport certificatesExport1) {
            certificatesExportRequest inValue = new certificatesExportRequest();
            inValue.certificatesExport = certificatesExport1;
            // The interface cast selects the explicit overload. The body is unwrapped from
            // certificatesExportResponse1.
            certificatesExportResponse1 retVal = ((PrintServicePortType)(this)).certificatesExport(inValue);
            return retVal.certificatesExportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincertificatesExport(certificatesExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincertificatesExport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincertificatesExport(certificatesExport certificatesExport, System.AsyncCallback callback, object asyncState) {
            certificatesExportRequest inValue = new certificatesExportRequest();
            inValue.certificatesExport = certificatesExport;
            return ((PrintServicePortType)(this)).BegincertificatesExport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesExportResponse1 PrintServicePortType.EndcertificatesExport(System.IAsyncResult result) {
            return base.Channel.EndcertificatesExport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public certificatesExportResponse EndcertificatesExport(System.IAsyncResult result) {
            // Must pair with the IAsyncResult from BegincertificatesExport.
            certificatesExportResponse1 retVal = ((PrintServicePortType)(this)).EndcertificatesExport(result);
            return retVal.certificatesExportResponse;
        }
        
        private System.IAsyncResult OnBegincertificatesExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches certificatesExportAsync's array.
            certificatesExport certificatesExport = ((certificatesExport)(inValues[0]));
            return this.BegincertificatesExport(certificatesExport, callback, asyncState);
        }
        
        private object[] OnEndcertificatesExport(System.IAsyncResult result) {
            certificatesExportResponse retVal = this.EndcertificatesExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers run on the captured context. Without one, the exported result is lost.
        /// </summary>
        private void OncertificatesExportCompleted(object state) {
            if ((this.certificatesExportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.certificatesExportCompleted(this, new certificatesExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void certificatesExportAsync(certificatesExport certificatesExport) {
            this.certificatesExportAsync(certificatesExport, null);
        }
        
        public void certificatesExportAsync(certificatesExport certificatesExport, object userState) {
            if ((this.onBegincertificatesExportDelegate == null)) {
                this.onBegincertificatesExportDelegate = new BeginOperationDelegate(this.OnBegincertificatesExport);
            }
            if ((this.onEndcertificatesExportDelegate == null)) {
                this.onEndcertificatesExportDelegate = new EndOperationDelegate(this.OnEndcertificatesExport);
            }
            if ((this.oncertificatesExportCompletedDelegate == null)) {
                this.oncertificatesExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncertificatesExportCompleted);
            }
            base.InvokeAsync(this.onBegincertificatesExportDelegate, new object[] {
                        certificatesExport}, this.onEndcertificatesExportDelegate, this.oncertificatesExportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesDeleteResponse1 PrintServicePortType.certificatesDelete(certificatesDeleteRequest request) {
            return base.Channel.certificatesDelete(request);
        }
        
        public certificatesDeleteResponse certificatesDelete(certificatesDelete certificatesDelete1) {
            certificatesDeleteRequest inValue = new certificatesDeleteRequest();
            inValue.certificatesDelete = certificatesDelete1;
            // Goes through the interface to the explicit overload, then unwraps
            // certificatesDeleteResponse1.
            certificatesDeleteResponse1 retVal = ((PrintServicePortType)(this)).certificatesDelete(inValue);
            return retVal.certificatesDeleteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincertificatesDelete(certificatesDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincertificatesDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincertificatesDelete(certificatesDelete certificatesDelete, System.AsyncCallback callback, object asyncState) {
            certificatesDeleteRequest inValue = new certificatesDeleteRequest();
            inValue.certificatesDelete = certificatesDelete;
            return ((PrintServicePortType)(this)).BegincertificatesDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesDeleteResponse1 PrintServicePortType.EndcertificatesDelete(System.IAsyncResult result) {
            return base.Channel.EndcertificatesDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public certificatesDeleteResponse EndcertificatesDelete(System.IAsyncResult result) {
            // Faults from the delete surface here for the Begin/End path.
            certificatesDeleteResponse1 retVal = ((PrintServicePortType)(this)).EndcertificatesDelete(result);
            return retVal.certificatesDeleteResponse;
        }
        
        private System.IAsyncResult OnBegincertificatesDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches certificatesDeleteAsync's array.
            certificatesDelete certificatesDelete = ((certificatesDelete)(inValues[0]));
            return this.BegincertificatesDelete(certificatesDelete, callback, asyncState);
        }
        
        private object[] OnEndcertificatesDelete(System.IAsyncResult result) {
            certificatesDeleteResponse retVal = this.EndcertificatesDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, a failed delete goes unreported.
        /// </summary>
        private void OncertificatesDeleteCompleted(object state) {
            if ((this.certificatesDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.certificatesDeleteCompleted(this, new certificatesDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void certificatesDeleteAsync(certificatesDelete certificatesDelete) {
            this.certificatesDeleteAsync(certificatesDelete, null);
        }
        
        /// <summary>
        /// Returns immediately. The result arrives via certificatesDeleteCompleted.
        /// </summary>
        public void certificatesDeleteAsync(certificatesDelete certificatesDelete, object userState) {
            if ((this.onBegincertificatesDeleteDelegate == null)) {
                this.onBegincertificatesDeleteDelegate = new BeginOperationDelegate(this.OnBegincertificatesDelete);
            }
            if ((this.onEndcertificatesDeleteDelegate == null)) {
                this.onEndcertificatesDeleteDelegate = new EndOperationDelegate(this.OnEndcertificatesDelete);
            }
            if ((this.oncertificatesDeleteCompletedDelegate == null)) {
                this.oncertificatesDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncertificatesDeleteCompleted);
            }
            base.InvokeAsync(this.onBegincertificatesDeleteDelegate, new object[] {
                        certificatesDelete}, this.onEndcertificatesDeleteDelegate, this.oncertificatesDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesGenerateResponse1 PrintServicePortType.certificatesGenerate(certificatesGenerateRequest request) {
            return base.Channel.certificatesGenerate(request);
        }
        
        public certificatesGenerateResponse certificatesGenerate(certificatesGenerate certificatesGenerate1) {
            certificatesGenerateRequest inValue = new certificatesGenerateRequest();
            inValue.certificatesGenerate = certificatesGenerate1;
            // The interface cast selects the explicit overload. The body is unwrapped from
            // certificatesGenerateResponse1.
            certificatesGenerateResponse1 retVal = ((PrintServicePortType)(this)).certificatesGenerate(inValue);
            return retVal.certificatesGenerateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincertificatesGenerate(certificatesGenerateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincertificatesGenerate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincertificatesGenerate(certificatesGenerate certificatesGenerate, System.AsyncCallback callback, object asyncState) {
            certificatesGenerateRequest inValue = new certificatesGenerateRequest();
            inValue.certificatesGenerate = certificatesGenerate;
            return ((PrintServicePortType)(this)).BegincertificatesGenerate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesGenerateResponse1 PrintServicePortType.EndcertificatesGenerate(System.IAsyncResult result) {
            return base.Channel.EndcertificatesGenerate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public certificatesGenerateResponse EndcertificatesGenerate(System.IAsyncResult result) {
            // Must pair with the IAsyncResult from BegincertificatesGenerate.
            certificatesGenerateResponse1 retVal = ((PrintServicePortType)(this)).EndcertificatesGenerate(result);
            return retVal.certificatesGenerateResponse;
        }
        
        private System.IAsyncResult OnBegincertificatesGenerate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches certificatesGenerateAsync's array.
            certificatesGenerate certificatesGenerate = ((certificatesGenerate)(inValues[0]));
            return this.BegincertificatesGenerate(certificatesGenerate, callback, asyncState);
        }
        
        private object[] OnEndcertificatesGenerate(System.IAsyncResult result) {
            certificatesGenerateResponse retVal = this.EndcertificatesGenerate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, the generated result and any error are dropped.
        /// </summary>
        private void OncertificatesGenerateCompleted(object state) {
            if ((this.certificatesGenerateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.certificatesGenerateCompleted(this, new certificatesGenerateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void certificatesGenerateAsync(certificatesGenerate certificatesGenerate) {
            this.certificatesGenerateAsync(certificatesGenerate, null);
        }
        
        /// <summary>
        /// Returns immediately. The outcome arrives only via certificatesGenerateCompleted.
        /// </summary>
        public void certificatesGenerateAsync(certificatesGenerate certificatesGenerate, object userState) {
            if ((this.onBegincertificatesGenerateDelegate == null)) {
                this.onBegincertificatesGenerateDelegate = new BeginOperationDelegate(this.OnBegincertificatesGenerate);
            }
            if ((this.onEndcertificatesGenerateDelegate == null)) {
                this.onEndcertificatesGenerateDelegate = new EndOperationDelegate(this.OnEndcertificatesGenerate);
            }
            if ((this.oncertificatesGenerateCompletedDelegate == null)) {
                this.oncertificatesGenerateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncertificatesGenerateCompleted);
            }
            base.InvokeAsync(this.onBegincertificatesGenerateDelegate, new object[] {
                        certificatesGenerate}, this.onEndcertificatesGenerateDelegate, this.oncertificatesGenerateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        certificatesGenerateCsrResponse1 PrintServicePortType.certificatesGenerateCsr(certificatesGenerateCsrRequest request) {
            return base.Channel.certificatesGenerateCsr(request);
        }
        
        public certificatesGenerateCsrResponse certificatesGenerateCsr(certificatesGenerateCsr certificatesGenerateCsr1) {
            certificatesGenerateCsrRequest inValue = new certificatesGenerateCsrRequest();
            inValue.certificatesGenerateCsr = certificatesGenerateCsr1;
            // The interface cast reaches the explicit overload. The request body comes back
            // unwrapped from certificatesGenerateCsrResponse1.
            certificatesGenerateCsrResponse1 retVal = ((PrintServicePortType)(this)).certificatesGenerateCsr(inValue);
            return retVal.certificatesGenerateCsrResponse;
        }
    }
}
