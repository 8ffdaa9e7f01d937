/*
 * Forwards each print-service operation to the channel held by the WCF ClientBase, in three
 * styles: a blocking call, a Begin/End pair, and an event-based Async call that reports through a
 * Completed event. Most operations travel as request and response message objects. For these, the
 * public overloads build the request from plain arguments, send it through an explicit interface
 * member, and pull the result fields back out. On the event path, InvokeAsync first calls an
 * OnBegin adapter that unpacks an object array into Begin arguments. It then calls an OnEnd
 * adapter that packs End results into an array, and finally posts an On…Completed callback that
 * wraps them in typed event args. For every operation, the slot positions used when packing and
 * when unpacking each array must match.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System;

    public partial class PrintServicePortTypeClient : ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Explicit interface member that completes an asynchronous resetAllError on the channel
        /// and returns the whole response message. Code can reach it only through a
        /// PrintServicePortType reference, as the public overload below does.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetAllErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndresetAllError(System.IAsyncResult result) {
            return base.Channel.EndresetAllError(result);
        }

        /// <summary>
        /// Casts this to the interface to reach the explicit member above, because a plain
        /// this.EndresetAllError would bind to this same overload and recurse. It returns only the
        /// response's result field. Pass it the IAsyncResult from the matching Begin call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresetAllError(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndresetAllError(result).result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads slot 0 as the uint and slot 1 as the PropArray,
        /// in the order resetAllErrorAsync packed them, and starts the call with the callback and
        /// state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginresetAllError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to uint succeeds only because resetAllErrorAsync boxed a uint parameter
            // into this slot; boxing a different numeric type there would make this cast throw
            // InvalidCastException.
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray errAry = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginresetAllError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that wraps the single ServiceResult in a one-element array; InvokeAsync
        /// passes that array on as the completed event's Results.
        /// </summary>
        private object[] OnEndresetAllError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndresetAllError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the AsyncOperation it created, so it
        /// runs on the synchronization context captured when resetAllErrorAsync was called, such as
        /// a UI thread.
        /// </summary>
        private void OnresetAllErrorCompleted(object state) {
            // With no subscriber, the outcome, including any error, is discarded without notice.
            if ((this.resetAllErrorCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs that InvokeAsync built;
                // its Results, Error, Cancelled and UserState are copied into the operation's own
                // event-args type.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetAllErrorCompleted(this, new resetAllErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state, so handlers see null in UserState.
        /// </summary>
        public void resetAllErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.resetAllErrorAsync(iotId, errAry, null);
        }
        
        /// <summary>
        /// Non-blocking resetAllError. An exception raised while ending the call reaches the caller
        /// through the Error of resetAllErrorCompleted, not as a thrown exception.
        /// </summary>
        public void resetAllErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, object userState) {
            // Each of the three adapter delegates is created on first use and kept in a field, so
            // later calls reuse it instead of allocating a new one.
            if ((this.onBeginresetAllErrorDelegate == null)) {
                this.onBeginresetAllErrorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetAllError);
            }
            if ((this.onEndresetAllErrorDelegate == null)) {
                this.onEndresetAllErrorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndresetAllError);
            }
            if ((this.onresetAllErrorCompletedDelegate == null)) {
                this.onresetAllErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetAllErrorCompleted);
            }
            // iotId goes into slot 0 and errAry into slot 1, the positions OnBeginresetAllError
            // reads back; changing one side alone breaks its casts.
            base.InvokeAsync(this.onBeginresetAllErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetAllErrorDelegate, this.onresetAllErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking dummyEnumFunc. Unlike the message-based operations, its ten arguments go
        /// straight to the channel method and its ServiceResult comes straight back, with no
        /// request or response wrapper. Channel exceptions propagate to the caller.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult dummyEnumFunc(TalviTec.PPSP.PrintService.PrinterStatus param1, TalviTec.PPSP.PrintService.JobStatus param2, string param3, TalviTec.PPSP.PrintService.ServerEventLevel param4, TalviTec.PPSP.PrintService.ServerEventType param5, string param6, TalviTec.PPSP.PrintService.SendLogResult param7, TalviTec.PPSP.PrintService.ReceiveLogResult param8, TalviTec.PPSP.PrintService.TransferLogResult param9, TalviTec.PPSP.PrintService.CalibCalcMismatchType param10) {
            return base.Channel.dummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        /// <summary>
        /// Starts dummyEnumFunc on the channel with the same ten arguments; keep the returned
        /// IAsyncResult for EnddummyEnumFunc.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindummyEnumFunc(TalviTec.PPSP.PrintService.PrinterStatus param1, TalviTec.PPSP.PrintService.JobStatus param2, string param3, TalviTec.PPSP.PrintService.ServerEventLevel param4, TalviTec.PPSP.PrintService.ServerEventType param5, string param6, TalviTec.PPSP.PrintService.SendLogResult param7, TalviTec.PPSP.PrintService.ReceiveLogResult param8, TalviTec.PPSP.PrintService.TransferLogResult param9, TalviTec.PPSP.PrintService.CalibCalcMismatchType param10, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's ServiceResult directly, since this operation has no response
        /// message to unwrap.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddummyEnumFunc(System.IAsyncResult result) {
            return base.Channel.EnddummyEnumFunc(result);
        }
        
        /// <summary>
        /// Reads the ten slots filled by dummyEnumFuncAsync, positions 0 through 9 in parameter
        /// order. The two string slots may hold null, but the eight enum slots must hold boxed
        /// values, because unboxing null throws.
        /// </summary>
        private System.IAsyncResult OnBegindummyEnumFunc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PrinterStatus param1 = ((TalviTec.PPSP.PrintService.PrinterStatus)(inValues[0]));
            TalviTec.PPSP.PrintService.JobStatus param2 = ((TalviTec.PPSP.PrintService.JobStatus)(inValues[1]));
            string param3 = ((string)(inValues[2]));
            TalviTec.PPSP.PrintService.ServerEventLevel param4 = ((TalviTec.PPSP.PrintService.ServerEventLevel)(inValues[3]));
            TalviTec.PPSP.PrintService.ServerEventType param5 = ((TalviTec.PPSP.PrintService.ServerEventType)(inValues[4]));
            string param6 = ((string)(inValues[5]));
            TalviTec.PPSP.PrintService.SendLogResult param7 = ((TalviTec.PPSP.PrintService.SendLogResult)(inValues[6]));
            TalviTec.PPSP.PrintService.ReceiveLogResult param8 = ((TalviTec.PPSP.PrintService.ReceiveLogResult)(inValues[7]));
            TalviTec.PPSP.PrintService.TransferLogResult param9 = ((TalviTec.PPSP.PrintService.TransferLogResult)(inValues[8]));
            TalviTec.PPSP.PrintService.CalibCalcMismatchType param10 = ((TalviTec.PPSP.PrintService.CalibCalcMismatchType)(inValues[9]));
            return this.BegindummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult in a one-element array, which becomes the completed
        /// event's Results.
        /// </summary>
        private object[] OnEnddummyEnumFunc(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddummyEnumFunc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises dummyEnumFuncCompleted on the captured context; nothing happens when no handler
        /// is attached.
        /// </summary>
        private void OndummyEnumFuncCompleted(object state) {
            if ((this.dummyEnumFuncCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.dummyEnumFuncCompleted(this, new dummyEnumFuncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts dummyEnumFunc with a null user state.
        /// </summary>
        public void dummyEnumFuncAsync(TalviTec.PPSP.PrintService.PrinterStatus param1, TalviTec.PPSP.PrintService.JobStatus param2, string param3, TalviTec.PPSP.PrintService.ServerEventLevel param4, TalviTec.PPSP.PrintService.ServerEventType param5, string param6, TalviTec.PPSP.PrintService.SendLogResult param7, TalviTec.PPSP.PrintService.ReceiveLogResult param8, TalviTec.PPSP.PrintService.TransferLogResult param9, TalviTec.PPSP.PrintService.CalibCalcMismatchType param10) {
            this.dummyEnumFuncAsync(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, null);
        }
        
        /// <summary>
        /// Non-blocking dummyEnumFunc; the outcome arrives through dummyEnumFuncCompleted together
        /// with the given userState.
        /// </summary>
        public void dummyEnumFuncAsync(TalviTec.PPSP.PrintService.PrinterStatus param1, TalviTec.PPSP.PrintService.JobStatus param2, string param3, TalviTec.PPSP.PrintService.ServerEventLevel param4, TalviTec.PPSP.PrintService.ServerEventType param5, string param6, TalviTec.PPSP.PrintService.SendLogResult param7, TalviTec.PPSP.PrintService.ReceiveLogResult param8, TalviTec.PPSP.PrintService.TransferLogResult param9, TalviTec.PPSP.PrintService.CalibCalcMismatchType param10, object userState) {
            if ((this.onBegindummyEnumFuncDelegate == null)) {
                this.onBegindummyEnumFuncDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindummyEnumFunc);
            }
            if ((this.onEnddummyEnumFuncDelegate == null)) {
                this.onEnddummyEnumFuncDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddummyEnumFunc);
            }
            if ((this.ondummyEnumFuncCompletedDelegate == null)) {
                this.ondummyEnumFuncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndummyEnumFuncCompleted);
            }
            // The array lists the ten arguments in parameter order, the exact order
            // OnBegindummyEnumFunc unpacks by index.
            base.InvokeAsync(this.onBegindummyEnumFuncDelegate, new object[] {
                        param1,
                        param2,
                        param3,
                        param4,
                        param5,
                        param6,
                        param7,
                        param8,
                        param9,
                        param10}, this.onEnddummyEnumFuncDelegate, this.ondummyEnumFuncCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a getReadTintCurveListRequest over the channel and returns
        /// the full response, which carries resInfo, resTintInfo and status.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getReadTintCurveListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getReadTintCurveList(TalviTec.PPSP.PrintService.getReadTintCurveListRequest request) {
            return base.Channel.getReadTintCurveList(request);
        }
        
        /// <summary>
        /// Blocking getReadTintCurveList. It wraps props in a request and splits the response three
        /// ways: resInfo becomes the return value, while resTintInfo and status go out through the
        /// out parameters.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getReadTintCurveList(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.PropArray resTintInfo, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getReadTintCurveListRequest inValue = new TalviTec.PPSP.PrintService.getReadTintCurveListRequest();
            inValue.props = props;
            // The message-based member can be reached only through the interface, hence the cast.
            TalviTec.PPSP.PrintService.getReadTintCurveListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getReadTintCurveList(inValue);
            resTintInfo = retVal.resTintInfo;
            // status is handed back without being checked, so a failure the service reports there
            // does not throw; the caller must inspect it.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the request message, callback and state unchanged to the
        /// channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetReadTintCurveList(TalviTec.PPSP.PrintService.getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReadTintCurveList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it through the explicit
        /// member; finish it with the three-output EndgetReadTintCurveList.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReadTintCurveList(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getReadTintCurveListRequest inValue = new TalviTec.PPSP.PrintService.getReadTintCurveListRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetReadTintCurveList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full response message from the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getReadTintCurveListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetReadTintCurveList(System.IAsyncResult result) {
            return base.Channel.EndgetReadTintCurveList(result);
        }
        
        /// <summary>
        /// Finishes the call and splits the response like the blocking overload: resInfo is
        /// returned, while resTintInfo and status go out through the out parameters.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetReadTintCurveList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.PropArray resTintInfo, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getReadTintCurveListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetReadTintCurveList(result);
            resTintInfo = retVal.resTintInfo;
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the lone PropDict from slot 0 of the array built by getReadTintCurveListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetReadTintCurveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetReadTintCurveList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the single-result operations, this End adapter yields three values, so the
        /// completed event's Results carries three elements.
        /// </summary>
        private object[] OnEndgetReadTintCurveList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropArray resTintInfo;
            TalviTec.PPSP.PrintService.ResourceResult status;
            // Starts both locals at their type's default; the out arguments of the End call below
            // overwrite them.
            resTintInfo = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetReadTintCurveList(result, out resTintInfo, out status);
            // Packs resTintInfo at index 0, status at 1 and the returned PropDict at 2, unlike the
            // method's return-first shape. Anything reading Results by position relies on this
            // order.
            return new object[] {
                    resTintInfo,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReadTintCurveListCompleted with the three-element Results when a handler is
        /// attached; otherwise the outcome is dropped.
        /// </summary>
        private void OngetReadTintCurveListCompleted(object state) {
            if ((this.getReadTintCurveListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReadTintCurveListCompleted(this, new getReadTintCurveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getReadTintCurveList with a null user state.
        /// </summary>
        public void getReadTintCurveListAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getReadTintCurveListAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking getReadTintCurveList. It caches the adapters on first use, then passes
        /// props as the only array element.
        /// </summary>
        public void getReadTintCurveListAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetReadTintCurveListDelegate == null)) {
                this.onBegingetReadTintCurveListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReadTintCurveList);
            }
            if ((this.onEndgetReadTintCurveListDelegate == null)) {
                this.onEndgetReadTintCurveListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetReadTintCurveList);
            }
            if ((this.ongetReadTintCurveListCompletedDelegate == null)) {
                this.ongetReadTintCurveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReadTintCurveListCompleted);
            }
            base.InvokeAsync(this.onBegingetReadTintCurveListDelegate, new object[] {
                        props}, this.onEndgetReadTintCurveListDelegate, this.ongetReadTintCurveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a createSpotColorUserTintRequest and returns its response
        /// message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createSpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.createSpotColorUserTint(TalviTec.PPSP.PrintService.createSpotColorUserTintRequest request) {
            return base.Channel.createSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking createSpotColorUserTint. It copies bForce and dict unchanged into the request
        /// and returns only the response's ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult createSpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.createSpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.createSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).createSpotColorUserTint(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the request message to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateSpotColorUserTint(TalviTec.PPSP.PrintService.createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateSpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking call and starts it through the explicit member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateSpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.createSpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.createSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincreateSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full response message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createSpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateSpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EndcreateSpotColorUserTint(result);
        }
        
        /// <summary>
        /// Returns only the result field of the response from the explicit End.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcreateSpotColorUserTint(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcreateSpotColorUserTint(result).result;
        }
        
        /// <summary>
        /// Slot 0 must be a boxed bool, never null, and slot 1 the PropDict, matching the order
        /// createSpotColorUserTintAsync uses.
        /// </summary>
        private System.IAsyncResult OnBegincreateSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegincreateSpotColorUserTint(bForce, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ResourceResult for the completed event.
        /// </summary>
        private object[] OnEndcreateSpotColorUserTint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcreateSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createSpotColorUserTintCompleted only when a handler is attached.
        /// </summary>
        private void OncreateSpotColorUserTintCompleted(object state) {
            if ((this.createSpotColorUserTintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createSpotColorUserTintCompleted(this, new createSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void createSpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict dict) {
            this.createSpotColorUserTintAsync(bForce, dict, null);
        }
        
        /// <summary>
        /// Non-blocking createSpotColorUserTint; errors arrive in the completed event's Error.
        /// </summary>
        public void createSpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegincreateSpotColorUserTintDelegate == null)) {
                this.onBegincreateSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateSpotColorUserTint);
            }
            if ((this.onEndcreateSpotColorUserTintDelegate == null)) {
                this.onEndcreateSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcreateSpotColorUserTint);
            }
            if ((this.oncreateSpotColorUserTintCompletedDelegate == null)) {
                this.oncreateSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateSpotColorUserTintCompleted);
            }
            // bForce goes into slot 0 and dict into slot 1, as OnBegincreateSpotColorUserTint
            // expects.
            base.InvokeAsync(this.onBegincreateSpotColorUserTintDelegate, new object[] {
                        bForce,
                        dict}, this.onEndcreateSpotColorUserTintDelegate, this.oncreateSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a deleteSpotColorUserTintRequest and returns its response
        /// message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteSpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteSpotColorUserTint(TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest request) {
            return base.Channel.deleteSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Same shape as the create call, but the PropDict goes into the request's props field
        /// rather than dict. It returns only the ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult deleteSpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteSpotColorUserTint(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the delete request to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteSpotColorUserTint(TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the delete request from bForce and props and starts it through the explicit
        /// member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.deleteSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindeleteSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full delete response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteSpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EnddeleteSpotColorUserTint(result);
        }
        
        /// <summary>
        /// Returns just the ResourceResult of the delete response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddeleteSpotColorUserTint(result).result;
        }
        
        /// <summary>
        /// Unpacks bForce from slot 0, a boxed bool that must not be null, and props from slot 1.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegindeleteSpotColorUserTint(bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single delete result for the completed event.
        /// </summary>
        private object[] OnEnddeleteSpotColorUserTint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteSpotColorUserTintCompleted if anyone listens; otherwise the outcome is
        /// lost.
        /// </summary>
        private void OndeleteSpotColorUserTintCompleted(object state) {
            if ((this.deleteSpotColorUserTintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSpotColorUserTintCompleted(this, new deleteSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void deleteSpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            this.deleteSpotColorUserTintAsync(bForce, props, null);
        }
        
        /// <summary>
        /// Non-blocking delete. It caches its three adapters on first use, independently of the
        /// other operations' fields.
        /// </summary>
        public void deleteSpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegindeleteSpotColorUserTintDelegate == null)) {
                this.onBegindeleteSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSpotColorUserTint);
            }
            if ((this.onEnddeleteSpotColorUserTintDelegate == null)) {
                this.onEnddeleteSpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSpotColorUserTint);
            }
            if ((this.ondeleteSpotColorUserTintCompletedDelegate == null)) {
                this.ondeleteSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSpotColorUserTintCompleted);
            }
            // The order bForce then props must match OnBegindeleteSpotColorUserTint.
            base.InvokeAsync(this.onBegindeleteSpotColorUserTintDelegate, new object[] {
                        bForce,
                        props}, this.onEnddeleteSpotColorUserTintDelegate, this.ondeleteSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a copySpotColorUserTintRequest and returns its response
        /// message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copySpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.copySpotColorUserTint(TalviTec.PPSP.PrintService.copySpotColorUserTintRequest request) {
            return base.Channel.copySpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking copy. Its shape matches delete, with bForce and props placed in the request,
        /// and it returns only the ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult copySpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.copySpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.copySpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copySpotColorUserTint(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the copy request to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopySpotColorUserTint(TalviTec.PPSP.PrintService.copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the copy request and starts it through the explicit member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpotColorUserTint(bool bForce, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.copySpotColorUserTintRequest inValue = new TalviTec.PPSP.PrintService.copySpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopySpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full copy response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copySpotColorUserTintResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopySpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EndcopySpotColorUserTint(result);
        }
        
        /// <summary>
        /// Returns only the result field of the copy response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcopySpotColorUserTint(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopySpotColorUserTint(result).result;
        }
        
        /// <summary>
        /// Reads bForce from slot 0 and props from slot 1, in the order copySpotColorUserTintAsync
        /// packs them.
        /// </summary>
        private System.IAsyncResult OnBegincopySpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegincopySpotColorUserTint(bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single copy result for the completed event.
        /// </summary>
        private object[] OnEndcopySpotColorUserTint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcopySpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copySpotColorUserTintCompleted when a handler is attached.
        /// </summary>
        private void OncopySpotColorUserTintCompleted(object state) {
            if ((this.copySpotColorUserTintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copySpotColorUserTintCompleted(this, new copySpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the copy with a null user state.
        /// </summary>
        public void copySpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict props) {
            this.copySpotColorUserTintAsync(bForce, props, null);
        }
        
        /// <summary>
        /// Non-blocking copy that reports through copySpotColorUserTintCompleted.
        /// </summary>
        public void copySpotColorUserTintAsync(bool bForce, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegincopySpotColorUserTintDelegate == null)) {
                this.onBegincopySpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincopySpotColorUserTint);
            }
            if ((this.onEndcopySpotColorUserTintDelegate == null)) {
                this.onEndcopySpotColorUserTintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcopySpotColorUserTint);
            }
            if ((this.oncopySpotColorUserTintCompletedDelegate == null)) {
                this.oncopySpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpotColorUserTintCompleted);
            }
            // Slot 0 holds bForce and slot 1 holds props.
            base.InvokeAsync(this.onBegincopySpotColorUserTintDelegate, new object[] {
                        bForce,
                        props}, this.onEndcopySpotColorUserTintDelegate, this.oncopySpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a spotDataInitRequest and returns its response message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.spotDataInitResponse TalviTec.PPSP.PrintService.PrintServicePortType.spotDataInit(TalviTec.PPSP.PrintService.spotDataInitRequest request) {
            return base.Channel.spotDataInit(request);
        }
        
        /// <summary>
        /// Blocking spotDataInit. It takes only props, with no bForce flag, and returns the
        /// response's ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult spotDataInit(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.spotDataInitRequest inValue = new TalviTec.PPSP.PrintService.spotDataInitRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).spotDataInit(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the spotDataInit request to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginspotDataInit(TalviTec.PPSP.PrintService.spotDataInitRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataInit(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a request and starts spotDataInit through the explicit member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataInit(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.spotDataInitRequest inValue = new TalviTec.PPSP.PrintService.spotDataInitRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginspotDataInit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full spotDataInit response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.spotDataInitResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndspotDataInit(System.IAsyncResult result) {
            return base.Channel.EndspotDataInit(result);
        }
        
        /// <summary>
        /// Returns only the ResourceResult of spotDataInit.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndspotDataInit(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndspotDataInit(result).result;
        }
        
        /// <summary>
        /// Reads the single PropDict from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataInit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginspotDataInit(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single spotDataInit result in a one-element array.
        /// </summary>
        private object[] OnEndspotDataInit(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndspotDataInit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataInitCompleted when a handler is attached.
        /// </summary>
        private void OnspotDataInitCompleted(object state) {
            if ((this.spotDataInitCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotDataInitCompleted(this, new spotDataInitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts spotDataInit with a null user state.
        /// </summary>
        public void spotDataInitAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.spotDataInitAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking spotDataInit. It caches its adapters once, then passes props as the only
        /// element.
        /// </summary>
        public void spotDataInitAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginspotDataInitDelegate == null)) {
                this.onBeginspotDataInitDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotDataInit);
            }
            if ((this.onEndspotDataInitDelegate == null)) {
                this.onEndspotDataInitDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndspotDataInit);
            }
            if ((this.onspotDataInitCompletedDelegate == null)) {
                this.onspotDataInitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataInitCompleted);
            }
            base.InvokeAsync(this.onBeginspotDataInitDelegate, new object[] {
                        props}, this.onEndspotDataInitDelegate, this.onspotDataInitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a spotDataEndRequest and returns its response message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.spotDataEndResponse TalviTec.PPSP.PrintService.PrintServicePortType.spotDataEnd(TalviTec.PPSP.PrintService.spotDataEndRequest request) {
            return base.Channel.spotDataEnd(request);
        }
        
        /// <summary>
        /// Blocking spotDataEnd, shaped like spotDataInit: props in, ResourceResult out.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult spotDataEnd(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.spotDataEndRequest inValue = new TalviTec.PPSP.PrintService.spotDataEndRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).spotDataEnd(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the spotDataEnd request to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginspotDataEnd(TalviTec.PPSP.PrintService.spotDataEndRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataEnd(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a request and starts spotDataEnd through the explicit member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataEnd(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.spotDataEndRequest inValue = new TalviTec.PPSP.PrintService.spotDataEndRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginspotDataEnd(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the full spotDataEnd response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.spotDataEndResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndspotDataEnd(System.IAsyncResult result) {
            return base.Channel.EndspotDataEnd(result);
        }
        
        /// <summary>
        /// Returns only the ResourceResult of spotDataEnd.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndspotDataEnd(System.IAsyncResult result) {
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndspotDataEnd(result).result;
        }
        
        /// <summary>
        /// Reads the single PropDict from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginspotDataEnd(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single spotDataEnd result for the completed event.
        /// </summary>
        private object[] OnEndspotDataEnd(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndspotDataEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataEndCompleted when a handler is attached.
        /// </summary>
        private void OnspotDataEndCompleted(object state) {
            if ((this.spotDataEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotDataEndCompleted(this, new spotDataEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts spotDataEnd with a null user state.
        /// </summary>
        public void spotDataEndAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.spotDataEndAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking spotDataEnd that reports through spotDataEndCompleted.
        /// </summary>
        public void spotDataEndAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginspotDataEndDelegate == null)) {
                this.onBeginspotDataEndDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotDataEnd);
            }
            if ((this.onEndspotDataEndDelegate == null)) {
                this.onEndspotDataEndDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndspotDataEnd);
            }
            if ((this.onspotDataEndCompletedDelegate == null)) {
                this.onspotDataEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataEndCompleted);
            }
            base.InvokeAsync(this.onBeginspotDataEndDelegate, new object[] {
                        props}, this.onEndspotDataEndDelegate, this.onspotDataEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a deleteCmsSpotDataRequest and returns its response message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteCmsSpotData(TalviTec.PPSP.PrintService.deleteCmsSpotDataRequest request) {
            return base.Channel.deleteCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking deleteCmsSpotData. The PropDict goes into the request's dict field, and the
        /// result type is CmsResResult rather than the ResourceResult used by the tint operations.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult deleteCmsSpotData(TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.deleteCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.deleteCmsSpotDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteCmsSpotData(inValue).result;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the deleteCmsSpotData request, callback and state unchanged
        /// to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteCmsSpotData(TalviTec.PPSP.PrintService.deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteCmsSpotData(request, callback, asyncState);
        }
    }

}
