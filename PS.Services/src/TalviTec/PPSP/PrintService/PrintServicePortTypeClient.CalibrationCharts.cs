/*
 * Sends calibration-chart and tray-setting operations to the print service through a WCF channel.
 * The blocking and Begin forms each wrap their PropDict in the operation's request object. They
 * then cast this to PrintServicePortType to reach the explicit interface member, which hands the
 * request to base.Channel. Replies come back as response wrappers and are unwrapped either to a
 * single result or to props plus an out status. The ...Async methods run each Begin/End pair
 * through ClientBase.InvokeAsync, using delegates cached in per-operation fields, and report back
 * by raising the matching Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member: it can only be reached through a PrintServicePortType
        /// reference, and it is where the Begin call for this operation reaches base.Channel. The
        /// request therefore goes to the channel exactly as the public overload built it.
        /// EditorBrowsable Advanced keeps it out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibScanAdjustFile(request, callback, asyncState);
        }

        /// <summary>
        /// Puts dict into a fresh request object as-is, with no null check. The cast is needed
        /// because the explicit member that takes the request object is not visible through the
        /// class type, so without it this call would not resolve to the channel-forwarding member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibScanAdjustFile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindelUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that the matching Begin call returned. The channel
        /// completes that call and yields the whole response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse PrintServicePortType.EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibScanAdjustFile(result);
        }

        /// <summary>
        /// Reduces the response wrapper to its result field, so Begin/End callers see a
        /// ResourceResult. Any exception raised by the channel while ending the call propagates
        /// from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EnddelUICalibScanAdjustFile(result).result;
        }
        
        /// <summary>
        /// BeginOperationDelegate target for InvokeAsync. inValues is the array built in
        /// delUICalibScanAdjustFileAsync, so index 0 must hold the PropDict; an element of another
        /// type would throw InvalidCastException here, while null passes through.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindelUICalibScanAdjustFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target. InvokeAsync calls it once the Begin call completes and
        /// hands the returned array to the completion callback as Results. With a single element,
        /// the ResourceResult sits at index 0.
        /// </summary>
        private object[] OnEnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddelUICalibScanAdjustFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts through the synchronization context captured
        /// when the Async method was called, so a caller on a UI thread gets the event on that
        /// thread. If nothing is subscribed to delUICalibScanAdjustFileCompleted, the outcome is
        /// dropped without notice.
        /// </summary>
        private void OndelUICalibScanAdjustFileCompleted(object state) {
            if ((this.delUICalibScanAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied from the ClientBase
                // completion args into the operation-specific args unchanged, so a failed call
                // arrives with Error set rather than as a thrown exception.
                this.delUICalibScanAdjustFileCompleted(this, new delUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument form with userState set to null, so handlers see a null
        /// UserState and cannot tell overlapping calls apart by it.
        /// </summary>
        public void delUICalibScanAdjustFileAsync(PropDict dict) {
            this.delUICalibScanAdjustFileAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns at once; the outcome arrives only through
        /// delUICalibScanAdjustFileCompleted. Trace: dict goes into a one-element array,
        /// InvokeAsync calls OnBegindelUICalibScanAdjustFile to unpack it and start the call,
        /// OnEnddelUICalibScanAdjustFile turns the ResourceResult into Results, and
        /// OndelUICalibScanAdjustFileCompleted raises the event.
        /// </summary>
        public void delUICalibScanAdjustFileAsync(PropDict dict, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls on
            // the same client reuse the same instances instead of allocating new ones.
            if ((this.onBegindelUICalibScanAdjustFileDelegate == null)) {
                this.onBegindelUICalibScanAdjustFileDelegate = new BeginOperationDelegate(this.OnBegindelUICalibScanAdjustFile);
            }
            if ((this.onEnddelUICalibScanAdjustFileDelegate == null)) {
                this.onEnddelUICalibScanAdjustFileDelegate = new EndOperationDelegate(this.OnEnddelUICalibScanAdjustFile);
            }
            if ((this.ondelUICalibScanAdjustFileCompletedDelegate == null)) {
                this.ondelUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibScanAdjustFileCompleted);
            }
            // The array layout must match what OnBegindelUICalibScanAdjustFile reads back: dict at
            // index 0.
            base.InvokeAsync(this.onBegindelUICalibScanAdjustFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibScanAdjustFileDelegate, this.ondelUICalibScanAdjustFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member: the calling thread waits until the channel returns the
        /// response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameCalTargetResponse PrintServicePortType.renameCalTarget(renameCalTargetRequest request) {
            return base.Channel.renameCalTarget(request);
        }

        /// <summary>
        /// Blocking convenience form. It wraps dict, sends it through the explicit member and
        /// returns only the response's result field. Exceptions from the channel are not caught
        /// here and reach the caller.
        /// </summary>
        public ResourceResult renameCalTarget(PropDict dict) {
            renameCalTargetRequest inValue = new renameCalTargetRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).renameCalTarget(inValue).result;
        }
        
        /// <summary>
        /// Forwards the request, callback and asyncState to the channel untouched; asyncState comes
        /// back as AsyncState on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrenameCalTarget(renameCalTargetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrenameCalTarget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same request wrapping as the blocking renameCalTarget, but returns immediately
        /// with an IAsyncResult to pass to EndrenameCalTarget.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameCalTarget(PropDict dict, System.AsyncCallback callback, object asyncState) {
            renameCalTargetRequest inValue = new renameCalTargetRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginrenameCalTarget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call for the IAsyncResult from BeginrenameCalTarget and returns the
        /// full response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameCalTargetResponse PrintServicePortType.EndrenameCalTarget(System.IAsyncResult result) {
            return base.Channel.EndrenameCalTarget(result);
        }

        /// <summary>
        /// Returns the ResourceResult from the response's result field. The IAsyncResult passed in
        /// must come from BeginrenameCalTarget, not from another operation's Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndrenameCalTarget(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndrenameCalTarget(result).result;
        }
        
        /// <summary>
        /// Unpacks the argument array built in renameCalTargetAsync, where index 0 holds the
        /// PropDict.
        /// </summary>
        private System.IAsyncResult OnBeginrenameCalTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginrenameCalTarget(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ResourceResult in a one-element array; this is the Results layout that
        /// renameCalTargetCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndrenameCalTarget(System.IAsyncResult result) {
            ResourceResult retVal = this.EndrenameCalTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. When no handler is attached to
        /// renameCalTargetCompleted, nothing is raised and the result is discarded.
        /// </summary>
        private void OnrenameCalTargetCompleted(object state) {
            if ((this.renameCalTargetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.renameCalTargetCompleted(this, new renameCalTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no userState, so handlers see a null UserState.
        /// </summary>
        public void renameCalTargetAsync(PropDict dict) {
            this.renameCalTargetAsync(dict, null);
        }
        
        /// <summary>
        /// Non-blocking: a rename started here reports its result, error or cancellation only
        /// through renameCalTargetCompleted. userState is echoed back in UserState so handlers can
        /// match replies to calls.
        /// </summary>
        public void renameCalTargetAsync(PropDict dict, object userState) {
            if ((this.onBeginrenameCalTargetDelegate == null)) {
                this.onBeginrenameCalTargetDelegate = new BeginOperationDelegate(this.OnBeginrenameCalTarget);
            }
            if ((this.onEndrenameCalTargetDelegate == null)) {
                this.onEndrenameCalTargetDelegate = new EndOperationDelegate(this.OnEndrenameCalTarget);
            }
            if ((this.onrenameCalTargetCompletedDelegate == null)) {
                this.onrenameCalTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameCalTargetCompleted);
            }
            // dict is placed at index 0, the position OnBeginrenameCalTarget casts back to
            // PropDict.
            base.InvokeAsync(this.onBeginrenameCalTargetDelegate, new object[] {
                        dict}, this.onEndrenameCalTargetDelegate, this.onrenameCalTargetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that waits on the channel for the cancel response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintCalibChartResponse PrintServicePortType.cancelPrintCalibChart(cancelPrintCalibChartRequest request) {
            return base.Channel.cancelPrintCalibChart(request);
        }

        /// <summary>
        /// Blocking form. Unlike the scan-adjust and rename operations, its result type is
        /// CmsResResult rather than ResourceResult, so the two result types are not interchangeable
        /// for callers.
        /// </summary>
        public CmsResResult cancelPrintCalibChart(PropDict dict) {
            cancelPrintCalibChartRequest inValue = new cancelPrintCalibChartRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).cancelPrintCalibChart(inValue).result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelPrintCalibChart(cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelPrintCalibChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict the same way as the blocking form and starts the call without waiting; the
        /// matching End method yields the CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintCalibChart(PropDict dict, System.AsyncCallback callback, object asyncState) {
            cancelPrintCalibChartRequest inValue = new cancelPrintCalibChartRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincancelPrintCalibChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintCalibChartResponse PrintServicePortType.EndcancelPrintCalibChart(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintCalibChart(result);
        }

        /// <summary>
        /// Returns the result field of the finished cancel response. Call it once per Begin call
        /// with that call's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcancelPrintCalibChart(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcancelPrintCalibChart(result).result;
        }
        
        /// <summary>
        /// Reads the PropDict that cancelPrintCalibChartAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintCalibChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincancelPrintCalibChart(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the CmsResResult at index 0 of Results for cancelPrintCalibChartCompletedEventArgs.
        /// </summary>
        private object[] OnEndcancelPrintCalibChart(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcancelPrintCalibChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelPrintCalibChartCompleted only when a handler is attached; errors from the
        /// End call reach handlers through Error.
        /// </summary>
        private void OncancelPrintCalibChartCompleted(object state) {
            if ((this.cancelPrintCalibChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrintCalibChartCompleted(this, new cancelPrintCalibChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelPrintCalibChartAsync(PropDict dict) {
            this.cancelPrintCalibChartAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based cancel request. The delegates are created once per client and reused, and
        /// the result comes only through cancelPrintCalibChartCompleted.
        /// </summary>
        public void cancelPrintCalibChartAsync(PropDict dict, object userState) {
            if ((this.onBegincancelPrintCalibChartDelegate == null)) {
                this.onBegincancelPrintCalibChartDelegate = new BeginOperationDelegate(this.OnBegincancelPrintCalibChart);
            }
            if ((this.onEndcancelPrintCalibChartDelegate == null)) {
                this.onEndcancelPrintCalibChartDelegate = new EndOperationDelegate(this.OnEndcancelPrintCalibChart);
            }
            if ((this.oncancelPrintCalibChartCompletedDelegate == null)) {
                this.oncancelPrintCalibChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintCalibChartCompleted);
            }
            base.InvokeAsync(this.onBegincancelPrintCalibChartDelegate, new object[] {
                        dict}, this.onEndcancelPrintCalibChartDelegate, this.oncancelPrintCalibChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member returning the info response, which carries both a status and
        /// props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintCalibChartInfoResponse PrintServicePortType.getPrintCalibChartInfo(getPrintCalibChartInfoRequest request) {
            return base.Channel.getPrintCalibChartInfo(request);
        }

        /// <summary>
        /// Returns two values from one response: status is written to the out parameter and props
        /// is the return value. Neither is checked here, so a null props or an unfavourable status
        /// reaches the caller as it arrived.
        /// </summary>
        public PropDict getPrintCalibChartInfo(PropDict dict, out ResourceResult status) {
            getPrintCalibChartInfoRequest inValue = new getPrintCalibChartInfoRequest();
            inValue.dict = dict;
            getPrintCalibChartInfoResponse retVal = ((PrintServicePortType)(this)).getPrintCalibChartInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrintCalibChartInfo(getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintCalibChartInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the info query without waiting. status and props are only available after
        /// EndgetPrintCalibChartInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintCalibChartInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getPrintCalibChartInfoRequest inValue = new getPrintCalibChartInfoRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetPrintCalibChartInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintCalibChartInfoResponse PrintServicePortType.EndgetPrintCalibChartInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrintCalibChartInfo(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetPrintCalibChartInfo(System.IAsyncResult result, out ResourceResult status) {
            getPrintCalibChartInfoResponse retVal = ((PrintServicePortType)(this)).EndgetPrintCalibChartInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Takes the PropDict from index 0 of the array built in getPrintCalibChartInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPrintCalibChartInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetPrintCalibChartInfo(dict, callback, asyncState);
        }
        
        private object[] OnEndgetPrintCalibChartInfo(System.IAsyncResult result) {
            // status starts as default(ResourceResult) from GetDefaultValueForInitialization and
            // is overwritten by the out parameter of the End call. If that call throws, this value
            // is never used.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict props = this.EndgetPrintCalibChartInfo(result, out status);
            // Results order is status at index 0 and props at index 1. This is the layout handed
            // to getPrintCalibChartInfoCompletedEventArgs, so swapping the two would change what
            // those args find at each index.
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Forwards the two-element Results, along with Error, Cancelled and UserState, to
        /// getPrintCalibChartInfoCompleted if a handler is attached.
        /// </summary>
        private void OngetPrintCalibChartInfoCompleted(object state) {
            if ((this.getPrintCalibChartInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintCalibChartInfoCompleted(this, new getPrintCalibChartInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrintCalibChartInfoAsync(PropDict dict) {
            this.getPrintCalibChartInfoAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based info query. The outcome arrives only through
        /// getPrintCalibChartInfoCompleted, with userState echoed back as UserState.
        /// </summary>
        public void getPrintCalibChartInfoAsync(PropDict dict, object userState) {
            if ((this.onBegingetPrintCalibChartInfoDelegate == null)) {
                this.onBegingetPrintCalibChartInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrintCalibChartInfo);
            }
            if ((this.onEndgetPrintCalibChartInfoDelegate == null)) {
                this.onEndgetPrintCalibChartInfoDelegate = new EndOperationDelegate(this.OnEndgetPrintCalibChartInfo);
            }
            if ((this.ongetPrintCalibChartInfoCompletedDelegate == null)) {
                this.ongetPrintCalibChartInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintCalibChartInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetPrintCalibChartInfoDelegate, new object[] {
                        dict}, this.onEndgetPrintCalibChartInfoDelegate, this.ongetPrintCalibChartInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member for the tray-setting init data request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTraySettingInitDataResponse PrintServicePortType.getTraySettingInitData(getTraySettingInitDataRequest request) {
            return base.Channel.getTraySettingInitData(request);
        }

        /// <summary>
        /// Unlike the dict-based operations, this request's field is inData, and the out status is
        /// a CmsResResult. props is returned as received, without checks.
        /// </summary>
        public PropDict getTraySettingInitData(PropDict inData, out CmsResResult status) {
            getTraySettingInitDataRequest inValue = new getTraySettingInitDataRequest();
            inValue.inData = inData;
            getTraySettingInitDataResponse retVal = ((PrintServicePortType)(this)).getTraySettingInitData(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetTraySettingInitData(getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTraySettingInitData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTraySettingInitData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getTraySettingInitDataRequest inValue = new getTraySettingInitDataRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetTraySettingInitData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTraySettingInitDataResponse PrintServicePortType.EndgetTraySettingInitData(System.IAsyncResult result) {
            return base.Channel.EndgetTraySettingInitData(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTraySettingInitData(System.IAsyncResult result, out CmsResResult status) {
            getTraySettingInitDataResponse retVal = ((PrintServicePortType)(this)).EndgetTraySettingInitData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegingetTraySettingInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the inData that getTraySettingInitDataAsync packed.
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetTraySettingInitData(inData, callback, asyncState);
        }
        
        private object[] OnEndgetTraySettingInitData(System.IAsyncResult result) {
            // status starts as default(CmsResResult) and is replaced by the End call's out
            // parameter. Results are then ordered status at index 0 and props at index 1.
            CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
            PropDict props = this.EndgetTraySettingInitData(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Raises getTraySettingInitDataCompleted with the two-element Results when a handler is
        /// attached; otherwise the reply is dropped.
        /// </summary>
        private void OngetTraySettingInitDataCompleted(object state) {
            if ((this.getTraySettingInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTraySettingInitDataCompleted(this, new getTraySettingInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTraySettingInitDataAsync(PropDict inData) {
            this.getTraySettingInitDataAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based form of getTraySettingInitData. inData is packed at index 0 for
        /// OnBegingetTraySettingInitData, and the result comes back through
        /// getTraySettingInitDataCompleted.
        /// </summary>
        public void getTraySettingInitDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetTraySettingInitDataDelegate == null)) {
                this.onBegingetTraySettingInitDataDelegate = new BeginOperationDelegate(this.OnBegingetTraySettingInitData);
            }
            if ((this.onEndgetTraySettingInitDataDelegate == null)) {
                this.onEndgetTraySettingInitDataDelegate = new EndOperationDelegate(this.OnEndgetTraySettingInitData);
            }
            if ((this.ongetTraySettingInitDataCompletedDelegate == null)) {
                this.ongetTraySettingInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTraySettingInitDataCompleted);
            }
            base.InvokeAsync(this.onBegingetTraySettingInitDataDelegate, new object[] {
                        inData}, this.onEndgetTraySettingInitDataDelegate, this.ongetTraySettingInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the LUT-restore request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCalibLutFileResponse PrintServicePortType.restoreCalibLutFile(restoreCalibLutFileRequest request) {
            return base.Channel.restoreCalibLutFile(request);
        }

        /// <summary>
        /// Blocking restore request: status, a CmsResResult, goes to the out parameter and props is
        /// returned. Channel exceptions propagate to the caller.
        /// </summary>
        public PropDict restoreCalibLutFile(PropDict inData, out CmsResResult status) {
            restoreCalibLutFileRequest inValue = new restoreCalibLutFileRequest();
            inValue.inData = inData;
            restoreCalibLutFileResponse retVal = ((PrintServicePortType)(this)).restoreCalibLutFile(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestoreCalibLutFile(restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreCalibLutFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCalibLutFile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            restoreCalibLutFileRequest inValue = new restoreCalibLutFileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginrestoreCalibLutFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCalibLutFileResponse PrintServicePortType.EndrestoreCalibLutFile(System.IAsyncResult result) {
            return base.Channel.EndrestoreCalibLutFile(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndrestoreCalibLutFile(System.IAsyncResult result, out CmsResResult status) {
            restoreCalibLutFileResponse retVal = ((PrintServicePortType)(this)).EndrestoreCalibLutFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginrestoreCalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginrestoreCalibLutFile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status at index 0 and props at index 1, the layout
        /// restoreCalibLutFileCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndrestoreCalibLutFile(System.IAsyncResult result) {
            CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
            PropDict props = this.EndrestoreCalibLutFile(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Runs on the captured context and raises restoreCalibLutFileCompleted only when a handler
        /// is attached.
        /// </summary>
        private void OnrestoreCalibLutFileCompleted(object state) {
            if ((this.restoreCalibLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreCalibLutFileCompleted(this, new restoreCalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void restoreCalibLutFileAsync(PropDict inData) {
            this.restoreCalibLutFileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based restore. Delegates are cached on first use, and the outcome, including any
        /// error, arrives only through restoreCalibLutFileCompleted.
        /// </summary>
        public void restoreCalibLutFileAsync(PropDict inData, object userState) {
            if ((this.onBeginrestoreCalibLutFileDelegate == null)) {
                this.onBeginrestoreCalibLutFileDelegate = new BeginOperationDelegate(this.OnBeginrestoreCalibLutFile);
            }
            if ((this.onEndrestoreCalibLutFileDelegate == null)) {
                this.onEndrestoreCalibLutFileDelegate = new EndOperationDelegate(this.OnEndrestoreCalibLutFile);
            }
            if ((this.onrestoreCalibLutFileCompletedDelegate == null)) {
                this.onrestoreCalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCalibLutFileCompleted);
            }
            base.InvokeAsync(this.onBeginrestoreCalibLutFileDelegate, new object[] {
                        inData}, this.onEndrestoreCalibLutFileDelegate, this.onrestoreCalibLutFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that starts a chart print on the service side and returns
        /// its response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibPrintChartStartResponse PrintServicePortType.calibPrintChartStart(calibPrintChartStartRequest request) {
            return base.Channel.calibPrintChartStart(request);
        }

        /// <summary>
        /// Blocking form: inData goes into the request, status (a CmsResResult) comes back through
        /// the out parameter, and props is the return value.
        /// </summary>
        public PropDict calibPrintChartStart(PropDict inData, out CmsResResult status) {
            calibPrintChartStartRequest inValue = new calibPrintChartStartRequest();
            inValue.inData = inData;
            calibPrintChartStartResponse retVal = ((PrintServicePortType)(this)).calibPrintChartStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibPrintChartStart(calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibPrintChartStart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPrintChartStart(PropDict inData, System.AsyncCallback callback, object asyncState) {
            calibPrintChartStartRequest inValue = new calibPrintChartStartRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegincalibPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibPrintChartStartResponse PrintServicePortType.EndcalibPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibPrintChartStart(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcalibPrintChartStart(System.IAsyncResult result, out CmsResResult status) {
            calibPrintChartStartResponse retVal = ((PrintServicePortType)(this)).EndcalibPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBegincalibPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalibPrintChartStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// status is initialized to default(CmsResResult), then set by the End call. Results carry
        /// status at index 0 and props at index 1.
        /// </summary>
        private object[] OnEndcalibPrintChartStart(System.IAsyncResult result) {
            CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
            PropDict props = this.EndcalibPrintChartStart(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Passes the completion args on to calibPrintChartStartCompleted when a handler is
        /// attached.
        /// </summary>
        private void OncalibPrintChartStartCompleted(object state) {
            if ((this.calibPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibPrintChartStartCompleted(this, new calibPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibPrintChartStartAsync(PropDict inData) {
            this.calibPrintChartStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based chart-print start. The result arrives only through
        /// calibPrintChartStartCompleted, with userState echoed back as UserState.
        /// </summary>
        public void calibPrintChartStartAsync(PropDict inData, object userState) {
            if ((this.onBegincalibPrintChartStartDelegate == null)) {
                this.onBegincalibPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibPrintChartStart);
            }
            if ((this.onEndcalibPrintChartStartDelegate == null)) {
                this.onEndcalibPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibPrintChartStart);
            }
            if ((this.oncalibPrintChartStartCompletedDelegate == null)) {
                this.oncalibPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPrintChartStartCompleted);
            }
            base.InvokeAsync(this.onBegincalibPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibPrintChartStartDelegate, this.oncalibPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that forwards the confirm request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmPrintCalibStartResponse PrintServicePortType.confirmPrintCalibStart(confirmPrintCalibStartRequest request) {
            return base.Channel.confirmPrintCalibStart(request);
        }

        /// <summary>
        /// Blocking confirm. It uses the inData request field like the tray and print-start
        /// operations, but its status is a ResourceResult rather than a CmsResResult.
        /// </summary>
        public PropDict confirmPrintCalibStart(PropDict inData, out ResourceResult status) {
            confirmPrintCalibStartRequest inValue = new confirmPrintCalibStartRequest();
            inValue.inData = inData;
            confirmPrintCalibStartResponse retVal = ((PrintServicePortType)(this)).confirmPrintCalibStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconfirmPrintCalibStart(confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmPrintCalibStart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmPrintCalibStart(PropDict inData, System.AsyncCallback callback, object asyncState) {
            confirmPrintCalibStartRequest inValue = new confirmPrintCalibStartRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginconfirmPrintCalibStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmPrintCalibStartResponse PrintServicePortType.EndconfirmPrintCalibStart(System.IAsyncResult result) {
            return base.Channel.EndconfirmPrintCalibStart(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndconfirmPrintCalibStart(System.IAsyncResult result, out ResourceResult status) {
            confirmPrintCalibStartResponse retVal = ((PrintServicePortType)(this)).EndconfirmPrintCalibStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Casts index 0 of the InvokeAsync argument array back to PropDict; an element of another
        /// type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginconfirmPrintCalibStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginconfirmPrintCalibStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// status starts as default(ResourceResult) and is replaced by the End call's out value.
        /// Results are ordered status at index 0 and props at index 1.
        /// </summary>
        private object[] OnEndconfirmPrintCalibStart(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict props = this.EndconfirmPrintCalibStart(result, out status);
            return new object[] {
                    status,
                    props};
        }
        
        /// <summary>
        /// Raises confirmPrintCalibStartCompleted with the copied Results, Error, Cancelled and
        /// UserState when a handler is attached; otherwise nothing happens.
        /// </summary>
        private void OnconfirmPrintCalibStartCompleted(object state) {
            if ((this.confirmPrintCalibStartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmPrintCalibStartCompleted(this, new confirmPrintCalibStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
