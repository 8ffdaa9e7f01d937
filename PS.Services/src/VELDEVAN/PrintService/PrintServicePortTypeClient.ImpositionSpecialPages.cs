/*
 * Client-side proxy members for a group of print-service operations. Each operation is exposed as
 * a blocking call, as a Begin/End pair, and, for most of them, as an event-based Async method with
 * a matching Completed event. The public methods wrap the caller's payload in a request message
 * object, reach the WCF channel through an explicit PrintServicePortType implementation, and
 * return only the payload held in the response message. The Async methods hand three delegates,
 * cached in per-client fields, to ClientBase.InvokeAsync. InvokeAsync starts the call through the
 * Begin wrapper, finishes it through the End wrapper, and then raises the Completed event on the
 * synchronization context that was current when the call began.
 */
namespace VELDEVAN.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Starts the delete operation without blocking and returns at once. The three delegate
        /// fields are created on the first call and reused by every later call on this client.
        /// InvokeAsync drives begin, end and completion, and hands userState back unchanged with
        /// the result or error.
        /// </summary>
        public void deleteImpositionSpecialPagesAsync(deleteImpositionSpecialPages deleteImpositionSpecialPages, object userState) {
            if ((this.onBegindeleteImpositionSpecialPagesDelegate == null)) {
                this.onBegindeleteImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteImpositionSpecialPages);
            }
            if ((this.onEnddeleteImpositionSpecialPagesDelegate == null)) {
                this.onEnddeleteImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteImpositionSpecialPages);
            }
            if ((this.ondeleteImpositionSpecialPagesCompletedDelegate == null)) {
                this.ondeleteImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteImpositionSpecialPagesCompleted);
            }
            // InvokeAsync passes inputs untyped, so the payload travels as a one-element object
            // array that becomes the begin delegate's inValues argument.
            this.InvokeAsync(this.onBegindeleteImpositionSpecialPagesDelegate, new object[] {
                        deleteImpositionSpecialPages}, this.onEnddeleteImpositionSpecialPagesDelegate, this.ondeleteImpositionSpecialPagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit PrintServicePortType implementation that takes the full request message and
        /// forwards it to the channel. The channel serializes the request and blocks until the
        /// response message arrives. The Advanced browsable state hides it from default
        /// IntelliSense, next to the public overload that takes the bare payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveImpositionSpecialPagesResponse1 PrintServicePortType.saveImpositionSpecialPages(saveImpositionSpecialPagesRequest request) {
            return base.Channel.saveImpositionSpecialPages(request);
        }

        /// <summary>
        /// Blocking call that takes the bare payload. It wraps the payload in a new request
        /// message, sends it, and returns the payload inside the response message. The cast to
        /// PrintServicePortType is what reaches the explicit implementation above. Without the
        /// cast, the name would resolve only to this public overload, whose parameter type does not
        /// match, and the call would not compile.
        /// </summary>
        public saveImpositionSpecialPagesResponse saveImpositionSpecialPages(saveImpositionSpecialPages saveImpositionSpecialPages1) {
            saveImpositionSpecialPagesRequest inValue = new saveImpositionSpecialPagesRequest();
            inValue.saveImpositionSpecialPages = saveImpositionSpecialPages1;
            saveImpositionSpecialPagesResponse1 retVal = ((PrintServicePortType)(this)).saveImpositionSpecialPages(inValue);
            // Only the inner response object is handed back. A fault or communication failure
            // surfaces as an exception from the channel call on the line above.
            return retVal.saveImpositionSpecialPagesResponse;
        }

        /// <summary>
        /// Starts the channel call asynchronously. The callback runs when the call completes, and
        /// asyncState is exposed on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveImpositionSpecialPages(saveImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveImpositionSpecialPages(request, callback, asyncState);
        }

        /// <summary>
        /// APM entry point taking the bare payload. The caller must pass the returned IAsyncResult
        /// to EndsaveImpositionSpecialPages to get the result or to see any error the call hit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveImpositionSpecialPages(saveImpositionSpecialPages saveImpositionSpecialPages, System.AsyncCallback callback, object asyncState) {
            saveImpositionSpecialPagesRequest inValue = new saveImpositionSpecialPagesRequest();
            inValue.saveImpositionSpecialPages = saveImpositionSpecialPages;
            return ((PrintServicePortType)(this)).BeginsaveImpositionSpecialPages(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call started by the explicit Begin. Following the APM contract, it blocks
        /// if the call is still running and rethrows any error that occurred.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveImpositionSpecialPagesResponse1 PrintServicePortType.EndsaveImpositionSpecialPages(System.IAsyncResult result) {
            return base.Channel.EndsaveImpositionSpecialPages(result);
        }

        /// <summary>
        /// Accepts only an IAsyncResult produced by BeginsaveImpositionSpecialPages on this client,
        /// then unwraps the payload from the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public saveImpositionSpecialPagesResponse EndsaveImpositionSpecialPages(System.IAsyncResult result) {
            saveImpositionSpecialPagesResponse1 retVal = ((PrintServicePortType)(this)).EndsaveImpositionSpecialPages(result);
            return retVal.saveImpositionSpecialPagesResponse;
        }

        /// <summary>
        /// Adapter with the shape of ClientBase's BeginOperationDelegate. InvokeAsync supplies the
        /// inputs as object[], so the payload is read from index 0 and cast back. The cast throws
        /// if the array holds a different type.
        /// </summary>
        private System.IAsyncResult OnBeginsaveImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            saveImpositionSpecialPages in0 = ((saveImpositionSpecialPages)(inValues[0]));
            return this.BeginsaveImpositionSpecialPages(in0, callback, asyncState);
        }

        /// <summary>
        /// Adapter with the shape of EndOperationDelegate. The typed result is packed into a
        /// one-element array, which InvokeAsync passes on as Results in the completion event args.
        /// </summary>
        private object[] OnEndsaveImpositionSpecialPages(System.IAsyncResult result) {
            saveImpositionSpecialPagesResponse retVal = this.EndsaveImpositionSpecialPages(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted by InvokeAsync once the call has ended or failed. With no subscribers to
        /// saveImpositionSpecialPagesCompleted, the result is dropped. Otherwise, the generic event
        /// args are cast and rewrapped in the operation-specific args class, which carries the
        /// results, error, cancellation flag and userState.
        /// </summary>
        private void OnsaveImpositionSpecialPagesCompleted(object state) {
            if ((this.saveImpositionSpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveImpositionSpecialPagesCompleted(this, new saveImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shortcut that passes a null userState. With it, a Completed handler cannot tell
        /// overlapping calls apart by userState.
        /// </summary>
        public void saveImpositionSpecialPagesAsync(saveImpositionSpecialPages saveImpositionSpecialPages) {
            this.saveImpositionSpecialPagesAsync(saveImpositionSpecialPages, null);
        }

        /// <summary>
        /// Event-based entry point. It returns without waiting, and the outcome arrives only
        /// through saveImpositionSpecialPagesCompleted. Any failure in the call is reported in that
        /// event's Error rather than thrown here.
        /// </summary>
        public void saveImpositionSpecialPagesAsync(saveImpositionSpecialPages saveImpositionSpecialPages, object userState) {
            // Delegates are built lazily, once per client, so repeated Async calls do not allocate
            // new delegate objects.
            if ((this.onBeginsaveImpositionSpecialPagesDelegate == null)) {
                this.onBeginsaveImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveImpositionSpecialPages);
            }
            if ((this.onEndsaveImpositionSpecialPagesDelegate == null)) {
                this.onEndsaveImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveImpositionSpecialPages);
            }
            if ((this.onsaveImpositionSpecialPagesCompletedDelegate == null)) {
                this.onsaveImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveImpositionSpecialPagesCompleted);
            }
            // The begin and end delegates wrap OnBeginsaveImpositionSpecialPages and
            // OnEndsaveImpositionSpecialPages. The array built here must match the single-element
            // layout that the begin adapter reads.
            this.InvokeAsync(this.onBeginsaveImpositionSpecialPagesDelegate, new object[] {
                        saveImpositionSpecialPages}, this.onEndsaveImpositionSpecialPagesDelegate, this.onsaveImpositionSpecialPagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level list query taking the full request message. The public overload below goes
        /// through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getImpositionSpecialPageListResponse1 PrintServicePortType.getImpositionSpecialPageList(getImpositionSpecialPageListRequest request) {
            return base.Channel.getImpositionSpecialPageList(request);
        }

        /// <summary>
        /// Synchronous list query. It follows the same wrap, cast-to-interface and unwrap steps as
        /// saveImpositionSpecialPages, with the list request and response message types.
        /// </summary>
        public getImpositionSpecialPageListResponse getImpositionSpecialPageList(getImpositionSpecialPageList getImpositionSpecialPageList1) {
            getImpositionSpecialPageListRequest inValue = new getImpositionSpecialPageListRequest();
            inValue.getImpositionSpecialPageList = getImpositionSpecialPageList1;
            getImpositionSpecialPageListResponse1 retVal = ((PrintServicePortType)(this)).getImpositionSpecialPageList(inValue);
            // The caller receives the inner getImpositionSpecialPageListResponse, not the outer
            // message object.
            return retVal.getImpositionSpecialPageListResponse;
        }

        /// <summary>
        /// Asynchronous channel start for the list query. The callback and asyncState pass straight
        /// through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetImpositionSpecialPageList(getImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSpecialPageList(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the payload before starting the call. The result must be collected with
        /// EndgetImpositionSpecialPageList, using the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPageList(getImpositionSpecialPageList getImpositionSpecialPageList, System.AsyncCallback callback, object asyncState) {
            getImpositionSpecialPageListRequest inValue = new getImpositionSpecialPageListRequest();
            inValue.getImpositionSpecialPageList = getImpositionSpecialPageList;
            return ((PrintServicePortType)(this)).BegingetImpositionSpecialPageList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel call. It blocks until completion and rethrows any error raised during
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getImpositionSpecialPageListResponse1 PrintServicePortType.EndgetImpositionSpecialPageList(System.IAsyncResult result) {
            return base.Channel.EndgetImpositionSpecialPageList(result);
        }

        /// <summary>
        /// Unwraps the list payload from the response message obtained by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getImpositionSpecialPageListResponse EndgetImpositionSpecialPageList(System.IAsyncResult result) {
            getImpositionSpecialPageListResponse1 retVal = ((PrintServicePortType)(this)).EndgetImpositionSpecialPageList(result);
            return retVal.getImpositionSpecialPageListResponse;
        }

        /// <summary>
        /// Recovers the typed payload from slot 0 of the array that
        /// getImpositionSpecialPageListAsync built.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getImpositionSpecialPageList in0 = ((getImpositionSpecialPageList)(inValues[0]));
            return this.BegingetImpositionSpecialPageList(in0, callback, asyncState);
        }

        /// <summary>
        /// Boxes the unwrapped list response as the sole element of the results array.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPageList(System.IAsyncResult result) {
            getImpositionSpecialPageListResponse retVal = this.EndgetImpositionSpecialPageList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getImpositionSpecialPageListCompleted only when a handler is attached. The typed
        /// args take the results array, error, cancellation flag and userState from InvokeAsync's
        /// args.
        /// </summary>
        private void OngetImpositionSpecialPageListCompleted(object state) {
            if ((this.getImpositionSpecialPageListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPageListCompleted(this, new getImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no userState; null is sent in its place.
        /// </summary>
        public void getImpositionSpecialPageListAsync(getImpositionSpecialPageList getImpositionSpecialPageList) {
            this.getImpositionSpecialPageListAsync(getImpositionSpecialPageList, null);
        }

        /// <summary>
        /// Non-blocking list query. The three delegate fields are filled on the first call and then
        /// shared by all later calls on this client.
        /// </summary>
        public void getImpositionSpecialPageListAsync(getImpositionSpecialPageList getImpositionSpecialPageList, object userState) {
            if ((this.onBegingetImpositionSpecialPageListDelegate == null)) {
                this.onBegingetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionSpecialPageList);
            }
            if ((this.onEndgetImpositionSpecialPageListDelegate == null)) {
                this.onEndgetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionSpecialPageList);
            }
            if ((this.ongetImpositionSpecialPageListCompletedDelegate == null)) {
                this.ongetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPageListCompleted);
            }
            // Hands the payload, delegates and userState to ClientBase, which runs begin, end and
            // completion in that order.
            this.InvokeAsync(this.onBegingetImpositionSpecialPageListDelegate, new object[] {
                        getImpositionSpecialPageList}, this.onEndgetImpositionSpecialPageListDelegate, this.ongetImpositionSpecialPageListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the set-list request message over the channel and
        /// waits for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setImpositionSpecialPageListResponse1 PrintServicePortType.setImpositionSpecialPageList(setImpositionSpecialPageListRequest request) {
            return base.Channel.setImpositionSpecialPageList(request);
        }

        /// <summary>
        /// Synchronous setter for the special page list. The interface cast is needed to reach the
        /// explicit member, because the public method of the same name takes a different parameter
        /// type.
        /// </summary>
        public setImpositionSpecialPageListResponse setImpositionSpecialPageList(setImpositionSpecialPageList setImpositionSpecialPageList1) {
            setImpositionSpecialPageListRequest inValue = new setImpositionSpecialPageListRequest();
            inValue.setImpositionSpecialPageList = setImpositionSpecialPageList1;
            setImpositionSpecialPageListResponse1 retVal = ((PrintServicePortType)(this)).setImpositionSpecialPageList(inValue);
            return retVal.setImpositionSpecialPageListResponse;
        }

        /// <summary>
        /// Begins the set-list call on the channel without waiting for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetImpositionSpecialPageList(setImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetImpositionSpecialPageList(request, callback, asyncState);
        }

        /// <summary>
        /// APM start taking the bare payload. The wrapped request goes through the explicit member,
        /// so the channel sees the same message type as in the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPageList(setImpositionSpecialPageList setImpositionSpecialPageList, System.AsyncCallback callback, object asyncState) {
            setImpositionSpecialPageListRequest inValue = new setImpositionSpecialPageListRequest();
            inValue.setImpositionSpecialPageList = setImpositionSpecialPageList;
            return ((PrintServicePortType)(this)).BeginsetImpositionSpecialPageList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel's set-list call and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setImpositionSpecialPageListResponse1 PrintServicePortType.EndsetImpositionSpecialPageList(System.IAsyncResult result) {
            return base.Channel.EndsetImpositionSpecialPageList(result);
        }

        /// <summary>
        /// Returns the inner setImpositionSpecialPageListResponse taken from the message produced
        /// by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setImpositionSpecialPageListResponse EndsetImpositionSpecialPageList(System.IAsyncResult result) {
            setImpositionSpecialPageListResponse1 retVal = ((PrintServicePortType)(this)).EndsetImpositionSpecialPageList(result);
            return retVal.setImpositionSpecialPageListResponse;
        }

        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the payload from index 0 and throws on a type
        /// mismatch.
        /// </summary>
        private System.IAsyncResult OnBeginsetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setImpositionSpecialPageList in0 = ((setImpositionSpecialPageList)(inValues[0]));
            return this.BeginsetImpositionSpecialPageList(in0, callback, asyncState);
        }

        /// <summary>
        /// End adapter. The single response is returned in a one-element array for the completion
        /// args.
        /// </summary>
        private object[] OnEndsetImpositionSpecialPageList(System.IAsyncResult result) {
            setImpositionSpecialPageListResponse retVal = this.EndsetImpositionSpecialPageList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback. Nothing is raised when setImpositionSpecialPageListCompleted has no
        /// handlers.
        /// </summary>
        private void OnsetImpositionSpecialPageListCompleted(object state) {
            if ((this.setImpositionSpecialPageListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPageListCompleted(this, new setImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Calls the two-argument overload with a null userState.
        /// </summary>
        public void setImpositionSpecialPageListAsync(setImpositionSpecialPageList setImpositionSpecialPageList) {
            this.setImpositionSpecialPageListAsync(setImpositionSpecialPageList, null);
        }

        /// <summary>
        /// Event-based set-list call. Creates its delegates lazily, then delegates the whole call
        /// to InvokeAsync and returns at once.
        /// </summary>
        public void setImpositionSpecialPageListAsync(setImpositionSpecialPageList setImpositionSpecialPageList, object userState) {
            if ((this.onBeginsetImpositionSpecialPageListDelegate == null)) {
                this.onBeginsetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetImpositionSpecialPageList);
            }
            if ((this.onEndsetImpositionSpecialPageListDelegate == null)) {
                this.onEndsetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetImpositionSpecialPageList);
            }
            if ((this.onsetImpositionSpecialPageListCompletedDelegate == null)) {
                this.onsetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPageListCompleted);
            }
            // The payload array and the three delegates line up with the adapters
            // OnBeginsetImpositionSpecialPageList and OnEndsetImpositionSpecialPageList.
            this.InvokeAsync(this.onBeginsetImpositionSpecialPageListDelegate, new object[] {
                        setImpositionSpecialPageList}, this.onEndsetImpositionSpecialPageListDelegate, this.onsetImpositionSpecialPageListCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the clear-setting request message on the channel and returns the reply message
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        clearImpositionSpecialPageSettingResponse1 PrintServicePortType.clearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request) {
            return base.Channel.clearImpositionSpecialPageSetting(request);
        }

        /// <summary>
        /// Blocking clear call. The payload is wrapped in a request message, sent through the
        /// explicit interface member, and the inner response is returned.
        /// </summary>
        public clearImpositionSpecialPageSettingResponse clearImpositionSpecialPageSetting(clearImpositionSpecialPageSetting clearImpositionSpecialPageSetting1) {
            clearImpositionSpecialPageSettingRequest inValue = new clearImpositionSpecialPageSettingRequest();
            inValue.clearImpositionSpecialPageSetting = clearImpositionSpecialPageSetting1;
            clearImpositionSpecialPageSettingResponse1 retVal = ((PrintServicePortType)(this)).clearImpositionSpecialPageSetting(inValue);
            return retVal.clearImpositionSpecialPageSettingResponse;
        }

        /// <summary>
        /// Starts the clear call asynchronously on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginclearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginclearImpositionSpecialPageSetting(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the payload and starts the call. EndclearImpositionSpecialPageSetting later turns
        /// the IAsyncResult into the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginclearImpositionSpecialPageSetting(clearImpositionSpecialPageSetting clearImpositionSpecialPageSetting, System.AsyncCallback callback, object asyncState) {
            clearImpositionSpecialPageSettingRequest inValue = new clearImpositionSpecialPageSettingRequest();
            inValue.clearImpositionSpecialPageSetting = clearImpositionSpecialPageSetting;
            return ((PrintServicePortType)(this)).BeginclearImpositionSpecialPageSetting(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel's clear call and rethrows any error it hit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        clearImpositionSpecialPageSettingResponse1 PrintServicePortType.EndclearImpositionSpecialPageSetting(System.IAsyncResult result) {
            return base.Channel.EndclearImpositionSpecialPageSetting(result);
        }

        /// <summary>
        /// Pulls clearImpositionSpecialPageSettingResponse out of the returned message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public clearImpositionSpecialPageSettingResponse EndclearImpositionSpecialPageSetting(System.IAsyncResult result) {
            clearImpositionSpecialPageSettingResponse1 retVal = ((PrintServicePortType)(this)).EndclearImpositionSpecialPageSetting(result);
            return retVal.clearImpositionSpecialPageSettingResponse;
        }

        /// <summary>
        /// Casts slot 0 of InvokeAsync's input array back to the clear payload type before calling
        /// the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginclearImpositionSpecialPageSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            clearImpositionSpecialPageSetting in0 = ((clearImpositionSpecialPageSetting)(inValues[0]));
            return this.BeginclearImpositionSpecialPageSetting(in0, callback, asyncState);
        }

        /// <summary>
        /// Places the clear response in a one-element results array.
        /// </summary>
        private object[] OnEndclearImpositionSpecialPageSetting(System.IAsyncResult result) {
            clearImpositionSpecialPageSettingResponse retVal = this.EndclearImpositionSpecialPageSetting(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Rewraps InvokeAsync's generic completion args as
        /// clearImpositionSpecialPageSettingCompletedEventArgs, and only when a handler exists.
        /// </summary>
        private void OnclearImpositionSpecialPageSettingCompleted(object state) {
            if ((this.clearImpositionSpecialPageSettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.clearImpositionSpecialPageSettingCompleted(this, new clearImpositionSpecialPageSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState variant of the clear Async call.
        /// </summary>
        public void clearImpositionSpecialPageSettingAsync(clearImpositionSpecialPageSetting clearImpositionSpecialPageSetting) {
            this.clearImpositionSpecialPageSettingAsync(clearImpositionSpecialPageSetting, null);
        }

        /// <summary>
        /// Fire-and-notify clear call. The result, or any error, is delivered via
        /// clearImpositionSpecialPageSettingCompleted on the synchronization context current at
        /// this call.
        /// </summary>
        public void clearImpositionSpecialPageSettingAsync(clearImpositionSpecialPageSetting clearImpositionSpecialPageSetting, object userState) {
            if ((this.onBeginclearImpositionSpecialPageSettingDelegate == null)) {
                this.onBeginclearImpositionSpecialPageSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginclearImpositionSpecialPageSetting);
            }
            if ((this.onEndclearImpositionSpecialPageSettingDelegate == null)) {
                this.onEndclearImpositionSpecialPageSettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndclearImpositionSpecialPageSetting);
            }
            if ((this.onclearImpositionSpecialPageSettingCompletedDelegate == null)) {
                this.onclearImpositionSpecialPageSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnclearImpositionSpecialPageSettingCompleted);
            }
            // Starts the asynchronous pipeline with the cached delegates and the caller's
            // userState.
            this.InvokeAsync(this.onBeginclearImpositionSpecialPageSettingDelegate, new object[] {
                        clearImpositionSpecialPageSetting}, this.onEndclearImpositionSpecialPageSettingDelegate, this.onclearImpositionSpecialPageSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level validation request taking the full message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateCyclingSpecialPageResponse1 PrintServicePortType.validateCyclingSpecialPage(validateCyclingSpecialPageRequest request) {
            return base.Channel.validateCyclingSpecialPage(request);
        }

        /// <summary>
        /// Blocking validation call. The cast selects the explicit interface member, which takes
        /// the request message, over this overload, which takes the payload.
        /// </summary>
        public validateCyclingSpecialPageResponse validateCyclingSpecialPage(validateCyclingSpecialPage validateCyclingSpecialPage1) {
            validateCyclingSpecialPageRequest inValue = new validateCyclingSpecialPageRequest();
            inValue.validateCyclingSpecialPage = validateCyclingSpecialPage1;
            validateCyclingSpecialPageResponse1 retVal = ((PrintServicePortType)(this)).validateCyclingSpecialPage(inValue);
            // Returns only the inner validation response from the reply message.
            return retVal.validateCyclingSpecialPageResponse;
        }

        /// <summary>
        /// Asynchronous start of the validation call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginvalidateCyclingSpecialPage(validateCyclingSpecialPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginvalidateCyclingSpecialPage(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the validation payload and starts the call. EndvalidateCyclingSpecialPage must
        /// receive the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginvalidateCyclingSpecialPage(validateCyclingSpecialPage validateCyclingSpecialPage, System.AsyncCallback callback, object asyncState) {
            validateCyclingSpecialPageRequest inValue = new validateCyclingSpecialPageRequest();
            inValue.validateCyclingSpecialPage = validateCyclingSpecialPage;
            return ((PrintServicePortType)(this)).BeginvalidateCyclingSpecialPage(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel's validation call. It blocks if the call is not yet complete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateCyclingSpecialPageResponse1 PrintServicePortType.EndvalidateCyclingSpecialPage(System.IAsyncResult result) {
            return base.Channel.EndvalidateCyclingSpecialPage(result);
        }

        /// <summary>
        /// Unwraps validateCyclingSpecialPageResponse from the message returned by the explicit
        /// End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public validateCyclingSpecialPageResponse EndvalidateCyclingSpecialPage(System.IAsyncResult result) {
            validateCyclingSpecialPageResponse1 retVal = ((PrintServicePortType)(this)).EndvalidateCyclingSpecialPage(result);
            return retVal.validateCyclingSpecialPageResponse;
        }

        /// <summary>
        /// Begin adapter. The validation payload is expected in index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginvalidateCyclingSpecialPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            validateCyclingSpecialPage in0 = ((validateCyclingSpecialPage)(inValues[0]));
            return this.BeginvalidateCyclingSpecialPage(in0, callback, asyncState);
        }

        /// <summary>
        /// End adapter. It returns the validation response as the only element of the results
        /// array.
        /// </summary>
        private object[] OnEndvalidateCyclingSpecialPage(System.IAsyncResult result) {
            validateCyclingSpecialPageResponse retVal = this.EndvalidateCyclingSpecialPage(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises validateCyclingSpecialPageCompleted with the typed args when subscribed.
        /// Otherwise the completion is ignored.
        /// </summary>
        private void OnvalidateCyclingSpecialPageCompleted(object state) {
            if ((this.validateCyclingSpecialPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.validateCyclingSpecialPageCompleted(this, new validateCyclingSpecialPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void validateCyclingSpecialPageAsync(validateCyclingSpecialPage validateCyclingSpecialPage) {
            this.validateCyclingSpecialPageAsync(validateCyclingSpecialPage, null);
        }

        /// <summary>
        /// Non-blocking validation. Delegates are cached on first use, and the outcome arrives only
        /// through the Completed event.
        /// </summary>
        public void validateCyclingSpecialPageAsync(validateCyclingSpecialPage validateCyclingSpecialPage, object userState) {
            if ((this.onBeginvalidateCyclingSpecialPageDelegate == null)) {
                this.onBeginvalidateCyclingSpecialPageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginvalidateCyclingSpecialPage);
            }
            if ((this.onEndvalidateCyclingSpecialPageDelegate == null)) {
                this.onEndvalidateCyclingSpecialPageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndvalidateCyclingSpecialPage);
            }
            if ((this.onvalidateCyclingSpecialPageCompletedDelegate == null)) {
                this.onvalidateCyclingSpecialPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnvalidateCyclingSpecialPageCompleted);
            }
            // InvokeAsync calls the begin adapter first, the end adapter when the call finishes,
            // and then posts the completion callback.
            this.InvokeAsync(this.onBeginvalidateCyclingSpecialPageDelegate, new object[] {
                        validateCyclingSpecialPage}, this.onEndvalidateCyclingSpecialPageDelegate, this.onvalidateCyclingSpecialPageCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the queue-list request message over the channel and returns the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQueueListResponse1 PrintServicePortType.getQueueList(getQueueListRequest request) {
            return base.Channel.getQueueList(request);
        }

        /// <summary>
        /// Synchronous queue listing. The payload is wrapped, sent through the explicit interface
        /// member, and unwrapped from the reply.
        /// </summary>
        public getQueueListResponse getQueueList(getQueueList getQueueList1) {
            getQueueListRequest inValue = new getQueueListRequest();
            inValue.getQueueList = getQueueList1;
            getQueueListResponse1 retVal = ((PrintServicePortType)(this)).getQueueList(inValue);
            return retVal.getQueueListResponse;
        }

        /// <summary>
        /// Begins the queue-list call on the channel, passing the callback and state through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetQueueList(getQueueListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueList(request, callback, asyncState);
        }

        /// <summary>
        /// APM start for queue listing. It builds the request message and goes through the
        /// interface cast, as the blocking version does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueList(getQueueList getQueueList, System.AsyncCallback callback, object asyncState) {
            getQueueListRequest inValue = new getQueueListRequest();
            inValue.getQueueList = getQueueList;
            return ((PrintServicePortType)(this)).BegingetQueueList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel's queue-list call and returns the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQueueListResponse1 PrintServicePortType.EndgetQueueList(System.IAsyncResult result) {
            return base.Channel.EndgetQueueList(result);
        }

        /// <summary>
        /// Returns the getQueueListResponse payload from the completed call's message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getQueueListResponse EndgetQueueList(System.IAsyncResult result) {
            getQueueListResponse1 retVal = ((PrintServicePortType)(this)).EndgetQueueList(result);
            return retVal.getQueueListResponse;
        }

        /// <summary>
        /// Retrieves the queue-list payload from inValues[0] for the public Begin.
        /// </summary>
        private System.IAsyncResult OnBegingetQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getQueueList in0 = ((getQueueList)(inValues[0]));
            return this.BegingetQueueList(in0, callback, asyncState);
        }

        /// <summary>
        /// Wraps the queue-list response in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndgetQueueList(System.IAsyncResult result) {
            getQueueListResponse retVal = this.EndgetQueueList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for queue listing. It fires getQueueListCompleted only if a handler
        /// is attached.
        /// </summary>
        private void OngetQueueListCompleted(object state) {
            if ((this.getQueueListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getQueueListCompleted(this, new getQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Queue-list Async call without userState; null is passed on.
        /// </summary>
        public void getQueueListAsync(getQueueList getQueueList) {
            this.getQueueListAsync(getQueueList, null);
        }

        /// <summary>
        /// Event-based queue listing. Fills the three delegate fields on first use, then hands off
        /// to InvokeAsync.
        /// </summary>
        public void getQueueListAsync(getQueueList getQueueList, object userState) {
            if ((this.onBegingetQueueListDelegate == null)) {
                this.onBegingetQueueListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetQueueList);
            }
            if ((this.onEndgetQueueListDelegate == null)) {
                this.onEndgetQueueListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetQueueList);
            }
            if ((this.ongetQueueListCompletedDelegate == null)) {
                this.ongetQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueueListCompleted);
            }
            // Payload array, cached delegates and userState go to ClientBase, which reports
            // through OngetQueueListCompleted.
            this.InvokeAsync(this.onBegingetQueueListDelegate, new object[] {
                        getQueueList}, this.onEndgetQueueListDelegate, this.ongetQueueListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that sends the queue-properties request message on the channel and waits
        /// for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQueuePropsResponse1 PrintServicePortType.getQueueProps(getQueuePropsRequest request) {
            return base.Channel.getQueueProps(request);
        }

        /// <summary>
        /// Blocking queue-properties query. It wraps the payload, calls through the interface cast,
        /// and returns the inner response.
        /// </summary>
        public getQueuePropsResponse getQueueProps(getQueueProps getQueueProps1) {
            getQueuePropsRequest inValue = new getQueuePropsRequest();
            inValue.getQueueProps = getQueueProps1;
            getQueuePropsResponse1 retVal = ((PrintServicePortType)(this)).getQueueProps(inValue);
            return retVal.getQueuePropsResponse;
        }

        /// <summary>
        /// Starts the queue-properties call asynchronously on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetQueueProps(getQueuePropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueProps(request, callback, asyncState);
        }

        /// <summary>
        /// APM start taking the bare payload. EndgetQueueProps must be called with the returned
        /// IAsyncResult to get the properties or any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueProps(getQueueProps getQueueProps, System.AsyncCallback callback, object asyncState) {
            getQueuePropsRequest inValue = new getQueuePropsRequest();
            inValue.getQueueProps = getQueueProps;
            return ((PrintServicePortType)(this)).BegingetQueueProps(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel's queue-properties call, blocking until it is done.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQueuePropsResponse1 PrintServicePortType.EndgetQueueProps(System.IAsyncResult result) {
            return base.Channel.EndgetQueueProps(result);
        }

        /// <summary>
        /// Unwraps getQueuePropsResponse from the reply message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getQueuePropsResponse EndgetQueueProps(System.IAsyncResult result) {
            getQueuePropsResponse1 retVal = ((PrintServicePortType)(this)).EndgetQueueProps(result);
            return retVal.getQueuePropsResponse;
        }

        /// <summary>
        /// Begin adapter in the InvokeAsync shape. It casts inValues[0] back to getQueueProps.
        /// </summary>
        private System.IAsyncResult OnBegingetQueueProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getQueueProps in0 = ((getQueueProps)(inValues[0]));
            return this.BegingetQueueProps(in0, callback, asyncState);
        }

        /// <summary>
        /// End adapter. It returns the properties response as a one-element results array.
        /// </summary>
        private object[] OnEndgetQueueProps(System.IAsyncResult result) {
            getQueuePropsResponse retVal = this.EndgetQueueProps(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback. When getQueuePropsCompleted has handlers, it raises the event with
        /// typed args carrying results, error, cancellation flag and userState.
        /// </summary>
        private void OngetQueuePropsCompleted(object state) {
            if ((this.getQueuePropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getQueuePropsCompleted(this, new getQueuePropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
