/*
 * Client-side proxy methods for the device link profile operations of a print web service, all
 * routed through the WCF ClientBase channel. Each operation comes in up to three shapes: a
 * blocking call, a Begin/End pair following the IAsyncResult pattern, and an event-based XxxAsync
 * method that reports back through an XxxCompleted event. The public methods take the bare message
 * object and wrap it in a Request envelope. They then call the explicit interface implementation,
 * which forwards to base.Channel, and unwrap the inner response from the Response1 envelope that
 * comes back. The event-based path creates begin, end and completion delegates on first use,
 * stores them in per-operation fields, and hands them to ClientBase.InvokeAsync, which calls
 * Begin, then End, then the completion callback.
 */
namespace VELDEVAN.PrintService {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completion callback for setDeviceLinkProfileInitData that InvokeAsync calls once the
        /// operation has finished. state is the InvokeAsyncCompletedEventArgs built either from the
        /// end delegate's result array or from the exception it caught.
        /// </summary>
        private void OnsetDeviceLinkProfileInitDataCompleted(object state) {
            // With no subscriber nothing is raised, and the outcome, including any exception in
            // e.Error, is not kept anywhere.
            if ((this.setDeviceLinkProfileInitDataCompleted != null)) {
                // state must be the InvokeAsyncCompletedEventArgs that ClientBase.InvokeAsync
                // passes; any other object would make this cast throw InvalidCastException.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args, so the
                // caller's token comes back unchanged; setDeviceLinkProfileInitDataAsync(data, 42)
                // leads to a handler seeing UserState 42.
                this.setDeviceLinkProfileInitDataCompleted(this, new setDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so handlers of concurrent calls made through this
        /// overload cannot tell them apart by UserState.
        /// </summary>
        public void setDeviceLinkProfileInitDataAsync(VELDEVAN.PrintService.setDeviceLinkProfileInitData setDeviceLinkProfileInitData) {
            this.setDeviceLinkProfileInitDataAsync(setDeviceLinkProfileInitData, null);
        }
        
        /// <summary>
        /// Returns at once; the result arrives later through the
        /// setDeviceLinkProfileInitDataCompleted event rather than as a return value.
        /// </summary>
        public void setDeviceLinkProfileInitDataAsync(VELDEVAN.PrintService.setDeviceLinkProfileInitData setDeviceLinkProfileInitData, object userState) {
            // Each delegate is created on the first call and cached in an instance field, so later
            // calls on the same client reuse the same three delegate objects.
            if ((this.onBeginsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBeginsetDeviceLinkProfileInitDataDelegate = new BeginOperationDelegate(this.OnBeginsetDeviceLinkProfileInitData);
            }
            if ((this.onEndsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndsetDeviceLinkProfileInitDataDelegate = new EndOperationDelegate(this.OnEndsetDeviceLinkProfileInitData);
            }
            if ((this.onsetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileInitDataCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element argument array and the
            // end delegate when the channel finishes. It then posts the completion delegate to the
            // synchronization context captured at this call, so a call made on a UI thread raises
            // its Completed event back on that thread.
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileInitDataDelegate, new object[] {
                        setDeviceLinkProfileInitData}, this.onEndsetDeviceLinkProfileInitDataDelegate, this.onsetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a PrintServicePortType
        /// reference; the EditorBrowsable attribute keeps it out of default IntelliSense lists. It
        /// sends the whole Request envelope straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkFileListResponse1 VELDEVAN.PrintService.PrintServicePortType.getDeviceLinkFileList(VELDEVAN.PrintService.getDeviceLinkFileListRequest request) {
            // base.Channel is the proxy ClientBase builds from its endpoint; calling through it
            // opens the client automatically if Open has not been called yet.
            return base.Channel.getDeviceLinkFileList(request);
        }
        
        /// <summary>
        /// Blocking call for callers holding the bare getDeviceLinkFileList message. It wraps the
        /// message in a new Request envelope, waits for the reply, and returns only the inner
        /// response; service faults and communication errors surface here as exceptions.
        /// </summary>
        public VELDEVAN.PrintService.getDeviceLinkFileListResponse getDeviceLinkFileList(VELDEVAN.PrintService.getDeviceLinkFileList getDeviceLinkFileList1) {
            VELDEVAN.PrintService.getDeviceLinkFileListRequest inValue = new VELDEVAN.PrintService.getDeviceLinkFileListRequest();
            inValue.getDeviceLinkFileList = getDeviceLinkFileList1;
            // The cast to the interface selects the explicit implementation above. Without it the
            // call would bind to this public overload, whose parameter type differs, and would not
            // compile.
            VELDEVAN.PrintService.getDeviceLinkFileListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDeviceLinkFileList(inValue);
            // The Response1 envelope is discarded and its getDeviceLinkFileListResponse member is
            // returned as is, so a null member reaches the caller as null.
            return retVal.getDeviceLinkFileListResponse;
        }
        
        /// <summary>
        /// Starts the channel-level asynchronous send; callback runs when the reply is ready, and
        /// asyncState travels on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDeviceLinkFileList(VELDEVAN.PrintService.getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern on the bare message. Each call should be paired
        /// with EndgetDeviceLinkFileList on the returned IAsyncResult to obtain the response or the
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkFileList(VELDEVAN.PrintService.getDeviceLinkFileList getDeviceLinkFileList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDeviceLinkFileListRequest inValue = new VELDEVAN.PrintService.getDeviceLinkFileListRequest();
            inValue.getDeviceLinkFileList = getDeviceLinkFileList;
            // Goes through the explicit Begin implementation by the same interface cast the
            // blocking method uses.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkFileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply if it has not arrived yet, and rethrows any fault or communication
        /// error raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkFileListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDeviceLinkFileList(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkFileList(result);
        }
        
        /// <summary>
        /// Public End counterpart that unwraps the Response1 envelope, so callers of
        /// BegingetDeviceLinkFileList deal only with the bare response type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDeviceLinkFileListResponse EndgetDeviceLinkFileList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDeviceLinkFileListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkFileList(result);
            return retVal.getDeviceLinkFileListResponse;
        }
        
        /// <summary>
        /// BeginOperationDelegate adapter for InvokeAsync; it receives the argument array built in
        /// getDeviceLinkFileListAsync and turns it back into a typed call.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array holds exactly one element, the message passed to
            // getDeviceLinkFileListAsync. A null message passes the cast and is sent as null.
            VELDEVAN.PrintService.getDeviceLinkFileList inValue = ((VELDEVAN.PrintService.getDeviceLinkFileList)(inValues[0]));
            return this.BegingetDeviceLinkFileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter: it finishes the call and wraps the typed response in a
        /// one-element array, which InvokeAsync places in Results of the completion args.
        /// </summary>
        private object[] OnEndgetDeviceLinkFileList(System.IAsyncResult result) {
            // An exception thrown by End here is caught by InvokeAsync and reported through Error
            // on the Completed event instead of propagating to the caller.
            VELDEVAN.PrintService.getDeviceLinkFileListResponse retVal = this.EndgetDeviceLinkFileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getDeviceLinkFileListCompleted on the context InvokeAsync posted to. A call made
        /// as getDeviceLinkFileListAsync(msg, "page1") arrives with UserState "page1" and Results
        /// holding the single response from OnEndgetDeviceLinkFileList.
        /// </summary>
        private void OngetDeviceLinkFileListCompleted(object state) {
            // When nobody has subscribed, the response or error is simply not passed on.
            if ((this.getDeviceLinkFileListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkFileListCompleted(this, new getDeviceLinkFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void getDeviceLinkFileListAsync(VELDEVAN.PrintService.getDeviceLinkFileList getDeviceLinkFileList) {
            this.getDeviceLinkFileListAsync(getDeviceLinkFileList, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns before the reply arrives. Service faults and
        /// communication errors come back through Error in the event args rather than being thrown
        /// from this method.
        /// </summary>
        public void getDeviceLinkFileListAsync(VELDEVAN.PrintService.getDeviceLinkFileList getDeviceLinkFileList, object userState) {
            // Each delegate is bound to this client instance, so once cached it serves every later
            // getDeviceLinkFileListAsync call on the same client.
            if ((this.onBegingetDeviceLinkFileListDelegate == null)) {
                this.onBegingetDeviceLinkFileListDelegate = new BeginOperationDelegate(this.OnBegingetDeviceLinkFileList);
            }
            if ((this.onEndgetDeviceLinkFileListDelegate == null)) {
                this.onEndgetDeviceLinkFileListDelegate = new EndOperationDelegate(this.OnEndgetDeviceLinkFileList);
            }
            if ((this.ongetDeviceLinkFileListCompletedDelegate == null)) {
                this.ongetDeviceLinkFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkFileListCompleted);
            }
            // The message becomes the only element of the argument array, which
            // OnBegingetDeviceLinkFileList reads back at index 0.
            base.InvokeAsync(this.onBegingetDeviceLinkFileListDelegate, new object[] {
                        getDeviceLinkFileList}, this.onEndgetDeviceLinkFileListDelegate, this.ongetDeviceLinkFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Envelope-level save call, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.saveDeviceLinkProfile(VELDEVAN.PrintService.saveDeviceLinkProfileRequest request) {
            return base.Channel.saveDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking save: it wraps the bare saveDeviceLinkProfile message in a Request envelope,
        /// calls the explicit implementation, and hands back the inner response.
        /// </summary>
        public VELDEVAN.PrintService.saveDeviceLinkProfileResponse saveDeviceLinkProfile(VELDEVAN.PrintService.saveDeviceLinkProfile saveDeviceLinkProfile1) {
            VELDEVAN.PrintService.saveDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.saveDeviceLinkProfileRequest();
            inValue.saveDeviceLinkProfile = saveDeviceLinkProfile1;
            // Without the interface cast this call would bind to the public overload that takes
            // the bare message type, and would not compile.
            VELDEVAN.PrintService.saveDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveDeviceLinkProfile(inValue);
            return retVal.saveDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for the save envelope; the channel invokes callback when the reply
        /// or an error is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveDeviceLinkProfile(VELDEVAN.PrintService.saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin counterpart of the blocking save; the same envelope wrapping happens here so that
        /// the explicit interface member receives a Request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveDeviceLinkProfile(VELDEVAN.PrintService.saveDeviceLinkProfile saveDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.saveDeviceLinkProfileRequest();
            inValue.saveDeviceLinkProfile = saveDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the save reply is available and rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsaveDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Unwraps the saveDeviceLinkProfileResponse member from the envelope; the IAsyncResult
        /// must be one returned by BeginsaveDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveDeviceLinkProfileResponse EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveDeviceLinkProfile(result);
            return retVal.saveDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Adapter used by InvokeAsync; index 0 is the save message placed there by
        /// saveDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveDeviceLinkProfile inValue = ((VELDEVAN.PrintService.saveDeviceLinkProfile)(inValues[0]));
            return this.BeginsaveDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The response is boxed as the sole entry of the result array, and the completed args
        /// built from that array carry it to the handler.
        /// </summary>
        private object[] OnEndsaveDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveDeviceLinkProfileResponse retVal = this.EndsaveDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion args into saveDeviceLinkProfileCompletedEventArgs and
        /// raises saveDeviceLinkProfileCompleted; Cancelled and UserState pass through unchanged.
        /// </summary>
        private void OnsaveDeviceLinkProfileCompleted(object state) {
            // No handler means no notification; the save still ran, but its result is not
            // reported.
            if ((this.saveDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDeviceLinkProfileCompleted(this, new saveDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void saveDeviceLinkProfileAsync(VELDEVAN.PrintService.saveDeviceLinkProfile saveDeviceLinkProfile) {
            this.saveDeviceLinkProfileAsync(saveDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// Non-blocking save: the three delegates are built on the first call, and the reply comes
        /// back through saveDeviceLinkProfileCompleted.
        /// </summary>
        public void saveDeviceLinkProfileAsync(VELDEVAN.PrintService.saveDeviceLinkProfile saveDeviceLinkProfile, object userState) {
            if ((this.onBeginsaveDeviceLinkProfileDelegate == null)) {
                this.onBeginsaveDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginsaveDeviceLinkProfile);
            }
            if ((this.onEndsaveDeviceLinkProfileDelegate == null)) {
                this.onEndsaveDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndsaveDeviceLinkProfile);
            }
            if ((this.onsaveDeviceLinkProfileCompletedDelegate == null)) {
                this.onsaveDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDeviceLinkProfileCompleted);
            }
            // InvokeAsync runs Begin now and End when the channel completes, then posts
            // OnsaveDeviceLinkProfileCompleted to the caller's synchronization context with
            // userState attached.
            base.InvokeAsync(this.onBeginsaveDeviceLinkProfileDelegate, new object[] {
                        saveDeviceLinkProfile}, this.onEndsaveDeviceLinkProfileDelegate, this.onsaveDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the import Request envelope to the channel and returns the Response1 envelope
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.importDeviceLinkProfile(VELDEVAN.PrintService.importDeviceLinkProfileRequest request) {
            return base.Channel.importDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking import: message in, inner importDeviceLinkProfileResponse out; the calling
        /// thread waits for the service to answer or for the call to fail.
        /// </summary>
        public VELDEVAN.PrintService.importDeviceLinkProfileResponse importDeviceLinkProfile(VELDEVAN.PrintService.importDeviceLinkProfile importDeviceLinkProfile1) {
            VELDEVAN.PrintService.importDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.importDeviceLinkProfileRequest();
            inValue.importDeviceLinkProfile = importDeviceLinkProfile1;
            // The interface cast reaches the explicit member, which talks to the channel.
            VELDEVAN.PrintService.importDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importDeviceLinkProfile(inValue);
            // Only the inner member of the envelope is returned.
            return retVal.importDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Starts the asynchronous import on the channel with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportDeviceLinkProfile(VELDEVAN.PrintService.importDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for the import, taking the bare message; a caller pairs it with
        /// EndimportDeviceLinkProfile on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDeviceLinkProfile(VELDEVAN.PrintService.importDeviceLinkProfile importDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.importDeviceLinkProfileRequest();
            inValue.importDeviceLinkProfile = importDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel-level import and rethrows any error raised while it ran.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public End for the import; unwraps the envelope returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importDeviceLinkProfileResponse EndimportDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportDeviceLinkProfile(result);
            return retVal.importDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Pulls the single import message out of the argument array that
        /// importDeviceLinkProfileAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginimportDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importDeviceLinkProfile inValue = ((VELDEVAN.PrintService.importDeviceLinkProfile)(inValues[0]));
            return this.BeginimportDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the import and returns its response as a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndimportDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importDeviceLinkProfileResponse retVal = this.EndimportDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the import, posted by InvokeAsync; it wraps the outcome in
        /// importDeviceLinkProfileCompletedEventArgs.
        /// </summary>
        private void OnimportDeviceLinkProfileCompleted(object state) {
            // Without subscribers the import outcome is not surfaced.
            if ((this.importDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDeviceLinkProfileCompleted(this, new importDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void importDeviceLinkProfileAsync(VELDEVAN.PrintService.importDeviceLinkProfile importDeviceLinkProfile) {
            this.importDeviceLinkProfileAsync(importDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// Event-based import; the outcome, error or cancellation is reported through
        /// importDeviceLinkProfileCompleted.
        /// </summary>
        public void importDeviceLinkProfileAsync(VELDEVAN.PrintService.importDeviceLinkProfile importDeviceLinkProfile, object userState) {
            // The delegates are created on first use; later import calls on this client reuse the
            // cached ones.
            if ((this.onBeginimportDeviceLinkProfileDelegate == null)) {
                this.onBeginimportDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginimportDeviceLinkProfile);
            }
            if ((this.onEndimportDeviceLinkProfileDelegate == null)) {
                this.onEndimportDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndimportDeviceLinkProfile);
            }
            if ((this.onimportDeviceLinkProfileCompletedDelegate == null)) {
                this.onimportDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDeviceLinkProfileCompleted);
            }
            // Same InvokeAsync sequence as the other operations: begin with the packed message,
            // end into a result array, then post the completion callback.
            base.InvokeAsync(this.onBeginimportDeviceLinkProfileDelegate, new object[] {
                        importDeviceLinkProfile}, this.onEndimportDeviceLinkProfileDelegate, this.onimportDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the delete Request envelope over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteDeviceLinkProfile(VELDEVAN.PrintService.deleteDeviceLinkProfileRequest request) {
            return base.Channel.deleteDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking delete; it wraps the message, waits for the service, and returns the inner
        /// deleteDeviceLinkProfileResponse.
        /// </summary>
        public VELDEVAN.PrintService.deleteDeviceLinkProfileResponse deleteDeviceLinkProfile(VELDEVAN.PrintService.deleteDeviceLinkProfile deleteDeviceLinkProfile1) {
            VELDEVAN.PrintService.deleteDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.deleteDeviceLinkProfileRequest();
            inValue.deleteDeviceLinkProfile = deleteDeviceLinkProfile1;
            // Goes through the interface so the explicit envelope-level member handles the call.
            VELDEVAN.PrintService.deleteDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteDeviceLinkProfile(inValue);
            return retVal.deleteDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Channel-level asynchronous delete; callback fires when the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteDeviceLinkProfile(VELDEVAN.PrintService.deleteDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for the delete on the bare message; the envelope is built here before the
        /// interface call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDeviceLinkProfile(VELDEVAN.PrintService.deleteDeviceLinkProfile deleteDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.deleteDeviceLinkProfileRequest();
            inValue.deleteDeviceLinkProfile = deleteDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the delete envelope, rethrowing any error raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Unwraps the delete response member from the envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteDeviceLinkProfileResponse EnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteDeviceLinkProfile(result);
            return retVal.deleteDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Casts element 0, the message packed by deleteDeviceLinkProfileAsync, and starts the
        /// delete.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteDeviceLinkProfile inValue = ((VELDEVAN.PrintService.deleteDeviceLinkProfile)(inValues[0]));
            return this.BegindeleteDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete and packs the response into the one-element result array.
        /// </summary>
        private object[] OnEnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteDeviceLinkProfileResponse retVal = this.EnddeleteDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteDeviceLinkProfileCompleted. With deleteDeviceLinkProfileAsync(msg, id) the
        /// handler gets UserState id, which lets it match replies when several deletes are in
        /// flight.
        /// </summary>
        private void OndeleteDeviceLinkProfileCompleted(object state) {
            // With no handler attached the delete result and any error are not reported.
            if ((this.deleteDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteDeviceLinkProfileCompleted(this, new deleteDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void deleteDeviceLinkProfileAsync(VELDEVAN.PrintService.deleteDeviceLinkProfile deleteDeviceLinkProfile) {
            this.deleteDeviceLinkProfileAsync(deleteDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// Non-blocking delete; the three delegates are cached on first use.
        /// </summary>
        public void deleteDeviceLinkProfileAsync(VELDEVAN.PrintService.deleteDeviceLinkProfile deleteDeviceLinkProfile, object userState) {
            if ((this.onBegindeleteDeviceLinkProfileDelegate == null)) {
                this.onBegindeleteDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteDeviceLinkProfile);
            }
            if ((this.onEnddeleteDeviceLinkProfileDelegate == null)) {
                this.onEnddeleteDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEnddeleteDeviceLinkProfile);
            }
            if ((this.ondeleteDeviceLinkProfileCompletedDelegate == null)) {
                this.ondeleteDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDeviceLinkProfileCompleted);
            }
            // InvokeAsync drives OnBegindeleteDeviceLinkProfile, then
            // OnEnddeleteDeviceLinkProfile, then posts the completion callback.
            base.InvokeAsync(this.onBegindeleteDeviceLinkProfileDelegate, new object[] {
                        deleteDeviceLinkProfile}, this.onEnddeleteDeviceLinkProfileDelegate, this.ondeleteDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Copy operation at envelope level; it goes straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.copyDeviceLinkProfile(VELDEVAN.PrintService.copyDeviceLinkProfileRequest request) {
            return base.Channel.copyDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking copy: it wraps the message in a copyDeviceLinkProfileRequest and returns the
        /// copyDeviceLinkProfileResponse member of the reply.
        /// </summary>
        public VELDEVAN.PrintService.copyDeviceLinkProfileResponse copyDeviceLinkProfile(VELDEVAN.PrintService.copyDeviceLinkProfile copyDeviceLinkProfile1) {
            VELDEVAN.PrintService.copyDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.copyDeviceLinkProfileRequest();
            inValue.copyDeviceLinkProfile = copyDeviceLinkProfile1;
            // The interface cast selects the explicit envelope member rather than this overload.
            VELDEVAN.PrintService.copyDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyDeviceLinkProfile(inValue);
            return retVal.copyDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Starts the channel-level copy asynchronously.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyDeviceLinkProfile(VELDEVAN.PrintService.copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the copy; it wraps the bare message before the call reaches the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDeviceLinkProfile(VELDEVAN.PrintService.copyDeviceLinkProfile copyDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.copyDeviceLinkProfileRequest();
            inValue.copyDeviceLinkProfile = copyDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the copy at channel level; errors raised during the call are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Unwraps the copy response for callers using Begin/End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.copyDeviceLinkProfileResponse EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyDeviceLinkProfile(result);
            return retVal.copyDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Reads the copy message from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegincopyDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyDeviceLinkProfile inValue = ((VELDEVAN.PrintService.copyDeviceLinkProfile)(inValues[0]));
            return this.BegincopyDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the copy response as the sole entry of the array that becomes Results.
        /// </summary>
        private object[] OnEndcopyDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyDeviceLinkProfileResponse retVal = this.EndcopyDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds copyDeviceLinkProfileCompletedEventArgs from the generic args and raises the copy
        /// event.
        /// </summary>
        private void OncopyDeviceLinkProfileCompleted(object state) {
            // The event is raised only if someone subscribed; otherwise the outcome is not kept.
            if ((this.copyDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDeviceLinkProfileCompleted(this, new copyDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void copyDeviceLinkProfileAsync(VELDEVAN.PrintService.copyDeviceLinkProfile copyDeviceLinkProfile) {
            this.copyDeviceLinkProfileAsync(copyDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// Event-based copy; the first call creates the begin, end and completion delegates and
        /// caches them.
        /// </summary>
        public void copyDeviceLinkProfileAsync(VELDEVAN.PrintService.copyDeviceLinkProfile copyDeviceLinkProfile, object userState) {
            if ((this.onBegincopyDeviceLinkProfileDelegate == null)) {
                this.onBegincopyDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBegincopyDeviceLinkProfile);
            }
            if ((this.onEndcopyDeviceLinkProfileDelegate == null)) {
                this.onEndcopyDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndcopyDeviceLinkProfile);
            }
            if ((this.oncopyDeviceLinkProfileCompletedDelegate == null)) {
                this.oncopyDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDeviceLinkProfileCompleted);
            }
            // Hands the packed message and the cached delegates to InvokeAsync together with
            // userState.
            base.InvokeAsync(this.onBegincopyDeviceLinkProfileDelegate, new object[] {
                        copyDeviceLinkProfile}, this.onEndcopyDeviceLinkProfileDelegate, this.oncopyDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the update envelope to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.updateDeviceLinkProfile(VELDEVAN.PrintService.updateDeviceLinkProfileRequest request) {
            return base.Channel.updateDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking update: it wraps the message, calls the explicit member, and returns the inner
        /// updateDeviceLinkProfileResponse.
        /// </summary>
        public VELDEVAN.PrintService.updateDeviceLinkProfileResponse updateDeviceLinkProfile(VELDEVAN.PrintService.updateDeviceLinkProfile updateDeviceLinkProfile1) {
            VELDEVAN.PrintService.updateDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.updateDeviceLinkProfileRequest();
            inValue.updateDeviceLinkProfile = updateDeviceLinkProfile1;
            // The cast to PrintServicePortType is required to reach the explicit implementation.
            VELDEVAN.PrintService.updateDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateDeviceLinkProfile(inValue);
            return retVal.updateDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for the update envelope.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateDeviceLinkProfile(VELDEVAN.PrintService.updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin for the update on the bare message; finish it with EndupdateDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDeviceLinkProfile(VELDEVAN.PrintService.updateDeviceLinkProfile updateDeviceLinkProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateDeviceLinkProfileRequest inValue = new VELDEVAN.PrintService.updateDeviceLinkProfileRequest();
            inValue.updateDeviceLinkProfile = updateDeviceLinkProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End for the update; it rethrows any error raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateDeviceLinkProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Strips the envelope from the update reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateDeviceLinkProfileResponse EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateDeviceLinkProfileResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateDeviceLinkProfile(result);
            return retVal.updateDeviceLinkProfileResponse;
        }
        
        /// <summary>
        /// Unpacks the update message that updateDeviceLinkProfileAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateDeviceLinkProfile inValue = ((VELDEVAN.PrintService.updateDeviceLinkProfile)(inValues[0]));
            return this.BeginupdateDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the update and returns the response in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndupdateDeviceLinkProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateDeviceLinkProfileResponse retVal = this.EndupdateDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateDeviceLinkProfileCompleted with the results, error, cancel flag and user
        /// state from InvokeAsync.
        /// </summary>
        private void OnupdateDeviceLinkProfileCompleted(object state) {
            // Nothing is raised when no handler is attached.
            if ((this.updateDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDeviceLinkProfileCompleted(this, new updateDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update with a null userState.
        /// </summary>
        public void updateDeviceLinkProfileAsync(VELDEVAN.PrintService.updateDeviceLinkProfile updateDeviceLinkProfile) {
            this.updateDeviceLinkProfileAsync(updateDeviceLinkProfile, null);
        }
        
        /// <summary>
        /// Event-based update; the delegates are built once per client and reused.
        /// </summary>
        public void updateDeviceLinkProfileAsync(VELDEVAN.PrintService.updateDeviceLinkProfile updateDeviceLinkProfile, object userState) {
            if ((this.onBeginupdateDeviceLinkProfileDelegate == null)) {
                this.onBeginupdateDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateDeviceLinkProfile);
            }
            if ((this.onEndupdateDeviceLinkProfileDelegate == null)) {
                this.onEndupdateDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndupdateDeviceLinkProfile);
            }
            if ((this.onupdateDeviceLinkProfileCompletedDelegate == null)) {
                this.onupdateDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDeviceLinkProfileCompleted);
            }
            // InvokeAsync runs the begin and end adapters, then posts
            // OnupdateDeviceLinkProfileCompleted to the captured context.
            base.InvokeAsync(this.onBeginupdateDeviceLinkProfileDelegate, new object[] {
                        updateDeviceLinkProfile}, this.onEndupdateDeviceLinkProfileDelegate, this.onupdateDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the attribute query envelope through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDeviceLinkProfileAttributeResponse1 VELDEVAN.PrintService.PrintServicePortType.getDeviceLinkProfileAttribute(VELDEVAN.PrintService.getDeviceLinkProfileAttributeRequest request) {
            return base.Channel.getDeviceLinkProfileAttribute(request);
        }
        
        /// <summary>
        /// Blocking attribute query: it wraps the message and returns the
        /// getDeviceLinkProfileAttributeResponse member of the reply envelope.
        /// </summary>
        public VELDEVAN.PrintService.getDeviceLinkProfileAttributeResponse getDeviceLinkProfileAttribute(VELDEVAN.PrintService.getDeviceLinkProfileAttribute getDeviceLinkProfileAttribute1) {
            VELDEVAN.PrintService.getDeviceLinkProfileAttributeRequest inValue = new VELDEVAN.PrintService.getDeviceLinkProfileAttributeRequest();
            inValue.getDeviceLinkProfileAttribute = getDeviceLinkProfileAttribute1;
            // The interface cast reaches the explicit member that does the channel call.
            VELDEVAN.PrintService.getDeviceLinkProfileAttributeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileAttribute(inValue);
            return retVal.getDeviceLinkProfileAttributeResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for the attribute query; the caller later completes it with the
        /// matching End on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDeviceLinkProfileAttribute(VELDEVAN.PrintService.getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel starts the send and returns an IAsyncResult carrying asyncState.
            return base.Channel.BegingetDeviceLinkProfileAttribute(request, callback, asyncState);
        }
    }
}
