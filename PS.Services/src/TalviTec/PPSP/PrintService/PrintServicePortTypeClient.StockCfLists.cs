/*
 * Client-side wrapper for a print service's stock resource-list and paper-size operations, built
 * on WCF's ClientBase so every call travels over base.Channel. Each operation comes in up to three
 * shapes: a blocking call, a Begin/End pair using IAsyncResult, and an event-based XxxAsync method
 * with a matching XxxCompleted event. The XxxAsync methods pack their arguments into an object
 * array, cache three delegates in instance fields, and hand everything to InvokeAsync. InvokeAsync
 * then calls OnBeginXxx to unpack the array and start the Begin call, OnEndXxx to collect the
 * result into an array, and OnXxxCompleted to raise the event. For operations built on
 * request/response classes, the public overloads fill a request object, call the explicit
 * interface member through a cast, and return only the response's props.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// InvokeAsync calls this through onBeginEditStkCfResourceListDelegate, passing the array
        /// built in EditStkCfResourceListAsync, so the indices 0 to 4 here must follow that array's
        /// order. Each cast unboxes, and unboxing needs the exact boxed type: a boxed int at index
        /// 0 would throw InvalidCastException. The typed parameters of the Async method guarantee
        /// the right types.
        /// </summary>
        private System.IAsyncResult OnBeginEditStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict listsrc = ((PropDict)(inValues[2]));
            PropDict listdist = ((PropDict)(inValues[3]));
            bool bForce = ((bool)(inValues[4]));
            // The callback and asyncState come from InvokeAsync and are passed through unchanged,
            // because InvokeAsync relies on them to run the End delegate and the completion
            // callback later.
            return this.BeginEditStkCfResourceList(type, select, listsrc, listdist, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the Begin call completes and stores the returned array as
        /// the Results of the completion arguments. The single PropDict sits at index 0. An
        /// exception thrown by the End call here reaches the event handler as Error rather than as
        /// a result.
        /// </summary>
        private object[] OnEndEditStkCfResourceList(System.IAsyncResult result) {
            PropDict retVal = this.EndEditStkCfResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the completion callback that InvokeAsync receives as a SendOrPostCallback. The
        /// state argument is the generic completion record that InvokeAsync builds.
        /// </summary>
        private void OnEditStkCfResourceListCompleted(object state) {
            // If nothing is subscribed to EditStkCfResourceListCompleted, the result and any error
            // are dropped without notice.
            if ((this.EditStkCfResourceListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Repackages Results, Error, Cancelled and UserState into the operation-specific
                // event args type, so handlers receive the same four values InvokeAsync produced.
                this.EditStkCfResourceListCompleted(this, new EditStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Callers that start several overlapping edits and need to tell
        /// them apart in the Completed handler should use the overload that takes userState.
        /// </summary>
        public void EditStkCfResourceListAsync(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce) {
            this.EditStkCfResourceListAsync(type, select, listsrc, listdist, bForce, null);
        }
        
        public void EditStkCfResourceListAsync(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on the same client reuse the same delegate objects instead of allocating
            // new ones.
            if ((this.onBeginEditStkCfResourceListDelegate == null)) {
                this.onBeginEditStkCfResourceListDelegate = new BeginOperationDelegate(this.OnBeginEditStkCfResourceList);
            }
            if ((this.onEndEditStkCfResourceListDelegate == null)) {
                this.onEndEditStkCfResourceListDelegate = new EndOperationDelegate(this.OnEndEditStkCfResourceList);
            }
            if ((this.onEditStkCfResourceListCompletedDelegate == null)) {
                this.onEditStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditStkCfResourceListCompleted);
            }
            // Returns without waiting; the result arrives only through
            // EditStkCfResourceListCompleted. Elements 0 to 4 are type, select, listsrc, listdist
            // and bForce, in the order OnBeginEditStkCfResourceList reads them. Reordering either
            // side alone breaks the unboxing casts.
            this.InvokeAsync(this.onBeginEditStkCfResourceListDelegate, new object[] {
                        type,
                        select,
                        listsrc,
                        listdist,
                        bForce}, this.onEndEditStkCfResourceListDelegate, this.onEditStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member taking the whole request object. It forwards straight to the
        /// channel, while the public overload below exposes plain parameters instead of the
        /// request/response classes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse PrintServicePortType.StkCfResourceListDelete(StkCfResourceListDeleteRequest request) {
            return base.Channel.StkCfResourceListDelete(request);
        }
        
        /// <summary>
        /// Blocking delete. It copies the four arguments into a fresh request, sends it through the
        /// explicit interface member, and waits for the reply before returning.
        /// </summary>
        public PropDict StkCfResourceListDelete(uint type, string recSet, string select, bool bForce) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            // The cast is needed because the request-taking member is an explicit interface
            // implementation and is reachable only through the PrintServicePortType type. Called
            // on the class, it would not resolve.
            StkCfResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListDelete(inValue);
            // The caller receives only the props value of the response.
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member. It starts the channel call with the prepared request and returns
        /// the channel's IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload. The IAsyncResult returned here must
        /// later go to EndStkCfResourceListDelete to obtain the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListDelete(uint type, string recSet, string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by the explicit Begin member and returns the whole
        /// response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse PrintServicePortType.EndStkCfResourceListDelete(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListDelete(result);
        }
        
        /// <summary>
        /// Finishes a call started by BeginStkCfResourceListDelete and returns only the props of
        /// the response, matching what the blocking overload returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListDelete(System.IAsyncResult result) {
            StkCfResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks the four-element array built in StkCfResourceListDeleteAsync. Index 0 is type, 1
        /// recSet, 2 select and 3 bForce. Because recSet and select are both strings, swapping them
        /// in the array would not fail a cast; it would send the wrong values.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginStkCfResourceListDelete(type, recSet, select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the PropDict from EndStkCfResourceListDelete as element 0 of the Results array
        /// given to the Completed handler.
        /// </summary>
        private object[] OnEndStkCfResourceListDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises StkCfResourceListDeleteCompleted only when a handler is attached. Error and
        /// Cancelled pass through unchanged, so handlers should check them before reading the
        /// result.
        /// </summary>
        private void OnStkCfResourceListDeleteCompleted(object state) {
            if ((this.StkCfResourceListDeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListDeleteCompleted(this, new StkCfResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies a null userState.
        /// </summary>
        public void StkCfResourceListDeleteAsync(uint type, string recSet, string select, bool bForce) {
            this.StkCfResourceListDeleteAsync(type, recSet, select, bForce, null);
        }
        
        /// <summary>
        /// Event-based delete. It ensures the three cached delegates exist, then queues the call
        /// through InvokeAsync and returns at once.
        /// </summary>
        public void StkCfResourceListDeleteAsync(uint type, string recSet, string select, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListDeleteDelegate == null)) {
                this.onBeginStkCfResourceListDeleteDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListDelete);
            }
            if ((this.onEndStkCfResourceListDeleteDelegate == null)) {
                this.onEndStkCfResourceListDeleteDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListDelete);
            }
            if ((this.onStkCfResourceListDeleteCompletedDelegate == null)) {
                this.onStkCfResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListDeleteCompleted);
            }
            // The array order type, recSet, select, bForce must match the indices read in
            // OnBeginStkCfResourceListDelete.
            this.InvokeAsync(this.onBeginStkCfResourceListDeleteDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        bForce}, this.onEndStkCfResourceListDeleteDelegate, this.onStkCfResourceListDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for copy. It forwards the request to the channel and returns
        /// the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse PrintServicePortType.StkCfResourceListCopy(StkCfResourceListCopyRequest request) {
            return base.Channel.StkCfResourceListCopy(request);
        }
        
        /// <summary>
        /// Blocking copy. strSrcSet and strSrcList name the source, and strDistSet and strDistList
        /// the destination. All four are strings in adjacent positions, so a caller that swaps
        /// source and destination still compiles. Each argument is assigned to a named request
        /// field, so the order inside the method body does not matter.
        /// </summary>
        public PropDict StkCfResourceListCopy(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // Dispatches through the interface so that the explicit member above runs with the
            // filled request.
            StkCfResourceListCopyResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListCopy(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member for copy; passes the request, callback and asyncState straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the same six request fields as the blocking copy. The returned IAsyncResult must
        /// be passed to EndStkCfResourceListCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListCopy(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListCopy(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel-level copy and yields the full response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse PrintServicePortType.EndStkCfResourceListCopy(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListCopy(result);
        }
        
        /// <summary>
        /// Ends the copy started by BeginStkCfResourceListCopy and returns only the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListCopy(System.IAsyncResult result) {
            StkCfResourceListCopyResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListCopy(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads six elements: 0 type, 1 to 4 the source set, source list, destination set and
        /// destination list, and 5 bForce. The positions match the array built in
        /// StkCfResourceListCopyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strSrcList = ((string)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            string strDistList = ((string)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginStkCfResourceListCopy(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the copy result at index 0 of the array that becomes e.Results in the Completed
        /// handler.
        /// </summary>
        private object[] OnEndStkCfResourceListCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListCopy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Silently does nothing when StkCfResourceListCopyCompleted has no subscribers.
        /// </summary>
        private void OnStkCfResourceListCopyCompleted(object state) {
            if ((this.StkCfResourceListCopyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListCopyCompleted(this, new StkCfResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void StkCfResourceListCopyAsync(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            this.StkCfResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, null);
        }
        
        /// <summary>
        /// Event-based copy. The delegates are created once and then reused, and the call returns
        /// before the service replies.
        /// </summary>
        public void StkCfResourceListCopyAsync(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListCopyDelegate == null)) {
                this.onBeginStkCfResourceListCopyDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListCopy);
            }
            if ((this.onEndStkCfResourceListCopyDelegate == null)) {
                this.onEndStkCfResourceListCopyDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListCopy);
            }
            if ((this.onStkCfResourceListCopyCompletedDelegate == null)) {
                this.onStkCfResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListCopyCompleted);
            }
            // Array order type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, as
            // OnBeginStkCfResourceListCopy expects.
            this.InvokeAsync(this.onBeginStkCfResourceListCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strSrcList,
                        strDistSet,
                        strDistList,
                        bForce}, this.onEndStkCfResourceListCopyDelegate, this.onStkCfResourceListCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for export, taking and returning the request/response classes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListExportResponse PrintServicePortType.StkCfResourceListExport(StkCfResourceListExportRequest request) {
            return base.Channel.StkCfResourceListExport(request);
        }
        
        /// <summary>
        /// Blocking export. In this operation nMode comes before bForce. The import methods below
        /// take them in the opposite order, so positional calls copied between the two need care.
        /// </summary>
        public PropDict StkCfResourceListExport(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce) {
            StkCfResourceListExportRequest inValue = new StkCfResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recExpPath = recExpPath;
            inValue.nMode = nMode;
            inValue.bForce = bForce;
            // Dispatches through the interface cast so that the explicit member sends the filled
            // request.
            StkCfResourceListExportResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListExport(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member for export, forwarding directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListExport(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the export request from its six values and starts the call. The result is
        /// obtained by passing the returned IAsyncResult to EndStkCfResourceListExport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListExport(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListExportRequest inValue = new StkCfResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recExpPath = recExpPath;
            inValue.nMode = nMode;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListExport(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion of export, returning the whole response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListExportResponse PrintServicePortType.EndStkCfResourceListExport(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListExport(result);
        }
        
        /// <summary>
        /// Returns only the props of the export response, mirroring the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListExport(System.IAsyncResult result) {
            StkCfResourceListExportResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListExport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Index 4 must hold a boxed int (nMode) and index 5 a boxed bool (bForce). Exchanging them
        /// would make the unboxing casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string recExpPath = ((string)(inValues[3]));
            int nMode = ((int)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginStkCfResourceListExport(type, recSet, select, recExpPath, nMode, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the export result as the single element of the Results array.
        /// </summary>
        private object[] OnEndStkCfResourceListExport(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState into
        /// StkCfResourceListExportCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnStkCfResourceListExportCompleted(object state) {
            if ((this.StkCfResourceListExportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListExportCompleted(this, new StkCfResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void StkCfResourceListExportAsync(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce) {
            this.StkCfResourceListExportAsync(type, recSet, select, recExpPath, nMode, bForce, null);
        }
        
        /// <summary>
        /// Event-based export. It lazily creates and caches its three delegates, then queues the
        /// call.
        /// </summary>
        public void StkCfResourceListExportAsync(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListExportDelegate == null)) {
                this.onBeginStkCfResourceListExportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListExport);
            }
            if ((this.onEndStkCfResourceListExportDelegate == null)) {
                this.onEndStkCfResourceListExportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListExport);
            }
            if ((this.onStkCfResourceListExportCompletedDelegate == null)) {
                this.onStkCfResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListExportCompleted);
            }
            // Element order type, recSet, select, recExpPath, nMode, bForce, matching
            // OnBeginStkCfResourceListExport.
            this.InvokeAsync(this.onBeginStkCfResourceListExportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        recExpPath,
                        nMode,
                        bForce}, this.onEndStkCfResourceListExportDelegate, this.onStkCfResourceListExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for import; sends the request object over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListImportResponse PrintServicePortType.StkCfResourceListImport(StkCfResourceListImportRequest request) {
            return base.Channel.StkCfResourceListImport(request);
        }
        
        /// <summary>
        /// Blocking import. Here bForce precedes nMode, the reverse of export, and comment and
        /// recPath are adjacent strings. A swapped pair of string arguments compiles but sends the
        /// wrong values.
        /// </summary>
        public PropDict StkCfResourceListImport(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode) {
            StkCfResourceListImportRequest inValue = new StkCfResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            // Uses the interface cast to reach the explicit member, then returns only props.
            StkCfResourceListImportResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListImport(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member for import; passes the request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListImport(StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListImport(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the same seven request fields as the blocking import. Pair the returned
        /// IAsyncResult with EndStkCfResourceListImport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListImport(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListImportRequest inValue = new StkCfResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListImport(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel-level import and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListImportResponse PrintServicePortType.EndStkCfResourceListImport(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListImport(result);
        }
        
        /// <summary>
        /// Returns just the props of the import response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListImport(System.IAsyncResult result) {
            StkCfResourceListImportResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListImport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Seven elements are read. Index 5 is bForce and index 6 is nMode, following this
        /// operation's parameter order rather than export's.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            string recPath = ((string)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            // A boxed bool at index 6 instead of the int would fail this unboxing cast, so the
            // array in StkCfResourceListImportAsync must keep nMode last.
            int nMode = ((int)(inValues[6]));
            return this.BeginStkCfResourceListImport(type, recSet, select, comment, recPath, bForce, nMode, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers the import result at index 0 of e.Results.
        /// </summary>
        private object[] OnEndStkCfResourceListImport(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises StkCfResourceListImportCompleted only if a handler is attached; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnStkCfResourceListImportCompleted(object state) {
            if ((this.StkCfResourceListImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.StkCfResourceListImportCompleted(this, new StkCfResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void StkCfResourceListImportAsync(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode) {
            this.StkCfResourceListImportAsync(type, recSet, select, comment, recPath, bForce, nMode, null);
        }
        
        /// <summary>
        /// Event-based import. It reuses the cached delegates after the first call and returns
        /// immediately.
        /// </summary>
        public void StkCfResourceListImportAsync(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode, object userState) {
            if ((this.onBeginStkCfResourceListImportDelegate == null)) {
                this.onBeginStkCfResourceListImportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListImport);
            }
            if ((this.onEndStkCfResourceListImportDelegate == null)) {
                this.onEndStkCfResourceListImportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListImport);
            }
            if ((this.onStkCfResourceListImportCompletedDelegate == null)) {
                this.onStkCfResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListImportCompleted);
            }
            // Element order type, recSet, select, comment, recPath, bForce, nMode, which
            // OnBeginStkCfResourceListImport reads by the same indices.
            this.InvokeAsync(this.onBeginStkCfResourceListImportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        comment,
                        recPath,
                        bForce,
                        nMode}, this.onEndStkCfResourceListImportDelegate, this.onStkCfResourceListImportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// No request/response wrapper is used here. The channel method takes type directly and
        /// reports status through an out parameter alongside the returned PropArray.
        /// </summary>
        public PropArray GetPaperSizeInfoList(out ServiceResult status, uint type) {
            return base.Channel.GetPaperSizeInfoList(out status, type);
        }
        
        /// <summary>
        /// Starts the paper-size query. status is not available until EndGetPaperSizeInfoList is
        /// called with the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaperSizeInfoList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaperSizeInfoList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query, filling status and returning the PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetPaperSizeInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetPaperSizeInfoList(out status, result);
        }
        
        /// <summary>
        /// The argument array holds a single element, the boxed uint type.
        /// </summary>
        private System.IAsyncResult OnBeginGetPaperSizeInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetPaperSizeInfoList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the other End helpers, this one returns two values. Index 0 is status and index 1
        /// is the PropArray, and GetPaperSizeInfoListCompletedEventArgs receives them in that order
        /// through e.Results.
        /// </summary>
        private object[] OnEndGetPaperSizeInfoList(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives status an initial value. The out argument of
            // the following End call overwrites it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndGetPaperSizeInfoList(out status, result);
            // Keep status before retVal: the completed-event args receive this array unchanged,
            // and reordering it would mismatch the two values.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the two-element Results array into GetPaperSizeInfoListCompletedEventArgs when a
        /// handler is attached.
        /// </summary>
        private void OnGetPaperSizeInfoListCompleted(object state) {
            if ((this.GetPaperSizeInfoListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPaperSizeInfoListCompleted(this, new GetPaperSizeInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPaperSizeInfoListAsync(uint type) {
            this.GetPaperSizeInfoListAsync(type, null);
        }
        
        /// <summary>
        /// Event-based query. It creates the three delegates on first use and queues the call with
        /// a one-element argument array.
        /// </summary>
        public void GetPaperSizeInfoListAsync(uint type, object userState) {
            if ((this.onBeginGetPaperSizeInfoListDelegate == null)) {
                this.onBeginGetPaperSizeInfoListDelegate = new BeginOperationDelegate(this.OnBeginGetPaperSizeInfoList);
            }
            if ((this.onEndGetPaperSizeInfoListDelegate == null)) {
                this.onEndGetPaperSizeInfoListDelegate = new EndOperationDelegate(this.OnEndGetPaperSizeInfoList);
            }
            if ((this.onGetPaperSizeInfoListCompletedDelegate == null)) {
                this.onGetPaperSizeInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaperSizeInfoListCompleted);
            }
            // The only element is type, read back at index 0 by OnBeginGetPaperSizeInfoList.
            this.InvokeAsync(this.onBeginGetPaperSizeInfoListDelegate, new object[] {
                        type}, this.onEndGetPaperSizeInfoListDelegate, this.onGetPaperSizeInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call passed directly to the channel with plain parameters; the channel's
        /// PropDict is returned as is.
        /// </summary>
        public PropDict SetPaperSizeList(uint type, PropDict list, bool bForce) {
            return base.Channel.SetPaperSizeList(type, list, bForce);
        }
        
        /// <summary>
        /// Starts SetPaperSizeList on the channel. Finish it with EndSetPaperSizeList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPaperSizeList(uint type, PropDict list, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPaperSizeList(type, list, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's PropDict for a call started by BeginSetPaperSizeList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetPaperSizeList(result);
        }
        
        /// <summary>
        /// Index 0 type, 1 list, 2 bForce, matching the array in SetPaperSizeListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict list = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginSetPaperSizeList(type, list, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// The single PropDict becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndSetPaperSizeList(System.IAsyncResult result) {
            PropDict retVal = this.EndSetPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetPaperSizeListCompleted when subscribed, passing Error and Cancelled through
        /// unchanged.
        /// </summary>
        private void OnSetPaperSizeListCompleted(object state) {
            if ((this.SetPaperSizeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetPaperSizeListCompleted(this, new SetPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetPaperSizeListAsync(uint type, PropDict list, bool bForce) {
            this.SetPaperSizeListAsync(type, list, bForce, null);
        }
        
        /// <summary>
        /// Event-based SetPaperSizeList. The delegates are cached per client instance, and the
        /// method returns before the reply.
        /// </summary>
        public void SetPaperSizeListAsync(uint type, PropDict list, bool bForce, object userState) {
            if ((this.onBeginSetPaperSizeListDelegate == null)) {
                this.onBeginSetPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetPaperSizeList);
            }
            if ((this.onEndSetPaperSizeListDelegate == null)) {
                this.onEndSetPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetPaperSizeList);
            }
            if ((this.onSetPaperSizeListCompletedDelegate == null)) {
                this.onSetPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPaperSizeListCompleted);
            }
            // Order type, list, bForce, as read by OnBeginSetPaperSizeList.
            this.InvokeAsync(this.onBeginSetPaperSizeListDelegate, new object[] {
                        type,
                        list,
                        bForce}, this.onEndSetPaperSizeListDelegate, this.onSetPaperSizeListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as SetPaperSizeList, but the PropDict argument is named selects. Forwarded
        /// directly to the channel.
        /// </summary>
        public PropDict SetMultiPaperSizeList(uint type, PropDict selects, bool bForce) {
            return base.Channel.SetMultiPaperSizeList(type, selects, bForce);
        }
        
        /// <summary>
        /// Starts SetMultiPaperSizeList on the channel. Finish it with EndSetMultiPaperSizeList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetMultiPaperSizeList(uint type, PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetMultiPaperSizeList(type, selects, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginSetMultiPaperSizeList and returns the channel's
        /// PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetMultiPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetMultiPaperSizeList(result);
        }
        
        /// <summary>
        /// Index 0 type, 1 selects, 2 bForce, matching the array in SetMultiPaperSizeListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetMultiPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict selects = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginSetMultiPaperSizeList(type, selects, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Places the result at index 0 of the array that InvokeAsync reports as Results.
        /// </summary>
        private object[] OnEndSetMultiPaperSizeList(System.IAsyncResult result) {
            PropDict retVal = this.EndSetMultiPaperSizeList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetMultiPaperSizeListCompleted only when a handler is attached.
        /// </summary>
        private void OnSetMultiPaperSizeListCompleted(object state) {
            if ((this.SetMultiPaperSizeListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetMultiPaperSizeListCompleted(this, new SetMultiPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetMultiPaperSizeListAsync(uint type, PropDict selects, bool bForce) {
            this.SetMultiPaperSizeListAsync(type, selects, bForce, null);
        }
        
        /// <summary>
        /// Event-based SetMultiPaperSizeList. It creates its delegates once and queues the call.
        /// </summary>
        public void SetMultiPaperSizeListAsync(uint type, PropDict selects, bool bForce, object userState) {
            if ((this.onBeginSetMultiPaperSizeListDelegate == null)) {
                this.onBeginSetMultiPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetMultiPaperSizeList);
            }
            if ((this.onEndSetMultiPaperSizeListDelegate == null)) {
                this.onEndSetMultiPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetMultiPaperSizeList);
            }
            if ((this.onSetMultiPaperSizeListCompletedDelegate == null)) {
                this.onSetMultiPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetMultiPaperSizeListCompleted);
            }
            // Order type, selects, bForce, as OnBeginSetMultiPaperSizeList expects.
            this.InvokeAsync(this.onBeginSetMultiPaperSizeListDelegate, new object[] {
                        type,
                        selects,
                        bForce}, this.onEndSetMultiPaperSizeListDelegate, this.onSetMultiPaperSizeListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for editing the paper-size list. It forwards the request
        /// object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditPaperSizeListResponse PrintServicePortType.EditPaperSizeList(EditPaperSizeListRequest request) {
            return base.Channel.EditPaperSizeList(request);
        }
        
        /// <summary>
        /// Blocking edit. listsrc and listdist are both PropDict, so a caller that swaps them still
        /// compiles. Like the resource-list operations, it returns only the response's props.
        /// </summary>
        public PropDict EditPaperSizeList(uint type, PropDict listsrc, PropDict listdist, bool bForce) {
            EditPaperSizeListRequest inValue = new EditPaperSizeListRequest();
            inValue.type = type;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            // The interface cast routes the call to the explicit member above, because that member
            // is not visible on the class itself.
            EditPaperSizeListResponse retVal = ((PrintServicePortType)(this)).EditPaperSizeList(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member for the paper-size edit; starts the channel call with the prepared
        /// request and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditPaperSizeList(EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditPaperSizeList(request, callback, asyncState);
        }
    }
}
