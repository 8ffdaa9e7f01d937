/*
 * Gives callers a blocking, a Begin/End and an event-based way to invoke each operation of a
 * remote print service through WCF's ClientBase, with one group of members per operation. Public
 * members wrap the caller's body object in a request message and call the matching explicit
 * interface member, which passes the message to base.Channel; the reply message is then unwrapped
 * back to its body. The event-based path runs through base.InvokeAsync, which calls a private
 * OnBegin adapter, then an OnEnd adapter, then posts a completion helper that raises the
 * operation's Completed event. That path's three delegates are created on first use and kept in
 * instance fields.
 */
namespace VELDEVAN.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit implementation of the contract member, reachable only through a
        /// PrintServicePortType reference: it hands the whole request message to the WCF channel
        /// and returns the reply message, which the public overload below unwraps. EditorBrowsable
        /// Advanced hides it from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMediaCalibInfoResponse1 PrintServicePortType.getMediaCalibInfo(getMediaCalibInfoRequest request) {
            return base.Channel.getMediaCalibInfo(request);
        }
        
        /// <summary>
        /// Blocking call that waits until the channel returns or throws. The caller supplies only
        /// the body, which is placed in a new request message. The cast to PrintServicePortType
        /// routes the call to the explicit member above, because an explicit member cannot be
        /// reached through a class reference such as this.
        /// </summary>
        public getMediaCalibInfoResponse getMediaCalibInfo(getMediaCalibInfo getMediaCalibInfo1) {
            getMediaCalibInfoRequest inValue = new getMediaCalibInfoRequest();
            inValue.getMediaCalibInfo = getMediaCalibInfo1;
            // Faults and communication errors raised by the channel propagate from here to the
            // caller, since nothing in this method catches them.
            getMediaCalibInfoResponse1 retVal = ((PrintServicePortType)(this)).getMediaCalibInfo(inValue);
            // Only the body of the reply message is returned, and the wrapper is dropped, so
            // callers see the same type from this overload and from EndgetMediaCalibInfo.
            return retVal.getMediaCalibInfoResponse;
        }
        
        /// <summary>
        /// Message-level Begin of the IAsyncResult pattern: callback and asyncState go to the
        /// channel unchanged, and the returned IAsyncResult must later be passed to the End member
        /// of this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetMediaCalibInfo(getMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMediaCalibInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request wrapper the same way as the blocking call, then starts the operation
        /// without waiting. The callback runs when the reply is available, and asyncState comes
        /// back as the IAsyncResult's AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMediaCalibInfo(getMediaCalibInfo getMediaCalibInfo, System.AsyncCallback callback, object asyncState) {
            getMediaCalibInfoRequest inValue = new getMediaCalibInfoRequest();
            inValue.getMediaCalibInfo = getMediaCalibInfo;
            return ((PrintServicePortType)(this)).BegingetMediaCalibInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call begun by the Begin pair; a failed operation raises its error here rather
        /// than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getMediaCalibInfoResponse1 PrintServicePortType.EndgetMediaCalibInfo(System.IAsyncResult result) {
            return base.Channel.EndgetMediaCalibInfo(result);
        }
        
        /// <summary>
        /// Reads the reply message through the explicit member and returns its body, so a Begin/End
        /// pair yields the same object as the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getMediaCalibInfoResponse EndgetMediaCalibInfo(System.IAsyncResult result) {
            getMediaCalibInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetMediaCalibInfo(result);
            return retVal.getMediaCalibInfoResponse;
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate shape. InvokeAsync supplies inputs as an
        /// object array, and getMediaCalibInfoAsync builds that array with the body as its only
        /// element, so index 0 holds the argument and the cast restores its type.
        /// </summary>
        private System.IAsyncResult OnBegingetMediaCalibInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getMediaCalibInfo inValue0 = ((getMediaCalibInfo)(inValues[0]));
            return this.BegingetMediaCalibInfo(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate: InvokeAsync expects results as an object array, so the
        /// single reply body is placed in a one-element array that later arrives in the event args
        /// as e.Results.
        /// </summary>
        private object[] OnEndgetMediaCalibInfo(System.IAsyncResult result) {
            getMediaCalibInfoResponse retVal = this.EndgetMediaCalibInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync as a SendOrPostCallback once the call has ended; state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built. If getMediaCalibInfoCompleted has
        /// no subscriber, the outcome, including any error, goes unreported.
        /// </summary>
        private void OngetMediaCalibInfoCompleted(object state) {
            if ((this.getMediaCalibInfoCompleted != null)) {
                // Results, error, cancel flag and user state are copied into the operation's own
                // event args, so a handler should check Error before reading the result.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMediaCalibInfoCompleted(this, new getMediaCalibInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState, so handlers see null in UserState.
        /// </summary>
        public void getMediaCalibInfoAsync(getMediaCalibInfo getMediaCalibInfo) {
            this.getMediaCalibInfoAsync(getMediaCalibInfo, null);
        }
        
        /// <summary>
        /// Returns at once, and the outcome is reported only through getMediaCalibInfoCompleted.
        /// ClientBase captures the synchronization context current at this call, so a call made
        /// from a UI thread gets its event raised back on that thread.
        /// </summary>
        public void getMediaCalibInfoAsync(getMediaCalibInfo getMediaCalibInfo, object userState) {
            // Each delegate is built on the first call and kept in a field, so later calls reuse
            // the same instances rather than allocating new ones.
            if ((this.onBegingetMediaCalibInfoDelegate == null)) {
                this.onBegingetMediaCalibInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMediaCalibInfo);
            }
            if ((this.onEndgetMediaCalibInfoDelegate == null)) {
                this.onEndgetMediaCalibInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMediaCalibInfo);
            }
            if ((this.ongetMediaCalibInfoCompletedDelegate == null)) {
                this.ongetMediaCalibInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMediaCalibInfoCompleted);
            }
            // InvokeAsync drives the sequence: it calls the begin delegate with the one-element
            // input array, calls the end delegate once the reply is in, then posts the completion
            // delegate carrying userState.
            base.InvokeAsync(this.onBegingetMediaCalibInfoDelegate, new object[] {
                        getMediaCalibInfo}, this.onEndgetMediaCalibInfoDelegate, this.ongetMediaCalibInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level GetCalibrationList: passes the request wrapper to the channel and returns
        /// the reply wrapper as it comes back; the public overload below is the usual entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCalibrationListResponse1 PrintServicePortType.GetCalibrationList(GetCalibrationListRequest request) {
            return base.Channel.GetCalibrationList(request);
        }
        
        /// <summary>
        /// Same wrap, call and unwrap sequence as getMediaCalibInfo: GetCalibrationList1 becomes
        /// the GetCalibrationList property of a fresh request, and the reply's
        /// GetCalibrationListResponse property is returned. The argument is not checked for null
        /// before it is sent.
        /// </summary>
        public GetCalibrationListResponse GetCalibrationList(GetCalibrationList GetCalibrationList1) {
            GetCalibrationListRequest inValue = new GetCalibrationListRequest();
            inValue.GetCalibrationList = GetCalibrationList1;
            GetCalibrationListResponse1 retVal = ((PrintServicePortType)(this)).GetCalibrationList(inValue);
            return retVal.GetCalibrationListResponse;
        }
        
        /// <summary>
        /// Passes the request message and the caller's callback and state straight to the channel,
        /// which starts the exchange and returns without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetCalibrationList(GetCalibrationListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCalibrationList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts GetCalibrationList without blocking. The callback may run on a thread other than
        /// the caller's, so work touching thread-bound state has to be marshalled by the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCalibrationList(GetCalibrationList GetCalibrationList, System.AsyncCallback callback, object asyncState) {
            GetCalibrationListRequest inValue = new GetCalibrationListRequest();
            inValue.GetCalibrationList = GetCalibrationList;
            return ((PrintServicePortType)(this)).BeginGetCalibrationList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetCalibrationList; it returns the reply message
        /// or rethrows the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCalibrationListResponse1 PrintServicePortType.EndGetCalibrationList(System.IAsyncResult result) {
            return base.Channel.EndGetCalibrationList(result);
        }
        
        /// <summary>
        /// Call once for each IAsyncResult from BeginGetCalibrationList; if the operation has not
        /// finished, this waits for it before unwrapping the reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetCalibrationListResponse EndGetCalibrationList(System.IAsyncResult result) {
            GetCalibrationListResponse1 retVal = ((PrintServicePortType)(this)).EndGetCalibrationList(result);
            return retVal.GetCalibrationListResponse;
        }
        
        /// <summary>
        /// The cast depends on GetCalibrationListAsync having put a GetCalibrationList at index 0;
        /// an array built any other way fails here with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetCalibrationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCalibrationList inValue0 = ((GetCalibrationList)(inValues[0]));
            return this.BeginGetCalibrationList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply body as the only element of the results array that the completion
        /// handler forwards to its event args.
        /// </summary>
        private object[] OnEndGetCalibrationList(System.IAsyncResult result) {
            GetCalibrationListResponse retVal = this.EndGetCalibrationList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetCalibrationListCompleted for successful, failed and cancelled calls alike,
        /// with the outcome flagged in the event args.
        /// </summary>
        private void OnGetCalibrationListCompleted(object state) {
            if ((this.GetCalibrationListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCalibrationListCompleted(this, new GetCalibrationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetCalibrationList with a null userState.
        /// </summary>
        public void GetCalibrationListAsync(GetCalibrationList GetCalibrationList) {
            this.GetCalibrationListAsync(GetCalibrationList, null);
        }
        
        /// <summary>
        /// Creates its three delegates on first use, then lets InvokeAsync run begin, end and
        /// completion in that order, passing userState through to the event.
        /// </summary>
        public void GetCalibrationListAsync(GetCalibrationList GetCalibrationList, object userState) {
            if ((this.onBeginGetCalibrationListDelegate == null)) {
                this.onBeginGetCalibrationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetCalibrationList);
            }
            if ((this.onEndGetCalibrationListDelegate == null)) {
                this.onEndGetCalibrationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetCalibrationList);
            }
            if ((this.onGetCalibrationListCompletedDelegate == null)) {
                this.onGetCalibrationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCalibrationListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCalibrationListDelegate, new object[] {
                        GetCalibrationList}, this.onEndGetCalibrationListDelegate, this.onGetCalibrationListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the SetStkResourceList request message to the channel; the reply message
        /// carries the body in its SetStkResourceListResponse property.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkResourceListResponse1 PrintServicePortType.SetStkResourceList(SetStkResourceListRequest request) {
            return base.Channel.SetStkResourceList(request);
        }
        
        /// <summary>
        /// Wraps SetStkResourceList1 in a new SetStkResourceListRequest, sends it through the
        /// explicit interface member and returns the body of the reply. A new wrapper is built on
        /// every call, so wrappers are never shared between calls.
        /// </summary>
        public SetStkResourceListResponse SetStkResourceList(SetStkResourceList SetStkResourceList1) {
            SetStkResourceListRequest inValue = new SetStkResourceListRequest();
            inValue.SetStkResourceList = SetStkResourceList1;
            SetStkResourceListResponse1 retVal = ((PrintServicePortType)(this)).SetStkResourceList(inValue);
            return retVal.SetStkResourceListResponse;
        }
        
        /// <summary>
        /// Message-level Begin for SetStkResourceList; the returned IAsyncResult is what
        /// EndSetStkResourceList expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetStkResourceList(SetStkResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking SetStkResourceList: builds the request wrapper, then starts the exchange
        /// through the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkResourceList(SetStkResourceList SetStkResourceList, System.AsyncCallback callback, object asyncState) {
            SetStkResourceListRequest inValue = new SetStkResourceListRequest();
            inValue.SetStkResourceList = SetStkResourceList;
            return ((PrintServicePortType)(this)).BeginSetStkResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply message for a completed SetStkResourceList, or raises the error the
        /// channel recorded for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkResourceListResponse1 PrintServicePortType.EndSetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkResourceList(result);
        }
        
        /// <summary>
        /// Unwraps the reply body, matching the return type of the blocking SetStkResourceList
        /// overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetStkResourceListResponse EndSetStkResourceList(System.IAsyncResult result) {
            SetStkResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndSetStkResourceList(result);
            return retVal.SetStkResourceListResponse;
        }
        
        /// <summary>
        /// Unpacks the single input that SetStkResourceListAsync placed in the array and starts the
        /// operation with the callback and state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginSetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetStkResourceList inValue0 = ((SetStkResourceList)(inValues[0]));
            return this.BeginSetStkResourceList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the operation; an exception thrown here is reported by InvokeAsync through the
        /// event's Error property rather than reaching the Async caller.
        /// </summary>
        private object[] OnEndSetStkResourceList(System.IAsyncResult result) {
            SetStkResourceListResponse retVal = this.EndSetStkResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached to SetStkResourceListCompleted; otherwise
        /// forwards the completion data to it.
        /// </summary>
        private void OnSetStkResourceListCompleted(object state) {
            if ((this.SetStkResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStkResourceListCompleted(this, new SetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStkResourceListAsync(SetStkResourceList SetStkResourceList) {
            this.SetStkResourceListAsync(SetStkResourceList, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync hand-off as the other Async methods, bound to
        /// the SetStkResourceList helpers.
        /// </summary>
        public void SetStkResourceListAsync(SetStkResourceList SetStkResourceList, object userState) {
            if ((this.onBeginSetStkResourceListDelegate == null)) {
                this.onBeginSetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetStkResourceList);
            }
            if ((this.onEndSetStkResourceListDelegate == null)) {
                this.onEndSetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetStkResourceList);
            }
            if ((this.onSetStkResourceListCompletedDelegate == null)) {
                this.onSetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginSetStkResourceListDelegate, new object[] {
                        SetStkResourceList}, this.onEndSetStkResourceListDelegate, this.onSetStkResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the SetStkCfResourceList request message to the channel and returns its reply
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse1 PrintServicePortType.SetStkCfResourceList(SetStkCfResourceListRequest request) {
            return base.Channel.SetStkCfResourceList(request);
        }
        
        /// <summary>
        /// Wraps SetStkCfResourceList1 as the SetStkCfResourceList property of a new request, calls
        /// through the interface so the explicit member runs, and returns the
        /// SetStkCfResourceListResponse body.
        /// </summary>
        public SetStkCfResourceListResponse SetStkCfResourceList(SetStkCfResourceList SetStkCfResourceList1) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.SetStkCfResourceList = SetStkCfResourceList1;
            SetStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).SetStkCfResourceList(inValue);
            return retVal.SetStkCfResourceListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts SetStkCfResourceList without blocking; pair it with EndSetStkCfResourceList on
        /// the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkCfResourceList(SetStkCfResourceList SetStkCfResourceList, System.AsyncCallback callback, object asyncState) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.SetStkCfResourceList = SetStkCfResourceList;
            return ((PrintServicePortType)(this)).BeginSetStkCfResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse1 PrintServicePortType.EndSetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkCfResourceList(result);
        }
        
        /// <summary>
        /// Unwraps the body of the SetStkCfResourceList reply; waits for completion if the call is
        /// still running.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetStkCfResourceListResponse EndSetStkCfResourceList(System.IAsyncResult result) {
            SetStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndSetStkCfResourceList(result);
            return retVal.SetStkCfResourceListResponse;
        }
        
        /// <summary>
        /// Index 0 is the only element SetStkCfResourceListAsync puts into the inputs array.
        /// </summary>
        private System.IAsyncResult OnBeginSetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetStkCfResourceList inValue0 = ((SetStkCfResourceList)(inValues[0]));
            return this.BeginSetStkCfResourceList(inValue0, callback, asyncState);
        }
        
        private object[] OnEndSetStkCfResourceList(System.IAsyncResult result) {
            SetStkCfResourceListResponse retVal = this.EndSetStkCfResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards results, error, cancel flag and user state to SetStkCfResourceListCompleted
        /// handlers.
        /// </summary>
        private void OnSetStkCfResourceListCompleted(object state) {
            if ((this.SetStkCfResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStkCfResourceListCompleted(this, new SetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStkCfResourceListAsync(SetStkCfResourceList SetStkCfResourceList) {
            this.SetStkCfResourceListAsync(SetStkCfResourceList, null);
        }
        
        /// <summary>
        /// Builds the SetStkCfResourceList delegates on the first call only, then queues the
        /// operation through InvokeAsync.
        /// </summary>
        public void SetStkCfResourceListAsync(SetStkCfResourceList SetStkCfResourceList, object userState) {
            if ((this.onBeginSetStkCfResourceListDelegate == null)) {
                this.onBeginSetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetStkCfResourceList);
            }
            if ((this.onEndSetStkCfResourceListDelegate == null)) {
                this.onEndSetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetStkCfResourceList);
            }
            if ((this.onSetStkCfResourceListCompletedDelegate == null)) {
                this.onSetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkCfResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginSetStkCfResourceListDelegate, new object[] {
                        SetStkCfResourceList}, this.onEndSetStkCfResourceListDelegate, this.onSetStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the EditStkCfResourceList request message to the channel and returns its reply
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse1 PrintServicePortType.EditStkCfResourceList(EditStkCfResourceListRequest request) {
            return base.Channel.EditStkCfResourceList(request);
        }
        
        /// <summary>
        /// Wraps EditStkCfResourceList1 in an EditStkCfResourceListRequest, sends it and returns
        /// the EditStkCfResourceListResponse body from the reply.
        /// </summary>
        public EditStkCfResourceListResponse EditStkCfResourceList(EditStkCfResourceList EditStkCfResourceList1) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.EditStkCfResourceList = EditStkCfResourceList1;
            EditStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).EditStkCfResourceList(inValue);
            return retVal.EditStkCfResourceListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts EditStkCfResourceList asynchronously; the request wrapper is built before the
        /// call is handed to the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditStkCfResourceList(EditStkCfResourceList EditStkCfResourceList, System.AsyncCallback callback, object asyncState) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.EditStkCfResourceList = EditStkCfResourceList;
            return ((PrintServicePortType)(this)).BeginEditStkCfResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse1 PrintServicePortType.EndEditStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndEditStkCfResourceList(result);
        }
        
        /// <summary>
        /// Completes EditStkCfResourceList and returns the unwrapped body, or throws the error the
        /// call ended with.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EditStkCfResourceListResponse EndEditStkCfResourceList(System.IAsyncResult result) {
            EditStkCfResourceListResponse1 retVal = ((PrintServicePortType)(this)).EndEditStkCfResourceList(result);
            return retVal.EditStkCfResourceListResponse;
        }
        
        private System.IAsyncResult OnBeginEditStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EditStkCfResourceList inValue0 = ((EditStkCfResourceList)(inValues[0]));
            return this.BeginEditStkCfResourceList(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the EditStkCfResourceList reply body in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndEditStkCfResourceList(System.IAsyncResult result) {
            EditStkCfResourceListResponse retVal = this.EndEditStkCfResourceList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditStkCfResourceListCompleted(object state) {
            if ((this.EditStkCfResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditStkCfResourceListCompleted(this, new EditStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditStkCfResourceListAsync(EditStkCfResourceList EditStkCfResourceList) {
            this.EditStkCfResourceListAsync(EditStkCfResourceList, null);
        }
        
        /// <summary>
        /// Queues EditStkCfResourceList through InvokeAsync after creating any delegate not yet
        /// cached; the outcome arrives only through EditStkCfResourceListCompleted.
        /// </summary>
        public void EditStkCfResourceListAsync(EditStkCfResourceList EditStkCfResourceList, object userState) {
            if ((this.onBeginEditStkCfResourceListDelegate == null)) {
                this.onBeginEditStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditStkCfResourceList);
            }
            if ((this.onEndEditStkCfResourceListDelegate == null)) {
                this.onEndEditStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditStkCfResourceList);
            }
            if ((this.onEditStkCfResourceListCompletedDelegate == null)) {
                this.onEditStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditStkCfResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginEditStkCfResourceListDelegate, new object[] {
                        EditStkCfResourceList}, this.onEndEditStkCfResourceListDelegate, this.onEditStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the StkCfResourceListDelete request message to the channel and returns its
        /// reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse1 PrintServicePortType.StkCfResourceListDelete(StkCfResourceListDeleteRequest request) {
            return base.Channel.StkCfResourceListDelete(request);
        }
        
        /// <summary>
        /// Wraps StkCfResourceListDelete1 in a new request, sends it through the explicit member
        /// and returns the StkCfResourceListDeleteResponse body.
        /// </summary>
        public StkCfResourceListDeleteResponse StkCfResourceListDelete(StkCfResourceListDelete StkCfResourceListDelete1) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.StkCfResourceListDelete = StkCfResourceListDelete1;
            StkCfResourceListDeleteResponse1 retVal = ((PrintServicePortType)(this)).StkCfResourceListDelete(inValue);
            return retVal.StkCfResourceListDeleteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking StkCfResourceListDelete; the IAsyncResult it returns must go to
        /// EndStkCfResourceListDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListDelete(StkCfResourceListDelete StkCfResourceListDelete, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.StkCfResourceListDelete = StkCfResourceListDelete;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse1 PrintServicePortType.EndStkCfResourceListDelete(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StkCfResourceListDeleteResponse EndStkCfResourceListDelete(System.IAsyncResult result) {
            StkCfResourceListDeleteResponse1 retVal = ((PrintServicePortType)(this)).EndStkCfResourceListDelete(result);
            return retVal.StkCfResourceListDeleteResponse;
        }
        
        /// <summary>
        /// Recovers the StkCfResourceListDelete argument from the one-element inputs array built by
        /// StkCfResourceListDeleteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListDelete inValue0 = ((StkCfResourceListDelete)(inValues[0]));
            return this.BeginStkCfResourceListDelete(inValue0, callback, asyncState);
        }
        
        private object[] OnEndStkCfResourceListDelete(System.IAsyncResult result) {
            StkCfResourceListDeleteResponse retVal = this.EndStkCfResourceListDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises StkCfResourceListDeleteCompleted when a handler is attached; the state cast
        /// relies on ClientBase always posting InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnStkCfResourceListDeleteCompleted(object state) {
            if ((this.StkCfResourceListDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListDeleteCompleted(this, new StkCfResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StkCfResourceListDeleteAsync(StkCfResourceListDelete StkCfResourceListDelete) {
            this.StkCfResourceListDeleteAsync(StkCfResourceListDelete, null);
        }
        
        /// <summary>
        /// Lazily creates the StkCfResourceListDelete delegates, then starts the operation through
        /// InvokeAsync with userState passed along.
        /// </summary>
        public void StkCfResourceListDeleteAsync(StkCfResourceListDelete StkCfResourceListDelete, object userState) {
            if ((this.onBeginStkCfResourceListDeleteDelegate == null)) {
                this.onBeginStkCfResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginStkCfResourceListDelete);
            }
            if ((this.onEndStkCfResourceListDeleteDelegate == null)) {
                this.onEndStkCfResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndStkCfResourceListDelete);
            }
            if ((this.onStkCfResourceListDeleteCompletedDelegate == null)) {
                this.onStkCfResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginStkCfResourceListDeleteDelegate, new object[] {
                        StkCfResourceListDelete}, this.onEndStkCfResourceListDeleteDelegate, this.onStkCfResourceListDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the StkCfResourceListCopy request message to the channel and returns its reply
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse1 PrintServicePortType.StkCfResourceListCopy(StkCfResourceListCopyRequest request) {
            return base.Channel.StkCfResourceListCopy(request);
        }
        
        /// <summary>
        /// Wraps StkCfResourceListCopy1 in a new request, sends it and returns the
        /// StkCfResourceListCopyResponse body of the reply.
        /// </summary>
        public StkCfResourceListCopyResponse StkCfResourceListCopy(StkCfResourceListCopy StkCfResourceListCopy1) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.StkCfResourceListCopy = StkCfResourceListCopy1;
            StkCfResourceListCopyResponse1 retVal = ((PrintServicePortType)(this)).StkCfResourceListCopy(inValue);
            return retVal.StkCfResourceListCopyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts StkCfResourceListCopy without blocking, passing callback and asyncState through
        /// to the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListCopy(StkCfResourceListCopy StkCfResourceListCopy, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.StkCfResourceListCopy = StkCfResourceListCopy;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse1 PrintServicePortType.EndStkCfResourceListCopy(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListCopy(result);
        }
        
        /// <summary>
        /// Completes StkCfResourceListCopy and returns the unwrapped reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public StkCfResourceListCopyResponse EndStkCfResourceListCopy(System.IAsyncResult result) {
            StkCfResourceListCopyResponse1 retVal = ((PrintServicePortType)(this)).EndStkCfResourceListCopy(result);
            return retVal.StkCfResourceListCopyResponse;
        }
        
        private System.IAsyncResult OnBeginStkCfResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListCopy inValue0 = ((StkCfResourceListCopy)(inValues[0]));
            return this.BeginStkCfResourceListCopy(inValue0, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the StkCfResourceListCopy reply body in the single-element results array that
        /// becomes e.Results.
        /// </summary>
        private object[] OnEndStkCfResourceListCopy(System.IAsyncResult result) {
            StkCfResourceListCopyResponse retVal = this.EndStkCfResourceListCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStkCfResourceListCopyCompleted(object state) {
            if ((this.StkCfResourceListCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListCopyCompleted(this, new StkCfResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StkCfResourceListCopyAsync(StkCfResourceListCopy StkCfResourceListCopy) {
            this.StkCfResourceListCopyAsync(StkCfResourceListCopy, null);
        }
        
        /// <summary>
        /// Builds the StkCfResourceListCopy delegates on first use and hands the call to
        /// InvokeAsync; the outcome is reported through StkCfResourceListCopyCompleted.
        /// </summary>
        public void StkCfResourceListCopyAsync(StkCfResourceListCopy StkCfResourceListCopy, object userState) {
            if ((this.onBeginStkCfResourceListCopyDelegate == null)) {
                this.onBeginStkCfResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginStkCfResourceListCopy);
            }
            if ((this.onEndStkCfResourceListCopyDelegate == null)) {
                this.onEndStkCfResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndStkCfResourceListCopy);
            }
            if ((this.onStkCfResourceListCopyCompletedDelegate == null)) {
                this.onStkCfResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListCopyCompleted);
            }
            base.InvokeAsync(this.onBeginStkCfResourceListCopyDelegate, new object[] {
                        StkCfResourceListCopy}, this.onEndStkCfResourceListCopyDelegate, this.onStkCfResourceListCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the StkCfResourceListExport request message to the channel and returns the
        /// reply message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListExportResponse1 PrintServicePortType.StkCfResourceListExport(StkCfResourceListExportRequest request) {
            return base.Channel.StkCfResourceListExport(request);
        }
        
        /// <summary>
        /// Wraps StkCfResourceListExport1 as the StkCfResourceListExport property of a new request,
        /// calls through the interface so the explicit member runs, and returns the
        /// StkCfResourceListExportResponse body.
        /// </summary>
        public StkCfResourceListExportResponse StkCfResourceListExport(StkCfResourceListExport StkCfResourceListExport1) {
            StkCfResourceListExportRequest inValue = new StkCfResourceListExportRequest();
            inValue.StkCfResourceListExport = StkCfResourceListExport1;
            StkCfResourceListExportResponse1 retVal = ((PrintServicePortType)(this)).StkCfResourceListExport(inValue);
            return retVal.StkCfResourceListExportResponse;
        }
        
        /// <summary>
        /// Message-level Begin for StkCfResourceListExport: passes the request, callback and state
        /// to the channel and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListExport(request, callback, asyncState);
        }
    }
}
