namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Event-based form of saveCalibScannerAdjustFile. Its delegates are built on first use and
        /// then reused. userState comes back unchanged as UserState in the completed arguments.
        /// </summary>
        public void saveCalibScannerAdjustFileAsync(saveCalibScannerAdjustFile saveCalibScannerAdjustFile, object userState) {
            if ((this.onBeginsaveCalibScannerAdjustFileDelegate == null)) {
                this.onBeginsaveCalibScannerAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveCalibScannerAdjustFile);
            }
            if ((this.onEndsaveCalibScannerAdjustFileDelegate == null)) {
                this.onEndsaveCalibScannerAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveCalibScannerAdjustFile);
            }
            if ((this.onsaveCalibScannerAdjustFileCompletedDelegate == null)) {
                this.onsaveCalibScannerAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCalibScannerAdjustFileCompleted);
            }
            // The argument goes into position 0 of this array. OnBeginsaveCalibScannerAdjustFile
            // is handed this same array, so any change to its layout must be matched there.
            base.InvokeAsync(this.onBeginsaveCalibScannerAdjustFileDelegate, new object[] {
                        saveCalibScannerAdjustFile}, this.onEndsaveCalibScannerAdjustFileDelegate, this.onsaveCalibScannerAdjustFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that passes the message-contract wrapper straight to
        /// the channel. EditorBrowsable(Advanced) keeps these wrapper-typed members out of default
        /// IntelliSense listings, so callers are steered to the body-typed overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse1 VELDEVAN.PrintService.PrintServicePortType.calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request) {
            // ClientBase creates base.Channel on first access. The first operation on a new client
            // can therefore also pay the cost of opening the channel.
            return base.Channel.calcUIScannerAdjustParam(request);
        }

        /// <summary>
        /// Blocking call that wraps the body in the request message contract, sends it, and waits
        /// for the reply. Faults and communication errors from the channel propagate to the caller.
        /// </summary>
        public calcUIScannerAdjustParamResponse calcUIScannerAdjustParam(calcUIScannerAdjustParam calcUIScannerAdjustParam1) {
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.calcUIScannerAdjustParam = calcUIScannerAdjustParam1;
            // The cast is required because the wrapper-typed overload is an explicit interface
            // implementation, which cannot be reached through this class's own type. It resolves
            // to the method above, which hands the wrapper to the channel unchanged.
            calcUIScannerAdjustParamResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).calcUIScannerAdjustParam(inValue);
            // The outer calcUIScannerAdjustParamResponse1 wrapper is discarded, so callers see
            // only the inner calcUIScannerAdjustParamResponse.
            return retVal.calcUIScannerAdjustParamResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcUIScannerAdjustParam(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUIScannerAdjustParam(calcUIScannerAdjustParam calcUIScannerAdjustParam, System.AsyncCallback callback, object asyncState) {
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.calcUIScannerAdjustParam = calcUIScannerAdjustParam;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincalcUIScannerAdjustParam(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            return base.Channel.EndcalcUIScannerAdjustParam(result);
        }

        /// <summary>
        /// result must be the IAsyncResult returned by BegincalcUIScannerAdjustParam on this
        /// client. Faults and communication errors from the call are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calcUIScannerAdjustParamResponse EndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            calcUIScannerAdjustParamResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcalcUIScannerAdjustParam(result);
            return retVal.calcUIScannerAdjustParamResponse;
        }

        /// <summary>
        /// inValues is the array given to InvokeAsync. Its element 0 must be a
        /// calcUIScannerAdjustParam, because nothing else is read from it.
        /// </summary>
        private System.IAsyncResult OnBegincalcUIScannerAdjustParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            calcUIScannerAdjustParam calcUIScannerAdjustParam = ((calcUIScannerAdjustParam)(inValues[0]));
            return this.BegincalcUIScannerAdjustParam(calcUIScannerAdjustParam, callback, asyncState);
        }

        /// <summary>
        /// ClientBase calls this when the begin call completes. The returned array becomes
        /// e.Results in the completed callback, so the response must stay the only element, at
        /// position 0. An exception thrown by EndcalcUIScannerAdjustParam is caught by ClientBase
        /// and reported as e.Error instead of reaching the caller.
        /// </summary>
        private object[] OnEndcalcUIScannerAdjustParam(System.IAsyncResult result) {
            calcUIScannerAdjustParamResponse retVal = this.EndcalcUIScannerAdjustParam(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// ClientBase posts this callback through the AsyncOperation it created in InvokeAsync. It
        /// therefore runs on the SynchronizationContext captured when calcUIScannerAdjustParamAsync
        /// was called: the UI thread in a WinForms or WPF app, or a pool thread when there is no
        /// context. If no handler is subscribed at that moment, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OncalcUIScannerAdjustParamCompleted(object state) {
            if ((this.calcUIScannerAdjustParamCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array built by OnEndcalcUIScannerAdjustParam, or null when the
                // call failed. Error, Cancelled and UserState are passed on unchanged, so handlers
                // must check Error before using the result.
                this.calcUIScannerAdjustParamCompleted(this, new calcUIScannerAdjustParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState. Handlers then receive null in UserState and cannot use it to
        /// tell overlapping calls apart.
        /// </summary>
        public void calcUIScannerAdjustParamAsync(calcUIScannerAdjustParam calcUIScannerAdjustParam) {
            this.calcUIScannerAdjustParamAsync(calcUIScannerAdjustParam, null);
        }

        /// <summary>
        /// The begin, end and completion delegates are created on the first call and reused for
        /// every later call on this client instance. ClientBase.InvokeAsync chains them: begin on
        /// the calling thread, end when the channel completes, completion on the captured context.
        /// </summary>
        public void calcUIScannerAdjustParamAsync(calcUIScannerAdjustParam calcUIScannerAdjustParam, object userState) {
            if ((this.onBegincalcUIScannerAdjustParamDelegate == null)) {
                this.onBegincalcUIScannerAdjustParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUIScannerAdjustParam);
            }
            if ((this.onEndcalcUIScannerAdjustParamDelegate == null)) {
                this.onEndcalcUIScannerAdjustParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUIScannerAdjustParam);
            }
            if ((this.oncalcUIScannerAdjustParamCompletedDelegate == null)) {
                this.oncalcUIScannerAdjustParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScannerAdjustParamCompleted);
            }
            // The single argument must sit at position 0 of this array, because
            // OnBegincalcUIScannerAdjustParam casts inValues[0] back to calcUIScannerAdjustParam.
            // Anything else placed there fails that cast with InvalidCastException when the begin
            // delegate runs, so the array layout and that method must change together.
            base.InvokeAsync(this.onBegincalcUIScannerAdjustParamDelegate, new object[] {
                        calcUIScannerAdjustParam}, this.onEndcalcUIScannerAdjustParamDelegate, this.oncalcUIScannerAdjustParamCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse1 VELDEVAN.PrintService.PrintServicePortType.getCalScannerAdjustList(getCalScannerAdjustListRequest request) {
            return base.Channel.getCalScannerAdjustList(request);
        }

        /// <summary>
        /// Uses the same pattern as calcUIScannerAdjustParam. It wraps the argument in
        /// getCalScannerAdjustListRequest, blocks for the reply and returns only the
        /// getCalScannerAdjustListResponse body.
        /// </summary>
        public getCalScannerAdjustListResponse getCalScannerAdjustList(getCalScannerAdjustList getCalScannerAdjustList1) {
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.getCalScannerAdjustList = getCalScannerAdjustList1;
            getCalScannerAdjustListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCalScannerAdjustList(inValue);
            return retVal.getCalScannerAdjustListResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalScannerAdjustList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScannerAdjustList(getCalScannerAdjustList getCalScannerAdjustList, System.AsyncCallback callback, object asyncState) {
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.getCalScannerAdjustList = getCalScannerAdjustList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCalScannerAdjustList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCalScannerAdjustList(System.IAsyncResult result) {
            return base.Channel.EndgetCalScannerAdjustList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalScannerAdjustListResponse EndgetCalScannerAdjustList(System.IAsyncResult result) {
            getCalScannerAdjustListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCalScannerAdjustList(result);
            return retVal.getCalScannerAdjustListResponse;
        }

        private System.IAsyncResult OnBegingetCalScannerAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the getCalScannerAdjustList that getCalScannerAdjustListAsync
            // placed there.
            getCalScannerAdjustList getCalScannerAdjustList = ((getCalScannerAdjustList)(inValues[0]));
            return this.BegingetCalScannerAdjustList(getCalScannerAdjustList, callback, asyncState);
        }

        private object[] OnEndgetCalScannerAdjustList(System.IAsyncResult result) {
            getCalScannerAdjustListResponse retVal = this.EndgetCalScannerAdjustList(result);
            return new object[] {
                    retVal};
        }

        private void OngetCalScannerAdjustListCompleted(object state) {
            if ((this.getCalScannerAdjustListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalScannerAdjustListCompleted(this, new getCalScannerAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCalScannerAdjustListAsync(getCalScannerAdjustList getCalScannerAdjustList) {
            this.getCalScannerAdjustListAsync(getCalScannerAdjustList, null);
        }

        /// <summary>
        /// Starts the event-based call. getCalScannerAdjustListCompleted fires on the captured
        /// synchronization context, and only if a handler is attached when the reply arrives.
        /// </summary>
        public void getCalScannerAdjustListAsync(getCalScannerAdjustList getCalScannerAdjustList, object userState) {
            if ((this.onBegingetCalScannerAdjustListDelegate == null)) {
                this.onBegingetCalScannerAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalScannerAdjustList);
            }
            if ((this.onEndgetCalScannerAdjustListDelegate == null)) {
                this.onEndgetCalScannerAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalScannerAdjustList);
            }
            if ((this.ongetCalScannerAdjustListCompletedDelegate == null)) {
                this.ongetCalScannerAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScannerAdjustListCompleted);
            }
            base.InvokeAsync(this.onBegingetCalScannerAdjustListDelegate, new object[] {
                        getCalScannerAdjustList}, this.onEndgetCalScannerAdjustListDelegate, this.ongetCalScannerAdjustListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse1 VELDEVAN.PrintService.PrintServicePortType.delCalScannerAdjust(delCalScannerAdjustRequest request) {
            return base.Channel.delCalScannerAdjust(request);
        }

        /// <summary>
        /// Blocking call that wraps the argument in delCalScannerAdjustRequest and returns only the
        /// inner delCalScannerAdjustResponse. Errors from the channel propagate to the caller.
        /// </summary>
        public delCalScannerAdjustResponse delCalScannerAdjust(delCalScannerAdjust delCalScannerAdjust1) {
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.delCalScannerAdjust = delCalScannerAdjust1;
            delCalScannerAdjustResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).delCalScannerAdjust(inValue);
            return retVal.delCalScannerAdjustResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelCalScannerAdjust(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalScannerAdjust(delCalScannerAdjust delCalScannerAdjust, System.AsyncCallback callback, object asyncState) {
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.delCalScannerAdjust = delCalScannerAdjust;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindelCalScannerAdjust(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddelCalScannerAdjust(System.IAsyncResult result) {
            return base.Channel.EnddelCalScannerAdjust(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delCalScannerAdjustResponse EnddelCalScannerAdjust(System.IAsyncResult result) {
            delCalScannerAdjustResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddelCalScannerAdjust(result);
            return retVal.delCalScannerAdjustResponse;
        }

        private System.IAsyncResult OnBegindelCalScannerAdjust(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the delCalScannerAdjust that delCalScannerAdjustAsync placed
            // there.
            delCalScannerAdjust delCalScannerAdjust = ((delCalScannerAdjust)(inValues[0]));
            return this.BegindelCalScannerAdjust(delCalScannerAdjust, callback, asyncState);
        }

        private object[] OnEnddelCalScannerAdjust(System.IAsyncResult result) {
            delCalScannerAdjustResponse retVal = this.EnddelCalScannerAdjust(result);
            return new object[] {
                    retVal};
        }

        private void OndelCalScannerAdjustCompleted(object state) {
            if ((this.delCalScannerAdjustCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delCalScannerAdjustCompleted(this, new delCalScannerAdjustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void delCalScannerAdjustAsync(delCalScannerAdjust delCalScannerAdjust) {
            this.delCalScannerAdjustAsync(delCalScannerAdjust, null);
        }

        /// <summary>
        /// Starts the event-based call. Any error is reported through delCalScannerAdjustCompleted
        /// rather than thrown, and is lost if no handler is attached.
        /// </summary>
        public void delCalScannerAdjustAsync(delCalScannerAdjust delCalScannerAdjust, object userState) {
            if ((this.onBegindelCalScannerAdjustDelegate == null)) {
                this.onBegindelCalScannerAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelCalScannerAdjust);
            }
            if ((this.onEnddelCalScannerAdjustDelegate == null)) {
                this.onEnddelCalScannerAdjustDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelCalScannerAdjust);
            }
            if ((this.ondelCalScannerAdjustCompletedDelegate == null)) {
                this.ondelCalScannerAdjustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalScannerAdjustCompleted);
            }
            base.InvokeAsync(this.onBegindelCalScannerAdjustDelegate, new object[] {
                        delCalScannerAdjust}, this.onEnddelCalScannerAdjustDelegate, this.ondelCalScannerAdjustCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.getCalibScannerAttribute(getCalibScannerAttributeRequest request) {
            return base.Channel.getCalibScannerAttribute(request);
        }

        /// <summary>
        /// Blocking call that wraps the argument in getCalibScannerAttributeRequest and returns
        /// only the inner getCalibScannerAttributeResponse.
        /// </summary>
        public getCalibScannerAttributeResponse getCalibScannerAttribute(getCalibScannerAttribute getCalibScannerAttribute1) {
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.getCalibScannerAttribute = getCalibScannerAttribute1;
            getCalibScannerAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCalibScannerAttribute(inValue);
            return retVal.getCalibScannerAttributeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibScannerAttribute(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibScannerAttribute(getCalibScannerAttribute getCalibScannerAttribute, System.AsyncCallback callback, object asyncState) {
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.getCalibScannerAttribute = getCalibScannerAttribute;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCalibScannerAttribute(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCalibScannerAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCalibScannerAttribute(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalibScannerAttributeResponse EndgetCalibScannerAttribute(System.IAsyncResult result) {
            getCalibScannerAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCalibScannerAttribute(result);
            return retVal.getCalibScannerAttributeResponse;
        }

        private System.IAsyncResult OnBegingetCalibScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the getCalibScannerAttribute that getCalibScannerAttributeAsync
            // placed there.
            getCalibScannerAttribute getCalibScannerAttribute = ((getCalibScannerAttribute)(inValues[0]));
            return this.BegingetCalibScannerAttribute(getCalibScannerAttribute, callback, asyncState);
        }

        private object[] OnEndgetCalibScannerAttribute(System.IAsyncResult result) {
            getCalibScannerAttributeResponse retVal = this.EndgetCalibScannerAttribute(result);
            return new object[] {
                    retVal};
        }

        private void OngetCalibScannerAttributeCompleted(object state) {
            if ((this.getCalibScannerAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibScannerAttributeCompleted(this, new getCalibScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCalibScannerAttributeAsync(getCalibScannerAttribute getCalibScannerAttribute) {
            this.getCalibScannerAttributeAsync(getCalibScannerAttribute, null);
        }

        /// <summary>
        /// Starts the event-based call. getCalibScannerAttributeCompleted fires on the captured
        /// synchronization context with this userState.
        /// </summary>
        public void getCalibScannerAttributeAsync(getCalibScannerAttribute getCalibScannerAttribute, object userState) {
            if ((this.onBegingetCalibScannerAttributeDelegate == null)) {
                this.onBegingetCalibScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibScannerAttribute);
            }
            if ((this.onEndgetCalibScannerAttributeDelegate == null)) {
                this.onEndgetCalibScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibScannerAttribute);
            }
            if ((this.ongetCalibScannerAttributeCompletedDelegate == null)) {
                this.ongetCalibScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScannerAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetCalibScannerAttributeDelegate, new object[] {
                        getCalibScannerAttribute}, this.onEndgetCalibScannerAttributeDelegate, this.ongetCalibScannerAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.setCalScannerAttribute(setCalScannerAttributeRequest request) {
            return base.Channel.setCalScannerAttribute(request);
        }

        /// <summary>
        /// Blocking call that wraps the argument in setCalScannerAttributeRequest and returns only
        /// the inner setCalScannerAttributeResponse. Errors from the channel propagate to the
        /// caller.
        /// </summary>
        public setCalScannerAttributeResponse setCalScannerAttribute(setCalScannerAttribute setCalScannerAttribute1) {
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.setCalScannerAttribute = setCalScannerAttribute1;
            setCalScannerAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setCalScannerAttribute(inValue);
            return retVal.setCalScannerAttributeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCalScannerAttribute(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalScannerAttribute(setCalScannerAttribute setCalScannerAttribute, System.AsyncCallback callback, object asyncState) {
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.setCalScannerAttribute = setCalScannerAttribute;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetCalScannerAttribute(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetCalScannerAttribute(System.IAsyncResult result) {
            return base.Channel.EndsetCalScannerAttribute(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setCalScannerAttributeResponse EndsetCalScannerAttribute(System.IAsyncResult result) {
            setCalScannerAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetCalScannerAttribute(result);
            return retVal.setCalScannerAttributeResponse;
        }

        private System.IAsyncResult OnBeginsetCalScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the setCalScannerAttribute that setCalScannerAttributeAsync placed
            // there.
            setCalScannerAttribute setCalScannerAttribute = ((setCalScannerAttribute)(inValues[0]));
            return this.BeginsetCalScannerAttribute(setCalScannerAttribute, callback, asyncState);
        }

        private object[] OnEndsetCalScannerAttribute(System.IAsyncResult result) {
            setCalScannerAttributeResponse retVal = this.EndsetCalScannerAttribute(result);
            return new object[] {
                    retVal};
        }

        private void OnsetCalScannerAttributeCompleted(object state) {
            if ((this.setCalScannerAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalScannerAttributeCompleted(this, new setCalScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setCalScannerAttributeAsync(setCalScannerAttribute setCalScannerAttribute) {
            this.setCalScannerAttributeAsync(setCalScannerAttribute, null);
        }

        /// <summary>
        /// Starts the event-based call. Any error is reported through
        /// setCalScannerAttributeCompleted rather than thrown, and is lost if no handler is
        /// attached.
        /// </summary>
        public void setCalScannerAttributeAsync(setCalScannerAttribute setCalScannerAttribute, object userState) {
            if ((this.onBeginsetCalScannerAttributeDelegate == null)) {
                this.onBeginsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalScannerAttribute);
            }
            if ((this.onEndsetCalScannerAttributeDelegate == null)) {
                this.onEndsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalScannerAttribute);
            }
            if ((this.onsetCalScannerAttributeCompletedDelegate == null)) {
                this.onsetCalScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScannerAttributeCompleted);
            }
            base.InvokeAsync(this.onBeginsetCalScannerAttributeDelegate, new object[] {
                        setCalScannerAttribute}, this.onEndsetCalScannerAttributeDelegate, this.onsetCalScannerAttributeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse1 VELDEVAN.PrintService.PrintServicePortType.stopCalibSchedule(stopCalibScheduleRequest request) {
            return base.Channel.stopCalibSchedule(request);
        }

        /// <summary>
        /// Blocking call that wraps the argument in stopCalibScheduleRequest and returns only the
        /// inner stopCalibScheduleResponse.
        /// </summary>
        public stopCalibScheduleResponse stopCalibSchedule(stopCalibSchedule stopCalibSchedule1) {
            stopCalibScheduleRequest inValue = new stopCalibScheduleRequest();
            inValue.stopCalibSchedule = stopCalibSchedule1;
            stopCalibScheduleResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).stopCalibSchedule(inValue);
            return retVal.stopCalibScheduleResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginstopCalibSchedule(stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopCalibSchedule(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopCalibSchedule(stopCalibSchedule stopCalibSchedule, System.AsyncCallback callback, object asyncState) {
            stopCalibScheduleRequest inValue = new stopCalibScheduleRequest();
            inValue.stopCalibSchedule = stopCalibSchedule;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginstopCalibSchedule(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse1 VELDEVAN.PrintService.PrintServicePortType.EndstopCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstopCalibSchedule(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public stopCalibScheduleResponse EndstopCalibSchedule(System.IAsyncResult result) {
            stopCalibScheduleResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndstopCalibSchedule(result);
            return retVal.stopCalibScheduleResponse;
        }

        private System.IAsyncResult OnBeginstopCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the stopCalibSchedule that stopCalibScheduleAsync placed there.
            stopCalibSchedule stopCalibSchedule = ((stopCalibSchedule)(inValues[0]));
            return this.BeginstopCalibSchedule(stopCalibSchedule, callback, asyncState);
        }

        private object[] OnEndstopCalibSchedule(System.IAsyncResult result) {
            stopCalibScheduleResponse retVal = this.EndstopCalibSchedule(result);
            return new object[] {
                    retVal};
        }

        private void OnstopCalibScheduleCompleted(object state) {
            if ((this.stopCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopCalibScheduleCompleted(this, new stopCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void stopCalibScheduleAsync(stopCalibSchedule stopCalibSchedule) {
            this.stopCalibScheduleAsync(stopCalibSchedule, null);
        }

        /// <summary>
        /// Starts the event-based call. stopCalibScheduleCompleted fires on the captured
        /// synchronization context with this userState.
        /// </summary>
        public void stopCalibScheduleAsync(stopCalibSchedule stopCalibSchedule, object userState) {
            if ((this.onBeginstopCalibScheduleDelegate == null)) {
                this.onBeginstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopCalibSchedule);
            }
            if ((this.onEndstopCalibScheduleDelegate == null)) {
                this.onEndstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopCalibSchedule);
            }
            if ((this.onstopCalibScheduleCompletedDelegate == null)) {
                this.onstopCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopCalibScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginstopCalibScheduleDelegate, new object[] {
                        stopCalibSchedule}, this.onEndstopCalibScheduleDelegate, this.onstopCalibScheduleCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse1 VELDEVAN.PrintService.PrintServicePortType.startCalibSchedule(startCalibScheduleRequest request) {
            return base.Channel.startCalibSchedule(request);
        }

        /// <summary>
        /// Blocking call that wraps the argument in startCalibScheduleRequest and returns only the
        /// inner startCalibScheduleResponse. Errors from the channel propagate to the caller.
        /// </summary>
        public startCalibScheduleResponse startCalibSchedule(startCalibSchedule startCalibSchedule1) {
            startCalibScheduleRequest inValue = new startCalibScheduleRequest();
            inValue.startCalibSchedule = startCalibSchedule1;
            startCalibScheduleResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).startCalibSchedule(inValue);
            return retVal.startCalibScheduleResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginstartCalibSchedule(startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartCalibSchedule(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartCalibSchedule(startCalibSchedule startCalibSchedule, System.AsyncCallback callback, object asyncState) {
            startCalibScheduleRequest inValue = new startCalibScheduleRequest();
            inValue.startCalibSchedule = startCalibSchedule;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginstartCalibSchedule(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse1 VELDEVAN.PrintService.PrintServicePortType.EndstartCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstartCalibSchedule(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public startCalibScheduleResponse EndstartCalibSchedule(System.IAsyncResult result) {
            startCalibScheduleResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndstartCalibSchedule(result);
            return retVal.startCalibScheduleResponse;
        }

        private System.IAsyncResult OnBeginstartCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 must be the startCalibSchedule handed to InvokeAsync.
            startCalibSchedule startCalibSchedule = ((startCalibSchedule)(inValues[0]));
            return this.BeginstartCalibSchedule(startCalibSchedule, callback, asyncState);
        }

        private object[] OnEndstartCalibSchedule(System.IAsyncResult result) {
            startCalibScheduleResponse retVal = this.EndstartCalibSchedule(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured when the call started. If startCalibScheduleCompleted has
        /// no handler, the result and any error are dropped.
        /// </summary>
        private void OnstartCalibScheduleCompleted(object state) {
            if ((this.startCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startCalibScheduleCompleted(this, new startCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers receive null in UserState.
        /// </summary>
        public void startCalibScheduleAsync(startCalibSchedule startCalibSchedule) {
            this.startCalibScheduleAsync(startCalibSchedule, null);
        }
    }
}
