/*
 * Forwards the remote print service's density-adjust-profile operations and its root-folder and
 * folder listing operations through a WCF ClientBase proxy, offering most of them in three calling
 * styles: blocking, a Begin/End pair, and an event-based Async method. In every style the real
 * call goes through an explicit interface member that hands a wrapped request message to
 * base.Channel. The public members put a bare body object into a new request wrapper and take the
 * body back out of the reply wrapper. The Async methods cache three delegates per operation in
 * fields and pass the argument through ClientBase.InvokeAsync as a one-element object array; the
 * operation's OnEnd helper packs the response into a one-element array that reaches the Completed
 * event as Results. A Begin call must be finished by the End of the same operation, using the
 * IAsyncResult that Begin returned.
 */
namespace VELDEVAN.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {

        /// <summary>
        /// Explicit interface End for delete: it only completes the channel call and returns the
        /// reply wrapper type, the one whose name ends in 1. EditorBrowsable Advanced keeps it out
        /// of default IntelliSense lists, but it stays reachable through a cast to
        /// PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.deleteDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for delete: pass the IAsyncResult returned by the matching Begin. The cast to
        /// the interface is needed because an explicit implementation can't be called through the
        /// class type, and without the cast this line would call itself. It unwraps the reply by
        /// reading its deleteDensityAdjustProfileResponse field, so callers never see the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.deleteDensityAdjustProfileResponse EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteDensityAdjustProfile(result).deleteDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the object array built in deleteDensityAdjustProfileAsync;
        /// index 0 is the single argument, cast back to its body type. The callback and asyncState
        /// come from InvokeAsync and must be passed on unchanged so it can track completion.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.deleteDensityAdjustProfile inValue = ((VELDEVAN.PrintService.deleteDensityAdjustProfile)(inValues[0]));
            return this.BegindeleteDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the channel call has finished. It turns the typed result into
        /// the object array that later becomes the Results of the completion arguments. If the End
        /// call throws, InvokeAsync records the exception as the Error rather than as a result.
        /// </summary>
        private object[] OnEnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.deleteDensityAdjustProfileResponse retVal = this.EnddeleteDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts on completion. state is the
        /// ClientBase InvokeAsyncCompletedEventArgs carrying Results, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OndeleteDensityAdjustProfileCompleted(object state) {
            // With no subscriber, the completion, including any error, is dropped without notice.
            if ((this.deleteDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four completion values into the operation-specific args type, so a
                // handler sees the reply array from OnEnddeleteDensityAdjustProfile and the
                // userState that was passed to deleteDensityAdjustProfileAsync.
                this.deleteDensityAdjustProfileCompleted(this, new deleteDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; it passes a null userState, so handlers can't tell overlapping
        /// delete calls apart by UserState.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(VELDEVAN.PrintService.deleteDensityAdjustProfile deleteDensityAdjustProfile) {
            this.deleteDensityAdjustProfileAsync(deleteDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based delete. It returns at once, and the outcome arrives only through the
        /// deleteDensityAdjustProfileCompleted event, so subscribe before calling.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(VELDEVAN.PrintService.deleteDensityAdjustProfile deleteDensityAdjustProfile, object userState) {
            // Each delegate field is created on the first call only and reused afterwards, so
            // repeated calls don't allocate new delegates.
            if ((this.onBegindeleteDensityAdjustProfileDelegate == null)) {
                this.onBegindeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteDensityAdjustProfile);
            }
            if ((this.onEnddeleteDensityAdjustProfileDelegate == null)) {
                this.onEnddeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteDensityAdjustProfile);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it, not
            // calls it directly. This lets the event run in the caller's synchronization context,
            // such as a UI thread.
            if ((this.ondeleteDensityAdjustProfileCompletedDelegate == null)) {
                this.ondeleteDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDensityAdjustProfileCompleted);
            }
            // Example: deleteDensityAdjustProfileAsync(p, "t") hands InvokeAsync the array {p}.
            // OnBegin reads p from index 0 and starts the channel call, OnEnd returns {response},
            // and the event receives Results {response} with UserState "t".
            base.InvokeAsync(this.onBegindeleteDensityAdjustProfileDelegate, new object[] {
                        deleteDensityAdjustProfile}, this.onEnddeleteDensityAdjustProfileDelegate, this.ondeleteDensityAdjustProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface copy: the only blocking copy member that actually reaches the
        /// channel; the public overload below routes through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.copyDensityAdjustProfile(VELDEVAN.PrintService.copyDensityAdjustProfileRequest request) {
            return base.Channel.copyDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking copy: it waits for the service reply on the calling thread. The parameter name
        /// ends in 1 so it differs from the request field it is assigned to.
        /// </summary>
        public VELDEVAN.PrintService.copyDensityAdjustProfileResponse copyDensityAdjustProfile(VELDEVAN.PrintService.copyDensityAdjustProfile copyDensityAdjustProfile1) {
            // The request wrapper has the body as its only set field; a null argument is wrapped
            // as is and not rejected here.
            VELDEVAN.PrintService.copyDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.copyDensityAdjustProfileRequest();
            inValue.copyDensityAdjustProfile = copyDensityAdjustProfile1;
            // The cast selects the explicit implementation above, and the trailing field access
            // returns just the copyDensityAdjustProfileResponse body from the reply wrapper.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyDensityAdjustProfile(inValue).copyDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Explicit Begin for copy: it starts the channel call with the already wrapped request.
        /// The returned IAsyncResult is the token EndcopyDensityAdjustProfile needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyDensityAdjustProfile(VELDEVAN.PrintService.copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for copy: it wraps the bare body, as the blocking overload does, then
        /// starts the call. callback fires when the reply is ready, and asyncState comes back as
        /// IAsyncResult.AsyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDensityAdjustProfile(VELDEVAN.PrintService.copyDensityAdjustProfile copyDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.copyDensityAdjustProfileRequest();
            inValue.copyDensityAdjustProfile = copyDensityAdjustProfile;
            // Goes through the interface cast so that the single explicit member is the one that
            // touches base.Channel.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for copy: it yields the reply wrapper. Any fault raised by the service or
        /// the transport surfaces here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.copyDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for copy: it unwraps copyDensityAdjustProfileResponse from the reply and must
        /// get the IAsyncResult from BegincopyDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.copyDensityAdjustProfileResponse EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyDensityAdjustProfile(result).copyDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Adapter from InvokeAsync's untyped argument array to the typed Begin; inValues always
        /// has one element because copyDensityAdjustProfileAsync builds it that way.
        /// </summary>
        private System.IAsyncResult OnBegincopyDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.copyDensityAdjustProfile inValue = ((VELDEVAN.PrintService.copyDensityAdjustProfile)(inValues[0]));
            return this.BegincopyDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the finished copy result in a one-element array, which is the shape the completion
        /// arguments expose as Results.
        /// </summary>
        private object[] OnEndcopyDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.copyDensityAdjustProfileResponse retVal = this.EndcopyDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for copy: it translates the generic completion arguments into
        /// copyDensityAdjustProfileCompletedEventArgs and raises the event on this client.
        /// </summary>
        private void OncopyDensityAdjustProfileCompleted(object state) {
            if ((this.copyDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDensityAdjustProfileCompleted(this, new copyDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Copy without a user state; it forwards null as userState.
        /// </summary>
        public void copyDensityAdjustProfileAsync(VELDEVAN.PrintService.copyDensityAdjustProfile copyDensityAdjustProfile) {
            this.copyDensityAdjustProfileAsync(copyDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based copy: nothing is returned, and the result or the error is delivered only to
        /// copyDensityAdjustProfileCompleted subscribers.
        /// </summary>
        public void copyDensityAdjustProfileAsync(VELDEVAN.PrintService.copyDensityAdjustProfile copyDensityAdjustProfile, object userState) {
            if ((this.onBegincopyDensityAdjustProfileDelegate == null)) {
                this.onBegincopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyDensityAdjustProfile);
            }
            if ((this.onEndcopyDensityAdjustProfileDelegate == null)) {
                this.onEndcopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyDensityAdjustProfile);
            }
            if ((this.oncopyDensityAdjustProfileCompletedDelegate == null)) {
                this.oncopyDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDensityAdjustProfileCompleted);
            }
            // InvokeAsync chains the three cached delegates: begin with the packed argument, end
            // to collect the reply, then post the completion with userState attached.
            base.InvokeAsync(this.onBegincopyDensityAdjustProfileDelegate, new object[] {
                        copyDensityAdjustProfile}, this.onEndcopyDensityAdjustProfileDelegate, this.oncopyDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface import: it sends the import request wrapper over base.Channel and
        /// returns the wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.importDensityAdjustProfile(VELDEVAN.PrintService.importDensityAdjustProfileRequest request) {
            return base.Channel.importDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking import: it builds a request around the body, calls the explicit member, and
        /// returns only the importDensityAdjustProfileResponse part of the reply.
        /// </summary>
        public VELDEVAN.PrintService.importDensityAdjustProfileResponse importDensityAdjustProfile(VELDEVAN.PrintService.importDensityAdjustProfile importDensityAdjustProfile1) {
            VELDEVAN.PrintService.importDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.importDensityAdjustProfileRequest();
            inValue.importDensityAdjustProfile = importDensityAdjustProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).importDensityAdjustProfile(inValue).importDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Explicit Begin for import: it starts the channel call for an already built request
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportDensityAdjustProfile(VELDEVAN.PrintService.importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for import: it wraps the body, then starts the call through the interface
        /// cast. Every Begin here should be paired with EndimportDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDensityAdjustProfile(VELDEVAN.PrintService.importDensityAdjustProfile importDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.importDensityAdjustProfileRequest();
            inValue.importDensityAdjustProfile = importDensityAdjustProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for import: it finishes the channel call and returns the wrapper; failures
        /// of the call are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.importDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for import: it unwraps the body from the reply that the explicit End returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.importDensityAdjustProfileResponse EndimportDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportDensityAdjustProfile(result).importDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Typed entry point for InvokeAsync on import; it reads the single packed argument and
        /// starts the public Begin.
        /// </summary>
        private System.IAsyncResult OnBeginimportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.importDensityAdjustProfile inValue = ((VELDEVAN.PrintService.importDensityAdjustProfile)(inValues[0]));
            return this.BeginimportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the import by way of the public End and packs the body response as the only
        /// element of the result array.
        /// </summary>
        private object[] OnEndimportDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.importDensityAdjustProfileResponse retVal = this.EndimportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the posted callback. It builds
        /// importDensityAdjustProfileCompletedEventArgs only when a handler is attached.
        /// </summary>
        private void OnimportDensityAdjustProfileCompleted(object state) {
            if ((this.importDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDensityAdjustProfileCompleted(this, new importDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Import with a null userState.
        /// </summary>
        public void importDensityAdjustProfileAsync(VELDEVAN.PrintService.importDensityAdjustProfile importDensityAdjustProfile) {
            this.importDensityAdjustProfileAsync(importDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based import: it lazily sets up the three import delegates and hands control to
        /// ClientBase.InvokeAsync.
        /// </summary>
        public void importDensityAdjustProfileAsync(VELDEVAN.PrintService.importDensityAdjustProfile importDensityAdjustProfile, object userState) {
            if ((this.onBeginimportDensityAdjustProfileDelegate == null)) {
                this.onBeginimportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportDensityAdjustProfile);
            }
            if ((this.onEndimportDensityAdjustProfileDelegate == null)) {
                this.onEndimportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportDensityAdjustProfile);
            }
            if ((this.onimportDensityAdjustProfileCompletedDelegate == null)) {
                this.onimportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDensityAdjustProfileCompleted);
            }
            // The argument travels inside a one-element object array, which
            // OnBeginimportDensityAdjustProfile reads back at index 0.
            base.InvokeAsync(this.onBeginimportDensityAdjustProfileDelegate, new object[] {
                        importDensityAdjustProfile}, this.onEndimportDensityAdjustProfileDelegate, this.onimportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface export: it calls base.Channel with the wrapped export request and
        /// returns the wrapper whose name ends in 1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.exportDensityAdjustProfile(VELDEVAN.PrintService.exportDensityAdjustProfileRequest request) {
            return base.Channel.exportDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking export: it wraps the body in an exportDensityAdjustProfileRequest and returns
        /// the exportDensityAdjustProfileResponse field of the reply.
        /// </summary>
        public VELDEVAN.PrintService.exportDensityAdjustProfileResponse exportDensityAdjustProfile(VELDEVAN.PrintService.exportDensityAdjustProfile exportDensityAdjustProfile1) {
            VELDEVAN.PrintService.exportDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.exportDensityAdjustProfileRequest();
            inValue.exportDensityAdjustProfile = exportDensityAdjustProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).exportDensityAdjustProfile(inValue).exportDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Explicit Begin for export: it starts the channel call and returns the token needed to
        /// finish it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginexportDensityAdjustProfile(VELDEVAN.PrintService.exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for export: it puts the body into a new request and defers to the explicit
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportDensityAdjustProfile(VELDEVAN.PrintService.exportDensityAdjustProfile exportDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.exportDensityAdjustProfileRequest();
            inValue.exportDensityAdjustProfile = exportDensityAdjustProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginexportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for export: it returns the reply wrapper for a finished channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.exportDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndexportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndexportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for export: it takes the body out of the reply; the IAsyncResult must come
        /// from BeginexportDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.exportDensityAdjustProfileResponse EndexportDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndexportDensityAdjustProfile(result).exportDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in exportDensityAdjustProfileAsync; element 0
        /// is cast back to the export body type.
        /// </summary>
        private System.IAsyncResult OnBeginexportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.exportDensityAdjustProfile inValue = ((VELDEVAN.PrintService.exportDensityAdjustProfile)(inValues[0]));
            return this.BeginexportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Gives InvokeAsync the export reply as a single-element array for the completion Results.
        /// </summary>
        private object[] OnEndexportDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.exportDensityAdjustProfileResponse retVal = this.EndexportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for export: it converts the generic completion data into
        /// exportDensityAdjustProfileCompletedEventArgs for subscribers.
        /// </summary>
        private void OnexportDensityAdjustProfileCompleted(object state) {
            if ((this.exportDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportDensityAdjustProfileCompleted(this, new exportDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Export without a user state; it delegates with null.
        /// </summary>
        public void exportDensityAdjustProfileAsync(VELDEVAN.PrintService.exportDensityAdjustProfile exportDensityAdjustProfile) {
            this.exportDensityAdjustProfileAsync(exportDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based export: the three delegate fields are filled on first use, so later calls
        /// reuse the same instances.
        /// </summary>
        public void exportDensityAdjustProfileAsync(VELDEVAN.PrintService.exportDensityAdjustProfile exportDensityAdjustProfile, object userState) {
            if ((this.onBeginexportDensityAdjustProfileDelegate == null)) {
                this.onBeginexportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportDensityAdjustProfile);
            }
            if ((this.onEndexportDensityAdjustProfileDelegate == null)) {
                this.onEndexportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportDensityAdjustProfile);
            }
            if ((this.onexportDensityAdjustProfileCompletedDelegate == null)) {
                this.onexportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportDensityAdjustProfileCompleted);
            }
            // Starts the export through InvokeAsync; userState is attached so it comes back on the
            // completion arguments.
            base.InvokeAsync(this.onBeginexportDensityAdjustProfileDelegate, new object[] {
                        exportDensityAdjustProfile}, this.onEndexportDensityAdjustProfileDelegate, this.onexportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface update: the channel-facing member that works on request and reply
        /// wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.updateDensityAdjustProfile(VELDEVAN.PrintService.updateDensityAdjustProfileRequest request) {
            return base.Channel.updateDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking update: it wraps the body and calls through the interface cast, which reaches
        /// the explicit member above, not this overload again.
        /// </summary>
        public VELDEVAN.PrintService.updateDensityAdjustProfileResponse updateDensityAdjustProfile(VELDEVAN.PrintService.updateDensityAdjustProfile updateDensityAdjustProfile1) {
            VELDEVAN.PrintService.updateDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.updateDensityAdjustProfileRequest();
            inValue.updateDensityAdjustProfile = updateDensityAdjustProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).updateDensityAdjustProfile(inValue).updateDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Explicit Begin for update: it starts the channel call with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginupdateDensityAdjustProfile(VELDEVAN.PrintService.updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for update: it builds the request wrapper and starts the call; finish it
        /// with EndupdateDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDensityAdjustProfile(VELDEVAN.PrintService.updateDensityAdjustProfile updateDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.updateDensityAdjustProfileRequest();
            inValue.updateDensityAdjustProfile = updateDensityAdjustProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginupdateDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for update: it completes the channel call and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.updateDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for update: it reads the updateDensityAdjustProfileResponse body out of the
        /// reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.updateDensityAdjustProfileResponse EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndupdateDensityAdjustProfile(result).updateDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// InvokeAsync's begin adapter for update; it recovers the typed body from index 0 of the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.updateDensityAdjustProfile inValue = ((VELDEVAN.PrintService.updateDensityAdjustProfile)(inValues[0]));
            return this.BeginupdateDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync's end adapter for update; it returns the body response as the single result
        /// element.
        /// </summary>
        private object[] OnEndupdateDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.updateDensityAdjustProfileResponse retVal = this.EndupdateDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for update: it raises updateDensityAdjustProfileCompleted with the
        /// results, error, cancellation flag and user state.
        /// </summary>
        private void OnupdateDensityAdjustProfileCompleted(object state) {
            if ((this.updateDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDensityAdjustProfileCompleted(this, new updateDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Update with a null userState.
        /// </summary>
        public void updateDensityAdjustProfileAsync(VELDEVAN.PrintService.updateDensityAdjustProfile updateDensityAdjustProfile) {
            this.updateDensityAdjustProfileAsync(updateDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based update: it caches the begin, end and completion delegates on first use, then
        /// starts the call.
        /// </summary>
        public void updateDensityAdjustProfileAsync(VELDEVAN.PrintService.updateDensityAdjustProfile updateDensityAdjustProfile, object userState) {
            if ((this.onBeginupdateDensityAdjustProfileDelegate == null)) {
                this.onBeginupdateDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateDensityAdjustProfile);
            }
            if ((this.onEndupdateDensityAdjustProfileDelegate == null)) {
                this.onEndupdateDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateDensityAdjustProfile);
            }
            if ((this.onupdateDensityAdjustProfileCompletedDelegate == null)) {
                this.onupdateDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDensityAdjustProfileCompleted);
            }
            // After this returns, the result is available only through
            // updateDensityAdjustProfileCompleted.
            base.InvokeAsync(this.onBeginupdateDensityAdjustProfileDelegate, new object[] {
                        updateDensityAdjustProfile}, this.onEndupdateDensityAdjustProfileDelegate, this.onupdateDensityAdjustProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface get: it forwards the get request wrapper to base.Channel and returns
        /// the wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.getDensityAdjustProfile(VELDEVAN.PrintService.getDensityAdjustProfileRequest request) {
            return base.Channel.getDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking get: it wraps the body into a getDensityAdjustProfileRequest and returns only
        /// the getDensityAdjustProfileResponse body.
        /// </summary>
        public VELDEVAN.PrintService.getDensityAdjustProfileResponse getDensityAdjustProfile(VELDEVAN.PrintService.getDensityAdjustProfile getDensityAdjustProfile1) {
            VELDEVAN.PrintService.getDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.getDensityAdjustProfileRequest();
            inValue.getDensityAdjustProfile = getDensityAdjustProfile1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDensityAdjustProfile(inValue).getDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Explicit Begin for get: it starts the channel call for the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDensityAdjustProfile(VELDEVAN.PrintService.getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for get: it wraps the body and starts the call through the interface;
        /// asyncState comes back on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfile(VELDEVAN.PrintService.getDensityAdjustProfile getDensityAdjustProfile, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDensityAdjustProfileRequest inValue = new VELDEVAN.PrintService.getDensityAdjustProfileRequest();
            inValue.getDensityAdjustProfile = getDensityAdjustProfile;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for get: it returns the reply wrapper for the call that the IAsyncResult
        /// identifies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getDensityAdjustProfileResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Public End for get: it unwraps the body from the explicit End's reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getDensityAdjustProfileResponse EndgetDensityAdjustProfile(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDensityAdjustProfile(result).getDensityAdjustProfileResponse;
        }
        
        /// <summary>
        /// Begin adapter for get used by InvokeAsync; it expects exactly the one-element array that
        /// getDensityAdjustProfileAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getDensityAdjustProfile inValue = ((VELDEVAN.PrintService.getDensityAdjustProfile)(inValues[0]));
            return this.BegingetDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for get; it packs the typed response so the completion arguments can carry
        /// it as Results.
        /// </summary>
        private object[] OnEndgetDensityAdjustProfile(System.IAsyncResult result) {
            VELDEVAN.PrintService.getDensityAdjustProfileResponse retVal = this.EndgetDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for get: it raises getDensityAdjustProfileCompleted only when a handler is
        /// present.
        /// </summary>
        private void OngetDensityAdjustProfileCompleted(object state) {
            if ((this.getDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileCompleted(this, new getDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Get without a user state; it forwards null.
        /// </summary>
        public void getDensityAdjustProfileAsync(VELDEVAN.PrintService.getDensityAdjustProfile getDensityAdjustProfile) {
            this.getDensityAdjustProfileAsync(getDensityAdjustProfile, null);
        }
        
        /// <summary>
        /// Event-based get: it fills the three get delegate fields on first use and starts the call
        /// without blocking.
        /// </summary>
        public void getDensityAdjustProfileAsync(VELDEVAN.PrintService.getDensityAdjustProfile getDensityAdjustProfile, object userState) {
            if ((this.onBegingetDensityAdjustProfileDelegate == null)) {
                this.onBegingetDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDensityAdjustProfile);
            }
            if ((this.onEndgetDensityAdjustProfileDelegate == null)) {
                this.onEndgetDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDensityAdjustProfile);
            }
            if ((this.ongetDensityAdjustProfileCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileCompleted);
            }
            // InvokeAsync ties together begin, end and the posted completion for get, carrying
            // userState through to the event.
            base.InvokeAsync(this.onBegingetDensityAdjustProfileDelegate, new object[] {
                        getDensityAdjustProfile}, this.onEndgetDensityAdjustProfileDelegate, this.ongetDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface root folder list: it sends the getRootFolderListRequest wrapper over
        /// base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getRootFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.getRootFolderList(VELDEVAN.PrintService.getRootFolderListRequest request) {
            return base.Channel.getRootFolderList(request);
        }
        
        /// <summary>
        /// Blocking root folder list: it wraps the body, calls the explicit member, and returns the
        /// getRootFolderListResponse field.
        /// </summary>
        public VELDEVAN.PrintService.getRootFolderListResponse getRootFolderList(VELDEVAN.PrintService.getRootFolderList getRootFolderList1) {
            VELDEVAN.PrintService.getRootFolderListRequest inValue = new VELDEVAN.PrintService.getRootFolderListRequest();
            inValue.getRootFolderList = getRootFolderList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getRootFolderList(inValue).getRootFolderListResponse;
        }
        
        /// <summary>
        /// Explicit Begin for the root folder list: it starts the channel call with the wrapped
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetRootFolderList(VELDEVAN.PrintService.getRootFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRootFolderList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the root folder list: it wraps the body and starts the call; pair it
        /// with EndgetRootFolderList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRootFolderList(VELDEVAN.PrintService.getRootFolderList getRootFolderList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRootFolderListRequest inValue = new VELDEVAN.PrintService.getRootFolderListRequest();
            inValue.getRootFolderList = getRootFolderList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetRootFolderList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for the root folder list: it finishes the channel call and returns the
        /// reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getRootFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetRootFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetRootFolderList(result);
        }
        
        /// <summary>
        /// Public End for the root folder list: it returns the body held in the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.getRootFolderListResponse EndgetRootFolderList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetRootFolderList(result).getRootFolderListResponse;
        }
        
        /// <summary>
        /// Begin adapter for the root folder list; it reads the single argument that
        /// getRootFolderListAsync packed.
        /// </summary>
        private System.IAsyncResult OnBegingetRootFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getRootFolderList inValue = ((VELDEVAN.PrintService.getRootFolderList)(inValues[0]));
            return this.BegingetRootFolderList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the root folder list; it returns the response as a one-element result
        /// array.
        /// </summary>
        private object[] OnEndgetRootFolderList(System.IAsyncResult result) {
            VELDEVAN.PrintService.getRootFolderListResponse retVal = this.EndgetRootFolderList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the root folder list: it wraps the generic completion data in
        /// getRootFolderListCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetRootFolderListCompleted(object state) {
            if ((this.getRootFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRootFolderListCompleted(this, new getRootFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Root folder list with a null userState.
        /// </summary>
        public void getRootFolderListAsync(VELDEVAN.PrintService.getRootFolderList getRootFolderList) {
            this.getRootFolderListAsync(getRootFolderList, null);
        }
        
        /// <summary>
        /// Event-based root folder list: it creates the three delegates once, then hands the call
        /// to InvokeAsync.
        /// </summary>
        public void getRootFolderListAsync(VELDEVAN.PrintService.getRootFolderList getRootFolderList, object userState) {
            if ((this.onBegingetRootFolderListDelegate == null)) {
                this.onBegingetRootFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRootFolderList);
            }
            if ((this.onEndgetRootFolderListDelegate == null)) {
                this.onEndgetRootFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRootFolderList);
            }
            if ((this.ongetRootFolderListCompletedDelegate == null)) {
                this.ongetRootFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRootFolderListCompleted);
            }
            // Returns immediately; the listing, or the error, arrives on
            // getRootFolderListCompleted.
            base.InvokeAsync(this.onBegingetRootFolderListDelegate, new object[] {
                        getRootFolderList}, this.onEndgetRootFolderListDelegate, this.ongetRootFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface folder list: it forwards the getFolderListRequest wrapper to
        /// base.Channel and returns the wrapped reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.getFolderList(VELDEVAN.PrintService.getFolderListRequest request) {
            return base.Channel.getFolderList(request);
        }
        
        /// <summary>
        /// Blocking folder list: it wraps the body and returns only the getFolderListResponse body
        /// from the reply.
        /// </summary>
        public VELDEVAN.PrintService.getFolderListResponse getFolderList(VELDEVAN.PrintService.getFolderList getFolderList1) {
            VELDEVAN.PrintService.getFolderListRequest inValue = new VELDEVAN.PrintService.getFolderListRequest();
            inValue.getFolderList = getFolderList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getFolderList(inValue).getFolderListResponse;
        }
        
        /// <summary>
        /// Explicit Begin for the folder list: it starts the channel call with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetFolderList(VELDEVAN.PrintService.getFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFolderList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for the folder list: it wraps the body and starts the call through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFolderList(VELDEVAN.PrintService.getFolderList getFolderList, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.getFolderListRequest inValue = new VELDEVAN.PrintService.getFolderListRequest();
            inValue.getFolderList = getFolderList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetFolderList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for the folder list: the only member here that finishes a
        /// BegingetFolderList call. Callers must reach it through a PrintServicePortType reference,
        /// and it returns the reply wrapper, not the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.getFolderListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetFolderList(result);
        }
    }
}
