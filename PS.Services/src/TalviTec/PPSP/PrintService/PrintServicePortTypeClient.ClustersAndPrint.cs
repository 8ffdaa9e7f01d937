/*
 * Gives callers three ways to reach each print-service operation: a blocking call and a Begin/End
 * pair that both forward straight to the WCF channel, and an event-based XxxAsync method built on
 * ClientBase.InvokeAsync. For the event style, XxxAsync creates three delegates on first use,
 * caches them in fields, and hands InvokeAsync the arguments packed in an object[]. The begin
 * adapter unpacks those arguments by position. The end adapter calls End and repacks any out
 * status and the return value into a result array, and the completed adapter wraps that outcome in
 * the operation's own event args and raises its event. The packing order in each XxxAsync must
 * match the indices read in its OnBeginXxx, and the order in OnEndXxx is what handlers see in
 * Results.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts the paper-size move-file operation without blocking. Each of the three delegates
        /// is built only while its field is still null, so later calls reuse them for the lifetime
        /// of this client. userState passes through InvokeAsync untouched and returns as UserState
        /// in the completed event args, which lets a caller tell overlapping calls apart.
        /// </summary>
        public void PaperSizeMoveFileAsync(string strSrcList, string strDistList, bool bForce, object userState) {
            if ((this.onBeginPaperSizeMoveFileDelegate == null)) {
                this.onBeginPaperSizeMoveFileDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeMoveFile);
            }
            if ((this.onEndPaperSizeMoveFileDelegate == null)) {
                this.onEndPaperSizeMoveFileDelegate = new EndOperationDelegate(this.OnEndPaperSizeMoveFile);
            }
            if ((this.onPaperSizeMoveFileCompletedDelegate == null)) {
                this.onPaperSizeMoveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeMoveFileCompleted);
            }
            // Arguments are packed as source list, destination list, force flag, and the begin
            // adapter must read them back at those same positions. InvokeAsync calls the begin
            // delegate with these values and runs the end delegate when the channel finishes. It
            // then posts the completed callback through the captured synchronization context, so
            // the event is raised on the caller's context where one exists, such as a UI thread.
            base.InvokeAsync(this.onBeginPaperSizeMoveFileDelegate, new object[] {
                        strSrcList,
                        strDistList,
                        bForce}, this.onEndPaperSizeMoveFileDelegate, this.onPaperSizeMoveFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the cluster list as a PropArray and sets status from the
        /// service's out parameter. A transport failure is thrown by the channel call itself, and
        /// status only carries what the service returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray GetClusterList(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.GetClusterList(out status, props);
        }
        
        /// <summary>
        /// Starts the call in the Begin/End pattern. EditorBrowsable Advanced hides it from the
        /// default IntelliSense list, so most callers see the blocking and event-based forms
        /// instead. The returned IAsyncResult must later be passed to EndGetClusterList to collect
        /// the list and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClusterList(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClusterList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun with BeginGetClusterList. Status only exists once the exchange
        /// has finished, which is why it is an out parameter of End and not of Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetClusterList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetClusterList(out status, result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the single argument from inValues[0], where
        /// GetClusterListAsync placed it; a null props passes through the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetClusterList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginGetClusterList(props, callback, asyncState);
        }
        
        private object[] OnEndGetClusterList(System.IAsyncResult result) {
            // Status gets a default value first, and EndGetClusterList then overwrites it through
            // the out parameter.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetClusterList(out status, result);
            // Results are ordered status then list, so handlers of GetClusterListCompleted find
            // the ServiceResult at Results[0] and the PropArray at Results[1].
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion. If no handler is attached to
        /// GetClusterListCompleted, the outcome, including any error, is dropped. The state is the
        /// InvokeAsyncCompletedEventArgs built by InvokeAsync, whose Results, Error, Cancelled and
        /// UserState are copied into the typed args.
        /// </summary>
        private void OnGetClusterListCompleted(object state) {
            if ((this.GetClusterListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetClusterListCompleted(this, new GetClusterListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot use UserState to
        /// tell this call apart from other concurrent GetClusterList calls.
        /// </summary>
        public void GetClusterListAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.GetClusterListAsync(props, null);
        }
        
        /// <summary>
        /// Uses the same lazy caching as the other XxxAsync methods: a delegate is allocated only
        /// when its field is null, so repeated calls create nothing new.
        /// </summary>
        public void GetClusterListAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginGetClusterListDelegate == null)) {
                this.onBeginGetClusterListDelegate = new BeginOperationDelegate(this.OnBeginGetClusterList);
            }
            if ((this.onEndGetClusterListDelegate == null)) {
                this.onEndGetClusterListDelegate = new EndOperationDelegate(this.OnEndGetClusterList);
            }
            if ((this.onGetClusterListCompletedDelegate == null)) {
                this.onGetClusterListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClusterListCompleted);
            }
            // Only props is packed, which is why OnBeginGetClusterList reads index 0 alone.
            base.InvokeAsync(this.onBeginGetClusterListDelegate, new object[] {
                        props}, this.onEndGetClusterListDelegate, this.onGetClusterListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the tray assignments as a PropArray, with status from the out
        /// parameter. It has the same shape as GetClusterList: props in, status plus array out.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray GetAssignedTrayList(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.GetAssignedTrayList(out status, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAssignedTrayList(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult that must be handed to EndGetAssignedTrayList.
            return base.Channel.BeginGetAssignedTrayList(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndGetAssignedTrayList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            // Yields the array and the out status only after the exchange completes; calling it
            // before then blocks until the result is available.
            return base.Channel.EndGetAssignedTrayList(out status, result);
        }
        
        /// <summary>
        /// Props must sit at index 0 because GetAssignedTrayListAsync packs only that value.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssignedTrayList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginGetAssignedTrayList(props, callback, asyncState);
        }
        
        private object[] OnEndGetAssignedTrayList(System.IAsyncResult result) {
            // Follows the cluster-list end adapter: status is defaulted, then filled by End
            // through the out parameter.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetAssignedTrayList(out status, result);
            // Status is placed first and the array second, the order
            // GetAssignedTrayListCompletedEventArgs receives in Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// When the end delegate throws, InvokeAsync reports the exception in Error and the handler
        /// still receives typed args, so a handler should check Error before reading results.
        /// </summary>
        private void OnGetAssignedTrayListCompleted(object state) {
            if ((this.GetAssignedTrayListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAssignedTrayListCompleted(this, new GetAssignedTrayListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAssignedTrayListAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.GetAssignedTrayListAsync(props, null);
        }
        
        public void GetAssignedTrayListAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginGetAssignedTrayListDelegate == null)) {
                this.onBeginGetAssignedTrayListDelegate = new BeginOperationDelegate(this.OnBeginGetAssignedTrayList);
            }
            if ((this.onEndGetAssignedTrayListDelegate == null)) {
                this.onEndGetAssignedTrayListDelegate = new EndOperationDelegate(this.OnEndGetAssignedTrayList);
            }
            if ((this.onGetAssignedTrayListCompletedDelegate == null)) {
                this.onGetAssignedTrayListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAssignedTrayListCompleted);
            }
            // The completed delegate is a SendOrPostCallback because InvokeAsync delivers
            // completion by posting to the synchronization context rather than calling it directly
            // on the channel's thread.
            base.InvokeAsync(this.onBeginGetAssignedTrayListDelegate, new object[] {
                        props}, this.onEndGetAssignedTrayListDelegate, this.onGetAssignedTrayListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the assignment as a PropDict and returns the service's reply PropDict. There is no
        /// out status here; the reply dictionary is the only value returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict SetClusterAssign(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.SetClusterAssign(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetClusterAssign(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Begin half of the pair. Unlike the list queries, no status is produced later, only
            // the reply dictionary from EndSetClusterAssign.
            return base.Channel.BeginSetClusterAssign(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetClusterAssign(System.IAsyncResult result) {
            return base.Channel.EndSetClusterAssign(result);
        }
        
        /// <summary>
        /// Casts the packed argument back to PropDict; a non-PropDict at index 0 would throw
        /// InvalidCastException inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetClusterAssign(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginSetClusterAssign(props, callback, asyncState);
        }
        
        /// <summary>
        /// With no out parameter there is nothing to default, so End is called directly.
        /// </summary>
        private object[] OnEndSetClusterAssign(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetClusterAssign(result);
            // The result array holds a single element, so Results[0] is the reply PropDict.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetClusterAssignCompleted only when at least one handler is attached.
        /// </summary>
        private void OnSetClusterAssignCompleted(object state) {
            if ((this.SetClusterAssignCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetClusterAssignCompleted(this, new SetClusterAssignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetClusterAssignAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.SetClusterAssignAsync(props, null);
        }
        
        /// <summary>
        /// Each call runs as its own InvokeAsync operation. Overlapping calls each raise their own
        /// completion, distinguished only by the userState passed here.
        /// </summary>
        public void SetClusterAssignAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginSetClusterAssignDelegate == null)) {
                this.onBeginSetClusterAssignDelegate = new BeginOperationDelegate(this.OnBeginSetClusterAssign);
            }
            if ((this.onEndSetClusterAssignDelegate == null)) {
                this.onEndSetClusterAssignDelegate = new EndOperationDelegate(this.OnEndSetClusterAssign);
            }
            if ((this.onSetClusterAssignCompletedDelegate == null)) {
                this.onSetClusterAssignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetClusterAssignCompleted);
            }
            base.InvokeAsync(this.onBeginSetClusterAssignDelegate, new object[] {
                        props}, this.onEndSetClusterAssignDelegate, this.onSetClusterAssignCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation in this group that takes two payloads: a PropArray of entries plus a
        /// PropDict of properties. It returns the reply PropDict.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict SetTrayAssign(TalviTec.PPSP.PrintService.PropArray arys, TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.SetTrayAssign(arys, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrayAssign(TalviTec.PPSP.PrintService.PropArray arys, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Passes both payloads in the same order as the blocking call, followed by the
            // callback and state.
            return base.Channel.BeginSetTrayAssign(arys, props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetTrayAssign(System.IAsyncResult result) {
            return base.Channel.EndSetTrayAssign(result);
        }
        
        /// <summary>
        /// Two arguments are unpacked by position: the PropArray at index 0 and the PropDict at
        /// index 1, matching the order SetTrayAssignAsync packs them. If the two orders drift
        /// apart, a cast fails with InvalidCastException when InvokeAsync runs the begin delegate.
        /// </summary>
        private System.IAsyncResult OnBeginSetTrayAssign(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropArray arys = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginSetTrayAssign(arys, props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the reply PropDict.
        /// </summary>
        private object[] OnEndSetTrayAssign(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetTrayAssign(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies Cancelled as well as Error, so a handler can tell a cancelled operation from a
        /// failed one.
        /// </summary>
        private void OnSetTrayAssignCompleted(object state) {
            if ((this.SetTrayAssignCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetTrayAssignCompleted(this, new SetTrayAssignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetTrayAssignAsync(TalviTec.PPSP.PrintService.PropArray arys, TalviTec.PPSP.PrintService.PropDict props) {
            this.SetTrayAssignAsync(arys, props, null);
        }
        
        public void SetTrayAssignAsync(TalviTec.PPSP.PrintService.PropArray arys, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginSetTrayAssignDelegate == null)) {
                this.onBeginSetTrayAssignDelegate = new BeginOperationDelegate(this.OnBeginSetTrayAssign);
            }
            if ((this.onEndSetTrayAssignDelegate == null)) {
                this.onEndSetTrayAssignDelegate = new EndOperationDelegate(this.OnEndSetTrayAssign);
            }
            if ((this.onSetTrayAssignCompletedDelegate == null)) {
                this.onSetTrayAssignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrayAssignCompleted);
            }
            // The pack order arys then props must stay in step with the indices read in
            // OnBeginSetTrayAssign.
            base.InvokeAsync(this.onBeginSetTrayAssignDelegate, new object[] {
                        arys,
                        props}, this.onEndSetTrayAssignDelegate, this.onSetTrayAssignCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with a PropDict in and a PropDict out. Whatever the service returns is
        /// handed back unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict ClusterListExport(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.ClusterListExport(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClusterListExport(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // The Begin/End pair lets a caller supply its own AsyncCallback instead of subscribing
            // to ClusterListExportCompleted.
            return base.Channel.BeginClusterListExport(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndClusterListExport(System.IAsyncResult result) {
            return base.Channel.EndClusterListExport(result);
        }
        
        /// <summary>
        /// Reads the one packed argument from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginClusterListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginClusterListExport(props, callback, asyncState);
        }
        
        /// <summary>
        /// A single reply value, so Results has length 1.
        /// </summary>
        private object[] OnEndClusterListExport(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndClusterListExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The UserState given to ClusterListExportAsync is carried into the event args, so a
        /// handler can match a reply to its request.
        /// </summary>
        private void OnClusterListExportCompleted(object state) {
            if ((this.ClusterListExportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ClusterListExportCompleted(this, new ClusterListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClusterListExportAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.ClusterListExportAsync(props, null);
        }
        
        /// <summary>
        /// Unlike the Begin/End pair, completion arrives through the ClusterListExportCompleted
        /// event rather than a callback argument.
        /// </summary>
        public void ClusterListExportAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginClusterListExportDelegate == null)) {
                this.onBeginClusterListExportDelegate = new BeginOperationDelegate(this.OnBeginClusterListExport);
            }
            if ((this.onEndClusterListExportDelegate == null)) {
                this.onEndClusterListExportDelegate = new EndOperationDelegate(this.OnEndClusterListExport);
            }
            if ((this.onClusterListExportCompletedDelegate == null)) {
                this.onClusterListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClusterListExportCompleted);
            }
            base.InvokeAsync(this.onBeginClusterListExportDelegate, new object[] {
                        props}, this.onEndClusterListExportDelegate, this.onClusterListExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the same PropDict-in, PropDict-out shape as ClusterListExport.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict ClusterListImport(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.ClusterListImport(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginClusterListImport(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel; the IAsyncResult it returns is the one
            // EndClusterListImport expects.
            return base.Channel.BeginClusterListImport(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndClusterListImport(System.IAsyncResult result) {
            return base.Channel.EndClusterListImport(result);
        }
        
        /// <summary>
        /// Reads the one packed argument from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginClusterListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginClusterListImport(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array, so Results[0] holds the reply PropDict.
        /// </summary>
        private object[] OnEndClusterListImport(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndClusterListImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when ClusterListImportCompleted has no handlers, so a result nobody listens
        /// for is simply lost.
        /// </summary>
        private void OnClusterListImportCompleted(object state) {
            if ((this.ClusterListImportCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ClusterListImportCompleted(this, new ClusterListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ClusterListImportAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.ClusterListImportAsync(props, null);
        }
        
        public void ClusterListImportAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginClusterListImportDelegate == null)) {
                this.onBeginClusterListImportDelegate = new BeginOperationDelegate(this.OnBeginClusterListImport);
            }
            if ((this.onEndClusterListImportDelegate == null)) {
                this.onEndClusterListImportDelegate = new EndOperationDelegate(this.OnEndClusterListImport);
            }
            if ((this.onClusterListImportCompletedDelegate == null)) {
                this.onClusterListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnClusterListImportCompleted);
            }
            // Only props is packed, and OnBeginClusterListImport reads it back from index 0.
            base.InvokeAsync(this.onBeginClusterListImportDelegate, new object[] {
                        props}, this.onEndClusterListImportDelegate, this.onClusterListImportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a job id together with a property dictionary and returns the service's
        /// ServiceResult. The id is an unsigned 32-bit value, so its range runs from 0 to
        /// 4294967295.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printJob(uint jobId, TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.printJob(jobId, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJob(uint jobId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // The Begin form takes the same id and props ahead of the callback and state.
            return base.Channel.BeginprintJob(jobId, props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintJob(System.IAsyncResult result) {
            return base.Channel.EndprintJob(result);
        }
        
        /// <summary>
        /// The job id was boxed as a uint when packed, so unboxing it with (uint) succeeds. For
        /// example, printJobAsync(42, props) packs {42u, props}, and this method reads back 42 and
        /// props. Unboxing a boxed uint as any other integral type would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginprintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginprintJob(jobId, props, callback, asyncState);
        }
        
        /// <summary>
        /// The ServiceResult is the only result, so Results[0] holds it.
        /// </summary>
        private object[] OnEndprintJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event name starts with a lowercase letter like the operation itself, so handlers
        /// subscribe to printJobCompleted.
        /// </summary>
        private void OnprintJobCompleted(object state) {
            if ((this.printJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printJobCompleted(this, new printJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void printJobAsync(uint jobId, TalviTec.PPSP.PrintService.PropDict props) {
            this.printJobAsync(jobId, props, null);
        }
        
        public void printJobAsync(uint jobId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginprintJobDelegate == null)) {
                this.onBeginprintJobDelegate = new BeginOperationDelegate(this.OnBeginprintJob);
            }
            if ((this.onEndprintJobDelegate == null)) {
                this.onEndprintJobDelegate = new EndOperationDelegate(this.OnEndprintJob);
            }
            if ((this.onprintJobCompletedDelegate == null)) {
                this.onprintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobCompleted);
            }
            // The pack order jobId then props must match the indices 0 and 1 read in
            // OnBeginprintJob.
            base.InvokeAsync(this.onBeginprintJobDelegate, new object[] {
                        jobId,
                        props}, this.onEndprintJobDelegate, this.onprintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a recovery request described by a PropDict and returns a ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult faultJobRecovery(TalviTec.PPSP.PrintService.PropDict dict) {
            return base.Channel.faultJobRecovery(dict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginfaultJobRecovery(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Forwards the dictionary, callback and state to the channel unchanged.
            return base.Channel.BeginfaultJobRecovery(dict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndfaultJobRecovery(System.IAsyncResult result) {
            return base.Channel.EndfaultJobRecovery(result);
        }
        
        /// <summary>
        /// The argument is named dict rather than props, but it is read from index 0 in the same
        /// way.
        /// </summary>
        private System.IAsyncResult OnBeginfaultJobRecovery(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginfaultJobRecovery(dict, callback, asyncState);
        }
        
        /// <summary>
        /// A single ServiceResult is returned in a one-element array.
        /// </summary>
        private object[] OnEndfaultJobRecovery(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndfaultJobRecovery(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises faultJobRecoveryCompleted on the posted completion when a handler is attached.
        /// </summary>
        private void OnfaultJobRecoveryCompleted(object state) {
            if ((this.faultJobRecoveryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.faultJobRecoveryCompleted(this, new faultJobRecoveryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void faultJobRecoveryAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.faultJobRecoveryAsync(dict, null);
        }
        
        /// <summary>
        /// Delegate creation is lazy and the delegates are cached, as in every other Async method
        /// here.
        /// </summary>
        public void faultJobRecoveryAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginfaultJobRecoveryDelegate == null)) {
                this.onBeginfaultJobRecoveryDelegate = new BeginOperationDelegate(this.OnBeginfaultJobRecovery);
            }
            if ((this.onEndfaultJobRecoveryDelegate == null)) {
                this.onEndfaultJobRecoveryDelegate = new EndOperationDelegate(this.OnEndfaultJobRecovery);
            }
            if ((this.onfaultJobRecoveryCompletedDelegate == null)) {
                this.onfaultJobRecoveryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnfaultJobRecoveryCompleted);
            }
            base.InvokeAsync(this.onBeginfaultJobRecoveryDelegate, new object[] {
                        dict}, this.onEndfaultJobRecoveryDelegate, this.onfaultJobRecoveryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that combines both result styles: a reply PropDict as the return value and
        /// a ServiceResult through the out parameter. clientID is a signed int, unlike the uint job
        /// ids elsewhere.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict readyPrint(out TalviTec.PPSP.PrintService.ServiceResult status, int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict) {
            return base.Channel.readyPrint(out status, clientID, printInfoDict);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyPrint(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, System.AsyncCallback callback, object asyncState) {
            // Begin takes only the inputs; status becomes available through EndreadyPrint.
            return base.Channel.BeginreadyPrint(clientID, printInfoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndreadyPrint(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndreadyPrint(out status, result);
        }
        
        /// <summary>
        /// clientID was packed as an int, so it must be unboxed with (int); reading it as uint,
        /// like the job ids, would throw. printInfoDict comes from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginreadyPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict printInfoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginreadyPrint(clientID, printInfoDict, callback, asyncState);
        }
        
        private object[] OnEndreadyPrint(System.IAsyncResult result) {
            // Status is defaulted and then filled by EndreadyPrint through the out parameter.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndreadyPrint(out status, result);
            // Status goes first and the reply dictionary second. This is the same order as the
            // cluster and tray list adapters, but here the second element is a PropDict, not a
            // PropArray.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Skips raising the event when readyPrintCompleted has no subscribers.
        /// </summary>
        private void OnreadyPrintCompleted(object state) {
            if ((this.readyPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.readyPrintCompleted(this, new readyPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readyPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict) {
            this.readyPrintAsync(clientID, printInfoDict, null);
        }
        
        /// <summary>
        /// Packs clientID at index 0 and printInfoDict at index 1 for OnBeginreadyPrint.
        /// </summary>
        public void readyPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, object userState) {
            if ((this.onBeginreadyPrintDelegate == null)) {
                this.onBeginreadyPrintDelegate = new BeginOperationDelegate(this.OnBeginreadyPrint);
            }
            if ((this.onEndreadyPrintDelegate == null)) {
                this.onEndreadyPrintDelegate = new EndOperationDelegate(this.OnEndreadyPrint);
            }
            if ((this.onreadyPrintCompletedDelegate == null)) {
                this.onreadyPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyPrintCompleted);
            }
            base.InvokeAsync(this.onBeginreadyPrintDelegate, new object[] {
                        clientID,
                        printInfoDict}, this.onEndreadyPrintDelegate, this.onreadyPrintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a job id, with no property dictionary unlike printJob, and returns a
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult print(uint jobId) {
            return base.Channel.print(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginprint(uint jobId, System.AsyncCallback callback, object asyncState) {
            // Begin form taking the id, callback and state.
            return base.Channel.Beginprint(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endprint(System.IAsyncResult result) {
            return base.Channel.Endprint(result);
        }
        
        /// <summary>
        /// Reads the single boxed uint from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginprint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.Beginprint(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the ServiceResult.
        /// </summary>
        private object[] OnEndprint(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Endprint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args receive Results from InvokeAsync unchanged, so Results[0] is the
        /// ServiceResult.
        /// </summary>
        private void OnprintCompleted(object state) {
            if ((this.printCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printCompleted(this, new printCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void printAsync(uint jobId) {
            this.printAsync(jobId, null);
        }
        
        /// <summary>
        /// Only jobId is packed, so inValues has length 1 when OnBeginprint runs.
        /// </summary>
        public void printAsync(uint jobId, object userState) {
            if ((this.onBeginprintDelegate == null)) {
                this.onBeginprintDelegate = new BeginOperationDelegate(this.OnBeginprint);
            }
            if ((this.onEndprintDelegate == null)) {
                this.onEndprintDelegate = new EndOperationDelegate(this.OnEndprint);
            }
            if ((this.onprintCompletedDelegate == null)) {
                this.onprintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintCompleted);
            }
            base.InvokeAsync(this.onBeginprintDelegate, new object[] {
                        jobId}, this.onEndprintDelegate, this.onprintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a job id and returns the service's ServiceResult; it has the same shape as print
        /// and deletePrintJob.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelPrintJob(uint jobId) {
            return base.Channel.cancelPrintJob(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            // Forwards the id, callback and state to the channel unchanged.
            return base.Channel.BegincancelPrintJob(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelPrintJob(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintJob(result);
        }
        
        /// <summary>
        /// Unboxes the job id from index 0 as uint.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegincancelPrintJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the ServiceResult.
        /// </summary>
        private object[] OnEndcancelPrintJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelPrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelPrintJobCompleted when a handler is attached. The Cancelled flag copied
        /// here describes the InvokeAsync operation, not the outcome of the cancel request sent to
        /// the service.
        /// </summary>
        private void OncancelPrintJobCompleted(object state) {
            if ((this.cancelPrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrintJobCompleted(this, new cancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelPrintJobAsync(uint jobId) {
            this.cancelPrintJobAsync(jobId, null);
        }
        
        /// <summary>
        /// Caches its three delegates and packs only jobId.
        /// </summary>
        public void cancelPrintJobAsync(uint jobId, object userState) {
            if ((this.onBegincancelPrintJobDelegate == null)) {
                this.onBegincancelPrintJobDelegate = new BeginOperationDelegate(this.OnBegincancelPrintJob);
            }
            if ((this.onEndcancelPrintJobDelegate == null)) {
                this.onEndcancelPrintJobDelegate = new EndOperationDelegate(this.OnEndcancelPrintJob);
            }
            if ((this.oncancelPrintJobCompletedDelegate == null)) {
                this.oncancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintJobCompleted);
            }
            base.InvokeAsync(this.onBegincancelPrintJobDelegate, new object[] {
                        jobId}, this.onEndcancelPrintJobDelegate, this.oncancelPrintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a job id and returns a ServiceResult, with the same shape as cancelPrintJob.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deletePrintJob(uint jobId) {
            return base.Channel.deletePrintJob(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            // Begin form; the matching IAsyncResult must be passed to EnddeletePrintJob.
            return base.Channel.BegindeletePrintJob(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeletePrintJob(System.IAsyncResult result) {
            return base.Channel.EnddeletePrintJob(result);
        }
        
        /// <summary>
        /// Unboxes the job id from index 0 as uint.
        /// </summary>
        private System.IAsyncResult OnBegindeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegindeletePrintJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the ServiceResult.
        /// </summary>
        private object[] OnEnddeletePrintJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeletePrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the InvokeAsync outcome in deletePrintJobCompletedEventArgs and raises the event
        /// when a handler is attached.
        /// </summary>
        private void OndeletePrintJobCompleted(object state) {
            if ((this.deletePrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deletePrintJobCompleted(this, new deletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void deletePrintJobAsync(uint jobId) {
            this.deletePrintJobAsync(jobId, null);
        }
    }
}
