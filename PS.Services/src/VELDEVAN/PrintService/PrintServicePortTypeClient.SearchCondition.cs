namespace VELDEVAN.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Each operation has a begin, end and completed delegate that starts null. Each one is
        /// built on the first call to that operation's Async method and reused by every later call
        /// on this client instance. Each set of three must point at the OnBegin, OnEnd and
        /// OnCompleted methods of the same operation.
        /// </summary>
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginPutUserMemoDataDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndPutUserMemoDataDelegate;
        
        /// <summary>
        /// Completion callbacks are SendOrPostCallback because ClientBase posts them through the
        /// synchronization context captured when the Async method was called. Handlers therefore
        /// run on that context, such as a UI thread, and not on the thread that received the reply.
        /// </summary>
        private System.Threading.SendOrPostCallback onPutUserMemoDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginAddSearchConditionDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndAddSearchConditionDelegate;
        
        private System.Threading.SendOrPostCallback onAddSearchConditionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginEditSearchConditionDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndEditSearchConditionDelegate;
        
        private System.Threading.SendOrPostCallback onEditSearchConditionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginDeleteSearchConditionDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndDeleteSearchConditionDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteSearchConditionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginGetSearchConditionListDelegate;
        
        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndGetSearchConditionListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSearchConditionListCompletedDelegate;

        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginChartPrintStartReqDelegate;

        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndChartPrintStartReqDelegate;

        private System.Threading.SendOrPostCallback onChartPrintStartReqCompletedDelegate;

        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate onBeginChartPrintEndReqDelegate;

        private System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate onEndChartPrintEndReqDelegate;

        private System.Threading.SendOrPostCallback onChartPrintEndReqCompletedDelegate;

        /// <summary>
        /// Returns only the PutUserMemoDataResponse body from the message-contract wrapper. The
        /// IAsyncResult must be the one returned by the matching begin call for this operation on
        /// this client. Service faults and communication errors surface here, not at begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.PutUserMemoDataResponse EndPutUserMemoData(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndPutUserMemoData(result).PutUserMemoDataResponse;
        }
        
        /// <summary>
        /// InvokeAsync hands back the same object array that PutUserMemoDataAsync built. Slot 0 is
        /// the only argument and must be a PutUserMemoData; changing what that array holds or its
        /// order makes this cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginPutUserMemoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PutUserMemoData PutUserMemoData = ((VELDEVAN.PrintService.PutUserMemoData)(inValues[0]));
            return this.BeginPutUserMemoData(PutUserMemoData, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array becomes InvokeAsyncCompletedEventArgs.Results and holds exactly one
        /// element, the unwrapped response body. An exception thrown by EndPutUserMemoData here is
        /// caught by ClientBase and delivered as e.Error; it does not propagate to the caller.
        /// </summary>
        private object[] OnEndPutUserMemoData(System.IAsyncResult result) {
            VELDEVAN.PrintService.PutUserMemoDataResponse retVal = this.EndPutUserMemoData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once per call, after the operation succeeds, fails or is cancelled. With no
        /// subscriber to PutUserMemoDataCompleted, the result and any error are dropped without a
        /// trace. Results, Error, Cancelled and UserState are passed to the event args as they
        /// arrive.
        /// </summary>
        private void OnPutUserMemoDataCompleted(object state) {
            if ((this.PutUserMemoDataCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PutUserMemoDataCompleted(this, new VELDEVAN.PrintService.PutUserMemoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping PutUserMemoData calls
        /// apart. Use the overload that takes userState when several calls may be in flight.
        /// </summary>
        public void PutUserMemoDataAsync(VELDEVAN.PrintService.PutUserMemoData PutUserMemoData) {
            this.PutUserMemoDataAsync(PutUserMemoData, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives only through the
        /// PutUserMemoDataCompleted event. Each delegate is created only while still null, so
        /// repeated calls reuse the same instances.
        /// </summary>
        public void PutUserMemoDataAsync(VELDEVAN.PrintService.PutUserMemoData PutUserMemoData, object userState) {
            if ((this.onBeginPutUserMemoDataDelegate == null)) {
                this.onBeginPutUserMemoDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginPutUserMemoData);
            }
            if ((this.onEndPutUserMemoDataDelegate == null)) {
                this.onEndPutUserMemoDataDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndPutUserMemoData);
            }
            if ((this.onPutUserMemoDataCompletedDelegate == null)) {
                this.onPutUserMemoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPutUserMemoDataCompleted);
            }
            // This single-element array is the contract with OnBeginPutUserMemoData, which reads
            // the request back from index 0. userState travels separately and reappears as
            // e.UserState.
            base.InvokeAsync(this.onBeginPutUserMemoDataDelegate, new object[] {
                        PutUserMemoData}, this.onEndPutUserMemoDataDelegate, this.onPutUserMemoDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation that forwards the wrapped request to the
        /// channel proxy. It is reachable only through a PrintServicePortType reference, which is
        /// why the public overloads cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.AddSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.AddSearchCondition(VELDEVAN.PrintService.AddSearchConditionRequest request) {
            return base.Channel.AddSearchCondition(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives or the channel fails. The body is wrapped in
        /// AddSearchConditionRequest because the channel contract takes and returns wrapper
        /// messages. Only the AddSearchConditionResponse body inside AddSearchConditionResponse1 is
        /// returned.
        /// </summary>
        public VELDEVAN.PrintService.AddSearchConditionResponse AddSearchCondition(VELDEVAN.PrintService.AddSearchCondition AddSearchCondition1) {
            VELDEVAN.PrintService.AddSearchConditionRequest inValue = new VELDEVAN.PrintService.AddSearchConditionRequest();
            inValue.AddSearchCondition = AddSearchCondition1;
            // The cast selects the explicit implementation above. Without it, that member is not
            // visible on this type and the call does not compile.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).AddSearchCondition(inValue).AddSearchConditionResponse;
        }

        /// <summary>
        /// Starts the wrapped request on the channel. The callback fires when the reply or an error
        /// is ready, and EndAddSearchCondition must then be called with the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginAddSearchCondition(VELDEVAN.PrintService.AddSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddSearchCondition(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the synchronous overload before starting the call.
        /// asyncState comes back unchanged as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddSearchCondition(VELDEVAN.PrintService.AddSearchCondition AddSearchCondition, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.AddSearchConditionRequest inValue = new VELDEVAN.PrintService.AddSearchConditionRequest();
            inValue.AddSearchCondition = AddSearchCondition;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginAddSearchCondition(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the whole wrapper message; the public EndAddSearchCondition strips it down to
        /// the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.AddSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.EndAddSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndAddSearchCondition(result);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginAddSearchCondition on this client. Faults from
        /// the service are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.AddSearchConditionResponse EndAddSearchCondition(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndAddSearchCondition(result).AddSearchConditionResponse;
        }
        
        /// <summary>
        /// Reads the request from slot 0 of the array built in AddSearchConditionAsync. The cast
        /// fails if that array's contents change.
        /// </summary>
        private System.IAsyncResult OnBeginAddSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.AddSearchCondition AddSearchCondition = ((VELDEVAN.PrintService.AddSearchCondition)(inValues[0]));
            return this.BeginAddSearchCondition(AddSearchCondition, callback, asyncState);
        }
        
        /// <summary>
        /// Its one element reaches AddSearchConditionCompletedEventArgs through e.Results.
        /// </summary>
        private object[] OnEndAddSearchCondition(System.IAsyncResult result) {
            VELDEVAN.PrintService.AddSearchConditionResponse retVal = this.EndAddSearchCondition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured synchronization context. Without a subscriber, success and
        /// failure are both discarded.
        /// </summary>
        private void OnAddSearchConditionCompleted(object state) {
            if ((this.AddSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.AddSearchConditionCompleted(this, new VELDEVAN.PrintService.AddSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The null userState makes concurrent calls indistinguishable in the handler.
        /// </summary>
        public void AddSearchConditionAsync(VELDEVAN.PrintService.AddSearchCondition AddSearchCondition) {
            this.AddSearchConditionAsync(AddSearchCondition, null);
        }
        
        /// <summary>
        /// Follows the same pattern as PutUserMemoDataAsync: the three delegates are built once per
        /// client and reused.
        /// </summary>
        public void AddSearchConditionAsync(VELDEVAN.PrintService.AddSearchCondition AddSearchCondition, object userState) {
            if ((this.onBeginAddSearchConditionDelegate == null)) {
                this.onBeginAddSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginAddSearchCondition);
            }
            if ((this.onEndAddSearchConditionDelegate == null)) {
                this.onEndAddSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndAddSearchCondition);
            }
            if ((this.onAddSearchConditionCompletedDelegate == null)) {
                this.onAddSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddSearchConditionCompleted);
            }
            // Index 0 of this array is what OnBeginAddSearchCondition casts back to
            // AddSearchCondition.
            base.InvokeAsync(this.onBeginAddSearchConditionDelegate, new object[] {
                        AddSearchCondition}, this.onEndAddSearchConditionDelegate, this.onAddSearchConditionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapper message to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.EditSearchCondition(VELDEVAN.PrintService.EditSearchConditionRequest request) {
            return base.Channel.EditSearchCondition(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives. Wraps the body in EditSearchConditionRequest and returns
        /// the EditSearchConditionResponse body taken from EditSearchConditionResponse1.
        /// </summary>
        public VELDEVAN.PrintService.EditSearchConditionResponse EditSearchCondition(VELDEVAN.PrintService.EditSearchCondition EditSearchCondition1) {
            VELDEVAN.PrintService.EditSearchConditionRequest inValue = new VELDEVAN.PrintService.EditSearchConditionRequest();
            inValue.EditSearchCondition = EditSearchCondition1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EditSearchCondition(inValue).EditSearchConditionResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginEditSearchCondition(VELDEVAN.PrintService.EditSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditSearchCondition(request, callback, asyncState);
        }
        
        /// <summary>
        /// asyncState is returned untouched as IAsyncResult.AsyncState; the body is wrapped exactly
        /// as in the synchronous call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditSearchCondition(VELDEVAN.PrintService.EditSearchCondition EditSearchCondition, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.EditSearchConditionRequest inValue = new VELDEVAN.PrintService.EditSearchConditionRequest();
            inValue.EditSearchCondition = EditSearchCondition;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginEditSearchCondition(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.EndEditSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndEditSearchCondition(result);
        }
        
        /// <summary>
        /// Pair this only with an IAsyncResult from BeginEditSearchCondition; errors raised by the
        /// call appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.EditSearchConditionResponse EndEditSearchCondition(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndEditSearchCondition(result).EditSearchConditionResponse;
        }
        
        /// <summary>
        /// Slot 0 must hold an EditSearchCondition, as put there by EditSearchConditionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginEditSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.EditSearchCondition EditSearchCondition = ((VELDEVAN.PrintService.EditSearchCondition)(inValues[0]));
            return this.BeginEditSearchCondition(EditSearchCondition, callback, asyncState);
        }
        
        private object[] OnEndEditSearchCondition(System.IAsyncResult result) {
            VELDEVAN.PrintService.EditSearchConditionResponse retVal = this.EndEditSearchCondition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when EditSearchConditionCompleted has no handlers, so errors from the call
        /// go unseen.
        /// </summary>
        private void OnEditSearchConditionCompleted(object state) {
            if ((this.EditSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditSearchConditionCompleted(this, new VELDEVAN.PrintService.EditSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void EditSearchConditionAsync(VELDEVAN.PrintService.EditSearchCondition EditSearchCondition) {
            this.EditSearchConditionAsync(EditSearchCondition, null);
        }
        
        /// <summary>
        /// The delegates are created lazily once and shared by every later EditSearchCondition call
        /// on this client.
        /// </summary>
        public void EditSearchConditionAsync(VELDEVAN.PrintService.EditSearchCondition EditSearchCondition, object userState) {
            if ((this.onBeginEditSearchConditionDelegate == null)) {
                this.onBeginEditSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditSearchCondition);
            }
            if ((this.onEndEditSearchConditionDelegate == null)) {
                this.onEndEditSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndEditSearchCondition);
            }
            if ((this.onEditSearchConditionCompletedDelegate == null)) {
                this.onEditSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditSearchConditionCompleted);
            }
            base.InvokeAsync(this.onBeginEditSearchConditionDelegate, new object[] {
                        EditSearchCondition}, this.onEndEditSearchConditionDelegate, this.onEditSearchConditionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapper message to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.DeleteSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.DeleteSearchCondition(VELDEVAN.PrintService.DeleteSearchConditionRequest request) {
            return base.Channel.DeleteSearchCondition(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and returns only the DeleteSearchConditionResponse body.
        /// </summary>
        public VELDEVAN.PrintService.DeleteSearchConditionResponse DeleteSearchCondition(VELDEVAN.PrintService.DeleteSearchCondition DeleteSearchCondition1) {
            VELDEVAN.PrintService.DeleteSearchConditionRequest inValue = new VELDEVAN.PrintService.DeleteSearchConditionRequest();
            inValue.DeleteSearchCondition = DeleteSearchCondition1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).DeleteSearchCondition(inValue).DeleteSearchConditionResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginDeleteSearchCondition(VELDEVAN.PrintService.DeleteSearchConditionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSearchCondition(request, callback, asyncState);
        }
        
        /// <summary>
        /// The callback runs when the call finishes; EndDeleteSearchCondition must then be given
        /// the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteSearchCondition(VELDEVAN.PrintService.DeleteSearchCondition DeleteSearchCondition, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.DeleteSearchConditionRequest inValue = new VELDEVAN.PrintService.DeleteSearchConditionRequest();
            inValue.DeleteSearchCondition = DeleteSearchCondition;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginDeleteSearchCondition(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.DeleteSearchConditionResponse1 VELDEVAN.PrintService.PrintServicePortType.EndDeleteSearchCondition(System.IAsyncResult result) {
            return base.Channel.EndDeleteSearchCondition(result);
        }
        
        /// <summary>
        /// Strips DeleteSearchConditionResponse1 down to its body; service faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.DeleteSearchConditionResponse EndDeleteSearchCondition(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndDeleteSearchCondition(result).DeleteSearchConditionResponse;
        }
        
        /// <summary>
        /// The cast relies on DeleteSearchConditionAsync putting the request at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSearchCondition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.DeleteSearchCondition DeleteSearchCondition = ((VELDEVAN.PrintService.DeleteSearchCondition)(inValues[0]));
            return this.BeginDeleteSearchCondition(DeleteSearchCondition, callback, asyncState);
        }
        
        private object[] OnEndDeleteSearchCondition(System.IAsyncResult result) {
            VELDEVAN.PrintService.DeleteSearchConditionResponse retVal = this.EndDeleteSearchCondition(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// No handler means the outcome, including e.Error, is discarded.
        /// </summary>
        private void OnDeleteSearchConditionCompleted(object state) {
            if ((this.DeleteSearchConditionCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSearchConditionCompleted(this, new VELDEVAN.PrintService.DeleteSearchConditionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void DeleteSearchConditionAsync(VELDEVAN.PrintService.DeleteSearchCondition DeleteSearchCondition) {
            this.DeleteSearchConditionAsync(DeleteSearchCondition, null);
        }
        
        public void DeleteSearchConditionAsync(VELDEVAN.PrintService.DeleteSearchCondition DeleteSearchCondition, object userState) {
            if ((this.onBeginDeleteSearchConditionDelegate == null)) {
                this.onBeginDeleteSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginDeleteSearchCondition);
            }
            if ((this.onEndDeleteSearchConditionDelegate == null)) {
                this.onEndDeleteSearchConditionDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndDeleteSearchCondition);
            }
            if ((this.onDeleteSearchConditionCompletedDelegate == null)) {
                this.onDeleteSearchConditionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSearchConditionCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteSearchConditionDelegate, new object[] {
                        DeleteSearchCondition}, this.onEndDeleteSearchConditionDelegate, this.onDeleteSearchConditionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapper message to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetSearchConditionListResponse1 VELDEVAN.PrintService.PrintServicePortType.GetSearchConditionList(VELDEVAN.PrintService.GetSearchConditionListRequest request) {
            return base.Channel.GetSearchConditionList(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives and returns the GetSearchConditionListResponse body from
        /// its wrapper.
        /// </summary>
        public VELDEVAN.PrintService.GetSearchConditionListResponse GetSearchConditionList(VELDEVAN.PrintService.GetSearchConditionList GetSearchConditionList1) {
            VELDEVAN.PrintService.GetSearchConditionListRequest inValue = new VELDEVAN.PrintService.GetSearchConditionListRequest();
            inValue.GetSearchConditionList = GetSearchConditionList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).GetSearchConditionList(inValue).GetSearchConditionListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginGetSearchConditionList(VELDEVAN.PrintService.GetSearchConditionListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSearchConditionList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body before starting the call; asyncState returns as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSearchConditionList(VELDEVAN.PrintService.GetSearchConditionList GetSearchConditionList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetSearchConditionListRequest inValue = new VELDEVAN.PrintService.GetSearchConditionListRequest();
            inValue.GetSearchConditionList = GetSearchConditionList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginGetSearchConditionList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetSearchConditionListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndGetSearchConditionList(System.IAsyncResult result) {
            return base.Channel.EndGetSearchConditionList(result);
        }
        
        /// <summary>
        /// The IAsyncResult must come from BeginGetSearchConditionList on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.GetSearchConditionListResponse EndGetSearchConditionList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndGetSearchConditionList(result).GetSearchConditionListResponse;
        }
        
        /// <summary>
        /// Index 0 must be a GetSearchConditionList, matching the array built in
        /// GetSearchConditionListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSearchConditionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetSearchConditionList GetSearchConditionList = ((VELDEVAN.PrintService.GetSearchConditionList)(inValues[0]));
            return this.BeginGetSearchConditionList(GetSearchConditionList, callback, asyncState);
        }
        
        private object[] OnEndGetSearchConditionList(System.IAsyncResult result) {
            VELDEVAN.PrintService.GetSearchConditionListResponse retVal = this.EndGetSearchConditionList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skipped entirely when GetSearchConditionListCompleted has no subscribers.
        /// </summary>
        private void OnGetSearchConditionListCompleted(object state) {
            if ((this.GetSearchConditionListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSearchConditionListCompleted(this, new VELDEVAN.PrintService.GetSearchConditionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void GetSearchConditionListAsync(VELDEVAN.PrintService.GetSearchConditionList GetSearchConditionList) {
            this.GetSearchConditionListAsync(GetSearchConditionList, null);
        }
        
        public void GetSearchConditionListAsync(VELDEVAN.PrintService.GetSearchConditionList GetSearchConditionList, object userState) {
            if ((this.onBeginGetSearchConditionListDelegate == null)) {
                this.onBeginGetSearchConditionListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetSearchConditionList);
            }
            if ((this.onEndGetSearchConditionListDelegate == null)) {
                this.onEndGetSearchConditionListDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndGetSearchConditionList);
            }
            if ((this.onGetSearchConditionListCompletedDelegate == null)) {
                this.onGetSearchConditionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSearchConditionListCompleted);
            }
            base.InvokeAsync(this.onBeginGetSearchConditionListDelegate, new object[] {
                        GetSearchConditionList}, this.onEndGetSearchConditionListDelegate, this.onGetSearchConditionListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// In the chart print operations the wrapper types are ChartPrintStartReqRequest and
        /// ChartPrintStartReqResponse, while the body handed to callers is ChartPrintStartResponse.
        /// These names differ from the search-condition pattern, so check the property names when
        /// editing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintStartReqResponse VELDEVAN.PrintService.PrintServicePortType.ChartPrintStartReq(VELDEVAN.PrintService.ChartPrintStartReqRequest request) {
            return base.Channel.ChartPrintStartReq(request);
        }
        
        /// <summary>
        /// Returns the ChartPrintStartResponse property of the wrapper, whose name lacks the Req
        /// suffix.
        /// </summary>
        public VELDEVAN.PrintService.ChartPrintStartResponse ChartPrintStartReq(VELDEVAN.PrintService.ChartPrintStartReq ChartPrintStartReq1) {
            VELDEVAN.PrintService.ChartPrintStartReqRequest inValue = new VELDEVAN.PrintService.ChartPrintStartReqRequest();
            inValue.ChartPrintStartReq = ChartPrintStartReq1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).ChartPrintStartReq(inValue).ChartPrintStartResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginChartPrintStartReq(VELDEVAN.PrintService.ChartPrintStartReqRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChartPrintStartReq(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body in ChartPrintStartReqRequest before starting the call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChartPrintStartReq(VELDEVAN.PrintService.ChartPrintStartReq ChartPrintStartReq, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintStartReqRequest inValue = new VELDEVAN.PrintService.ChartPrintStartReqRequest();
            inValue.ChartPrintStartReq = ChartPrintStartReq;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginChartPrintStartReq(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintStartReqResponse VELDEVAN.PrintService.PrintServicePortType.EndChartPrintStartReq(System.IAsyncResult result) {
            return base.Channel.EndChartPrintStartReq(result);
        }
        
        /// <summary>
        /// Unwraps ChartPrintStartResponse. The IAsyncResult must come from BeginChartPrintStartReq
        /// on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.ChartPrintStartResponse EndChartPrintStartReq(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndChartPrintStartReq(result).ChartPrintStartResponse;
        }
        
        /// <summary>
        /// Slot 0 must hold a ChartPrintStartReq, as placed there by ChartPrintStartReqAsync.
        /// </summary>
        private System.IAsyncResult OnBeginChartPrintStartReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintStartReq ChartPrintStartReq = ((VELDEVAN.PrintService.ChartPrintStartReq)(inValues[0]));
            return this.BeginChartPrintStartReq(ChartPrintStartReq, callback, asyncState);
        }
        
        /// <summary>
        /// The single element is a ChartPrintStartResponse and reaches
        /// ChartPrintStartReqCompletedEventArgs through e.Results.
        /// </summary>
        private object[] OnEndChartPrintStartReq(System.IAsyncResult result) {
            VELDEVAN.PrintService.ChartPrintStartResponse retVal = this.EndChartPrintStartReq(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing without a subscriber, so a failed start request goes unseen.
        /// </summary>
        private void OnChartPrintStartReqCompleted(object state) {
            if ((this.ChartPrintStartReqCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ChartPrintStartReqCompleted(this, new VELDEVAN.PrintService.ChartPrintStartReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void ChartPrintStartReqAsync(VELDEVAN.PrintService.ChartPrintStartReq ChartPrintStartReq) {
            this.ChartPrintStartReqAsync(ChartPrintStartReq, null);
        }
        
        public void ChartPrintStartReqAsync(VELDEVAN.PrintService.ChartPrintStartReq ChartPrintStartReq, object userState) {
            if ((this.onBeginChartPrintStartReqDelegate == null)) {
                this.onBeginChartPrintStartReqDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginChartPrintStartReq);
            }
            if ((this.onEndChartPrintStartReqDelegate == null)) {
                this.onEndChartPrintStartReqDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndChartPrintStartReq);
            }
            if ((this.onChartPrintStartReqCompletedDelegate == null)) {
                this.onChartPrintStartReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChartPrintStartReqCompleted);
            }
            base.InvokeAsync(this.onBeginChartPrintStartReqDelegate, new object[] {
                        ChartPrintStartReq}, this.onEndChartPrintStartReqDelegate, this.onChartPrintStartReqCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintEndReqResponse VELDEVAN.PrintService.PrintServicePortType.ChartPrintEndReq(VELDEVAN.PrintService.ChartPrintEndReqRequest request) {
            return base.Channel.ChartPrintEndReq(request);
        }

        /// <summary>
        /// Blocks until the reply arrives and returns ChartPrintEndResponse from the
        /// ChartPrintEndReqResponse wrapper.
        /// </summary>
        public VELDEVAN.PrintService.ChartPrintEndResponse ChartPrintEndReq(VELDEVAN.PrintService.ChartPrintEndReq ChartPrintEndReq1) {
            VELDEVAN.PrintService.ChartPrintEndReqRequest inValue = new VELDEVAN.PrintService.ChartPrintEndReqRequest();
            inValue.ChartPrintEndReq = ChartPrintEndReq1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).ChartPrintEndReq(inValue).ChartPrintEndResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginChartPrintEndReq(VELDEVAN.PrintService.ChartPrintEndReqRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChartPrintEndReq(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChartPrintEndReq(VELDEVAN.PrintService.ChartPrintEndReq ChartPrintEndReq, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintEndReqRequest inValue = new VELDEVAN.PrintService.ChartPrintEndReqRequest();
            inValue.ChartPrintEndReq = ChartPrintEndReq;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginChartPrintEndReq(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintEndReqResponse VELDEVAN.PrintService.PrintServicePortType.EndChartPrintEndReq(System.IAsyncResult result) {
            return base.Channel.EndChartPrintEndReq(result);
        }

        /// <summary>
        /// Must be paired with BeginChartPrintEndReq on this client; errors from the call surface
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.ChartPrintEndResponse EndChartPrintEndReq(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndChartPrintEndReq(result).ChartPrintEndResponse;
        }

        /// <summary>
        /// The cast depends on ChartPrintEndReqAsync building a one-element array holding a
        /// ChartPrintEndReq.
        /// </summary>
        private System.IAsyncResult OnBeginChartPrintEndReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintEndReq ChartPrintEndReq = ((VELDEVAN.PrintService.ChartPrintEndReq)(inValues[0]));
            return this.BeginChartPrintEndReq(ChartPrintEndReq, callback, asyncState);
        }

        private object[] OnEndChartPrintEndReq(System.IAsyncResult result) {
            VELDEVAN.PrintService.ChartPrintEndResponse retVal = this.EndChartPrintEndReq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The outcome is discarded when ChartPrintEndReqCompleted has no handlers.
        /// </summary>
        private void OnChartPrintEndReqCompleted(object state) {
            if ((this.ChartPrintEndReqCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ChartPrintEndReqCompleted(this, new VELDEVAN.PrintService.ChartPrintEndReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Supplies a null userState.
        /// </summary>
        public void ChartPrintEndReqAsync(VELDEVAN.PrintService.ChartPrintEndReq ChartPrintEndReq) {
            this.ChartPrintEndReqAsync(ChartPrintEndReq, null);
        }

        /// <summary>
        /// Builds the three delegates on first use and reuses them afterwards.
        /// </summary>
        public void ChartPrintEndReqAsync(VELDEVAN.PrintService.ChartPrintEndReq ChartPrintEndReq, object userState) {
            if ((this.onBeginChartPrintEndReqDelegate == null)) {
                this.onBeginChartPrintEndReqDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginChartPrintEndReq);
            }
            if ((this.onEndChartPrintEndReqDelegate == null)) {
                this.onEndChartPrintEndReqDelegate = new System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndChartPrintEndReq);
            }
            if ((this.onChartPrintEndReqCompletedDelegate == null)) {
                this.onChartPrintEndReqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChartPrintEndReqCompleted);
            }
            base.InvokeAsync(this.onBeginChartPrintEndReqDelegate, new object[] {
                        ChartPrintEndReq}, this.onEndChartPrintEndReqDelegate, this.onChartPrintEndReqCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintCancelReqResponse VELDEVAN.PrintService.PrintServicePortType.ChartPrintCancelReq(VELDEVAN.PrintService.ChartPrintCancelReqRequest request) {
            return base.Channel.ChartPrintCancelReq(request);
        }

        /// <summary>
        /// Blocks until the reply arrives and returns ChartPrintCancelResponse from the
        /// ChartPrintCancelReqResponse wrapper.
        /// </summary>
        public VELDEVAN.PrintService.ChartPrintCancelResponse ChartPrintCancelReq(VELDEVAN.PrintService.ChartPrintCancelReq ChartPrintCancelReq1) {
            VELDEVAN.PrintService.ChartPrintCancelReqRequest inValue = new VELDEVAN.PrintService.ChartPrintCancelReqRequest();
            inValue.ChartPrintCancelReq = ChartPrintCancelReq1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).ChartPrintCancelReq(inValue).ChartPrintCancelResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginChartPrintCancelReq(VELDEVAN.PrintService.ChartPrintCancelReqRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChartPrintCancelReq(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginChartPrintCancelReq(VELDEVAN.PrintService.ChartPrintCancelReq ChartPrintCancelReq, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintCancelReqRequest inValue = new VELDEVAN.PrintService.ChartPrintCancelReqRequest();
            inValue.ChartPrintCancelReq = ChartPrintCancelReq;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginChartPrintCancelReq(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ChartPrintCancelReqResponse VELDEVAN.PrintService.PrintServicePortType.EndChartPrintCancelReq(System.IAsyncResult result) {
            return base.Channel.EndChartPrintCancelReq(result);
        }

        /// <summary>
        /// The IAsyncResult must come from BeginChartPrintCancelReq on this client; faults are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.ChartPrintCancelResponse EndChartPrintCancelReq(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndChartPrintCancelReq(result).ChartPrintCancelResponse;
        }

        /// <summary>
        /// Slot 0 must be a ChartPrintCancelReq.
        /// </summary>
        private System.IAsyncResult OnBeginChartPrintCancelReq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ChartPrintCancelReq ChartPrintCancelReq = ((VELDEVAN.PrintService.ChartPrintCancelReq)(inValues[0]));
            return this.BeginChartPrintCancelReq(ChartPrintCancelReq, callback, asyncState);
        }

        private object[] OnEndChartPrintCancelReq(System.IAsyncResult result) {
            VELDEVAN.PrintService.ChartPrintCancelResponse retVal = this.EndChartPrintCancelReq(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Skipped when ChartPrintCancelReqCompleted has no subscribers, so a failed cancel request
        /// goes unreported.
        /// </summary>
        private void OnChartPrintCancelReqCompleted(object state) {
            if ((this.ChartPrintCancelReqCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ChartPrintCancelReqCompleted(this, new VELDEVAN.PrintService.ChartPrintCancelReqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState to the two-argument overload.
        /// </summary>
        public void ChartPrintCancelReqAsync(VELDEVAN.PrintService.ChartPrintCancelReq ChartPrintCancelReq) {
            this.ChartPrintCancelReqAsync(ChartPrintCancelReq, null);
        }
    }
}
