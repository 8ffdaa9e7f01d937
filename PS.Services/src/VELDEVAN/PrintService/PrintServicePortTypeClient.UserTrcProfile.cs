#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        /// <summary>
        /// The EditorBrowsable Advanced attribute keeps this member out of default member listings
        /// in editors that honour it, but it stays fully public and callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportUserTrcProfile(VELDEVAN.PrintService.importUserTrcProfile importUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importUserTrcProfileRequest inValue = new VELDEVAN.PrintService.importUserTrcProfileRequest();
            inValue.importUserTrcProfile = importUserTrcProfile;
            // Casting this to the interface is required because an explicit interface member
            // cannot be called by name on the class itself; the cast selects the overload taking
            // the request message, so this is not a recursive call into the public overload above.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call on the underlying channel and returns the whole response message;
        /// under the Begin/End pattern, a fault or communication error from the service is thrown
        /// here rather than at Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndimportUserTrcProfile(result);
        }
        
        /// <summary>
        /// Public counterpart of the End above: it takes the result from the explicit End and
        /// returns only its importUserTrcProfileResponse field. For example, a Begin/End pair on
        /// the same IAsyncResult yields exactly the inner response object the channel produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importUserTrcProfileResponse EndimportUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportUserTrcProfile(result).importUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Adapter that matches the BeginOperationDelegate shape InvokeAsync expects. inValues is
        /// the one-element array built in importUserTrcProfileAsync, so index 0 always holds the
        /// caller's argument; an element of another type would fail the cast with
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginimportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importUserTrcProfile inValue = ((VELDEVAN.PrintService.importUserTrcProfile)(inValues[0]));
            return this.BeginimportUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate: the returned array becomes the Results of the
        /// completion arguments, so position 0 holds the response. If EndimportUserTrcProfile
        /// throws, no array is returned and InvokeAsync reports the exception through the Error
        /// property of the completion arguments instead.
        /// </summary>
        private object[] OnEndimportUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importUserTrcProfileResponse retVal = this.EndimportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called through a SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call started, so in a UI application handlers normally run on
        /// the thread that called importUserTrcProfileAsync.
        /// </summary>
        private void OnimportUserTrcProfileCompleted(object state) {
            // With no subscribers the completion is dropped silently, including any error, so
            // handlers must be attached before the Async call if the outcome matters.
            if ((this.importUserTrcProfileCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs that ClientBase
                // built from the OnEnd result or the caught exception.
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the untyped Results array, error, cancellation flag and user state into
                // the operation-specific event arguments before raising the event with this client
                // as sender.
                this.importUserTrcProfileCompleted(this, new importUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers see UserState as null
        /// and cannot tell overlapping import calls apart by it.
        /// </summary>
        public void importUserTrcProfileAsync(VELDEVAN.PrintService.importUserTrcProfile importUserTrcProfile) {
            this.importUserTrcProfileAsync(importUserTrcProfile, null);
        }
        
        /// <summary>
        /// Event-based import: returns at once and delivers the outcome only through
        /// importUserTrcProfileCompleted. userState is passed back unchanged in the event arguments
        /// and can tag each call.
        /// </summary>
        public void importUserTrcProfileAsync(VELDEVAN.PrintService.importUserTrcProfile importUserTrcProfile, object userState) {
            // Each of the three delegates is built on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginimportUserTrcProfileDelegate == null)) {
                this.onBeginimportUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginimportUserTrcProfile);
            }
            if ((this.onEndimportUserTrcProfileDelegate == null)) {
                this.onEndimportUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndimportUserTrcProfile);
            }
            if ((this.onimportUserTrcProfileCompletedDelegate == null)) {
                this.onimportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportUserTrcProfileCompleted);
            }
            // InvokeAsync runs the begin adapter with the one-element argument array, calls the
            // end adapter when the channel completes, then posts the completion callback with
            // userState attached.
            base.InvokeAsync(this.onBeginimportUserTrcProfileDelegate, new object[] {
                        importUserTrcProfile}, this.onEndimportUserTrcProfileDelegate, this.onimportUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete through the channel with the full request message; the calling thread
        /// waits for the reply, and exceptions from the service or transport propagate to the
        /// caller.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteUserTrcProfile(VELDEVAN.PrintService.deleteUserTrcProfileRequest request) {
            return base.Channel.deleteUserTrcProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.deleteUserTrcProfileResponse deleteUserTrcProfile(VELDEVAN.PrintService.deleteUserTrcProfile deleteUserTrcProfile1) {
            // The argument parameter carries a 1 suffix, unlike the Begin and Async overloads;
            // only the public signature is affected, since the value is stored directly in the
            // deleteUserTrcProfile field of the request.
            VELDEVAN.PrintService.deleteUserTrcProfileRequest inValue = new VELDEVAN.PrintService.deleteUserTrcProfileRequest();
            inValue.deleteUserTrcProfile = deleteUserTrcProfile1;
            // Reaches the explicit member through the interface cast, then returns the
            // deleteUserTrcProfileResponse field of the deleteUserTrcProfileResponse1 message it
            // receives.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteUserTrcProfile(inValue).deleteUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped delete request to the channel and returns its IAsyncResult
        /// unchanged, so callback fires on the channel's completion and asyncState is visible in
        /// result.AsyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteUserTrcProfile(VELDEVAN.PrintService.deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteUserTrcProfile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteUserTrcProfile(VELDEVAN.PrintService.deleteUserTrcProfile deleteUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteUserTrcProfileRequest inValue = new VELDEVAN.PrintService.deleteUserTrcProfileRequest();
            inValue.deleteUserTrcProfile = deleteUserTrcProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response message; calling it twice on
        /// one IAsyncResult, or with a result from another operation, fails in the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteUserTrcProfile(result);
        }
        
        /// <summary>
        /// Unwraps deleteUserTrcProfileResponse from the message that the explicit End returns;
        /// this is the object the event-based path places in Results[0].
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteUserTrcProfileResponse EnddeleteUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteUserTrcProfile(result).deleteUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Index 0 is the only element InvokeAsync receives from deleteUserTrcProfileAsync, so this
        /// cast always sees the caller's deleteUserTrcProfile value.
        /// </summary>
        private System.IAsyncResult OnBegindeleteUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteUserTrcProfile inValue = ((VELDEVAN.PrintService.deleteUserTrcProfile)(inValues[0]));
            return this.BegindeleteUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single response into a one-element array, the shape ClientBase hands back as
        /// Results in the completion arguments.
        /// </summary>
        private object[] OnEnddeleteUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteUserTrcProfileResponse retVal = this.EnddeleteUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteUserTrcProfileCompleted only when at least one handler is attached;
        /// otherwise the response or error is discarded.
        /// </summary>
        private void OndeleteUserTrcProfileCompleted(object state) {
            if ((this.deleteUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteUserTrcProfileCompleted(this, new deleteUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state, the same as calling the two-argument overload with null.
        /// </summary>
        public void deleteUserTrcProfileAsync(VELDEVAN.PrintService.deleteUserTrcProfile deleteUserTrcProfile) {
            this.deleteUserTrcProfileAsync(deleteUserTrcProfile, null);
        }
        
        /// <summary>
        /// Trace of one call: deleteUserTrcProfileAsync(x, s) leads to OnBegindeleteUserTrcProfile
        /// receiving an array with x, then BegindeleteUserTrcProfile(x), then the channel; on
        /// completion OnEnddeleteUserTrcProfile yields an array holding the response, and
        /// OndeleteUserTrcProfileCompleted raises the event with UserState set to s.
        /// </summary>
        public void deleteUserTrcProfileAsync(VELDEVAN.PrintService.deleteUserTrcProfile deleteUserTrcProfile, object userState) {
            // The null checks make delegate creation lazy; once set, these fields are never
            // cleared by the code here.
            if ((this.onBegindeleteUserTrcProfileDelegate == null)) {
                this.onBegindeleteUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteUserTrcProfile);
            }
            if ((this.onEnddeleteUserTrcProfileDelegate == null)) {
                this.onEnddeleteUserTrcProfileDelegate = new EndOperationDelegate(this.OnEnddeleteUserTrcProfile);
            }
            if ((this.ondeleteUserTrcProfileCompletedDelegate == null)) {
                this.ondeleteUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteUserTrcProfileDelegate, new object[] {
                        deleteUserTrcProfile}, this.onEnddeleteUserTrcProfileDelegate, this.ondeleteUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking copy passed straight to the channel as a full request message; the reply
        /// arrives as copyUserTrcProfileResponse1.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.copyUserTrcProfile(VELDEVAN.PrintService.copyUserTrcProfileRequest request) {
            return base.Channel.copyUserTrcProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.copyUserTrcProfileResponse copyUserTrcProfile(VELDEVAN.PrintService.copyUserTrcProfile copyUserTrcProfile1) {
            // A fresh request message wraps the caller's argument for every synchronous copy.
            VELDEVAN.PrintService.copyUserTrcProfileRequest inValue = new VELDEVAN.PrintService.copyUserTrcProfileRequest();
            inValue.copyUserTrcProfile = copyUserTrcProfile1;
            // The interface cast reaches the explicit member above; the outer message is dropped
            // and only its copyUserTrcProfileResponse field is returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyUserTrcProfile(inValue).copyUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Hands the wrapped copy request to the channel's Begin method without changing callback
        /// or asyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyUserTrcProfile(VELDEVAN.PrintService.copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyUserTrcProfile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyUserTrcProfile(VELDEVAN.PrintService.copyUserTrcProfile copyUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyUserTrcProfileRequest inValue = new VELDEVAN.PrintService.copyUserTrcProfileRequest();
            inValue.copyUserTrcProfile = copyUserTrcProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level End for copy; errors raised by the service are thrown from here under the
        /// Begin/End pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyUserTrcProfile(result);
        }
        
        /// <summary>
        /// Returns the inner copyUserTrcProfileResponse taken from the message produced by the
        /// explicit End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.copyUserTrcProfileResponse EndcopyUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyUserTrcProfile(result).copyUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Used only through the begin delegate cached in copyUserTrcProfileAsync, which always
        /// supplies a one-element array.
        /// </summary>
        private System.IAsyncResult OnBegincopyUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyUserTrcProfile inValue = ((VELDEVAN.PrintService.copyUserTrcProfile)(inValues[0]));
            return this.BegincopyUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The response goes at index 0, the position a completion handler reads from Results.
        /// </summary>
        private object[] OnEndcopyUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyUserTrcProfileResponse retVal = this.EndcopyUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context; the null check skips the cast and event
        /// when nobody listens.
        /// </summary>
        private void OncopyUserTrcProfileCompleted(object state) {
            if ((this.copyUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled come from ClientBase; when Error is set, the Results array
                // was never produced by the end adapter.
                this.copyUserTrcProfileCompleted(this, new copyUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument form that leaves UserState null in the completion event.
        /// </summary>
        public void copyUserTrcProfileAsync(VELDEVAN.PrintService.copyUserTrcProfile copyUserTrcProfile) {
            this.copyUserTrcProfileAsync(copyUserTrcProfile, null);
        }
        
        /// <summary>
        /// Starts a copy without blocking; the outcome arrives only through
        /// copyUserTrcProfileCompleted.
        /// </summary>
        public void copyUserTrcProfileAsync(VELDEVAN.PrintService.copyUserTrcProfile copyUserTrcProfile, object userState) {
            if ((this.onBegincopyUserTrcProfileDelegate == null)) {
                this.onBegincopyUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegincopyUserTrcProfile);
            }
            if ((this.onEndcopyUserTrcProfileDelegate == null)) {
                this.onEndcopyUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndcopyUserTrcProfile);
            }
            if ((this.oncopyUserTrcProfileCompletedDelegate == null)) {
                this.oncopyUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyUserTrcProfileCompleted);
            }
            // The argument is wrapped in a new one-element array so the begin adapter can find it
            // at index 0.
            base.InvokeAsync(this.onBegincopyUserTrcProfileDelegate, new object[] {
                        copyUserTrcProfile}, this.onEndcopyUserTrcProfileDelegate, this.oncopyUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking export on the channel using the full request message; the calling thread waits
        /// for the service reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.exportUserTrcProfile(VELDEVAN.PrintService.exportUserTrcProfileRequest request) {
            return base.Channel.exportUserTrcProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.exportUserTrcProfileResponse exportUserTrcProfile(VELDEVAN.PrintService.exportUserTrcProfile exportUserTrcProfile1) {
            // Wraps the caller's export argument in a fresh request message for each call.
            VELDEVAN.PrintService.exportUserTrcProfileRequest inValue = new VELDEVAN.PrintService.exportUserTrcProfileRequest();
            inValue.exportUserTrcProfile = exportUserTrcProfile1;
            // Returns the exportUserTrcProfileResponse field of the reply message reached through
            // the interface cast.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportUserTrcProfile(inValue).exportUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for export; the IAsyncResult returned is the one
        /// EndexportUserTrcProfile must later receive.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexportUserTrcProfile(VELDEVAN.PrintService.exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportUserTrcProfile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportUserTrcProfile(VELDEVAN.PrintService.exportUserTrcProfile exportUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportUserTrcProfileRequest inValue = new VELDEVAN.PrintService.exportUserTrcProfileRequest();
            inValue.exportUserTrcProfile = exportUserTrcProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the export on the channel and returns the full exportUserTrcProfileResponse1
        /// message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndexportUserTrcProfile(result);
        }
        
        /// <summary>
        /// Unwraps exportUserTrcProfileResponse so callers of the Begin/End pair see the same type
        /// as the blocking call returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exportUserTrcProfileResponse EndexportUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexportUserTrcProfile(result).exportUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Takes the export argument from index 0 of the array that exportUserTrcProfileAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBeginexportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportUserTrcProfile inValue = ((VELDEVAN.PrintService.exportUserTrcProfile)(inValues[0]));
            return this.BeginexportUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array so the response appears as Results[0] in the completion
        /// arguments.
        /// </summary>
        private object[] OnEndexportUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportUserTrcProfileResponse retVal = this.EndexportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportUserTrcProfileCompleted on the captured context only when a handler is
        /// attached.
        /// </summary>
        private void OnexportUserTrcProfileCompleted(object state) {
            if ((this.exportUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportUserTrcProfileCompleted(this, new exportUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as user state to the full overload.
        /// </summary>
        public void exportUserTrcProfileAsync(VELDEVAN.PrintService.exportUserTrcProfile exportUserTrcProfile) {
            this.exportUserTrcProfileAsync(exportUserTrcProfile, null);
        }
        
        /// <summary>
        /// Event-based export that reuses the three cached delegates across calls on this client
        /// instance.
        /// </summary>
        public void exportUserTrcProfileAsync(VELDEVAN.PrintService.exportUserTrcProfile exportUserTrcProfile, object userState) {
            if ((this.onBeginexportUserTrcProfileDelegate == null)) {
                this.onBeginexportUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginexportUserTrcProfile);
            }
            if ((this.onEndexportUserTrcProfileDelegate == null)) {
                this.onEndexportUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndexportUserTrcProfile);
            }
            if ((this.onexportUserTrcProfileCompletedDelegate == null)) {
                this.onexportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportUserTrcProfileCompleted);
            }
            // InvokeAsync drives begin, end and completion in that order and returns before the
            // service replies.
            base.InvokeAsync(this.onBeginexportUserTrcProfileDelegate, new object[] {
                        exportUserTrcProfile}, this.onEndexportUserTrcProfileDelegate, this.onexportUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking retrieval through the channel with the full getUserTrcProfileRequest message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.getUserTrcProfile(VELDEVAN.PrintService.getUserTrcProfileRequest request) {
            return base.Channel.getUserTrcProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getUserTrcProfileResponse getUserTrcProfile(VELDEVAN.PrintService.getUserTrcProfile getUserTrcProfile1) {
            // Wraps the caller's get argument in a new request message; no validation happens
            // here, so a null argument is sent in the message as null.
            VELDEVAN.PrintService.getUserTrcProfileRequest inValue = new VELDEVAN.PrintService.getUserTrcProfileRequest();
            inValue.getUserTrcProfile = getUserTrcProfile1;
            // Returns only the getUserTrcProfileResponse field of the reply, discarding the outer
            // message.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getUserTrcProfile(inValue).getUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Forwards the wrapped get request to the channel's Begin without altering callback or
        /// state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetUserTrcProfile(VELDEVAN.PrintService.getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTrcProfile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfile(VELDEVAN.PrintService.getUserTrcProfile getUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getUserTrcProfileRequest inValue = new VELDEVAN.PrintService.getUserTrcProfileRequest();
            inValue.getUserTrcProfile = getUserTrcProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the retrieval on the channel; service faults are thrown from here in the
        /// Begin/End pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndgetUserTrcProfile(result);
        }
        
        /// <summary>
        /// Unwraps getUserTrcProfileResponse from the message returned by the explicit End.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getUserTrcProfileResponse EndgetUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetUserTrcProfile(result).getUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Index 0 holds the getUserTrcProfile argument placed there by getUserTrcProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getUserTrcProfile inValue = ((VELDEVAN.PrintService.getUserTrcProfile)(inValues[0]));
            return this.BegingetUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the response in a one-element array that becomes Results in the completion
        /// arguments.
        /// </summary>
        private object[] OnEndgetUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.getUserTrcProfileResponse retVal = this.EndgetUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getUserTrcProfileCompleted on the captured context only when subscribers exist;
        /// otherwise the result is discarded.
        /// </summary>
        private void OngetUserTrcProfileCompleted(object state) {
            if ((this.getUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserTrcProfileCompleted(this, new getUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument form with a null user state.
        /// </summary>
        public void getUserTrcProfileAsync(VELDEVAN.PrintService.getUserTrcProfile getUserTrcProfile) {
            this.getUserTrcProfileAsync(getUserTrcProfile, null);
        }
        
        /// <summary>
        /// Event-based retrieval; attach getUserTrcProfileCompleted first, since the result is only
        /// delivered through that event.
        /// </summary>
        public void getUserTrcProfileAsync(VELDEVAN.PrintService.getUserTrcProfile getUserTrcProfile, object userState) {
            if ((this.onBegingetUserTrcProfileDelegate == null)) {
                this.onBegingetUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBegingetUserTrcProfile);
            }
            if ((this.onEndgetUserTrcProfileDelegate == null)) {
                this.onEndgetUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndgetUserTrcProfile);
            }
            if ((this.ongetUserTrcProfileCompletedDelegate == null)) {
                this.ongetUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileCompleted);
            }
            // Starts the three-step asynchronous flow with the argument in a one-element array.
            base.InvokeAsync(this.onBegingetUserTrcProfileDelegate, new object[] {
                        getUserTrcProfile}, this.onEndgetUserTrcProfileDelegate, this.ongetUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking update through the channel with the full updateUserTrcProfileRequest message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.updateUserTrcProfile(VELDEVAN.PrintService.updateUserTrcProfileRequest request) {
            return base.Channel.updateUserTrcProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.updateUserTrcProfileResponse updateUserTrcProfile(VELDEVAN.PrintService.updateUserTrcProfile updateUserTrcProfile1) {
            // Each synchronous update builds its own request message around the caller's argument.
            VELDEVAN.PrintService.updateUserTrcProfileRequest inValue = new VELDEVAN.PrintService.updateUserTrcProfileRequest();
            inValue.updateUserTrcProfile = updateUserTrcProfile1;
            // The interface cast reaches the explicit member; only updateUserTrcProfileResponse is
            // returned.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateUserTrcProfile(inValue).updateUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for update, returning the channel's IAsyncResult unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateUserTrcProfile(VELDEVAN.PrintService.updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateUserTrcProfile(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateUserTrcProfile(VELDEVAN.PrintService.updateUserTrcProfile updateUserTrcProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateUserTrcProfileRequest inValue = new VELDEVAN.PrintService.updateUserTrcProfileRequest();
            inValue.updateUserTrcProfile = updateUserTrcProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update on the channel and returns the full updateUserTrcProfileResponse1
        /// message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateUserTrcProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateUserTrcProfile(result);
        }
        
        /// <summary>
        /// Unwraps updateUserTrcProfileResponse so the Begin/End result matches the blocking
        /// update's return type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateUserTrcProfileResponse EndupdateUserTrcProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateUserTrcProfile(result).updateUserTrcProfileResponse;
        }
        
        /// <summary>
        /// Takes the update argument from index 0 of the array built by updateUserTrcProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginupdateUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateUserTrcProfile inValue = ((VELDEVAN.PrintService.updateUserTrcProfile)(inValues[0]));
            return this.BeginupdateUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The single response is placed at index 0 for the completion handler.
        /// </summary>
        private object[] OnEndupdateUserTrcProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateUserTrcProfileResponse retVal = this.EndupdateUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateUserTrcProfileCompleted on the captured context when a handler is present.
        /// </summary>
        private void OnupdateUserTrcProfileCompleted(object state) {
            if ((this.updateUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateUserTrcProfileCompleted(this, new updateUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload of the event-based update.
        /// </summary>
        public void updateUserTrcProfileAsync(VELDEVAN.PrintService.updateUserTrcProfile updateUserTrcProfile) {
            this.updateUserTrcProfileAsync(updateUserTrcProfile, null);
        }
        
        /// <summary>
        /// Event-based update; the delegates are built once and shared by every later update call
        /// on this client.
        /// </summary>
        public void updateUserTrcProfileAsync(VELDEVAN.PrintService.updateUserTrcProfile updateUserTrcProfile, object userState) {
            if ((this.onBeginupdateUserTrcProfileDelegate == null)) {
                this.onBeginupdateUserTrcProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateUserTrcProfile);
            }
            if ((this.onEndupdateUserTrcProfileDelegate == null)) {
                this.onEndupdateUserTrcProfileDelegate = new EndOperationDelegate(this.OnEndupdateUserTrcProfile);
            }
            if ((this.onupdateUserTrcProfileCompletedDelegate == null)) {
                this.onupdateUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateUserTrcProfileCompleted);
            }
            // InvokeAsync returns immediately; the completion callback fires after the end adapter
            // runs or fails.
            base.InvokeAsync(this.onBeginupdateUserTrcProfileDelegate, new object[] {
                        updateUserTrcProfile}, this.onEndupdateUserTrcProfileDelegate, this.onupdateUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking list retrieval for density-adjust profiles, passing the full request message to
        /// the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDensityAdjustProfileListResponse1 VELDEVAN.PrintService.PrintServicePortType.getDensityAdjustProfileList(VELDEVAN.PrintService.getDensityAdjustProfileListRequest request) {
            return base.Channel.getDensityAdjustProfileList(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.getDensityAdjustProfileListResponse getDensityAdjustProfileList(VELDEVAN.PrintService.getDensityAdjustProfileList getDensityAdjustProfileList1) {
            // Wraps the caller's list argument in a new getDensityAdjustProfileListRequest for
            // each call.
            VELDEVAN.PrintService.getDensityAdjustProfileListRequest inValue = new VELDEVAN.PrintService.getDensityAdjustProfileListRequest();
            inValue.getDensityAdjustProfileList = getDensityAdjustProfileList1;
            // Returns the getDensityAdjustProfileListResponse field of the reply reached through
            // the interface cast.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDensityAdjustProfileList(inValue).getDensityAdjustProfileListResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for the list call, passing callback and asyncState through
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDensityAdjustProfileList(VELDEVAN.PrintService.getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfileList(request, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfileList(VELDEVAN.PrintService.getDensityAdjustProfileList getDensityAdjustProfileList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDensityAdjustProfileListRequest inValue = new VELDEVAN.PrintService.getDensityAdjustProfileListRequest();
            inValue.getDensityAdjustProfileList = getDensityAdjustProfileList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDensityAdjustProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list call on the channel; service errors are thrown here under the
        /// Begin/End pattern.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDensityAdjustProfileListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDensityAdjustProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfileList(result);
        }
        
        /// <summary>
        /// Unwraps getDensityAdjustProfileListResponse from the full reply message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDensityAdjustProfileListResponse EndgetDensityAdjustProfileList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDensityAdjustProfileList(result).getDensityAdjustProfileListResponse;
        }
        
        /// <summary>
        /// Index 0 holds the list argument supplied by getDensityAdjustProfileListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDensityAdjustProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDensityAdjustProfileList inValue = ((VELDEVAN.PrintService.getDensityAdjustProfileList)(inValues[0]));
            return this.BegingetDensityAdjustProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the list response into a one-element array that becomes Results in the completion
        /// arguments.
        /// </summary>
        private object[] OnEndgetDensityAdjustProfileList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDensityAdjustProfileListResponse retVal = this.EndgetDensityAdjustProfileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getDensityAdjustProfileListCompleted on the captured context only when it has
        /// subscribers.
        /// </summary>
        private void OngetDensityAdjustProfileListCompleted(object state) {
            if ((this.getDensityAdjustProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileListCompleted(this, new getDensityAdjustProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void getDensityAdjustProfileListAsync(VELDEVAN.PrintService.getDensityAdjustProfileList getDensityAdjustProfileList) {
            this.getDensityAdjustProfileListAsync(getDensityAdjustProfileList, null);
        }
        
        /// <summary>
        /// Event-based list retrieval built on the same three-delegate pattern as the profile
        /// operations above.
        /// </summary>
        public void getDensityAdjustProfileListAsync(VELDEVAN.PrintService.getDensityAdjustProfileList getDensityAdjustProfileList, object userState) {
            if ((this.onBegingetDensityAdjustProfileListDelegate == null)) {
                this.onBegingetDensityAdjustProfileListDelegate = new BeginOperationDelegate(this.OnBegingetDensityAdjustProfileList);
            }
            if ((this.onEndgetDensityAdjustProfileListDelegate == null)) {
                this.onEndgetDensityAdjustProfileListDelegate = new EndOperationDelegate(this.OnEndgetDensityAdjustProfileList);
            }
            if ((this.ongetDensityAdjustProfileListCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileListCompleted);
            }
            // Hands the argument array and cached delegates to InvokeAsync, which returns before
            // the reply arrives.
            base.InvokeAsync(this.onBegingetDensityAdjustProfileListDelegate, new object[] {
                        getDensityAdjustProfileList}, this.onEndgetDensityAdjustProfileListDelegate, this.ongetDensityAdjustProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete of a density-adjust profile through the channel with the full request
        /// message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteDensityAdjustProfile(VELDEVAN.PrintService.deleteDensityAdjustProfileRequest request) {
            return base.Channel.deleteDensityAdjustProfile(request);
        }
        
        /// <remarks/>
        public VELDEVAN.PrintService.deleteDensityAdjustProfileResponse deleteDensityAdjustProfile(VELDEVAN.PrintService.deleteDensityAdjustProfile deleteDensityAdjustProfile1) {
            // Wraps the caller's argument in a new deleteDensityAdjustProfileRequest for each
            // call.
            VELDEVAN.PrintService.deleteDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.deleteDensityAdjustProfileRequest();
            inValue.deleteDensityAdjustProfile = deleteDensityAdjustProfile1;
            // Returns only deleteDensityAdjustProfileResponse from the reply reached through the
            // interface cast.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteDensityAdjustProfile(inValue).deleteDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Channel-level Begin for the density-adjust delete, returning the channel's IAsyncResult
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteDensityAdjustProfile(VELDEVAN.PrintService.deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking density-adjust delete: wraps the argument in a request message and forwards
        /// it to the explicit Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDensityAdjustProfile(VELDEVAN.PrintService.deleteDensityAdjustProfile deleteDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.deleteDensityAdjustProfileRequest();
            inValue.deleteDensityAdjustProfile = deleteDensityAdjustProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteDensityAdjustProfile(inValue, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
