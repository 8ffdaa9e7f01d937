#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Advanced hides this member from IntelliSense under default editor settings. The Async
        /// method and its completed event are the event-based way to make the same call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportColorSubstProfileResponse EndexportColorSubstProfile(System.IAsyncResult result) {
            // This unwraps the body from the response wrapper. result must be the IAsyncResult
            // returned by BeginexportColorSubstProfile on this client.
            return ((PrintService.PrintServicePortType)(this)).EndexportColorSubstProfile(result).exportColorSubstProfileResponse;
        }
        
        private System.IAsyncResult OnBeginexportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in exportColorSubstProfileAsync, and index 0 is its only
            // element. The cast fails if a different body type is ever placed there.
            exportColorSubstProfile inValue = ((exportColorSubstProfile)(inValues[0]));
            return this.BeginexportColorSubstProfile(inValue, callback, asyncState);
        }
        
        private object[] OnEndexportColorSubstProfile(System.IAsyncResult result) {
            exportColorSubstProfileResponse retVal = this.EndexportColorSubstProfile(result);
            // This single element is what arrives as e.Results in
            // OnexportColorSubstProfileCompleted and is handed to the completed event args
            // unchanged.
            return new object[] {
                    retVal};
        }
        
        private void OnexportColorSubstProfileCompleted(object state) {
            if ((this.exportColorSubstProfileCompleted != null)) {
                // The event is raised only when a handler is subscribed. With no handler, both the
                // response and any error from the call are dropped without notice.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportColorSubstProfileCompleted(this, new exportColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportColorSubstProfileAsync(exportColorSubstProfile exportColorSubstProfile) {
            // The userState is null here, so completions of overlapping calls made through this
            // overload can't be told apart by UserState.
            this.exportColorSubstProfileAsync(exportColorSubstProfile, null);
        }
        
        public void exportColorSubstProfileAsync(exportColorSubstProfile exportColorSubstProfile, object userState) {
            // The three delegates are built on the first Async call and kept in fields, so later
            // calls on this client reuse the same instances.
            if ((this.onBeginexportColorSubstProfileDelegate == null)) {
                this.onBeginexportColorSubstProfileDelegate = new BeginOperationDelegate(this.OnBeginexportColorSubstProfile);
            }
            if ((this.onEndexportColorSubstProfileDelegate == null)) {
                this.onEndexportColorSubstProfileDelegate = new EndOperationDelegate(this.OnEndexportColorSubstProfile);
            }
            if ((this.onexportColorSubstProfileCompletedDelegate == null)) {
                this.onexportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportColorSubstProfileCompleted);
            }
            // InvokeAsync calls the begin delegate with the one-element array, then the end
            // delegate, then posts the completed callback through the async operation it captures
            // at this call. Handlers therefore run on the synchronization context that was current
            // when exportColorSubstProfileAsync was called. An exception thrown by End reaches the
            // completed event as Error instead of propagating out of this method.
            base.InvokeAsync(this.onBeginexportColorSubstProfileDelegate, new object[] {
                        exportColorSubstProfile}, this.onEndexportColorSubstProfileDelegate, this.onexportColorSubstProfileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createColorSubstDataResponse1 PrintService.PrintServicePortType.createColorSubstData(createColorSubstDataRequest request) {
            // The wrapper message goes over the channel as it is, because the contract is declared
            // on the wrapper types. The public overload below builds the wrapper and unwraps the
            // reply.
            return base.Channel.createColorSubstData(request);
        }
        
        public createColorSubstDataResponse createColorSubstData(createColorSubstData createColorSubstData1) {
            // The body is wrapped in the request message the contract carries, and the argument is
            // not checked here.
            createColorSubstDataRequest inValue = new createColorSubstDataRequest();
            inValue.createColorSubstData = createColorSubstData1;
            // The cast to the service interface is what reaches the explicit implementation above.
            // The public overload of the same name takes the bare createColorSubstData body, so a
            // plain call on this with the wrapper request would not bind to it.
            createColorSubstDataResponse1 retVal = ((PrintService.PrintServicePortType)(this)).createColorSubstData(inValue);
            // Only the body inside the wrapper is returned. Anything else the wrapper holds is not
            // passed to the caller.
            return retVal.createColorSubstDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegincreateColorSubstData(createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are passed through unchanged, so the caller's callback
            // receives this same IAsyncResult.
            return base.Channel.BegincreateColorSubstData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateColorSubstData(createColorSubstData createColorSubstData, System.AsyncCallback callback, object asyncState) {
            createColorSubstDataRequest inValue = new createColorSubstDataRequest();
            inValue.createColorSubstData = createColorSubstData;
            // The cast is needed for the same reason as in the synchronous call: only the
            // interface member accepts the wrapper request.
            return ((PrintService.PrintServicePortType)(this)).BegincreateColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createColorSubstDataResponse1 PrintService.PrintServicePortType.EndcreateColorSubstData(System.IAsyncResult result) {
            return base.Channel.EndcreateColorSubstData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createColorSubstDataResponse EndcreateColorSubstData(System.IAsyncResult result) {
            // result must come from BegincreateColorSubstData on this client. Any fault from the
            // service is raised by the channel's End call.
            return ((PrintService.PrintServicePortType)(this)).EndcreateColorSubstData(result).createColorSubstDataResponse;
        }
        
        private System.IAsyncResult OnBegincreateColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body that createColorSubstDataAsync packed.
            createColorSubstData inValue = ((createColorSubstData)(inValues[0]));
            return this.BegincreateColorSubstData(inValue, callback, asyncState);
        }
        
        private object[] OnEndcreateColorSubstData(System.IAsyncResult result) {
            createColorSubstDataResponse retVal = this.EndcreateColorSubstData(result);
            // This becomes e.Results for createColorSubstDataCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        private void OncreateColorSubstDataCompleted(object state) {
            if ((this.createColorSubstDataCompleted != null)) {
                // The event is skipped when there are no subscribers, and the outcome is lost in
                // that case.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createColorSubstDataCompleted(this, new createColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createColorSubstDataAsync(createColorSubstData createColorSubstData) {
            // A null userState leaves overlapping calls indistinguishable in the completed event.
            this.createColorSubstDataAsync(createColorSubstData, null);
        }
        
        public void createColorSubstDataAsync(createColorSubstData createColorSubstData, object userState) {
            // The delegates are created once on first use and reused by every later call on this
            // client.
            if ((this.onBegincreateColorSubstDataDelegate == null)) {
                this.onBegincreateColorSubstDataDelegate = new BeginOperationDelegate(this.OnBegincreateColorSubstData);
            }
            if ((this.onEndcreateColorSubstDataDelegate == null)) {
                this.onEndcreateColorSubstDataDelegate = new EndOperationDelegate(this.OnEndcreateColorSubstData);
            }
            if ((this.oncreateColorSubstDataCompletedDelegate == null)) {
                this.oncreateColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateColorSubstDataCompleted);
            }
            // Same flow as the other Async methods. The array holds only the body, and
            // OnBegincreateColorSubstData reads it back at index 0, so any change to one side must
            // be matched on the other.
            base.InvokeAsync(this.onBegincreateColorSubstDataDelegate, new object[] {
                        createColorSubstData}, this.onEndcreateColorSubstDataDelegate, this.oncreateColorSubstDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstLoadDataResponse1 PrintService.PrintServicePortType.getColorSubstLoadData(getColorSubstLoadDataRequest request) {
            return base.Channel.getColorSubstLoadData(request);
        }
        
        public getColorSubstLoadDataResponse getColorSubstLoadData(getColorSubstLoadData getColorSubstLoadData1) {
            getColorSubstLoadDataRequest inValue = new getColorSubstLoadDataRequest();
            inValue.getColorSubstLoadData = getColorSubstLoadData1;
            // The interface cast reaches the explicit member that takes the wrapper. The reply
            // wrapper is then unwrapped to its body.
            getColorSubstLoadDataResponse1 retVal = ((PrintService.PrintServicePortType)(this)).getColorSubstLoadData(inValue);
            return retVal.getColorSubstLoadDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetColorSubstLoadData(getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetColorSubstLoadData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstLoadData(getColorSubstLoadData getColorSubstLoadData, System.AsyncCallback callback, object asyncState) {
            getColorSubstLoadDataRequest inValue = new getColorSubstLoadDataRequest();
            inValue.getColorSubstLoadData = getColorSubstLoadData;
            // The interface cast selects the explicit Begin member that accepts
            // getColorSubstLoadDataRequest.
            return ((PrintService.PrintServicePortType)(this)).BegingetColorSubstLoadData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstLoadDataResponse1 PrintService.PrintServicePortType.EndgetColorSubstLoadData(System.IAsyncResult result) {
            return base.Channel.EndgetColorSubstLoadData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getColorSubstLoadDataResponse EndgetColorSubstLoadData(System.IAsyncResult result) {
            // result must be the IAsyncResult from BegingetColorSubstLoadData on this client.
            return ((PrintService.PrintServicePortType)(this)).EndgetColorSubstLoadData(result).getColorSubstLoadDataResponse;
        }
        
        private System.IAsyncResult OnBegingetColorSubstLoadData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the body packed by getColorSubstLoadDataAsync.
            getColorSubstLoadData inValue = ((getColorSubstLoadData)(inValues[0]));
            return this.BegingetColorSubstLoadData(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetColorSubstLoadData(System.IAsyncResult result) {
            getColorSubstLoadDataResponse retVal = this.EndgetColorSubstLoadData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetColorSubstLoadDataCompleted(object state) {
            // Without a subscriber, the response and any error are dropped.
            if ((this.getColorSubstLoadDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstLoadDataCompleted(this, new getColorSubstLoadDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getColorSubstLoadDataAsync(getColorSubstLoadData getColorSubstLoadData) {
            this.getColorSubstLoadDataAsync(getColorSubstLoadData, null);
        }
        
        public void getColorSubstLoadDataAsync(getColorSubstLoadData getColorSubstLoadData, object userState) {
            if ((this.onBegingetColorSubstLoadDataDelegate == null)) {
                this.onBegingetColorSubstLoadDataDelegate = new BeginOperationDelegate(this.OnBegingetColorSubstLoadData);
            }
            if ((this.onEndgetColorSubstLoadDataDelegate == null)) {
                this.onEndgetColorSubstLoadDataDelegate = new EndOperationDelegate(this.OnEndgetColorSubstLoadData);
            }
            if ((this.ongetColorSubstLoadDataCompletedDelegate == null)) {
                this.ongetColorSubstLoadDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstLoadDataCompleted);
            }
            // The completed handler runs on the context captured when this method was called.
            base.InvokeAsync(this.onBegingetColorSubstLoadDataDelegate, new object[] {
                        getColorSubstLoadData}, this.onEndgetColorSubstLoadDataDelegate, this.ongetColorSubstLoadDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJointMemberListInfoResponse1 PrintService.PrintServicePortType.getJointMemberListInfo(getJointMemberListInfoRequest request) {
            return base.Channel.getJointMemberListInfo(request);
        }
        
        public getJointMemberListInfoResponse getJointMemberListInfo(getJointMemberListInfo getJointMemberListInfo1) {
            getJointMemberListInfoRequest inValue = new getJointMemberListInfoRequest();
            inValue.getJointMemberListInfo = getJointMemberListInfo1;
            // The interface cast reaches the explicit member taking getJointMemberListInfoRequest.
            getJointMemberListInfoResponse1 retVal = ((PrintService.PrintServicePortType)(this)).getJointMemberListInfo(inValue);
            return retVal.getJointMemberListInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetJointMemberListInfo(getJointMemberListInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJointMemberListInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJointMemberListInfo(getJointMemberListInfo getJointMemberListInfo, System.AsyncCallback callback, object asyncState) {
            getJointMemberListInfoRequest inValue = new getJointMemberListInfoRequest();
            inValue.getJointMemberListInfo = getJointMemberListInfo;
            // The wrapper is built here so that the channel's Begin receives the contract's
            // message type.
            return ((PrintService.PrintServicePortType)(this)).BegingetJointMemberListInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJointMemberListInfoResponse1 PrintService.PrintServicePortType.EndgetJointMemberListInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJointMemberListInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJointMemberListInfoResponse EndgetJointMemberListInfo(System.IAsyncResult result) {
            // This unwraps to getJointMemberListInfoResponse. result must come from the matching
            // Begin call.
            return ((PrintService.PrintServicePortType)(this)).EndgetJointMemberListInfo(result).getJointMemberListInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetJointMemberListInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the single body packed by getJointMemberListInfoAsync.
            getJointMemberListInfo inValue = ((getJointMemberListInfo)(inValues[0]));
            return this.BegingetJointMemberListInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetJointMemberListInfo(System.IAsyncResult result) {
            getJointMemberListInfoResponse retVal = this.EndgetJointMemberListInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetJointMemberListInfoCompleted(object state) {
            // The outcome is discarded when no handler is attached.
            if ((this.getJointMemberListInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJointMemberListInfoCompleted(this, new getJointMemberListInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJointMemberListInfoAsync(getJointMemberListInfo getJointMemberListInfo) {
            this.getJointMemberListInfoAsync(getJointMemberListInfo, null);
        }
        
        public void getJointMemberListInfoAsync(getJointMemberListInfo getJointMemberListInfo, object userState) {
            if ((this.onBegingetJointMemberListInfoDelegate == null)) {
                this.onBegingetJointMemberListInfoDelegate = new BeginOperationDelegate(this.OnBegingetJointMemberListInfo);
            }
            if ((this.onEndgetJointMemberListInfoDelegate == null)) {
                this.onEndgetJointMemberListInfoDelegate = new EndOperationDelegate(this.OnEndgetJointMemberListInfo);
            }
            if ((this.ongetJointMemberListInfoCompletedDelegate == null)) {
                this.ongetJointMemberListInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJointMemberListInfoCompleted);
            }
            // Errors from End reach the completed event as Error instead of being thrown here.
            base.InvokeAsync(this.onBegingetJointMemberListInfoDelegate, new object[] {
                        getJointMemberListInfo}, this.onEndgetJointMemberListInfoDelegate, this.ongetJointMemberListInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        savePageTrcInfoResponse1 PrintService.PrintServicePortType.savePageTrcInfo(savePageTrcInfoRequest request) {
            return base.Channel.savePageTrcInfo(request);
        }
        
        public savePageTrcInfoResponse savePageTrcInfo(savePageTrcInfo savePageTrcInfo1) {
            savePageTrcInfoRequest inValue = new savePageTrcInfoRequest();
            inValue.savePageTrcInfo = savePageTrcInfo1;
            // The interface cast reaches the explicit member that sends savePageTrcInfoRequest.
            savePageTrcInfoResponse1 retVal = ((PrintService.PrintServicePortType)(this)).savePageTrcInfo(inValue);
            return retVal.savePageTrcInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginsavePageTrcInfo(savePageTrcInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsavePageTrcInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsavePageTrcInfo(savePageTrcInfo savePageTrcInfo, System.AsyncCallback callback, object asyncState) {
            savePageTrcInfoRequest inValue = new savePageTrcInfoRequest();
            inValue.savePageTrcInfo = savePageTrcInfo;
            // callback and asyncState flow through to the channel unchanged.
            return ((PrintService.PrintServicePortType)(this)).BeginsavePageTrcInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        savePageTrcInfoResponse1 PrintService.PrintServicePortType.EndsavePageTrcInfo(System.IAsyncResult result) {
            return base.Channel.EndsavePageTrcInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public savePageTrcInfoResponse EndsavePageTrcInfo(System.IAsyncResult result) {
            // result must come from BeginsavePageTrcInfo on this client.
            return ((PrintService.PrintServicePortType)(this)).EndsavePageTrcInfo(result).savePageTrcInfoResponse;
        }
        
        private System.IAsyncResult OnBeginsavePageTrcInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body packed by savePageTrcInfoAsync.
            savePageTrcInfo inValue = ((savePageTrcInfo)(inValues[0]));
            return this.BeginsavePageTrcInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndsavePageTrcInfo(System.IAsyncResult result) {
            savePageTrcInfoResponse retVal = this.EndsavePageTrcInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsavePageTrcInfoCompleted(object state) {
            // Without a subscriber, the result of the save and any error are not reported
            // anywhere.
            if ((this.savePageTrcInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.savePageTrcInfoCompleted(this, new savePageTrcInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void savePageTrcInfoAsync(savePageTrcInfo savePageTrcInfo) {
            this.savePageTrcInfoAsync(savePageTrcInfo, null);
        }
        
        public void savePageTrcInfoAsync(savePageTrcInfo savePageTrcInfo, object userState) {
            if ((this.onBeginsavePageTrcInfoDelegate == null)) {
                this.onBeginsavePageTrcInfoDelegate = new BeginOperationDelegate(this.OnBeginsavePageTrcInfo);
            }
            if ((this.onEndsavePageTrcInfoDelegate == null)) {
                this.onEndsavePageTrcInfoDelegate = new EndOperationDelegate(this.OnEndsavePageTrcInfo);
            }
            if ((this.onsavePageTrcInfoCompletedDelegate == null)) {
                this.onsavePageTrcInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsavePageTrcInfoCompleted);
            }
            // The completed handler is posted to the context captured at this call.
            base.InvokeAsync(this.onBeginsavePageTrcInfoDelegate, new object[] {
                        savePageTrcInfo}, this.onEndsavePageTrcInfoDelegate, this.onsavePageTrcInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readyRivPrintResponse1 PrintService.PrintServicePortType.readyRivPrint(readyRivPrintRequest request) {
            return base.Channel.readyRivPrint(request);
        }
        
        public readyRivPrintResponse readyRivPrint(readyRivPrint readyRivPrint1) {
            readyRivPrintRequest inValue = new readyRivPrintRequest();
            inValue.readyRivPrint = readyRivPrint1;
            // The interface cast reaches the explicit member that takes readyRivPrintRequest.
            readyRivPrintResponse1 retVal = ((PrintService.PrintServicePortType)(this)).readyRivPrint(inValue);
            return retVal.readyRivPrintResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginreadyRivPrint(readyRivPrintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadyRivPrint(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyRivPrint(readyRivPrint readyRivPrint, System.AsyncCallback callback, object asyncState) {
            readyRivPrintRequest inValue = new readyRivPrintRequest();
            inValue.readyRivPrint = readyRivPrint;
            return ((PrintService.PrintServicePortType)(this)).BeginreadyRivPrint(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readyRivPrintResponse1 PrintService.PrintServicePortType.EndreadyRivPrint(System.IAsyncResult result) {
            return base.Channel.EndreadyRivPrint(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public readyRivPrintResponse EndreadyRivPrint(System.IAsyncResult result) {
            // result must come from BeginreadyRivPrint on this client.
            return ((PrintService.PrintServicePortType)(this)).EndreadyRivPrint(result).readyRivPrintResponse;
        }
        
        private System.IAsyncResult OnBeginreadyRivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body packed by readyRivPrintAsync.
            readyRivPrint inValue = ((readyRivPrint)(inValues[0]));
            return this.BeginreadyRivPrint(inValue, callback, asyncState);
        }
        
        private object[] OnEndreadyRivPrint(System.IAsyncResult result) {
            readyRivPrintResponse retVal = this.EndreadyRivPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreadyRivPrintCompleted(object state) {
            // With no handler, the response and any error are dropped.
            if ((this.readyRivPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.readyRivPrintCompleted(this, new readyRivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readyRivPrintAsync(readyRivPrint readyRivPrint) {
            this.readyRivPrintAsync(readyRivPrint, null);
        }
        
        public void readyRivPrintAsync(readyRivPrint readyRivPrint, object userState) {
            if ((this.onBeginreadyRivPrintDelegate == null)) {
                this.onBeginreadyRivPrintDelegate = new BeginOperationDelegate(this.OnBeginreadyRivPrint);
            }
            if ((this.onEndreadyRivPrintDelegate == null)) {
                this.onEndreadyRivPrintDelegate = new EndOperationDelegate(this.OnEndreadyRivPrint);
            }
            if ((this.onreadyRivPrintCompletedDelegate == null)) {
                this.onreadyRivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyRivPrintCompleted);
            }
            // Errors from End arrive as Error in readyRivPrintCompletedEventArgs.
            base.InvokeAsync(this.onBeginreadyRivPrintDelegate, new object[] {
                        readyRivPrint}, this.onEndreadyRivPrintDelegate, this.onreadyRivPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivPrintResponse1 PrintService.PrintServicePortType.rivPrint(rivPrintRequest request) {
            return base.Channel.rivPrint(request);
        }
        
        public rivPrintResponse rivPrint(rivPrint rivPrint1) {
            rivPrintRequest inValue = new rivPrintRequest();
            inValue.rivPrint = rivPrint1;
            // The interface cast reaches the explicit member that takes rivPrintRequest. Only the
            // body of the reply is returned.
            rivPrintResponse1 retVal = ((PrintService.PrintServicePortType)(this)).rivPrint(inValue);
            return retVal.rivPrintResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginrivPrint(rivPrintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivPrint(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivPrint(rivPrint rivPrint, System.AsyncCallback callback, object asyncState) {
            rivPrintRequest inValue = new rivPrintRequest();
            inValue.rivPrint = rivPrint;
            return ((PrintService.PrintServicePortType)(this)).BeginrivPrint(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivPrintResponse1 PrintService.PrintServicePortType.EndrivPrint(System.IAsyncResult result) {
            return base.Channel.EndrivPrint(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public rivPrintResponse EndrivPrint(System.IAsyncResult result) {
            // result must come from BeginrivPrint on this client.
            return ((PrintService.PrintServicePortType)(this)).EndrivPrint(result).rivPrintResponse;
        }
        
        private System.IAsyncResult OnBeginrivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body packed by rivPrintAsync.
            rivPrint inValue = ((rivPrint)(inValues[0]));
            return this.BeginrivPrint(inValue, callback, asyncState);
        }
        
        private object[] OnEndrivPrint(System.IAsyncResult result) {
            rivPrintResponse retVal = this.EndrivPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrivPrintCompleted(object state) {
            // With no subscriber, the outcome of the print call is lost.
            if ((this.rivPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivPrintCompleted(this, new rivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rivPrintAsync(rivPrint rivPrint) {
            this.rivPrintAsync(rivPrint, null);
        }
        
        public void rivPrintAsync(rivPrint rivPrint, object userState) {
            if ((this.onBeginrivPrintDelegate == null)) {
                this.onBeginrivPrintDelegate = new BeginOperationDelegate(this.OnBeginrivPrint);
            }
            if ((this.onEndrivPrintDelegate == null)) {
                this.onEndrivPrintDelegate = new EndOperationDelegate(this.OnEndrivPrint);
            }
            if ((this.onrivPrintCompletedDelegate == null)) {
                this.onrivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivPrintCompleted);
            }
            // The completed handler runs on the context that was current when rivPrintAsync was
            // called.
            base.InvokeAsync(this.onBeginrivPrintDelegate, new object[] {
                        rivPrint}, this.onEndrivPrintDelegate, this.onrivPrintCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivCancelPrintJobResponse1 PrintService.PrintServicePortType.rivCancelPrintJob(rivCancelPrintJobRequest request) {
            return base.Channel.rivCancelPrintJob(request);
        }
        
        public rivCancelPrintJobResponse rivCancelPrintJob(rivCancelPrintJob rivCancelPrintJob1) {
            rivCancelPrintJobRequest inValue = new rivCancelPrintJobRequest();
            inValue.rivCancelPrintJob = rivCancelPrintJob1;
            // The interface cast reaches the explicit member that takes rivCancelPrintJobRequest.
            rivCancelPrintJobResponse1 retVal = ((PrintService.PrintServicePortType)(this)).rivCancelPrintJob(inValue);
            return retVal.rivCancelPrintJobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginrivCancelPrintJob(rivCancelPrintJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivCancelPrintJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivCancelPrintJob(rivCancelPrintJob rivCancelPrintJob, System.AsyncCallback callback, object asyncState) {
            rivCancelPrintJobRequest inValue = new rivCancelPrintJobRequest();
            inValue.rivCancelPrintJob = rivCancelPrintJob;
            return ((PrintService.PrintServicePortType)(this)).BeginrivCancelPrintJob(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        rivCancelPrintJobResponse1 PrintService.PrintServicePortType.EndrivCancelPrintJob(System.IAsyncResult result) {
            return base.Channel.EndrivCancelPrintJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public rivCancelPrintJobResponse EndrivCancelPrintJob(System.IAsyncResult result) {
            // result must come from BeginrivCancelPrintJob on this client.
            return ((PrintService.PrintServicePortType)(this)).EndrivCancelPrintJob(result).rivCancelPrintJobResponse;
        }
        
        private System.IAsyncResult OnBeginrivCancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body packed by rivCancelPrintJobAsync.
            rivCancelPrintJob inValue = ((rivCancelPrintJob)(inValues[0]));
            return this.BeginrivCancelPrintJob(inValue, callback, asyncState);
        }
        
        private object[] OnEndrivCancelPrintJob(System.IAsyncResult result) {
            rivCancelPrintJobResponse retVal = this.EndrivCancelPrintJob(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrivCancelPrintJobCompleted(object state) {
            // With no subscriber, the response to the cancel request and any error are dropped.
            if ((this.rivCancelPrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivCancelPrintJobCompleted(this, new rivCancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void rivCancelPrintJobAsync(rivCancelPrintJob rivCancelPrintJob) {
            this.rivCancelPrintJobAsync(rivCancelPrintJob, null);
        }
        
        public void rivCancelPrintJobAsync(rivCancelPrintJob rivCancelPrintJob, object userState) {
            if ((this.onBeginrivCancelPrintJobDelegate == null)) {
                this.onBeginrivCancelPrintJobDelegate = new BeginOperationDelegate(this.OnBeginrivCancelPrintJob);
            }
            if ((this.onEndrivCancelPrintJobDelegate == null)) {
                this.onEndrivCancelPrintJobDelegate = new EndOperationDelegate(this.OnEndrivCancelPrintJob);
            }
            if ((this.onrivCancelPrintJobCompletedDelegate == null)) {
                this.onrivCancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivCancelPrintJobCompleted);
            }
            // Errors from End arrive as Error in rivCancelPrintJobCompletedEventArgs instead of
            // being thrown here.
            base.InvokeAsync(this.onBeginrivCancelPrintJobDelegate, new object[] {
                        rivCancelPrintJob}, this.onEndrivCancelPrintJobDelegate, this.onrivCancelPrintJobCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
