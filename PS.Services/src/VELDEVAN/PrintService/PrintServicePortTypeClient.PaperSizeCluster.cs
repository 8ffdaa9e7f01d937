/*
 * Calls a print service's paper-size list operations (multi-delete, copy, multi-copy, export,
 * import, move file) and its cluster and assigned-tray list queries through a WCF ClientBase
 * channel, in three styles: a blocking call, a Begin/End pair, and an event-based XxxAsync method
 * with an XxxCompleted event. Each public method takes the bare message object and wraps it in an
 * XxxRequest. It then calls the matching explicit interface member, which forwards to
 * base.Channel, and unwraps the inner XxxResponse from the XxxResponse1 reply. For the event-based
 * style, XxxAsync hands ClientBase.InvokeAsync three delegates cached in per-operation fields:
 * OnBeginXxx unpacks the single input and calls the public Begin, OnEndXxx calls the public End
 * and repacks the reply, and OnXxxCompleted raises the event. Every End call must receive the
 * IAsyncResult returned by its own Begin.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Explicit interface member that finishes an asynchronous multi-delete on the channel and
        /// returns the outer reply wrapper. The attribute only moves it out of default editor
        /// member lists; it does not change how it runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListMultiDeleteResponse1 PrintServicePortType.EndPaperSizeListMultiDelete(System.IAsyncResult result) {
            // base.Channel is the proxy ClientBase builds for the contract. Under the Begin/End
            // pattern, result must be the IAsyncResult returned by the matching
            // BeginPaperSizeListMultiDelete, because each End call is bound to its Begin call.
            return base.Channel.EndPaperSizeListMultiDelete(result);
        }

        /// <summary>
        /// Public End for multi-delete, and the end step the event-based path uses. A fault from
        /// the service or channel is thrown here, at End, not at the earlier Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeListMultiDeleteResponse EndPaperSizeListMultiDelete(System.IAsyncResult result) {
            // Explicit interface members can be reached only through the interface type, hence the
            // cast. The trailing field read strips the reply wrapper down to the inner response.
            return ((PrintServicePortType)(this)).EndPaperSizeListMultiDelete(result).PaperSizeListMultiDeleteResponse;
        }

        /// <summary>
        /// Begin delegate given to InvokeAsync. inValues is the one-element array built in
        /// PaperSizeListMultiDeleteAsync, so index 0 holds the caller's request, and any other type
        /// there would fail the cast.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeListMultiDelete inValue = ((PaperSizeListMultiDelete)(inValues[0]));
            // callback and asyncState belong to InvokeAsync, not to the original caller; they are
            // what lets ClientBase run the end delegate later.
            return this.BeginPaperSizeListMultiDelete(inValue, callback, asyncState);
        }

        /// <summary>
        /// End delegate given to InvokeAsync. It completes the call and returns the response as the
        /// only element of an array, which later appears as e.Results in the completion callback.
        /// </summary>
        private object[] OnEndPaperSizeListMultiDelete(System.IAsyncResult result) {
            PaperSizeListMultiDeleteResponse retVal = this.EndPaperSizeListMultiDelete(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Completion callback, run through a SendOrPostCallback posted to the synchronization
        /// context captured when InvokeAsync started (on a UI thread, for example, the handler runs
        /// on that thread). With no subscriber, the outcome, including any error, is dropped.
        /// </summary>
        private void OnPaperSizeListMultiDeleteCompleted(object state) {
            if ((this.PaperSizeListMultiDeleteCompleted != null)) {
                // ClientBase passes an InvokeAsyncCompletedEventArgs as state. Its results, error,
                // cancel flag and user state are copied into the typed event args for the handler.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListMultiDeleteCompleted(this, new PaperSizeListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shortcut that passes a null userState. The handler then cannot tell this call's
        /// completion from other concurrent multi-delete calls by user state.
        /// </summary>
        public void PaperSizeListMultiDeleteAsync(PaperSizeListMultiDelete PaperSizeListMultiDelete) {
            this.PaperSizeListMultiDeleteAsync(PaperSizeListMultiDelete, null);
        }

        /// <summary>
        /// Starts the multi-delete without blocking; the outcome arrives only through
        /// PaperSizeListMultiDeleteCompleted. The three delegates are created on the first call and
        /// kept in fields, so later calls on the same client reuse them.
        /// </summary>
        public void PaperSizeListMultiDeleteAsync(PaperSizeListMultiDelete PaperSizeListMultiDelete, object userState) {
            if ((this.onBeginPaperSizeListMultiDeleteDelegate == null)) {
                this.onBeginPaperSizeListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListMultiDelete);
            }
            if ((this.onEndPaperSizeListMultiDeleteDelegate == null)) {
                this.onEndPaperSizeListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListMultiDelete);
            }
            if ((this.onPaperSizeListMultiDeleteCompletedDelegate == null)) {
                this.onPaperSizeListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiDeleteCompleted);
            }
            // InvokeAsync calls the begin delegate now, calls the end delegate when the reply
            // arrives, and then posts the completion callback. An exception in begin or end
            // reaches the handler as e.Error instead of being thrown from this method, and
            // userState comes back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginPaperSizeListMultiDeleteDelegate, new object[] {
                        PaperSizeListMultiDelete}, this.onEndPaperSizeListMultiDeleteDelegate, this.onPaperSizeListMultiDeleteCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member for the blocking copy. It sends the request wrapper over the channel and
        /// waits until the PaperSizeListCopyResponse1 arrives or the call fails.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse1 PrintServicePortType.PaperSizeListCopy(PaperSizeListCopyRequest request) {
            return base.Channel.PaperSizeListCopy(request);
        }

        /// <summary>
        /// Blocking copy. It wraps PaperSizeListCopy1 in a new PaperSizeListCopyRequest, sends it
        /// through the explicit member and returns the inner response. Channel and service faults
        /// reach the caller as exceptions.
        /// </summary>
        public PaperSizeListCopyResponse PaperSizeListCopy(PaperSizeListCopy PaperSizeListCopy1) {
            VELDEVAN.PrintService.PaperSizeListCopyRequest inValue = new VELDEVAN.PrintService.PaperSizeListCopyRequest();
            inValue.PaperSizeListCopy = PaperSizeListCopy1;
            // The interface cast selects the wrapper-typed explicit member; the public overload of
            // the same name takes the bare message type.
            return ((PrintServicePortType)(this)).PaperSizeListCopy(inValue).PaperSizeListCopyResponse;
        }

        /// <summary>
        /// Starts the copy on the channel and returns at once. callback, if set, runs when the
        /// reply is ready, and asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListCopy(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for copy, with the same wrapping as the blocking method. The returned
        /// IAsyncResult must later be passed to EndPaperSizeListCopy, which yields the response or
        /// throws the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListCopy(PaperSizeListCopy PaperSizeListCopy, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListCopyRequest inValue = new VELDEVAN.PrintService.PaperSizeListCopyRequest();
            inValue.PaperSizeListCopy = PaperSizeListCopy;
            return ((PrintServicePortType)(this)).BeginPaperSizeListCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for copy, returning the wrapper that the public End below unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListCopyResponse1 PrintServicePortType.EndPaperSizeListCopy(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListCopy(result);
        }

        /// <summary>
        /// Public End for copy. OnEndPaperSizeListCopy also calls it, so a change to its result
        /// type affects the event-based path too.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeListCopyResponse EndPaperSizeListCopy(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeListCopy(result).PaperSizeListCopyResponse;
        }

        /// <summary>
        /// Worked trace: PaperSizeListCopyAsync(req, "a") builds new object[] { req }; this method
        /// reads inValues[0], gets back the same req and passes it to the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeListCopy inValue = ((PaperSizeListCopy)(inValues[0]));
            return this.BeginPaperSizeListCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Continuing the trace: once the reply arrives, this returns { response }, so e.Results
        /// has length 1 and its element 0 is the PaperSizeListCopyResponse.
        /// </summary>
        private object[] OnEndPaperSizeListCopy(System.IAsyncResult result) {
            PaperSizeListCopyResponse retVal = this.EndPaperSizeListCopy(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Raises PaperSizeListCopyCompleted on the captured context. In the trace above,
        /// e.UserState is "a", and e.Error is set instead of a usable result when the call failed.
        /// </summary>
        private void OnPaperSizeListCopyCompleted(object state) {
            if ((this.PaperSizeListCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListCopyCompleted(this, new PaperSizeListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; it forwards null as userState.
        /// </summary>
        public void PaperSizeListCopyAsync(PaperSizeListCopy PaperSizeListCopy) {
            this.PaperSizeListCopyAsync(PaperSizeListCopy, null);
        }

        /// <summary>
        /// Event-based copy: the delegates are created lazily and cached, then one InvokeAsync call
        /// drives begin, end and completion.
        /// </summary>
        public void PaperSizeListCopyAsync(PaperSizeListCopy PaperSizeListCopy, object userState) {
            if ((this.onBeginPaperSizeListCopyDelegate == null)) {
                this.onBeginPaperSizeListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListCopy);
            }
            if ((this.onEndPaperSizeListCopyDelegate == null)) {
                this.onEndPaperSizeListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListCopy);
            }
            if ((this.onPaperSizeListCopyCompletedDelegate == null)) {
                this.onPaperSizeListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListCopyCompleted);
            }
            // The single-element array here is the one OnBeginPaperSizeListCopy indexes at 0;
            // adding inputs would require changing both places together.
            base.InvokeAsync(this.onBeginPaperSizeListCopyDelegate, new object[] {
                        PaperSizeListCopy}, this.onEndPaperSizeListCopyDelegate, this.onPaperSizeListCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for multi-copy; it forwards the request wrapper to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListMultiCopyResponse1 PrintServicePortType.PaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request) {
            return base.Channel.PaperSizeListMultiCopy(request);
        }

        /// <summary>
        /// Blocking multi-copy. It builds a PaperSizeListMultiCopyRequest around the argument,
        /// calls the channel through the interface cast and returns the unwrapped
        /// PaperSizeListMultiCopyResponse.
        /// </summary>
        public PaperSizeListMultiCopyResponse PaperSizeListMultiCopy(PaperSizeListMultiCopy PaperSizeListMultiCopy1) {
            VELDEVAN.PrintService.PaperSizeListMultiCopyRequest inValue = new VELDEVAN.PrintService.PaperSizeListMultiCopyRequest();
            inValue.PaperSizeListMultiCopy = PaperSizeListMultiCopy1;
            return ((PrintServicePortType)(this)).PaperSizeListMultiCopy(inValue).PaperSizeListMultiCopyResponse;
        }

        /// <summary>
        /// Explicit Begin for multi-copy. The request is already wrapped, and callback and
        /// asyncState pass straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListMultiCopy(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for multi-copy. It wraps the argument the same way the blocking method
        /// does, so both paths send identical request wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListMultiCopy(PaperSizeListMultiCopy PaperSizeListMultiCopy, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListMultiCopyRequest inValue = new VELDEVAN.PrintService.PaperSizeListMultiCopyRequest();
            inValue.PaperSizeListMultiCopy = PaperSizeListMultiCopy;
            return ((PrintServicePortType)(this)).BeginPaperSizeListMultiCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for multi-copy, bound to the IAsyncResult of the matching Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListMultiCopyResponse1 PrintServicePortType.EndPaperSizeListMultiCopy(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListMultiCopy(result);
        }

        /// <summary>
        /// Public End for multi-copy. Errors from the remote call surface here as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeListMultiCopyResponse EndPaperSizeListMultiCopy(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeListMultiCopy(result).PaperSizeListMultiCopyResponse;
        }

        /// <summary>
        /// Begin delegate for the event-based multi-copy. Element 0 is the PaperSizeListMultiCopy
        /// given to PaperSizeListMultiCopyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeListMultiCopy inValue = ((PaperSizeListMultiCopy)(inValues[0]));
            return this.BeginPaperSizeListMultiCopy(inValue, callback, asyncState);
        }

        /// <summary>
        /// Turns the single response into the results array that ClientBase passes on to the
        /// completion callback.
        /// </summary>
        private object[] OnEndPaperSizeListMultiCopy(System.IAsyncResult result) {
            PaperSizeListMultiCopyResponse retVal = this.EndPaperSizeListMultiCopy(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Invoked on the captured synchronization context; with no handler attached to
        /// PaperSizeListMultiCopyCompleted, it does nothing.
        /// </summary>
        private void OnPaperSizeListMultiCopyCompleted(object state) {
            if ((this.PaperSizeListMultiCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListMultiCopyCompleted(this, new PaperSizeListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PaperSizeListMultiCopyAsync(PaperSizeListMultiCopy PaperSizeListMultiCopy) {
            this.PaperSizeListMultiCopyAsync(PaperSizeListMultiCopy, null);
        }

        /// <summary>
        /// Non-blocking multi-copy. The first call creates and caches the begin, end and completion
        /// delegates, and every later call reuses them.
        /// </summary>
        public void PaperSizeListMultiCopyAsync(PaperSizeListMultiCopy PaperSizeListMultiCopy, object userState) {
            if ((this.onBeginPaperSizeListMultiCopyDelegate == null)) {
                this.onBeginPaperSizeListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListMultiCopy);
            }
            if ((this.onEndPaperSizeListMultiCopyDelegate == null)) {
                this.onEndPaperSizeListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListMultiCopy);
            }
            if ((this.onPaperSizeListMultiCopyCompletedDelegate == null)) {
                this.onPaperSizeListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListMultiCopyCompleted);
            }
            // userState is carried through to e.UserState, which lets a handler match several
            // pending multi-copy calls to their completions.
            base.InvokeAsync(this.onBeginPaperSizeListMultiCopyDelegate, new object[] {
                        PaperSizeListMultiCopy}, this.onEndPaperSizeListMultiCopyDelegate, this.onPaperSizeListMultiCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for export; it sends the wrapped request and returns the reply
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse1 PrintServicePortType.PaperSizeListExport(PaperSizeListExportRequest request) {
            return base.Channel.PaperSizeListExport(request);
        }

        /// <summary>
        /// Blocking export. It wraps PaperSizeListExport1 in a PaperSizeListExportRequest, and what
        /// comes back is the inner PaperSizeListExportResponse, not the wrapper.
        /// </summary>
        public PaperSizeListExportResponse PaperSizeListExport(PaperSizeListExport PaperSizeListExport1) {
            VELDEVAN.PrintService.PaperSizeListExportRequest inValue = new VELDEVAN.PrintService.PaperSizeListExportRequest();
            inValue.PaperSizeListExport = PaperSizeListExport1;
            return ((PrintServicePortType)(this)).PaperSizeListExport(inValue).PaperSizeListExportResponse;
        }

        /// <summary>
        /// Explicit Begin for export; it returns the channel's IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListExport(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for export. It wraps the argument and defers to the explicit Begin, and the
        /// result must be ended with EndPaperSizeListExport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListExport(PaperSizeListExport PaperSizeListExport, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListExportRequest inValue = new VELDEVAN.PrintService.PaperSizeListExportRequest();
            inValue.PaperSizeListExport = PaperSizeListExport;
            return ((PrintServicePortType)(this)).BeginPaperSizeListExport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for export, paired with the explicit Begin above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListExportResponse1 PrintServicePortType.EndPaperSizeListExport(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListExport(result);
        }

        /// <summary>
        /// Public End for export. It unwraps the reply and throws any fault raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeListExportResponse EndPaperSizeListExport(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeListExport(result).PaperSizeListExportResponse;
        }

        /// <summary>
        /// Export's begin delegate for InvokeAsync; it casts the first input back to
        /// PaperSizeListExport.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeListExport inValue = ((PaperSizeListExport)(inValues[0]));
            return this.BeginPaperSizeListExport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Wraps the export response in a one-element array for the event-based completion.
        /// </summary>
        private object[] OnEndPaperSizeListExport(System.IAsyncResult result) {
            PaperSizeListExportResponse retVal = this.EndPaperSizeListExport(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Builds PaperSizeListExportCompletedEventArgs from the ClientBase state and raises the
        /// event when a handler is attached.
        /// </summary>
        private void OnPaperSizeListExportCompleted(object state) {
            if ((this.PaperSizeListExportCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListExportCompleted(this, new PaperSizeListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PaperSizeListExportAsync(PaperSizeListExport PaperSizeListExport) {
            this.PaperSizeListExportAsync(PaperSizeListExport, null);
        }

        /// <summary>
        /// Event-based export; it uses the same lazy delegate caching as the other operations in
        /// this class.
        /// </summary>
        public void PaperSizeListExportAsync(PaperSizeListExport PaperSizeListExport, object userState) {
            if ((this.onBeginPaperSizeListExportDelegate == null)) {
                this.onBeginPaperSizeListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListExport);
            }
            if ((this.onEndPaperSizeListExportDelegate == null)) {
                this.onEndPaperSizeListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListExport);
            }
            if ((this.onPaperSizeListExportCompletedDelegate == null)) {
                this.onPaperSizeListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListExportCompleted);
            }
            // InvokeAsync returns before the export finishes, and the outcome arrives through
            // PaperSizeListExportCompleted.
            base.InvokeAsync(this.onBeginPaperSizeListExportDelegate, new object[] {
                        PaperSizeListExport}, this.onEndPaperSizeListExportDelegate, this.onPaperSizeListExportCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for import; the channel receives the request wrapper as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse1 PrintServicePortType.PaperSizeListImport(PaperSizeListImportRequest request) {
            return base.Channel.PaperSizeListImport(request);
        }

        /// <summary>
        /// Blocking import. It wraps the argument, sends it, waits for the reply and returns the
        /// inner PaperSizeListImportResponse.
        /// </summary>
        public PaperSizeListImportResponse PaperSizeListImport(PaperSizeListImport PaperSizeListImport1) {
            VELDEVAN.PrintService.PaperSizeListImportRequest inValue = new VELDEVAN.PrintService.PaperSizeListImportRequest();
            inValue.PaperSizeListImport = PaperSizeListImport1;
            return ((PrintServicePortType)(this)).PaperSizeListImport(inValue).PaperSizeListImportResponse;
        }

        /// <summary>
        /// Explicit Begin for import, forwarding callback and asyncState to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeListImport(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for import; end it with EndPaperSizeListImport, passing this same
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeListImport(PaperSizeListImport PaperSizeListImport, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeListImportRequest inValue = new VELDEVAN.PrintService.PaperSizeListImportRequest();
            inValue.PaperSizeListImport = PaperSizeListImport;
            return ((PrintServicePortType)(this)).BeginPaperSizeListImport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for import, returning the outer wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeListImportResponse1 PrintServicePortType.EndPaperSizeListImport(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeListImport(result);
        }

        /// <summary>
        /// Public End for import. It unwraps the reply, and a failed call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeListImportResponse EndPaperSizeListImport(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeListImport(result).PaperSizeListImportResponse;
        }

        /// <summary>
        /// Import's begin delegate; it reads the only input placed in the array by
        /// PaperSizeListImportAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeListImport inValue = ((PaperSizeListImport)(inValues[0]));
            return this.BeginPaperSizeListImport(inValue, callback, asyncState);
        }

        /// <summary>
        /// Import's end delegate; the response becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndPaperSizeListImport(System.IAsyncResult result) {
            PaperSizeListImportResponse retVal = this.EndPaperSizeListImport(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Raises PaperSizeListImportCompleted on the captured context, carrying the error, cancel
        /// flag and user state from ClientBase.
        /// </summary>
        private void OnPaperSizeListImportCompleted(object state) {
            if ((this.PaperSizeListImportCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeListImportCompleted(this, new PaperSizeListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PaperSizeListImportAsync(PaperSizeListImport PaperSizeListImport) {
            this.PaperSizeListImportAsync(PaperSizeListImport, null);
        }

        /// <summary>
        /// Non-blocking import. Its three delegates are built once per client instance and stored
        /// in fields.
        /// </summary>
        public void PaperSizeListImportAsync(PaperSizeListImport PaperSizeListImport, object userState) {
            if ((this.onBeginPaperSizeListImportDelegate == null)) {
                this.onBeginPaperSizeListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeListImport);
            }
            if ((this.onEndPaperSizeListImportDelegate == null)) {
                this.onEndPaperSizeListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeListImport);
            }
            if ((this.onPaperSizeListImportCompletedDelegate == null)) {
                this.onPaperSizeListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeListImportCompleted);
            }
            // A failure in the begin or end step reaches the handler as e.Error instead of being
            // thrown from this method.
            base.InvokeAsync(this.onBeginPaperSizeListImportDelegate, new object[] {
                        PaperSizeListImport}, this.onEndPaperSizeListImportDelegate, this.onPaperSizeListImportCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for the paper-size file move; it forwards the wrapped request
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeMoveFileResponse1 PrintServicePortType.PaperSizeMoveFile(PaperSizeMoveFileRequest request) {
            return base.Channel.PaperSizeMoveFile(request);
        }

        /// <summary>
        /// Blocking move-file call. It wraps PaperSizeMoveFile1 in a PaperSizeMoveFileRequest and
        /// returns the inner PaperSizeMoveFileResponse.
        /// </summary>
        public PaperSizeMoveFileResponse PaperSizeMoveFile(PaperSizeMoveFile PaperSizeMoveFile1) {
            VELDEVAN.PrintService.PaperSizeMoveFileRequest inValue = new VELDEVAN.PrintService.PaperSizeMoveFileRequest();
            inValue.PaperSizeMoveFile = PaperSizeMoveFile1;
            return ((PrintServicePortType)(this)).PaperSizeMoveFile(inValue).PaperSizeMoveFileResponse;
        }

        /// <summary>
        /// Explicit Begin for move-file; it returns without waiting for the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginPaperSizeMoveFile(PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPaperSizeMoveFile(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for move-file. The returned IAsyncResult is what EndPaperSizeMoveFile
        /// expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeMoveFile(PaperSizeMoveFile PaperSizeMoveFile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PaperSizeMoveFileRequest inValue = new VELDEVAN.PrintService.PaperSizeMoveFileRequest();
            inValue.PaperSizeMoveFile = PaperSizeMoveFile;
            return ((PrintServicePortType)(this)).BeginPaperSizeMoveFile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for move-file, returning the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaperSizeMoveFileResponse1 PrintServicePortType.EndPaperSizeMoveFile(System.IAsyncResult result) {
            return base.Channel.EndPaperSizeMoveFile(result);
        }

        /// <summary>
        /// Public End for move-file. It unwraps the reply, and remote faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PaperSizeMoveFileResponse EndPaperSizeMoveFile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndPaperSizeMoveFile(result).PaperSizeMoveFileResponse;
        }

        /// <summary>
        /// Move-file's begin delegate; it unpacks inValues[0] as PaperSizeMoveFile.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeMoveFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PaperSizeMoveFile inValue = ((PaperSizeMoveFile)(inValues[0]));
            return this.BeginPaperSizeMoveFile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Move-file's end delegate; the response becomes the only entry of the results array.
        /// </summary>
        private object[] OnEndPaperSizeMoveFile(System.IAsyncResult result) {
            PaperSizeMoveFileResponse retVal = this.EndPaperSizeMoveFile(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Delivers the move-file outcome to PaperSizeMoveFileCompleted when a handler is attached,
        /// and otherwise discards it.
        /// </summary>
        private void OnPaperSizeMoveFileCompleted(object state) {
            if ((this.PaperSizeMoveFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeMoveFileCompleted(this, new PaperSizeMoveFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PaperSizeMoveFileAsync(PaperSizeMoveFile PaperSizeMoveFile) {
            this.PaperSizeMoveFileAsync(PaperSizeMoveFile, null);
        }

        /// <summary>
        /// Event-based move-file. Its three delegates are cached after the first call.
        /// </summary>
        public void PaperSizeMoveFileAsync(PaperSizeMoveFile PaperSizeMoveFile, object userState) {
            if ((this.onBeginPaperSizeMoveFileDelegate == null)) {
                this.onBeginPaperSizeMoveFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginPaperSizeMoveFile);
            }
            if ((this.onEndPaperSizeMoveFileDelegate == null)) {
                this.onEndPaperSizeMoveFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndPaperSizeMoveFile);
            }
            if ((this.onPaperSizeMoveFileCompletedDelegate == null)) {
                this.onPaperSizeMoveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeMoveFileCompleted);
            }
            // The begin, end and completion steps all run through ClientBase.InvokeAsync, with
            // userState echoed back as e.UserState.
            base.InvokeAsync(this.onBeginPaperSizeMoveFileDelegate, new object[] {
                        PaperSizeMoveFile}, this.onEndPaperSizeMoveFileDelegate, this.onPaperSizeMoveFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for the cluster list query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClusterListResponse1 PrintServicePortType.GetClusterList(GetClusterListRequest request) {
            return base.Channel.GetClusterList(request);
        }

        /// <summary>
        /// Blocking cluster list query. It wraps the argument in a GetClusterListRequest and
        /// returns the inner GetClusterListResponse from the reply wrapper.
        /// </summary>
        public GetClusterListResponse GetClusterList(GetClusterList GetClusterList1) {
            VELDEVAN.PrintService.GetClusterListRequest inValue = new VELDEVAN.PrintService.GetClusterListRequest();
            inValue.GetClusterList = GetClusterList1;
            return ((PrintServicePortType)(this)).GetClusterList(inValue).GetClusterListResponse;
        }

        /// <summary>
        /// Explicit Begin for the cluster list query; it forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetClusterList(GetClusterListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClusterList(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for the cluster list; pair it with EndGetClusterList, passing the same
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClusterList(GetClusterList GetClusterList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetClusterListRequest inValue = new VELDEVAN.PrintService.GetClusterListRequest();
            inValue.GetClusterList = GetClusterList;
            return ((PrintServicePortType)(this)).BeginGetClusterList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for the cluster list, returning the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetClusterListResponse1 PrintServicePortType.EndGetClusterList(System.IAsyncResult result) {
            return base.Channel.EndGetClusterList(result);
        }

        /// <summary>
        /// Public End for the cluster list. It unwraps the reply and throws any fault from the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetClusterListResponse EndGetClusterList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndGetClusterList(result).GetClusterListResponse;
        }

        /// <summary>
        /// Cluster-list begin delegate; element 0 is the GetClusterList given to
        /// GetClusterListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetClusterList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetClusterList inValue = ((GetClusterList)(inValues[0]));
            return this.BeginGetClusterList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Cluster-list end delegate; it wraps the response for e.Results.
        /// </summary>
        private object[] OnEndGetClusterList(System.IAsyncResult result) {
            GetClusterListResponse retVal = this.EndGetClusterList(result);
            return new object[] {
            retVal};
        }

        /// <summary>
        /// Raises GetClusterListCompleted on the captured synchronization context when a handler is
        /// subscribed.
        /// </summary>
        private void OnGetClusterListCompleted(object state) {
            if ((this.GetClusterListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClusterListCompleted(this, new GetClusterListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetClusterListAsync(GetClusterList GetClusterList) {
            this.GetClusterListAsync(GetClusterList, null);
        }

        /// <summary>
        /// Non-blocking cluster list query. It reuses the cached delegates after the first call.
        /// </summary>
        public void GetClusterListAsync(GetClusterList GetClusterList, object userState) {
            if ((this.onBeginGetClusterListDelegate == null)) {
                this.onBeginGetClusterListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetClusterList);
            }
            if ((this.onEndGetClusterListDelegate == null)) {
                this.onEndGetClusterListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetClusterList);
            }
            if ((this.onGetClusterListCompletedDelegate == null)) {
                this.onGetClusterListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClusterListCompleted);
            }
            // The outcome, success or error, arrives only through GetClusterListCompleted.
            base.InvokeAsync(this.onBeginGetClusterListDelegate, new object[] {
                        GetClusterList}, this.onEndGetClusterListDelegate, this.onGetClusterListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit blocking member for the assigned-tray list query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssignedTrayListResponse1 PrintServicePortType.GetAssignedTrayList(GetAssignedTrayListRequest request) {
            return base.Channel.GetAssignedTrayList(request);
        }

        /// <summary>
        /// Blocking tray list query. It wraps the argument in a GetAssignedTrayListRequest and
        /// returns the inner GetAssignedTrayListResponse.
        /// </summary>
        public GetAssignedTrayListResponse GetAssignedTrayList(GetAssignedTrayList GetAssignedTrayList1) {
            VELDEVAN.PrintService.GetAssignedTrayListRequest inValue = new VELDEVAN.PrintService.GetAssignedTrayListRequest();
            inValue.GetAssignedTrayList = GetAssignedTrayList1;
            return ((PrintServicePortType)(this)).GetAssignedTrayList(inValue).GetAssignedTrayListResponse;
        }

        /// <summary>
        /// Explicit Begin for the tray list query; callback and asyncState pass through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetAssignedTrayList(GetAssignedTrayListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssignedTrayList(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for the tray list query, which must be ended with EndGetAssignedTrayList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAssignedTrayList(GetAssignedTrayList GetAssignedTrayList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetAssignedTrayListRequest inValue = new VELDEVAN.PrintService.GetAssignedTrayListRequest();
            inValue.GetAssignedTrayList = GetAssignedTrayList;
            return ((PrintServicePortType)(this)).BeginGetAssignedTrayList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End for the tray list query, returning the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssignedTrayListResponse1 PrintServicePortType.EndGetAssignedTrayList(System.IAsyncResult result) {
            return base.Channel.EndGetAssignedTrayList(result);
        }

        /// <summary>
        /// Public End for the tray list query. It unwraps the reply, and faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetAssignedTrayListResponse EndGetAssignedTrayList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndGetAssignedTrayList(result).GetAssignedTrayListResponse;
        }

        /// <summary>
        /// Tray-list begin delegate; it casts the only input back to GetAssignedTrayList before
        /// calling the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssignedTrayList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetAssignedTrayList inValue = ((GetAssignedTrayList)(inValues[0]));
            return this.BeginGetAssignedTrayList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Tray-list end delegate; it places the response at index 0 of the results array that
        /// ClientBase passes to the completion callback.
        /// </summary>
        private object[] OnEndGetAssignedTrayList(System.IAsyncResult result) {
            GetAssignedTrayListResponse retVal = this.EndGetAssignedTrayList(result);
            return new object[] {
            retVal};
        }
    }
}
