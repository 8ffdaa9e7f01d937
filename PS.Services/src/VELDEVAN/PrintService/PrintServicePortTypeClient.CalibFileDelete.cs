/*
 * Client-side proxy operations for a print service contract, built on the ClientBase channel. Most
 * operations here come in three calling styles: a blocking call, a Begin/End pair and an
 * event-based Async method with a Completed event. The public methods take a bare body object,
 * wrap it in a Request message and call an explicit interface implementation that forwards to
 * base.Channel. They then unwrap the body from the Response1 message that comes back. The
 * event-based path runs through ClientBase.InvokeAsync, which calls the private OnBegin adapter
 * with the argument packed in an object array, then the OnEnd adapter, then the OnCompleted
 * handler that raises the public event; the three delegates for that path are cached in
 * per-instance fields.
 */
namespace VELDEVAN.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts the event-based call for getCalTargetList. The argument travels inside a
        /// one-element object array, and the outcome arrives later through the Completed handler
        /// rather than as a return value, so the method returns once the operation is queued.
        /// </summary>
        public void getCalTargetListAsync(getCalTargetList getCalTargetList, object userState) {
            // Each of the three delegates is built only while its field is still null, so the
            // first call on a client instance allocates them and every later call reuses the same
            // objects.
            if ((this.onBegingetCalTargetListDelegate == null)) {
                this.onBegingetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalTargetList);
            }
            if ((this.onEndgetCalTargetListDelegate == null)) {
                this.onEndgetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalTargetList);
            }
            // ClientBase posts this SendOrPostCallback back through the synchronization context
            // captured when the call was queued, so the completion handler runs on that context
            // when one was current (for example a UI thread) instead of on the I/O thread.
            if ((this.ongetCalTargetListCompletedDelegate == null)) {
                this.ongetCalTargetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetListCompleted);
            }
            // InvokeAsync wires the pieces in order: it calls the begin delegate with the argument
            // array and calls the end delegate when the channel finishes. It then posts the
            // completion delegate with an InvokeAsyncCompletedEventArgs carrying results, error,
            // cancellation flag and userState.
            base.InvokeAsync(this.onBegingetCalTargetListDelegate, new object[] {
                        getCalTargetList}, this.onEndgetCalTargetListDelegate, this.ongetCalTargetListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that receives the already wrapped request message and
        /// hands it straight to the channel. It is reachable only through a PrintServicePortType
        /// reference, which is why the public wrappers below cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScanAdjustListResponse1 PrintServicePortType.getCalScanAdjustList(getCalScanAdjustListRequest request) {
            return base.Channel.getCalScanAdjustList(request);
        }
        
        /// <summary>
        /// Blocking call that wraps the body in a getCalScanAdjustListRequest and sends it over the
        /// channel through the interface implementation above. It returns only the body of the
        /// reply, so callers never handle the message wrapper types.
        /// </summary>
        public getCalScanAdjustListResponse getCalScanAdjustList(getCalScanAdjustList getCalScanAdjustList1) {
            getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
            inValue.getCalScanAdjustList = getCalScanAdjustList1;
            // The cast selects the explicit interface member. Without it the name resolves to this
            // public method, whose parameter type does not accept a getCalScanAdjustListRequest,
            // and the call would not compile.
            getCalScanAdjustListResponse1 retVal = ((PrintServicePortType)(this)).getCalScanAdjustList(inValue);
            // Unwraps the body from the Response1 message; the value returned is whatever the
            // channel deserialized into that member.
            return retVal.getCalScanAdjustListResponse;
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern at message level; the IAsyncResult it returns is
        /// what EndgetCalScanAdjustList needs later to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalScanAdjustList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body the same way as the blocking call and starts the channel operation. The
        /// callback and asyncState pass through unchanged, so the caller's callback sees its own
        /// state on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScanAdjustList(getCalScanAdjustList getCalScanAdjustList, System.AsyncCallback callback, object asyncState) {
            getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
            inValue.getCalScanAdjustList = getCalScanAdjustList;
            return ((PrintServicePortType)(this)).BegingetCalScanAdjustList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-level operation; it takes the IAsyncResult produced by the
        /// matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScanAdjustListResponse1 PrintServicePortType.EndgetCalScanAdjustList(System.IAsyncResult result) {
            return base.Channel.EndgetCalScanAdjustList(result);
        }
        
        /// <summary>
        /// Public End that finishes the channel operation and returns the inner body, mirroring the
        /// blocking call's unwrapping. A failure of the remote call surfaces here as an exception
        /// thrown by the channel's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCalScanAdjustListResponse EndgetCalScanAdjustList(System.IAsyncResult result) {
            getCalScanAdjustListResponse1 retVal = ((PrintServicePortType)(this)).EndgetCalScanAdjustList(result);
            return retVal.getCalScanAdjustListResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync, which passes arguments as object[]. Index 0 holds the
        /// single body object placed there by getCalScanAdjustListAsync, so the cast matches any
        /// array built by that method.
        /// </summary>
        private System.IAsyncResult OnBegingetCalScanAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCalScanAdjustList inValue = ((getCalScanAdjustList)(inValues[0]));
            return this.BegingetCalScanAdjustList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync; the reply is packed into a one-element object array, which
        /// ClientBase hands on as the Results of the completion event args.
        /// </summary>
        private object[] OnEndgetCalScanAdjustList(System.IAsyncResult result) {
            getCalScanAdjustListResponse retVal = this.EndgetCalScanAdjustList(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Completion handler posted by InvokeAsync. When no handler is subscribed to
        /// getCalScanAdjustListCompleted it does nothing, and the reply is discarded.
        /// </summary>
        private void OngetCalScanAdjustListCompleted(object state) {
            if ((this.getCalScanAdjustListCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync posts with this
                // callback, which is why the direct cast is used.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Repackages results, error, cancellation flag and user state into the operation's
                // own event args type. For example, getCalScanAdjustListAsync(body, "row7") raises
                // an event whose UserState is "row7" and whose Results is the one-element array
                // from OnEndgetCalScanAdjustList.
                this.getCalScanAdjustListCompleted(this, new getCalScanAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies null as userState, so handlers of the Completed event
        /// receive a null UserState.
        /// </summary>
        public void getCalScanAdjustListAsync(getCalScanAdjustList getCalScanAdjustList) {
            this.getCalScanAdjustListAsync(getCalScanAdjustList, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync call as getCalTargetListAsync, bound to the
        /// getCalScanAdjustList handlers. userState is the value reported back as UserState on the
        /// Completed event.
        /// </summary>
        public void getCalScanAdjustListAsync(getCalScanAdjustList getCalScanAdjustList, object userState) {
            if ((this.onBegingetCalScanAdjustListDelegate == null)) {
                this.onBegingetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalScanAdjustList);
            }
            if ((this.onEndgetCalScanAdjustListDelegate == null)) {
                this.onEndgetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalScanAdjustList);
            }
            if ((this.ongetCalScanAdjustListCompletedDelegate == null)) {
                this.ongetCalScanAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScanAdjustListCompleted);
            }
            // The body object is the only element of the argument array, matching the inValues[0]
            // read in OnBegingetCalScanAdjustList.
            base.InvokeAsync(this.onBegingetCalScanAdjustListDelegate, new object[] {
                        getCalScanAdjustList}, this.onEndgetCalScanAdjustListDelegate, this.ongetCalScanAdjustListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level getNotifyCalibrationMaster that forwards the request unchanged to the
        /// channel, in the same shape as getCalScanAdjustList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse1 PrintServicePortType.getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request) {
            return base.Channel.getNotifyCalibrationMaster(request);
        }
        
        /// <summary>
        /// Blocking wrapper that builds a getNotifyCalibrationMasterRequest around the body and
        /// calls the explicit interface member through the cast. It returns the
        /// getNotifyCalibrationMasterResponse member of the reply.
        /// </summary>
        public getNotifyCalibrationMasterResponse getNotifyCalibrationMaster(getNotifyCalibrationMaster getNotifyCalibrationMaster1) {
            getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.getNotifyCalibrationMaster = getNotifyCalibrationMaster1;
            getNotifyCalibrationMasterResponse1 retVal = ((PrintServicePortType)(this)).getNotifyCalibrationMaster(inValue);
            return retVal.getNotifyCalibrationMasterResponse;
        }
        
        /// <summary>
        /// Starts the channel operation with the wrapped request; the result must be passed to
        /// EndgetNotifyCalibrationMaster.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNotifyCalibrationMaster(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the operation. A new request object is created on every call,
        /// so concurrent Begin calls never share a message instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNotifyCalibrationMaster(getNotifyCalibrationMaster getNotifyCalibrationMaster, System.AsyncCallback callback, object asyncState) {
            getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.getNotifyCalibrationMaster = getNotifyCalibrationMaster;
            return ((PrintServicePortType)(this)).BegingetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the message-level operation for the IAsyncResult returned by
        /// BegingetNotifyCalibrationMaster.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse1 PrintServicePortType.EndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            return base.Channel.EndgetNotifyCalibrationMaster(result);
        }
        
        /// <summary>
        /// Returns only the body from the completed reply, just as the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getNotifyCalibrationMasterResponse EndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            getNotifyCalibrationMasterResponse1 retVal = ((PrintServicePortType)(this)).EndgetNotifyCalibrationMaster(result);
            return retVal.getNotifyCalibrationMasterResponse;
        }
        
        /// <summary>
        /// Adapter called by InvokeAsync that recovers the typed body from slot 0 of the argument
        /// array built in getNotifyCalibrationMasterAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getNotifyCalibrationMaster inValue = ((getNotifyCalibrationMaster)(inValues[0]));
            return this.BegingetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed reply in a one-element array so ClientBase can pass it on as Results.
        /// </summary>
        private object[] OnEndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            getNotifyCalibrationMasterResponse retVal = this.EndgetNotifyCalibrationMaster(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises getNotifyCalibrationMasterCompleted when at least one handler is attached;
        /// otherwise the completion is dropped without any effect.
        /// </summary>
        private void OngetNotifyCalibrationMasterCompleted(object state) {
            if ((this.getNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNotifyCalibrationMasterCompleted(this, new getNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState.
        /// </summary>
        public void getNotifyCalibrationMasterAsync(getNotifyCalibrationMaster getNotifyCalibrationMaster) {
            this.getNotifyCalibrationMasterAsync(getNotifyCalibrationMaster, null);
        }
        
        /// <summary>
        /// Creates the three getNotifyCalibrationMaster delegates on first use, then queues the
        /// call through InvokeAsync; it returns before the remote call completes.
        /// </summary>
        public void getNotifyCalibrationMasterAsync(getNotifyCalibrationMaster getNotifyCalibrationMaster, object userState) {
            if ((this.onBegingetNotifyCalibrationMasterDelegate == null)) {
                this.onBegingetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNotifyCalibrationMaster);
            }
            if ((this.onEndgetNotifyCalibrationMasterDelegate == null)) {
                this.onEndgetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNotifyCalibrationMaster);
            }
            if ((this.ongetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.ongetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNotifyCalibrationMasterCompleted);
            }
            base.InvokeAsync(this.onBegingetNotifyCalibrationMasterDelegate, new object[] {
                        getNotifyCalibrationMaster}, this.onEndgetNotifyCalibrationMasterDelegate, this.ongetNotifyCalibrationMasterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level setNotifyCalibrationMaster that passes the request straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse1 PrintServicePortType.setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request) {
            return base.Channel.setNotifyCalibrationMaster(request);
        }
        
        /// <summary>
        /// Blocking wrapper that puts the caller's body into the request's
        /// setNotifyCalibrationMaster member. It returns the setNotifyCalibrationMasterResponse
        /// member of the reply, and the calling thread waits for the service to answer.
        /// </summary>
        public setNotifyCalibrationMasterResponse setNotifyCalibrationMaster(setNotifyCalibrationMaster setNotifyCalibrationMaster1) {
            setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.setNotifyCalibrationMaster = setNotifyCalibrationMaster1;
            setNotifyCalibrationMasterResponse1 retVal = ((PrintServicePortType)(this)).setNotifyCalibrationMaster(inValue);
            return retVal.setNotifyCalibrationMasterResponse;
        }
        
        /// <summary>
        /// Starts the channel call. The callback runs when the channel completes, and asyncState is
        /// carried on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetNotifyCalibrationMaster(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper that builds a fresh request message around the body before
        /// delegating to the interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNotifyCalibrationMaster(setNotifyCalibrationMaster setNotifyCalibrationMaster, System.AsyncCallback callback, object asyncState) {
            setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.setNotifyCalibrationMaster = setNotifyCalibrationMaster;
            return ((PrintServicePortType)(this)).BeginsetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the message-level call started by BeginsetNotifyCalibrationMaster.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse1 PrintServicePortType.EndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            return base.Channel.EndsetNotifyCalibrationMaster(result);
        }
        
        /// <summary>
        /// Public End wrapper that unwraps the body from setNotifyCalibrationMasterResponse1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setNotifyCalibrationMasterResponse EndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            setNotifyCalibrationMasterResponse1 retVal = ((PrintServicePortType)(this)).EndsetNotifyCalibrationMaster(result);
            return retVal.setNotifyCalibrationMasterResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; slot 0 of inValues holds the body passed to
        /// setNotifyCalibrationMasterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setNotifyCalibrationMaster inValue = ((setNotifyCalibrationMaster)(inValues[0]));
            return this.BeginsetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns the reply as a single-element array for the completion args.
        /// </summary>
        private object[] OnEndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            setNotifyCalibrationMasterResponse retVal = this.EndsetNotifyCalibrationMaster(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and raises
        /// setNotifyCalibrationMasterCompleted only when a handler is attached.
        /// </summary>
        private void OnsetNotifyCalibrationMasterCompleted(object state) {
            if ((this.setNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setNotifyCalibrationMasterCompleted(this, new setNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void setNotifyCalibrationMasterAsync(setNotifyCalibrationMaster setNotifyCalibrationMaster) {
            this.setNotifyCalibrationMasterAsync(setNotifyCalibrationMaster, null);
        }
        
        /// <summary>
        /// Lazily binds the set-operation handlers to their cached delegate fields and queues the
        /// call; repeated calls reuse the same three delegates.
        /// </summary>
        public void setNotifyCalibrationMasterAsync(setNotifyCalibrationMaster setNotifyCalibrationMaster, object userState) {
            if ((this.onBeginsetNotifyCalibrationMasterDelegate == null)) {
                this.onBeginsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetNotifyCalibrationMaster);
            }
            if ((this.onEndsetNotifyCalibrationMasterDelegate == null)) {
                this.onEndsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetNotifyCalibrationMaster);
            }
            if ((this.onsetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.onsetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNotifyCalibrationMasterCompleted);
            }
            // Packs the single body argument in the position OnBeginsetNotifyCalibrationMaster
            // reads it from.
            base.InvokeAsync(this.onBeginsetNotifyCalibrationMasterDelegate, new object[] {
                        setNotifyCalibrationMaster}, this.onEndsetNotifyCalibrationMasterDelegate, this.onsetNotifyCalibrationMasterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level delUICalibLutFile, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse1 PrintServicePortType.delUICalibLutFile(delUICalibLutFileRequest request) {
            return base.Channel.delUICalibLutFile(request);
        }
        
        /// <summary>
        /// Blocking wrapper that wraps the body, sends it and returns delUICalibLutFileResponse
        /// from the reply.
        /// </summary>
        public delUICalibLutFileResponse delUICalibLutFile(delUICalibLutFile delUICalibLutFile1) {
            delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.delUICalibLutFile = delUICalibLutFile1;
            delUICalibLutFileResponse1 retVal = ((PrintServicePortType)(this)).delUICalibLutFile(inValue);
            return retVal.delUICalibLutFileResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibLutFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper that wraps the body in a delUICalibLutFileRequest; it pairs with
        /// EnddelUICalibLutFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibLutFile(delUICalibLutFile delUICalibLutFile, System.AsyncCallback callback, object asyncState) {
            delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.delUICalibLutFile = delUICalibLutFile;
            return ((PrintServicePortType)(this)).BegindelUICalibLutFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-level delUICalibLutFile call for the given IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse1 PrintServicePortType.EnddelUICalibLutFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibLutFile(result);
        }
        
        /// <summary>
        /// Public End wrapper that returns the unwrapped reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delUICalibLutFileResponse EnddelUICalibLutFile(System.IAsyncResult result) {
            delUICalibLutFileResponse1 retVal = ((PrintServicePortType)(this)).EnddelUICalibLutFile(result);
            return retVal.delUICalibLutFileResponse;
        }
        
        /// <summary>
        /// Begin adapter that reads the body from inValues[0], where delUICalibLutFileAsync placed
        /// it.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delUICalibLutFile inValue = ((delUICalibLutFile)(inValues[0]));
            return this.BegindelUICalibLutFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that packs the reply for ClientBase's completion args.
        /// </summary>
        private object[] OnEnddelUICalibLutFile(System.IAsyncResult result) {
            delUICalibLutFileResponse retVal = this.EnddelUICalibLutFile(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises delUICalibLutFileCompleted with the posted outcome. Error and Cancelled on the
        /// args tell handlers whether the Results can be used.
        /// </summary>
        private void OndelUICalibLutFileCompleted(object state) {
            if ((this.delUICalibLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibLutFileCompleted(this, new delUICalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void delUICalibLutFileAsync(delUICalibLutFile delUICalibLutFile) {
            this.delUICalibLutFileAsync(delUICalibLutFile, null);
        }
        
        /// <summary>
        /// Same lazy setup as the other Async methods, using the delUICalibLutFile adapters and
        /// completion handler.
        /// </summary>
        public void delUICalibLutFileAsync(delUICalibLutFile delUICalibLutFile, object userState) {
            if ((this.onBegindelUICalibLutFileDelegate == null)) {
                this.onBegindelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibLutFile);
            }
            if ((this.onEnddelUICalibLutFileDelegate == null)) {
                this.onEnddelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibLutFile);
            }
            if ((this.ondelUICalibLutFileCompletedDelegate == null)) {
                this.ondelUICalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibLutFileCompleted);
            }
            base.InvokeAsync(this.onBegindelUICalibLutFileDelegate, new object[] {
                        delUICalibLutFile}, this.onEnddelUICalibLutFileDelegate, this.ondelUICalibLutFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level delCalibLutInfo that hands the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse1 PrintServicePortType.delCalibLutInfo(delCalibLutInfoRequest request) {
            return base.Channel.delCalibLutInfo(request);
        }
        
        /// <summary>
        /// Blocking wrapper for delCalibLutInfo: wraps, sends through the interface cast and
        /// unwraps delCalibLutInfoResponse.
        /// </summary>
        public delCalibLutInfoResponse delCalibLutInfo(delCalibLutInfo delCalibLutInfo1) {
            delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.delCalibLutInfo = delCalibLutInfo1;
            delCalibLutInfoResponse1 retVal = ((PrintServicePortType)(this)).delCalibLutInfo(inValue);
            return retVal.delCalibLutInfoResponse;
        }
        
        /// <summary>
        /// Starts the channel operation for the wrapped delCalibLutInfo request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelCalibLutInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper; the returned IAsyncResult is what EnddelCalibLutInfo expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalibLutInfo(delCalibLutInfo delCalibLutInfo, System.AsyncCallback callback, object asyncState) {
            delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.delCalibLutInfo = delCalibLutInfo;
            return ((PrintServicePortType)(this)).BegindelCalibLutInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the message-level delCalibLutInfo operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse1 PrintServicePortType.EnddelCalibLutInfo(System.IAsyncResult result) {
            return base.Channel.EnddelCalibLutInfo(result);
        }
        
        /// <summary>
        /// Public End wrapper that hands back only the inner response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delCalibLutInfoResponse EnddelCalibLutInfo(System.IAsyncResult result) {
            delCalibLutInfoResponse1 retVal = ((PrintServicePortType)(this)).EnddelCalibLutInfo(result);
            return retVal.delCalibLutInfoResponse;
        }
        
        /// <summary>
        /// InvokeAsync adapter that turns the object array back into the typed delCalibLutInfo
        /// body.
        /// </summary>
        private System.IAsyncResult OnBegindelCalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delCalibLutInfo inValue = ((delCalibLutInfo)(inValues[0]));
            return this.BegindelCalibLutInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed reply inside a one-element array, which becomes Results on the
        /// completion args.
        /// </summary>
        private object[] OnEnddelCalibLutInfo(System.IAsyncResult result) {
            delCalibLutInfoResponse retVal = this.EnddelCalibLutInfo(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Builds delCalibLutInfoCompletedEventArgs from the posted state and raises the event when
        /// handlers exist.
        /// </summary>
        private void OndelCalibLutInfoCompleted(object state) {
            if ((this.delCalibLutInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delCalibLutInfoCompleted(this, new delCalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void delCalibLutInfoAsync(delCalibLutInfo delCalibLutInfo) {
            this.delCalibLutInfoAsync(delCalibLutInfo, null);
        }
        
        /// <summary>
        /// First call creates and caches the delCalibLutInfo delegates; each call then queues one
        /// InvokeAsync operation.
        /// </summary>
        public void delCalibLutInfoAsync(delCalibLutInfo delCalibLutInfo, object userState) {
            if ((this.onBegindelCalibLutInfoDelegate == null)) {
                this.onBegindelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelCalibLutInfo);
            }
            if ((this.onEnddelCalibLutInfoDelegate == null)) {
                this.onEnddelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelCalibLutInfo);
            }
            if ((this.ondelCalibLutInfoCompletedDelegate == null)) {
                this.ondelCalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalibLutInfoCompleted);
            }
            base.InvokeAsync(this.onBegindelCalibLutInfoDelegate, new object[] {
                        delCalibLutInfo}, this.onEnddelCalibLutInfoDelegate, this.ondelCalibLutInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level delUICalibTargetFile forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse1 PrintServicePortType.delUICalibTargetFile(delUICalibTargetFileRequest request) {
            return base.Channel.delUICalibTargetFile(request);
        }
        
        /// <summary>
        /// Blocking wrapper that wraps the body in delUICalibTargetFileRequest and returns
        /// delUICalibTargetFileResponse from the reply.
        /// </summary>
        public delUICalibTargetFileResponse delUICalibTargetFile(delUICalibTargetFile delUICalibTargetFile1) {
            delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.delUICalibTargetFile = delUICalibTargetFile1;
            delUICalibTargetFileResponse1 retVal = ((PrintServicePortType)(this)).delUICalibTargetFile(inValue);
            return retVal.delUICalibTargetFileResponse;
        }
        
        /// <summary>
        /// Starts the channel call for the wrapped delUICalibTargetFile request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibTargetFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper; its IAsyncResult is consumed by EnddelUICalibTargetFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibTargetFile(delUICalibTargetFile delUICalibTargetFile, System.AsyncCallback callback, object asyncState) {
            delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.delUICalibTargetFile = delUICalibTargetFile;
            return ((PrintServicePortType)(this)).BegindelUICalibTargetFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the message-level delUICalibTargetFile call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse1 PrintServicePortType.EnddelUICalibTargetFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibTargetFile(result);
        }
        
        /// <summary>
        /// Public End wrapper that unwraps the reply body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delUICalibTargetFileResponse EnddelUICalibTargetFile(System.IAsyncResult result) {
            delUICalibTargetFileResponse1 retVal = ((PrintServicePortType)(this)).EnddelUICalibTargetFile(result);
            return retVal.delUICalibTargetFileResponse;
        }
        
        /// <summary>
        /// Begin adapter that recovers the typed body from slot 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delUICalibTargetFile inValue = ((delUICalibTargetFile)(inValues[0]));
            return this.BegindelUICalibTargetFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that wraps the reply in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEnddelUICalibTargetFile(System.IAsyncResult result) {
            delUICalibTargetFileResponse retVal = this.EnddelUICalibTargetFile(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises delUICalibTargetFileCompleted with the results, error, cancellation flag and user
        /// state posted by InvokeAsync, if anyone has subscribed.
        /// </summary>
        private void OndelUICalibTargetFileCompleted(object state) {
            if ((this.delUICalibTargetFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibTargetFileCompleted(this, new delUICalibTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void delUICalibTargetFileAsync(delUICalibTargetFile delUICalibTargetFile) {
            this.delUICalibTargetFileAsync(delUICalibTargetFile, null);
        }
        
        /// <summary>
        /// Caches the three delUICalibTargetFile delegates on first use and queues the call through
        /// InvokeAsync.
        /// </summary>
        public void delUICalibTargetFileAsync(delUICalibTargetFile delUICalibTargetFile, object userState) {
            if ((this.onBegindelUICalibTargetFileDelegate == null)) {
                this.onBegindelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibTargetFile);
            }
            if ((this.onEnddelUICalibTargetFileDelegate == null)) {
                this.onEnddelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibTargetFile);
            }
            if ((this.ondelUICalibTargetFileCompletedDelegate == null)) {
                this.ondelUICalibTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibTargetFileCompleted);
            }
            base.InvokeAsync(this.onBegindelUICalibTargetFileDelegate, new object[] {
                        delUICalibTargetFile}, this.onEnddelUICalibTargetFileDelegate, this.ondelUICalibTargetFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level delUICalibScanAdjustFile, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse1 PrintServicePortType.delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request) {
            return base.Channel.delUICalibScanAdjustFile(request);
        }
        
        /// <summary>
        /// Blocking wrapper: the body goes into delUICalibScanAdjustFileRequest, and
        /// delUICalibScanAdjustFileResponse is taken from the reply.
        /// </summary>
        public delUICalibScanAdjustFileResponse delUICalibScanAdjustFile(delUICalibScanAdjustFile delUICalibScanAdjustFile1) {
            delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.delUICalibScanAdjustFile = delUICalibScanAdjustFile1;
            delUICalibScanAdjustFileResponse1 retVal = ((PrintServicePortType)(this)).delUICalibScanAdjustFile(inValue);
            return retVal.delUICalibScanAdjustFileResponse;
        }
        
        /// <summary>
        /// Starts the channel call for the wrapped delUICalibScanAdjustFile request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibScanAdjustFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin wrapper; it pairs with EnddelUICalibScanAdjustFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibScanAdjustFile(delUICalibScanAdjustFile delUICalibScanAdjustFile, System.AsyncCallback callback, object asyncState) {
            delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.delUICalibScanAdjustFile = delUICalibScanAdjustFile;
            return ((PrintServicePortType)(this)).BegindelUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the message-level delUICalibScanAdjustFile operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse1 PrintServicePortType.EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibScanAdjustFile(result);
        }
        
        /// <summary>
        /// Public End wrapper that returns only the inner body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public delUICalibScanAdjustFileResponse EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            delUICalibScanAdjustFileResponse1 retVal = ((PrintServicePortType)(this)).EnddelUICalibScanAdjustFile(result);
            return retVal.delUICalibScanAdjustFileResponse;
        }
        
        /// <summary>
        /// Begin adapter that reads the body from inValues[0].
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            delUICalibScanAdjustFile inValue = ((delUICalibScanAdjustFile)(inValues[0]));
            return this.BegindelUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that packs the reply into the single-element array used as Results.
        /// </summary>
        private object[] OnEnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            delUICalibScanAdjustFileResponse retVal = this.EnddelUICalibScanAdjustFile(result);
            return new object[] {
                        retVal};
        }
        
        /// <summary>
        /// Raises delUICalibScanAdjustFileCompleted from the posted InvokeAsyncCompletedEventArgs
        /// when a handler is attached; otherwise the reply is discarded.
        /// </summary>
        private void OndelUICalibScanAdjustFileCompleted(object state) {
            if ((this.delUICalibScanAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibScanAdjustFileCompleted(this, new delUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based entry point that forwards with a null userState, so handlers of
        /// delUICalibScanAdjustFileCompleted receive a null UserState.
        /// </summary>
        public void delUICalibScanAdjustFileAsync(delUICalibScanAdjustFile delUICalibScanAdjustFile) {
            this.delUICalibScanAdjustFileAsync(delUICalibScanAdjustFile, null);
        }
    }
}
