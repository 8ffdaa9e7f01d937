#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// BeginOperationDelegate target for UpdatePrintResourceProfileAsync. InvokeAsync passes
        /// back the same object array it was given, so index 0 holds the PropDict the caller
        /// supplied. A null entry casts to a null PropDict and is sent on as null, while an object
        /// of any other type in that slot throws InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginUpdatePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            // The callback comes from InvokeAsync and is what later makes it run
            // OnEndUpdatePrintResourceProfile, so it has to be passed through unchanged along with
            // asyncState.
            return this.BeginUpdatePrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target. InvokeAsync calls it after the Begin call completes, and
        /// the array it returns becomes Results in the InvokeAsyncCompletedEventArgs given to
        /// OnUpdatePrintResourceProfileCompleted. If End throws, InvokeAsync catches the exception
        /// and reports it through Error instead of Results.
        /// </summary>
        private object[] OnEndUpdatePrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndUpdatePrintResourceProfile(result);
            // One-element array with the ResourceResult at index 0, the position at which the
            // completed-event arguments receive it.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback target. InvokeAsync posts it through the AsyncOperation it created
        /// when the call started, so it runs on the synchronization context captured at that
        /// moment, for example a UI thread, rather than on the thread that finished the I/O.
        /// </summary>
        private void OnUpdatePrintResourceProfileCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice. A handler
            // has to be attached before completion, because nothing replays a finished call to
            // handlers added later.
            if ((this.UpdatePrintResourceProfileCompleted != null)) {
                // InvokeAsync posts an InvokeAsyncCompletedEventArgs as the state object, and this
                // cast relies on that.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on to the operation-specific
                // event-args type. The handler therefore sees the same userState object that was
                // given to UpdatePrintResourceProfileAsync.
                this.UpdatePrintResourceProfileCompleted(this, new UpdatePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without caller state; it passes null, so the Completed event later reports null
        /// as UserState.
        /// </summary>
        public void UpdatePrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.UpdatePrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once, and the outcome arrives only through
        /// UpdatePrintResourceProfileCompleted. The three delegates are built lazily and kept in
        /// fields, so later calls on the same client reuse them instead of allocating new ones.
        /// </summary>
        public void UpdatePrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginUpdatePrintResourceProfileDelegate == null)) {
                this.onBeginUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginUpdatePrintResourceProfile);
            }
            if ((this.onEndUpdatePrintResourceProfileDelegate == null)) {
                this.onEndUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndUpdatePrintResourceProfile);
            }
            if ((this.onUpdatePrintResourceProfileCompletedDelegate == null)) {
                this.onUpdatePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePrintResourceProfileCompleted);
            }
            // InvokeAsync stores inData in a one-element array that
            // OnBeginUpdatePrintResourceProfile reads back at index 0. The userState is attached
            // to the AsyncOperation and comes back in the completed event.
            base.InvokeAsync(this.onBeginUpdatePrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndUpdatePrintResourceProfileDelegate, this.onUpdatePrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that sends the message-level request over
        /// base.Channel, which ClientBase creates on first access. EditorBrowsable Advanced hides
        /// it from default IntelliSense lists, and it can be reached only through a
        /// PrintServicePortType reference, as the PropDict overload below does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.DeletePrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.DeletePrintResourceProfile(TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest request) {
            return base.Channel.DeletePrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking form. It wraps inData in a new DeletePrintResourceProfileRequest, sends it, and
        /// returns only the response's result field. The cast of this to the interface is required
        /// because the message-level overload is an explicit implementation and cannot be called on
        /// the class directly; any exception from the channel propagates out of this method
        /// unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult DeletePrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.DeletePrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).DeletePrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Message-level Begin. It starts the channel call and returns the channel's IAsyncResult,
        /// which must later be passed to EndDeletePrintResourceProfile on the same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginDeletePrintResourceProfile(TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for callers holding only a PropDict. It builds the request message the same
        /// way the blocking overload does, then delegates to the explicit Begin with the caller's
        /// callback and asyncState untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.DeletePrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginDeletePrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Message-level End. It waits for the call started by BeginDeletePrintResourceProfile and
        /// rethrows any fault or communication error raised by that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.DeletePrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndDeletePrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndDeletePrintResourceProfile(result);
        }
        
        /// <summary>
        /// Returns the result field of the response produced by the explicit End. The IAsyncResult
        /// must come from a BeginDeletePrintResourceProfile call, because the channel matches it to
        /// that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndDeletePrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.DeletePrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndDeletePrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Same unpacking as for Update: index 0 of the InvokeAsync argument array is the PropDict
        /// passed to DeletePrintResourceProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginDeletePrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync after completion. The one-element array it returns is what
        /// DeletePrintResourceProfileCompletedEventArgs is built from, and an exception from End
        /// goes to Error instead.
        /// </summary>
        private object[] OnEndDeletePrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndDeletePrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context. When DeletePrintResourceProfileCompleted
        /// has no handler, the ResourceResult and any error are discarded.
        /// </summary>
        private void OnDeletePrintResourceProfileCompleted(object state) {
            if ((this.DeletePrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePrintResourceProfileCompleted(this, new DeletePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts Delete without caller state by passing null as userState.
        /// </summary>
        public void DeletePrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.DeletePrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Creates and caches the three Delete delegates on first use, then starts the call through
        /// InvokeAsync, and returns before the service replies. These fields are separate from
        /// those of the other operations, so each operation initialises its own set once per
        /// client.
        /// </summary>
        public void DeletePrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginDeletePrintResourceProfileDelegate == null)) {
                this.onBeginDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginDeletePrintResourceProfile);
            }
            if ((this.onEndDeletePrintResourceProfileDelegate == null)) {
                this.onEndDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndDeletePrintResourceProfile);
            }
            if ((this.onDeletePrintResourceProfileCompletedDelegate == null)) {
                this.onDeletePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndDeletePrintResourceProfileDelegate, this.onDeletePrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-level Copy call, forwarded directly to the channel. Errors from the
        /// channel pass unchanged through the PropDict overload that calls this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.CopyPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.CopyPrintResourceProfile(TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest request) {
            return base.Channel.CopyPrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking copy. The PropDict becomes CopyPrintResourceProfileRequest.inData, and the
        /// ResourceResult comes back from the response's result field; no other part of the
        /// response is exposed.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult CopyPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.CopyPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).CopyPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous Copy call with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginCopyPrintResourceProfile(TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// PropDict-level Begin for Copy. Because callback and asyncState pass straight through to
        /// the channel, the caller's callback sees its own state object on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCopyPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.CopyPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginCopyPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a Copy call started by either Begin overload, because both reach the channel's
        /// BeginCopyPrintResourceProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.CopyPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndCopyPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndCopyPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Typed End for Copy, which returns only the response's result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndCopyPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CopyPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndCopyPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the argument array built in CopyPrintResourceProfileAsync, whose single slot
        /// holds inData.
        /// </summary>
        private System.IAsyncResult OnBeginCopyPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginCopyPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the Copy result into a one-element array for the completed event. If
        /// EndCopyPrintResourceProfile throws, InvokeAsync reports the exception as Error and no
        /// Results are produced.
        /// </summary>
        private object[] OnEndCopyPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndCopyPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CopyPrintResourceProfileCompleted from InvokeAsync's event args, but only when a
        /// handler is attached.
        /// </summary>
        private void OnCopyPrintResourceProfileCompleted(object state) {
            if ((this.CopyPrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyPrintResourceProfileCompleted(this, new CopyPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts Copy with a null userState.
        /// </summary>
        public void CopyPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.CopyPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based Copy. It caches its delegates on first use and starts the call, and
        /// CopyPrintResourceProfileCompleted carries the outcome, including any error.
        /// </summary>
        public void CopyPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginCopyPrintResourceProfileDelegate == null)) {
                this.onBeginCopyPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginCopyPrintResourceProfile);
            }
            if ((this.onEndCopyPrintResourceProfileDelegate == null)) {
                this.onEndCopyPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndCopyPrintResourceProfile);
            }
            if ((this.onCopyPrintResourceProfileCompletedDelegate == null)) {
                this.onCopyPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginCopyPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndCopyPrintResourceProfileDelegate, this.onCopyPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Export implementation that passes the request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.ExportPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.ExportPrintResourceProfile(TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest request) {
            return base.Channel.ExportPrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking export, using the same wrap, send and unwrap sequence as Delete and Copy, and
        /// returning only the ResourceResult from result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult ExportPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.ExportPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).ExportPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel-level asynchronous Export.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginExportPrintResourceProfile(TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the PropDict in an ExportPrintResourceProfileRequest and starts the call through
        /// the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.ExportPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginExportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the full Export response message, rethrowing any error from the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.ExportPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndExportPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndExportPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Returns result from the Export response, to be paired with an IAsyncResult from
        /// BeginExportPrintResourceProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndExportPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ExportPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndExportPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads inData back from index 0 of the array that ExportPrintResourceProfileAsync gave to
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginExportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginExportPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the one-element Results array, with the ResourceResult at index 0, for the
        /// Export completed event.
        /// </summary>
        private object[] OnEndExportPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndExportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back by InvokeAsync, and raises ExportPrintResourceProfileCompleted only if
        /// something subscribed.
        /// </summary>
        private void OnExportPrintResourceProfileCompleted(object state) {
            if ((this.ExportPrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportPrintResourceProfileCompleted(this, new ExportPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Export without caller state, which passes null.
        /// </summary>
        public void ExportPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.ExportPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based Export. It caches delegates on first use, starts the call and returns
        /// immediately.
        /// </summary>
        public void ExportPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginExportPrintResourceProfileDelegate == null)) {
                this.onBeginExportPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginExportPrintResourceProfile);
            }
            if ((this.onEndExportPrintResourceProfileDelegate == null)) {
                this.onEndExportPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndExportPrintResourceProfile);
            }
            if ((this.onExportPrintResourceProfileCompletedDelegate == null)) {
                this.onExportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportPrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginExportPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndExportPrintResourceProfileDelegate, this.onExportPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the import operation, forwarding the request message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.importPrintResourceProfile(TalviTec.PPSP.PrintService.importPrintResourceProfileRequest request) {
            return base.Channel.importPrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking import. It places inData in an importPrintResourceProfileRequest and returns
        /// the response's result field.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.importPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.importPrintResourceProfileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.importPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).importPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel-level asynchronous import with the given callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginimportPrintResourceProfile(TalviTec.PPSP.PrintService.importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// PropDict-level Begin for import, which builds the request and calls the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportPrintResourceProfile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importPrintResourceProfileRequest inValue = new TalviTec.PPSP.PrintService.importPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginimportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the import call and returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importPrintResourceProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndimportPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndimportPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Returns the ResourceResult from the import response; the IAsyncResult must come from
        /// BeginimportPrintResourceProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importPrintResourceProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndimportPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks inData from index 0 of the InvokeAsync argument array for import.
        /// </summary>
        private System.IAsyncResult OnBeginimportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginimportPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Called after the import call finishes, and wraps the ResourceResult in the one-element
        /// Results array.
        /// </summary>
        private object[] OnEndimportPrintResourceProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importPrintResourceProfileCompleted on the captured context when a handler
        /// exists; otherwise the outcome is dropped.
        /// </summary>
        private void OnimportPrintResourceProfileCompleted(object state) {
            if ((this.importPrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importPrintResourceProfileCompleted(this, new importPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts import with a null userState.
        /// </summary>
        public void importPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.importPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based import. It lazily creates its three delegates and hands inData and userState
        /// to InvokeAsync.
        /// </summary>
        public void importPrintResourceProfileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginimportPrintResourceProfileDelegate == null)) {
                this.onBeginimportPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportPrintResourceProfile);
            }
            if ((this.onEndimportPrintResourceProfileDelegate == null)) {
                this.onEndimportPrintResourceProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndimportPrintResourceProfile);
            }
            if ((this.onimportPrintResourceProfileCompletedDelegate == null)) {
                this.onimportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportPrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndimportPrintResourceProfileDelegate, this.onimportPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit GetPrinterMesTonerInfo call, forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.GetPrinterMesTonerInfo(TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest request) {
            return base.Channel.GetPrinterMesTonerInfo(request);
        }
        
        /// <summary>
        /// Unlike the profile operations, this yields two values: the response's resInfo PropDict
        /// as the return value and its status ResourceResult through the out parameter. Status is
        /// assigned before the return, so both are set whenever the call returns normally; if the
        /// channel throws, neither is produced.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict GetPrinterMesTonerInfo(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest inValue = new TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).GetPrinterMesTonerInfo(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous GetPrinterMesTonerInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginGetPrinterMesTonerInfo(TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterMesTonerInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps inData in a GetPrinterMesTonerInfoRequest and starts the call through the explicit
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterMesTonerInfo(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest inValue = new TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginGetPrinterMesTonerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the GetPrinterMesTonerInfo call and returns the response carrying both status
        /// and resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterMesTonerInfo(result);
        }
        
        /// <summary>
        /// Splits the response the same way as the blocking form: status goes out through the
        /// parameter, and resInfo is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndGetPrinterMesTonerInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.GetPrinterMesTonerInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndGetPrinterMesTonerInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads inData from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterMesTonerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginGetPrinterMesTonerInfo(inData, callback, asyncState);
        }
        
        private object[] OnEndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives status the default of its type before the
            // call, and the out argument then overwrites it.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetPrinterMesTonerInfo(result, out status);
            // Status goes at index 0 and the PropDict at index 1, the reverse of the synchronous
            // signature's order. GetPrinterMesTonerInfoCompletedEventArgs receives the array in
            // this order, so swapping the entries changes which value it finds at each index.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrinterMesTonerInfoCompleted with the two-element Results array, or with Error
        /// if End threw.
        /// </summary>
        private void OnGetPrinterMesTonerInfoCompleted(object state) {
            if ((this.GetPrinterMesTonerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterMesTonerInfoCompleted(this, new GetPrinterMesTonerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetPrinterMesTonerInfo with a null userState.
        /// </summary>
        public void GetPrinterMesTonerInfoAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.GetPrinterMesTonerInfoAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based form. It caches its delegates on first use, and the status and PropDict
        /// reach the handler only through the Completed event.
        /// </summary>
        public void GetPrinterMesTonerInfoAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginGetPrinterMesTonerInfoDelegate == null)) {
                this.onBeginGetPrinterMesTonerInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetPrinterMesTonerInfo);
            }
            if ((this.onEndGetPrinterMesTonerInfoDelegate == null)) {
                this.onEndGetPrinterMesTonerInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndGetPrinterMesTonerInfo);
            }
            if ((this.onGetPrinterMesTonerInfoCompletedDelegate == null)) {
                this.onGetPrinterMesTonerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterMesTonerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterMesTonerInfoDelegate, new object[] {
                        inData}, this.onEndGetPrinterMesTonerInfoDelegate, this.onGetPrinterMesTonerInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit GetPrinterInfo call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetPrinterInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.GetPrinterInfo(TalviTec.PPSP.PrintService.GetPrinterInfoRequest request) {
            return base.Channel.GetPrinterInfo(request);
        }
        
        /// <summary>
        /// Blocking printer query, returning resInfo and setting status from the same response,
        /// following the pattern of GetPrinterMesTonerInfo.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict GetPrinterInfo(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.GetPrinterInfoRequest inValue = new TalviTec.PPSP.PrintService.GetPrinterInfoRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.GetPrinterInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).GetPrinterInfo(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous GetPrinterInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginGetPrinterInfo(TalviTec.PPSP.PrintService.GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a GetPrinterInfoRequest from inData and delegates to the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterInfo(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.GetPrinterInfoRequest inValue = new TalviTec.PPSP.PrintService.GetPrinterInfoRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginGetPrinterInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the GetPrinterInfo call and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetPrinterInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndGetPrinterInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterInfo(result);
        }
        
        /// <summary>
        /// Unwraps the response into the out status and the returned resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndGetPrinterInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.GetPrinterInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndGetPrinterInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the PropDict from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginGetPrinterInfo(inData, callback, asyncState);
        }
        
        private object[] OnEndGetPrinterInfo(System.IAsyncResult result) {
            // Status starts at its type's default and is replaced by the out argument of
            // EndGetPrinterInfo.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetPrinterInfo(result, out status);
            // Results order is status first, then PropDict, which matches GetPrinterMesTonerInfo.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrinterInfoCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnGetPrinterInfoCompleted(object state) {
            if ((this.GetPrinterInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterInfoCompleted(this, new GetPrinterInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts GetPrinterInfo without caller state.
        /// </summary>
        public void GetPrinterInfoAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.GetPrinterInfoAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based GetPrinterInfo. It lazily creates its delegates, then calls InvokeAsync and
        /// returns.
        /// </summary>
        public void GetPrinterInfoAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginGetPrinterInfoDelegate == null)) {
                this.onBeginGetPrinterInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetPrinterInfo);
            }
            if ((this.onEndGetPrinterInfoDelegate == null)) {
                this.onEndGetPrinterInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndGetPrinterInfo);
            }
            if ((this.onGetPrinterInfoCompletedDelegate == null)) {
                this.onGetPrinterInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterInfoDelegate, new object[] {
                        inData}, this.onEndGetPrinterInfoDelegate, this.onGetPrinterInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit getLargePreviewInfo call forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getLargePreviewInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.getLargePreviewInfo(TalviTec.PPSP.PrintService.getLargePreviewInfoRequest request) {
            return base.Channel.getLargePreviewInfo(request);
        }
        
        /// <summary>
        /// Differs from the printer queries: the argument goes into the request's props field, the
        /// returned PropDict is read from the response's dict field, and status is a ServiceResult
        /// rather than a ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getLargePreviewInfo(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getLargePreviewInfoRequest inValue = new TalviTec.PPSP.PrintService.getLargePreviewInfoRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getLargePreviewInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getLargePreviewInfo(inValue);
            status = retVal.status;
            return retVal.dict;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous getLargePreviewInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetLargePreviewInfo(TalviTec.PPSP.PrintService.getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLargePreviewInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a getLargePreviewInfoRequest and starts the call through the explicit
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLargePreviewInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getLargePreviewInfoRequest inValue = new TalviTec.PPSP.PrintService.getLargePreviewInfoRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetLargePreviewInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the preview call and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getLargePreviewInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetLargePreviewInfo(System.IAsyncResult result) {
            return base.Channel.EndgetLargePreviewInfo(result);
        }
        
        /// <summary>
        /// Splits the response into the out ServiceResult status and the returned dict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetLargePreviewInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getLargePreviewInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetLargePreviewInfo(result);
            status = retVal.status;
            return retVal.dict;
        }
        
        /// <summary>
        /// Reads props from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetLargePreviewInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetLargePreviewInfo(props, callback, asyncState);
        }
        
        private object[] OnEndgetLargePreviewInfo(System.IAsyncResult result) {
            // The local is typed ServiceResult to match the out parameter of
            // EndgetLargePreviewInfo, starting at its default value.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetLargePreviewInfo(result, out status);
            // Status at index 0 and dict at index 1 form the Results for
            // getLargePreviewInfoCompletedEventArgs.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getLargePreviewInfoCompleted on the captured context, or drops the outcome when
        /// no handler exists.
        /// </summary>
        private void OngetLargePreviewInfoCompleted(object state) {
            if ((this.getLargePreviewInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLargePreviewInfoCompleted(this, new getLargePreviewInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getLargePreviewInfo with a null userState.
        /// </summary>
        public void getLargePreviewInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getLargePreviewInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based preview query. It caches its three delegates on first use and passes props
        /// and userState to InvokeAsync.
        /// </summary>
        public void getLargePreviewInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetLargePreviewInfoDelegate == null)) {
                this.onBegingetLargePreviewInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLargePreviewInfo);
            }
            if ((this.onEndgetLargePreviewInfoDelegate == null)) {
                this.onEndgetLargePreviewInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLargePreviewInfo);
            }
            if ((this.ongetLargePreviewInfoCompletedDelegate == null)) {
                this.ongetLargePreviewInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLargePreviewInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLargePreviewInfoDelegate, new object[] {
                        props}, this.onEndgetLargePreviewInfoDelegate, this.ongetLargePreviewInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that passes the PropDict straight to base.Channel.discharge without a
        /// request wrapper and returns the ServiceResult as is. No Begin/End or event-based wrapper
        /// accompanies it here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult discharge(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.discharge(props);
        }
    }
}
#pragma warning restore 1591
