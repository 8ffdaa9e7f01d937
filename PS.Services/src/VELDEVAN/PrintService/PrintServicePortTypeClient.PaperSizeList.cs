namespace VELDEVAN.PrintService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// The Begin and End pairs are marked Advanced, so editors hide them by default. That
        /// steers callers toward the blocking method or the event-based Async method of each
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListExport(StkCfResourceListExport StkCfResourceListExport, System.AsyncCallback callback, object asyncState) {
            // A new wrapper is built for every call and is not kept on the client, so concurrent
            // Begin calls never share a request object.
            VELDEVAN.PrintService.StkCfResourceListExportRequest inValue = new VELDEVAN.PrintService.StkCfResourceListExportRequest();
            inValue.StkCfResourceListExport = StkCfResourceListExport;
            // The cast to PrintServicePortType reaches the explicit interface member that takes
            // the request wrapper. Without the cast, the name resolves only to this public
            // overload, which takes the bare body and cannot accept the wrapper.
            return ((PrintServicePortType)(this)).BeginStkCfResourceListExport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.StkCfResourceListExportResponse1 PrintServicePortType.EndStkCfResourceListExport(System.IAsyncResult result) {
            // Hands back the wrapper message exactly as the channel returns it. The public
            // EndStkCfResourceListExport strips the wrapper.
            return base.Channel.EndStkCfResourceListExport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public StkCfResourceListExportResponse EndStkCfResourceListExport(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by the matching Begin call. If the
            // wrapper's body property is null, this returns null rather than throwing.
            return ((PrintServicePortType)(this)).EndStkCfResourceListExport(result).StkCfResourceListExportResponse;
        }
        
        /// <summary>
        /// inValues is always the one-element array built in StkCfResourceListExportAsync, so index
        /// 0 holds the body. If a parameter is ever added there, it has to be read here at the same
        /// position.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListExport StkCfResourceListExport = ((StkCfResourceListExport)(inValues[0]));
            return this.BeginStkCfResourceListExport(StkCfResourceListExport, callback, asyncState);
        }
        
        /// <summary>
        /// The response is the only element of this array. InvokeAsync passes the array on as
        /// e.Results to the completion callback. A fault raised by End surfaces there as e.Error
        /// instead.
        /// </summary>
        private object[] OnEndStkCfResourceListExport(System.IAsyncResult result) {
            StkCfResourceListExportResponse retVal = this.EndStkCfResourceListExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback given to InvokeAsync, so state is always the
        /// InvokeAsyncCompletedEventArgs built by ClientBase. The callback is posted to the
        /// synchronization context captured when the call started. With no subscriber, the response
        /// and any error are dropped without notice.
        /// </summary>
        private void OnStkCfResourceListExportCompleted(object state) {
            if ((this.StkCfResourceListExportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A handler
                // therefore has to check Error and Cancelled before relying on the result.
                this.StkCfResourceListExportCompleted(this, new StkCfResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Overlapping calls started through this overload cannot be told
        /// apart in the completed handler.
        /// </summary>
        public void StkCfResourceListExportAsync(StkCfResourceListExport StkCfResourceListExport) {
            this.StkCfResourceListExportAsync(StkCfResourceListExport, null);
        }
        
        public void StkCfResourceListExportAsync(StkCfResourceListExport StkCfResourceListExport, object userState) {
            // The begin, end and completion delegates are created on first use and cached in
            // instance fields, so later calls on the same client reuse them.
            if ((this.onBeginStkCfResourceListExportDelegate == null)) {
                this.onBeginStkCfResourceListExportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListExport);
            }
            if ((this.onEndStkCfResourceListExportDelegate == null)) {
                this.onEndStkCfResourceListExportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListExport);
            }
            if ((this.onStkCfResourceListExportCompletedDelegate == null)) {
                this.onStkCfResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListExportCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, feeds the resulting
            // IAsyncResult to the end delegate, then posts the completion delegate. userState
            // comes back untouched as e.UserState, which is how a handler matches a result to its
            // call.
            base.InvokeAsync(this.onBeginStkCfResourceListExportDelegate, new object[] {
                        StkCfResourceListExport}, this.onEndStkCfResourceListExportDelegate, this.onStkCfResourceListExportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.StkCfResourceListImportResponse1 PrintServicePortType.StkCfResourceListImport(VELDEVAN.PrintService.StkCfResourceListImportRequest request) {
            // Blocks until the channel returns. Exceptions thrown by the channel reach the caller
            // as they are, because nothing here catches them.
            return base.Channel.StkCfResourceListImport(request);
        }
        
        /// <summary>
        /// Wraps the body in a request message, sends it through the explicit interface member and
        /// returns only the body of the response wrapper.
        /// </summary>
        public StkCfResourceListImportResponse StkCfResourceListImport(StkCfResourceListImport StkCfResourceListImport1) {
            VELDEVAN.PrintService.StkCfResourceListImportRequest inValue = new VELDEVAN.PrintService.StkCfResourceListImportRequest();
            inValue.StkCfResourceListImport = StkCfResourceListImport1;
            // The interface cast is required for the same reason as in
            // BeginStkCfResourceListExport. Without it, the call would bind back to this method's
            // own public signature.
            return ((PrintServicePortType)(this)).StkCfResourceListImport(inValue).StkCfResourceListImportResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListImport(VELDEVAN.PrintService.StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            // The asynchronous counterpart of the synchronous import. The channel completes the
            // call and invokes callback. Pair it with EndStkCfResourceListImport using the same
            // IAsyncResult.
            return base.Channel.BeginStkCfResourceListImport(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListImport(StkCfResourceListImport StkCfResourceListImport, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.StkCfResourceListImportRequest inValue = new VELDEVAN.PrintService.StkCfResourceListImportRequest();
            inValue.StkCfResourceListImport = StkCfResourceListImport;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.StkCfResourceListImportResponse1 PrintServicePortType.EndStkCfResourceListImport(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListImport(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public StkCfResourceListImportResponse EndStkCfResourceListImport(System.IAsyncResult result) {
            // Unwraps the body from the wrapper. A null body property yields null.
            return ((PrintServicePortType)(this)).EndStkCfResourceListImport(result).StkCfResourceListImportResponse;
        }
        
        private System.IAsyncResult OnBeginStkCfResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the single-element array built in StkCfResourceListImportAsync.
            StkCfResourceListImport StkCfResourceListImport = ((StkCfResourceListImport)(inValues[0]));
            return this.BeginStkCfResourceListImport(StkCfResourceListImport, callback, asyncState);
        }
        
        private object[] OnEndStkCfResourceListImport(System.IAsyncResult result) {
            // The array's only element becomes e.Results for StkCfResourceListImportCompleted.
            StkCfResourceListImportResponse retVal = this.EndStkCfResourceListImport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnStkCfResourceListImportCompleted(object state) {
            // Without a subscriber, the outcome of an import started through
            // StkCfResourceListImportAsync, including any error, is not reported anywhere.
            if ((this.StkCfResourceListImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListImportCompleted(this, new StkCfResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StkCfResourceListImportAsync(StkCfResourceListImport StkCfResourceListImport) {
            this.StkCfResourceListImportAsync(StkCfResourceListImport, null);
        }
        
        public void StkCfResourceListImportAsync(StkCfResourceListImport StkCfResourceListImport, object userState) {
            // The delegates are cached per client instance, as for the export operation.
            if ((this.onBeginStkCfResourceListImportDelegate == null)) {
                this.onBeginStkCfResourceListImportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListImport);
            }
            if ((this.onEndStkCfResourceListImportDelegate == null)) {
                this.onEndStkCfResourceListImportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListImport);
            }
            if ((this.onStkCfResourceListImportCompletedDelegate == null)) {
                this.onStkCfResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListImportCompleted);
            }
            // The array order must match what OnBeginStkCfResourceListImport reads back.
            base.InvokeAsync(this.onBeginStkCfResourceListImportDelegate, new object[] {
                        StkCfResourceListImport}, this.onEndStkCfResourceListImportDelegate, this.onStkCfResourceListImportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetPaperSizeInfoListResponse1 PrintServicePortType.GetPaperSizeInfoList(VELDEVAN.PrintService.GetPaperSizeInfoListRequest request) {
            // The synchronous paper size query forwards the request wrapper to the channel and
            // returns the response wrapper unchanged.
            return base.Channel.GetPaperSizeInfoList(request);
        }
        
        /// <summary>
        /// Only the body of the response wrapper reaches the caller. Anything else the wrapper
        /// carries is not exposed by this method.
        /// </summary>
        public GetPaperSizeInfoListResponse GetPaperSizeInfoList(GetPaperSizeInfoList GetPaperSizeInfoList1) {
            VELDEVAN.PrintService.GetPaperSizeInfoListRequest inValue = new VELDEVAN.PrintService.GetPaperSizeInfoListRequest();
            inValue.GetPaperSizeInfoList = GetPaperSizeInfoList1;
            return ((PrintServicePortType)(this)).GetPaperSizeInfoList(inValue).GetPaperSizeInfoListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPaperSizeInfoList(VELDEVAN.PrintService.GetPaperSizeInfoListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaperSizeInfoList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaperSizeInfoList(GetPaperSizeInfoList GetPaperSizeInfoList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetPaperSizeInfoListRequest inValue = new VELDEVAN.PrintService.GetPaperSizeInfoListRequest();
            inValue.GetPaperSizeInfoList = GetPaperSizeInfoList;
            return ((PrintServicePortType)(this)).BeginGetPaperSizeInfoList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetPaperSizeInfoListResponse1 PrintServicePortType.EndGetPaperSizeInfoList(System.IAsyncResult result) {
            return base.Channel.EndGetPaperSizeInfoList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public GetPaperSizeInfoListResponse EndGetPaperSizeInfoList(System.IAsyncResult result) {
            // A null body property in the response wrapper comes back as null.
            return ((PrintServicePortType)(this)).EndGetPaperSizeInfoList(result).GetPaperSizeInfoListResponse;
        }
        
        private System.IAsyncResult OnBeginGetPaperSizeInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the body from the position where GetPaperSizeInfoListAsync placed it.
            GetPaperSizeInfoList GetPaperSizeInfoList = ((GetPaperSizeInfoList)(inValues[0]));
            return this.BeginGetPaperSizeInfoList(GetPaperSizeInfoList, callback, asyncState);
        }
        
        private object[] OnEndGetPaperSizeInfoList(System.IAsyncResult result) {
            GetPaperSizeInfoListResponse retVal = this.EndGetPaperSizeInfoList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPaperSizeInfoListCompleted(object state) {
            // No subscriber means the query result is discarded.
            if ((this.GetPaperSizeInfoListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaperSizeInfoListCompleted(this, new GetPaperSizeInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPaperSizeInfoListAsync(GetPaperSizeInfoList GetPaperSizeInfoList) {
            this.GetPaperSizeInfoListAsync(GetPaperSizeInfoList, null);
        }
        
        public void GetPaperSizeInfoListAsync(GetPaperSizeInfoList GetPaperSizeInfoList, object userState) {
            // Same lazy, per-instance delegate caching as the other operations.
            if ((this.onBeginGetPaperSizeInfoListDelegate == null)) {
                this.onBeginGetPaperSizeInfoListDelegate = new BeginOperationDelegate(this.OnBeginGetPaperSizeInfoList);
            }
            if ((this.onEndGetPaperSizeInfoListDelegate == null)) {
                this.onEndGetPaperSizeInfoListDelegate = new EndOperationDelegate(this.OnEndGetPaperSizeInfoList);
            }
            if ((this.onGetPaperSizeInfoListCompletedDelegate == null)) {
                this.onGetPaperSizeInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaperSizeInfoListCompleted);
            }
            // userState flows back as e.UserState in GetPaperSizeInfoListCompleted.
            base.InvokeAsync(this.onBeginGetPaperSizeInfoListDelegate, new object[] {
                        GetPaperSizeInfoList}, this.onEndGetPaperSizeInfoListDelegate, this.onGetPaperSizeInfoListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.SetPaperSizeListResponse1 PrintServicePortType.SetPaperSizeList(VELDEVAN.PrintService.SetPaperSizeListRequest request) {
            // The wrapper goes to the channel as is. Channel exceptions propagate to the caller.
            return base.Channel.SetPaperSizeList(request);
        }
        
        public SetPaperSizeListResponse SetPaperSizeList(SetPaperSizeList SetPaperSizeList1) {
            VELDEVAN.PrintService.SetPaperSizeListRequest inValue = new VELDEVAN.PrintService.SetPaperSizeListRequest();
            inValue.SetPaperSizeList = SetPaperSizeList1;
            // The cast selects the explicit interface member taking the request wrapper, not this
            // overload.
            return ((PrintServicePortType)(this)).SetPaperSizeList(inValue).SetPaperSizeListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetPaperSizeList(VELDEVAN.PrintService.SetPaperSizeListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPaperSizeList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPaperSizeList(SetPaperSizeList SetPaperSizeList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.SetPaperSizeListRequest inValue = new VELDEVAN.PrintService.SetPaperSizeListRequest();
            inValue.SetPaperSizeList = SetPaperSizeList;
            return ((PrintServicePortType)(this)).BeginSetPaperSizeList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.SetPaperSizeListResponse1 PrintServicePortType.EndSetPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetPaperSizeList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public SetPaperSizeListResponse EndSetPaperSizeList(System.IAsyncResult result) {
            // Unwraps the response body. A null body property yields null.
            return ((PrintServicePortType)(this)).EndSetPaperSizeList(result).SetPaperSizeListResponse;
        }
        
        private System.IAsyncResult OnBeginSetPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the SetPaperSizeList body placed by SetPaperSizeListAsync.
            SetPaperSizeList SetPaperSizeList = ((SetPaperSizeList)(inValues[0]));
            return this.BeginSetPaperSizeList(SetPaperSizeList, callback, asyncState);
        }
        
        private object[] OnEndSetPaperSizeList(System.IAsyncResult result) {
            SetPaperSizeListResponse retVal = this.EndSetPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPaperSizeListCompleted(object state) {
            // With no handler attached, neither the response nor an error from the set call is
            // surfaced.
            if ((this.SetPaperSizeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetPaperSizeListCompleted(this, new SetPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPaperSizeListAsync(SetPaperSizeList SetPaperSizeList) {
            this.SetPaperSizeListAsync(SetPaperSizeList, null);
        }
        
        public void SetPaperSizeListAsync(SetPaperSizeList SetPaperSizeList, object userState) {
            if ((this.onBeginSetPaperSizeListDelegate == null)) {
                this.onBeginSetPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetPaperSizeList);
            }
            if ((this.onEndSetPaperSizeListDelegate == null)) {
                this.onEndSetPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetPaperSizeList);
            }
            if ((this.onSetPaperSizeListCompletedDelegate == null)) {
                this.onSetPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPaperSizeListCompleted);
            }
            // The begin, end and completion delegates must belong to the same operation. Mixing
            // delegates across operations would break the casts in the On methods.
            base.InvokeAsync(this.onBeginSetPaperSizeListDelegate, new object[] {
                        SetPaperSizeList}, this.onEndSetPaperSizeListDelegate, this.onSetPaperSizeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.SetMultiPaperSizeListResponse1 PrintServicePortType.SetMultiPaperSizeList(VELDEVAN.PrintService.SetMultiPaperSizeListRequest request) {
            // Forwards the wrapper for the multi-entry set call unchanged.
            return base.Channel.SetMultiPaperSizeList(request);
        }
        
        public SetMultiPaperSizeListResponse SetMultiPaperSizeList(SetMultiPaperSizeList SetMultiPaperSizeList1) {
            VELDEVAN.PrintService.SetMultiPaperSizeListRequest inValue = new VELDEVAN.PrintService.SetMultiPaperSizeListRequest();
            inValue.SetMultiPaperSizeList = SetMultiPaperSizeList1;
            // Only the body of the response wrapper is returned to the caller.
            return ((PrintServicePortType)(this)).SetMultiPaperSizeList(inValue).SetMultiPaperSizeListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetMultiPaperSizeList(VELDEVAN.PrintService.SetMultiPaperSizeListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMultiPaperSizeList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMultiPaperSizeList(SetMultiPaperSizeList SetMultiPaperSizeList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.SetMultiPaperSizeListRequest inValue = new VELDEVAN.PrintService.SetMultiPaperSizeListRequest();
            inValue.SetMultiPaperSizeList = SetMultiPaperSizeList;
            return ((PrintServicePortType)(this)).BeginSetMultiPaperSizeList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.SetMultiPaperSizeListResponse1 PrintServicePortType.EndSetMultiPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetMultiPaperSizeList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public SetMultiPaperSizeListResponse EndSetMultiPaperSizeList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndSetMultiPaperSizeList(result).SetMultiPaperSizeListResponse;
        }
        
        private System.IAsyncResult OnBeginSetMultiPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the body from the position where SetMultiPaperSizeListAsync placed it.
            SetMultiPaperSizeList SetMultiPaperSizeList = ((SetMultiPaperSizeList)(inValues[0]));
            return this.BeginSetMultiPaperSizeList(SetMultiPaperSizeList, callback, asyncState);
        }
        
        private object[] OnEndSetMultiPaperSizeList(System.IAsyncResult result) {
            SetMultiPaperSizeListResponse retVal = this.EndSetMultiPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetMultiPaperSizeListCompleted(object state) {
            // Without a subscriber, the result of the multi-entry set is dropped.
            if ((this.SetMultiPaperSizeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetMultiPaperSizeListCompleted(this, new SetMultiPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetMultiPaperSizeListAsync(SetMultiPaperSizeList SetMultiPaperSizeList) {
            this.SetMultiPaperSizeListAsync(SetMultiPaperSizeList, null);
        }
        
        public void SetMultiPaperSizeListAsync(SetMultiPaperSizeList SetMultiPaperSizeList, object userState) {
            if ((this.onBeginSetMultiPaperSizeListDelegate == null)) {
                this.onBeginSetMultiPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetMultiPaperSizeList);
            }
            if ((this.onEndSetMultiPaperSizeListDelegate == null)) {
                this.onEndSetMultiPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetMultiPaperSizeList);
            }
            if ((this.onSetMultiPaperSizeListCompletedDelegate == null)) {
                this.onSetMultiPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMultiPaperSizeListCompleted);
            }
            // userState is handed back as e.UserState to tell overlapping calls apart.
            base.InvokeAsync(this.onBeginSetMultiPaperSizeListDelegate, new object[] {
                        SetMultiPaperSizeList}, this.onEndSetMultiPaperSizeListDelegate, this.onSetMultiPaperSizeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditPaperSizeListResponse1 PrintServicePortType.EditPaperSizeList(VELDEVAN.PrintService.EditPaperSizeListRequest request) {
            // Forwards the edit wrapper to the channel. Exceptions are not caught here.
            return base.Channel.EditPaperSizeList(request);
        }
        
        public EditPaperSizeListResponse EditPaperSizeList(EditPaperSizeList EditPaperSizeList1) {
            VELDEVAN.PrintService.EditPaperSizeListRequest inValue = new VELDEVAN.PrintService.EditPaperSizeListRequest();
            inValue.EditPaperSizeList = EditPaperSizeList1;
            // The cast reaches the wrapper-taking interface member. The response body is unwrapped
            // before it is returned.
            return ((PrintServicePortType)(this)).EditPaperSizeList(inValue).EditPaperSizeListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditPaperSizeList(VELDEVAN.PrintService.EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditPaperSizeList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditPaperSizeList(EditPaperSizeList EditPaperSizeList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.EditPaperSizeListRequest inValue = new VELDEVAN.PrintService.EditPaperSizeListRequest();
            inValue.EditPaperSizeList = EditPaperSizeList;
            return ((PrintServicePortType)(this)).BeginEditPaperSizeList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditPaperSizeListResponse1 PrintServicePortType.EndEditPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndEditPaperSizeList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public EditPaperSizeListResponse EndEditPaperSizeList(System.IAsyncResult result) {
            // A null body property yields null.
            return ((PrintServicePortType)(this)).EndEditPaperSizeList(result).EditPaperSizeListResponse;
        }
        
        private System.IAsyncResult OnBeginEditPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body placed by EditPaperSizeListAsync.
            EditPaperSizeList EditPaperSizeList = ((EditPaperSizeList)(inValues[0]));
            return this.BeginEditPaperSizeList(EditPaperSizeList, callback, asyncState);
        }
        
        private object[] OnEndEditPaperSizeList(System.IAsyncResult result) {
            EditPaperSizeListResponse retVal = this.EndEditPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEditPaperSizeListCompleted(object state) {
            // With no handler, the edit outcome, including any error, is not reported.
            if ((this.EditPaperSizeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.EditPaperSizeListCompleted(this, new EditPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditPaperSizeListAsync(EditPaperSizeList EditPaperSizeList) {
            this.EditPaperSizeListAsync(EditPaperSizeList, null);
        }
        
        public void EditPaperSizeListAsync(EditPaperSizeList EditPaperSizeList, object userState) {
            if ((this.onBeginEditPaperSizeListDelegate == null)) {
                this.onBeginEditPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginEditPaperSizeList);
            }
            if ((this.onEndEditPaperSizeListDelegate == null)) {
                this.onEndEditPaperSizeListDelegate = new EndOperationDelegate(this.OnEndEditPaperSizeList);
            }
            if ((this.onEditPaperSizeListCompletedDelegate == null)) {
                this.onEditPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditPaperSizeListCompleted);
            }
            // The single array element must match what OnBeginEditPaperSizeList reads.
            base.InvokeAsync(this.onBeginEditPaperSizeListDelegate, new object[] {
                        EditPaperSizeList}, this.onEndEditPaperSizeListDelegate, this.onEditPaperSizeListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.PaperSizeListDeleteResponse1 PrintServicePortType.PaperSizeListDelete(VELDEVAN.PrintService.PaperSizeListDeleteRequest request) {
            // Forwards the delete wrapper to the channel unchanged.
            return base.Channel.PaperSizeListDelete(request);
        }
        
        public PaperSizeListDeleteResponse PaperSizeListDelete(PaperSizeListDelete PaperSizeListDelete1) {
            VELDEVAN.PrintService.PaperSizeListDeleteRequest inValue = new VELDEVAN.PrintService.PaperSizeListDeleteRequest();
            inValue.PaperSizeListDelete = PaperSizeListDelete1;
            // The response body is unwrapped. A null body property yields null.
            return ((PrintServicePortType)(this)).PaperSizeListDelete(inValue).PaperSizeListDeleteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListDelete(VELDEVAN.PrintService.PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListDelete(PaperSizeListDelete PaperSizeListDelete, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListDeleteRequest inValue = new VELDEVAN.PrintService.PaperSizeListDeleteRequest();
            inValue.PaperSizeListDelete = PaperSizeListDelete;
            return ((PrintServicePortType)(this)).BeginPaperSizeListDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.PaperSizeListDeleteResponse1 PrintServicePortType.EndPaperSizeListDelete(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PaperSizeListDeleteResponse EndPaperSizeListDelete(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeListDelete(result).PaperSizeListDeleteResponse;
        }
        
        private System.IAsyncResult OnBeginPaperSizeListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the body placed by PaperSizeListDeleteAsync.
            PaperSizeListDelete PaperSizeListDelete = ((PaperSizeListDelete)(inValues[0]));
            return this.BeginPaperSizeListDelete(PaperSizeListDelete, callback, asyncState);
        }
        
        private object[] OnEndPaperSizeListDelete(System.IAsyncResult result) {
            PaperSizeListDeleteResponse retVal = this.EndPaperSizeListDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPaperSizeListDeleteCompleted(object state) {
            // With no handler attached, the delete outcome is not surfaced.
            if ((this.PaperSizeListDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListDeleteCompleted(this, new PaperSizeListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PaperSizeListDeleteAsync(PaperSizeListDelete PaperSizeListDelete) {
            this.PaperSizeListDeleteAsync(PaperSizeListDelete, null);
        }
        
        public void PaperSizeListDeleteAsync(PaperSizeListDelete PaperSizeListDelete, object userState) {
            if ((this.onBeginPaperSizeListDeleteDelegate == null)) {
                this.onBeginPaperSizeListDeleteDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeListDelete);
            }
            if ((this.onEndPaperSizeListDeleteDelegate == null)) {
                this.onEndPaperSizeListDeleteDelegate = new EndOperationDelegate(this.OnEndPaperSizeListDelete);
            }
            if ((this.onPaperSizeListDeleteCompletedDelegate == null)) {
                this.onPaperSizeListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListDeleteCompleted);
            }
            // userState is returned as e.UserState in PaperSizeListDeleteCompleted.
            base.InvokeAsync(this.onBeginPaperSizeListDeleteDelegate, new object[] {
                        PaperSizeListDelete}, this.onEndPaperSizeListDeleteDelegate, this.onPaperSizeListDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.PaperSizeListMultiDeleteResponse1 PrintServicePortType.PaperSizeListMultiDelete(VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest request) {
            // Forwards the multi-delete wrapper to the channel. Exceptions reach the caller.
            return base.Channel.PaperSizeListMultiDelete(request);
        }
        
        public PaperSizeListMultiDeleteResponse PaperSizeListMultiDelete(PaperSizeListMultiDelete PaperSizeListMultiDelete1) {
            VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest inValue = new VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest();
            inValue.PaperSizeListMultiDelete = PaperSizeListMultiDelete1;
            // The cast selects the explicit interface member. Only the response body is returned.
            return ((PrintServicePortType)(this)).PaperSizeListMultiDelete(inValue).PaperSizeListMultiDeleteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListMultiDelete(VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            // Pair with the multi-delete End on the interface using the IAsyncResult returned
            // here.
            return base.Channel.BeginPaperSizeListMultiDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiDelete(PaperSizeListMultiDelete PaperSizeListMultiDelete, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest inValue = new VELDEVAN.PrintService.PaperSizeListMultiDeleteRequest();
            inValue.PaperSizeListMultiDelete = PaperSizeListMultiDelete;
            // The cast reaches the wrapper-taking interface member rather than this public
            // overload.
            return ((PrintServicePortType)(this)).BeginPaperSizeListMultiDelete(inValue, callback, asyncState);
        }
    }
}
