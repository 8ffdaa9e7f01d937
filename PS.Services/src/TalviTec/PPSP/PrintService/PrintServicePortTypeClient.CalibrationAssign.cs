/*
 * Client-side proxy operations for the print service's calibration calls: saving a calibration
 * target file, assigning a calibration to a tray or to stock, starting the FWA and ACQS chart
 * prints, cancelling ILS and ACQS calibration, and ending ILS calibration. Each operation is
 * exposed in up to three styles: a blocking call, a Begin/End pair, and an event-based Async
 * method whose result arrives through a Completed event. Every style funnels through an explicit
 * interface implementation that hands a typed request message to the WCF channel from ClientBase.
 * Callers pass a PropDict, and get back either a CmsResResult alone or a PropDict plus a
 * CmsResResult status.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Convenience overload: passes a null user state, so the Completed event for this call
        /// carries null in UserState and cannot be told apart from other overlapping null-state
        /// calls by that value.
        /// </summary>
        public void confirmPrintCalibStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.confirmPrintCalibStartAsync(inData, null);
        }
        
        /// <summary>
        /// The three delegates are built on first use and kept in fields, so later calls on the
        /// same client reuse them instead of allocating new ones. InvokeAsync calls the begin
        /// delegate with the argument array, calls the end delegate when the channel finishes, and
        /// posts the completion callback through the synchronization context captured when the call
        /// started, so handlers run on the caller's context (for example a UI thread).
        /// </summary>
        public void confirmPrintCalibStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginconfirmPrintCalibStartDelegate == null)) {
                this.onBeginconfirmPrintCalibStartDelegate = new BeginOperationDelegate(this.OnBeginconfirmPrintCalibStart);
            }
            if ((this.onEndconfirmPrintCalibStartDelegate == null)) {
                this.onEndconfirmPrintCalibStartDelegate = new EndOperationDelegate(this.OnEndconfirmPrintCalibStart);
            }
            if ((this.onconfirmPrintCalibStartCompletedDelegate == null)) {
                this.onconfirmPrintCalibStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmPrintCalibStartCompleted);
            }
            // The object array holds exactly one element, inData, and the begin adapter reads it
            // back by index 0; adding a parameter means changing both the array and the adapter
            // together.
            base.InvokeAsync(this.onBeginconfirmPrintCalibStartDelegate, new object[] {
                        inData}, this.onEndconfirmPrintCalibStartDelegate, this.onconfirmPrintCalibStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that does the real network call on the channel. It is
        /// hidden from IntelliSense, so callers normally use the PropDict overloads below, which
        /// reach this method by casting the client to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibSaveTargetFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibSaveTargetFile(TalviTec.PPSP.PrintService.calibSaveTargetFileRequest request) {
            // No exception handling here: channel faults and communication errors propagate
            // unchanged to whichever wrapper or caller invoked it.
            return base.Channel.calibSaveTargetFile(request);
        }
        
        /// <summary>
        /// Blocking call: wraps inData in a request message, sends it, and splits the response into
        /// the returned property dictionary and the status out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibSaveTargetFile(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileRequest inValue = new TalviTec.PPSP.PrintService.calibSaveTargetFileRequest();
            inValue.inData = inData;
            // The cast to the service interface is required because the explicit implementation is
            // not reachable through this otherwise; without it the name would resolve to this
            // PropDict overload instead.
            TalviTec.PPSP.PrintService.calibSaveTargetFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibSaveTargetFile(inValue);
            // Status and props come from the same response object, so both are set together; if
            // the call throws, neither is assigned and the caller never reads them.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the asynchronous channel call; the returned IAsyncResult must later be passed to
        /// the matching End method on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibSaveTargetFile(TalviTec.PPSP.PrintService.calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibSaveTargetFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload taking the raw PropDict; it builds the request message the same
        /// way the blocking call does, so both paths send identical payloads for the same inData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibSaveTargetFile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileRequest inValue = new TalviTec.PPSP.PrintService.calibSaveTargetFileRequest();
            inValue.inData = inData;
            // callback and asyncState are passed through untouched, so the IAsyncResult seen by
            // the callback carries the caller's state object.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibSaveTargetFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call; any fault raised by the service surfaces here rather than at
        /// Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibSaveTargetFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibSaveTargetFile(System.IAsyncResult result) {
            return base.Channel.EndcalibSaveTargetFile(result);
        }
        
        /// <summary>
        /// Unpacks the finished response into the props return value and the status out parameter,
        /// mirroring the blocking wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibSaveTargetFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibSaveTargetFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Adapter that matches the BeginOperationDelegate signature used by InvokeAsync,
        /// converting the untyped argument array back into the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBegincalibSaveTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null inData passes through this cast as null, so no check is made here and the
            // request is sent with a null payload.
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibSaveTargetFile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter for EndOperationDelegate: its returned array becomes the Results of the
        /// completion arguments raised to subscribers.
        /// </summary>
        private object[] OnEndcalibSaveTargetFile(System.IAsyncResult result) {
            // The default value is only a placeholder; the out argument on the next line
            // overwrites it, and if End throws the array is never built and the failure reaches
            // the completion handler as the error instead.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibSaveTargetFile(result, out status);
            // Order matters: status is placed at index 0 and the property dictionary at index 1.
            // For example, a successful call yields Results[0] = status and Results[1] = props,
            // and the event arguments read them back by those positions.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs on the posted synchronization context once the call finishes, successfully or not.
        /// </summary>
        private void OncalibSaveTargetFileCompleted(object state) {
            // With no subscribers the result, including any error, is dropped silently; the call
            // still ran on the service.
            if ((this.calibSaveTargetFileCompleted != null)) {
                // The state posted by InvokeAsync is the completion argument object holding
                // Results, Error, Cancelled and UserState.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // All four values are copied into the operation-specific event arguments so
                // subscribers see the results array from the end adapter together with the error
                // flag and the caller's state.
                this.calibSaveTargetFileCompleted(this, new calibSaveTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload; see the two-argument form for how the call is dispatched.
        /// </summary>
        public void calibSaveTargetFileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibSaveTargetFileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based entry point: returns immediately, and the outcome is delivered only through
        /// calibSaveTargetFileCompleted. For instance, calling it with a dictionary and the state
        /// "job-1" later raises the event with UserState equal to "job-1".
        /// </summary>
        public void calibSaveTargetFileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Lazy one-time creation of the begin adapter delegate, shared by all later async
            // calls on this client instance.
            if ((this.onBegincalibSaveTargetFileDelegate == null)) {
                this.onBegincalibSaveTargetFileDelegate = new BeginOperationDelegate(this.OnBegincalibSaveTargetFile);
            }
            if ((this.onEndcalibSaveTargetFileDelegate == null)) {
                this.onEndcalibSaveTargetFileDelegate = new EndOperationDelegate(this.OnEndcalibSaveTargetFile);
            }
            if ((this.oncalibSaveTargetFileCompletedDelegate == null)) {
                this.oncalibSaveTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveTargetFileCompleted);
            }
            // Hands the cached begin, end and completion delegates to ClientBase together with a
            // one-element argument array and the caller's state.
            base.InvokeAsync(this.onBegincalibSaveTargetFileDelegate, new object[] {
                        inData}, this.onEndcalibSaveTargetFileDelegate, this.oncalibSaveTargetFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call for assigning a calibration to a tray; unlike the target-file call, its
        /// response carries only a result code and no property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToTrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.assignCalibToTray(TalviTec.PPSP.PrintService.assignCalibToTrayRequest request) {
            return base.Channel.assignCalibToTray(request);
        }
        
        /// <summary>
        /// Blocking form: returns the response's result field directly, so the caller gets a
        /// CmsResResult and no out parameters.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult assignCalibToTray(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.assignCalibToTrayRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToTrayRequest();
            inValue.inData = inData;
            // Routed through the explicit interface member so that any change to the channel call
            // applies to the blocking and Begin paths alike.
            TalviTec.PPSP.PrintService.assignCalibToTrayResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).assignCalibToTray(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginassignCalibToTray(TalviTec.PPSP.PrintService.assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToTray(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking call and starts it on the channel
        /// without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToTray(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.assignCalibToTrayRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToTrayRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginassignCalibToTray(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToTrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndassignCalibToTray(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToTray(result);
        }
        
        /// <summary>
        /// Finishes the asynchronous tray assignment and returns only the result code taken from
        /// the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndassignCalibToTray(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.assignCalibToTrayResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndassignCalibToTray(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Recovers inData from slot 0 of the argument array built by assignCalibToTrayAsync.
        /// </summary>
        private System.IAsyncResult OnBeginassignCalibToTray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginassignCalibToTray(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Because this operation has a single return value, the results array has one element, so
        /// the completed event arguments find the CmsResResult at index 0.
        /// </summary>
        private object[] OnEndassignCalibToTray(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndassignCalibToTray(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises assignCalibToTrayCompleted on the captured context; does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnassignCalibToTrayCompleted(object state) {
            if ((this.assignCalibToTrayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.assignCalibToTrayCompleted(this, new assignCalibToTrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignCalibToTrayAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.assignCalibToTrayAsync(inData, null);
        }
        
        /// <summary>
        /// Same caching and dispatch pattern as the other Async methods, using the tray-specific
        /// delegate fields so that operations do not share adapters.
        /// </summary>
        public void assignCalibToTrayAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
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
                        inData}, this.onEndassignCalibToTrayDelegate, this.onassignCalibToTrayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call for assigning a calibration to stock; the response exposes a single result
        /// code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToStockResponse TalviTec.PPSP.PrintService.PrintServicePortType.assignCalibToStock(TalviTec.PPSP.PrintService.assignCalibToStockRequest request) {
            return base.Channel.assignCalibToStock(request);
        }
        
        /// <summary>
        /// Blocking wrapper: packs inData into the stock request and returns the service's result
        /// code; failures arrive as exceptions, not as a special result value.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult assignCalibToStock(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.assignCalibToStockRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToStockRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.assignCalibToStockResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).assignCalibToStock(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginassignCalibToStock(TalviTec.PPSP.PrintService.assignCalibToStockRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToStock(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the stock assignment asynchronously; pair each returned IAsyncResult with exactly
        /// one EndassignCalibToStock call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToStock(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.assignCalibToStockRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToStockRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginassignCalibToStock(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToStockResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndassignCalibToStock(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToStock(result);
        }
        
        /// <summary>
        /// Completes the stock assignment and unwraps the result code from the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndassignCalibToStock(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.assignCalibToStockResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndassignCalibToStock(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; expects the argument array to contain inData at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginassignCalibToStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginassignCalibToStock(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result code in a one-element array, which becomes the Results seen by
        /// assignCalibToStockCompleted subscribers.
        /// </summary>
        private object[] OnEndassignCalibToStock(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndassignCalibToStock(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome, error and cancellation flag to assignCalibToStockCompleted when at
        /// least one handler is subscribed.
        /// </summary>
        private void OnassignCalibToStockCompleted(object state) {
            if ((this.assignCalibToStockCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.assignCalibToStockCompleted(this, new assignCalibToStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignCalibToStockAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.assignCalibToStockAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based stock assignment; the method returns before the service responds, so read
        /// the outcome only in the Completed handler.
        /// </summary>
        public void assignCalibToStockAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginassignCalibToStockDelegate == null)) {
                this.onBeginassignCalibToStockDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToStock);
            }
            if ((this.onEndassignCalibToStockDelegate == null)) {
                this.onEndassignCalibToStockDelegate = new EndOperationDelegate(this.OnEndassignCalibToStock);
            }
            if ((this.onassignCalibToStockCompletedDelegate == null)) {
                this.onassignCalibToStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToStockCompleted);
            }
            base.InvokeAsync(this.onBeginassignCalibToStockDelegate, new object[] {
                        inData}, this.onEndassignCalibToStockDelegate, this.onassignCalibToStockCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call that starts the FWA chart print; its response carries both a status and a
        /// property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibFWAPrintChartStart(TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest request) {
            return base.Channel.calibFWAPrintChartStart(request);
        }
        
        /// <summary>
        /// Blocking form: sends inData and returns the response's props, with the response's status
        /// in the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibFWAPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibFWAPrintChartStart(inValue);
            // status is filled from the same response as the returned props, so a caller can check
            // it before using the dictionary.
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibFWAPrintChartStart(TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibFWAPrintChartStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking start of the FWA chart print; the request is built identically to the
        /// blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibFWAPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibFWAPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibFWAPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibFWAPrintChartStart(result);
        }
        
        /// <summary>
        /// Ends the FWA chart print call and splits the response into props and status, as the
        /// blocking wrapper does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibFWAPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibFWAPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Typed bridge from the InvokeAsync argument array to BegincalibFWAPrintChartStart.
        /// </summary>
        private System.IAsyncResult OnBegincalibFWAPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibFWAPrintChartStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// The status placeholder from GetDefaultValueForInitialization is replaced by the End
        /// call's out value before it is stored.
        /// </summary>
        private object[] OnEndcalibFWAPrintChartStart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibFWAPrintChartStart(result, out status);
            // Same layout as the target-file adapter: status at index 0, props at index 1;
            // swapping them would hand subscribers the wrong types by position.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises calibFWAPrintChartStartCompleted with the two-element results array; silent when
        /// nobody subscribed.
        /// </summary>
        private void OncalibFWAPrintChartStartCompleted(object state) {
            if ((this.calibFWAPrintChartStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calibFWAPrintChartStartCompleted(this, new calibFWAPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibFWAPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibFWAPrintChartStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based FWA chart print start, using its own lazily created delegate trio.
        /// </summary>
        public void calibFWAPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBegincalibFWAPrintChartStartDelegate == null)) {
                this.onBegincalibFWAPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibFWAPrintChartStart);
            }
            if ((this.onEndcalibFWAPrintChartStartDelegate == null)) {
                this.onEndcalibFWAPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibFWAPrintChartStart);
            }
            if ((this.oncalibFWAPrintChartStartCompletedDelegate == null)) {
                this.oncalibFWAPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibFWAPrintChartStartCompleted);
            }
            base.InvokeAsync(this.onBegincalibFWAPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibFWAPrintChartStartDelegate, this.oncalibFWAPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call that starts the ACQS chart print; like the FWA variant it returns a status
        /// and a property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibACQSPrintChartStart(TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest request) {
            return base.Channel.calibACQSPrintChartStart(request);
        }
        
        /// <summary>
        /// Blocking ACQS chart start: same request-wrapping and response-splitting steps as the FWA
        /// variant, with its own message types.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibACQSPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibACQSPrintChartStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibACQSPrintChartStart(TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibACQSPrintChartStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the ACQS chart print asynchronously with the caller's callback and state passed
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibACQSPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibACQSPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibACQSPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibACQSPrintChartStart(result);
        }
        
        /// <summary>
        /// Completes the ACQS chart print and returns props, placing the status in the out
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibACQSPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibACQSPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Extracts inData from index 0 of the array built by calibACQSPrintChartStartAsync and
        /// starts the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBegincalibACQSPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibACQSPrintChartStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Placeholder status, overwritten by the out argument below; an exception from End skips
        /// the array and is reported as the completion error.
        /// </summary>
        private object[] OnEndcalibACQSPrintChartStart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibACQSPrintChartStart(result, out status);
            // Results order is status first, props second, matching the other operations that
            // return both values.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Delivers the ACQS outcome to calibACQSPrintChartStartCompleted subscribers on the
        /// captured context.
        /// </summary>
        private void OncalibACQSPrintChartStartCompleted(object state) {
            if ((this.calibACQSPrintChartStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calibACQSPrintChartStartCompleted(this, new calibACQSPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibACQSPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibACQSPrintChartStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based ACQS chart print start; each call reuses the delegates cached on this client
        /// after the first.
        /// </summary>
        public void calibACQSPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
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
                        inData}, this.onEndcalibACQSPrintChartStartDelegate, this.oncalibACQSPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call for cancelling ILS calibration; its response carries a single result code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibILS(TalviTec.PPSP.PrintService.cancelCalibILSRequest request) {
            return base.Channel.cancelCalibILS(request);
        }
        
        /// <summary>
        /// Blocking cancel: sends inData and returns the service's result code.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibILS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.cancelCalibILSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibILSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.cancelCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibILS(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibILS(TalviTec.PPSP.PrintService.cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibILS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the ILS cancel asynchronously using the same request shape as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibILS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelCalibILSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibILSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibILS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibILS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibILS(result);
        }
        
        /// <summary>
        /// Finishes the ILS cancel and returns the result code from the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibILS(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter: reads inData from slot 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibILS(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Single result code, so the results array has one element at index 0.
        /// </summary>
        private object[] OnEndcancelCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibILS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelCalibILSCompleted when a handler is attached; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OncancelCalibILSCompleted(object state) {
            if ((this.cancelCalibILSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibILSCompleted(this, new cancelCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.cancelCalibILSAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based ILS cancel, dispatched through its own cached begin, end and completion
        /// delegates.
        /// </summary>
        public void cancelCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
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
                        inData}, this.onEndcancelCalibILSDelegate, this.oncancelCalibILSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call for cancelling ACQS calibration; the response exposes one result code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibACQS(TalviTec.PPSP.PrintService.cancelCalibACQSRequest request) {
            return base.Channel.cancelCalibACQS(request);
        }
        
        /// <summary>
        /// Blocking ACQS cancel returning the result code; channel faults propagate to the caller
        /// as exceptions.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibACQS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.cancelCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibACQSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.cancelCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibACQS(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibACQS(TalviTec.PPSP.PrintService.cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibACQS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking ACQS cancel; the returned IAsyncResult must be completed with
        /// EndcancelCalibACQS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibACQS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibACQSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibACQS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibACQS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibACQS(result);
        }
        
        /// <summary>
        /// Completes the ACQS cancel and unwraps its result code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibACQS(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Restores the typed inData from the argument array and begins the ACQS cancel call.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibACQS(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result code in a one-element array for the completion event arguments.
        /// </summary>
        private object[] OnEndcancelCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibACQS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the ACQS cancel outcome, error and user state to cancelCalibACQSCompleted
        /// subscribers.
        /// </summary>
        private void OncancelCalibACQSCompleted(object state) {
            if ((this.cancelCalibACQSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibACQSCompleted(this, new cancelCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.cancelCalibACQSAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based ACQS cancel; returns at once and reports only through the Completed event.
        /// </summary>
        public void cancelCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBegincancelCalibACQSDelegate == null)) {
                this.onBegincancelCalibACQSDelegate = new BeginOperationDelegate(this.OnBegincancelCalibACQS);
            }
            if ((this.onEndcancelCalibACQSDelegate == null)) {
                this.onEndcancelCalibACQSDelegate = new EndOperationDelegate(this.OnEndcancelCalibACQS);
            }
            if ((this.oncancelCalibACQSCompletedDelegate == null)) {
                this.oncancelCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibACQSCompleted);
            }
            base.InvokeAsync(this.onBegincancelCalibACQSDelegate, new object[] {
                        inData}, this.onEndcancelCalibACQSDelegate, this.oncancelCalibACQSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel call for ending ILS calibration; the response carries a single result code.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibILS(TalviTec.PPSP.PrintService.endCalibILSRequest request) {
            return base.Channel.endCalibILS(request);
        }
        
        /// <summary>
        /// Blocking form: wraps inData in the end-ILS request and returns the result code.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibILS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.endCalibILSRequest inValue = new TalviTec.PPSP.PrintService.endCalibILSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.endCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibILS(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibILS(TalviTec.PPSP.PrintService.endCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibILS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the end-ILS call asynchronously; callback and state go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibILS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endCalibILSRequest inValue = new TalviTec.PPSP.PrintService.endCalibILSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibILS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the end-ILS channel call; a service fault is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibILS(System.IAsyncResult result) {
            return base.Channel.EndendCalibILS(result);
        }
        
        /// <summary>
        /// Unwraps the result code from the finished end-ILS response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.endCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibILS(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter in the InvokeAsync shape: takes inData from index 0 of the argument array
        /// and starts the typed Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibILS(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter in the InvokeAsync shape: returns the result code as the only element of the
        /// results array, so a reader finds it at index 0.
        /// </summary>
        private object[] OnEndendCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibILS(result);
            return new object[] {
                    retVal};
        }
    }
}
