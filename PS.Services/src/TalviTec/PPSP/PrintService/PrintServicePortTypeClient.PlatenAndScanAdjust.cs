/*
 * Calls a set of remote print-service operations through the channel that
 * System.ServiceModel.ClientBase holds, and offers them in three forms. The first is a blocking
 * call, the second is a Begin/End pair built on IAsyncResult, and the third is an event-based
 * ...Async method whose outcome arrives through a ...Completed event. All three forms follow the
 * same route: the caller's PropDict goes into a request wrapper for that operation, an explicit
 * interface member sends the wrapper over base.Channel, and the reply wrapper is unpacked into a
 * single result or into a status plus a props dictionary. The event-based form feeds private
 * begin, end and completion adapters to ClientBase.InvokeAsync, which passes arguments and results
 * as object arrays. Those adapter delegates are cached on the client instance between calls.
 */
namespace TalviTec.PPSP.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// Completion callback for the event-based endCalibILS call. InvokeAsync posts it, with the
        /// completed-args object as state, after the end step has run. If no handler is attached to
        /// endCalibILSCompleted, the outcome is dropped without any notice, and that includes an
        /// error.
        /// </summary>
        private void OnendCalibILSCompleted(object state) {
            if ((this.endCalibILSCompleted != null)) {
                // The cast holds because ClientBase posts its own InvokeAsyncCompletedEventArgs as
                // the state, and its Results property carries the array that the end adapter
                // returned.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the untyped results, error, cancel flag and user state into the event
                // args for this operation, with this client as sender, so handlers read typed
                // values instead of indexing an object array.
                this.endCalibILSCompleted(this, new endCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void endCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Passes a null user state, so a handler cannot tell two concurrent endCalibILS calls
            // apart by e.UserState; the two-argument overload exists for that case.
            this.endCalibILSAsync(inData, null);
        }
        
        /// <remarks/>
        public void endCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // The three delegates are created on first use and stored on the instance, so later
            // calls reuse them instead of allocating new ones each time.
            if ((this.onBeginendCalibILSDelegate == null)) {
                this.onBeginendCalibILSDelegate = new BeginOperationDelegate(this.OnBeginendCalibILS);
            }
            if ((this.onEndendCalibILSDelegate == null)) {
                this.onEndendCalibILSDelegate = new EndOperationDelegate(this.OnEndendCalibILS);
            }
            if ((this.onendCalibILSCompletedDelegate == null)) {
                this.onendCalibILSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibILSCompleted);
            }
            // Hands the work to ClientBase.InvokeAsync and returns at once. The begin delegate
            // starts the call, the end delegate collects the results, and the completion delegate
            // raises the event. inData travels as the only element of the argument array.
            this.InvokeAsync(this.onBeginendCalibILSDelegate, new object[] {
                        inData}, this.onEndendCalibILSDelegate, this.onendCalibILSCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibACQS(TalviTec.PPSP.PrintService.endCalibACQSRequest request) {
            // Explicit interface member, and the only step of the blocking endCalibACQS path that
            // touches the channel. It sends the request wrapper and returns the reply wrapper
            // unchanged, and any exception from the channel reaches the caller as it is.
            return base.Channel.endCalibACQS(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibACQS(TalviTec.PPSP.PrintService.PropDict inData) {
            // A new request wrapper is built on each call. inData is the only field set, so any
            // other request field keeps its default value.
            TalviTec.PPSP.PrintService.endCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.endCalibACQSRequest();
            inValue.inData = inData;
            // The cast to the service interface is what reaches the explicit member above. A plain
            // call on this would see only the public overload, which takes a PropDict rather than
            // the request wrapper.
            TalviTec.PPSP.PrintService.endCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibACQS(inValue);
            // Only the result field of the reply goes back to the caller; the reply wrapper itself
            // is not kept.
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibACQS(TalviTec.PPSP.PrintService.endCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState go to the channel unchanged. The callback therefore receives
            // the channel's IAsyncResult, and that same object must later be passed to
            // EndendCalibACQS.
            return base.Channel.BeginendCalibACQS(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibACQS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Builds the same request wrapper as the blocking call. The request goes out on the
            // channel while this method returns the pending IAsyncResult.
            TalviTec.PPSP.PrintService.endCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.endCalibACQSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibACQS(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibACQS(System.IAsyncResult result) {
            // Under the usual IAsyncResult contract, this waits for the reply if it has not yet
            // arrived and rethrows any failure of the call.
            return base.Channel.EndendCalibACQS(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibACQS(System.IAsyncResult result) {
            // Unwraps the reply to its CmsResResult, so the blocking path and the Begin/End path
            // return the same type.
            TalviTec.PPSP.PrintService.endCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibACQS(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter in the shape that ClientBase expects for a begin delegate. It reads inData back
        /// from slot 0 of the array built in endCalibACQSAsync, and any other array layout there
        /// would make this cast fail.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibACQS(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter for the end step. The single result is boxed into a one-element array, which
        /// ClientBase passes on as e.Results.
        /// </summary>
        private object[] OnEndendCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibACQS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the synchronization context captured when InvokeAsync was
        /// called, so with a UI context the handlers run on the thread that started the call.
        /// </summary>
        private void OnendCalibACQSCompleted(object state) {
            if ((this.endCalibACQSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Example: after endCalibACQSAsync(d, 7), a handler sees e.UserState equal to 7,
                // and its event args are built from the one-element results array.
                this.endCalibACQSCompleted(this, new endCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void endCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Convenience form with no user state; it behaves the same as passing null explicitly.
            this.endCalibACQSAsync(inData, null);
        }
        
        /// <remarks/>
        public void endCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Each operation keeps its own three cached delegates; none of them is shared with the
            // other operations in this class.
            if ((this.onBeginendCalibACQSDelegate == null)) {
                this.onBeginendCalibACQSDelegate = new BeginOperationDelegate(this.OnBeginendCalibACQS);
            }
            if ((this.onEndendCalibACQSDelegate == null)) {
                this.onEndendCalibACQSDelegate = new EndOperationDelegate(this.OnEndendCalibACQS);
            }
            if ((this.onendCalibACQSCompletedDelegate == null)) {
                this.onendCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibACQSCompleted);
            }
            // A failure raised in the end step is reported as e.Error in endCalibACQSCompleted; it
            // is not thrown from this method, which has already returned by then.
            this.InvokeAsync(this.onBeginendCalibACQSDelegate, new object[] {
                        inData}, this.onEndendCalibACQSDelegate, this.onendCalibACQSCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest request) {
            // This operation's reply carries two outputs, a status and a props dictionary, unlike
            // the single-result operations above.
            return base.Channel.getUICalibScanAdjustFileList(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // The request wrapper holds only inData. A null inData is sent as it is, because
            // nothing here checks it.
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest inValue = new TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getUICalibScanAdjustFileList(inValue);
            // status is an out parameter, so it must be assigned before returning. It is copied
            // from the reply even when the caller needs only the props.
            status = retVal.status;
            // The props are returned whatever status holds; this method never inspects status, so
            // checking it is left to the caller.
            return retVal.props;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the list request on the channel; asyncState is passed along so that it comes
            // back on the resulting IAsyncResult.
            return base.Channel.BegingetUICalibScanAdjustFileList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Wraps inData in the same way as the blocking form before starting the call through
            // the explicit member.
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest inValue = new TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetUICalibScanAdjustFileList(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            // Returns the whole reply wrapper; splitting it into status and props happens in the
            // public End method below.
            return base.Channel.EndgetUICalibScanAdjustFileList(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetUICalibScanAdjustFileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Splits the reply in the same way as the blocking call: status goes out through the
            // out parameter and props become the return value.
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetUICalibScanAdjustFileList(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Takes inData back from slot 0, matching the one-element array that
        /// getUICalibScanAdjustFileListAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetUICalibScanAdjustFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetUICalibScanAdjustFileList(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for a two-output operation: the out value and the return value are both
        /// collected so they can travel together in one array.
        /// </summary>
        private object[] OnEndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetUICalibScanAdjustFileList(result, out status);
            // The array order, with status at index 0 and props at index 1, is exactly what
            // getUICalibScanAdjustFileListCompletedEventArgs receives as e.Results, so reordering
            // it here changes what that class reads.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs once the list call has completed or failed; with no subscriber, the status, the
        /// props and any error are all discarded.
        /// </summary>
        private void OngetUICalibScanAdjustFileListCompleted(object state) {
            if ((this.getUICalibScanAdjustFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the two-element results array, the error, the
                // cancel flag and the caller's user state.
                this.getUICalibScanAdjustFileListCompleted(this, new getUICalibScanAdjustFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getUICalibScanAdjustFileListAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the list call with no user state attached.
            this.getUICalibScanAdjustFileListAsync(inData, null);
        }
        
        /// <remarks/>
        public void getUICalibScanAdjustFileListAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Creates the begin, end and completion delegates for this operation on first use and
            // reuses them afterwards.
            if ((this.onBegingetUICalibScanAdjustFileListDelegate == null)) {
                this.onBegingetUICalibScanAdjustFileListDelegate = new BeginOperationDelegate(this.OnBegingetUICalibScanAdjustFileList);
            }
            if ((this.onEndgetUICalibScanAdjustFileListDelegate == null)) {
                this.onEndgetUICalibScanAdjustFileListDelegate = new EndOperationDelegate(this.OnEndgetUICalibScanAdjustFileList);
            }
            if ((this.ongetUICalibScanAdjustFileListCompletedDelegate == null)) {
                this.ongetUICalibScanAdjustFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibScanAdjustFileListCompleted);
            }
            // Returns right away; the status and props arrive later through
            // getUICalibScanAdjustFileListCompleted.
            this.InvokeAsync(this.onBegingetUICalibScanAdjustFileListDelegate, new object[] {
                        inData}, this.onEndgetUICalibScanAdjustFileListDelegate, this.ongetUICalibScanAdjustFileListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibPlatenPrintChartStart(TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest request) {
            // Forwards the chart-start request to the channel. Like the list operation, its reply
            // carries both a status and props.
            return base.Channel.calibPlatenPrintChartStart(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict calibPlatenPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Trace: calibPlatenPrintChartStart(d, out s) builds a request with inData = d, sends
            // it through the explicit member, sets s from the reply's status and returns the
            // reply's props.
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibPlatenPrintChartStart(inValue);
            // The status is set before the props are returned, so s is filled whenever the call
            // returns normally; after an exception, the caller never reads it.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibPlatenPrintChartStart(TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the chart-start request on the channel and returns its IAsyncResult, which
            // must be passed to the matching End call.
            return base.Channel.BegincalibPlatenPrintChartStart(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPlatenPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // The request wrapper gets inData in the same way as the blocking form, so both paths
            // send identical requests.
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibPlatenPrintChartStart(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            // Hands back the raw reply; the public End method below unpacks it.
            return base.Channel.EndcalibPlatenPrintChartStart(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibPlatenPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // Unpacks status and props from the reply of the pending chart-start call identified
            // by result.
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibPlatenPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Begin adapter: it recovers inData from the argument array and starts the chart-start
        /// call through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegincalibPlatenPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibPlatenPrintChartStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for calibPlatenPrintChartStart; it collects the status through the out
        /// parameter along with the returned props.
        /// </summary>
        private object[] OnEndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibPlatenPrintChartStart(result, out status);
            // Same layout as the list operation: index 0 holds the status and index 1 holds the
            // props in the array passed to the completed event args.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises calibPlatenPrintChartStartCompleted only when a handler is attached; otherwise
        /// the outcome is ignored.
        /// </summary>
        private void OncalibPlatenPrintChartStartCompleted(object state) {
            if ((this.calibPlatenPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the untyped InvokeAsync results into the typed event args for this
                // operation, keeping the error and cancel flag.
                this.calibPlatenPrintChartStartCompleted(this, new calibPlatenPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calibPlatenPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the chart-start call without a user state.
            this.calibPlatenPrintChartStartAsync(inData, null);
        }
        
        /// <remarks/>
        public void calibPlatenPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Builds the three delegates for this operation on first use and stores them on the
            // instance for later calls.
            if ((this.onBegincalibPlatenPrintChartStartDelegate == null)) {
                this.onBegincalibPlatenPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibPlatenPrintChartStart);
            }
            if ((this.onEndcalibPlatenPrintChartStartDelegate == null)) {
                this.onEndcalibPlatenPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibPlatenPrintChartStart);
            }
            if ((this.oncalibPlatenPrintChartStartCompletedDelegate == null)) {
                this.oncalibPlatenPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPlatenPrintChartStartCompleted);
            }
            // Queues the chart-start call through InvokeAsync. The status and props come back only
            // through the completed event, never as a return value.
            this.InvokeAsync(this.onBegincalibPlatenPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibPlatenPrintChartStartDelegate, this.oncalibPlatenPrintChartStartCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibPlaten(TalviTec.PPSP.PrintService.cancelCalibPlatenRequest request) {
            // Sends the cancel request for the platen operation over the channel; its reply has a
            // single result field.
            return base.Channel.cancelCalibPlaten(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData) {
            // The cancel request carries only inData, following the same wrapper pattern as the
            // other operations.
            TalviTec.PPSP.PrintService.cancelCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibPlatenRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.cancelCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibPlaten(inValue);
            // Returns the CmsResResult of the reply; the caller must inspect it, because this
            // method does not act on its value.
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibPlaten(TalviTec.PPSP.PrintService.cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the cancel request on the channel; callback and asyncState pass through
            // untouched.
            return base.Channel.BegincancelCalibPlaten(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Wraps inData for the asynchronous cancel call in the same way as the blocking form.
            TalviTec.PPSP.PrintService.cancelCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibPlatenRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibPlaten(System.IAsyncResult result) {
            // Completes a pending cancel call; the IAsyncResult must be the one returned by
            // BegincancelCalibPlaten.
            return base.Channel.EndcancelCalibPlaten(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibPlaten(System.IAsyncResult result) {
            // Reduces the cancel reply to its result field.
            TalviTec.PPSP.PrintService.cancelCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibPlaten(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads inData from slot 0 of the array built by cancelCalibPlatenAsync before starting
        /// the Begin call.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibPlaten(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single cancel result into a one-element array for ClientBase to pass on as
        /// e.Results.
        /// </summary>
        private object[] OnEndcancelCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibPlaten(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the cancel call, invoked on the synchronization context captured
        /// when the call started.
        /// </summary>
        private void OncancelCalibPlatenCompleted(object state) {
            if ((this.cancelCalibPlatenCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the one-element results array together with the
                // error, the cancel flag and the user state.
                this.cancelCalibPlatenCompleted(this, new cancelCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the cancel call with a null user state.
            this.cancelCalibPlatenAsync(inData, null);
        }
        
        /// <remarks/>
        public void cancelCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Delegates for the cancel call are created on first use and kept for reuse.
            if ((this.onBegincancelCalibPlatenDelegate == null)) {
                this.onBegincancelCalibPlatenDelegate = new BeginOperationDelegate(this.OnBegincancelCalibPlaten);
            }
            if ((this.onEndcancelCalibPlatenDelegate == null)) {
                this.onEndcancelCalibPlatenDelegate = new EndOperationDelegate(this.OnEndcancelCalibPlaten);
            }
            if ((this.oncancelCalibPlatenCompletedDelegate == null)) {
                this.oncancelCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibPlatenCompleted);
            }
            // The cancel call runs in the background; its result, or its error, is delivered
            // through cancelCalibPlatenCompleted.
            this.InvokeAsync(this.onBegincancelCalibPlatenDelegate, new object[] {
                        inData}, this.onEndcancelCalibPlatenDelegate, this.oncancelCalibPlatenCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibPlaten(TalviTec.PPSP.PrintService.endCalibPlatenRequest request) {
            // Sends the request that ends the platen operation over the channel and returns the
            // reply wrapper.
            return base.Channel.endCalibPlaten(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData) {
            // The request wrapper holds only inData; the reply is expected to carry a single
            // result.
            TalviTec.PPSP.PrintService.endCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.endCalibPlatenRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.endCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibPlaten(inValue);
            // Hands the CmsResResult back unchanged; nothing here checks its value.
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibPlaten(TalviTec.PPSP.PrintService.endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the end-platen request on the channel; the returned IAsyncResult identifies
            // that call.
            return base.Channel.BeginendCalibPlaten(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Builds the request wrapper for the asynchronous end-platen call.
            TalviTec.PPSP.PrintService.endCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.endCalibPlatenRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibPlaten(System.IAsyncResult result) {
            // Finishes a pending end-platen call and returns the whole reply wrapper.
            return base.Channel.EndendCalibPlaten(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibPlaten(System.IAsyncResult result) {
            // Extracts the result field from the end-platen reply.
            TalviTec.PPSP.PrintService.endCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibPlaten(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter: it casts slot 0 back to PropDict, which holds because endCalibPlatenAsync
        /// always places inData there.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibPlaten(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: the result goes into a one-element array for the completed event.
        /// </summary>
        private object[] OnEndendCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibPlaten(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises endCalibPlatenCompleted when a handler exists; with no handler, the result and
        /// any error go unseen.
        /// </summary>
        private void OnendCalibPlatenCompleted(object state) {
            if ((this.endCalibPlatenCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibPlatenCompleted(this, new endCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void endCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the end-platen call with no user state attached.
            this.endCalibPlatenAsync(inData, null);
        }
        
        /// <remarks/>
        public void endCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Creates this operation's delegates on first use; later calls reuse the same
            // instances.
            if ((this.onBeginendCalibPlatenDelegate == null)) {
                this.onBeginendCalibPlatenDelegate = new BeginOperationDelegate(this.OnBeginendCalibPlaten);
            }
            if ((this.onEndendCalibPlatenDelegate == null)) {
                this.onEndendCalibPlatenDelegate = new EndOperationDelegate(this.OnEndendCalibPlaten);
            }
            if ((this.onendCalibPlatenCompletedDelegate == null)) {
                this.onendCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibPlatenCompleted);
            }
            // Queues the end-platen call through InvokeAsync and returns immediately.
            this.InvokeAsync(this.onBeginendCalibPlatenDelegate, new object[] {
                        inData}, this.onEndendCalibPlatenDelegate, this.onendCalibPlatenCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest request) {
            // Sends the save request over the channel; the reply carries a single result field.
            return base.Channel.saveUICalibScanAdjustFile(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.CmsResResult saveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.PropDict inData) {
            // The save request carries only the caller's PropDict.
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest inValue = new TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveUICalibScanAdjustFile(inValue);
            // Returns the save result; any further meaning of its value is left to the caller.
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the save request on the channel, keeping the caller's callback and state.
            return base.Channel.BeginsaveUICalibScanAdjustFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Wraps inData for the asynchronous save in the same way as the blocking form.
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest inValue = new TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            // Completes a pending save call and returns the raw reply.
            return base.Channel.EndsaveUICalibScanAdjustFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            // Reduces the save reply to its CmsResResult.
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveUICalibScanAdjustFile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Recovers inData from the argument array and starts the save through the public Begin
        /// method.
        /// </summary>
        private System.IAsyncResult OnBeginsaveUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveUICalibScanAdjustFile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result in a one-element array for the completed event args.
        /// </summary>
        private object[] OnEndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndsaveUICalibScanAdjustFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the save call; it does nothing when
        /// saveUICalibScanAdjustFileCompleted has no subscriber.
        /// </summary>
        private void OnsaveUICalibScanAdjustFileCompleted(object state) {
            if ((this.saveUICalibScanAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveUICalibScanAdjustFileCompleted(this, new saveUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveUICalibScanAdjustFileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the save with a null user state.
            this.saveUICalibScanAdjustFileAsync(inData, null);
        }
        
        /// <remarks/>
        public void saveUICalibScanAdjustFileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Delegates for the save call are built on first use and cached on the instance.
            if ((this.onBeginsaveUICalibScanAdjustFileDelegate == null)) {
                this.onBeginsaveUICalibScanAdjustFileDelegate = new BeginOperationDelegate(this.OnBeginsaveUICalibScanAdjustFile);
            }
            if ((this.onEndsaveUICalibScanAdjustFileDelegate == null)) {
                this.onEndsaveUICalibScanAdjustFileDelegate = new EndOperationDelegate(this.OnEndsaveUICalibScanAdjustFile);
            }
            if ((this.onsaveUICalibScanAdjustFileCompletedDelegate == null)) {
                this.onsaveUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveUICalibScanAdjustFileCompleted);
            }
            // The save runs in the background; its result arrives only through
            // saveUICalibScanAdjustFileCompleted.
            this.InvokeAsync(this.onBeginsaveUICalibScanAdjustFileDelegate, new object[] {
                        inData}, this.onEndsaveUICalibScanAdjustFileDelegate, this.onsaveUICalibScanAdjustFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcUIScanAdjustParam(TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest request) {
            // Sends the calculation request over the channel; like the save operation, its reply
            // has a single result.
            return base.Channel.calcUIScanAdjustParam(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.CmsResResult calcUIScanAdjustParam(TalviTec.PPSP.PrintService.PropDict inData) {
            // The calculation request holds only inData, and the reply's result is the sole
            // output.
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest inValue = new TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calcUIScanAdjustParam(inValue);
            // Only the CmsResResult is returned; no props come back from this operation.
            return retVal.result;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcUIScanAdjustParam(TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the calculation request on the channel.
            return base.Channel.BegincalcUIScanAdjustParam(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUIScanAdjustParam(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            // Builds the calculation request wrapper for the Begin path.
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest inValue = new TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalcUIScanAdjustParam(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcUIScanAdjustParam(System.IAsyncResult result) {
            // Completes a pending calculation call and returns the reply wrapper.
            return base.Channel.EndcalcUIScanAdjustParam(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcalcUIScanAdjustParam(System.IAsyncResult result) {
            // Extracts the result from the calculation reply.
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalcUIScanAdjustParam(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads inData from slot 0 and starts the calculation through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegincalcUIScanAdjustParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalcUIScanAdjustParam(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the calculation result into a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndcalcUIScanAdjustParam(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcalcUIScanAdjustParam(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises calcUIScanAdjustParamCompleted when a handler is attached; otherwise the outcome
        /// is dropped.
        /// </summary>
        private void OncalcUIScanAdjustParamCompleted(object state) {
            if ((this.calcUIScanAdjustParamCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcUIScanAdjustParamCompleted(this, new calcUIScanAdjustParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calcUIScanAdjustParamAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            // Starts the calculation with no user state.
            this.calcUIScanAdjustParamAsync(inData, null);
        }
        
        /// <remarks/>
        public void calcUIScanAdjustParamAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Delegates for the calculation call are created on first use and then reused.
            if ((this.onBegincalcUIScanAdjustParamDelegate == null)) {
                this.onBegincalcUIScanAdjustParamDelegate = new BeginOperationDelegate(this.OnBegincalcUIScanAdjustParam);
            }
            if ((this.onEndcalcUIScanAdjustParamDelegate == null)) {
                this.onEndcalcUIScanAdjustParamDelegate = new EndOperationDelegate(this.OnEndcalcUIScanAdjustParam);
            }
            if ((this.oncalcUIScanAdjustParamCompletedDelegate == null)) {
                this.oncalcUIScanAdjustParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScanAdjustParamCompleted);
            }
            // Queues the calculation through InvokeAsync; the outcome, including errors, is
            // delivered through calcUIScanAdjustParamCompleted.
            this.InvokeAsync(this.onBegincalcUIScanAdjustParamDelegate, new object[] {
                        inData}, this.onEndcalcUIScanAdjustParamDelegate, this.oncalcUIScanAdjustParamCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCalibScanAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCalibScanAttribute(TalviTec.PPSP.PrintService.getCalibScanAttributeRequest request) {
            // Sends the scan-attribute request over the channel; its reply holds a status and
            // props.
            return base.Channel.getCalibScanAttribute(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getCalibScanAttribute(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Unlike the other two-output operations here, this status is a ResourceResult rather
            // than a CmsResResult, so callers need to handle a different type.
            TalviTec.PPSP.PrintService.getCalibScanAttributeRequest inValue = new TalviTec.PPSP.PrintService.getCalibScanAttributeRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getCalibScanAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getCalibScanAttribute(inValue);
            // The ResourceResult status is copied out before the props are returned.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCalibScanAttribute(TalviTec.PPSP.PrintService.getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the scan-attribute request on the channel, passing the callback and state
            // through unchanged.
            return base.Channel.BegingetCalibScanAttribute(request, callback, asyncState);
        }
    }
}
