/*
 * Wraps the print service's RGB input profile and output profile operations on a WCF ClientBase
 * proxy, each offered in three calling styles: blocking, Begin/End, and event-based *Async. Every
 * style ends up in an explicit PrintServicePortType implementation that passes a request wrapper
 * to base.Channel. The blocking method wraps its argument in a *Request object and returns the
 * inner field of the *Response1 result, and the Begin/End pair does the same around the channel's
 * asynchronous calls. The *Async methods give ClientBase.InvokeAsync three cached delegates,
 * OnBegin*, OnEnd* and On*Completed. These take the argument out of an object[] for the Begin
 * call, put the End result back into an object[], and raise the operation's Completed event.
 */
namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts an event-based import and returns before the service replies. The begin, end and
        /// completion delegates are created on the first call and kept in fields, so later calls
        /// reuse the same instances. userState comes back unchanged in the completed event
        /// arguments, which lets handlers tell overlapping calls apart.
        /// </summary>
        public void importRGBInputProfileAsync(importRGBInputProfile importRGBInputProfile, object userState) {
            if ((this.onBeginimportRGBInputProfileDelegate == null)) {
                this.onBeginimportRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportRGBInputProfile);
            }
            if ((this.onEndimportRGBInputProfileDelegate == null)) {
                this.onEndimportRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportRGBInputProfile);
            }
            if ((this.onimportRGBInputProfileCompletedDelegate == null)) {
                this.onimportRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportRGBInputProfileCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, then the end
            // delegate when the call finishes. It posts the completion callback through the
            // synchronization context captured at this point, so the event is raised there rather
            // than on an I/O thread.
            base.InvokeAsync(this.onBeginimportRGBInputProfileDelegate, new object[] {
                        importRGBInputProfile}, this.onEndimportRGBInputProfileDelegate, this.onimportRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, callable only through a PrintServicePortType
        /// reference: sends the wrapped delete request over the channel and returns the whole
        /// response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteRGBInputProfileResponse1 PrintServicePortType.deleteRGBInputProfile(deleteRGBInputProfileRequest request) {
            return base.Channel.deleteRGBInputProfile(request);
        }
        
        /// <summary>
        /// Blocking delete. The bare argument goes into the request wrapper's deleteRGBInputProfile
        /// field, and the call goes through the interface so that the explicit implementation above
        /// runs. Only the inner deleteRGBInputProfileResponse of the returned wrapper is handed
        /// back.
        /// </summary>
        public deleteRGBInputProfileResponse deleteRGBInputProfile(deleteRGBInputProfile deleteRGBInputProfile1) {
            deleteRGBInputProfileRequest inValue = new deleteRGBInputProfileRequest();
            inValue.deleteRGBInputProfile = deleteRGBInputProfile1;
            // The cast is required because the explicit implementation is not visible on the class
            // type. Without it, the only candidate would be this public method, which takes the
            // unwrapped type, so the call would not compile.
            deleteRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).deleteRGBInputProfile(inValue);
            // If the reply wrapper carries no inner response, this returns null rather than
            // throwing.
            return retVal.deleteRGBInputProfileResponse;
        }
        
        /// <summary>
        /// Forwards the APM begin call to the channel with callback and asyncState unchanged. The
        /// caller's callback receives the IAsyncResult that must later go to the matching End
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteRGBInputProfile(deleteRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteRGBInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin half of the APM pair: wraps the argument exactly as the blocking delete
        /// does and routes it through the interface cast to the explicit implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteRGBInputProfile(deleteRGBInputProfile deleteRGBInputProfile, System.AsyncCallback callback, object asyncState) {
            deleteRGBInputProfileRequest inValue = new deleteRGBInputProfileRequest();
            inValue.deleteRGBInputProfile = deleteRGBInputProfile;
            return ((PrintServicePortType)(this)).BegindeleteRGBInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by the matching begin method and returns the full
        /// response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteRGBInputProfileResponse1 PrintServicePortType.EnddeleteRGBInputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteRGBInputProfile(result);
        }
        
        /// <summary>
        /// Pass only the IAsyncResult returned by BegindeleteRGBInputProfile. A fault from the
        /// service is raised on this End call, not at Begin, and the inner response is unwrapped as
        /// in the blocking method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteRGBInputProfileResponse EnddeleteRGBInputProfile(System.IAsyncResult result) {
            deleteRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteRGBInputProfile(result);
            return retVal.deleteRGBInputProfileResponse;
        }
        
        /// <summary>
        /// Adapter matching InvokeAsync's BeginOperationDelegate. inValues is the array built in
        /// deleteRGBInputProfileAsync, so index 0 holds the argument; an element of another type
        /// fails the cast with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegindeleteRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteRGBInputProfile inValue = ((deleteRGBInputProfile)(inValues[0]));
            return this.BegindeleteRGBInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate. It stores the unwrapped response as the single
        /// element of the array that ClientBase later exposes as Results in the completed
        /// arguments.
        /// </summary>
        private object[] OnEnddeleteRGBInputProfile(System.IAsyncResult result) {
            deleteRGBInputProfileResponse retVal = this.EnddeleteRGBInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Receives, as state, the InvokeAsyncCompletedEventArgs that ClientBase builds. With no
        /// handler attached nothing happens, so both the result and any error in e.Error are
        /// dropped. Otherwise Results, Error, Cancelled and UserState are copied into the typed
        /// event arguments.
        /// </summary>
        private void OndeleteRGBInputProfileCompleted(object state) {
            if ((this.deleteRGBInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRGBInputProfileCompleted(this, new deleteRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping deletes apart by UserState.
        /// </summary>
        public void deleteRGBInputProfileAsync(deleteRGBInputProfile deleteRGBInputProfile) {
            this.deleteRGBInputProfileAsync(deleteRGBInputProfile, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates on first use, then starts the call. The outcome,
        /// including failures, arrives only through deleteRGBInputProfileCompleted.
        /// </summary>
        public void deleteRGBInputProfileAsync(deleteRGBInputProfile deleteRGBInputProfile, object userState) {
            if ((this.onBegindeleteRGBInputProfileDelegate == null)) {
                this.onBegindeleteRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteRGBInputProfile);
            }
            if ((this.onEnddeleteRGBInputProfileDelegate == null)) {
                this.onEnddeleteRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteRGBInputProfile);
            }
            if ((this.ondeleteRGBInputProfileCompletedDelegate == null)) {
                this.ondeleteRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRGBInputProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteRGBInputProfileDelegate, new object[] {
                        deleteRGBInputProfile}, this.onEnddeleteRGBInputProfileDelegate, this.ondeleteRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the attribute query's request wrapper over base.Channel. Only the interface can
        /// reach this method, and the public overloads below call it that way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRGBInputProfileAttributeResponse1 PrintServicePortType.getRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request) {
            return base.Channel.getRGBInputProfileAttribute(request);
        }
        
        /// <summary>
        /// Synchronous attribute query: builds a getRGBInputProfileAttributeRequest around the
        /// argument, runs the explicit implementation through the interface cast, and returns the
        /// inner getRGBInputProfileAttributeResponse.
        /// </summary>
        public getRGBInputProfileAttributeResponse getRGBInputProfileAttribute(getRGBInputProfileAttribute getRGBInputProfileAttribute1) {
            getRGBInputProfileAttributeRequest inValue = new getRGBInputProfileAttributeRequest();
            inValue.getRGBInputProfileAttribute = getRGBInputProfileAttribute1;
            getRGBInputProfileAttributeResponse1 retVal = ((PrintServicePortType)(this)).getRGBInputProfileAttribute(inValue);
            return retVal.getRGBInputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous attribute query. The returned IAsyncResult is the
        /// token the End method needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument the same way as the synchronous query, so both paths send an
        /// identical request to the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProfileAttribute(getRGBInputProfileAttribute getRGBInputProfileAttribute, System.AsyncCallback callback, object asyncState) {
            getRGBInputProfileAttributeRequest inValue = new getRGBInputProfileAttributeRequest();
            inValue.getRGBInputProfileAttribute = getRGBInputProfileAttribute;
            return ((PrintServicePortType)(this)).BegingetRGBInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response wrapper for a query begun with the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRGBInputProfileAttributeResponse1 PrintServicePortType.EndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProfileAttribute(result);
        }
        
        /// <summary>
        /// Unwraps the inner response from the wrapper. Errors from the remote call surface on this
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getRGBInputProfileAttributeResponse EndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            getRGBInputProfileAttributeResponse1 retVal = ((PrintServicePortType)(this)).EndgetRGBInputProfileAttribute(result);
            return retVal.getRGBInputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Takes the argument back out of slot 0 of the array that getRGBInputProfileAttributeAsync
        /// packed for InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetRGBInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getRGBInputProfileAttribute inValue = ((getRGBInputProfileAttribute)(inValues[0]));
            return this.BegingetRGBInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the typed response in a one-element array, because EndOperationDelegate must
        /// return object[].
        /// </summary>
        private object[] OnEndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            getRGBInputProfileAttributeResponse retVal = this.EndgetRGBInputProfileAttribute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getRGBInputProfileAttributeCompleted only when a handler is attached. The typed
        /// arguments receive the array from OnEndgetRGBInputProfileAttribute as their Results.
        /// </summary>
        private void OngetRGBInputProfileAttributeCompleted(object state) {
            if ((this.getRGBInputProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputProfileAttributeCompleted(this, new getRGBInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument form that forwards with a null userState.
        /// </summary>
        public void getRGBInputProfileAttributeAsync(getRGBInputProfileAttribute getRGBInputProfileAttribute) {
            this.getRGBInputProfileAttributeAsync(getRGBInputProfileAttribute, null);
        }
        
        /// <summary>
        /// Builds each delegate on first use and reuses it after, so repeated queries allocate no
        /// new delegates. Then it hands the argument to InvokeAsync inside a one-element array.
        /// </summary>
        public void getRGBInputProfileAttributeAsync(getRGBInputProfileAttribute getRGBInputProfileAttribute, object userState) {
            if ((this.onBegingetRGBInputProfileAttributeDelegate == null)) {
                this.onBegingetRGBInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProfileAttribute);
            }
            if ((this.onEndgetRGBInputProfileAttributeDelegate == null)) {
                this.onEndgetRGBInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProfileAttribute);
            }
            if ((this.ongetRGBInputProfileAttributeCompletedDelegate == null)) {
                this.ongetRGBInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileAttributeCompleted);
            }
            base.InvokeAsync(this.onBegingetRGBInputProfileAttributeDelegate, new object[] {
                        getRGBInputProfileAttribute}, this.onEndgetRGBInputProfileAttributeDelegate, this.ongetRGBInputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-only forwarder that passes the update request wrapper straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateRGBInputProfileResponse1 PrintServicePortType.updateRGBInputProfile(updateRGBInputProfileRequest request) {
            return base.Channel.updateRGBInputProfile(request);
        }
        
        /// <summary>
        /// Blocking update: puts the argument in
        /// updateRGBInputProfileRequest.updateRGBInputProfile, calls through the interface, and
        /// returns the inner updateRGBInputProfileResponse from the reply wrapper.
        /// </summary>
        public updateRGBInputProfileResponse updateRGBInputProfile(updateRGBInputProfile updateRGBInputProfile1) {
            updateRGBInputProfileRequest inValue = new updateRGBInputProfileRequest();
            inValue.updateRGBInputProfile = updateRGBInputProfile1;
            updateRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).updateRGBInputProfile(inValue);
            return retVal.updateRGBInputProfileResponse;
        }
        
        /// <summary>
        /// Channel begin call for an update. callback fires when the reply is ready, and asyncState
        /// is carried through to the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateRGBInputProfile(updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateRGBInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request wrapper as the blocking update before handing off to the
        /// explicit begin implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateRGBInputProfile(updateRGBInputProfile updateRGBInputProfile, System.AsyncCallback callback, object asyncState) {
            updateRGBInputProfileRequest inValue = new updateRGBInputProfileRequest();
            inValue.updateRGBInputProfile = updateRGBInputProfile;
            return ((PrintServicePortType)(this)).BeginupdateRGBInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel update for a token from the matching begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateRGBInputProfileResponse1 PrintServicePortType.EndupdateRGBInputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateRGBInputProfile(result);
        }
        
        /// <summary>
        /// Returns the inner update response. This is the point where a failed update throws for
        /// APM callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public updateRGBInputProfileResponse EndupdateRGBInputProfile(System.IAsyncResult result) {
            updateRGBInputProfileResponse1 retVal = ((PrintServicePortType)(this)).EndupdateRGBInputProfile(result);
            return retVal.updateRGBInputProfileResponse;
        }
        
        /// <summary>
        /// Recovers the update argument from inValues[0]. It relies on updateRGBInputProfileAsync
        /// having packed exactly that object first.
        /// </summary>
        private System.IAsyncResult OnBeginupdateRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            updateRGBInputProfile inValue = ((updateRGBInputProfile)(inValues[0]));
            return this.BeginupdateRGBInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Runs the typed End method and returns its result as a one-element array for ClientBase
        /// to hand to the completion callback.
        /// </summary>
        private object[] OnEndupdateRGBInputProfile(System.IAsyncResult result) {
            updateRGBInputProfileResponse retVal = this.EndupdateRGBInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Casts the posted state to the ClientBase completion arguments and re-raises them as
        /// updateRGBInputProfileCompletedEventArgs. It does nothing when no handler is attached.
        /// </summary>
        private void OnupdateRGBInputProfileCompleted(object state) {
            if ((this.updateRGBInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateRGBInputProfileCompleted(this, new updateRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; it delegates to the two-argument form with null.
        /// </summary>
        public void updateRGBInputProfileAsync(updateRGBInputProfile updateRGBInputProfile) {
            this.updateRGBInputProfileAsync(updateRGBInputProfile, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates in their fields the first time, then
        /// starts the call. Completion is reported only through updateRGBInputProfileCompleted.
        /// </summary>
        public void updateRGBInputProfileAsync(updateRGBInputProfile updateRGBInputProfile, object userState) {
            if ((this.onBeginupdateRGBInputProfileDelegate == null)) {
                this.onBeginupdateRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateRGBInputProfile);
            }
            if ((this.onEndupdateRGBInputProfileDelegate == null)) {
                this.onEndupdateRGBInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateRGBInputProfile);
            }
            if ((this.onupdateRGBInputProfileCompletedDelegate == null)) {
                this.onupdateRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateRGBInputProfileCompleted);
            }
            base.InvokeAsync(this.onBeginupdateRGBInputProfileDelegate, new object[] {
                        updateRGBInputProfile}, this.onEndupdateRGBInputProfileDelegate, this.onupdateRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the properties request wrapper to the channel. Only callers holding the
        /// interface type can reach it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRGBInputPropertiesResponse1 PrintServicePortType.getRGBInputProperties(getRGBInputPropertiesRequest request) {
            return base.Channel.getRGBInputProperties(request);
        }
        
        /// <summary>
        /// Synchronous properties query: wraps the argument in getRGBInputPropertiesRequest, calls
        /// the explicit implementation through the interface, and returns the inner
        /// getRGBInputPropertiesResponse.
        /// </summary>
        public getRGBInputPropertiesResponse getRGBInputProperties(getRGBInputProperties getRGBInputProperties1) {
            getRGBInputPropertiesRequest inValue = new getRGBInputPropertiesRequest();
            inValue.getRGBInputProperties = getRGBInputProperties1;
            getRGBInputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).getRGBInputProperties(inValue);
            return retVal.getRGBInputPropertiesResponse;
        }
        
        /// <summary>
        /// Asynchronous channel call for the properties query. The IAsyncResult it returns must be
        /// passed to EndgetRGBInputProperties.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetRGBInputProperties(getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument as the synchronous query does and routes it through the interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProperties(getRGBInputProperties getRGBInputProperties, System.AsyncCallback callback, object asyncState) {
            getRGBInputPropertiesRequest inValue = new getRGBInputPropertiesRequest();
            inValue.getRGBInputProperties = getRGBInputProperties;
            return ((PrintServicePortType)(this)).BegingetRGBInputProperties(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the properties reply wrapper from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getRGBInputPropertiesResponse1 PrintServicePortType.EndgetRGBInputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProperties(result);
        }
        
        /// <summary>
        /// Returns only the inner getRGBInputPropertiesResponse; faults from the service are raised
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getRGBInputPropertiesResponse EndgetRGBInputProperties(System.IAsyncResult result) {
            getRGBInputPropertiesResponse1 retVal = ((PrintServicePortType)(this)).EndgetRGBInputProperties(result);
            return retVal.getRGBInputPropertiesResponse;
        }
        
        /// <summary>
        /// Unpacks the single argument that getRGBInputPropertiesAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetRGBInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getRGBInputProperties inValue = ((getRGBInputProperties)(inValues[0]));
            return this.BegingetRGBInputProperties(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped properties response into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndgetRGBInputProperties(System.IAsyncResult result) {
            getRGBInputPropertiesResponse retVal = this.EndgetRGBInputProperties(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getRGBInputPropertiesCompleted with the copied Results, Error, Cancelled and
        /// UserState; without a subscriber the outcome is discarded.
        /// </summary>
        private void OngetRGBInputPropertiesCompleted(object state) {
            if ((this.getRGBInputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputPropertiesCompleted(this, new getRGBInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getRGBInputPropertiesAsync(getRGBInputProperties getRGBInputProperties) {
            this.getRGBInputPropertiesAsync(getRGBInputProperties, null);
        }
        
        /// <summary>
        /// Creates the three cached delegates on first use, then starts the call; the method
        /// returns at once.
        /// </summary>
        public void getRGBInputPropertiesAsync(getRGBInputProperties getRGBInputProperties, object userState) {
            if ((this.onBegingetRGBInputPropertiesDelegate == null)) {
                this.onBegingetRGBInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProperties);
            }
            if ((this.onEndgetRGBInputPropertiesDelegate == null)) {
                this.onEndgetRGBInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProperties);
            }
            if ((this.ongetRGBInputPropertiesCompletedDelegate == null)) {
                this.ongetRGBInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputPropertiesCompleted);
            }
            base.InvokeAsync(this.onBegingetRGBInputPropertiesDelegate, new object[] {
                        getRGBInputProperties}, this.onEndgetRGBInputPropertiesDelegate, this.ongetRGBInputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-only forwarder for the output profile list request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileListResponse1 PrintServicePortType.getOutputProfileList(getOutputProfileListRequest request) {
            return base.Channel.getOutputProfileList(request);
        }
        
        /// <summary>
        /// Blocking list call: wraps the argument in getOutputProfileListRequest, calls through the
        /// interface, and returns the inner getOutputProfileListResponse.
        /// </summary>
        public getOutputProfileListResponse getOutputProfileList(getOutputProfileList getOutputProfileList1) {
            getOutputProfileListRequest inValue = new getOutputProfileListRequest();
            inValue.getOutputProfileList = getOutputProfileList1;
            getOutputProfileListResponse1 retVal = ((PrintServicePortType)(this)).getOutputProfileList(inValue);
            return retVal.getOutputProfileListResponse;
        }
        
        /// <summary>
        /// Channel begin call for the list. callback and asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfileList(getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument just as the blocking list call does, so both paths produce the same
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileList(getOutputProfileList getOutputProfileList, System.AsyncCallback callback, object asyncState) {
            getOutputProfileListRequest inValue = new getOutputProfileListRequest();
            inValue.getOutputProfileList = getOutputProfileList;
            return ((PrintServicePortType)(this)).BegingetOutputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel list call for the token returned by the matching begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileListResponse1 PrintServicePortType.EndgetOutputProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfileList(result);
        }
        
        /// <summary>
        /// Unwraps the list response; errors from the remote call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getOutputProfileListResponse EndgetOutputProfileList(System.IAsyncResult result) {
            getOutputProfileListResponse1 retVal = ((PrintServicePortType)(this)).EndgetOutputProfileList(result);
            return retVal.getOutputProfileListResponse;
        }
        
        /// <summary>
        /// Reads the list argument back from inValues[0], where getOutputProfileListAsync put it.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getOutputProfileList inValue = ((getOutputProfileList)(inValues[0]));
            return this.BegingetOutputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed list response as the sole element of the array that becomes Results.
        /// </summary>
        private object[] OnEndgetOutputProfileList(System.IAsyncResult result) {
            getOutputProfileListResponse retVal = this.EndgetOutputProfileList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the ClientBase completion state into getOutputProfileListCompletedEventArgs and
        /// raises the event only if a handler is attached.
        /// </summary>
        private void OngetOutputProfileListCompleted(object state) {
            if ((this.getOutputProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfileListCompleted(this, new getOutputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void getOutputProfileListAsync(getOutputProfileList getOutputProfileList) {
            this.getOutputProfileListAsync(getOutputProfileList, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call and hands the argument to InvokeAsync
        /// in a one-element array.
        /// </summary>
        public void getOutputProfileListAsync(getOutputProfileList getOutputProfileList, object userState) {
            if ((this.onBegingetOutputProfileListDelegate == null)) {
                this.onBegingetOutputProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfileList);
            }
            if ((this.onEndgetOutputProfileListDelegate == null)) {
                this.onEndgetOutputProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfileList);
            }
            if ((this.ongetOutputProfileListCompletedDelegate == null)) {
                this.ongetOutputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileListCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfileListDelegate, new object[] {
                        getOutputProfileList}, this.onEndgetOutputProfileListDelegate, this.ongetOutputProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-only forwarder sending the output profile delete wrapper to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteOutputProfileResponse1 PrintServicePortType.deleteOutputProfile(deleteOutputProfileRequest request) {
            return base.Channel.deleteOutputProfile(request);
        }
        
        /// <summary>
        /// Blocking delete of an output profile: wraps the argument, calls through the interface,
        /// and returns the inner deleteOutputProfileResponse.
        /// </summary>
        public deleteOutputProfileResponse deleteOutputProfile(deleteOutputProfile deleteOutputProfile1) {
            deleteOutputProfileRequest inValue = new deleteOutputProfileRequest();
            inValue.deleteOutputProfile = deleteOutputProfile1;
            deleteOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).deleteOutputProfile(inValue);
            return retVal.deleteOutputProfileResponse;
        }
        
        /// <summary>
        /// Channel begin call for the output profile delete; the returned token belongs to
        /// EnddeleteOutputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteOutputProfile(deleteOutputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same deleteOutputProfileRequest as the blocking call before handing off to
        /// the explicit implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteOutputProfile(deleteOutputProfile deleteOutputProfile, System.AsyncCallback callback, object asyncState) {
            deleteOutputProfileRequest inValue = new deleteOutputProfileRequest();
            inValue.deleteOutputProfile = deleteOutputProfile;
            return ((PrintServicePortType)(this)).BegindeleteOutputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel delete and returns the whole response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteOutputProfileResponse1 PrintServicePortType.EnddeleteOutputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteOutputProfile(result);
        }
        
        /// <summary>
        /// Returns the inner response; a failed delete throws on this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteOutputProfileResponse EnddeleteOutputProfile(System.IAsyncResult result) {
            deleteOutputProfileResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteOutputProfile(result);
            return retVal.deleteOutputProfileResponse;
        }
        
        /// <summary>
        /// Unpacks the argument from slot 0 of the array built by deleteOutputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteOutputProfile inValue = ((deleteOutputProfile)(inValues[0]));
            return this.BegindeleteOutputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped delete response into a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEnddeleteOutputProfile(System.IAsyncResult result) {
            deleteOutputProfileResponse retVal = this.EnddeleteOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteOutputProfileCompleted with the copied completion data; with no handler
        /// attached, any error in e.Error goes unseen.
        /// </summary>
        private void OndeleteOutputProfileCompleted(object state) {
            if ((this.deleteOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteOutputProfileCompleted(this, new deleteOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void deleteOutputProfileAsync(deleteOutputProfile deleteOutputProfile) {
            this.deleteOutputProfileAsync(deleteOutputProfile, null);
        }
        
        /// <summary>
        /// Creates the delete delegates once and caches them, then starts the call; the result
        /// arrives only through deleteOutputProfileCompleted.
        /// </summary>
        public void deleteOutputProfileAsync(deleteOutputProfile deleteOutputProfile, object userState) {
            if ((this.onBegindeleteOutputProfileDelegate == null)) {
                this.onBegindeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteOutputProfile);
            }
            if ((this.onEnddeleteOutputProfileDelegate == null)) {
                this.onEnddeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteOutputProfile);
            }
            if ((this.ondeleteOutputProfileCompletedDelegate == null)) {
                this.ondeleteOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteOutputProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteOutputProfileDelegate, new object[] {
                        deleteOutputProfile}, this.onEnddeleteOutputProfileDelegate, this.ondeleteOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Interface-only forwarder for the output profile attribute request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileAttributeResponse1 PrintServicePortType.getOutputProfileAttribute(getOutputProfileAttributeRequest request) {
            return base.Channel.getOutputProfileAttribute(request);
        }
        
        /// <summary>
        /// Synchronous attribute read: wraps the argument in getOutputProfileAttributeRequest,
        /// calls through the interface, and returns the inner getOutputProfileAttributeResponse.
        /// </summary>
        public getOutputProfileAttributeResponse getOutputProfileAttribute(getOutputProfileAttribute getOutputProfileAttribute1) {
            getOutputProfileAttributeRequest inValue = new getOutputProfileAttributeRequest();
            inValue.getOutputProfileAttribute = getOutputProfileAttribute1;
            getOutputProfileAttributeResponse1 retVal = ((PrintServicePortType)(this)).getOutputProfileAttribute(inValue);
            return retVal.getOutputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Channel begin call for the attribute read; callback and asyncState pass through as
        /// given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfileAttribute(getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the argument the same way as the synchronous read and routes it through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileAttribute(getOutputProfileAttribute getOutputProfileAttribute, System.AsyncCallback callback, object asyncState) {
            getOutputProfileAttributeRequest inValue = new getOutputProfileAttributeRequest();
            inValue.getOutputProfileAttribute = getOutputProfileAttribute;
            return ((PrintServicePortType)(this)).BegingetOutputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel attribute read for the token from the matching begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfileAttributeResponse1 PrintServicePortType.EndgetOutputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfileAttribute(result);
        }
        
        /// <summary>
        /// Unwraps the inner attribute response; remote faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getOutputProfileAttributeResponse EndgetOutputProfileAttribute(System.IAsyncResult result) {
            getOutputProfileAttributeResponse1 retVal = ((PrintServicePortType)(this)).EndgetOutputProfileAttribute(result);
            return retVal.getOutputProfileAttributeResponse;
        }
        
        /// <summary>
        /// Reads the argument from inValues[0], where the event-based call placed it.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getOutputProfileAttribute inValue = ((getOutputProfileAttribute)(inValues[0]));
            return this.BegingetOutputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the typed response as the single element of the Results array.
        /// </summary>
        private object[] OnEndgetOutputProfileAttribute(System.IAsyncResult result) {
            getOutputProfileAttributeResponse retVal = this.EndgetOutputProfileAttribute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion data into getOutputProfileAttributeCompletedEventArgs and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void OngetOutputProfileAttributeCompleted(object state) {
            if ((this.getOutputProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfileAttributeCompleted(this, new getOutputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the two-argument overload with a null userState, so UserState in the
        /// completed event is null.
        /// </summary>
        public void getOutputProfileAttributeAsync(getOutputProfileAttribute getOutputProfileAttribute) {
            this.getOutputProfileAttributeAsync(getOutputProfileAttribute, null);
        }
    }
}
