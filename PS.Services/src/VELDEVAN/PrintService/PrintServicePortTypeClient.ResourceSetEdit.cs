#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// This uses the same lazy delegate pattern as EditResourceSetAsync. The completed event
        /// fires once for each call.
        /// </summary>
        public void SetResourceSetAsync(SetResourceSet SetResourceSet, object userState) {
            // The three delegates are built on first use and kept in fields for every later call.
            // If two first calls race, each may build its own delegate. Both bind the same method,
            // so either assignment gives the same behaviour.
            if ((this.onBeginSetResourceSetDelegate == null)) {
                this.onBeginSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetResourceSet);
            }
            if ((this.onEndSetResourceSetDelegate == null)) {
                this.onEndSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetResourceSet);
            }
            if ((this.onSetResourceSetCompletedDelegate == null)) {
                this.onSetResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetResourceSetCompleted);
            }
            // InvokeAsync runs the begin delegate, then the end delegate once the channel
            // finishes, then posts the completed delegate through the synchronization context
            // captured at this call. The SetResourceSetCompleted handler therefore runs on the
            // caller's context, for example a UI thread, rather than on the I/O thread that
            // finished the call.
            this.InvokeAsync(this.onBeginSetResourceSetDelegate, new object[] {
                        SetResourceSet}, this.onEndSetResourceSetDelegate, this.onSetResourceSetCompletedDelegate, userState);
        }
        /// <summary>
        /// The Advanced browsable state keeps the wrapper-typed members out of the default
        /// IntelliSense list. The overloads that take and return the body types are the ones meant
        /// for callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditResourceSetResponse1 VELDEVAN.PrintService.PrintServicePortType.EditResourceSet(VELDEVAN.PrintService.EditResourceSetRequest request) {
            // This explicit implementation hands the wrapped request straight to the channel. It
            // is the only point where the synchronous EditResourceSet call reaches the wire. Any
            // fault or transport error the channel throws surfaces from here unchanged.
            return base.Channel.EditResourceSet(request);
        }
        public VELDEVAN.PrintService.EditResourceSetResponse EditResourceSet(VELDEVAN.PrintService.EditResourceSet EditResourceSet1) {
            VELDEVAN.PrintService.EditResourceSetRequest inValue = new VELDEVAN.PrintService.EditResourceSetRequest();
            inValue.EditResourceSet = EditResourceSet1;
            // The cast to the interface routes this call to the explicit implementation above.
            // Without the cast, the overload taking the request wrapper is not visible on the
            // class and the call would not bind. Only the body of the wrapper is returned, so
            // callers never see the EditResourceSetResponse1 envelope.
            VELDEVAN.PrintService.EditResourceSetResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EditResourceSet(inValue).EditResourceSetResponse;
            return retVal;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginEditResourceSet(VELDEVAN.PrintService.EditResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel starts the request and returns at once. callback runs when the reply or
            // an error arrives, and EndEditResourceSet must then be called with the returned
            // IAsyncResult.
            return base.Channel.BeginEditResourceSet(request, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditResourceSet(VELDEVAN.PrintService.EditResourceSet EditResourceSet, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.EditResourceSetRequest inValue = new VELDEVAN.PrintService.EditResourceSetRequest();
            inValue.EditResourceSet = EditResourceSet;
            // This uses the same interface cast as the synchronous path. callback and asyncState
            // pass through untouched. The IAsyncResult handed to the callback must be passed back
            // to EndEditResourceSet on this same client to get the response.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginEditResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.EditResourceSetResponse1 VELDEVAN.PrintService.PrintServicePortType.EndEditResourceSet(System.IAsyncResult result) {
            return base.Channel.EndEditResourceSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.EditResourceSetResponse EndEditResourceSet(System.IAsyncResult result) {
            // This takes the body out of the response wrapper. A fault returned by the service is
            // thrown from this call, not from BeginEditResourceSet.
            VELDEVAN.PrintService.EditResourceSetResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndEditResourceSet(result).EditResourceSetResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginEditResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in EditResourceSetAsync and holds exactly one element,
            // the request body. Changing that array's length or order breaks this cast.
            VELDEVAN.PrintService.EditResourceSet EditResourceSet = ((VELDEVAN.PrintService.EditResourceSet)(inValues[0]));
            return this.BeginEditResourceSet(EditResourceSet, callback, asyncState);
        }
        
        private object[] OnEndEditResourceSet(System.IAsyncResult result) {
            // If the channel throws here, InvokeAsync catches the exception and reports it as
            // Error in the completed event, instead of throwing it to the code that called
            // EditResourceSetAsync.
            VELDEVAN.PrintService.EditResourceSetResponse retVal = this.EndEditResourceSet(result);
            // The array has one element, the unwrapped response, and it reaches the event args as
            // e.Results.
            return new object[] {
                    retVal};
        }
        
        private void OnEditResourceSetCompleted(object state) {
            // With no handler attached, the results and any error captured by InvokeAsync are
            // dropped without notice. Subscribe before calling EditResourceSetAsync if failures
            // must be seen.
            if ((this.EditResourceSetCompleted != null)) {
                // The state posted by InvokeAsync is always this ClientBase args type, so the cast
                // holds. Its Results, Error, Cancelled and UserState values are passed one by one
                // into the typed args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditResourceSetCompleted(this, new EditResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void EditResourceSetAsync(VELDEVAN.PrintService.EditResourceSet EditResourceSet) {
            // A null userState is passed on, so the completed event reports null as UserState.
            this.EditResourceSetAsync(EditResourceSet, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completed event args. That lets a
        /// caller tell apart several calls that are in flight at once.
        /// </summary>
        public void EditResourceSetAsync(VELDEVAN.PrintService.EditResourceSet EditResourceSet, object userState) {
            if ((this.onBeginEditResourceSetDelegate == null)) {
                this.onBeginEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditResourceSet);
            }
            if ((this.onEndEditResourceSetDelegate == null)) {
                this.onEndEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditResourceSet);
            }
            if ((this.onEditResourceSetCompletedDelegate == null)) {
                this.onEditResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditResourceSetCompleted);
            }
            this.InvokeAsync(this.onBeginEditResourceSetDelegate, new object[] {
                        EditResourceSet}, this.onEndEditResourceSetDelegate, this.onEditResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ResourceSetDeleteResponse1 VELDEVAN.PrintService.PrintServicePortType.ResourceSetDelete(VELDEVAN.PrintService.ResourceSetDeleteRequest request) {
            return base.Channel.ResourceSetDelete(request);
        }
        
        /// <summary>
        /// The body goes into a new request wrapper, and only the inner ResourceSetDeleteResponse
        /// comes back. This is the same shape as EditResourceSet.
        /// </summary>
        public VELDEVAN.PrintService.ResourceSetDeleteResponse ResourceSetDelete(VELDEVAN.PrintService.ResourceSetDelete ResourceSetDelete1) {
            VELDEVAN.PrintService.ResourceSetDeleteRequest inValue = new VELDEVAN.PrintService.ResourceSetDeleteRequest();
            inValue.ResourceSetDelete = ResourceSetDelete1;
            VELDEVAN.PrintService.ResourceSetDeleteResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).ResourceSetDelete(inValue).ResourceSetDeleteResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginResourceSetDelete(VELDEVAN.PrintService.ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            // This explicit implementation starts the delete on the channel. It is reached only
            // through the interface cast in the public BeginResourceSetDelete.
            return base.Channel.BeginResourceSetDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetDelete(VELDEVAN.PrintService.ResourceSetDelete ResourceSetDelete, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ResourceSetDeleteRequest inValue = new VELDEVAN.PrintService.ResourceSetDeleteRequest();
            inValue.ResourceSetDelete = ResourceSetDelete;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginResourceSetDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ResourceSetDeleteResponse1 VELDEVAN.PrintService.PrintServicePortType.EndResourceSetDelete(System.IAsyncResult result) {
            // This returns the whole ResourceSetDeleteResponse1 wrapper. The public
            // EndResourceSetDelete below extracts the body from it.
            return base.Channel.EndResourceSetDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.ResourceSetDeleteResponse EndResourceSetDelete(System.IAsyncResult result) {
            VELDEVAN.PrintService.ResourceSetDeleteResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndResourceSetDelete(result).ResourceSetDeleteResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ResourceSetDelete ResourceSetDelete = ((VELDEVAN.PrintService.ResourceSetDelete)(inValues[0]));
            return this.BeginResourceSetDelete(ResourceSetDelete, callback, asyncState);
        }
        
        private object[] OnEndResourceSetDelete(System.IAsyncResult result) {
            VELDEVAN.PrintService.ResourceSetDeleteResponse retVal = this.EndResourceSetDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// As with the other completed handlers, the result and any error are dropped when no
        /// handler is subscribed.
        /// </summary>
        private void OnResourceSetDeleteCompleted(object state) {
            if ((this.ResourceSetDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetDeleteCompleted(this, new ResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResourceSetDeleteAsync(VELDEVAN.PrintService.ResourceSetDelete ResourceSetDelete) {
            this.ResourceSetDeleteAsync(ResourceSetDelete, null);
        }
        
        public void ResourceSetDeleteAsync(VELDEVAN.PrintService.ResourceSetDelete ResourceSetDelete, object userState) {
            if ((this.onBeginResourceSetDeleteDelegate == null)) {
                this.onBeginResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginResourceSetDelete);
            }
            if ((this.onEndResourceSetDeleteDelegate == null)) {
                this.onEndResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndResourceSetDelete);
            }
            if ((this.onResourceSetDeleteCompletedDelegate == null)) {
                this.onResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetDeleteCompleted);
            }
            this.InvokeAsync(this.onBeginResourceSetDeleteDelegate, new object[] {
                        ResourceSetDelete}, this.onEndResourceSetDeleteDelegate, this.onResourceSetDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ResourceSetCopyResponse1 VELDEVAN.PrintService.PrintServicePortType.ResourceSetCopy(VELDEVAN.PrintService.ResourceSetCopyRequest request) {
            return base.Channel.ResourceSetCopy(request);
        }
        
        /// <summary>
        /// This uses the same wrapping as ResourceSetDelete. The call returns only after the
        /// service replies.
        /// </summary>
        public VELDEVAN.PrintService.ResourceSetCopyResponse ResourceSetCopy(VELDEVAN.PrintService.ResourceSetCopy ResourceSetCopy1) {
            VELDEVAN.PrintService.ResourceSetCopyRequest inValue = new VELDEVAN.PrintService.ResourceSetCopyRequest();
            inValue.ResourceSetCopy = ResourceSetCopy1;
            VELDEVAN.PrintService.ResourceSetCopyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).ResourceSetCopy(inValue).ResourceSetCopyResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginResourceSetCopy(VELDEVAN.PrintService.ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResourceSetCopy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetCopy(VELDEVAN.PrintService.ResourceSetCopy ResourceSetCopy, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ResourceSetCopyRequest inValue = new VELDEVAN.PrintService.ResourceSetCopyRequest();
            inValue.ResourceSetCopy = ResourceSetCopy;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginResourceSetCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.ResourceSetCopyResponse1 VELDEVAN.PrintService.PrintServicePortType.EndResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndResourceSetCopy(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.ResourceSetCopyResponse EndResourceSetCopy(System.IAsyncResult result) {
            VELDEVAN.PrintService.ResourceSetCopyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndResourceSetCopy(result).ResourceSetCopyResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.ResourceSetCopy ResourceSetCopy = ((VELDEVAN.PrintService.ResourceSetCopy)(inValues[0]));
            return this.BeginResourceSetCopy(ResourceSetCopy, callback, asyncState);
        }
        
        private object[] OnEndResourceSetCopy(System.IAsyncResult result) {
            VELDEVAN.PrintService.ResourceSetCopyResponse retVal = this.EndResourceSetCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnResourceSetCopyCompleted(object state) {
            if ((this.ResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetCopyCompleted(this, new ResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResourceSetCopyAsync(VELDEVAN.PrintService.ResourceSetCopy ResourceSetCopy) {
            this.ResourceSetCopyAsync(ResourceSetCopy, null);
        }
        
        public void ResourceSetCopyAsync(VELDEVAN.PrintService.ResourceSetCopy ResourceSetCopy, object userState) {
            if ((this.onBeginResourceSetCopyDelegate == null)) {
                this.onBeginResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginResourceSetCopy);
            }
            if ((this.onEndResourceSetCopyDelegate == null)) {
                this.onEndResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndResourceSetCopy);
            }
            if ((this.onResourceSetCopyCompletedDelegate == null)) {
                this.onResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetCopyCompleted);
            }
            // One request object is passed as the single element. OnBeginResourceSetCopy reads it
            // back from position zero.
            this.InvokeAsync(this.onBeginResourceSetCopyDelegate, new object[] {
                        ResourceSetCopy}, this.onEndResourceSetCopyDelegate, this.onResourceSetCopyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.CancelResourceSetCopyResponse1 VELDEVAN.PrintService.PrintServicePortType.CancelResourceSetCopy(VELDEVAN.PrintService.CancelResourceSetCopyRequest request) {
            return base.Channel.CancelResourceSetCopy(request);
        }
        
        /// <summary>
        /// CancelResourceSetCopy is a separate request to the service. Nothing here ties it to an
        /// outstanding ResourceSetCopyAsync call on this client, and it does not cancel that
        /// client-side operation. The earlier call still raises ResourceSetCopyCompleted when the
        /// channel finishes.
        /// </summary>
        public VELDEVAN.PrintService.CancelResourceSetCopyResponse CancelResourceSetCopy(VELDEVAN.PrintService.CancelResourceSetCopy CancelResourceSetCopy1) {
            VELDEVAN.PrintService.CancelResourceSetCopyRequest inValue = new VELDEVAN.PrintService.CancelResourceSetCopyRequest();
            inValue.CancelResourceSetCopy = CancelResourceSetCopy1;
            VELDEVAN.PrintService.CancelResourceSetCopyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).CancelResourceSetCopy(inValue).CancelResourceSetCopyResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginCancelResourceSetCopy(VELDEVAN.PrintService.CancelResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            // This starts the cancel request on the channel. Its completion is independent of any
            // copy call already in flight.
            return base.Channel.BeginCancelResourceSetCopy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelResourceSetCopy(VELDEVAN.PrintService.CancelResourceSetCopy CancelResourceSetCopy, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.CancelResourceSetCopyRequest inValue = new VELDEVAN.PrintService.CancelResourceSetCopyRequest();
            inValue.CancelResourceSetCopy = CancelResourceSetCopy;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginCancelResourceSetCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.CancelResourceSetCopyResponse1 VELDEVAN.PrintService.PrintServicePortType.EndCancelResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndCancelResourceSetCopy(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.CancelResourceSetCopyResponse EndCancelResourceSetCopy(System.IAsyncResult result) {
            VELDEVAN.PrintService.CancelResourceSetCopyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndCancelResourceSetCopy(result).CancelResourceSetCopyResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginCancelResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.CancelResourceSetCopy CancelResourceSetCopy = ((VELDEVAN.PrintService.CancelResourceSetCopy)(inValues[0]));
            return this.BeginCancelResourceSetCopy(CancelResourceSetCopy, callback, asyncState);
        }
        
        private object[] OnEndCancelResourceSetCopy(System.IAsyncResult result) {
            VELDEVAN.PrintService.CancelResourceSetCopyResponse retVal = this.EndCancelResourceSetCopy(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelResourceSetCopyCompleted(object state) {
            if ((this.CancelResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelResourceSetCopyCompleted(this, new CancelResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CancelResourceSetCopyAsync(VELDEVAN.PrintService.CancelResourceSetCopy CancelResourceSetCopy) {
            this.CancelResourceSetCopyAsync(CancelResourceSetCopy, null);
        }
        
        /// <summary>
        /// This follows the same lazy delegate setup as the other Async methods. The cancel request
        /// runs as its own operation, with its own completed event and its own userState.
        /// </summary>
        public void CancelResourceSetCopyAsync(VELDEVAN.PrintService.CancelResourceSetCopy CancelResourceSetCopy, object userState) {
            if ((this.onBeginCancelResourceSetCopyDelegate == null)) {
                this.onBeginCancelResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginCancelResourceSetCopy);
            }
            if ((this.onEndCancelResourceSetCopyDelegate == null)) {
                this.onEndCancelResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndCancelResourceSetCopy);
            }
            if ((this.onCancelResourceSetCopyCompletedDelegate == null)) {
                this.onCancelResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelResourceSetCopyCompleted);
            }
            this.InvokeAsync(this.onBeginCancelResourceSetCopyDelegate, new object[] {
                        CancelResourceSetCopy}, this.onEndCancelResourceSetCopyDelegate, this.onCancelResourceSetCopyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTimelineHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.getTimelineHistory(VELDEVAN.PrintService.getTimelineHistoryRequest request) {
            return base.Channel.getTimelineHistory(request);
        }
        
        /// <summary>
        /// The names keep the operation names as they stand, lowercase first letter included. The
        /// asynchronous pair becomes BegingetTimelineHistory and EndgetTimelineHistory. Renaming
        /// any of them breaks the match with the PrintServicePortType members they implement or
        /// call.
        /// </summary>
        public VELDEVAN.PrintService.getTimelineHistoryResponse getTimelineHistory(VELDEVAN.PrintService.getTimelineHistory getTimelineHistory1) {
            VELDEVAN.PrintService.getTimelineHistoryRequest inValue = new VELDEVAN.PrintService.getTimelineHistoryRequest();
            inValue.getTimelineHistory = getTimelineHistory1;
            VELDEVAN.PrintService.getTimelineHistoryResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTimelineHistory(inValue).getTimelineHistoryResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTimelineHistory(VELDEVAN.PrintService.getTimelineHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimelineHistory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTimelineHistory(VELDEVAN.PrintService.getTimelineHistory getTimelineHistory, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTimelineHistoryRequest inValue = new VELDEVAN.PrintService.getTimelineHistoryRequest();
            inValue.getTimelineHistory = getTimelineHistory;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTimelineHistory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getTimelineHistoryResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTimelineHistory(System.IAsyncResult result) {
            return base.Channel.EndgetTimelineHistory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getTimelineHistoryResponse EndgetTimelineHistory(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTimelineHistoryResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTimelineHistory(result).getTimelineHistoryResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBegingetTimelineHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getTimelineHistory getTimelineHistory = ((VELDEVAN.PrintService.getTimelineHistory)(inValues[0]));
            return this.BegingetTimelineHistory(getTimelineHistory, callback, asyncState);
        }
        
        private object[] OnEndgetTimelineHistory(System.IAsyncResult result) {
            VELDEVAN.PrintService.getTimelineHistoryResponse retVal = this.EndgetTimelineHistory(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetTimelineHistoryCompleted(object state) {
            if ((this.getTimelineHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTimelineHistoryCompleted(this, new getTimelineHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTimelineHistoryAsync(VELDEVAN.PrintService.getTimelineHistory getTimelineHistory) {
            // With the null userState passed here, overlapping getTimelineHistory calls cannot be
            // told apart in the completed event.
            this.getTimelineHistoryAsync(getTimelineHistory, null);
        }
        
        public void getTimelineHistoryAsync(VELDEVAN.PrintService.getTimelineHistory getTimelineHistory, object userState) {
            if ((this.onBegingetTimelineHistoryDelegate == null)) {
                this.onBegingetTimelineHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTimelineHistory);
            }
            if ((this.onEndgetTimelineHistoryDelegate == null)) {
                this.onEndgetTimelineHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTimelineHistory);
            }
            if ((this.ongetTimelineHistoryCompletedDelegate == null)) {
                this.ongetTimelineHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimelineHistoryCompleted);
            }
            this.InvokeAsync(this.onBegingetTimelineHistoryDelegate, new object[] {
                        getTimelineHistory}, this.onEndgetTimelineHistoryDelegate, this.ongetTimelineHistoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateJobPropertyResponse1 VELDEVAN.PrintService.PrintServicePortType.updateJobProperty(VELDEVAN.PrintService.updateJobPropertyRequest request) {
            return base.Channel.updateJobProperty(request);
        }
        
        /// <summary>
        /// This uses the same wrap-and-unwrap steps as getTimelineHistory, and the lowercase
        /// operation name is kept in every related member.
        /// </summary>
        public VELDEVAN.PrintService.updateJobPropertyResponse updateJobProperty(VELDEVAN.PrintService.updateJobProperty updateJobProperty1) {
            VELDEVAN.PrintService.updateJobPropertyRequest inValue = new VELDEVAN.PrintService.updateJobPropertyRequest();
            inValue.updateJobProperty = updateJobProperty1;
            VELDEVAN.PrintService.updateJobPropertyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateJobProperty(inValue).updateJobPropertyResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateJobProperty(VELDEVAN.PrintService.updateJobPropertyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobProperty(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobProperty(VELDEVAN.PrintService.updateJobProperty updateJobProperty, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateJobPropertyRequest inValue = new VELDEVAN.PrintService.updateJobPropertyRequest();
            inValue.updateJobProperty = updateJobProperty;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateJobProperty(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateJobPropertyResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateJobProperty(System.IAsyncResult result) {
            return base.Channel.EndupdateJobProperty(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateJobPropertyResponse EndupdateJobProperty(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateJobPropertyResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateJobProperty(result).updateJobPropertyResponse;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginupdateJobProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateJobProperty updateJobProperty = ((VELDEVAN.PrintService.updateJobProperty)(inValues[0]));
            return this.BeginupdateJobProperty(updateJobProperty, callback, asyncState);
        }
        
        private object[] OnEndupdateJobProperty(System.IAsyncResult result) {
            // The one-element result array carries the unwrapped updateJobPropertyResponse into
            // e.Results.
            VELDEVAN.PrintService.updateJobPropertyResponse retVal = this.EndupdateJobProperty(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdateJobPropertyCompleted(object state) {
            if ((this.updateJobPropertyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateJobPropertyCompleted(this, new updateJobPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateJobPropertyAsync(VELDEVAN.PrintService.updateJobProperty updateJobProperty) {
            this.updateJobPropertyAsync(updateJobProperty, null);
        }
        
        public void updateJobPropertyAsync(VELDEVAN.PrintService.updateJobProperty updateJobProperty, object userState) {
            if ((this.onBeginupdateJobPropertyDelegate == null)) {
                this.onBeginupdateJobPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateJobProperty);
            }
            if ((this.onEndupdateJobPropertyDelegate == null)) {
                this.onEndupdateJobPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateJobProperty);
            }
            if ((this.onupdateJobPropertyCompletedDelegate == null)) {
                this.onupdateJobPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobPropertyCompleted);
            }
            this.InvokeAsync(this.onBeginupdateJobPropertyDelegate, new object[] {
                        updateJobProperty}, this.onEndupdateJobPropertyDelegate, this.onupdateJobPropertyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The wrapper keeps the plain GetUserMemoDataResponse name, with no numeric suffix,
        /// because the body type is UserMemoData and no name clashes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetUserMemoDataResponse VELDEVAN.PrintService.PrintServicePortType.GetUserMemoData(VELDEVAN.PrintService.GetUserMemoDataRequest request) {
            return base.Channel.GetUserMemoData(request);
        }
        
        /// <summary>
        /// Here, unlike the other operations, the response wrapper is GetUserMemoDataResponse
        /// itself, and the body it carries is its UserMemoData member. So this method returns
        /// UserMemoData rather than a response type.
        /// </summary>
        public VELDEVAN.PrintService.UserMemoData GetUserMemoData(VELDEVAN.PrintService.GetUserMemoData GetUserMemoData1) {
            VELDEVAN.PrintService.GetUserMemoDataRequest inValue = new VELDEVAN.PrintService.GetUserMemoDataRequest();
            inValue.GetUserMemoData = GetUserMemoData1;
            VELDEVAN.PrintService.UserMemoData retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).GetUserMemoData(inValue).UserMemoData;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginGetUserMemoData(VELDEVAN.PrintService.GetUserMemoDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserMemoData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserMemoData(VELDEVAN.PrintService.GetUserMemoData GetUserMemoData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetUserMemoDataRequest inValue = new VELDEVAN.PrintService.GetUserMemoDataRequest();
            inValue.GetUserMemoData = GetUserMemoData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginGetUserMemoData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.GetUserMemoDataResponse VELDEVAN.PrintService.PrintServicePortType.EndGetUserMemoData(System.IAsyncResult result) {
            return base.Channel.EndGetUserMemoData(result);
        }
        
        /// <summary>
        /// This unwraps the same UserMemoData body as the synchronous GetUserMemoData, so both
        /// paths hand callers the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.UserMemoData EndGetUserMemoData(System.IAsyncResult result) {
            VELDEVAN.PrintService.UserMemoData retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndGetUserMemoData(result).UserMemoData;
            return retVal;
        }
        
        private System.IAsyncResult OnBeginGetUserMemoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.GetUserMemoData GetUserMemoData = ((VELDEVAN.PrintService.GetUserMemoData)(inValues[0]));
            return this.BeginGetUserMemoData(GetUserMemoData, callback, asyncState);
        }
        
        private object[] OnEndGetUserMemoData(System.IAsyncResult result) {
            // The single result slot holds UserMemoData, not a response type. The completed event
            // args receive it through e.Results.
            VELDEVAN.PrintService.UserMemoData retVal = this.EndGetUserMemoData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUserMemoDataCompleted(object state) {
            if ((this.GetUserMemoDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserMemoDataCompleted(this, new GetUserMemoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserMemoDataAsync(VELDEVAN.PrintService.GetUserMemoData GetUserMemoData) {
            // This passes a null userState, so callers that need to match replies to requests
            // should use the two-argument overload.
            this.GetUserMemoDataAsync(GetUserMemoData, null);
        }
        
        public void GetUserMemoDataAsync(VELDEVAN.PrintService.GetUserMemoData GetUserMemoData, object userState) {
            if ((this.onBeginGetUserMemoDataDelegate == null)) {
                this.onBeginGetUserMemoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetUserMemoData);
            }
            if ((this.onEndGetUserMemoDataDelegate == null)) {
                this.onEndGetUserMemoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetUserMemoData);
            }
            if ((this.onGetUserMemoDataCompletedDelegate == null)) {
                this.onGetUserMemoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserMemoDataCompleted);
            }
            this.InvokeAsync(this.onBeginGetUserMemoDataDelegate, new object[] {
                        GetUserMemoData}, this.onEndGetUserMemoDataDelegate, this.onGetUserMemoDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.PutUserMemoDataResponse1 VELDEVAN.PrintService.PrintServicePortType.PutUserMemoData(VELDEVAN.PrintService.PutUserMemoDataRequest request) {
            return base.Channel.PutUserMemoData(request);
        }
        
        /// <summary>
        /// The body is wrapped into PutUserMemoDataRequest, and the inner PutUserMemoDataResponse
        /// is taken out of the PutUserMemoDataResponse1 envelope.
        /// </summary>
        public VELDEVAN.PrintService.PutUserMemoDataResponse PutUserMemoData(VELDEVAN.PrintService.PutUserMemoData PutUserMemoData1) {
            VELDEVAN.PrintService.PutUserMemoDataRequest inValue = new VELDEVAN.PrintService.PutUserMemoDataRequest();
            inValue.PutUserMemoData = PutUserMemoData1;
            VELDEVAN.PrintService.PutUserMemoDataResponse retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).PutUserMemoData(inValue).PutUserMemoDataResponse;
            return retVal;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginPutUserMemoData(VELDEVAN.PrintService.PutUserMemoDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPutUserMemoData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPutUserMemoData(VELDEVAN.PrintService.PutUserMemoData PutUserMemoData, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.PutUserMemoDataRequest inValue = new VELDEVAN.PrintService.PutUserMemoDataRequest();
            inValue.PutUserMemoData = PutUserMemoData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginPutUserMemoData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.PutUserMemoDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndPutUserMemoData(System.IAsyncResult result) {
            // This passes the IAsyncResult from BeginPutUserMemoData to the channel and returns
            // the full wrapper, not the body.
            return base.Channel.EndPutUserMemoData(result);
        }
    }
}

#pragma warning restore 1591
