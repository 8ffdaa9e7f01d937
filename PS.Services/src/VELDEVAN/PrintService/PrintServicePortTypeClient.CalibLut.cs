namespace VELDEVAN.PrintService {


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin half of the Begin/End asynchronous pair. The IAsyncResult returned here must be
        /// passed to EndprintOutputProfileChart to get the response or to surface the exception the
        /// call raised. EditorBrowsable Advanced keeps these members out of default IntelliSense
        /// listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintOutputProfileChart(printOutputProfileChart printOutputProfileChart, System.AsyncCallback callback, object asyncState) {
            // The contract sends a request wrapper message. The caller's body element becomes its
            // single member, so callers never build the wrapper themselves.
            printOutputProfileChartRequest inValue = new printOutputProfileChartRequest();
            inValue.printOutputProfileChart = printOutputProfileChart;
            // The cast reaches the explicit interface member that takes the wrapped request.
            // Without it, only this public overload is in scope, its parameter type does not
            // match, and the call would not compile.
            return ((PrintServicePortType)(this)).BeginprintOutputProfileChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, so the wrapper message types stay off the
        /// class's public surface. Only a cast to PrintServicePortType reaches this member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printOutputProfileChartResponse1 PrintServicePortType.EndprintOutputProfileChart(System.IAsyncResult result) {
            // The End call on the channel rethrows any fault or communication error that the
            // operation raised while it ran.
            return base.Channel.EndprintOutputProfileChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printOutputProfileChartResponse EndprintOutputProfileChart(System.IAsyncResult result) {
            // The response wrapper is unwrapped so callers see only the body element, matching the
            // type the public Begin overload accepted on the way in.
            printOutputProfileChartResponse1 retVal = ((PrintServicePortType)(this)).EndprintOutputProfileChart(result);
            return retVal.printOutputProfileChartResponse;
        }
        
        /// <summary>
        /// This is the begin step that InvokeAsync runs. inValues is the array built in
        /// printOutputProfileChartAsync, so the index read here and its element type must stay in
        /// step with that array.
        /// </summary>
        private System.IAsyncResult OnBeginprintOutputProfileChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array is typed object, so a mismatched element fails with an
            // InvalidCastException when the call runs, not at compile time.
            printOutputProfileChart typedInValue = ((printOutputProfileChart)(inValues[0]));
            return this.BeginprintOutputProfileChart(typedInValue, callback, asyncState);
        }
        
        /// <summary>
        /// The typed response is wrapped in a one-element array. ClientBase hands this array on as
        /// Results of the completion state, and OnprintOutputProfileChartCompleted passes it into
        /// the event args.
        /// </summary>
        private object[] OnEndprintOutputProfileChart(System.IAsyncResult result) {
            // This calls the public End overload, so the result placed in the array is already
            // unwrapped from its response message.
            printOutputProfileChartResponse retVal = this.EndprintOutputProfileChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback given to InvokeAsync. ClientBase posts it
        /// through an AsyncOperation, so handlers run on the synchronization context that was
        /// current when the Async method was called, if there was one.
        /// </summary>
        private void OnprintOutputProfileChartCompleted(object state) {
            // With no subscriber, the result, the error and the cancellation flag are all dropped.
            // Nothing else here observes a failed asynchronous call.
            if ((this.printOutputProfileChartCompleted != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the posted state.
                // That is why this cast is the only conversion needed.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are forwarded unchanged, so subscribers must check them
                // before using the result.
                this.printOutputProfileChartCompleted(this, new printOutputProfileChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Completions of overlapping calls then carry no
        /// UserState that tells them apart.
        /// </summary>
        public void printOutputProfileChartAsync(printOutputProfileChart printOutputProfileChart) {
            this.printOutputProfileChartAsync(printOutputProfileChart, null);
        }
        
        /// <summary>
        /// This is the event-based variant. It returns at once and reports through
        /// printOutputProfileChartCompleted. userState comes back as UserState in the event args,
        /// so a caller can match each completion to the call that started it.
        /// </summary>
        public void printOutputProfileChartAsync(printOutputProfileChart printOutputProfileChart, object userState) {
            // The three delegates are created on the first call and kept in instance fields. Every
            // later call on this client reuses the same instances.
            if ((this.onBeginprintOutputProfileChartDelegate == null)) {
                this.onBeginprintOutputProfileChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintOutputProfileChart);
            }
            if ((this.onEndprintOutputProfileChartDelegate == null)) {
                this.onEndprintOutputProfileChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintOutputProfileChart);
            }
            if ((this.onprintOutputProfileChartCompletedDelegate == null)) {
                this.onprintOutputProfileChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintOutputProfileChartCompleted);
            }
            // The request is the only element of this array, at index 0, which is where
            // OnBeginprintOutputProfileChart reads it. Adding or reordering arguments means
            // changing both places together.
            base.InvokeAsync(this.onBeginprintOutputProfileChartDelegate, new object[] {
                        printOutputProfileChart}, this.onEndprintOutputProfileChartDelegate, this.onprintOutputProfileChartCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibFileListResponse1 PrintServicePortType.getCalibFileList(getCalibFileListRequest request) {
            return base.Channel.getCalibFileList(request);
        }
        
        /// <summary>
        /// Synchronous call. It blocks the calling thread until the service replies or the channel
        /// throws, for example on a timeout or a fault.
        /// </summary>
        public getCalibFileListResponse getCalibFileList(getCalibFileList getCalibFileList1) {
            getCalibFileListRequest inValue = new getCalibFileListRequest();
            inValue.getCalibFileList = getCalibFileList1;
            // The interface cast selects the explicit member that takes getCalibFileListRequest.
            // Without it, the call would bind to this method itself and would not compile with a
            // request wrapper.
            getCalibFileListResponse1 retVal = ((PrintServicePortType)(this)).getCalibFileList(inValue);
            return retVal.getCalibFileListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibFileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibFileList(getCalibFileList getCalibFileList, System.AsyncCallback callback, object asyncState) {
            getCalibFileListRequest inValue = new getCalibFileListRequest();
            inValue.getCalibFileList = getCalibFileList;
            return ((PrintServicePortType)(this)).BegingetCalibFileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibFileListResponse1 PrintServicePortType.EndgetCalibFileList(System.IAsyncResult result) {
            return base.Channel.EndgetCalibFileList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalibFileListResponse EndgetCalibFileList(System.IAsyncResult result) {
            getCalibFileListResponse1 retVal = ((PrintServicePortType)(this)).EndgetCalibFileList(result);
            return retVal.getCalibFileListResponse;
        }
        
        /// <summary>
        /// Reads index 0 of the array built in getCalibFileListAsync. Both sides must agree on
        /// position and type.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCalibFileList typedInValue = ((getCalibFileList)(inValues[0]));
            return this.BegingetCalibFileList(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndgetCalibFileList(System.IAsyncResult result) {
            getCalibFileListResponse retVal = this.EndgetCalibFileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context of the getCalibFileListAsync caller. With no
        /// subscriber the outcome is dropped.
        /// </summary>
        private void OngetCalibFileListCompleted(object state) {
            if ((this.getCalibFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibFileListCompleted(this, new getCalibFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCalibFileListAsync(getCalibFileList getCalibFileList) {
            this.getCalibFileListAsync(getCalibFileList, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call and returns without
        /// waiting. The result arrives through getCalibFileListCompleted.
        /// </summary>
        public void getCalibFileListAsync(getCalibFileList getCalibFileList, object userState) {
            if ((this.onBegingetCalibFileListDelegate == null)) {
                this.onBegingetCalibFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibFileList);
            }
            if ((this.onEndgetCalibFileListDelegate == null)) {
                this.onEndgetCalibFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibFileList);
            }
            if ((this.ongetCalibFileListCompletedDelegate == null)) {
                this.ongetCalibFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibFileListDelegate, new object[] {
                        getCalibFileList}, this.onEndgetCalibFileListDelegate, this.ongetCalibFileListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUICalibLutInfoResponse1 PrintServicePortType.getUICalibLutInfo(getUICalibLutInfoRequest request) {
            return base.Channel.getUICalibLutInfo(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the reply arrives. Faults and timeouts from the
        /// channel surface here as exceptions.
        /// </summary>
        public getUICalibLutInfoResponse getUICalibLutInfo(getUICalibLutInfo getUICalibLutInfo1) {
            getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
            inValue.getUICalibLutInfo = getUICalibLutInfo1;
            // The interface cast is required to reach the explicit member that takes the request
            // wrapper.
            getUICalibLutInfoResponse1 retVal = ((PrintServicePortType)(this)).getUICalibLutInfo(inValue);
            return retVal.getUICalibLutInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUICalibLutInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUICalibLutInfo(getUICalibLutInfo getUICalibLutInfo, System.AsyncCallback callback, object asyncState) {
            getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
            inValue.getUICalibLutInfo = getUICalibLutInfo;
            return ((PrintServicePortType)(this)).BegingetUICalibLutInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUICalibLutInfoResponse1 PrintServicePortType.EndgetUICalibLutInfo(System.IAsyncResult result) {
            return base.Channel.EndgetUICalibLutInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getUICalibLutInfoResponse EndgetUICalibLutInfo(System.IAsyncResult result) {
            getUICalibLutInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetUICalibLutInfo(result);
            return retVal.getUICalibLutInfoResponse;
        }
        
        /// <summary>
        /// Index 0 must be the getUICalibLutInfo value placed there by getUICalibLutInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetUICalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getUICalibLutInfo typedInValue = ((getUICalibLutInfo)(inValues[0]));
            return this.BegingetUICalibLutInfo(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndgetUICalibLutInfo(System.IAsyncResult result) {
            getUICalibLutInfoResponse retVal = this.EndgetUICalibLutInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when getUICalibLutInfoAsync was called. Error and Cancelled
        /// go to the handler unchanged.
        /// </summary>
        private void OngetUICalibLutInfoCompleted(object state) {
            if ((this.getUICalibLutInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUICalibLutInfoCompleted(this, new getUICalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUICalibLutInfoAsync(getUICalibLutInfo getUICalibLutInfo) {
            this.getUICalibLutInfoAsync(getUICalibLutInfo, null);
        }
        
        /// <summary>
        /// Delegates are created once per client instance and then reused. The call itself returns
        /// at once.
        /// </summary>
        public void getUICalibLutInfoAsync(getUICalibLutInfo getUICalibLutInfo, object userState) {
            if ((this.onBegingetUICalibLutInfoDelegate == null)) {
                this.onBegingetUICalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUICalibLutInfo);
            }
            if ((this.onEndgetUICalibLutInfoDelegate == null)) {
                this.onEndgetUICalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUICalibLutInfo);
            }
            if ((this.ongetUICalibLutInfoCompletedDelegate == null)) {
                this.ongetUICalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibLutInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetUICalibLutInfoDelegate, new object[] {
                        getUICalibLutInfo}, this.onEndgetUICalibLutInfoDelegate, this.ongetUICalibLutInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibInitDataResponse1 PrintServicePortType.getCalibInitData(getCalibInitDataRequest request) {
            return base.Channel.getCalibInitData(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the service answers. Channel errors are thrown from
        /// here.
        /// </summary>
        public getCalibInitDataResponse getCalibInitData(getCalibInitData getCalibInitData1) {
            getCalibInitDataRequest inValue = new getCalibInitDataRequest();
            inValue.getCalibInitData = getCalibInitData1;
            getCalibInitDataResponse1 retVal = ((PrintServicePortType)(this)).getCalibInitData(inValue);
            return retVal.getCalibInitDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibInitData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibInitData(getCalibInitData getCalibInitData, System.AsyncCallback callback, object asyncState) {
            getCalibInitDataRequest inValue = new getCalibInitDataRequest();
            inValue.getCalibInitData = getCalibInitData;
            return ((PrintServicePortType)(this)).BegingetCalibInitData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibInitDataResponse1 PrintServicePortType.EndgetCalibInitData(System.IAsyncResult result) {
            return base.Channel.EndgetCalibInitData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalibInitDataResponse EndgetCalibInitData(System.IAsyncResult result) {
            getCalibInitDataResponse1 retVal = ((PrintServicePortType)(this)).EndgetCalibInitData(result);
            return retVal.getCalibInitDataResponse;
        }
        
        /// <summary>
        /// The element type read here must match the array built in getCalibInitDataAsync, or the
        /// cast throws.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCalibInitData typedInValue = ((getCalibInitData)(inValues[0]));
            return this.BegingetCalibInitData(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndgetCalibInitData(System.IAsyncResult result) {
            getCalibInitDataResponse retVal = this.EndgetCalibInitData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber on getCalibInitDataCompleted, the result and any error are lost.
        /// </summary>
        private void OngetCalibInitDataCompleted(object state) {
            if ((this.getCalibInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibInitDataCompleted(this, new getCalibInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCalibInitDataAsync(getCalibInitData getCalibInitData) {
            this.getCalibInitDataAsync(getCalibInitData, null);
        }
        
        /// <summary>
        /// userState is returned in getCalibInitDataCompletedEventArgs so callers can match
        /// overlapping calls.
        /// </summary>
        public void getCalibInitDataAsync(getCalibInitData getCalibInitData, object userState) {
            if ((this.onBegingetCalibInitDataDelegate == null)) {
                this.onBegingetCalibInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibInitData);
            }
            if ((this.onEndgetCalibInitDataDelegate == null)) {
                this.onEndgetCalibInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibInitData);
            }
            if ((this.ongetCalibInitDataCompletedDelegate == null)) {
                this.ongetCalibInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibInitDataCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibInitDataDelegate, new object[] {
                        getCalibInitData}, this.onEndgetCalibInitDataDelegate, this.ongetCalibInitDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUICalibLutPreCheckResponse1 PrintServicePortType.calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request) {
            return base.Channel.calcUICalibLutPreCheck(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the reply arrives. The interface cast below reaches
        /// the wrapper-based explicit member.
        /// </summary>
        public calcUICalibLutPreCheckResponse calcUICalibLutPreCheck(calcUICalibLutPreCheck calcUICalibLutPreCheck1) {
            calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
            inValue.calcUICalibLutPreCheck = calcUICalibLutPreCheck1;
            calcUICalibLutPreCheckResponse1 retVal = ((PrintServicePortType)(this)).calcUICalibLutPreCheck(inValue);
            return retVal.calcUICalibLutPreCheckResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcUICalibLutPreCheck(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUICalibLutPreCheck(calcUICalibLutPreCheck calcUICalibLutPreCheck, System.AsyncCallback callback, object asyncState) {
            calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
            inValue.calcUICalibLutPreCheck = calcUICalibLutPreCheck;
            return ((PrintServicePortType)(this)).BegincalcUICalibLutPreCheck(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUICalibLutPreCheckResponse1 PrintServicePortType.EndcalcUICalibLutPreCheck(System.IAsyncResult result) {
            return base.Channel.EndcalcUICalibLutPreCheck(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calcUICalibLutPreCheckResponse EndcalcUICalibLutPreCheck(System.IAsyncResult result) {
            calcUICalibLutPreCheckResponse1 retVal = ((PrintServicePortType)(this)).EndcalcUICalibLutPreCheck(result);
            return retVal.calcUICalibLutPreCheckResponse;
        }
        
        /// <summary>
        /// Reads index 0 of the array from calcUICalibLutPreCheckAsync. Position and type must
        /// match that array.
        /// </summary>
        private System.IAsyncResult OnBegincalcUICalibLutPreCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calcUICalibLutPreCheck typedInValue = ((calcUICalibLutPreCheck)(inValues[0]));
            return this.BegincalcUICalibLutPreCheck(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndcalcUICalibLutPreCheck(System.IAsyncResult result) {
            calcUICalibLutPreCheckResponse retVal = this.EndcalcUICalibLutPreCheck(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call time. Subscribers must check Error and Cancelled
        /// first.
        /// </summary>
        private void OncalcUICalibLutPreCheckCompleted(object state) {
            if ((this.calcUICalibLutPreCheckCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcUICalibLutPreCheckCompleted(this, new calcUICalibLutPreCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calcUICalibLutPreCheckAsync(calcUICalibLutPreCheck calcUICalibLutPreCheck) {
            this.calcUICalibLutPreCheckAsync(calcUICalibLutPreCheck, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call without blocking.
        /// </summary>
        public void calcUICalibLutPreCheckAsync(calcUICalibLutPreCheck calcUICalibLutPreCheck, object userState) {
            if ((this.onBegincalcUICalibLutPreCheckDelegate == null)) {
                this.onBegincalcUICalibLutPreCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUICalibLutPreCheck);
            }
            if ((this.onEndcalcUICalibLutPreCheckDelegate == null)) {
                this.onEndcalcUICalibLutPreCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUICalibLutPreCheck);
            }
            if ((this.oncalcUICalibLutPreCheckCompletedDelegate == null)) {
                this.oncalcUICalibLutPreCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUICalibLutPreCheckCompleted);
            }
            base.InvokeAsync(this.onBegincalcUICalibLutPreCheckDelegate, new object[] {
                        calcUICalibLutPreCheck}, this.onEndcalcUICalibLutPreCheckDelegate, this.oncalcUICalibLutPreCheckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibStartCalcResponse1 PrintServicePortType.calibStartCalc(calibStartCalcRequest request) {
            return base.Channel.calibStartCalc(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks the thread until the reply arrives or the channel throws.
        /// </summary>
        public calibStartCalcResponse calibStartCalc(calibStartCalc calibStartCalc1) {
            calibStartCalcRequest inValue = new calibStartCalcRequest();
            inValue.calibStartCalc = calibStartCalc1;
            calibStartCalcResponse1 retVal = ((PrintServicePortType)(this)).calibStartCalc(inValue);
            return retVal.calibStartCalcResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibStartCalc(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibStartCalc(calibStartCalc calibStartCalc, System.AsyncCallback callback, object asyncState) {
            calibStartCalcRequest inValue = new calibStartCalcRequest();
            inValue.calibStartCalc = calibStartCalc;
            return ((PrintServicePortType)(this)).BegincalibStartCalc(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibStartCalcResponse1 PrintServicePortType.EndcalibStartCalc(System.IAsyncResult result) {
            return base.Channel.EndcalibStartCalc(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibStartCalcResponse EndcalibStartCalc(System.IAsyncResult result) {
            calibStartCalcResponse1 retVal = ((PrintServicePortType)(this)).EndcalibStartCalc(result);
            return retVal.calibStartCalcResponse;
        }
        
        /// <summary>
        /// Index 0 must hold the calibStartCalc value supplied by calibStartCalcAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalibStartCalc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calibStartCalc typedInValue = ((calibStartCalc)(inValues[0]));
            return this.BegincalibStartCalc(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndcalibStartCalc(System.IAsyncResult result) {
            calibStartCalcResponse retVal = this.EndcalibStartCalc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber on calibStartCalcCompleted, the outcome of the call is discarded.
        /// </summary>
        private void OncalibStartCalcCompleted(object state) {
            if ((this.calibStartCalcCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibStartCalcCompleted(this, new calibStartCalcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibStartCalcAsync(calibStartCalc calibStartCalc) {
            this.calibStartCalcAsync(calibStartCalc, null);
        }
        
        /// <summary>
        /// Delegates are created once and reused. The result is delivered through
        /// calibStartCalcCompleted.
        /// </summary>
        public void calibStartCalcAsync(calibStartCalc calibStartCalc, object userState) {
            if ((this.onBegincalibStartCalcDelegate == null)) {
                this.onBegincalibStartCalcDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibStartCalc);
            }
            if ((this.onEndcalibStartCalcDelegate == null)) {
                this.onEndcalibStartCalcDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibStartCalc);
            }
            if ((this.oncalibStartCalcCompletedDelegate == null)) {
                this.oncalibStartCalcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibStartCalcCompleted);
            }
            base.InvokeAsync(this.onBegincalibStartCalcDelegate, new object[] {
                        calibStartCalc}, this.onEndcalibStartCalcDelegate, this.oncalibStartCalcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibSaveLutFileResponse1 PrintServicePortType.calibSaveLutFile(calibSaveLutFileRequest request) {
            return base.Channel.calibSaveLutFile(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the service replies. Faults and timeouts are thrown
        /// here.
        /// </summary>
        public calibSaveLutFileResponse calibSaveLutFile(calibSaveLutFile calibSaveLutFile1) {
            calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
            inValue.calibSaveLutFile = calibSaveLutFile1;
            calibSaveLutFileResponse1 retVal = ((PrintServicePortType)(this)).calibSaveLutFile(inValue);
            return retVal.calibSaveLutFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibSaveLutFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibSaveLutFile(calibSaveLutFile calibSaveLutFile, System.AsyncCallback callback, object asyncState) {
            calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
            inValue.calibSaveLutFile = calibSaveLutFile;
            return ((PrintServicePortType)(this)).BegincalibSaveLutFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibSaveLutFileResponse1 PrintServicePortType.EndcalibSaveLutFile(System.IAsyncResult result) {
            return base.Channel.EndcalibSaveLutFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibSaveLutFileResponse EndcalibSaveLutFile(System.IAsyncResult result) {
            calibSaveLutFileResponse1 retVal = ((PrintServicePortType)(this)).EndcalibSaveLutFile(result);
            return retVal.calibSaveLutFileResponse;
        }
        
        /// <summary>
        /// Reads index 0 of the array built in calibSaveLutFileAsync. Both sides must keep the same
        /// layout.
        /// </summary>
        private System.IAsyncResult OnBegincalibSaveLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calibSaveLutFile typedInValue = ((calibSaveLutFile)(inValues[0]));
            return this.BegincalibSaveLutFile(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndcalibSaveLutFile(System.IAsyncResult result) {
            calibSaveLutFileResponse retVal = this.EndcalibSaveLutFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the caller's synchronization context. Error and Cancelled are forwarded as
        /// they are.
        /// </summary>
        private void OncalibSaveLutFileCompleted(object state) {
            if ((this.calibSaveLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibSaveLutFileCompleted(this, new calibSaveLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibSaveLutFileAsync(calibSaveLutFile calibSaveLutFile) {
            this.calibSaveLutFileAsync(calibSaveLutFile, null);
        }
        
        /// <summary>
        /// Caches the delegates, then starts the call and returns at once.
        /// </summary>
        public void calibSaveLutFileAsync(calibSaveLutFile calibSaveLutFile, object userState) {
            if ((this.onBegincalibSaveLutFileDelegate == null)) {
                this.onBegincalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibSaveLutFile);
            }
            if ((this.onEndcalibSaveLutFileDelegate == null)) {
                this.onEndcalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibSaveLutFile);
            }
            if ((this.oncalibSaveLutFileCompletedDelegate == null)) {
                this.oncalibSaveLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveLutFileCompleted);
            }
            base.InvokeAsync(this.onBegincalibSaveLutFileDelegate, new object[] {
                        calibSaveLutFile}, this.onEndcalibSaveLutFileDelegate, this.oncalibSaveLutFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetListResponse1 PrintServicePortType.getCalTargetList(getCalTargetListRequest request) {
            return base.Channel.getCalTargetList(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the reply arrives. The interface cast reaches the
        /// explicit wrapper member.
        /// </summary>
        public getCalTargetListResponse getCalTargetList(getCalTargetList getCalTargetList1) {
            getCalTargetListRequest inValue = new getCalTargetListRequest();
            inValue.getCalTargetList = getCalTargetList1;
            getCalTargetListResponse1 retVal = ((PrintServicePortType)(this)).getCalTargetList(inValue);
            return retVal.getCalTargetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalTargetList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalTargetList(getCalTargetList getCalTargetList, System.AsyncCallback callback, object asyncState) {
            getCalTargetListRequest inValue = new getCalTargetListRequest();
            inValue.getCalTargetList = getCalTargetList;
            return ((PrintServicePortType)(this)).BegingetCalTargetList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalTargetListResponse1 PrintServicePortType.EndgetCalTargetList(System.IAsyncResult result) {
            return base.Channel.EndgetCalTargetList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalTargetListResponse EndgetCalTargetList(System.IAsyncResult result) {
            getCalTargetListResponse1 retVal = ((PrintServicePortType)(this)).EndgetCalTargetList(result);
            return retVal.getCalTargetListResponse;
        }
        
        /// <summary>
        /// Index 0 must be the getCalTargetList value placed in the argument array by the
        /// asynchronous starter.
        /// </summary>
        private System.IAsyncResult OnBegingetCalTargetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCalTargetList typedInValue = ((getCalTargetList)(inValues[0]));
            return this.BegingetCalTargetList(typedInValue, callback, asyncState);
        }
        
        private object[] OnEndgetCalTargetList(System.IAsyncResult result) {
            getCalTargetListResponse retVal = this.EndgetCalTargetList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber on getCalTargetListCompleted, the result and any error are dropped.
        /// </summary>
        private void OngetCalTargetListCompleted(object state) {
            if ((this.getCalTargetListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalTargetListCompleted(this, new getCalTargetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping calls cannot be told apart by UserState.
        /// </summary>
        public void getCalTargetListAsync(getCalTargetList getCalTargetList) {
            this.getCalTargetListAsync(getCalTargetList, null);
        }
    }
}
