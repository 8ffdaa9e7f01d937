/*
 * Exposes the print service's density-adjust profile operations (delete, copy, import, export,
 * update, get) and its folder and file listing operations through the WCF ClientBase proxy, each
 * in up to three calling styles. The synchronous and Begin/End styles wrap the caller's arguments
 * in a request message, send it through the ClientBase channel and unwrap the reply. The
 * event-based Async style goes through ClientBase.InvokeAsync, which starts the call with a cached
 * begin delegate and collects the reply with an end delegate that packs it into an object array.
 * It then posts a completion callback that raises the operation's Completed event with that array.
 * The cached delegates are stored in instance fields and created lazily on the first Async call.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts a delete without blocking by putting the dictionary into a request message. The
        /// returned IAsyncResult must later be handed to EnddeleteDensityAdjustProfile to obtain
        /// the ResourceResult or to surface any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            deleteDensityAdjustProfileRequest inValue = new deleteDensityAdjustProfileRequest();
            inValue.dict = dict;
            // The cast to the service interface is what reaches the explicit interface
            // implementation; no public overload of this name accepts the request message type.
            return ((PrintServicePortType)(this)).BegindeleteDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message rather than just its result. It is reachable only
        /// through the interface type, which keeps it apart from the public End overload with the
        /// same parameter list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDensityAdjustProfileResponse PrintServicePortType.EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Completes the delete and unwraps the single result member from the response message. An
        /// error recorded for the call is raised here, not in the Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EnddeleteDensityAdjustProfile(result).result;
        }
        
        /// <summary>
        /// Adapts the begin step to the object-array shape that InvokeAsync uses. Index 0 is the
        /// dictionary that deleteDensityAdjustProfileAsync put into the array, so the cast holds
        /// for any value, including null.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindeleteDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped result into a one-element array. InvokeAsync hands that array on as
        /// the Results of the completion state.
        /// </summary>
        private object[] OnEnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the SendOrPostCallback delegate, with an
        /// InvokeAsyncCompletedEventArgs as the state. When no handler is attached, the outcome,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OndeleteDensityAdjustProfileCompleted(object state) {
            if ((this.deleteDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied from the ClientBase state
                // into the operation-specific event arguments. A failure therefore reaches
                // handlers as e.Error instead of being thrown on this thread.
                this.deleteDensityAdjustProfileCompleted(this, new deleteDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use it to tell overlapping calls apart.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(PropDict dict) {
            this.deleteDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on the first call and kept in a field, so later
        /// calls reuse the same instances instead of allocating new ones.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBegindeleteDensityAdjustProfileDelegate == null)) {
                this.onBegindeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteDensityAdjustProfile);
            }
            if ((this.onEnddeleteDensityAdjustProfileDelegate == null)) {
                this.onEnddeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteDensityAdjustProfile);
            }
            if ((this.ondeleteDensityAdjustProfileCompletedDelegate == null)) {
                this.ondeleteDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDensityAdjustProfileCompleted);
            }
            // Trace for deleteDensityAdjustProfileAsync(d, s): InvokeAsync calls
            // OnBegindeleteDensityAdjustProfile with {d}, then OnEnddeleteDensityAdjustProfile
            // yields {result}. The completion callback then raises
            // deleteDensityAdjustProfileCompleted with those Results and UserState s.
            this.InvokeAsync(this.onBegindeleteDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEnddeleteDensityAdjustProfileDelegate, this.ondeleteDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the copy request message as it is and returns the raw response; only the interface
        /// cast in the public overload reaches it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyDensityAdjustProfileResponse PrintServicePortType.copyDensityAdjustProfile(copyDensityAdjustProfileRequest request) {
            return base.Channel.copyDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocks until the service replies. Any exception raised by the channel propagates to the
        /// caller unchanged, because nothing here catches it.
        /// </summary>
        public ResourceResult copyDensityAdjustProfile(PropDict dict) {
            copyDensityAdjustProfileRequest inValue = new copyDensityAdjustProfileRequest();
            inValue.dict = dict;
            copyDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).copyDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Forwards the already-built request to the channel's asynchronous begin call without
        /// inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyDensityAdjustProfile(copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the copy request from the dictionary and starts it through the explicit interface
        /// method. The caller keeps the IAsyncResult for EndcopyDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            copyDensityAdjustProfileRequest inValue = new copyDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincopyDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full copy response message to the public End overload, which discards
        /// everything except the result member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyDensityAdjustProfileResponse PrintServicePortType.EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDensityAdjustProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcopyDensityAdjustProfile(result).result;
        }
        
        /// <summary>
        /// Reads the one argument that copyDensityAdjustProfileAsync stored at index 0 and restarts
        /// the call through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBegincopyDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincopyDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results for copy always hold exactly one element, the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndcopyDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcopyDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once per completed copy, on the synchronization context that InvokeAsync captured,
        /// which may be a different thread from the one that made the Async call.
        /// </summary>
        private void OncopyDensityAdjustProfileCompleted(object state) {
            if ((this.copyDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDensityAdjustProfileCompleted(this, new copyDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null user state.
        /// </summary>
        public void copyDensityAdjustProfileAsync(PropDict dict) {
            this.copyDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// The null checks make the delegate setup a one-time cost per client instance. The three
        /// copy delegates are independent of the delete ones, so the two operations share no
        /// callback state.
        /// </summary>
        public void copyDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBegincopyDensityAdjustProfileDelegate == null)) {
                this.onBegincopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyDensityAdjustProfile);
            }
            if ((this.onEndcopyDensityAdjustProfileDelegate == null)) {
                this.onEndcopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyDensityAdjustProfile);
            }
            if ((this.oncopyDensityAdjustProfileCompletedDelegate == null)) {
                this.oncopyDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDensityAdjustProfileCompleted);
            }
            // The dictionary travels inside a new one-element object array;
            // OnBegincopyDensityAdjustProfile reads it back by position.
            this.InvokeAsync(this.onBegincopyDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndcopyDensityAdjustProfileDelegate, this.oncopyDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation for the synchronous import, passing the request
        /// message straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importDensityAdjustProfileResponse PrintServicePortType.importDensityAdjustProfile(importDensityAdjustProfileRequest request) {
            return base.Channel.importDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Synchronous import: the dictionary becomes the request's dict member, and only the
        /// response's result member is returned to the caller.
        /// </summary>
        public ResourceResult importDensityAdjustProfile(PropDict dict) {
            importDensityAdjustProfileRequest inValue = new importDensityAdjustProfileRequest();
            inValue.dict = dict;
            importDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).importDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous import with the request as given and returns the
        /// channel's IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportDensityAdjustProfile(importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// The returned IAsyncResult is the one produced by the channel through the explicit Begin
        /// method, so it is valid for EndimportDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            importDensityAdjustProfileRequest inValue = new importDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginimportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the import response message without unwrapping it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importDensityAdjustProfileResponse PrintServicePortType.EndimportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Completes the import and returns the result member of the response obtained through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportDensityAdjustProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndimportDensityAdjustProfile(result).result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; the array it receives is the one built in
        /// importDensityAdjustProfileAsync, with the dictionary at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginimportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginimportDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array returned here becomes e.Results for
        /// importDensityAdjustProfileCompleted.
        /// </summary>
        private object[] OnEndimportDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importDensityAdjustProfileCompleted only when at least one handler is attached;
        /// the state cast relies on ClientBase always posting InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnimportDensityAdjustProfileCompleted(object state) {
            if ((this.importDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDensityAdjustProfileCompleted(this, new importDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts an import without a user state, so completion handlers receive null in UserState.
        /// </summary>
        public void importDensityAdjustProfileAsync(PropDict dict) {
            this.importDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the begin, end and completion delegates for import before
        /// handing them to InvokeAsync.
        /// </summary>
        public void importDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginimportDensityAdjustProfileDelegate == null)) {
                this.onBeginimportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportDensityAdjustProfile);
            }
            if ((this.onEndimportDensityAdjustProfileDelegate == null)) {
                this.onEndimportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportDensityAdjustProfile);
            }
            if ((this.onimportDensityAdjustProfileCompletedDelegate == null)) {
                this.onimportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDensityAdjustProfileCompleted);
            }
            // InvokeAsync returns at once. The import's outcome arrives only through
            // importDensityAdjustProfileCompleted, not through a return value.
            this.InvokeAsync(this.onBeginimportDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndimportDensityAdjustProfileDelegate, this.onimportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the export request message directly to the channel and returns its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportDensityAdjustProfileResponse PrintServicePortType.exportDensityAdjustProfile(exportDensityAdjustProfileRequest request) {
            return base.Channel.exportDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Synchronous export that wraps the dictionary, waits for the reply and returns only its
        /// result member.
        /// </summary>
        public ResourceResult exportDensityAdjustProfile(PropDict dict) {
            exportDensityAdjustProfileRequest inValue = new exportDensityAdjustProfileRequest();
            inValue.dict = dict;
            exportDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).exportDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins the channel's asynchronous export with a fully built request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportDensityAdjustProfile(exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the export request from the dictionary and starts it via the interface cast. Pair
        /// the returned IAsyncResult with EndexportDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            exportDensityAdjustProfileRequest inValue = new exportDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginexportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw export response so the public End overload can pick its result member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportDensityAdjustProfileResponse PrintServicePortType.EndexportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndexportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Unwraps the export result; any error stored for the call is raised from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportDensityAdjustProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndexportDensityAdjustProfile(result).result;
        }
        
        /// <summary>
        /// Unpacks the dictionary from index 0 of the InvokeAsync argument array and starts the
        /// export.
        /// </summary>
        private System.IAsyncResult OnBeginexportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginexportDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the export result as the single element of the Results array.
        /// </summary>
        private object[] OnEndexportDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic ClientBase completion state into
        /// exportDensityAdjustProfileCompletedEventArgs, carrying over error, cancellation and user
        /// state as they are.
        /// </summary>
        private void OnexportDensityAdjustProfileCompleted(object state) {
            if ((this.exportDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportDensityAdjustProfileCompleted(this, new exportDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null user state.
        /// </summary>
        public void exportDensityAdjustProfileAsync(PropDict dict) {
            this.exportDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Delegates are set up once per client and reused on every export.
        /// </summary>
        public void exportDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginexportDensityAdjustProfileDelegate == null)) {
                this.onBeginexportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportDensityAdjustProfile);
            }
            if ((this.onEndexportDensityAdjustProfileDelegate == null)) {
                this.onEndexportDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportDensityAdjustProfile);
            }
            if ((this.onexportDensityAdjustProfileCompletedDelegate == null)) {
                this.onexportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportDensityAdjustProfileCompleted);
            }
            // Trace: exportDensityAdjustProfileAsync(d, s) sends {d} to the begin adapter, which
            // returns {result}. The event is then raised with UserState s.
            this.InvokeAsync(this.onBeginexportDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndexportDensityAdjustProfileDelegate, this.onexportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the update request message unchanged through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDensityAdjustProfileResponse PrintServicePortType.updateDensityAdjustProfile(updateDensityAdjustProfileRequest request) {
            return base.Channel.updateDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Synchronous update: wraps the dictionary, calls the explicit interface method and
        /// returns the result member of the reply.
        /// </summary>
        public ResourceResult updateDensityAdjustProfile(PropDict dict) {
            updateDensityAdjustProfileRequest inValue = new updateDensityAdjustProfileRequest();
            inValue.dict = dict;
            updateDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).updateDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous update with the request as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateDensityAdjustProfile(updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the dictionary in an update request and begins the call; the IAsyncResult must be
        /// finished with EndupdateDensityAdjustProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            updateDensityAdjustProfileRequest inValue = new updateDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginupdateDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel's update call and returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDensityAdjustProfileResponse PrintServicePortType.EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Completes the update and returns only the result member of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdateDensityAdjustProfile(result).result;
        }
        
        /// <summary>
        /// Reads the update dictionary placed at index 0 by updateDensityAdjustProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginupdateDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding the update's ResourceResult.
        /// </summary>
        private object[] OnEndupdateDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndupdateDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateDensityAdjustProfileCompleted from the posted completion state; without a
        /// handler the outcome is discarded.
        /// </summary>
        private void OnupdateDensityAdjustProfileCompleted(object state) {
            if ((this.updateDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDensityAdjustProfileCompleted(this, new updateDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateDensityAdjustProfileAsync(PropDict dict) {
            this.updateDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the three update delegates on first use, then starts the call with the dictionary
        /// packed into a new array.
        /// </summary>
        public void updateDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginupdateDensityAdjustProfileDelegate == null)) {
                this.onBeginupdateDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateDensityAdjustProfile);
            }
            if ((this.onEndupdateDensityAdjustProfileDelegate == null)) {
                this.onEndupdateDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateDensityAdjustProfile);
            }
            if ((this.onupdateDensityAdjustProfileCompletedDelegate == null)) {
                this.onupdateDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDensityAdjustProfileCompleted);
            }
            this.InvokeAsync(this.onBeginupdateDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndupdateDensityAdjustProfileDelegate, this.onupdateDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the get request to the channel and returns the response message, which carries
        /// both a status and the returned dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileResponse PrintServicePortType.getDensityAdjustProfile(getDensityAdjustProfileRequest request) {
            return base.Channel.getDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Unlike the other profile operations, get fills the request's props member and returns
        /// two values. The response's resInfo dictionary is returned, and its status is written to
        /// the out parameter.
        /// </summary>
        public PropDict getDensityAdjustProfile(PropDict props, out ResourceResult status) {
            getDensityAdjustProfileRequest inValue = new getDensityAdjustProfileRequest();
            inValue.props = props;
            getDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).getDensityAdjustProfile(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous get with the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDensityAdjustProfile(getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the get request from props and begins the call through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            getDensityAdjustProfileRequest inValue = new getDensityAdjustProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel's get call and returns the response with both status and resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileResponse PrintServicePortType.EndgetDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Splits the get response: status goes to the out parameter, and resInfo is the return
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDensityAdjustProfile(System.IAsyncResult result, out ResourceResult status) {
            getDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndgetDensityAdjustProfile(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads props from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetDensityAdjustProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization gives the variable a default value before the End call
        /// overwrites it through the out parameter. The returned array holds status at index 0 and
        /// resInfo at index 1, and it is passed unchanged to
        /// getDensityAdjustProfileCompletedEventArgs, so reordering it changes what that type finds
        /// at each index.
        /// </summary>
        private object[] OnEndgetDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict resInfo = this.EndgetDensityAdjustProfile(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getDensityAdjustProfileCompleted with the two-element Results array when a
        /// handler is attached.
        /// </summary>
        private void OngetDensityAdjustProfileCompleted(object state) {
            if ((this.getDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileCompleted(this, new getDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getDensityAdjustProfileAsync(PropDict props) {
            this.getDensityAdjustProfileAsync(props, null);
        }
        
        /// <summary>
        /// Creates the get delegates once, caches them in fields and reuses them for later calls.
        /// </summary>
        public void getDensityAdjustProfileAsync(PropDict props, object userState) {
            if ((this.onBegingetDensityAdjustProfileDelegate == null)) {
                this.onBegingetDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDensityAdjustProfile);
            }
            if ((this.onEndgetDensityAdjustProfileDelegate == null)) {
                this.onEndgetDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDensityAdjustProfile);
            }
            if ((this.ongetDensityAdjustProfileCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileCompleted);
            }
            // Trace: getDensityAdjustProfileAsync(p, s) sends {p} to the begin adapter, which
            // returns {status, resInfo}; both reach the event through Results.
            this.InvokeAsync(this.onBegingetDensityAdjustProfileDelegate, new object[] {
                        props}, this.onEndgetDensityAdjustProfileDelegate, this.ongetDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation has no request or response message. The channel's own method takes only
        /// the out status and returns the folder array, so the client forwards to it directly.
        /// </summary>
        public PropArray getRootFolderList(out ServiceResult status) {
            return base.Channel.getRootFolderList(out status);
        }
        
        /// <summary>
        /// Begins the root folder listing with no arguments beyond the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRootFolderList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRootFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// The out status parameter comes before the IAsyncResult here, the reverse of the other
        /// End methods, because the call is passed straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetRootFolderList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetRootFolderList(out status, result);
        }
        
        /// <summary>
        /// The inValues argument is ignored because getRootFolderListAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetRootFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetRootFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// Results hold status at index 0 and the folder array at index 1, the same layout as the
        /// get operation.
        /// </summary>
        private object[] OnEndgetRootFolderList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetRootFolderList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getRootFolderListCompleted with the two-element Results when a handler is
        /// attached.
        /// </summary>
        private void OngetRootFolderListCompleted(object state) {
            if ((this.getRootFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRootFolderListCompleted(this, new getRootFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the root folder listing without a user state.
        /// </summary>
        public void getRootFolderListAsync() {
            this.getRootFolderListAsync(null);
        }
        
        /// <summary>
        /// Sets up the three root-folder delegates once per client before the first call.
        /// </summary>
        public void getRootFolderListAsync(object userState) {
            if ((this.onBegingetRootFolderListDelegate == null)) {
                this.onBegingetRootFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRootFolderList);
            }
            if ((this.onEndgetRootFolderListDelegate == null)) {
                this.onEndgetRootFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRootFolderList);
            }
            if ((this.ongetRootFolderListCompletedDelegate == null)) {
                this.ongetRootFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRootFolderListCompleted);
            }
            // Passes null as the argument array, since the begin adapter needs no inputs.
            this.InvokeAsync(this.onBegingetRootFolderListDelegate, null, this.onEndgetRootFolderListDelegate, this.ongetRootFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the folder-list request message to the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListResponse PrintServicePortType.getFolderList(getFolderListRequest request) {
            return base.Channel.getFolderList(request);
        }
        
        /// <summary>
        /// Synchronous folder listing: the path goes into the request. The returned array comes
        /// from the response's ary member, and its status goes to the out parameter.
        /// </summary>
        public PropArray getFolderList(string path, out ServiceResult status) {
            getFolderListRequest inValue = new getFolderListRequest();
            inValue.path = path;
            getFolderListResponse retVal = ((PrintServicePortType)(this)).getFolderList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous folder listing with the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFolderList(getFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFolderList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps path in a folder-list request and begins the call through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFolderList(string path, System.AsyncCallback callback, object asyncState) {
            getFolderListRequest inValue = new getFolderListRequest();
            inValue.path = path;
            return ((PrintServicePortType)(this)).BegingetFolderList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the folder-list call and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListResponse PrintServicePortType.EndgetFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetFolderList(result);
        }
        
        /// <summary>
        /// Splits the folder-list response into the out status and the returned array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFolderList(System.IAsyncResult result, out ServiceResult status) {
            getFolderListResponse retVal = ((PrintServicePortType)(this)).EndgetFolderList(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Reads the path string stored at index 0 by getFolderListAsync; a null path passes
        /// through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBegingetFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BegingetFolderList(path, callback, asyncState);
        }
        
        /// <summary>
        /// Orders Results as status first, then the folder array, matching the other listing
        /// operations.
        /// </summary>
        private object[] OnEndgetFolderList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetFolderList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFolderListCompleted with the two-element Results when a handler is attached.
        /// </summary>
        private void OngetFolderListCompleted(object state) {
            if ((this.getFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFolderListCompleted(this, new getFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getFolderListAsync(string path) {
            this.getFolderListAsync(path, null);
        }
        
        /// <summary>
        /// Caches the folder-list delegates on first use and reuses them afterwards.
        /// </summary>
        public void getFolderListAsync(string path, object userState) {
            if ((this.onBegingetFolderListDelegate == null)) {
                this.onBegingetFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFolderList);
            }
            if ((this.onEndgetFolderListDelegate == null)) {
                this.onEndgetFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFolderList);
            }
            if ((this.ongetFolderListCompletedDelegate == null)) {
                this.ongetFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFolderListCompleted);
            }
            // The path is the only argument and travels at index 0 of the new array.
            this.InvokeAsync(this.onBegingetFolderListDelegate, new object[] {
                        path}, this.onEndgetFolderListDelegate, this.ongetFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the file-list request, which carries both path and patterns, to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListResponse PrintServicePortType.getFileList(getFileListRequest request) {
            return base.Channel.getFileList(request);
        }
        
        /// <summary>
        /// Synchronous file listing: path and patterns go into the request, the array is read from
        /// ary, and the status goes to the out parameter.
        /// </summary>
        public PropArray getFileList(string path, string patterns, out ServiceResult status) {
            getFileListRequest inValue = new getFileListRequest();
            inValue.path = path;
            inValue.patterns = patterns;
            getFileListResponse retVal = ((PrintServicePortType)(this)).getFileList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous file listing with the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFileList(getFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the file-list request from path and patterns and begins the call through the
        /// interface cast, returning the channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFileList(string path, string patterns, System.AsyncCallback callback, object asyncState) {
            getFileListRequest inValue = new getFileListRequest();
            inValue.path = path;
            inValue.patterns = patterns;
            return ((PrintServicePortType)(this)).BegingetFileList(inValue, callback, asyncState);
        }
    }
}
