/*
 * Calls a SOAP print service for thumbnail image settings and pages, layout property data,
 * imposition layout, finished size and imposition sheet layout. For each operation, a public
 * synchronous method takes only the message body. It wraps the body in a request message, sends it
 * through an explicit interface implementation that forwards to the WCF channel from ClientBase,
 * and then unwraps the body from the response message. Begin/End pairs do the same wrapping around
 * the channel's asynchronous pattern. The two-argument Async methods pass cached begin, end and
 * completion delegates to ClientBase.InvokeAsync, which runs Begin, then End, and posts the
 * outcome to the operation's Completed event. The cached delegate fields are the only state these
 * members keep.
 */
namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin step given to InvokeAsync for getCreateThumbnailImageSettings. It stays null until
        /// getCreateThumbnailImageSettingsAsync first runs, and the same instance is reused on
        /// every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCreateThumbnailImageSettingsDelegate;
        
        /// <summary>
        /// End step given to InvokeAsync. It turns the finished IAsyncResult into the one-element
        /// object[] that becomes InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCreateThumbnailImageSettingsDelegate;
        
        /// <summary>
        /// Completion callback. InvokeAsync posts it through the synchronization context captured
        /// when the call started, so getCreateThumbnailImageSettingsCompleted is raised on that
        /// context, for example a UI thread, rather than on the I/O thread that finished the call.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetCreateThumbnailImageSettingsCompletedDelegate;
        
        /// <summary>
        /// Begin, end and completion delegates for getCreatedThumbnailImagePage.
        /// getCreatedThumbnailImagePageAsync fills all three, and each one is filled only while it
        /// is still null.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCreatedThumbnailImagePageDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCreatedThumbnailImagePageDelegate;
        
        private System.Threading.SendOrPostCallback ongetCreatedThumbnailImagePageCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for getExistThumbnailImagePage, created lazily and reused the same way as
        /// the sets above.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetExistThumbnailImagePageDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetExistThumbnailImagePageDelegate;
        
        private System.Threading.SendOrPostCallback ongetExistThumbnailImagePageCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for getLayoutPropsData; each field is filled on the first
        /// getLayoutPropsDataAsync call and then kept for the life of the client.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetLayoutPropsDataDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetLayoutPropsDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetLayoutPropsDataCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for getImpositionLayout, read and written only by
        /// getImpositionLayoutAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetImpositionLayoutDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetImpositionLayoutDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionLayoutCompletedDelegate;
        
        /// <summary>
        /// Delegate trio for getFinishedSize, read and written only by getFinishedSizeAsync.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetFinishedSizeDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetFinishedSizeDelegate;
        
        private System.Threading.SendOrPostCallback ongetFinishedSizeCompletedDelegate;
        
        /// <summary>
        /// Explicit interface implementation, callable only through a PrintServicePortType
        /// reference. It forwards the wrapped request unchanged to the channel, which serializes
        /// it, waits for the reply and deserializes it into the Response1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse1 PrintService.PrintServicePortType.getCreateThumbnailImageSettings(VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest request) {
            // base.Channel is the proxy ClientBase creates for the contract. Faults and
            // communication exceptions from the call are not caught here and reach the caller
            // directly.
            return base.Channel.getCreateThumbnailImageSettings(request);
        }

        /// <summary>
        /// Starts the operation on the channel without blocking. callback and asyncState pass
        /// straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetCreateThumbnailImageSettings(VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest request, System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must later go to the matching End method, which
            // yields the reply or rethrows the call's failure.
            return base.Channel.BegingetCreateThumbnailImageSettings(request, callback, asyncState);
        }

        /// <summary>
        /// Finishes a call started by the explicit Begin above. Exceptions raised by the remote
        /// call surface here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse1 PrintService.PrintServicePortType.EndgetCreateThumbnailImageSettings(System.IAsyncResult result) {
            return base.Channel.EndgetCreateThumbnailImageSettings(result);
        }
        
        /// <summary>
        /// Caller-facing synchronous form: it hides the Request and Response1 wrapper types, so
        /// code outside only deals with the body classes.
        /// </summary>
        public VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse getCreateThumbnailImageSettings(VELDEVAN.PrintService.getCreateThumbnailImageSettings getCreateThumbnailImageSettings1) {
            VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest inValue = new VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest();
            // The body is the wrapper's single member. No null check is made, so a null argument
            // is wrapped and sent as is.
            inValue.getCreateThumbnailImageSettings = getCreateThumbnailImageSettings1;
            // The cast is required because explicit implementations can only be called through an
            // interface reference; without it, this name would not resolve to the wrapper-taking
            // method.
            VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCreateThumbnailImageSettings(inValue);
            // Only the body member of the reply wrapper is returned to the caller.
            return retVal.getCreateThumbnailImageSettingsResponse;
        }
        
        /// <summary>
        /// Asynchronous-pattern form of the method above. It wraps the body the same way and
        /// returns the channel's IAsyncResult untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreateThumbnailImageSettings(VELDEVAN.PrintService.getCreateThumbnailImageSettings getCreateThumbnailImageSettings, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest inValue = new VELDEVAN.PrintService.getCreateThumbnailImageSettingsRequest();
            inValue.getCreateThumbnailImageSettings = getCreateThumbnailImageSettings;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCreateThumbnailImageSettings(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BegingetCreateThumbnailImageSettings. It completes the call through the
        /// explicit End and unwraps the body exactly as the synchronous method does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse EndgetCreateThumbnailImageSettings(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCreateThumbnailImageSettings(result);
            return retVal.getCreateThumbnailImageSettingsResponse;
        }
        
        /// <summary>
        /// Has the ClientBase.BeginOperationDelegate shape that InvokeAsync needs. inValues is the
        /// array packed by getCreateThumbnailImageSettingsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCreateThumbnailImageSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the body because the Async method packs exactly one element. Changing
            // the packing order or count there would break this cast.
            VELDEVAN.PrintService.getCreateThumbnailImageSettings getCreateThumbnailImageSettings1 = ((VELDEVAN.PrintService.getCreateThumbnailImageSettings)(inValues[0]));
            return this.BegingetCreateThumbnailImageSettings(getCreateThumbnailImageSettings1, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. InvokeAsync calls it once the channel signals
        /// completion.
        /// </summary>
        private object[] OnEndgetCreateThumbnailImageSettings(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreateThumbnailImageSettingsResponse retVal = this.EndgetCreateThumbnailImageSettings(result);
            // The reply goes in a one-element array that becomes Results of the completion args.
            // If End throws, InvokeAsync records the exception as Error instead, and Results is
            // left without the reply.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. When no handler is attached to
        /// getCreateThumbnailImageSettingsCompleted, the reply and any error are silently dropped.
        /// </summary>
        private void OngetCreateThumbnailImageSettingsCompleted(object state) {
            if ((this.getCreateThumbnailImageSettingsCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the SendOrPostCallback
                // state, which is why this direct cast is used.
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. UserState is the value given to the Async call, so handlers can tell
                // overlapping calls apart.
                this.getCreateThumbnailImageSettingsCompleted(this, new VELDEVAN.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCreateThumbnailImageSettingsAsync(VELDEVAN.PrintService.getCreateThumbnailImageSettings getCreateThumbnailImageSettings) {
            // Overload without a user state. It passes null, so handlers receive a null UserState.
            this.getCreateThumbnailImageSettingsAsync(getCreateThumbnailImageSettings, null);
        }
        
        /// <remarks/>
        public void getCreateThumbnailImageSettingsAsync(VELDEVAN.PrintService.getCreateThumbnailImageSettings getCreateThumbnailImageSettings, object userState) {
            // The three delegates are built on first use and kept in fields, so repeated Async
            // calls reuse the same instances.
            if ((this.onBegingetCreateThumbnailImageSettingsDelegate == null)) {
                this.onBegingetCreateThumbnailImageSettingsDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCreateThumbnailImageSettings);
            }
            if ((this.onEndgetCreateThumbnailImageSettingsDelegate == null)) {
                this.onEndgetCreateThumbnailImageSettingsDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetCreateThumbnailImageSettings);
            }
            if ((this.ongetCreateThumbnailImageSettingsCompletedDelegate == null)) {
                this.ongetCreateThumbnailImageSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreateThumbnailImageSettingsCompleted);
            }
            // InvokeAsync calls the begin delegate with the one-element array, then the end
            // delegate when the call completes, then posts the completion delegate together with
            // userState.
            base.InvokeAsync(this.onBegingetCreateThumbnailImageSettingsDelegate, new object[] {
                        getCreateThumbnailImageSettings}, this.onEndgetCreateThumbnailImageSettingsDelegate, this.ongetCreateThumbnailImageSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getCreatedThumbnailImagePage. It hands the request wrapper
        /// directly to the channel and returns the raw Response1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse1 PrintService.PrintServicePortType.getCreatedThumbnailImagePage(VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest request) {
            return base.Channel.getCreatedThumbnailImagePage(request);
        }
        
        /// <summary>
        /// Non-blocking start on the channel; the returned IAsyncResult belongs to the explicit
        /// EndgetCreatedThumbnailImagePage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetCreatedThumbnailImagePage(VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCreatedThumbnailImagePage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call tied to result finishes, then returns the reply wrapper or
        /// rethrows the call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse1 PrintService.PrintServicePortType.EndgetCreatedThumbnailImagePage(System.IAsyncResult result) {
            return base.Channel.EndgetCreatedThumbnailImagePage(result);
        }
        
        /// <summary>
        /// Wraps the body, sends it synchronously and returns the unwrapped reply body.
        /// </summary>
        public VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse getCreatedThumbnailImagePage(VELDEVAN.PrintService.getCreatedThumbnailImagePage getCreatedThumbnailImagePage1) {
            VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest inValue = new VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest();
            inValue.getCreatedThumbnailImagePage = getCreatedThumbnailImagePage1;
            // The interface cast reaches the explicit implementation, which is hidden from
            // ordinary member access on this class.
            VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getCreatedThumbnailImagePage(inValue);
            return retVal.getCreatedThumbnailImagePageResponse;
        }
        
        /// <summary>
        /// Begin form taking the plain body. The request wrapper is built here rather than by the
        /// caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreatedThumbnailImagePage(VELDEVAN.PrintService.getCreatedThumbnailImagePage getCreatedThumbnailImagePage, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest inValue = new VELDEVAN.PrintService.getCreatedThumbnailImagePageRequest();
            inValue.getCreatedThumbnailImagePage = getCreatedThumbnailImagePage;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetCreatedThumbnailImagePage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call from BegingetCreatedThumbnailImagePage and returns only the body from
        /// the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse EndgetCreatedThumbnailImagePage(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCreatedThumbnailImagePage(result);
            return retVal.getCreatedThumbnailImagePageResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the body from the first slot of inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetCreatedThumbnailImagePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getCreatedThumbnailImagePage getCreatedThumbnailImagePage1 = ((VELDEVAN.PrintService.getCreatedThumbnailImagePage)(inValues[0]));
            return this.BegingetCreatedThumbnailImagePage(getCreatedThumbnailImagePage1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. Its one-element result is what handlers of
        /// getCreatedThumbnailImagePageCompleted receive through the args' Results.
        /// </summary>
        private object[] OnEndgetCreatedThumbnailImagePage(System.IAsyncResult result) {
            VELDEVAN.PrintService.getCreatedThumbnailImagePageResponse retVal = this.EndgetCreatedThumbnailImagePage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getCreatedThumbnailImagePageCompleted only if a handler is attached; nothing is
        /// raised or stored otherwise.
        /// </summary>
        private void OngetCreatedThumbnailImagePageCompleted(object state) {
            if ((this.getCreatedThumbnailImagePageCompleted != null)) {
                // state is the completion record built by InvokeAsync, carrying either the results
                // or the error from the end step.
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCreatedThumbnailImagePageCompleted(this, new VELDEVAN.PrintService.getCreatedThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getCreatedThumbnailImagePageAsync(VELDEVAN.PrintService.getCreatedThumbnailImagePage getCreatedThumbnailImagePage) {
            // Forwards with a null user state.
            this.getCreatedThumbnailImagePageAsync(getCreatedThumbnailImagePage, null);
        }
        
        /// <remarks/>
        public void getCreatedThumbnailImagePageAsync(VELDEVAN.PrintService.getCreatedThumbnailImagePage getCreatedThumbnailImagePage, object userState) {
            // Each of the three delegates is created only if its field is still null, so only the
            // first call allocates them.
            if ((this.onBegingetCreatedThumbnailImagePageDelegate == null)) {
                this.onBegingetCreatedThumbnailImagePageDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCreatedThumbnailImagePage);
            }
            if ((this.onEndgetCreatedThumbnailImagePageDelegate == null)) {
                this.onEndgetCreatedThumbnailImagePageDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetCreatedThumbnailImagePage);
            }
            if ((this.ongetCreatedThumbnailImagePageCompletedDelegate == null)) {
                this.ongetCreatedThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreatedThumbnailImagePageCompleted);
            }
            // Starts the event-based call. Completion reaches the caller only through
            // getCreatedThumbnailImagePageCompleted, never as a return value.
            base.InvokeAsync(this.onBegingetCreatedThumbnailImagePageDelegate, new object[] {
                        getCreatedThumbnailImagePage}, this.onEndgetCreatedThumbnailImagePageDelegate, this.ongetCreatedThumbnailImagePageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getExistThumbnailImagePage. The wrapped request goes
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getExistThumbnailImagePageResponse1 PrintService.PrintServicePortType.getExistThumbnailImagePage(VELDEVAN.PrintService.getExistThumbnailImagePageRequest request) {
            return base.Channel.getExistThumbnailImagePage(request);
        }
        
        /// <summary>
        /// Starts getExistThumbnailImagePage on the channel and returns immediately.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetExistThumbnailImagePage(VELDEVAN.PrintService.getExistThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetExistThumbnailImagePage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply wrapper for a call started by the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getExistThumbnailImagePageResponse1 PrintService.PrintServicePortType.EndgetExistThumbnailImagePage(System.IAsyncResult result) {
            return base.Channel.EndgetExistThumbnailImagePage(result);
        }
        
        /// <summary>
        /// Synchronous call that takes and returns plain bodies, with the wrapping done here.
        /// </summary>
        public VELDEVAN.PrintService.getExistThumbnailImagePageResponse getExistThumbnailImagePage(VELDEVAN.PrintService.getExistThumbnailImagePage getExistThumbnailImagePage1) {
            VELDEVAN.PrintService.getExistThumbnailImagePageRequest inValue = new VELDEVAN.PrintService.getExistThumbnailImagePageRequest();
            inValue.getExistThumbnailImagePage = getExistThumbnailImagePage1;
            // The call blocks the current thread until the reply arrives or the channel throws.
            VELDEVAN.PrintService.getExistThumbnailImagePageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getExistThumbnailImagePage(inValue);
            return retVal.getExistThumbnailImagePageResponse;
        }
        
        /// <summary>
        /// Wraps the body and starts the asynchronous-pattern call. callback runs when the channel
        /// completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistThumbnailImagePage(VELDEVAN.PrintService.getExistThumbnailImagePage getExistThumbnailImagePage, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getExistThumbnailImagePageRequest inValue = new VELDEVAN.PrintService.getExistThumbnailImagePageRequest();
            inValue.getExistThumbnailImagePage = getExistThumbnailImagePage;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetExistThumbnailImagePage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and unwraps its body. It must be given the IAsyncResult from
        /// BegingetExistThumbnailImagePage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getExistThumbnailImagePageResponse EndgetExistThumbnailImagePage(System.IAsyncResult result) {
            VELDEVAN.PrintService.getExistThumbnailImagePageResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetExistThumbnailImagePage(result);
            return retVal.getExistThumbnailImagePageResponse;
        }
        
        /// <summary>
        /// InvokeAsync begin adapter. The single element it reads is placed by
        /// getExistThumbnailImagePageAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetExistThumbnailImagePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getExistThumbnailImagePage getExistThumbnailImagePage1 = ((VELDEVAN.PrintService.getExistThumbnailImagePage)(inValues[0]));
            return this.BegingetExistThumbnailImagePage(getExistThumbnailImagePage1, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync end adapter. It packs the reply body as the only element of Results.
        /// </summary>
        private object[] OnEndgetExistThumbnailImagePage(System.IAsyncResult result) {
            VELDEVAN.PrintService.getExistThumbnailImagePageResponse retVal = this.EndgetExistThumbnailImagePage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. It raises the event on the context captured by InvokeAsync, and
        /// skips raising it when no handler is attached.
        /// </summary>
        private void OngetExistThumbnailImagePageCompleted(object state) {
            if ((this.getExistThumbnailImagePageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Typed args are built from the generic completion record, so handlers see Error
                // set whenever the end step threw.
                this.getExistThumbnailImagePageCompleted(this, new VELDEVAN.PrintService.getExistThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getExistThumbnailImagePageAsync(VELDEVAN.PrintService.getExistThumbnailImagePage getExistThumbnailImagePage) {
            // Overload that supplies no user state.
            this.getExistThumbnailImagePageAsync(getExistThumbnailImagePage, null);
        }
        
        /// <remarks/>
        public void getExistThumbnailImagePageAsync(VELDEVAN.PrintService.getExistThumbnailImagePage getExistThumbnailImagePage, object userState) {
            // The lazy setup keeps one delegate instance per role for the life of the client.
            if ((this.onBegingetExistThumbnailImagePageDelegate == null)) {
                this.onBegingetExistThumbnailImagePageDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetExistThumbnailImagePage);
            }
            if ((this.onEndgetExistThumbnailImagePageDelegate == null)) {
                this.onEndgetExistThumbnailImagePageDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetExistThumbnailImagePage);
            }
            if ((this.ongetExistThumbnailImagePageCompletedDelegate == null)) {
                this.ongetExistThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistThumbnailImagePageCompleted);
            }
            // The body is packed as the single element that OnBegingetExistThumbnailImagePage
            // reads back at index 0.
            base.InvokeAsync(this.onBegingetExistThumbnailImagePageDelegate, new object[] {
                        getExistThumbnailImagePage}, this.onEndgetExistThumbnailImagePageDelegate, this.ongetExistThumbnailImagePageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getLayoutPropsData. It forwards the request wrapper to the
        /// channel and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLayoutPropsDataResponse1 PrintService.PrintServicePortType.getLayoutPropsData(VELDEVAN.PrintService.getLayoutPropsDataRequest request) {
            return base.Channel.getLayoutPropsData(request);
        }

        /// <summary>
        /// Begins getLayoutPropsData on the channel; callback and asyncState go through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetLayoutPropsData(VELDEVAN.PrintService.getLayoutPropsDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLayoutPropsData(request, callback, asyncState);
        }

        /// <summary>
        /// Waits for and returns the response wrapper of a started getLayoutPropsData call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getLayoutPropsDataResponse1 PrintService.PrintServicePortType.EndgetLayoutPropsData(System.IAsyncResult result) {
            return base.Channel.EndgetLayoutPropsData(result);
        }
        
        /// <summary>
        /// Public synchronous getLayoutPropsData. It builds the request wrapper, calls through the
        /// interface and returns the reply body.
        /// </summary>
        public VELDEVAN.PrintService.getLayoutPropsDataResponse getLayoutPropsData(VELDEVAN.PrintService.getLayoutPropsData getLayoutPropsData1) {
            VELDEVAN.PrintService.getLayoutPropsDataRequest inValue = new VELDEVAN.PrintService.getLayoutPropsDataRequest();
            inValue.getLayoutPropsData = getLayoutPropsData1;
            VELDEVAN.PrintService.getLayoutPropsDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getLayoutPropsData(inValue);
            // The wrapper is discarded; callers only see the body.
            return retVal.getLayoutPropsDataResponse;
        }
        
        /// <summary>
        /// Asynchronous-pattern start taking the plain body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLayoutPropsData(VELDEVAN.PrintService.getLayoutPropsData getLayoutPropsData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLayoutPropsDataRequest inValue = new VELDEVAN.PrintService.getLayoutPropsDataRequest();
            inValue.getLayoutPropsData = getLayoutPropsData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetLayoutPropsData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and applies the same unwrapping as the synchronous method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getLayoutPropsDataResponse EndgetLayoutPropsData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLayoutPropsDataResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetLayoutPropsData(result);
            return retVal.getLayoutPropsDataResponse;
        }
        
        /// <summary>
        /// Adapter from InvokeAsync's object[] form to the typed Begin method.
        /// </summary>
        private System.IAsyncResult OnBegingetLayoutPropsData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getLayoutPropsData getLayoutPropsData1 = ((VELDEVAN.PrintService.getLayoutPropsData)(inValues[0]));
            return this.BegingetLayoutPropsData(getLayoutPropsData1, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter from the typed End method to InvokeAsync's object[] form.
        /// </summary>
        private object[] OnEndgetLayoutPropsData(System.IAsyncResult result) {
            VELDEVAN.PrintService.getLayoutPropsDataResponse retVal = this.EndgetLayoutPropsData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getLayoutPropsDataCompleted with sender set to this client.
        /// </summary>
        private void OngetLayoutPropsDataCompleted(object state) {
            if ((this.getLayoutPropsDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLayoutPropsDataCompleted(this, new VELDEVAN.PrintService.getLayoutPropsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getLayoutPropsDataAsync(VELDEVAN.PrintService.getLayoutPropsData getLayoutPropsData) {
            // Forwards with a null user state.
            this.getLayoutPropsDataAsync(getLayoutPropsData, null);
        }
        
        /// <remarks/>
        public void getLayoutPropsDataAsync(VELDEVAN.PrintService.getLayoutPropsData getLayoutPropsData, object userState) {
            // The delegates are created on first use and then reused.
            if ((this.onBegingetLayoutPropsDataDelegate == null)) {
                this.onBegingetLayoutPropsDataDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLayoutPropsData);
            }
            if ((this.onEndgetLayoutPropsDataDelegate == null)) {
                this.onEndgetLayoutPropsDataDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLayoutPropsData);
            }
            if ((this.ongetLayoutPropsDataCompletedDelegate == null)) {
                this.ongetLayoutPropsDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLayoutPropsDataCompleted);
            }
            // One InvokeAsync call ties together the begin, end and completion steps for this
            // operation and carries userState to the handler.
            base.InvokeAsync(this.onBegingetLayoutPropsDataDelegate, new object[] {
                        getLayoutPropsData}, this.onEndgetLayoutPropsDataDelegate, this.ongetLayoutPropsDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getImpositionLayout. It forwards the wrapped request and
        /// returns the wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionLayoutResponse1 PrintService.PrintServicePortType.getImpositionLayout(VELDEVAN.PrintService.getImpositionLayoutRequest request) {
            return base.Channel.getImpositionLayout(request);
        }

        /// <summary>
        /// Non-blocking start of getImpositionLayout on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetImpositionLayout(VELDEVAN.PrintService.getImpositionLayoutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionLayout(request, callback, asyncState);
        }

        /// <summary>
        /// Ends the getImpositionLayout call whose IAsyncResult is given and returns the reply
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionLayoutResponse1 PrintService.PrintServicePortType.EndgetImpositionLayout(System.IAsyncResult result) {
            return base.Channel.EndgetImpositionLayout(result);
        }
        
        /// <summary>
        /// Synchronous getImpositionLayout on plain bodies. Exceptions from the channel propagate
        /// unchanged.
        /// </summary>
        public VELDEVAN.PrintService.getImpositionLayoutResponse getImpositionLayout(VELDEVAN.PrintService.getImpositionLayout getImpositionLayout1) {
            VELDEVAN.PrintService.getImpositionLayoutRequest inValue = new VELDEVAN.PrintService.getImpositionLayoutRequest();
            inValue.getImpositionLayout = getImpositionLayout1;
            // The interface cast selects the wrapper-taking explicit implementation, not this
            // public method.
            VELDEVAN.PrintService.getImpositionLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImpositionLayout(inValue);
            return retVal.getImpositionLayoutResponse;
        }
        
        /// <summary>
        /// Begin form that builds the request wrapper from the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionLayout(VELDEVAN.PrintService.getImpositionLayout getImpositionLayout, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getImpositionLayoutRequest inValue = new VELDEVAN.PrintService.getImpositionLayoutRequest();
            inValue.getImpositionLayout = getImpositionLayout;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImpositionLayout(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End form that strips the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getImpositionLayoutResponse EndgetImpositionLayout(System.IAsyncResult result) {
            VELDEVAN.PrintService.getImpositionLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImpositionLayout(result);
            return retVal.getImpositionLayoutResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It casts inValues[0] back to the body type packed by
        /// getImpositionLayoutAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getImpositionLayout getImpositionLayout1 = ((VELDEVAN.PrintService.getImpositionLayout)(inValues[0]));
            return this.BegingetImpositionLayout(getImpositionLayout1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. A failure in EndgetImpositionLayout is captured by InvokeAsync as the args'
        /// Error.
        /// </summary>
        private object[] OnEndgetImpositionLayout(System.IAsyncResult result) {
            VELDEVAN.PrintService.getImpositionLayoutResponse retVal = this.EndgetImpositionLayout(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. Without a subscriber to getImpositionLayoutCompleted, the outcome
        /// is discarded.
        /// </summary>
        private void OngetImpositionLayoutCompleted(object state) {
            if ((this.getImpositionLayoutCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionLayoutCompleted(this, new VELDEVAN.PrintService.getImpositionLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getImpositionLayoutAsync(VELDEVAN.PrintService.getImpositionLayout getImpositionLayout) {
            // Forwards with a null user state.
            this.getImpositionLayoutAsync(getImpositionLayout, null);
        }
        
        /// <remarks/>
        public void getImpositionLayoutAsync(VELDEVAN.PrintService.getImpositionLayout getImpositionLayout, object userState) {
            // The three fields are filled lazily, one check each, before the first InvokeAsync
            // call.
            if ((this.onBegingetImpositionLayoutDelegate == null)) {
                this.onBegingetImpositionLayoutDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionLayout);
            }
            if ((this.onEndgetImpositionLayoutDelegate == null)) {
                this.onEndgetImpositionLayoutDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionLayout);
            }
            if ((this.ongetImpositionLayoutCompletedDelegate == null)) {
                this.ongetImpositionLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionLayoutCompleted);
            }
            // The body travels as the only element of the array, and userState comes back
            // unchanged in the completion args.
            base.InvokeAsync(this.onBegingetImpositionLayoutDelegate, new object[] {
                        getImpositionLayout}, this.onEndgetImpositionLayoutDelegate, this.ongetImpositionLayoutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getFinishedSize. It sends the request wrapper over the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFinishedSizeResponse1 PrintService.PrintServicePortType.getFinishedSize(VELDEVAN.PrintService.getFinishedSizeRequest request) {
            return base.Channel.getFinishedSize(request);
        }

        /// <summary>
        /// Starts getFinishedSize asynchronously on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetFinishedSize(VELDEVAN.PrintService.getFinishedSizeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFinishedSize(request, callback, asyncState);
        }

        /// <summary>
        /// Finishes a getFinishedSize call and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFinishedSizeResponse1 PrintService.PrintServicePortType.EndgetFinishedSize(System.IAsyncResult result) {
            return base.Channel.EndgetFinishedSize(result);
        }
        
        /// <summary>
        /// Public synchronous getFinishedSize taking and returning plain bodies.
        /// </summary>
        public VELDEVAN.PrintService.getFinishedSizeResponse getFinishedSize(VELDEVAN.PrintService.getFinishedSize getFinishedSize1) {
            VELDEVAN.PrintService.getFinishedSizeRequest inValue = new VELDEVAN.PrintService.getFinishedSizeRequest();
            inValue.getFinishedSize = getFinishedSize1;
            VELDEVAN.PrintService.getFinishedSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFinishedSize(inValue);
            return retVal.getFinishedSizeResponse;
        }
        
        /// <summary>
        /// Begin form taking the body. The returned IAsyncResult is meant for EndgetFinishedSize.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFinishedSize(VELDEVAN.PrintService.getFinishedSize getFinishedSize, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFinishedSizeRequest inValue = new VELDEVAN.PrintService.getFinishedSizeRequest();
            inValue.getFinishedSize = getFinishedSize;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFinishedSize(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End form. It unwraps the body and rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getFinishedSizeResponse EndgetFinishedSize(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFinishedSizeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetFinishedSize(result);
            return retVal.getFinishedSizeResponse;
        }
        
        /// <summary>
        /// Begin adapter reading the body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegingetFinishedSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFinishedSize getFinishedSize1 = ((VELDEVAN.PrintService.getFinishedSize)(inValues[0]));
            return this.BegingetFinishedSize(getFinishedSize1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter wrapping the reply body in a one-element array.
        /// </summary>
        private object[] OnEndgetFinishedSize(System.IAsyncResult result) {
            VELDEVAN.PrintService.getFinishedSizeResponse retVal = this.EndgetFinishedSize(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getFinishedSizeCompleted on the posting context with the copied completion data.
        /// </summary>
        private void OngetFinishedSizeCompleted(object state) {
            if ((this.getFinishedSizeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFinishedSizeCompleted(this, new VELDEVAN.PrintService.getFinishedSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getFinishedSizeAsync(VELDEVAN.PrintService.getFinishedSize getFinishedSize) {
            // Forwards with a null user state.
            this.getFinishedSizeAsync(getFinishedSize, null);
        }
        
        /// <remarks/>
        public void getFinishedSizeAsync(VELDEVAN.PrintService.getFinishedSize getFinishedSize, object userState) {
            // The delegates are created once and reused by every later getFinishedSizeAsync call.
            if ((this.onBegingetFinishedSizeDelegate == null)) {
                this.onBegingetFinishedSizeDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFinishedSize);
            }
            if ((this.onEndgetFinishedSizeDelegate == null)) {
                this.onEndgetFinishedSizeDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetFinishedSize);
            }
            if ((this.ongetFinishedSizeCompletedDelegate == null)) {
                this.ongetFinishedSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFinishedSizeCompleted);
            }
            // Example trace: getFinishedSizeAsync(body, "job1") packs {body} and calls
            // InvokeAsync. InvokeAsync runs OnBegingetFinishedSize, which calls
            // BegingetFinishedSize and then the channel. When the call completes,
            // OnEndgetFinishedSize returns {reply}, and OngetFinishedSizeCompleted raises
            // getFinishedSizeCompleted with UserState "job1".
            base.InvokeAsync(this.onBegingetFinishedSizeDelegate, new object[] {
                        getFinishedSize}, this.onEndgetFinishedSizeDelegate, this.ongetFinishedSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for getImpositionSheetLayout. It forwards the request wrapper to
        /// the channel and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionSheetLayoutResponse1 PrintService.PrintServicePortType.getImpositionSheetLayout(VELDEVAN.PrintService.getImpositionSheetLayoutRequest request) {
            return base.Channel.getImpositionSheetLayout(request);
        }
        
        /// <summary>
        /// Public synchronous getImpositionSheetLayout, built like the other operations: wrap, call
        /// through the interface, unwrap.
        /// </summary>
        public VELDEVAN.PrintService.getImpositionSheetLayoutResponse getImpositionSheetLayout(VELDEVAN.PrintService.getImpositionSheetLayout getImpositionSheetLayout1) {
            VELDEVAN.PrintService.getImpositionSheetLayoutRequest inValue = new VELDEVAN.PrintService.getImpositionSheetLayoutRequest();
            inValue.getImpositionSheetLayout = getImpositionSheetLayout1;
            VELDEVAN.PrintService.getImpositionSheetLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getImpositionSheetLayout(inValue);
            return retVal.getImpositionSheetLayoutResponse;
        }
        
        /// <summary>
        /// Explicit Begin for getImpositionSheetLayout on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegingetImpositionSheetLayout(VELDEVAN.PrintService.getImpositionSheetLayoutRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSheetLayout(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form taking the plain body. It wraps the body before starting the channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSheetLayout(VELDEVAN.PrintService.getImpositionSheetLayout getImpositionSheetLayout, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getImpositionSheetLayoutRequest inValue = new VELDEVAN.PrintService.getImpositionSheetLayoutRequest();
            inValue.getImpositionSheetLayout = getImpositionSheetLayout;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetImpositionSheetLayout(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End. It returns the reply wrapper for a getImpositionSheetLayout call started
        /// through the explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getImpositionSheetLayoutResponse1 PrintService.PrintServicePortType.EndgetImpositionSheetLayout(System.IAsyncResult result) {
            return base.Channel.EndgetImpositionSheetLayout(result);
        }
        
        /// <summary>
        /// Public End. It unwraps the body from the reply of a call started by
        /// BegingetImpositionSheetLayout.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getImpositionSheetLayoutResponse EndgetImpositionSheetLayout(System.IAsyncResult result) {
            VELDEVAN.PrintService.getImpositionSheetLayoutResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetImpositionSheetLayout(result);
            return retVal.getImpositionSheetLayoutResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape and expects the body at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSheetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getImpositionSheetLayout getImpositionSheetLayout1 = ((VELDEVAN.PrintService.getImpositionSheetLayout)(inValues[0]));
            return this.BegingetImpositionSheetLayout(getImpositionSheetLayout1, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape and returns the reply body as a one-element array.
        /// </summary>
        private object[] OnEndgetImpositionSheetLayout(System.IAsyncResult result) {
            VELDEVAN.PrintService.getImpositionSheetLayoutResponse retVal = this.EndgetImpositionSheetLayout(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getImpositionSheetLayoutCompleted from an InvokeAsyncCompletedEventArgs state,
        /// and only when a handler is attached.
        /// </summary>
        private void OngetImpositionSheetLayoutCompleted(object state) {
            if ((this.getImpositionSheetLayoutCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSheetLayoutCompleted(this, new VELDEVAN.PrintService.getImpositionSheetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getImpositionSheetLayoutAsync(VELDEVAN.PrintService.getImpositionSheetLayout getImpositionSheetLayout) {
            // Passes a null user state, so handlers of getImpositionSheetLayoutCompleted see
            // UserState as null.
            this.getImpositionSheetLayoutAsync(getImpositionSheetLayout, null);
        }
    }
}
