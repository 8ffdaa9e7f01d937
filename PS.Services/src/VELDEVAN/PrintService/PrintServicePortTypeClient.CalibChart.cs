/*
 * Gives callers of the print service four ways to reach seven calibration and tray operations,
 * plus an event-based start for delUICalibScanAdjustFile, all through the single WCF channel that
 * ClientBase owns. A blocking call wraps the caller's body object in a request message and sends
 * it through an explicit interface member that calls base.Channel. It then returns the body of the
 * reply message. The Begin/End pair does the same wrap, forward and unwrap, split across an
 * IAsyncResult, so End must get the result its own Begin returned. The XxxAsync methods hand three
 * cached delegates to ClientBase.InvokeAsync, which runs Begin, then End, then posts a callback
 * that raises the matching XxxCompleted event.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <remarks/>
        public void delUICalibScanAdjustFileAsync(delUICalibScanAdjustFile delUICalibScanAdjustFile, object userState) {
            // The three delegates are built on the first call and kept in instance fields, so
            // later calls on the same client reuse them rather than allocating new ones.
            if ((this.onBegindelUICalibScanAdjustFileDelegate == null)) {
                // InvokeAsync calls this begin delegate first, passing it the one-element object
                // array built at the end of this method.
                this.onBegindelUICalibScanAdjustFileDelegate = new BeginOperationDelegate(this.OnBegindelUICalibScanAdjustFile);
            }
            if ((this.onEnddelUICalibScanAdjustFileDelegate == null)) {
                // InvokeAsync calls the end delegate once the channel reports completion; the
                // array it returns becomes the Results of the completion record.
                this.onEnddelUICalibScanAdjustFileDelegate = new EndOperationDelegate(this.OnEnddelUICalibScanAdjustFile);
            }
            if ((this.ondelUICalibScanAdjustFileCompletedDelegate == null)) {
                // InvokeAsync posts this callback to the synchronization context that was current
                // when the call started, so a call started on a UI thread raises its completed
                // event back on that thread.
                this.ondelUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibScanAdjustFileCompleted);
            }
            // The request body is boxed into a single-element array because InvokeAsync takes its
            // arguments untyped. userState is handed back as UserState in the completion record,
            // so one handler can tell overlapping calls apart. The method does not wait for the
            // reply.
            this.InvokeAsync(this.onBegindelUICalibScanAdjustFileDelegate, new object[] {
                        delUICalibScanAdjustFile}, this.onEnddelUICalibScanAdjustFileDelegate, this.ondelUICalibScanAdjustFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member. It passes the full request message straight to the channel
        /// proxy, which makes the blocking call and returns the reply message. Being explicit, it
        /// can only be reached through a PrintServicePortType reference, which is why the public
        /// wrapper below casts this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.renameCalTargetResponse1 VELDEVAN.PrintService.PrintServicePortType.renameCalTarget(VELDEVAN.PrintService.renameCalTargetRequest request) {
            // Nothing is caught here, so a communication or fault exception from the channel
            // reaches the caller unchanged.
            return base.Channel.renameCalTarget(request);
        }
        
        /// <remarks/>
        public renameCalTargetResponse renameCalTarget(renameCalTarget renameCalTarget1) {
            // The caller supplies only the body element, and this method builds the message around
            // it. Example: renameCalTarget(b) creates a renameCalTargetRequest whose
            // renameCalTarget field is b, sends it, and returns the reply's
            // renameCalTargetResponse field.
            VELDEVAN.PrintService.renameCalTargetRequest inValue = new VELDEVAN.PrintService.renameCalTargetRequest();
            // A null body is stored as is; nothing is checked before the message is sent.
            inValue.renameCalTarget = renameCalTarget1;
            // Explicit members cannot be seen through the class type. Casting to the contract
            // interface is what reaches the forwarder above instead of this public overload.
            VELDEVAN.PrintService.renameCalTargetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).renameCalTarget(inValue);
            // Only the body is returned and the outer renameCalTargetResponse1 object is dropped.
            // Whatever the field holds, null included, goes back to the caller.
            return retVal.renameCalTargetResponse;
        }
        /// <summary>
        /// Non-blocking counterpart of the forwarder. The channel invokes callback when the
        /// exchange ends and exposes asyncState on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginrenameCalTarget(VELDEVAN.PrintService.renameCalTargetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrenameCalTarget(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameCalTarget(renameCalTarget renameCalTarget, System.AsyncCallback callback, object asyncState) {
            // Wraps the body exactly as the blocking form does, so both paths send an identical
            // request object; only reading the reply is deferred to EndrenameCalTarget.
            VELDEVAN.PrintService.renameCalTargetRequest inValue = new VELDEVAN.PrintService.renameCalTargetRequest();
            inValue.renameCalTarget = renameCalTarget;
            // The returned IAsyncResult must later go to EndrenameCalTarget on this same client to
            // collect the reply or the failure.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginrenameCalTarget(inValue, callback, asyncState);
        }
        /// <summary>
        /// Collects the reply message of a started call. It waits if the exchange has not finished,
        /// and any failure of the call is thrown here rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.renameCalTargetResponse1 VELDEVAN.PrintService.PrintServicePortType.EndrenameCalTarget(System.IAsyncResult result) {
            return base.Channel.EndrenameCalTarget(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public renameCalTargetResponse EndrenameCalTarget(System.IAsyncResult result) {
            // Unwraps the body the same way the blocking form does, so Begin/End callers and
            // blocking callers get the same type back.
            VELDEVAN.PrintService.renameCalTargetResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndrenameCalTarget(result);
            return retVal.renameCalTargetResponse;
        }
        
        /// <summary>
        /// Adapts InvokeAsync's untyped argument array to the typed Begin overload. Index 0 is the
        /// only slot, because renameCalTargetAsync always packs exactly one element. Example:
        /// renameCalTargetAsync(b, "a") yields inValues = { b }, and this casts it back to
        /// renameCalTarget.
        /// </summary>
        private System.IAsyncResult OnBeginrenameCalTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            renameCalTarget inValue = ((renameCalTarget)(inValues[0]));
            return this.BeginrenameCalTarget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Runs after the channel call ends. The single-element array it returns becomes
        /// InvokeAsyncCompletedEventArgs.Results, so Results[0] is the renameCalTargetResponse
        /// body. If EndrenameCalTarget throws, ClientBase records the exception as Error instead of
        /// Results.
        /// </summary>
        private object[] OnEndrenameCalTarget(System.IAsyncResult result) {
            renameCalTargetResponse retVal = this.EndrenameCalTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context once the call ends, whether it succeeded or
        /// failed. It repackages the generic completion record into the operation-specific args
        /// type, so handlers get a typed result.
        /// </summary>
        private void OnrenameCalTargetCompleted(object state) {
            // With no subscriber, the outcome is dropped, any Error included; the remote call has
            // still taken place.
            if ((this.renameCalTargetCompleted != null)) {
                // ClientBase passes its completion record to a SendOrPostCallback as a plain
                // object, hence the cast.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across in that order.
                // UserState is the value given to renameCalTargetAsync, or null when the
                // one-argument overload was used.
                this.renameCalTargetCompleted(this, new renameCalTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void renameCalTargetAsync(renameCalTarget renameCalTarget) {
            // Passes null as userState, so handlers cannot use UserState to tell apart overlapping
            // calls started through this overload.
            this.renameCalTargetAsync(renameCalTarget, null);
        }
        
        /// <remarks/>
        public void renameCalTargetAsync(renameCalTarget renameCalTarget, object userState) {
            // These three fields belong to renameCalTarget alone, so starting this operation never
            // touches another operation's cached delegates.
            if ((this.onBeginrenameCalTargetDelegate == null)) {
                this.onBeginrenameCalTargetDelegate = new BeginOperationDelegate(this.OnBeginrenameCalTarget);
            }
            if ((this.onEndrenameCalTargetDelegate == null)) {
                this.onEndrenameCalTargetDelegate = new EndOperationDelegate(this.OnEndrenameCalTarget);
            }
            if ((this.onrenameCalTargetCompletedDelegate == null)) {
                this.onrenameCalTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameCalTargetCompleted);
            }
            // Each call starts an independent exchange. Two calls in a row raise two Completed
            // events, in the order their replies finish rather than necessarily the order they
            // started.
            this.InvokeAsync(this.onBeginrenameCalTargetDelegate, new object[] {
                        renameCalTarget}, this.onEndrenameCalTargetDelegate, this.onrenameCalTargetCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards cancelPrintCalibChart to the channel in the same way as renameCalTarget; any
        /// exception from the exchange surfaces at the caller of the public wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelPrintCalibChartResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelPrintCalibChart(VELDEVAN.PrintService.cancelPrintCalibChartRequest request) {
            return base.Channel.cancelPrintCalibChart(request);
        }
        
        /// <remarks/>
        public cancelPrintCalibChartResponse cancelPrintCalibChart(cancelPrintCalibChart cancelPrintCalibChart1) {
            // The calling thread is held until the service replies or the channel gives up with an
            // exception.
            VELDEVAN.PrintService.cancelPrintCalibChartRequest inValue = new VELDEVAN.PrintService.cancelPrintCalibChartRequest();
            inValue.cancelPrintCalibChart = cancelPrintCalibChart1;
            // Neither layer inspects the cancelPrintCalibChartResponse1 reply; it is passed up
            // unchanged until the body is taken out below.
            VELDEVAN.PrintService.cancelPrintCalibChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelPrintCalibChart(inValue);
            return retVal.cancelPrintCalibChartResponse;
        }
        /// <summary>
        /// Begin half of the asynchronous pair. It returns at once with an IAsyncResult, and
        /// callback, if supplied, runs when the reply or a failure arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelPrintCalibChart(VELDEVAN.PrintService.cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelPrintCalibChart(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintCalibChart(cancelPrintCalibChart cancelPrintCalibChart, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking form, so a caller can move between the blocking and
            // Begin/End styles without changing the message sent.
            VELDEVAN.PrintService.cancelPrintCalibChartRequest inValue = new VELDEVAN.PrintService.cancelPrintCalibChartRequest();
            inValue.cancelPrintCalibChart = cancelPrintCalibChart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelPrintCalibChart(inValue, callback, asyncState);
        }
        /// <summary>
        /// Returns the whole reply message. The public EndcancelPrintCalibChart below narrows it to
        /// the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelPrintCalibChartResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelPrintCalibChart(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintCalibChart(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelPrintCalibChartResponse EndcancelPrintCalibChart(System.IAsyncResult result) {
            // This unwrapped body is what OnEndcancelPrintCalibChart stores for the Completed
            // event.
            VELDEVAN.PrintService.cancelPrintCalibChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelPrintCalibChart(result);
            return retVal.cancelPrintCalibChartResponse;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array from cancelPrintCalibChartAsync. The cast would
        /// throw InvalidCastException if slot 0 held another type, but the Async method only ever
        /// puts a cancelPrintCalibChart there.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintCalibChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelPrintCalibChart inValue = ((cancelPrintCalibChart)(inValues[0]));
            return this.BegincancelPrintCalibChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the typed reply into the object array InvokeAsync expects; handlers read it back
        /// through cancelPrintCalibChartCompletedEventArgs.
        /// </summary>
        private object[] OnEndcancelPrintCalibChart(System.IAsyncResult result) {
            cancelPrintCalibChartResponse retVal = this.EndcancelPrintCalibChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is raised from the posted callback, so a handler for a call started on a UI
        /// thread runs on that thread.
        /// </summary>
        private void OncancelPrintCalibChartCompleted(object state) {
            if ((this.cancelPrintCalibChartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error and the result travel together in these args, so a handler has to check
                // Error before relying on the result.
                this.cancelPrintCalibChartCompleted(this, new cancelPrintCalibChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelPrintCalibChartAsync(cancelPrintCalibChart cancelPrintCalibChart) {
            // Same as calling the two-argument overload with a null user state.
            this.cancelPrintCalibChartAsync(cancelPrintCalibChart, null);
        }
        
        /// <remarks/>
        public void cancelPrintCalibChartAsync(cancelPrintCalibChart cancelPrintCalibChart, object userState) {
            // After the first start of this operation, these checks find the fields already set
            // and skip the allocations.
            if ((this.onBegincancelPrintCalibChartDelegate == null)) {
                this.onBegincancelPrintCalibChartDelegate = new BeginOperationDelegate(this.OnBegincancelPrintCalibChart);
            }
            if ((this.onEndcancelPrintCalibChartDelegate == null)) {
                this.onEndcancelPrintCalibChartDelegate = new EndOperationDelegate(this.OnEndcancelPrintCalibChart);
            }
            if ((this.oncancelPrintCalibChartCompletedDelegate == null)) {
                this.oncancelPrintCalibChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintCalibChartCompleted);
            }
            // Only the body element travels to OnBegincancelPrintCalibChart. userState stays with
            // ClientBase and comes back in the Completed args.
            this.InvokeAsync(this.onBegincancelPrintCalibChartDelegate, new object[] {
                        cancelPrintCalibChart}, this.onEndcancelPrintCalibChartDelegate, this.oncancelPrintCalibChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel forwarder for getPrintCalibChartInfo. Callers normally go through the public
        /// overload that takes the body element.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrintCalibChartInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getPrintCalibChartInfo(VELDEVAN.PrintService.getPrintCalibChartInfoRequest request) {
            return base.Channel.getPrintCalibChartInfo(request);
        }
        
        /// <remarks/>
        public getPrintCalibChartInfoResponse getPrintCalibChartInfo(getPrintCalibChartInfo getPrintCalibChartInfo1) {
            // Trace: getPrintCalibChartInfo(q) sets request.getPrintCalibChartInfo = q, calls the
            // explicit member, and that calls base.Channel.getPrintCalibChartInfo(request); the
            // reply's getPrintCalibChartInfoResponse field goes back to the caller.
            VELDEVAN.PrintService.getPrintCalibChartInfoRequest inValue = new VELDEVAN.PrintService.getPrintCalibChartInfoRequest();
            inValue.getPrintCalibChartInfo = getPrintCalibChartInfo1;
            // The result keeps the message type here; the next line takes out the body.
            VELDEVAN.PrintService.getPrintCalibChartInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getPrintCalibChartInfo(inValue);
            return retVal.getPrintCalibChartInfoResponse;
        }
        /// <summary>
        /// asyncState is carried on the IAsyncResult, so the callback can read it back without a
        /// closure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetPrintCalibChartInfo(VELDEVAN.PrintService.getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintCalibChartInfo(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintCalibChartInfo(getPrintCalibChartInfo getPrintCalibChartInfo, System.AsyncCallback callback, object asyncState) {
            // Builds the request object before the call starts, so a later change to the caller's
            // variable does not replace the body being sent.
            VELDEVAN.PrintService.getPrintCalibChartInfoRequest inValue = new VELDEVAN.PrintService.getPrintCalibChartInfoRequest();
            inValue.getPrintCalibChartInfo = getPrintCalibChartInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetPrintCalibChartInfo(inValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getPrintCalibChartInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetPrintCalibChartInfo(System.IAsyncResult result) {
            // Pairs with BegingetPrintCalibChartInfo above; the channel matches the two through
            // the IAsyncResult.
            return base.Channel.EndgetPrintCalibChartInfo(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPrintCalibChartInfoResponse EndgetPrintCalibChartInfo(System.IAsyncResult result) {
            // A failure that happens after the call started is thrown here, not from
            // BegingetPrintCalibChartInfo.
            VELDEVAN.PrintService.getPrintCalibChartInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetPrintCalibChartInfo(result);
            return retVal.getPrintCalibChartInfoResponse;
        }
        
        private System.IAsyncResult OnBegingetPrintCalibChartInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array always has exactly one element, because getPrintCalibChartInfoAsync
            // creates it with one.
            getPrintCalibChartInfo inValue = ((getPrintCalibChartInfo)(inValues[0]));
            return this.BegingetPrintCalibChartInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetPrintCalibChartInfo(System.IAsyncResult result) {
            // If this End call throws, the exception is not lost: ClientBase places it in Error
            // for the Completed event.
            getPrintCalibChartInfoResponse retVal = this.EndgetPrintCalibChartInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrintCalibChartInfoCompleted only when at least one handler is attached at the
        /// moment the posted callback runs.
        /// </summary>
        private void OngetPrintCalibChartInfoCompleted(object state) {
            if ((this.getPrintCalibChartInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPrintCalibChartInfoCompleted(this, new getPrintCalibChartInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getPrintCalibChartInfoAsync(getPrintCalibChartInfo getPrintCalibChartInfo) {
            // The call still goes ahead with no user state; the result arrives only through
            // getPrintCalibChartInfoCompleted.
            this.getPrintCalibChartInfoAsync(getPrintCalibChartInfo, null);
        }
        
        /// <remarks/>
        public void getPrintCalibChartInfoAsync(getPrintCalibChartInfo getPrintCalibChartInfo, object userState) {
            // Each of the three checks fills its own field, so a field set on an earlier call is
            // kept and only missing ones are created.
            if ((this.onBegingetPrintCalibChartInfoDelegate == null)) {
                this.onBegingetPrintCalibChartInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrintCalibChartInfo);
            }
            if ((this.onEndgetPrintCalibChartInfoDelegate == null)) {
                this.onEndgetPrintCalibChartInfoDelegate = new EndOperationDelegate(this.OnEndgetPrintCalibChartInfo);
            }
            if ((this.ongetPrintCalibChartInfoCompletedDelegate == null)) {
                this.ongetPrintCalibChartInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintCalibChartInfoCompleted);
            }
            // Returns before the reply arrives, and there is no return value. The data is
            // delivered only through the Completed event.
            this.InvokeAsync(this.onBegingetPrintCalibChartInfoDelegate, new object[] {
                        getPrintCalibChartInfo}, this.onEndgetPrintCalibChartInfoDelegate, this.ongetPrintCalibChartInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel forwarder for getTraySettingInitData, taking the full request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTraySettingInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.getTraySettingInitData(VELDEVAN.PrintService.getTraySettingInitDataRequest request) {
            return base.Channel.getTraySettingInitData(request);
        }
        
        /// <remarks/>
        public getTraySettingInitDataResponse getTraySettingInitData(getTraySettingInitData getTraySettingInitData1) {
            // Example: getTraySettingInitData(t) puts t into a new getTraySettingInitDataRequest,
            // sends it through the interface cast below, and returns the
            // getTraySettingInitDataResponse carried by the reply message.
            VELDEVAN.PrintService.getTraySettingInitDataRequest inValue = new VELDEVAN.PrintService.getTraySettingInitDataRequest();
            inValue.getTraySettingInitData = getTraySettingInitData1;
            // Blocks until the reply message arrives; exceptions from the channel propagate to
            // this method's caller.
            VELDEVAN.PrintService.getTraySettingInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTraySettingInitData(inValue);
            return retVal.getTraySettingInitDataResponse;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTraySettingInitData(VELDEVAN.PrintService.getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the exchange and returns without waiting for the reply.
            return base.Channel.BegingetTraySettingInitData(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTraySettingInitData(getTraySettingInitData getTraySettingInitData, System.AsyncCallback callback, object asyncState) {
            // Wraps the body for the asynchronous path exactly as the blocking form above does.
            VELDEVAN.PrintService.getTraySettingInitDataRequest inValue = new VELDEVAN.PrintService.getTraySettingInitDataRequest();
            inValue.getTraySettingInitData = getTraySettingInitData;
            // Callers must keep the returned IAsyncResult, because EndgetTraySettingInitData needs
            // it to fetch the reply.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTraySettingInitData(inValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTraySettingInitDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTraySettingInitData(System.IAsyncResult result) {
            return base.Channel.EndgetTraySettingInitData(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getTraySettingInitDataResponse EndgetTraySettingInitData(System.IAsyncResult result) {
            // Waits if needed, then extracts the body so Begin/End users get the same type as
            // blocking callers.
            VELDEVAN.PrintService.getTraySettingInitDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTraySettingInitData(result);
            return retVal.getTraySettingInitDataResponse;
        }
        
        private System.IAsyncResult OnBegingetTraySettingInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the typed body that getTraySettingInitDataAsync boxed into slot 0.
            getTraySettingInitData inValue = ((getTraySettingInitData)(inValues[0]));
            return this.BegingetTraySettingInitData(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetTraySettingInitData(System.IAsyncResult result) {
            // The single-element array returned below is what handlers later see as the typed
            // result of getTraySettingInitDataCompletedEventArgs.
            getTraySettingInitDataResponse retVal = this.EndgetTraySettingInitData(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetTraySettingInitDataCompleted(object state) {
            // Without the null check, raising an event that has no handlers would throw
            // NullReferenceException.
            if ((this.getTraySettingInitDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the same Results array produced by
                // OnEndgetTraySettingInitData, so the handler sees exactly what
                // EndgetTraySettingInitData returned.
                this.getTraySettingInitDataCompleted(this, new getTraySettingInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getTraySettingInitDataAsync(getTraySettingInitData getTraySettingInitData) {
            // Delegates to the two-argument overload with null as the user state.
            this.getTraySettingInitDataAsync(getTraySettingInitData, null);
        }
        
        /// <remarks/>
        public void getTraySettingInitDataAsync(getTraySettingInitData getTraySettingInitData, object userState) {
            // The fields are filled on first use and never cleared here, so they live as long as
            // the client.
            if ((this.onBegingetTraySettingInitDataDelegate == null)) {
                this.onBegingetTraySettingInitDataDelegate = new BeginOperationDelegate(this.OnBegingetTraySettingInitData);
            }
            if ((this.onEndgetTraySettingInitDataDelegate == null)) {
                this.onEndgetTraySettingInitDataDelegate = new EndOperationDelegate(this.OnEndgetTraySettingInitData);
            }
            if ((this.ongetTraySettingInitDataCompletedDelegate == null)) {
                this.ongetTraySettingInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTraySettingInitDataCompleted);
            }
            // The caller learns the outcome only from getTraySettingInitDataCompleted; nothing is
            // returned here.
            this.InvokeAsync(this.onBegingetTraySettingInitDataDelegate, new object[] {
                        getTraySettingInitData}, this.onEndgetTraySettingInitDataDelegate, this.ongetTraySettingInitDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel forwarder for restoreCalibLutFile, with the same shape as the other operations'
        /// forwarders.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restoreCalibLutFileResponse1 VELDEVAN.PrintService.PrintServicePortType.restoreCalibLutFile(VELDEVAN.PrintService.restoreCalibLutFileRequest request) {
            return base.Channel.restoreCalibLutFile(request);
        }
        
        /// <remarks/>
        public restoreCalibLutFileResponse restoreCalibLutFile(restoreCalibLutFile restoreCalibLutFile1) {
            // Example: restoreCalibLutFile(r) builds a restoreCalibLutFileRequest holding r,
            // routes it to the channel through the cast below, and returns the
            // restoreCalibLutFileResponse field of the reply.
            VELDEVAN.PrintService.restoreCalibLutFileRequest inValue = new VELDEVAN.PrintService.restoreCalibLutFileRequest();
            inValue.restoreCalibLutFile = restoreCalibLutFile1;
            VELDEVAN.PrintService.restoreCalibLutFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).restoreCalibLutFile(inValue);
            // The reply's body field is returned unchanged, so a null body in the reply reaches
            // the caller as null.
            return retVal.restoreCalibLutFileResponse;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginrestoreCalibLutFile(VELDEVAN.PrintService.restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking send of the request message; callback and asyncState go to the channel
            // unchanged.
            return base.Channel.BeginrestoreCalibLutFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCalibLutFile(restoreCalibLutFile restoreCalibLutFile, System.AsyncCallback callback, object asyncState) {
            // Same message construction as the blocking path, so the service receives the same
            // request object either way.
            VELDEVAN.PrintService.restoreCalibLutFileRequest inValue = new VELDEVAN.PrintService.restoreCalibLutFileRequest();
            inValue.restoreCalibLutFile = restoreCalibLutFile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginrestoreCalibLutFile(inValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.restoreCalibLutFileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndrestoreCalibLutFile(System.IAsyncResult result) {
            // Reply message retrieval for the asynchronous pair; the public overload below narrows
            // it to the body.
            return base.Channel.EndrestoreCalibLutFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public restoreCalibLutFileResponse EndrestoreCalibLutFile(System.IAsyncResult result) {
            // Failures of the started call surface from this line, not from the Begin method.
            VELDEVAN.PrintService.restoreCalibLutFileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndrestoreCalibLutFile(result);
            return retVal.restoreCalibLutFileResponse;
        }
        
        private System.IAsyncResult OnBeginrestoreCalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 is the only element, placed there by restoreCalibLutFileAsync.
            restoreCalibLutFile inValue = ((restoreCalibLutFile)(inValues[0]));
            return this.BeginrestoreCalibLutFile(inValue, callback, asyncState);
        }
        
        private object[] OnEndrestoreCalibLutFile(System.IAsyncResult result) {
            // Boxing the body into an array lets ClientBase carry it without knowing its type.
            restoreCalibLutFileResponse retVal = this.EndrestoreCalibLutFile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnrestoreCalibLutFileCompleted(object state) {
            // The posted callback runs even when no one listens; in that case the outcome is
            // discarded here.
            if ((this.restoreCalibLutFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // UserState copied here lets a handler match this completion to the
                // restoreCalibLutFileAsync call that started it.
                this.restoreCalibLutFileCompleted(this, new restoreCalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void restoreCalibLutFileAsync(restoreCalibLutFile restoreCalibLutFile) {
            // Null user state; use the two-argument overload to tag overlapping calls.
            this.restoreCalibLutFileAsync(restoreCalibLutFile, null);
        }
        
        /// <remarks/>
        public void restoreCalibLutFileAsync(restoreCalibLutFile restoreCalibLutFile, object userState) {
            // The cached begin, end and completed delegates belong to this client instance only.
            if ((this.onBeginrestoreCalibLutFileDelegate == null)) {
                this.onBeginrestoreCalibLutFileDelegate = new BeginOperationDelegate(this.OnBeginrestoreCalibLutFile);
            }
            if ((this.onEndrestoreCalibLutFileDelegate == null)) {
                this.onEndrestoreCalibLutFileDelegate = new EndOperationDelegate(this.OnEndrestoreCalibLutFile);
            }
            if ((this.onrestoreCalibLutFileCompletedDelegate == null)) {
                this.onrestoreCalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCalibLutFileCompleted);
            }
            // Hands InvokeAsync the argument array, the cached delegates and the user state; the
            // event fires once this exchange ends.
            this.InvokeAsync(this.onBeginrestoreCalibLutFileDelegate, new object[] {
                        restoreCalibLutFile}, this.onEndrestoreCalibLutFileDelegate, this.onrestoreCalibLutFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel forwarder for calibPrintChartStart, taking and returning full message objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.calibPrintChartStartResponse1 VELDEVAN.PrintService.PrintServicePortType.calibPrintChartStart(VELDEVAN.PrintService.calibPrintChartStartRequest request) {
            return base.Channel.calibPrintChartStart(request);
        }
        
        /// <remarks/>
        public calibPrintChartStartResponse calibPrintChartStart(calibPrintChartStart calibPrintChartStart1) {
            // Example: calibPrintChartStart(c) wraps c in a calibPrintChartStartRequest, makes the
            // blocking call through the cast, and returns the calibPrintChartStartResponse inside
            // the reply.
            VELDEVAN.PrintService.calibPrintChartStartRequest inValue = new VELDEVAN.PrintService.calibPrintChartStartRequest();
            inValue.calibPrintChartStart = calibPrintChartStart1;
            // The interface cast is needed to reach the explicit forwarder; this public overload
            // cannot take a request message.
            VELDEVAN.PrintService.calibPrintChartStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).calibPrintChartStart(inValue);
            return retVal.calibPrintChartStartResponse;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincalibPrintChartStart(VELDEVAN.PrintService.calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the call without blocking; the IAsyncResult identifies the call for
            // EndcalibPrintChartStart.
            return base.Channel.BegincalibPrintChartStart(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPrintChartStart(calibPrintChartStart calibPrintChartStart, System.AsyncCallback callback, object asyncState) {
            // Wraps the body for the Begin path in the same way the blocking form does.
            VELDEVAN.PrintService.calibPrintChartStartRequest inValue = new VELDEVAN.PrintService.calibPrintChartStartRequest();
            inValue.calibPrintChartStart = calibPrintChartStart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincalibPrintChartStart(inValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.calibPrintChartStartResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcalibPrintChartStart(System.IAsyncResult result) {
            // Waits for, and returns, the reply message of the call identified by result.
            return base.Channel.EndcalibPrintChartStart(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public calibPrintChartStartResponse EndcalibPrintChartStart(System.IAsyncResult result) {
            // Unwraps to the body type, matching what the blocking calibPrintChartStart returns.
            VELDEVAN.PrintService.calibPrintChartStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcalibPrintChartStart(result);
            return retVal.calibPrintChartStartResponse;
        }
        
        private System.IAsyncResult OnBegincalibPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the body from the argument array that calibPrintChartStartAsync built with
            // one element.
            calibPrintChartStart inValue = ((calibPrintChartStart)(inValues[0]));
            return this.BegincalibPrintChartStart(inValue, callback, asyncState);
        }
        
        private object[] OnEndcalibPrintChartStart(System.IAsyncResult result) {
            // Any exception thrown by this End call becomes the Error of
            // calibPrintChartStartCompleted instead of reaching the caller.
            calibPrintChartStartResponse retVal = this.EndcalibPrintChartStart(result);
            return new object[] {
                    retVal};
        }
        
        private void OncalibPrintChartStartCompleted(object state) {
            // The handler list is checked at the time the callback runs, so a handler attached
            // after the call started is still invoked.
            if ((this.calibPrintChartStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The operation-specific args are built from the generic completion record, field
                // for field.
                this.calibPrintChartStartCompleted(this, new calibPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calibPrintChartStartAsync(calibPrintChartStart calibPrintChartStart) {
            // Starts calibPrintChartStart with no user state.
            this.calibPrintChartStartAsync(calibPrintChartStart, null);
        }
        
        /// <remarks/>
        public void calibPrintChartStartAsync(calibPrintChartStart calibPrintChartStart, object userState) {
            // Same lazy creation as the other operations, using fields reserved for
            // calibPrintChartStart.
            if ((this.onBegincalibPrintChartStartDelegate == null)) {
                this.onBegincalibPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibPrintChartStart);
            }
            if ((this.onEndcalibPrintChartStartDelegate == null)) {
                this.onEndcalibPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibPrintChartStart);
            }
            if ((this.oncalibPrintChartStartCompletedDelegate == null)) {
                this.oncalibPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPrintChartStartCompleted);
            }
            // Returns before any reply; the response is delivered only by
            // calibPrintChartStartCompleted.
            this.InvokeAsync(this.onBegincalibPrintChartStartDelegate, new object[] {
                        calibPrintChartStart}, this.onEndcalibPrintChartStartDelegate, this.oncalibPrintChartStartCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel forwarder for confirmPrintCalibStart, with the same shape as the other
        /// forwarders.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmPrintCalibStartResponse1 VELDEVAN.PrintService.PrintServicePortType.confirmPrintCalibStart(VELDEVAN.PrintService.confirmPrintCalibStartRequest request) {
            return base.Channel.confirmPrintCalibStart(request);
        }
        
        /// <remarks/>
        public confirmPrintCalibStartResponse confirmPrintCalibStart(confirmPrintCalibStart confirmPrintCalibStart1) {
            // Example: confirmPrintCalibStart(k) stores k in a confirmPrintCalibStartRequest,
            // makes the blocking call, and returns the confirmPrintCalibStartResponse field of the
            // reply message.
            VELDEVAN.PrintService.confirmPrintCalibStartRequest inValue = new VELDEVAN.PrintService.confirmPrintCalibStartRequest();
            inValue.confirmPrintCalibStart = confirmPrintCalibStart1;
            VELDEVAN.PrintService.confirmPrintCalibStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).confirmPrintCalibStart(inValue);
            // Only the body leaves this method; the message wrapper stays internal to the client.
            return retVal.confirmPrintCalibStartResponse;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginconfirmPrintCalibStart(VELDEVAN.PrintService.confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState) {
            // Non-blocking forwarder; the channel, not this client, decides on which thread
            // callback runs.
            return base.Channel.BeginconfirmPrintCalibStart(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmPrintCalibStart(confirmPrintCalibStart confirmPrintCalibStart, System.AsyncCallback callback, object asyncState) {
            // Same wrapping as the blocking confirmPrintCalibStart, so both styles send the same
            // request object.
            VELDEVAN.PrintService.confirmPrintCalibStartRequest inValue = new VELDEVAN.PrintService.confirmPrintCalibStartRequest();
            inValue.confirmPrintCalibStart = confirmPrintCalibStart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginconfirmPrintCalibStart(inValue, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.confirmPrintCalibStartResponse1 VELDEVAN.PrintService.PrintServicePortType.EndconfirmPrintCalibStart(System.IAsyncResult result) {
            // Returns the reply message of the call that result identifies, waiting if it is still
            // running.
            return base.Channel.EndconfirmPrintCalibStart(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public confirmPrintCalibStartResponse EndconfirmPrintCalibStart(System.IAsyncResult result) {
            // Any failure of the call is thrown here; the body is taken out only on success.
            VELDEVAN.PrintService.confirmPrintCalibStartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndconfirmPrintCalibStart(result);
            return retVal.confirmPrintCalibStartResponse;
        }
        
        private System.IAsyncResult OnBeginconfirmPrintCalibStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the typed body placed in slot 0 by confirmPrintCalibStartAsync.
            confirmPrintCalibStart inValue = ((confirmPrintCalibStart)(inValues[0]));
            return this.BeginconfirmPrintCalibStart(inValue, callback, asyncState);
        }
        
        private object[] OnEndconfirmPrintCalibStart(System.IAsyncResult result) {
            // The one-element array returned below becomes the Results that
            // confirmPrintCalibStartCompletedEventArgs wraps.
            confirmPrintCalibStartResponse retVal = this.EndconfirmPrintCalibStart(result);
            return new object[] {
                    retVal};
        }
        
        private void OnconfirmPrintCalibStartCompleted(object state) {
            // With no handler attached, the reply and any error are dropped here.
            if ((this.confirmPrintCalibStartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A handler receives this client as the sender, together with the typed args built
                // from the completion record.
                this.confirmPrintCalibStartCompleted(this, new confirmPrintCalibStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void confirmPrintCalibStartAsync(confirmPrintCalibStart confirmPrintCalibStart) {
            // Null user state; completions from this overload can only be told apart by their
            // results.
            this.confirmPrintCalibStartAsync(confirmPrintCalibStart, null);
        }
        
        /// <remarks/>
        public void confirmPrintCalibStartAsync(confirmPrintCalibStart confirmPrintCalibStart, object userState) {
            // The three fields for this operation are created on the first start and reused on
            // every later one.
            if ((this.onBeginconfirmPrintCalibStartDelegate == null)) {
                this.onBeginconfirmPrintCalibStartDelegate = new BeginOperationDelegate(this.OnBeginconfirmPrintCalibStart);
            }
            if ((this.onEndconfirmPrintCalibStartDelegate == null)) {
                this.onEndconfirmPrintCalibStartDelegate = new EndOperationDelegate(this.OnEndconfirmPrintCalibStart);
            }
            if ((this.onconfirmPrintCalibStartCompletedDelegate == null)) {
                this.onconfirmPrintCalibStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmPrintCalibStartCompleted);
            }
            // Starts the exchange and returns at once; its outcome arrives through
            // confirmPrintCalibStartCompleted.
            this.InvokeAsync(this.onBeginconfirmPrintCalibStartDelegate, new object[] {
                        confirmPrintCalibStart}, this.onEndconfirmPrintCalibStartDelegate, this.onconfirmPrintCalibStartCompletedDelegate, userState);
        }
    }
}
