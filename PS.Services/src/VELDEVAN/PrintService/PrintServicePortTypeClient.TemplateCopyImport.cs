/*
 * Gives callers the setTemplateForFavorite, setSpecialPagesPropsForTemplate, copyTemplate,
 * copyTemplateWithType, deleteTemplates, deleteTemplatesWithType, importTemplate and
 * importTemplateWithType service operations in three call styles: blocking, a Begin/End pair, and
 * event-based Async methods. A blocking or Begin call puts the caller's body object into a request
 * wrapper and casts the client to PrintServicePortType to reach the explicit interface member,
 * which forwards to the ClientBase channel. The blocking and End paths take the inner response
 * back out of the returned wrapper. Async methods hand three cached delegates to
 * ClientBase.InvokeAsync, which starts the Begin adapter, then runs the End adapter, then posts
 * the completion adapter that raises the matching Completed event. Those lazily filled delegate
 * fields are the only instance state these members keep.
 */
namespace VELDEVAN.PrintService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
         /// <summary>
         /// Begin adapter for setTemplateForFavorite, filled on the first
         /// setTemplateForFavoriteAsync call and reused by later calls; InvokeAsync calls it with
         /// the one-element argument array to start the request.
         /// </summary>
         private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsetTemplateForFavoriteDelegate;
        
        /// <summary>
        /// End adapter for setTemplateForFavorite; InvokeAsync calls it once the channel reports
        /// completion, and the object array it returns becomes the Results of the completed event
        /// args.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsetTemplateForFavoriteDelegate;
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the call started, so a call begun on a UI thread raises its event on that thread.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetTemplateForFavoriteCompletedDelegate;

        /// <summary>
        /// Begin, end and completion delegates for setSpecialPagesPropsForTemplate, kept null until
        /// setSpecialPagesPropsForTemplateAsync first runs and then shared by every later
        /// asynchronous call on this client.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsetSpecialPagesPropsForTemplateDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsetSpecialPagesPropsForTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onsetSpecialPagesPropsForTemplateCompletedDelegate;
        
        /// <summary>
        /// Delegate triple for copyTemplate; it follows the same lazy-fill rule, so changing the
        /// target methods only affects the first assignment.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegincopyTemplateDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndcopyTemplateDelegate;
        
        private System.Threading.SendOrPostCallback oncopyTemplateCompletedDelegate;
        
        /// <summary>
        /// Delegate triple for copyTemplateWithType, filled by copyTemplateWithTypeAsync on its
        /// first call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegincopyTemplateWithTypeDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndcopyTemplateWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback oncopyTemplateWithTypeCompletedDelegate;
        
        /// <summary>
        /// Delegate triple for deleteTemplates, filled by deleteTemplatesAsync on its first call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegindeleteTemplatesDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEnddeleteTemplatesDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteTemplatesCompletedDelegate;
        
        /// <summary>
        /// Delegate triple for deleteTemplatesWithType, filled by deleteTemplatesWithTypeAsync on
        /// its first call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegindeleteTemplatesWithTypeDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEnddeleteTemplatesWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteTemplatesWithTypeCompletedDelegate;
        
        /// <summary>
        /// Delegate triple for importTemplate, filled by importTemplateAsync on its first call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginimportTemplateDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndimportTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onimportTemplateCompletedDelegate;
        
        /// <summary>
        /// Runs on the posted synchronization context after the setTemplateForFavorite call has
        /// finished, successfully or not, and turns the ClientBase completion data into the
        /// operation's own event args.
        /// </summary>
        private void OnsetTemplateForFavoriteCompleted(object state) {
            // With no subscriber, the completion is dropped, including any exception carried in
            // Error, so a caller that needs failures must subscribe before starting the call.
            if ((this.setTemplateForFavoriteCompleted != null)) {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as the state, which is
                // why the unchecked cast holds here.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array returned by the End adapter, or null when the call failed;
                // Error, Cancelled and the caller's UserState are passed through unchanged.
                this.setTemplateForFavoriteCompleted(this, new setTemplateForFavoriteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null user state, so handlers cannot
        /// tell two such calls apart by UserState.
        /// </summary>
        public void setTemplateForFavoriteAsync(setTemplateForFavorite setTemplateForFavorite) {
            this.setTemplateForFavoriteAsync(setTemplateForFavorite, null);
        }

        /// <summary>
        /// Starts setTemplateForFavorite without blocking and returns before the service answers;
        /// the outcome arrives only through the setTemplateForFavoriteCompleted event.
        /// </summary>
        public void setTemplateForFavoriteAsync(setTemplateForFavorite setTemplateForFavorite, object userState) {
            // Each delegate is created only when its field is still null, so the first call pays
            // for allocation and later calls reuse the same instances.
            if ((this.onBeginsetTemplateForFavoriteDelegate == null)) {
                this.onBeginsetTemplateForFavoriteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetTemplateForFavorite);
            }
            if ((this.onEndsetTemplateForFavoriteDelegate == null)) {
                this.onEndsetTemplateForFavoriteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetTemplateForFavorite);
            }
            if ((this.onsetTemplateForFavoriteCompletedDelegate == null)) {
                this.onsetTemplateForFavoriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTemplateForFavoriteCompleted);
            }
            // The body travels as a one-element array that the Begin adapter reads back by index
            // 0; the user state is handed on and shows up again as UserState in the event args.
            base.InvokeAsync(this.onBeginsetTemplateForFavoriteDelegate, new object[] {
                        setTemplateForFavorite}, this.onEndsetTemplateForFavoriteDelegate, this.onsetTemplateForFavoriteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member reached only through a PrintServicePortType reference; it
        /// sends the wrapped request straight through the ClientBase channel and returns the
        /// wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsForTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request) {
            return base.Channel.setSpecialPagesPropsForTemplate(request);
        }
        
        /// <summary>
        /// Blocking call: wraps the body, waits for the service, and returns only the inner
        /// response object.
        /// </summary>
        public setSpecialPagesPropsForTemplateResponse setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplate setSpecialPagesPropsForTemplate1) {
            // The request wrapper is the message shape the interface expects; the caller's object
            // becomes its single setSpecialPagesPropsForTemplate member.
            setSpecialPagesPropsForTemplateRequest inValue = new setSpecialPagesPropsForTemplateRequest();
            inValue.setSpecialPagesPropsForTemplate = setSpecialPagesPropsForTemplate1;
            // The cast is needed because the wrapper-typed overload is an explicit interface
            // implementation and cannot be called through the class type directly.
            setSpecialPagesPropsForTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).setSpecialPagesPropsForTemplate(inValue);
            // The response wrapper carries the body in a member of the same name; only that body
            // goes back to the caller.
            return retVal.setSpecialPagesPropsForTemplateResponse;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the channel call and returns its IAsyncResult;
        /// callback and asyncState go to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSpecialPagesPropsForTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload taking the bare body; pair it with
        /// EndsetSpecialPagesPropsForTemplate on the returned IAsyncResult to get the answer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplate setSpecialPagesPropsForTemplate, System.AsyncCallback callback, object asyncState) {
            setSpecialPagesPropsForTemplateRequest inValue = new setSpecialPagesPropsForTemplateRequest();
            inValue.setSpecialPagesPropsForTemplate = setSpecialPagesPropsForTemplate;
            // Routes through the interface cast so the wrapped request reaches the explicit Begin
            // member above.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that finishes the channel call for the given IAsyncResult and
        /// returns the wrapped response, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsForTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            return base.Channel.EndsetSpecialPagesPropsForTemplate(result);
        }
        
        /// <summary>
        /// Public End overload; it finishes the call through the interface and hands back the inner
        /// response, matching the shape the blocking method returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setSpecialPagesPropsForTemplateResponse EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            setSpecialPagesPropsForTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetSpecialPagesPropsForTemplate(result);
            return retVal.setSpecialPagesPropsForTemplateResponse;
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync: it takes the body from the argument array built in
        /// setSpecialPagesPropsForTemplateAsync and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the body because the Async method always builds an array with exactly
            // that one element.
            setSpecialPagesPropsForTemplate inValue = ((setSpecialPagesPropsForTemplate)(inValues[0]));
            return this.BeginsetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter used by InvokeAsync; if EndsetSpecialPagesPropsForTemplate throws,
        /// ClientBase hands that exception to the completion callback as Error instead of letting
        /// it escape.
        /// </summary>
        private object[] OnEndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            setSpecialPagesPropsForTemplateResponse retVal = this.EndsetSpecialPagesPropsForTemplate(result);
            // Wraps the single response in a one-element array, which becomes Results in the
            // completed event args.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setSpecialPagesPropsForTemplateCompleted on the captured context; without a
        /// subscriber both the response and any error are discarded.
        /// </summary>
        private void OnsetSpecialPagesPropsForTemplateCompleted(object state) {
            if ((this.setSpecialPagesPropsForTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the operation-specific event args from the shared completion data,
                // carrying over Results, Error, Cancelled and UserState.
                this.setSpecialPagesPropsForTemplateCompleted(this, new setSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state by delegating to the two-argument overload.
        /// </summary>
        public void setSpecialPagesPropsForTemplateAsync(setSpecialPagesPropsForTemplate setSpecialPagesPropsForTemplate) {
            this.setSpecialPagesPropsForTemplateAsync(setSpecialPagesPropsForTemplate, null);
        }
        
        /// <summary>
        /// Non-blocking form of setSpecialPagesPropsForTemplate; it returns at once and reports
        /// through setSpecialPagesPropsForTemplateCompleted.
        /// </summary>
        public void setSpecialPagesPropsForTemplateAsync(setSpecialPagesPropsForTemplate setSpecialPagesPropsForTemplate, object userState) {
            // Lazy creation of the three cached delegates, done once per client instance.
            if ((this.onBeginsetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onBeginsetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSpecialPagesPropsForTemplate);
            }
            if ((this.onEndsetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onEndsetSpecialPagesPropsForTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSpecialPagesPropsForTemplate);
            }
            if ((this.onsetSpecialPagesPropsForTemplateCompletedDelegate == null)) {
                this.onsetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsForTemplateCompleted);
            }
            // Passes the body inside a one-element array, the End adapter, the completion callback
            // and the user state to InvokeAsync, which performs the Begin, End and post steps in
            // that order.
            base.InvokeAsync(this.onBeginsetSpecialPagesPropsForTemplateDelegate, new object[] {
                        setSpecialPagesPropsForTemplate}, this.onEndsetSpecialPagesPropsForTemplateDelegate, this.onsetSpecialPagesPropsForTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit copyTemplate member that sends the wrapped request through the channel and
        /// blocks until the wrapped response arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.copyTemplate(copyTemplateRequest request) {
            return base.Channel.copyTemplate(request);
        }
        
        /// <summary>
        /// Blocking copyTemplate: the body goes into a copyTemplateRequest, is sent through the
        /// explicit member, and the copyTemplateResponse is read out of the returned wrapper.
        /// </summary>
        public copyTemplateResponse copyTemplate(copyTemplate copyTemplate1) {
            copyTemplateRequest inValue = new copyTemplateRequest();
            inValue.copyTemplate = copyTemplate1;
            // Calling through the interface type is the only way to reach the explicit
            // wrapper-typed member from inside the class.
            copyTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyTemplate(inValue);
            return retVal.copyTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyTemplate(copyTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyTemplate(copyTemplate copyTemplate, System.AsyncCallback callback, object asyncState) {
            copyTemplateRequest inValue = new copyTemplateRequest();
            inValue.copyTemplate = copyTemplate;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyTemplate(System.IAsyncResult result) {
            return base.Channel.EndcopyTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public copyTemplateResponse EndcopyTemplate(System.IAsyncResult result) {
            copyTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyTemplate(result);
            return retVal.copyTemplateResponse;
        }
        
        /// <summary>
        /// For copyTemplateAsync(body, "tag") InvokeAsync passes the array {body}; this adapter
        /// reads body from index 0 and calls BegincopyTemplate, which wraps it in a
        /// copyTemplateRequest.
        /// </summary>
        private System.IAsyncResult OnBegincopyTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            copyTemplate inValue = ((copyTemplate)(inValues[0]));
            return this.BegincopyTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Continuing that trace, the finished call yields a copyTemplateResponse, returned here as
        /// the array {response}.
        /// </summary>
        private object[] OnEndcopyTemplate(System.IAsyncResult result) {
            copyTemplateResponse retVal = this.EndcopyTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Ending the trace, copyTemplateCompleted receives Results {response} and UserState "tag";
        /// on failure Results is null and Error holds the exception.
        /// </summary>
        private void OncopyTemplateCompleted(object state) {
            if ((this.copyTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyTemplateCompleted(this, new copyTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null user state.
        /// </summary>
        public void copyTemplateAsync(copyTemplate copyTemplate) {
            this.copyTemplateAsync(copyTemplate, null);
        }
        
        /// <summary>
        /// Event-based copyTemplate; subscribe to copyTemplateCompleted before calling, because the
        /// event is the only channel for the result.
        /// </summary>
        public void copyTemplateAsync(copyTemplate copyTemplate, object userState) {
            // Delegates are cached in fields so repeated copyTemplateAsync calls share one set.
            if ((this.onBegincopyTemplateDelegate == null)) {
                this.onBegincopyTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyTemplate);
            }
            if ((this.onEndcopyTemplateDelegate == null)) {
                this.onEndcopyTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyTemplate);
            }
            if ((this.oncopyTemplateCompletedDelegate == null)) {
                this.oncopyTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyTemplateCompleted);
            }
            // InvokeAsync returns immediately; the response arrives later through the completion
            // callback.
            base.InvokeAsync(this.onBegincopyTemplateDelegate, new object[] {
                        copyTemplate}, this.onEndcopyTemplateDelegate, this.oncopyTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit copyTemplateWithType member forwarding the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.copyTemplateWithType(copyTemplateWithTypeRequest request) {
            return base.Channel.copyTemplateWithType(request);
        }
        
        /// <summary>
        /// Blocking copyTemplateWithType: wraps the body in a copyTemplateWithTypeRequest, sends
        /// it, and returns the copyTemplateWithTypeResponse taken from the reply wrapper.
        /// </summary>
        public copyTemplateWithTypeResponse copyTemplateWithType(copyTemplateWithType copyTemplateWithType1) {
            copyTemplateWithTypeRequest inValue = new copyTemplateWithTypeRequest();
            inValue.copyTemplateWithType = copyTemplateWithType1;
            copyTemplateWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).copyTemplateWithType(inValue);
            return retVal.copyTemplateWithTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincopyTemplateWithType(copyTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyTemplateWithType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyTemplateWithType(copyTemplateWithType copyTemplateWithType, System.AsyncCallback callback, object asyncState) {
            copyTemplateWithTypeRequest inValue = new copyTemplateWithTypeRequest();
            inValue.copyTemplateWithType = copyTemplateWithType;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincopyTemplateWithType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcopyTemplateWithType(System.IAsyncResult result) {
            return base.Channel.EndcopyTemplateWithType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public copyTemplateWithTypeResponse EndcopyTemplateWithType(System.IAsyncResult result) {
            copyTemplateWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcopyTemplateWithType(result);
            return retVal.copyTemplateWithTypeResponse;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls to start the call, reading the body from the
        /// single-element array built by copyTemplateWithTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopyTemplateWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            copyTemplateWithType inValue = ((copyTemplateWithType)(inValues[0]));
            return this.BegincopyTemplateWithType(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that finishes the call and packs the response into the one-element Results
        /// array.
        /// </summary>
        private object[] OnEndcopyTemplateWithType(System.IAsyncResult result) {
            copyTemplateWithTypeResponse retVal = this.EndcopyTemplateWithType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyTemplateWithTypeCompleted on the captured context, or does nothing when no
        /// handler is attached.
        /// </summary>
        private void OncopyTemplateWithTypeCompleted(object state) {
            if ((this.copyTemplateWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyTemplateWithTypeCompleted(this, new copyTemplateWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void copyTemplateWithTypeAsync(copyTemplateWithType copyTemplateWithType) {
            this.copyTemplateWithTypeAsync(copyTemplateWithType, null);
        }
        
        /// <summary>
        /// Non-blocking copyTemplateWithType that reports through copyTemplateWithTypeCompleted.
        /// </summary>
        public void copyTemplateWithTypeAsync(copyTemplateWithType copyTemplateWithType, object userState) {
            if ((this.onBegincopyTemplateWithTypeDelegate == null)) {
                this.onBegincopyTemplateWithTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyTemplateWithType);
            }
            if ((this.onEndcopyTemplateWithTypeDelegate == null)) {
                this.onEndcopyTemplateWithTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyTemplateWithType);
            }
            if ((this.oncopyTemplateWithTypeCompletedDelegate == null)) {
                this.oncopyTemplateWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyTemplateWithTypeCompleted);
            }
            // Hands the cached Begin, End and completion delegates plus the body and user state to
            // InvokeAsync.
            base.InvokeAsync(this.onBegincopyTemplateWithTypeDelegate, new object[] {
                        copyTemplateWithType}, this.onEndcopyTemplateWithTypeDelegate, this.oncopyTemplateWithTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit deleteTemplates member forwarding the wrapped request through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteTemplates(deleteTemplatesRequest request) {
            return base.Channel.deleteTemplates(request);
        }
        
        /// <summary>
        /// Blocking deleteTemplates: wraps the body, sends it through the interface, and returns
        /// the deleteTemplatesResponse from the reply wrapper.
        /// </summary>
        public deleteTemplatesResponse deleteTemplates(deleteTemplates deleteTemplates1) {
            deleteTemplatesRequest inValue = new deleteTemplatesRequest();
            inValue.deleteTemplates = deleteTemplates1;
            deleteTemplatesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteTemplates(inValue);
            return retVal.deleteTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteTemplates(deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteTemplates(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteTemplates(deleteTemplates deleteTemplates, System.AsyncCallback callback, object asyncState) {
            deleteTemplatesRequest inValue = new deleteTemplatesRequest();
            inValue.deleteTemplates = deleteTemplates;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteTemplates(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteTemplates(System.IAsyncResult result) {
            return base.Channel.EnddeleteTemplates(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteTemplatesResponse EnddeleteTemplates(System.IAsyncResult result) {
            deleteTemplatesResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteTemplates(result);
            return retVal.deleteTemplatesResponse;
        }
        
        /// <summary>
        /// Start adapter for deleteTemplatesAsync, reading the body from index 0 of the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteTemplates inValue = ((deleteTemplates)(inValues[0]));
            return this.BegindeleteTemplates(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finish adapter that turns the response into the one-element Results array.
        /// </summary>
        private object[] OnEnddeleteTemplates(System.IAsyncResult result) {
            deleteTemplatesResponse retVal = this.EnddeleteTemplates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteTemplatesCompleted on the captured context; without a subscriber the
        /// outcome, including errors, is lost.
        /// </summary>
        private void OndeleteTemplatesCompleted(object state) {
            if ((this.deleteTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteTemplatesCompleted(this, new deleteTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts deleteTemplates with a null user state.
        /// </summary>
        public void deleteTemplatesAsync(deleteTemplates deleteTemplates) {
            this.deleteTemplatesAsync(deleteTemplates, null);
        }
        
        /// <summary>
        /// Event-based deleteTemplates; the outcome arrives only through deleteTemplatesCompleted.
        /// </summary>
        public void deleteTemplatesAsync(deleteTemplates deleteTemplates, object userState) {
            if ((this.onBegindeleteTemplatesDelegate == null)) {
                this.onBegindeleteTemplatesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteTemplates);
            }
            if ((this.onEnddeleteTemplatesDelegate == null)) {
                this.onEnddeleteTemplatesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteTemplates);
            }
            if ((this.ondeleteTemplatesCompletedDelegate == null)) {
                this.ondeleteTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteTemplatesCompleted);
            }
            // Passes the body in a one-element array together with the cached delegates and the
            // user state.
            base.InvokeAsync(this.onBegindeleteTemplatesDelegate, new object[] {
                        deleteTemplates}, this.onEnddeleteTemplatesDelegate, this.ondeleteTemplatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit deleteTemplatesWithType member forwarding the wrapped request through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteTemplatesWithType(deleteTemplatesWithTypeRequest request) {
            return base.Channel.deleteTemplatesWithType(request);
        }
        
        /// <summary>
        /// Blocking deleteTemplatesWithType: wraps the body, sends it through the interface cast,
        /// and returns the inner response.
        /// </summary>
        public deleteTemplatesWithTypeResponse deleteTemplatesWithType(deleteTemplatesWithType deleteTemplatesWithType1) {
            deleteTemplatesWithTypeRequest inValue = new deleteTemplatesWithTypeRequest();
            inValue.deleteTemplatesWithType = deleteTemplatesWithType1;
            deleteTemplatesWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteTemplatesWithType(inValue);
            return retVal.deleteTemplatesWithTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteTemplatesWithType(deleteTemplatesWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteTemplatesWithType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteTemplatesWithType(deleteTemplatesWithType deleteTemplatesWithType, System.AsyncCallback callback, object asyncState) {
            deleteTemplatesWithTypeRequest inValue = new deleteTemplatesWithTypeRequest();
            inValue.deleteTemplatesWithType = deleteTemplatesWithType;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteTemplatesWithType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteTemplatesWithType(System.IAsyncResult result) {
            return base.Channel.EnddeleteTemplatesWithType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteTemplatesWithTypeResponse EnddeleteTemplatesWithType(System.IAsyncResult result) {
            deleteTemplatesWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteTemplatesWithType(result);
            return retVal.deleteTemplatesWithTypeResponse;
        }
        
        /// <summary>
        /// Start adapter that reads the body from the array built by deleteTemplatesWithTypeAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteTemplatesWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteTemplatesWithType inValue = ((deleteTemplatesWithType)(inValues[0]));
            return this.BegindeleteTemplatesWithType(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finish adapter that wraps the response as the single Results element.
        /// </summary>
        private object[] OnEnddeleteTemplatesWithType(System.IAsyncResult result) {
            deleteTemplatesWithTypeResponse retVal = this.EnddeleteTemplatesWithType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteTemplatesWithTypeCompleted when a handler is attached, passing on Results,
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OndeleteTemplatesWithTypeCompleted(object state) {
            if ((this.deleteTemplatesWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteTemplatesWithTypeCompleted(this, new deleteTemplatesWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts deleteTemplatesWithType with a null user state.
        /// </summary>
        public void deleteTemplatesWithTypeAsync(deleteTemplatesWithType deleteTemplatesWithType) {
            this.deleteTemplatesWithTypeAsync(deleteTemplatesWithType, null);
        }
        
        /// <summary>
        /// Non-blocking deleteTemplatesWithType; handlers on deleteTemplatesWithTypeCompleted
        /// receive the outcome.
        /// </summary>
        public void deleteTemplatesWithTypeAsync(deleteTemplatesWithType deleteTemplatesWithType, object userState) {
            if ((this.onBegindeleteTemplatesWithTypeDelegate == null)) {
                this.onBegindeleteTemplatesWithTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteTemplatesWithType);
            }
            if ((this.onEnddeleteTemplatesWithTypeDelegate == null)) {
                this.onEnddeleteTemplatesWithTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteTemplatesWithType);
            }
            if ((this.ondeleteTemplatesWithTypeCompletedDelegate == null)) {
                this.ondeleteTemplatesWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteTemplatesWithTypeCompleted);
            }
            // InvokeAsync runs the Begin adapter, the End adapter and then posts the completion
            // callback, in that order.
            base.InvokeAsync(this.onBegindeleteTemplatesWithTypeDelegate, new object[] {
                        deleteTemplatesWithType}, this.onEnddeleteTemplatesWithTypeDelegate, this.ondeleteTemplatesWithTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit importTemplate member forwarding the wrapped request through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.importTemplate(importTemplateRequest request) {
            return base.Channel.importTemplate(request);
        }
        
        /// <summary>
        /// Blocking importTemplate: the body becomes the single member of an importTemplateRequest,
        /// and the importTemplateResponse is read back from the reply wrapper.
        /// </summary>
        public importTemplateResponse importTemplate(importTemplate importTemplate1) {
            importTemplateRequest inValue = new importTemplateRequest();
            inValue.importTemplate = importTemplate1;
            importTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importTemplate(inValue);
            return retVal.importTemplateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportTemplate(importTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportTemplate(importTemplate importTemplate, System.AsyncCallback callback, object asyncState) {
            importTemplateRequest inValue = new importTemplateRequest();
            inValue.importTemplate = importTemplate;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportTemplate(System.IAsyncResult result) {
            return base.Channel.EndimportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public importTemplateResponse EndimportTemplate(System.IAsyncResult result) {
            importTemplateResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportTemplate(result);
            return retVal.importTemplateResponse;
        }
        
        /// <summary>
        /// Start adapter that InvokeAsync calls with the array {body} built by importTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            importTemplate inValue = ((importTemplate)(inValues[0]));
            return this.BeginimportTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finish adapter; the array it returns is what importTemplateCompleted handlers see as
        /// Results.
        /// </summary>
        private object[] OnEndimportTemplate(System.IAsyncResult result) {
            importTemplateResponse retVal = this.EndimportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importTemplateCompleted on the context captured at start; the event is skipped
        /// when nobody subscribes.
        /// </summary>
        private void OnimportTemplateCompleted(object state) {
            if ((this.importTemplateCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importTemplateCompleted(this, new importTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts importTemplate with a null user state.
        /// </summary>
        public void importTemplateAsync(importTemplate importTemplate) {
            this.importTemplateAsync(importTemplate, null);
        }
        
        /// <summary>
        /// Event-based importTemplate that returns immediately and reports through
        /// importTemplateCompleted.
        /// </summary>
        public void importTemplateAsync(importTemplate importTemplate, object userState) {
            // The three delegates are created once and then reused for every later
            // importTemplateAsync call on this client.
            if ((this.onBeginimportTemplateDelegate == null)) {
                this.onBeginimportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportTemplate);
            }
            if ((this.onEndimportTemplateDelegate == null)) {
                this.onEndimportTemplateDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportTemplate);
            }
            if ((this.onimportTemplateCompletedDelegate == null)) {
                this.onimportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportTemplateCompleted);
            }
            // Hands the body, the cached delegates and the user state to InvokeAsync.
            base.InvokeAsync(this.onBeginimportTemplateDelegate, new object[] {
                        importTemplate}, this.onEndimportTemplateDelegate, this.onimportTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit importTemplateWithType member forwarding the wrapped request through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.importTemplateWithType(importTemplateWithTypeRequest request) {
            return base.Channel.importTemplateWithType(request);
        }
        
        /// <summary>
        /// Blocking importTemplateWithType: wraps the body, sends it through the interface cast,
        /// and returns the inner response.
        /// </summary>
        public importTemplateWithTypeResponse importTemplateWithType(importTemplateWithType importTemplateWithType1) {
            importTemplateWithTypeRequest inValue = new importTemplateWithTypeRequest();
            inValue.importTemplateWithType = importTemplateWithType1;
            importTemplateWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).importTemplateWithType(inValue);
            return retVal.importTemplateWithTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginimportTemplateWithType(importTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportTemplateWithType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportTemplateWithType(importTemplateWithType importTemplateWithType, System.AsyncCallback callback, object asyncState) {
            importTemplateWithTypeRequest inValue = new importTemplateWithTypeRequest();
            inValue.importTemplateWithType = importTemplateWithType;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginimportTemplateWithType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateWithTypeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndimportTemplateWithType(System.IAsyncResult result) {
            return base.Channel.EndimportTemplateWithType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public importTemplateWithTypeResponse EndimportTemplateWithType(System.IAsyncResult result) {
            importTemplateWithTypeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndimportTemplateWithType(result);
            return retVal.importTemplateWithTypeResponse;
        }
        
        /// <summary>
        /// Start adapter that reads the body from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginimportTemplateWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            importTemplateWithType inValue = ((importTemplateWithType)(inValues[0]));
            return this.BeginimportTemplateWithType(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finish adapter that packs the response into the single-element Results array.
        /// </summary>
        private object[] OnEndimportTemplateWithType(System.IAsyncResult result) {
            importTemplateWithTypeResponse retVal = this.EndimportTemplateWithType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importTemplateWithTypeCompleted on the captured context when a handler is
        /// attached, carrying over Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnimportTemplateWithTypeCompleted(object state) {
            if ((this.importTemplateWithTypeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importTemplateWithTypeCompleted(this, new importTemplateWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts importTemplateWithType with a null user state by calling the two-argument
        /// overload.
        /// </summary>
        public void importTemplateWithTypeAsync(importTemplateWithType importTemplateWithType) {
            this.importTemplateWithTypeAsync(importTemplateWithType, null);
        }
    }
}
