/*
 * Client-side operations for a SOAP print service's calibration steps: cancelling or ending
 * acquisition and ILS runs, setting a concentration, listing scan-adjust files, starting a platen
 * chart print, and cancelling or ending platen calibration. Most operations come in three shapes
 * that all end up on the same channel: a blocking call, a Begin/End pair, and an event-based Async
 * method. Public methods put the caller's body object into a request message, call the explicit
 * interface member through a cast of this, and take the body back out of the response message. The
 * event-based path hands Begin and End adapters to ClientBase.InvokeAsync, which later runs a
 * completed handler that raises the operation's Completed event. Each operation's three delegates
 * are built on first use and kept in fields that every later call on the same client reuses.
 */
namespace VELDEVAN.PrintService
{
    using System;
    using System.Xml.Serialization;


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Finishes the channel exchange for cancelCalibACQS and returns the whole response
        /// message. Any failure of the exchange is rethrown here as an exception, not at Begin
        /// time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibACQSResponse1 PrintServicePortType.EndcancelCalibACQS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibACQS(result);
        }
        
        /// <summary>
        /// Returns only the body held inside the response message. The cast to the interface is
        /// what reaches the explicit member above. Both methods take a single IAsyncResult, so
        /// calling EndcancelCalibACQS on this without the cast would bind back to this same method
        /// and recurse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelCalibACQSResponse EndcancelCalibACQS(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelCalibACQS(result).cancelCalibACQSResponse;
        }
        
        /// <summary>
        /// Matches ClientBase's BeginOperationDelegate. InvokeAsync passes the arguments as an
        /// object array, and slot 0 holds the body that cancelCalibACQSAsync put there. The cast
        /// therefore only succeeds for arrays built by that method.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelCalibACQS inValue = ((VELDEVAN.PrintService.cancelCalibACQS)(inValues[0]));
            return this.BegincancelCalibACQS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The one-element array returned here becomes Results in the
        /// completion arguments, so the response is Results[0] when OncancelCalibACQSCompleted
        /// runs. If EndcancelCalibACQS throws, InvokeAsync records the exception as the error
        /// instead.
        /// </summary>
        private object[] OnEndcancelCalibACQS(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelCalibACQSResponse retVal = this.EndcancelCalibACQS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback when the call ends, with state holding an
        /// InvokeAsyncCompletedEventArgs. With no subscriber, the outcome is dropped without
        /// notice, and that includes any error. Otherwise results, error, cancel flag and user
        /// state are copied unchanged into the operation's own event arguments.
        /// </summary>
        private void OncancelCalibACQSCompleted(object state) {
            if ((this.cancelCalibACQSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibACQSCompleted(this, new cancelCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, so handlers of cancelCalibACQSCompleted cannot tell
        /// overlapping cancel calls apart by UserState.
        /// </summary>
        public void cancelCalibACQSAsync(VELDEVAN.PrintService.cancelCalibACQS cancelCalibACQS) {
            this.cancelCalibACQSAsync(cancelCalibACQS, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service. The outcome arrives only through the
        /// cancelCalibACQSCompleted event, and an exception thrown by the call shows up as its
        /// Error.
        /// </summary>
        public void cancelCalibACQSAsync(VELDEVAN.PrintService.cancelCalibACQS cancelCalibACQS, object userState) {
            // The three delegates are created the first time any cancelCalibACQSAsync runs and are
            // reused afterwards. Only the argument array and the user state differ from call to
            // call.
            if ((this.onBegincancelCalibACQSDelegate == null)) {
                this.onBegincancelCalibACQSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCalibACQS);
            }
            if ((this.onEndcancelCalibACQSDelegate == null)) {
                this.onEndcancelCalibACQSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCalibACQS);
            }
            if ((this.oncancelCalibACQSCompletedDelegate == null)) {
                this.oncancelCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibACQSCompleted);
            }
            // InvokeAsync calls the Begin adapter with this one-element array and the End adapter
            // when the channel finishes. It then posts the completed handler to the
            // synchronization context captured here, so a call started on a UI thread raises its
            // event back on that thread.
            base.InvokeAsync(this.onBegincancelCalibACQSDelegate, new object[] {
                        cancelCalibACQS}, this.onEndcancelCalibACQSDelegate, this.oncancelCalibACQSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the request message over the channel and blocks until the reply message comes
        /// back. The request and reply are the wrapped message forms the service contract declares,
        /// not the bare bodies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibILSResponse1 PrintServicePortType.endCalibILS(endCalibILSRequest request) {
            return base.Channel.endCalibILS(request);
        }
        
        /// <summary>
        /// Blocking entry point for endCalibILS. The body is placed in a new request message, sent
        /// through the explicit member, and the reply's body is returned. Nothing here checks
        /// endCalibILS1 for null; it is wrapped as given.
        /// </summary>
        public VELDEVAN.PrintService.endCalibILSResponse endCalibILS(VELDEVAN.PrintService.endCalibILS endCalibILS1) {
            VELDEVAN.PrintService.endCalibILSRequest inValue = new VELDEVAN.PrintService.endCalibILSRequest();
            inValue.endCalibILS = endCalibILS1;
            // The cast is needed because the explicit implementation taking endCalibILSRequest
            // cannot be reached through a reference of the class type.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).endCalibILS(inValue).endCalibILSResponse;
        }
        
        /// <summary>
        /// Starts the exchange without waiting. callback runs once the reply or failure is ready,
        /// and asyncState is carried back on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendCalibILS(endCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibILS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. It wraps the body the same way the blocking call
        /// does, and the IAsyncResult it returns must later be passed to EndendCalibILS on this
        /// same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibILS(VELDEVAN.PrintService.endCalibILS endCalibILS, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibILSRequest inValue = new VELDEVAN.PrintService.endCalibILSRequest();
            inValue.endCalibILS = endCalibILS;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginendCalibILS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the exchange started by BeginendCalibILS and yields the full reply message,
        /// rethrowing any failure from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibILSResponse1 PrintServicePortType.EndendCalibILS(System.IAsyncResult result) {
            return base.Channel.EndendCalibILS(result);
        }
        
        /// <summary>
        /// Both this method and the interface member take only an IAsyncResult, so the cast is what
        /// keeps this call from resolving to itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.endCalibILSResponse EndendCalibILS(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndendCalibILS(result).endCalibILSResponse;
        }
        
        /// <summary>
        /// Reads the body from slot 0 of the array built by endCalibILSAsync and reuses the public
        /// Begin method, so the request is wrapped the same way on every path.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibILS inValue = ((VELDEVAN.PrintService.endCalibILS)(inValues[0]));
            return this.BeginendCalibILS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Whatever EndendCalibILS returns becomes Results[0] of the completion data handed to
        /// OnendCalibILSCompleted.
        /// </summary>
        private object[] OnEndendCalibILS(System.IAsyncResult result) {
            VELDEVAN.PrintService.endCalibILSResponse retVal = this.EndendCalibILS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when endCalibILSAsync was called. When endCalibILSCompleted
        /// has no handler, this does nothing and the reply is discarded.
        /// </summary>
        private void OnendCalibILSCompleted(object state) {
            if ((this.endCalibILSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibILSCompleted(this, new endCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based start of endCalibILS with a null user state.
        /// </summary>
        public void endCalibILSAsync(VELDEVAN.PrintService.endCalibILS endCalibILS) {
            this.endCalibILSAsync(endCalibILS, null);
        }
        
        /// <summary>
        /// Returns before the service answers, and the result is delivered only through
        /// endCalibILSCompleted. userState comes back unchanged as the event's UserState. For
        /// example, passing "run1" yields e.UserState == "run1".
        /// </summary>
        public void endCalibILSAsync(VELDEVAN.PrintService.endCalibILS endCalibILS, object userState) {
            // Each of the three delegates is built only while its field is still null, so repeated
            // calls allocate no new delegates.
            if ((this.onBeginendCalibILSDelegate == null)) {
                this.onBeginendCalibILSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendCalibILS);
            }
            if ((this.onEndendCalibILSDelegate == null)) {
                this.onEndendCalibILSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendCalibILS);
            }
            if ((this.onendCalibILSCompletedDelegate == null)) {
                this.onendCalibILSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibILSCompleted);
            }
            // The body travels as the only element of the argument array, at index 0, which is
            // where OnBeginendCalibILS reads it.
            base.InvokeAsync(this.onBeginendCalibILSDelegate, new object[] {
                        endCalibILS}, this.onEndendCalibILSDelegate, this.onendCalibILSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for endCalibACQS, exchanging the wrapped request and response
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibACQSResponse1 PrintServicePortType.endCalibACQS(endCalibACQSRequest request) {
            return base.Channel.endCalibACQS(request);
        }
        
        /// <summary>
        /// Wraps endCalibACQS1 in a request message, sends it, and returns just the response body.
        /// A channel failure propagates as an exception to the caller.
        /// </summary>
        public VELDEVAN.PrintService.endCalibACQSResponse endCalibACQS(VELDEVAN.PrintService.endCalibACQS endCalibACQS1) {
            VELDEVAN.PrintService.endCalibACQSRequest inValue = new VELDEVAN.PrintService.endCalibACQSRequest();
            inValue.endCalibACQS = endCalibACQS1;
            // Going through the interface reference routes the call to the explicit member that
            // talks to the channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).endCalibACQS(inValue).endCalibACQSResponse;
        }
        
        /// <summary>
        /// Hands the request to the channel's Begin method. The returned IAsyncResult is what the
        /// matching End call needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendCalibACQS(endCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibACQS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking counterpart of endCalibACQS. Pair every call with exactly one
        /// EndendCalibACQS on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibACQS(VELDEVAN.PrintService.endCalibACQS endCalibACQS, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibACQSRequest inValue = new VELDEVAN.PrintService.endCalibACQSRequest();
            inValue.endCalibACQS = endCalibACQS;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginendCalibACQS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message for a finished endCalibACQS exchange, throwing if the
        /// exchange failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibACQSResponse1 PrintServicePortType.EndendCalibACQS(System.IAsyncResult result) {
            return base.Channel.EndendCalibACQS(result);
        }
        
        /// <summary>
        /// Unwraps the body. Without the cast this call would land back on this overload, since the
        /// parameter lists are identical.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.endCalibACQSResponse EndendCalibACQS(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndendCalibACQS(result).endCalibACQSResponse;
        }
        
        /// <summary>
        /// Adapter used only by InvokeAsync. It expects the endCalibACQS body at index 0 of the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibACQS inValue = ((VELDEVAN.PrintService.endCalibACQS)(inValues[0]));
            return this.BeginendCalibACQS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped response into the single-element array that InvokeAsync passes on as
        /// Results.
        /// </summary>
        private object[] OnEndendCalibACQS(System.IAsyncResult result) {
            VELDEVAN.PrintService.endCalibACQSResponse retVal = this.EndendCalibACQS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through the posted callback after the call ends. If endCalibACQSCompleted has
        /// subscribers, they receive the results, error, cancel flag and user state from state.
        /// </summary>
        private void OnendCalibACQSCompleted(object state) {
            if ((this.endCalibACQSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibACQSCompleted(this, new endCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts endCalibACQS with no user state to tell calls apart.
        /// </summary>
        public void endCalibACQSAsync(VELDEVAN.PrintService.endCalibACQS endCalibACQS) {
            this.endCalibACQSAsync(endCalibACQS, null);
        }
        
        /// <summary>
        /// Fire-and-notify form: nothing is returned, and success or failure is reported only
        /// through endCalibACQSCompleted.
        /// </summary>
        public void endCalibACQSAsync(VELDEVAN.PrintService.endCalibACQS endCalibACQS, object userState) {
            // Delegates are cached after the first call and shared by every later
            // endCalibACQSAsync on this client.
            if ((this.onBeginendCalibACQSDelegate == null)) {
                this.onBeginendCalibACQSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendCalibACQS);
            }
            if ((this.onEndendCalibACQSDelegate == null)) {
                this.onEndendCalibACQSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendCalibACQS);
            }
            if ((this.onendCalibACQSCompletedDelegate == null)) {
                this.onendCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibACQSCompleted);
            }
            // The End adapter and completed handler given here decide how the result reaches
            // subscribers. The array must keep the body at index 0 for OnBeginendCalibACQS.
            base.InvokeAsync(this.onBeginendCalibACQSDelegate, new object[] {
                        endCalibACQS}, this.onEndendCalibACQSDelegate, this.onendCalibACQSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for setCalibConcentration using the wrapped request and response
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalibConcentrationResponse1 PrintServicePortType.setCalibConcentration(setCalibConcentrationRequest request) {
            return base.Channel.setCalibConcentration(request);
        }
        
        /// <summary>
        /// Wraps setCalibConcentration1, sends it and waits, then returns the body of the reply.
        /// The concentration data itself is passed through untouched.
        /// </summary>
        public VELDEVAN.PrintService.setCalibConcentrationResponse setCalibConcentration(VELDEVAN.PrintService.setCalibConcentration setCalibConcentration1) {
            VELDEVAN.PrintService.setCalibConcentrationRequest inValue = new VELDEVAN.PrintService.setCalibConcentrationRequest();
            inValue.setCalibConcentration = setCalibConcentration1;
            // The explicit interface member is reachable only through this cast.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setCalibConcentration(inValue).setCalibConcentrationResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped request to the channel's asynchronous Begin call, along with the
        /// caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetCalibConcentration(setCalibConcentrationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCalibConcentration(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for setCalibConcentration. Wrapping happens here, so callers pass only the
        /// body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalibConcentration(VELDEVAN.PrintService.setCalibConcentration setCalibConcentration, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setCalibConcentrationRequest inValue = new VELDEVAN.PrintService.setCalibConcentrationRequest();
            inValue.setCalibConcentration = setCalibConcentration;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetCalibConcentration(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous setCalibConcentration exchange and returns the reply message, or
        /// throws the exchange's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalibConcentrationResponse1 PrintServicePortType.EndsetCalibConcentration(System.IAsyncResult result) {
            return base.Channel.EndsetCalibConcentration(result);
        }
        
        /// <summary>
        /// Takes the body out of the reply message. The cast avoids binding back to this
        /// same-signature method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.setCalibConcentrationResponse EndsetCalibConcentration(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetCalibConcentration(result).setCalibConcentrationResponse;
        }
        
        /// <summary>
        /// Converts InvokeAsync's object array back into the typed body stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetCalibConcentration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.setCalibConcentration inValue = ((VELDEVAN.PrintService.setCalibConcentration)(inValues[0]));
            return this.BeginsetCalibConcentration(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as the sole element of Results for the completed handler.
        /// </summary>
        private object[] OnEndsetCalibConcentration(System.IAsyncResult result) {
            VELDEVAN.PrintService.setCalibConcentrationResponse retVal = this.EndsetCalibConcentration(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setCalibConcentrationCompleted only when a handler is attached. The
        /// InvokeAsyncCompletedEventArgs in state carries Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnsetCalibConcentrationCompleted(object state) {
            if ((this.setCalibConcentrationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalibConcentrationCompleted(this, new setCalibConcentrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void setCalibConcentrationAsync(VELDEVAN.PrintService.setCalibConcentration setCalibConcentration) {
            this.setCalibConcentrationAsync(setCalibConcentration, null);
        }
        
        /// <summary>
        /// Starts setCalibConcentration and returns immediately. Listen to
        /// setCalibConcentrationCompleted before calling, or the outcome is lost.
        /// </summary>
        public void setCalibConcentrationAsync(VELDEVAN.PrintService.setCalibConcentration setCalibConcentration, object userState) {
            // First use creates the Begin, End and completed delegates; later calls reuse the
            // stored ones.
            if ((this.onBeginsetCalibConcentrationDelegate == null)) {
                this.onBeginsetCalibConcentrationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalibConcentration);
            }
            if ((this.onEndsetCalibConcentrationDelegate == null)) {
                this.onEndsetCalibConcentrationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalibConcentration);
            }
            if ((this.onsetCalibConcentrationCompletedDelegate == null)) {
                this.onsetCalibConcentrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalibConcentrationCompleted);
            }
            // The argument array has exactly one element, which OnBeginsetCalibConcentration reads
            // back at index 0.
            base.InvokeAsync(this.onBeginsetCalibConcentrationDelegate, new object[] {
                        setCalibConcentration}, this.onEndsetCalibConcentrationDelegate, this.onsetCalibConcentrationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call that fetches the scan-adjust file list as a wrapped response
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUICalibScanAdjustFileListResponse1 PrintServicePortType.getUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request) {
            return base.Channel.getUICalibScanAdjustFileList(request);
        }
        
        /// <summary>
        /// Wraps the request body, blocks for the reply, and returns the response body that carries
        /// the list.
        /// </summary>
        public VELDEVAN.PrintService.getUICalibScanAdjustFileListResponse getUICalibScanAdjustFileList(VELDEVAN.PrintService.getUICalibScanAdjustFileList getUICalibScanAdjustFileList1) {
            VELDEVAN.PrintService.getUICalibScanAdjustFileListRequest inValue = new VELDEVAN.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.getUICalibScanAdjustFileList = getUICalibScanAdjustFileList1;
            // The cast reaches the explicit member that uses base.Channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getUICalibScanAdjustFileList(inValue).getUICalibScanAdjustFileListResponse;
        }
        
        /// <summary>
        /// Begins the list request on the channel. callback and asyncState are passed through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUICalibScanAdjustFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start of the list request. The IAsyncResult must be completed with
        /// EndgetUICalibScanAdjustFileList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUICalibScanAdjustFileList(VELDEVAN.PrintService.getUICalibScanAdjustFileList getUICalibScanAdjustFileList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getUICalibScanAdjustFileListRequest inValue = new VELDEVAN.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.getUICalibScanAdjustFileList = getUICalibScanAdjustFileList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetUICalibScanAdjustFileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the complete reply message for the list request, or rethrows its failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUICalibScanAdjustFileListResponse1 PrintServicePortType.EndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            return base.Channel.EndgetUICalibScanAdjustFileList(result);
        }
        
        /// <summary>
        /// Unwrapping End method. The cast stops the call from resolving to itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getUICalibScanAdjustFileListResponse EndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetUICalibScanAdjustFileList(result).getUICalibScanAdjustFileListResponse;
        }
        
        /// <summary>
        /// Recovers the typed body from index 0 of the array built by
        /// getUICalibScanAdjustFileListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetUICalibScanAdjustFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getUICalibScanAdjustFileList inValue = ((VELDEVAN.PrintService.getUICalibScanAdjustFileList)(inValues[0]));
            return this.BegingetUICalibScanAdjustFileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the list response as Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getUICalibScanAdjustFileListResponse retVal = this.EndgetUICalibScanAdjustFileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync once the list request ends. With no subscriber to
        /// getUICalibScanAdjustFileListCompleted, the list and any error are discarded.
        /// </summary>
        private void OngetUICalibScanAdjustFileListCompleted(object state) {
            if ((this.getUICalibScanAdjustFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUICalibScanAdjustFileListCompleted(this, new getUICalibScanAdjustFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the list request with a null user state.
        /// </summary>
        public void getUICalibScanAdjustFileListAsync(VELDEVAN.PrintService.getUICalibScanAdjustFileList getUICalibScanAdjustFileList) {
            this.getUICalibScanAdjustFileListAsync(getUICalibScanAdjustFileList, null);
        }
        
        /// <summary>
        /// Non-blocking list request whose result arrives only through
        /// getUICalibScanAdjustFileListCompleted.
        /// </summary>
        public void getUICalibScanAdjustFileListAsync(VELDEVAN.PrintService.getUICalibScanAdjustFileList getUICalibScanAdjustFileList, object userState) {
            // Delegates are created lazily and cached on this client for every later list request.
            if ((this.onBegingetUICalibScanAdjustFileListDelegate == null)) {
                this.onBegingetUICalibScanAdjustFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUICalibScanAdjustFileList);
            }
            if ((this.onEndgetUICalibScanAdjustFileListDelegate == null)) {
                this.onEndgetUICalibScanAdjustFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUICalibScanAdjustFileList);
            }
            if ((this.ongetUICalibScanAdjustFileListCompletedDelegate == null)) {
                this.ongetUICalibScanAdjustFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibScanAdjustFileListCompleted);
            }
            // The completed handler is posted to the context captured at this point, not to the
            // thread that finishes the I/O.
            base.InvokeAsync(this.onBegingetUICalibScanAdjustFileListDelegate, new object[] {
                        getUICalibScanAdjustFileList}, this.onEndgetUICalibScanAdjustFileListDelegate, this.ongetUICalibScanAdjustFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for calibPlatenPrintChartStart, sending and receiving wrapped
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibPlatenPrintChartStartResponse1 PrintServicePortType.calibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request) {
            return base.Channel.calibPlatenPrintChartStart(request);
        }
        
        /// <summary>
        /// Blocking start of the platen chart print. The body is wrapped, sent, and the reply body
        /// is returned once the service responds.
        /// </summary>
        public VELDEVAN.PrintService.calibPlatenPrintChartStartResponse calibPlatenPrintChartStart(VELDEVAN.PrintService.calibPlatenPrintChartStart calibPlatenPrintChartStart1) {
            VELDEVAN.PrintService.calibPlatenPrintChartStartRequest inValue = new VELDEVAN.PrintService.calibPlatenPrintChartStartRequest();
            inValue.calibPlatenPrintChartStart = calibPlatenPrintChartStart1;
            // The interface cast selects the explicit member that sends over the channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).calibPlatenPrintChartStart(inValue).calibPlatenPrintChartStartResponse;
        }
        
        /// <summary>
        /// Hands the wrapped chart-start request to the channel without waiting for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibPlatenPrintChartStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of calibPlatenPrintChartStart. It wraps the body the same way the blocking
        /// call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPlatenPrintChartStart(VELDEVAN.PrintService.calibPlatenPrintChartStart calibPlatenPrintChartStart, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.calibPlatenPrintChartStartRequest inValue = new VELDEVAN.PrintService.calibPlatenPrintChartStartRequest();
            inValue.calibPlatenPrintChartStart = calibPlatenPrintChartStart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincalibPlatenPrintChartStart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the chart-start exchange and returns the reply message, or throws if the
        /// exchange failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calibPlatenPrintChartStartResponse1 PrintServicePortType.EndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibPlatenPrintChartStart(result);
        }
        
        /// <summary>
        /// Unwraps the reply body. The explicit cast prevents a self-call, since both methods take
        /// only IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.calibPlatenPrintChartStartResponse EndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcalibPlatenPrintChartStart(result).calibPlatenPrintChartStartResponse;
        }
        
        /// <summary>
        /// Reads the chart-start body from index 0 of InvokeAsync's argument array.
        /// </summary>
        private System.IAsyncResult OnBegincalibPlatenPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.calibPlatenPrintChartStart inValue = ((VELDEVAN.PrintService.calibPlatenPrintChartStart)(inValues[0]));
            return this.BegincalibPlatenPrintChartStart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Places the chart-start response in a one-element array that becomes Results.
        /// </summary>
        private object[] OnEndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            VELDEVAN.PrintService.calibPlatenPrintChartStartResponse retVal = this.EndcalibPlatenPrintChartStart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Notifies calibPlatenPrintChartStartCompleted subscribers, if any, copying every field of
        /// the completion data into the typed event arguments.
        /// </summary>
        private void OncalibPlatenPrintChartStartCompleted(object state) {
            if ((this.calibPlatenPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibPlatenPrintChartStartCompleted(this, new calibPlatenPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Chart-start with a null user state.
        /// </summary>
        public void calibPlatenPrintChartStartAsync(VELDEVAN.PrintService.calibPlatenPrintChartStart calibPlatenPrintChartStart) {
            this.calibPlatenPrintChartStartAsync(calibPlatenPrintChartStart, null);
        }
        
        /// <summary>
        /// Starts the chart print without blocking. Results and errors are reported through
        /// calibPlatenPrintChartStartCompleted.
        /// </summary>
        public void calibPlatenPrintChartStartAsync(VELDEVAN.PrintService.calibPlatenPrintChartStart calibPlatenPrintChartStart, object userState) {
            // Delegates are cached after first creation so later chart-start calls reuse them.
            if ((this.onBegincalibPlatenPrintChartStartDelegate == null)) {
                this.onBegincalibPlatenPrintChartStartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibPlatenPrintChartStart);
            }
            if ((this.onEndcalibPlatenPrintChartStartDelegate == null)) {
                this.onEndcalibPlatenPrintChartStartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibPlatenPrintChartStart);
            }
            if ((this.oncalibPlatenPrintChartStartCompletedDelegate == null)) {
                this.oncalibPlatenPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPlatenPrintChartStartCompleted);
            }
            // InvokeAsync links Begin, End and completion for this call. The body at index 0 is
            // what OnBegincalibPlatenPrintChartStart expects.
            base.InvokeAsync(this.onBegincalibPlatenPrintChartStartDelegate, new object[] {
                        calibPlatenPrintChartStart}, this.onEndcalibPlatenPrintChartStartDelegate, this.oncalibPlatenPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for cancelCalibPlaten with wrapped request and response
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibPlatenResponse1 PrintServicePortType.cancelCalibPlaten(cancelCalibPlatenRequest request) {
            return base.Channel.cancelCalibPlaten(request);
        }
        
        /// <summary>
        /// Wraps the cancel body, blocks until the service replies, and returns the reply body.
        /// </summary>
        public VELDEVAN.PrintService.cancelCalibPlatenResponse cancelCalibPlaten(VELDEVAN.PrintService.cancelCalibPlaten cancelCalibPlaten1) {
            VELDEVAN.PrintService.cancelCalibPlatenRequest inValue = new VELDEVAN.PrintService.cancelCalibPlatenRequest();
            inValue.cancelCalibPlaten = cancelCalibPlaten1;
            // Only the interface cast can reach the explicit member that talks to the channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelCalibPlaten(inValue).cancelCalibPlatenResponse;
        }
        
        /// <summary>
        /// Starts the cancel exchange on the channel and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelCalibPlaten(cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibPlaten(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the platen cancel. Complete it with EndcancelCalibPlaten on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibPlaten(VELDEVAN.PrintService.cancelCalibPlaten cancelCalibPlaten, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelCalibPlatenRequest inValue = new VELDEVAN.PrintService.cancelCalibPlatenRequest();
            inValue.cancelCalibPlaten = cancelCalibPlaten;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the cancel exchange, returning the reply message or rethrowing its failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelCalibPlatenResponse1 PrintServicePortType.EndcancelCalibPlaten(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibPlaten(result);
        }
        
        /// <summary>
        /// Unwraps the cancel reply. The cast avoids recursing into this same-signature method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelCalibPlatenResponse EndcancelCalibPlaten(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelCalibPlaten(result).cancelCalibPlatenResponse;
        }
        
        /// <summary>
        /// Restores the typed cancel body from slot 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelCalibPlaten inValue = ((VELDEVAN.PrintService.cancelCalibPlaten)(inValues[0]));
            return this.BegincancelCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the cancel response at index 0 of Results for the completion callback.
        /// </summary>
        private object[] OnEndcancelCalibPlaten(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelCalibPlatenResponse retVal = this.EndcancelCalibPlaten(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelCalibPlatenCompleted on the captured context when a handler exists;
        /// otherwise the outcome is dropped.
        /// </summary>
        private void OncancelCalibPlatenCompleted(object state) {
            if ((this.cancelCalibPlatenCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibPlatenCompleted(this, new cancelCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Platen cancel with a null user state.
        /// </summary>
        public void cancelCalibPlatenAsync(VELDEVAN.PrintService.cancelCalibPlaten cancelCalibPlaten) {
            this.cancelCalibPlatenAsync(cancelCalibPlaten, null);
        }
        
        /// <summary>
        /// Event-based platen cancel that returns at once. Its outcome arrives through
        /// cancelCalibPlatenCompleted.
        /// </summary>
        public void cancelCalibPlatenAsync(VELDEVAN.PrintService.cancelCalibPlaten cancelCalibPlaten, object userState) {
            // The three delegates are built once per client and reused by each later cancel.
            if ((this.onBegincancelCalibPlatenDelegate == null)) {
                this.onBegincancelCalibPlatenDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCalibPlaten);
            }
            if ((this.onEndcancelCalibPlatenDelegate == null)) {
                this.onEndcancelCalibPlatenDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCalibPlaten);
            }
            if ((this.oncancelCalibPlatenCompletedDelegate == null)) {
                this.oncancelCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibPlatenCompleted);
            }
            // The single-element array carries the body that OnBegincancelCalibPlaten reads at
            // index 0.
            base.InvokeAsync(this.onBegincancelCalibPlatenDelegate, new object[] {
                        cancelCalibPlaten}, this.onEndcancelCalibPlatenDelegate, this.oncancelCalibPlatenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous channel call for endCalibPlaten, exchanging wrapped request and response
        /// messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibPlatenResponse1 PrintServicePortType.endCalibPlaten(endCalibPlatenRequest request) {
            return base.Channel.endCalibPlaten(request);
        }
        
        /// <summary>
        /// Wraps the body, waits for the reply, and returns its body. Any channel failure reaches
        /// the caller as an exception.
        /// </summary>
        public VELDEVAN.PrintService.endCalibPlatenResponse endCalibPlaten(VELDEVAN.PrintService.endCalibPlaten endCalibPlaten1) {
            VELDEVAN.PrintService.endCalibPlatenRequest inValue = new VELDEVAN.PrintService.endCalibPlatenRequest();
            inValue.endCalibPlaten = endCalibPlaten1;
            // The cast reaches the explicit interface member behind the channel call.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).endCalibPlaten(inValue).endCalibPlatenResponse;
        }
        
        /// <summary>
        /// Starts the end-platen exchange on the channel without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendCalibPlaten(endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibPlaten(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of endCalibPlaten. The IAsyncResult must later go to EndendCalibPlaten.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibPlaten(VELDEVAN.PrintService.endCalibPlaten endCalibPlaten, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibPlatenRequest inValue = new VELDEVAN.PrintService.endCalibPlatenRequest();
            inValue.endCalibPlaten = endCalibPlaten;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginendCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the end-platen exchange and returns the reply message, or throws the exchange's
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        endCalibPlatenResponse1 PrintServicePortType.EndendCalibPlaten(System.IAsyncResult result) {
            return base.Channel.EndendCalibPlaten(result);
        }
        
        /// <summary>
        /// Unwraps the reply body. The cast prevents a call back into this method, since the two
        /// signatures match.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.endCalibPlatenResponse EndendCalibPlaten(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndendCalibPlaten(result).endCalibPlatenResponse;
        }
        
        /// <summary>
        /// Converts slot 0 of InvokeAsync's argument array back into the typed body.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.endCalibPlaten inValue = ((VELDEVAN.PrintService.endCalibPlaten)(inValues[0]));
            return this.BeginendCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndendCalibPlaten(System.IAsyncResult result) {
            VELDEVAN.PrintService.endCalibPlatenResponse retVal = this.EndendCalibPlaten(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after the call ends. It forwards the completion data to endCalibPlatenCompleted
        /// subscribers and does nothing when there are none.
        /// </summary>
        private void OnendCalibPlatenCompleted(object state) {
            if ((this.endCalibPlatenCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibPlatenCompleted(this, new endCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts endCalibPlaten with a null user state, delegating to the overload that takes
        /// userState.
        /// </summary>
        public void endCalibPlatenAsync(VELDEVAN.PrintService.endCalibPlaten endCalibPlaten) {
            this.endCalibPlatenAsync(endCalibPlaten, null);
        }
    }
}
