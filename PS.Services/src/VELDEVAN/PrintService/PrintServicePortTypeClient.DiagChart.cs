/*
 * Calls the print service's remote operations through a WCF ClientBase channel, offering three
 * calling styles for each operation: blocking, Begin/End with an IAsyncResult, and event-based
 * ...Async methods that raise a ...Completed event. Each operation has a request-message type and
 * a response-message type that wrap a bare body object. Public methods put the body into the
 * request message and call the matching explicit interface member, which hands the message to
 * base.Channel; the public method then returns the body from the response message. The event-based
 * methods pass control through ClientBase.InvokeAsync and three delegates per operation, kept in
 * fields. One delegate starts the Begin call, one runs the End call, and one raises the completed
 * event.
 */
namespace VELDEVAN.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts importTemplateWithType in the event-based style and returns at once. The outcome
        /// reaches the caller only through the completed callback, which also receives userState
        /// unchanged so that overlapping calls can be told apart.
        /// </summary>
        public void importTemplateWithTypeAsync(importTemplateWithType importTemplateWithType, object userState) {
            // Each null check creates its delegate only on the first call for this client
            // instance. Later calls reuse the same delegate objects from the fields instead of
            // allocating new ones.
            if ((this.onBeginimportTemplateWithTypeDelegate == null)) {
                this.onBeginimportTemplateWithTypeDelegate = new BeginOperationDelegate(this.OnBeginimportTemplateWithType);
            }
            if ((this.onEndimportTemplateWithTypeDelegate == null)) {
                this.onEndimportTemplateWithTypeDelegate = new EndOperationDelegate(this.OnEndimportTemplateWithType);
            }
            if ((this.onimportTemplateWithTypeCompletedDelegate == null)) {
                this.onimportTemplateWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportTemplateWithTypeCompleted);
            }
            // InvokeAsync gives the begin delegate this one-element array, calls the end delegate
            // when the channel finishes, and then posts the completed callback. The begin handler
            // reads the argument back from index 0, so the array must keep that order.
            base.InvokeAsync(this.onBeginimportTemplateWithTypeDelegate, new object[] {
                        importTemplateWithType}, this.onEndimportTemplateWithTypeDelegate, this.onimportTemplateWithTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the exportTemplateRequest message over base.Channel
        /// and returns the exportTemplateResponse1 message. It can be reached only through a
        /// PrintServicePortType reference, such as the cast in the public exportTemplate below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateResponse1 PrintServicePortType.exportTemplate(exportTemplateRequest request) {
            return base.Channel.exportTemplate(request);
        }
        
        /// <summary>
        /// Blocking export. Wraps exportTemplate1 in a new exportTemplateRequest, waits for the
        /// reply, and returns only the inner body. Any exception thrown by the channel passes
        /// straight to the caller, because nothing here catches it.
        /// </summary>
        public exportTemplateResponse exportTemplate(exportTemplate exportTemplate1) {
            exportTemplateRequest inValue = new exportTemplateRequest();
            inValue.exportTemplate = exportTemplate1;
            // The cast is required because the interface member is implemented explicitly. A plain
            // this.exportTemplate(inValue) would find only the public overload, which takes the
            // bare body type, so the call would not compile.
            exportTemplateResponse1 retVal = ((PrintServicePortType)(this)).exportTemplate(inValue);
            // The result is whatever body the response message carries. If the message holds no
            // body, this returns null instead of throwing.
            return retVal.exportTemplateResponse;
        }
        
        /// <summary>
        /// Passes the request message, the callback and asyncState to the channel unchanged. The
        /// IAsyncResult it returns is the handle that must later go to EndexportTemplate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportTemplate(exportTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportTemplate(exportTemplate exportTemplate, System.AsyncCallback callback, object asyncState) {
            exportTemplateRequest inValue = new exportTemplateRequest();
            inValue.exportTemplate = exportTemplate;
            return ((PrintServicePortType)(this)).BeginexportTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call that BeginexportTemplate started. Any exception from the
        /// remote call surfaces here, not in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateResponse1 PrintServicePortType.EndexportTemplate(System.IAsyncResult result) {
            return base.Channel.EndexportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportTemplateResponse EndexportTemplate(System.IAsyncResult result) {
            exportTemplateResponse1 retVal = ((PrintServicePortType)(this)).EndexportTemplate(result);
            return retVal.exportTemplateResponse;
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate for InvokeAsync. inValues is the array built in
        /// exportTemplateAsync, so index 0 holds the exportTemplate body that is passed on to the
        /// public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginexportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            exportTemplate inValue = ((exportTemplate)(inValues[0]));
            return this.BeginexportTemplate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. It completes the call and puts the response body into a
        /// one-element array, which InvokeAsync hands to the completed callback as e.Results.
        /// </summary>
        private object[] OnEndexportTemplate(System.IAsyncResult result) {
            exportTemplateResponse retVal = this.EndexportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the end step. When nothing
        /// is subscribed to exportTemplateCompleted, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnexportTemplateCompleted(object state) {
            if ((this.exportTemplateCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync creates for this
                // call. Its Results, Error, Cancelled flag and UserState are copied into the
                // operation-specific event args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportTemplateCompleted(this, new exportTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short overload that passes a null userState, so handlers receive null as e.UserState for
        /// calls started this way.
        /// </summary>
        public void exportTemplateAsync(exportTemplate exportTemplate) {
            this.exportTemplateAsync(exportTemplate, null);
        }
        
        /// <summary>
        /// Example: exportTemplateAsync(t, "job1") passes object[]{t} to InvokeAsync.
        /// OnBeginexportTemplate reads t and starts the call, and OnEndexportTemplate returns
        /// object[]{response}. exportTemplateCompleted then fires with those Results and UserState
        /// "job1".
        /// </summary>
        public void exportTemplateAsync(exportTemplate exportTemplate, object userState) {
            if ((this.onBeginexportTemplateDelegate == null)) {
                this.onBeginexportTemplateDelegate = new BeginOperationDelegate(this.OnBeginexportTemplate);
            }
            if ((this.onEndexportTemplateDelegate == null)) {
                this.onEndexportTemplateDelegate = new EndOperationDelegate(this.OnEndexportTemplate);
            }
            if ((this.onexportTemplateCompletedDelegate == null)) {
                this.onexportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportTemplateCompleted);
            }
            // The end and completed delegates are passed together with the begin delegate, so a
            // single InvokeAsync call covers the whole start-to-notify sequence.
            base.InvokeAsync(this.onBeginexportTemplateDelegate, new object[] {
                        exportTemplate}, this.onEndexportTemplateDelegate, this.onexportTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the typed export, using the exportTemplateWithTypeRequest and
        /// exportTemplateWithTypeResponse1 message types rather than the bare body types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateWithTypeResponse1 PrintServicePortType.exportTemplateWithType(exportTemplateWithTypeRequest request) {
            return base.Channel.exportTemplateWithType(request);
        }
        
        /// <summary>
        /// Blocking typed export. It follows the same wrap, send and unwrap steps as
        /// exportTemplate, but with the exportTemplateWithType message types.
        /// </summary>
        public exportTemplateWithTypeResponse exportTemplateWithType(exportTemplateWithType exportTemplateWithType1) {
            exportTemplateWithTypeRequest inValue = new exportTemplateWithTypeRequest();
            inValue.exportTemplateWithType = exportTemplateWithType1;
            // Going through the interface keeps the explicit member as the only place where this
            // operation touches base.Channel.
            exportTemplateWithTypeResponse1 retVal = ((PrintServicePortType)(this)).exportTemplateWithType(inValue);
            return retVal.exportTemplateWithTypeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportTemplateWithType(exportTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportTemplateWithType(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportTemplateWithType(exportTemplateWithType exportTemplateWithType, System.AsyncCallback callback, object asyncState) {
            exportTemplateWithTypeRequest inValue = new exportTemplateWithTypeRequest();
            inValue.exportTemplateWithType = exportTemplateWithType;
            return ((PrintServicePortType)(this)).BeginexportTemplateWithType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateWithTypeResponse1 PrintServicePortType.EndexportTemplateWithType(System.IAsyncResult result) {
            return base.Channel.EndexportTemplateWithType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportTemplateWithTypeResponse EndexportTemplateWithType(System.IAsyncResult result) {
            exportTemplateWithTypeResponse1 retVal = ((PrintServicePortType)(this)).EndexportTemplateWithType(result);
            return retVal.exportTemplateWithTypeResponse;
        }
        
        /// <summary>
        /// Reads the single argument that exportTemplateWithTypeAsync placed in the array. An
        /// element of any other type would make this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginexportTemplateWithType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            exportTemplateWithType inValue = ((exportTemplateWithType)(inValues[0]));
            return this.BeginexportTemplateWithType(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array returned here is what the completed handler receives as e.Results.
        /// </summary>
        private object[] OnEndexportTemplateWithType(System.IAsyncResult result) {
            exportTemplateWithTypeResponse retVal = this.EndexportTemplateWithType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds exportTemplateWithTypeCompletedEventArgs from the generic InvokeAsync result.
        /// This happens only when at least one handler is attached.
        /// </summary>
        private void OnexportTemplateWithTypeCompleted(object state) {
            if ((this.exportTemplateWithTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportTemplateWithTypeCompleted(this, new exportTemplateWithTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the typed export without any caller state attached.
        /// </summary>
        public void exportTemplateWithTypeAsync(exportTemplateWithType exportTemplateWithType) {
            this.exportTemplateWithTypeAsync(exportTemplateWithType, null);
        }
        
        /// <summary>
        /// Caches the three typed-export delegates on first use and starts the operation through
        /// InvokeAsync with the caller's userState.
        /// </summary>
        public void exportTemplateWithTypeAsync(exportTemplateWithType exportTemplateWithType, object userState) {
            if ((this.onBeginexportTemplateWithTypeDelegate == null)) {
                this.onBeginexportTemplateWithTypeDelegate = new BeginOperationDelegate(this.OnBeginexportTemplateWithType);
            }
            if ((this.onEndexportTemplateWithTypeDelegate == null)) {
                this.onEndexportTemplateWithTypeDelegate = new EndOperationDelegate(this.OnEndexportTemplateWithType);
            }
            if ((this.onexportTemplateWithTypeCompletedDelegate == null)) {
                this.onexportTemplateWithTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportTemplateWithTypeCompleted);
            }
            base.InvokeAsync(this.onBeginexportTemplateWithTypeDelegate, new object[] {
                        exportTemplateWithType}, this.onEndexportTemplateWithTypeDelegate, this.onexportTemplateWithTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the JDF export, using the exportTemplateJDFRequest and
        /// exportTemplateJDFResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateJDFResponse1 PrintServicePortType.exportTemplateJDF(exportTemplateJDFRequest request) {
            return base.Channel.exportTemplateJDF(request);
        }
        
        /// <summary>
        /// Blocking JDF export. It waits for the reply, then returns the exportTemplateJDFResponse
        /// body from the response message.
        /// </summary>
        public exportTemplateJDFResponse exportTemplateJDF(exportTemplateJDF exportTemplateJDF1) {
            exportTemplateJDFRequest inValue = new exportTemplateJDFRequest();
            inValue.exportTemplateJDF = exportTemplateJDF1;
            exportTemplateJDFResponse1 retVal = ((PrintServicePortType)(this)).exportTemplateJDF(inValue);
            return retVal.exportTemplateJDFResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportTemplateJDF(exportTemplateJDFRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportTemplateJDF(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportTemplateJDF(exportTemplateJDF exportTemplateJDF, System.AsyncCallback callback, object asyncState) {
            exportTemplateJDFRequest inValue = new exportTemplateJDFRequest();
            inValue.exportTemplateJDF = exportTemplateJDF;
            return ((PrintServicePortType)(this)).BeginexportTemplateJDF(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateJDFResponse1 PrintServicePortType.EndexportTemplateJDF(System.IAsyncResult result) {
            return base.Channel.EndexportTemplateJDF(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public exportTemplateJDFResponse EndexportTemplateJDF(System.IAsyncResult result) {
            exportTemplateJDFResponse1 retVal = ((PrintServicePortType)(this)).EndexportTemplateJDF(result);
            return retVal.exportTemplateJDFResponse;
        }
        
        /// <summary>
        /// Adapter used by InvokeAsync. It pulls the JDF body from index 0 of the argument array
        /// and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginexportTemplateJDF(object[] inValues, System.AsyncCallback callback, object asyncState) {
            exportTemplateJDF inValue = ((exportTemplateJDF)(inValues[0]));
            return this.BeginexportTemplateJDF(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the JDF call and packs the response body into the results array for the
        /// completed callback.
        /// </summary>
        private object[] OnEndexportTemplateJDF(System.IAsyncResult result) {
            exportTemplateJDFResponse retVal = this.EndexportTemplateJDF(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportTemplateJDFCompleted with the results, error, cancellation flag and user
        /// state that InvokeAsync recorded. It does nothing when no handler is attached.
        /// </summary>
        private void OnexportTemplateJDFCompleted(object state) {
            if ((this.exportTemplateJDFCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportTemplateJDFCompleted(this, new exportTemplateJDFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the JDF export in the event-based style with a null userState.
        /// </summary>
        public void exportTemplateJDFAsync(exportTemplateJDF exportTemplateJDF) {
            this.exportTemplateJDFAsync(exportTemplateJDF, null);
        }
        
        /// <summary>
        /// Creates the JDF begin, end and completed delegates on the first call, then hands the
        /// body to InvokeAsync.
        /// </summary>
        public void exportTemplateJDFAsync(exportTemplateJDF exportTemplateJDF, object userState) {
            if ((this.onBeginexportTemplateJDFDelegate == null)) {
                this.onBeginexportTemplateJDFDelegate = new BeginOperationDelegate(this.OnBeginexportTemplateJDF);
            }
            if ((this.onEndexportTemplateJDFDelegate == null)) {
                this.onEndexportTemplateJDFDelegate = new EndOperationDelegate(this.OnEndexportTemplateJDF);
            }
            if ((this.onexportTemplateJDFCompletedDelegate == null)) {
                this.onexportTemplateJDFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportTemplateJDFCompleted);
            }
            base.InvokeAsync(this.onBeginexportTemplateJDFDelegate, new object[] {
                        exportTemplateJDF}, this.onEndexportTemplateJDFDelegate, this.onexportTemplateJDFCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the gateway status query, using the getGatewayStatusRequest and
        /// getGatewayStatusResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGatewayStatusResponse1 PrintServicePortType.getGatewayStatus(getGatewayStatusRequest request) {
            return base.Channel.getGatewayStatus(request);
        }
        
        /// <summary>
        /// Blocking status query. It returns the getGatewayStatusResponse body after the channel
        /// call completes.
        /// </summary>
        public getGatewayStatusResponse getGatewayStatus(getGatewayStatus getGatewayStatus1) {
            getGatewayStatusRequest inValue = new getGatewayStatusRequest();
            inValue.getGatewayStatus = getGatewayStatus1;
            getGatewayStatusResponse1 retVal = ((PrintServicePortType)(this)).getGatewayStatus(inValue);
            return retVal.getGatewayStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetGatewayStatus(getGatewayStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGatewayStatus(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGatewayStatus(getGatewayStatus getGatewayStatus, System.AsyncCallback callback, object asyncState) {
            getGatewayStatusRequest inValue = new getGatewayStatusRequest();
            inValue.getGatewayStatus = getGatewayStatus;
            return ((PrintServicePortType)(this)).BegingetGatewayStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getGatewayStatusResponse1 PrintServicePortType.EndgetGatewayStatus(System.IAsyncResult result) {
            return base.Channel.EndgetGatewayStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getGatewayStatusResponse EndgetGatewayStatus(System.IAsyncResult result) {
            getGatewayStatusResponse1 retVal = ((PrintServicePortType)(this)).EndgetGatewayStatus(result);
            return retVal.getGatewayStatusResponse;
        }
        
        /// <summary>
        /// Reads the status request body from the first element of the array built in
        /// getGatewayStatusAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetGatewayStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getGatewayStatus inValue = ((getGatewayStatus)(inValues[0]));
            return this.BegingetGatewayStatus(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status body as the sole entry in the results array.
        /// </summary>
        private object[] OnEndgetGatewayStatus(System.IAsyncResult result) {
            getGatewayStatusResponse retVal = this.EndgetGatewayStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the finished status query to getGatewayStatusCompleted handlers. When no
        /// handler is attached, the outcome is not reported anywhere.
        /// </summary>
        private void OngetGatewayStatusCompleted(object state) {
            if ((this.getGatewayStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getGatewayStatusCompleted(this, new getGatewayStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based status query with no caller state.
        /// </summary>
        public void getGatewayStatusAsync(getGatewayStatus getGatewayStatus) {
            this.getGatewayStatusAsync(getGatewayStatus, null);
        }
        
        /// <summary>
        /// Sets up the status query's three delegates once, then starts the call so that its
        /// outcome arrives through getGatewayStatusCompleted.
        /// </summary>
        public void getGatewayStatusAsync(getGatewayStatus getGatewayStatus, object userState) {
            if ((this.onBegingetGatewayStatusDelegate == null)) {
                this.onBegingetGatewayStatusDelegate = new BeginOperationDelegate(this.OnBegingetGatewayStatus);
            }
            if ((this.onEndgetGatewayStatusDelegate == null)) {
                this.onEndgetGatewayStatusDelegate = new EndOperationDelegate(this.OnEndgetGatewayStatus);
            }
            if ((this.ongetGatewayStatusCompletedDelegate == null)) {
                this.ongetGatewayStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGatewayStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetGatewayStatusDelegate, new object[] {
                        getGatewayStatus}, this.onEndgetGatewayStatusDelegate, this.ongetGatewayStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the startup page request, using the printStartupPageRequest and
        /// printStartupPageResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printStartupPageResponse1 PrintServicePortType.printStartupPage(printStartupPageRequest request) {
            return base.Channel.printStartupPage(request);
        }
        
        /// <summary>
        /// Blocking startup page request. The caller waits until the channel call returns or
        /// throws.
        /// </summary>
        public printStartupPageResponse printStartupPage(printStartupPage printStartupPage1) {
            printStartupPageRequest inValue = new printStartupPageRequest();
            inValue.printStartupPage = printStartupPage1;
            printStartupPageResponse1 retVal = ((PrintServicePortType)(this)).printStartupPage(inValue);
            return retVal.printStartupPageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintStartupPage(printStartupPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintStartupPage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintStartupPage(printStartupPage printStartupPage, System.AsyncCallback callback, object asyncState) {
            printStartupPageRequest inValue = new printStartupPageRequest();
            inValue.printStartupPage = printStartupPage;
            return ((PrintServicePortType)(this)).BeginprintStartupPage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printStartupPageResponse1 PrintServicePortType.EndprintStartupPage(System.IAsyncResult result) {
            return base.Channel.EndprintStartupPage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printStartupPageResponse EndprintStartupPage(System.IAsyncResult result) {
            printStartupPageResponse1 retVal = ((PrintServicePortType)(this)).EndprintStartupPage(result);
            return retVal.printStartupPageResponse;
        }
        
        /// <summary>
        /// Takes the startup page body from index 0 of the argument array and starts the call.
        /// </summary>
        private System.IAsyncResult OnBeginprintStartupPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            printStartupPage inValue = ((printStartupPage)(inValues[0]));
            return this.BeginprintStartupPage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the startup page call for InvokeAsync and returns its body as a one-element
        /// array.
        /// </summary>
        private object[] OnEndprintStartupPage(System.IAsyncResult result) {
            printStartupPageResponse retVal = this.EndprintStartupPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the startup page outcome to printStartupPageCompleted handlers, if any are
        /// attached.
        /// </summary>
        private void OnprintStartupPageCompleted(object state) {
            if ((this.printStartupPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printStartupPageCompleted(this, new printStartupPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the startup page request in the event-based style with no caller state.
        /// </summary>
        public void printStartupPageAsync(printStartupPage printStartupPage) {
            this.printStartupPageAsync(printStartupPage, null);
        }
        
        /// <summary>
        /// Caches the startup page delegates on first use and starts the call through InvokeAsync.
        /// </summary>
        public void printStartupPageAsync(printStartupPage printStartupPage, object userState) {
            if ((this.onBeginprintStartupPageDelegate == null)) {
                this.onBeginprintStartupPageDelegate = new BeginOperationDelegate(this.OnBeginprintStartupPage);
            }
            if ((this.onEndprintStartupPageDelegate == null)) {
                this.onEndprintStartupPageDelegate = new EndOperationDelegate(this.OnEndprintStartupPage);
            }
            if ((this.onprintStartupPageCompletedDelegate == null)) {
                this.onprintStartupPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintStartupPageCompleted);
            }
            base.InvokeAsync(this.onBeginprintStartupPageDelegate, new object[] {
                        printStartupPage}, this.onEndprintStartupPageDelegate, this.onprintStartupPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for printing the diagnostic chart, using the printDiagChartRequest
        /// and printDiagChartResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printDiagChartResponse1 PrintServicePortType.printDiagChart(printDiagChartRequest request) {
            return base.Channel.printDiagChart(request);
        }
        
        /// <summary>
        /// Blocking chart print. It returns the printDiagChartResponse body taken from the reply
        /// message.
        /// </summary>
        public printDiagChartResponse printDiagChart(printDiagChart printDiagChart1) {
            printDiagChartRequest inValue = new printDiagChartRequest();
            inValue.printDiagChart = printDiagChart1;
            printDiagChartResponse1 retVal = ((PrintServicePortType)(this)).printDiagChart(inValue);
            return retVal.printDiagChartResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintDiagChart(printDiagChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintDiagChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintDiagChart(printDiagChart printDiagChart, System.AsyncCallback callback, object asyncState) {
            printDiagChartRequest inValue = new printDiagChartRequest();
            inValue.printDiagChart = printDiagChart;
            return ((PrintServicePortType)(this)).BeginprintDiagChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printDiagChartResponse1 PrintServicePortType.EndprintDiagChart(System.IAsyncResult result) {
            return base.Channel.EndprintDiagChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public printDiagChartResponse EndprintDiagChart(System.IAsyncResult result) {
            printDiagChartResponse1 retVal = ((PrintServicePortType)(this)).EndprintDiagChart(result);
            return retVal.printDiagChartResponse;
        }
        
        /// <summary>
        /// Reads the chart print body that printDiagChartAsync placed at index 0 of the array.
        /// </summary>
        private System.IAsyncResult OnBeginprintDiagChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            printDiagChart inValue = ((printDiagChart)(inValues[0]));
            return this.BeginprintDiagChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the chart print and returns its body as the single element of the results
        /// array.
        /// </summary>
        private object[] OnEndprintDiagChart(System.IAsyncResult result) {
            printDiagChartResponse retVal = this.EndprintDiagChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds printDiagChartCompletedEventArgs from the InvokeAsync outcome and raises
        /// printDiagChartCompleted when a handler is attached.
        /// </summary>
        private void OnprintDiagChartCompleted(object state) {
            if ((this.printDiagChartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printDiagChartCompleted(this, new printDiagChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the chart print asynchronously, with handlers receiving a null UserState.
        /// </summary>
        public void printDiagChartAsync(printDiagChart printDiagChart) {
            this.printDiagChartAsync(printDiagChart, null);
        }
        
        /// <summary>
        /// Prepares the chart print delegates once, then starts the call. Passing a distinct
        /// userState per call lets handlers match results to calls.
        /// </summary>
        public void printDiagChartAsync(printDiagChart printDiagChart, object userState) {
            if ((this.onBeginprintDiagChartDelegate == null)) {
                this.onBeginprintDiagChartDelegate = new BeginOperationDelegate(this.OnBeginprintDiagChart);
            }
            if ((this.onEndprintDiagChartDelegate == null)) {
                this.onEndprintDiagChartDelegate = new EndOperationDelegate(this.OnEndprintDiagChart);
            }
            if ((this.onprintDiagChartCompletedDelegate == null)) {
                this.onprintDiagChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintDiagChartCompleted);
            }
            base.InvokeAsync(this.onBeginprintDiagChartDelegate, new object[] {
                        printDiagChart}, this.onEndprintDiagChartDelegate, this.onprintDiagChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the cancel request, using the cancelPrintDiagChartRequest and
        /// cancelPrintDiagChartResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintDiagChartResponse1 PrintServicePortType.cancelPrintDiagChart(cancelPrintDiagChartRequest request) {
            return base.Channel.cancelPrintDiagChart(request);
        }
        
        /// <summary>
        /// Blocking cancel request. It returns the cancelPrintDiagChartResponse body once the
        /// service replies.
        /// </summary>
        public cancelPrintDiagChartResponse cancelPrintDiagChart(cancelPrintDiagChart cancelPrintDiagChart1) {
            cancelPrintDiagChartRequest inValue = new cancelPrintDiagChartRequest();
            inValue.cancelPrintDiagChart = cancelPrintDiagChart1;
            cancelPrintDiagChartResponse1 retVal = ((PrintServicePortType)(this)).cancelPrintDiagChart(inValue);
            return retVal.cancelPrintDiagChartResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincancelPrintDiagChart(cancelPrintDiagChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelPrintDiagChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintDiagChart(cancelPrintDiagChart cancelPrintDiagChart, System.AsyncCallback callback, object asyncState) {
            cancelPrintDiagChartRequest inValue = new cancelPrintDiagChartRequest();
            inValue.cancelPrintDiagChart = cancelPrintDiagChart;
            return ((PrintServicePortType)(this)).BegincancelPrintDiagChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelPrintDiagChartResponse1 PrintServicePortType.EndcancelPrintDiagChart(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintDiagChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public cancelPrintDiagChartResponse EndcancelPrintDiagChart(System.IAsyncResult result) {
            cancelPrintDiagChartResponse1 retVal = ((PrintServicePortType)(this)).EndcancelPrintDiagChart(result);
            return retVal.cancelPrintDiagChartResponse;
        }
        
        /// <summary>
        /// Reads the cancel body from the first array element and starts the call.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintDiagChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            cancelPrintDiagChart inValue = ((cancelPrintDiagChart)(inValues[0]));
            return this.BegincancelPrintDiagChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the cancel call and places its response body in the results array.
        /// </summary>
        private object[] OnEndcancelPrintDiagChart(System.IAsyncResult result) {
            cancelPrintDiagChartResponse retVal = this.EndcancelPrintDiagChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the cancel outcome through cancelPrintDiagChartCompleted. The e.Cancelled value
        /// passed here comes from InvokeAsync, not from the service reply.
        /// </summary>
        private void OncancelPrintDiagChartCompleted(object state) {
            if ((this.cancelPrintDiagChartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrintDiagChartCompleted(this, new cancelPrintDiagChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the cancel request in the event-based style with no caller state.
        /// </summary>
        public void cancelPrintDiagChartAsync(cancelPrintDiagChart cancelPrintDiagChart) {
            this.cancelPrintDiagChartAsync(cancelPrintDiagChart, null);
        }
        
        /// <summary>
        /// Creates the cancel delegates once, then starts the request through InvokeAsync.
        /// </summary>
        public void cancelPrintDiagChartAsync(cancelPrintDiagChart cancelPrintDiagChart, object userState) {
            if ((this.onBegincancelPrintDiagChartDelegate == null)) {
                this.onBegincancelPrintDiagChartDelegate = new BeginOperationDelegate(this.OnBegincancelPrintDiagChart);
            }
            if ((this.onEndcancelPrintDiagChartDelegate == null)) {
                this.onEndcancelPrintDiagChartDelegate = new EndOperationDelegate(this.OnEndcancelPrintDiagChart);
            }
            if ((this.oncancelPrintDiagChartCompletedDelegate == null)) {
                this.oncancelPrintDiagChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintDiagChartCompleted);
            }
            base.InvokeAsync(this.onBegincancelPrintDiagChartDelegate, new object[] {
                        cancelPrintDiagChart}, this.onEndcancelPrintDiagChartDelegate, this.oncancelPrintDiagChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel forwarding for the chart upload, using the uploadDiagChartRequest and
        /// uploadDiagChartResponse1 message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadDiagChartResponse1 PrintServicePortType.uploadDiagChart(uploadDiagChartRequest request) {
            return base.Channel.uploadDiagChart(request);
        }
        
        /// <summary>
        /// Blocking upload. It wraps the uploadDiagChart body, sends it, and returns the
        /// uploadDiagChartResponse body.
        /// </summary>
        public uploadDiagChartResponse uploadDiagChart(uploadDiagChart uploadDiagChart1) {
            uploadDiagChartRequest inValue = new uploadDiagChartRequest();
            inValue.uploadDiagChart = uploadDiagChart1;
            uploadDiagChartResponse1 retVal = ((PrintServicePortType)(this)).uploadDiagChart(inValue);
            return retVal.uploadDiagChartResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginuploadDiagChart(uploadDiagChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginuploadDiagChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadDiagChart(uploadDiagChart uploadDiagChart, System.AsyncCallback callback, object asyncState) {
            uploadDiagChartRequest inValue = new uploadDiagChartRequest();
            inValue.uploadDiagChart = uploadDiagChart;
            return ((PrintServicePortType)(this)).BeginuploadDiagChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadDiagChartResponse1 PrintServicePortType.EnduploadDiagChart(System.IAsyncResult result) {
            return base.Channel.EnduploadDiagChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uploadDiagChartResponse EnduploadDiagChart(System.IAsyncResult result) {
            uploadDiagChartResponse1 retVal = ((PrintServicePortType)(this)).EnduploadDiagChart(result);
            return retVal.uploadDiagChartResponse;
        }
        
        /// <summary>
        /// Adapter for InvokeAsync. It reads the upload body from index 0 of the argument array and
        /// starts the upload through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginuploadDiagChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uploadDiagChart inValue = ((uploadDiagChart)(inValues[0]));
            return this.BeginuploadDiagChart(inValue, callback, asyncState);
        }
    }
}
