/*
 * Gives callers of the print service a client with three ways to invoke its remote operations: a
 * blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async method that
 * reports through a Completed event. A public method takes the bare body object, puts it into a
 * request wrapper, and routes it through the explicit PrintServicePortType member, which passes
 * the wrapper unchanged to ClientBase's Channel proxy. The reply wrapper comes back the same way,
 * and only its inner response object is returned. The event-based path gives base.InvokeAsync
 * three delegates, cached in instance fields on first use, that adapt Begin and End to object
 * arrays and raise the per-operation Completed event. The operations here look up an encoded
 * server name, get, set and remove a sheet-break page, and create or check joint jobs in plain and
 * WithSpPages forms.
 */
namespace VELDEVAN.PrintService {
    using System;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference; it
        /// hands the full request wrapper to the channel proxy, which performs the remote call and
        /// blocks until the reply wrapper arrives. EditorBrowsable Advanced keeps wrapper-level
        /// members like this out of the default IntelliSense list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerEncodedNameResponse1 PrintServicePortType.getServerEncodedName(getServerEncodedNameRequest request) {
            return base.Channel.getServerEncodedName(request);
        }
        
        /// <summary>
        /// Blocking call meant for ordinary callers: the body goes into a fresh
        /// getServerEncodedNameRequest, the request goes to the channel, and only the inner
        /// getServerEncodedNameResponse from the reply wrapper is returned.
        /// </summary>
        public getServerEncodedNameResponse getServerEncodedName(PrintService.getServerEncodedName getServerEncodedName1) {
            getServerEncodedNameRequest inValue = new getServerEncodedNameRequest();
            inValue.getServerEncodedName = getServerEncodedName1;
            // The explicit member is not visible on this, and no public overload accepts the
            // request wrapper, so the interface cast is what lets this line reach the channel call
            // above.
            getServerEncodedNameResponse1 retVal = ((PrintServicePortType)(this)).getServerEncodedName(inValue);
            return retVal.getServerEncodedNameResponse;
        }
        
        /// <summary>
        /// Starts the remote call without blocking; callback and asyncState pass through to the
        /// channel untouched. The returned IAsyncResult must later go to EndgetServerEncodedName to
        /// collect the reply or any fault the call raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetServerEncodedName(getServerEncodedNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServerEncodedName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level Begin overload: it wraps the body the same way as the blocking method and
        /// goes through the explicit Begin member, so the blocking and Begin/End paths share one
        /// channel entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServerEncodedName(PrintService.getServerEncodedName getServerEncodedName, System.AsyncCallback callback, object asyncState) {
            getServerEncodedNameRequest inValue = new getServerEncodedNameRequest();
            inValue.getServerEncodedName = getServerEncodedName;
            return ((PrintServicePortType)(this)).BegingetServerEncodedName(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by either Begin overload; the IAsyncResult must be the one that
        /// Begin returned on this client's channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServerEncodedNameResponse1 PrintServicePortType.EndgetServerEncodedName(System.IAsyncResult result) {
            return base.Channel.EndgetServerEncodedName(result);
        }
        
        /// <summary>
        /// Unwraps the reply wrapper exactly like the blocking overload, so Begin/End callers get
        /// the same result type as synchronous callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getServerEncodedNameResponse EndgetServerEncodedName(System.IAsyncResult result) {
            getServerEncodedNameResponse1 retVal = ((PrintServicePortType)(this)).EndgetServerEncodedName(result);
            return retVal.getServerEncodedNameResponse;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects; inValues is the
        /// one-element array built in getServerEncodedNameAsync, so index 0 holds the body and the
        /// cast matches.
        /// </summary>
        private System.IAsyncResult OnBegingetServerEncodedName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.getServerEncodedName getServerEncodedName = ((PrintService.getServerEncodedName)(inValues[0]));
            return this.BegingetServerEncodedName(getServerEncodedName, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape: it puts the single response into a one-element
        /// array, which reaches the Completed handler as e.Results and is passed on to the event
        /// args.
        /// </summary>
        private object[] OnEndgetServerEncodedName(System.IAsyncResult result) {
            PrintService.getServerEncodedNameResponse retVal = this.EndgetServerEncodedName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync runs when the call finishes; ClientBase posts it
        /// through the synchronization context captured when the Async method was called, so in a
        /// UI application subscribers run on that UI thread.
        /// </summary>
        private void OngetServerEncodedNameCompleted(object state) {
            // With no subscriber, the result and any error are dropped without notice; the check
            // also keeps the invocation below from throwing NullReferenceException.
            if ((this.getServerEncodedNameCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this
                // callback, so the cast holds; an exception from the End step reaches subscribers
                // through Error instead of being thrown here.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getServerEncodedNameCompleted(this, new getServerEncodedNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so subscribers cannot use UserState to tell overlapping calls
        /// to this operation apart.
        /// </summary>
        public void getServerEncodedNameAsync(PrintService.getServerEncodedName getServerEncodedName) {
            this.getServerEncodedNameAsync(getServerEncodedName, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once, and the outcome is delivered only through
        /// the getServerEncodedNameCompleted event.
        /// </summary>
        public void getServerEncodedNameAsync(PrintService.getServerEncodedName getServerEncodedName, object userState) {
            // The three delegates are created on the first Async call and kept in fields; later
            // calls find them set, skip these branches, and reuse the same instances.
            if ((this.onBegingetServerEncodedNameDelegate == null)) {
                this.onBegingetServerEncodedNameDelegate = new BeginOperationDelegate(this.OnBegingetServerEncodedName);
            }
            if ((this.onEndgetServerEncodedNameDelegate == null)) {
                this.onEndgetServerEncodedNameDelegate = new EndOperationDelegate(this.OnEndgetServerEncodedName);
            }
            if ((this.ongetServerEncodedNameCompletedDelegate == null)) {
                this.ongetServerEncodedNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServerEncodedNameCompleted);
            }
            // Trace: getServerEncodedNameAsync(x, "a") passes object[]{ x }; ClientBase calls
            // OnBegingetServerEncodedName with that array, OnEndgetServerEncodedName later returns
            // object[]{ response }, and the completed callback gets Results { response } with
            // UserState "a".
            base.InvokeAsync(this.onBegingetServerEncodedNameDelegate, new object[] {
                        getServerEncodedName}, this.onEndgetServerEncodedNameDelegate, this.ongetServerEncodedNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same explicit forwarding as for getServerEncodedName: the getHaveSheetBreakPageRequest
        /// wrapper goes to the channel unchanged, and the reply wrapper comes back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHaveSheetBreakPageResponse1 PrintServicePortType.getHaveSheetBreakPage(getHaveSheetBreakPageRequest request) {
            return base.Channel.getHaveSheetBreakPage(request);
        }
        
        /// <summary>
        /// The argument is stored in the request wrapper without any check, so a null body is
        /// forwarded as is and the channel decides what happens.
        /// </summary>
        public getHaveSheetBreakPageResponse getHaveSheetBreakPage(PrintService.getHaveSheetBreakPage getHaveSheetBreakPage1) {
            getHaveSheetBreakPageRequest inValue = new getHaveSheetBreakPageRequest();
            inValue.getHaveSheetBreakPage = getHaveSheetBreakPage1;
            // The cast selects the explicit member above; the channel reply is then unwrapped on
            // the next line.
            getHaveSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).getHaveSheetBreakPage(inValue);
            return retVal.getHaveSheetBreakPageResponse;
        }
        
        /// <summary>
        /// Non-blocking start of getHaveSheetBreakPage at wrapper level; the channel invokes
        /// callback when the reply is ready, passing asyncState back through the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetHaveSheetBreakPage(getHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveSheetBreakPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and delegates to the explicit Begin member; the caller keeps the returned
        /// IAsyncResult for EndgetHaveSheetBreakPage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveSheetBreakPage(PrintService.getHaveSheetBreakPage getHaveSheetBreakPage, System.AsyncCallback callback, object asyncState) {
            getHaveSheetBreakPageRequest inValue = new getHaveSheetBreakPageRequest();
            inValue.getHaveSheetBreakPage = getHaveSheetBreakPage;
            return ((PrintServicePortType)(this)).BegingetHaveSheetBreakPage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply wrapper for a call started through either Begin overload; a fault
        /// raised by the remote call surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getHaveSheetBreakPageResponse1 PrintServicePortType.EndgetHaveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndgetHaveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Returns only the inner getHaveSheetBreakPageResponse, matching what the blocking
        /// overload gives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getHaveSheetBreakPageResponse EndgetHaveSheetBreakPage(System.IAsyncResult result) {
            getHaveSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).EndgetHaveSheetBreakPage(result);
            return retVal.getHaveSheetBreakPageResponse;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException only if inValues[0] is not a getHaveSheetBreakPage;
        /// getHaveSheetBreakPageAsync always puts its own argument there, so the cast holds on that
        /// path.
        /// </summary>
        private System.IAsyncResult OnBegingetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.getHaveSheetBreakPage getHaveSheetBreakPage = ((PrintService.getHaveSheetBreakPage)(inValues[0]));
            return this.BegingetHaveSheetBreakPage(getHaveSheetBreakPage, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array shape is what getHaveSheetBreakPageCompletedEventArgs receives as
        /// Results; a longer or shorter array would not line up with that single response.
        /// </summary>
        private object[] OnEndgetHaveSheetBreakPage(System.IAsyncResult result) {
            PrintService.getHaveSheetBreakPageResponse retVal = this.EndgetHaveSheetBreakPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; e.Cancelled and e.UserState are copied
        /// over unchanged so subscribers see what InvokeAsync recorded.
        /// </summary>
        private void OngetHaveSheetBreakPageCompleted(object state) {
            if ((this.getHaveSheetBreakPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getHaveSheetBreakPageCompleted(this, new getHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void getHaveSheetBreakPageAsync(PrintService.getHaveSheetBreakPage getHaveSheetBreakPage) {
            this.getHaveSheetBreakPageAsync(getHaveSheetBreakPage, null);
        }
        
        /// <summary>
        /// Returns at once; the reply arrives only through getHaveSheetBreakPageCompleted, so
        /// callers that need the value must subscribe before this call.
        /// </summary>
        public void getHaveSheetBreakPageAsync(PrintService.getHaveSheetBreakPage getHaveSheetBreakPage, object userState) {
            // Lazy creation keeps one delegate per operation for the life of the client instead of
            // one per call.
            if ((this.onBegingetHaveSheetBreakPageDelegate == null)) {
                this.onBegingetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBegingetHaveSheetBreakPage);
            }
            if ((this.onEndgetHaveSheetBreakPageDelegate == null)) {
                this.onEndgetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndgetHaveSheetBreakPage);
            }
            if ((this.ongetHaveSheetBreakPageCompletedDelegate == null)) {
                this.ongetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveSheetBreakPageCompleted);
            }
            // InvokeAsync takes the Begin adapter, the argument array, the End adapter, the
            // completion callback and userState in that order; the array must hold the body at
            // index 0 because OnBegingetHaveSheetBreakPage reads it from there.
            base.InvokeAsync(this.onBegingetHaveSheetBreakPageDelegate, new object[] {
                        getHaveSheetBreakPage}, this.onEndgetHaveSheetBreakPageDelegate, this.ongetHaveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for setHaveSheetBreakPage: the setHaveSheetBreakPageRequest wrapper
        /// goes straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setHaveSheetBreakPageResponse1 PrintServicePortType.setHaveSheetBreakPage(setHaveSheetBreakPageRequest request) {
            return base.Channel.setHaveSheetBreakPage(request);
        }
        
        /// <summary>
        /// Returns the setHaveSheetBreakPageResponse taken from the reply wrapper; nothing here
        /// catches, so communication and fault exceptions from the channel reach the caller
        /// unchanged.
        /// </summary>
        public setHaveSheetBreakPageResponse setHaveSheetBreakPage(PrintService.setHaveSheetBreakPage setHaveSheetBreakPage1) {
            setHaveSheetBreakPageRequest inValue = new setHaveSheetBreakPageRequest();
            inValue.setHaveSheetBreakPage = setHaveSheetBreakPage1;
            setHaveSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).setHaveSheetBreakPage(inValue);
            return retVal.setHaveSheetBreakPageResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for setHaveSheetBreakPage; the IAsyncResult must be handed back to
        /// the matching End member on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetHaveSheetBreakPage(setHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetHaveSheetBreakPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body as the blocking method does, so both forms send an identical request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetHaveSheetBreakPage(PrintService.setHaveSheetBreakPage setHaveSheetBreakPage, System.AsyncCallback callback, object asyncState) {
            setHaveSheetBreakPageRequest inValue = new setHaveSheetBreakPageRequest();
            inValue.setHaveSheetBreakPage = setHaveSheetBreakPage;
            return ((PrintServicePortType)(this)).BeginsetHaveSheetBreakPage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by Begin completes if it has not yet done so, then returns
        /// the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setHaveSheetBreakPageResponse1 PrintServicePortType.EndsetHaveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndsetHaveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Unwraps to the body type so Begin/End callers and synchronous callers get the same
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setHaveSheetBreakPageResponse EndsetHaveSheetBreakPage(System.IAsyncResult result) {
            setHaveSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).EndsetHaveSheetBreakPage(result);
            return retVal.setHaveSheetBreakPageResponse;
        }
        
        /// <summary>
        /// Reads the single argument that setHaveSheetBreakPageAsync stored at index 0 and starts
        /// the call with ClientBase's callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginsetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.setHaveSheetBreakPage setHaveSheetBreakPage = ((PrintService.setHaveSheetBreakPage)(inValues[0]));
            return this.BeginsetHaveSheetBreakPage(setHaveSheetBreakPage, callback, asyncState);
        }
        
        /// <summary>
        /// The array returned here becomes e.Results in OnsetHaveSheetBreakPageCompleted.
        /// </summary>
        private object[] OnEndsetHaveSheetBreakPage(System.IAsyncResult result) {
            PrintService.setHaveSheetBreakPageResponse retVal = this.EndsetHaveSheetBreakPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires setHaveSheetBreakPageCompleted only when a handler is attached; otherwise the
        /// finished call leaves no trace.
        /// </summary>
        private void OnsetHaveSheetBreakPageCompleted(object state) {
            if ((this.setHaveSheetBreakPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setHaveSheetBreakPageCompleted(this, new setHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void setHaveSheetBreakPageAsync(PrintService.setHaveSheetBreakPage setHaveSheetBreakPage) {
            this.setHaveSheetBreakPageAsync(setHaveSheetBreakPage, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync call as the other Async methods, but with the
        /// three fields that belong to setHaveSheetBreakPage.
        /// </summary>
        public void setHaveSheetBreakPageAsync(PrintService.setHaveSheetBreakPage setHaveSheetBreakPage, object userState) {
            if ((this.onBeginsetHaveSheetBreakPageDelegate == null)) {
                this.onBeginsetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginsetHaveSheetBreakPage);
            }
            if ((this.onEndsetHaveSheetBreakPageDelegate == null)) {
                this.onEndsetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndsetHaveSheetBreakPage);
            }
            if ((this.onsetHaveSheetBreakPageCompletedDelegate == null)) {
                this.onsetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetHaveSheetBreakPageCompleted);
            }
            // Each operation has its own delegate fields; passing another operation's fields here
            // would start the wrong call or cast the result to the wrong type.
            base.InvokeAsync(this.onBeginsetHaveSheetBreakPageDelegate, new object[] {
                        setHaveSheetBreakPage}, this.onEndsetHaveSheetBreakPageDelegate, this.onsetHaveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for removeSheetBreakPage; the request wrapper is passed to the
        /// channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeSheetBreakPageResponse1 PrintServicePortType.removeSheetBreakPage(removeSheetBreakPageRequest request) {
            return base.Channel.removeSheetBreakPage(request);
        }
        
        /// <summary>
        /// Blocking call: wrap the body, send it through the explicit member, return the inner
        /// removeSheetBreakPageResponse.
        /// </summary>
        public removeSheetBreakPageResponse removeSheetBreakPage(PrintService.removeSheetBreakPage removeSheetBreakPage1) {
            removeSheetBreakPageRequest inValue = new removeSheetBreakPageRequest();
            inValue.removeSheetBreakPage = removeSheetBreakPage1;
            removeSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).removeSheetBreakPage(inValue);
            return retVal.removeSheetBreakPageResponse;
        }
        
        /// <summary>
        /// Starts removeSheetBreakPage without blocking; callback and asyncState are passed through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveSheetBreakPage(removeSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveSheetBreakPage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level Begin that builds the same request wrapper as the blocking method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveSheetBreakPage(PrintService.removeSheetBreakPage removeSheetBreakPage, System.AsyncCallback callback, object asyncState) {
            removeSheetBreakPageRequest inValue = new removeSheetBreakPageRequest();
            inValue.removeSheetBreakPage = removeSheetBreakPage;
            return ((PrintServicePortType)(this)).BeginremoveSheetBreakPage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by either Begin overload and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeSheetBreakPageResponse1 PrintServicePortType.EndremoveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndremoveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Strips the reply wrapper so the caller receives removeSheetBreakPageResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public removeSheetBreakPageResponse EndremoveSheetBreakPage(System.IAsyncResult result) {
            removeSheetBreakPageResponse1 retVal = ((PrintServicePortType)(this)).EndremoveSheetBreakPage(result);
            return retVal.removeSheetBreakPageResponse;
        }
        
        /// <summary>
        /// inValues comes from removeSheetBreakPageAsync and holds exactly one element, the body
        /// passed there.
        /// </summary>
        private System.IAsyncResult OnBeginremoveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.removeSheetBreakPage removeSheetBreakPage = ((PrintService.removeSheetBreakPage)(inValues[0]));
            return this.BeginremoveSheetBreakPage(removeSheetBreakPage, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single response so ClientBase can carry it to the completion callback as
        /// e.Results.
        /// </summary>
        private object[] OnEndremoveSheetBreakPage(System.IAsyncResult result) {
            PrintService.removeSheetBreakPageResponse retVal = this.EndremoveSheetBreakPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Each operation has its own Completed handler and event, so a subscriber to
        /// removeSheetBreakPageCompleted is told only about removeSheetBreakPage results.
        /// </summary>
        private void OnremoveSheetBreakPageCompleted(object state) {
            if ((this.removeSheetBreakPageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.removeSheetBreakPageCompleted(this, new removeSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void removeSheetBreakPageAsync(PrintService.removeSheetBreakPage removeSheetBreakPage) {
            this.removeSheetBreakPageAsync(removeSheetBreakPage, null);
        }
        
        /// <summary>
        /// Event-based removeSheetBreakPage; results and errors arrive only through
        /// removeSheetBreakPageCompleted.
        /// </summary>
        public void removeSheetBreakPageAsync(PrintService.removeSheetBreakPage removeSheetBreakPage, object userState) {
            // Delegates are built once per client instance and reused on later calls.
            if ((this.onBeginremoveSheetBreakPageDelegate == null)) {
                this.onBeginremoveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginremoveSheetBreakPage);
            }
            if ((this.onEndremoveSheetBreakPageDelegate == null)) {
                this.onEndremoveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndremoveSheetBreakPage);
            }
            if ((this.onremoveSheetBreakPageCompletedDelegate == null)) {
                this.onremoveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveSheetBreakPageCompleted);
            }
            base.InvokeAsync(this.onBeginremoveSheetBreakPageDelegate, new object[] {
                        removeSheetBreakPage}, this.onEndremoveSheetBreakPageDelegate, this.onremoveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for createJointJob; the createJointJobRequest wrapper goes to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createJointJobResponse1 PrintServicePortType.createJointJob(createJointJobRequest request) {
            return base.Channel.createJointJob(request);
        }
        
        /// <summary>
        /// Blocking createJointJob: the body is wrapped, sent through the explicit member, and the
        /// inner createJointJobResponse is returned.
        /// </summary>
        public createJointJobResponse createJointJob(PrintService.createJointJob createJointJob1) {
            createJointJobRequest inValue = new createJointJobRequest();
            inValue.createJointJob = createJointJob1;
            createJointJobResponse1 retVal = ((PrintServicePortType)(this)).createJointJob(inValue);
            return retVal.createJointJobResponse;
        }
        
        /// <summary>
        /// Starts createJointJob without blocking at wrapper level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateJointJob(createJointJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateJointJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body-level Begin; it wraps the body as the blocking method does, then delegates to the
        /// explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateJointJob(PrintService.createJointJob createJointJob, System.AsyncCallback callback, object asyncState) {
            createJointJobRequest inValue = new createJointJobRequest();
            inValue.createJointJob = createJointJob;
            return ((PrintServicePortType)(this)).BegincreateJointJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply wrapper for a createJointJob call started by Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createJointJobResponse1 PrintServicePortType.EndcreateJointJob(System.IAsyncResult result) {
            return base.Channel.EndcreateJointJob(result);
        }
        
        /// <summary>
        /// Returns the inner createJointJobResponse, the same type the blocking overload returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createJointJobResponse EndcreateJointJob(System.IAsyncResult result) {
            createJointJobResponse1 retVal = ((PrintServicePortType)(this)).EndcreateJointJob(result);
            return retVal.createJointJobResponse;
        }
        
        /// <summary>
        /// Takes the body from index 0 of the array built in createJointJobAsync.
        /// </summary>
        private System.IAsyncResult OnBegincreateJointJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.createJointJob createJointJob = ((PrintService.createJointJob)(inValues[0]));
            return this.BegincreateJointJob(createJointJob, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response into a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndcreateJointJob(System.IAsyncResult result) {
            PrintService.createJointJobResponse retVal = this.EndcreateJointJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion args into createJointJobCompletedEventArgs and raises
        /// the event if anyone is subscribed.
        /// </summary>
        private void OncreateJointJobCompleted(object state) {
            if ((this.createJointJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createJointJobCompleted(this, new createJointJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void createJointJobAsync(PrintService.createJointJob createJointJob) {
            this.createJointJobAsync(createJointJob, null);
        }
        
        /// <summary>
        /// Returns before the joint job call completes; the result comes through
        /// createJointJobCompleted.
        /// </summary>
        public void createJointJobAsync(PrintService.createJointJob createJointJob, object userState) {
            if ((this.onBegincreateJointJobDelegate == null)) {
                this.onBegincreateJointJobDelegate = new BeginOperationDelegate(this.OnBegincreateJointJob);
            }
            if ((this.onEndcreateJointJobDelegate == null)) {
                this.onEndcreateJointJobDelegate = new EndOperationDelegate(this.OnEndcreateJointJob);
            }
            if ((this.oncreateJointJobCompletedDelegate == null)) {
                this.oncreateJointJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateJointJobCompleted);
            }
            // Trace: createJointJobAsync(j, 2) puts j at index 0, OnBegincreateJointJob starts the
            // call with it, OnEndcreateJointJob yields object[]{ response }, and subscribers see
            // that array with UserState 2.
            base.InvokeAsync(this.onBegincreateJointJobDelegate, new object[] {
                        createJointJob}, this.onEndcreateJointJobDelegate, this.oncreateJointJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for createJointJobWithSpPages; its request and response wrappers are
        /// types separate from createJointJob's, so the two operations cannot share arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createJointJobWithSpPagesResponse1 PrintServicePortType.createJointJobWithSpPages(createJointJobWithSpPagesRequest request) {
            return base.Channel.createJointJobWithSpPages(request);
        }
        
        /// <summary>
        /// Blocking call: wrap the body, send it through the explicit member, return the inner
        /// createJointJobWithSpPagesResponse.
        /// </summary>
        public createJointJobWithSpPagesResponse createJointJobWithSpPages(PrintService.createJointJobWithSpPages createJointJobWithSpPages1) {
            createJointJobWithSpPagesRequest inValue = new createJointJobWithSpPagesRequest();
            inValue.createJointJobWithSpPages = createJointJobWithSpPages1;
            createJointJobWithSpPagesResponse1 retVal = ((PrintServicePortType)(this)).createJointJobWithSpPages(inValue);
            return retVal.createJointJobWithSpPagesResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin that hands the request, callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateJointJobWithSpPages(createJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateJointJobWithSpPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request wrapper as the blocking method before starting the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateJointJobWithSpPages(PrintService.createJointJobWithSpPages createJointJobWithSpPages, System.AsyncCallback callback, object asyncState) {
            createJointJobWithSpPagesRequest inValue = new createJointJobWithSpPagesRequest();
            inValue.createJointJobWithSpPages = createJointJobWithSpPages;
            return ((PrintServicePortType)(this)).BegincreateJointJobWithSpPages(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a createJointJobWithSpPages call and returns the reply wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createJointJobWithSpPagesResponse1 PrintServicePortType.EndcreateJointJobWithSpPages(System.IAsyncResult result) {
            return base.Channel.EndcreateJointJobWithSpPages(result);
        }
        
        /// <summary>
        /// Unwraps to createJointJobWithSpPagesResponse for Begin/End callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public createJointJobWithSpPagesResponse EndcreateJointJobWithSpPages(System.IAsyncResult result) {
            createJointJobWithSpPagesResponse1 retVal = ((PrintServicePortType)(this)).EndcreateJointJobWithSpPages(result);
            return retVal.createJointJobWithSpPagesResponse;
        }
        
        /// <summary>
        /// Casts index 0 back to the body type that createJointJobWithSpPagesAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBegincreateJointJobWithSpPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.createJointJobWithSpPages createJointJobWithSpPages = ((PrintService.createJointJobWithSpPages)(inValues[0]));
            return this.BegincreateJointJobWithSpPages(createJointJobWithSpPages, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element result array feeds createJointJobWithSpPagesCompletedEventArgs.
        /// </summary>
        private object[] OnEndcreateJointJobWithSpPages(System.IAsyncResult result) {
            PrintService.createJointJobWithSpPagesResponse retVal = this.EndcreateJointJobWithSpPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when createJointJobWithSpPagesCompleted has a handler attached.
        /// </summary>
        private void OncreateJointJobWithSpPagesCompleted(object state) {
            if ((this.createJointJobWithSpPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createJointJobWithSpPagesCompleted(this, new createJointJobWithSpPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void createJointJobWithSpPagesAsync(PrintService.createJointJobWithSpPages createJointJobWithSpPages) {
            this.createJointJobWithSpPagesAsync(createJointJobWithSpPages, null);
        }
        
        /// <summary>
        /// Event-based form; the delegate fields used here belong to createJointJobWithSpPages
        /// alone.
        /// </summary>
        public void createJointJobWithSpPagesAsync(PrintService.createJointJobWithSpPages createJointJobWithSpPages, object userState) {
            if ((this.onBegincreateJointJobWithSpPagesDelegate == null)) {
                this.onBegincreateJointJobWithSpPagesDelegate = new BeginOperationDelegate(this.OnBegincreateJointJobWithSpPages);
            }
            if ((this.onEndcreateJointJobWithSpPagesDelegate == null)) {
                this.onEndcreateJointJobWithSpPagesDelegate = new EndOperationDelegate(this.OnEndcreateJointJobWithSpPages);
            }
            if ((this.oncreateJointJobWithSpPagesCompletedDelegate == null)) {
                this.oncreateJointJobWithSpPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateJointJobWithSpPagesCompleted);
            }
            // Hands InvokeAsync the adapters for this operation together with a one-element
            // argument array.
            base.InvokeAsync(this.onBegincreateJointJobWithSpPagesDelegate, new object[] {
                        createJointJobWithSpPages}, this.onEndcreateJointJobWithSpPagesDelegate, this.oncreateJointJobWithSpPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for canCreateJointJob; the canCreateJointJobRequest wrapper is
        /// passed to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateJointJobResponse1 PrintServicePortType.canCreateJointJob(canCreateJointJobRequest request) {
            return base.Channel.canCreateJointJob(request);
        }
        
        /// <summary>
        /// Blocking call returning canCreateJointJobResponse; like the other blocking methods it
        /// adds no handling of its own around the channel call.
        /// </summary>
        public canCreateJointJobResponse canCreateJointJob(PrintService.canCreateJointJob canCreateJointJob1) {
            canCreateJointJobRequest inValue = new canCreateJointJobRequest();
            inValue.canCreateJointJob = canCreateJointJob1;
            canCreateJointJobResponse1 retVal = ((PrintServicePortType)(this)).canCreateJointJob(inValue);
            return retVal.canCreateJointJobResponse;
        }
        
        /// <summary>
        /// Starts canCreateJointJob without blocking at wrapper level.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanCreateJointJob(canCreateJointJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanCreateJointJob(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and delegates to the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCreateJointJob(PrintService.canCreateJointJob canCreateJointJob, System.AsyncCallback callback, object asyncState) {
            canCreateJointJobRequest inValue = new canCreateJointJobRequest();
            inValue.canCreateJointJob = canCreateJointJob;
            return ((PrintServicePortType)(this)).BegincanCreateJointJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply wrapper for a canCreateJointJob call started by Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateJointJobResponse1 PrintServicePortType.EndcanCreateJointJob(System.IAsyncResult result) {
            return base.Channel.EndcanCreateJointJob(result);
        }
        
        /// <summary>
        /// Returns the inner response so all three calling styles yield canCreateJointJobResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public canCreateJointJobResponse EndcanCreateJointJob(System.IAsyncResult result) {
            canCreateJointJobResponse1 retVal = ((PrintServicePortType)(this)).EndcanCreateJointJob(result);
            return retVal.canCreateJointJobResponse;
        }
        
        /// <summary>
        /// Reads the body that canCreateJointJobAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincanCreateJointJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrintService.canCreateJointJob canCreateJointJob = ((PrintService.canCreateJointJob)(inValues[0]));
            return this.BegincanCreateJointJob(canCreateJointJob, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the response into the one-element array passed on as e.Results.
        /// </summary>
        private object[] OnEndcanCreateJointJob(System.IAsyncResult result) {
            PrintService.canCreateJointJobResponse retVal = this.EndcanCreateJointJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises canCreateJointJobCompleted with the result, error, cancel flag and user state
        /// copied from ClientBase's args.
        /// </summary>
        private void OncanCreateJointJobCompleted(object state) {
            if ((this.canCreateJointJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.canCreateJointJobCompleted(this, new canCreateJointJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void canCreateJointJobAsync(PrintService.canCreateJointJob canCreateJointJob) {
            this.canCreateJointJobAsync(canCreateJointJob, null);
        }
        
        /// <summary>
        /// Event-based form of canCreateJointJob; it returns at once.
        /// </summary>
        public void canCreateJointJobAsync(PrintService.canCreateJointJob canCreateJointJob, object userState) {
            if ((this.onBegincanCreateJointJobDelegate == null)) {
                this.onBegincanCreateJointJobDelegate = new BeginOperationDelegate(this.OnBegincanCreateJointJob);
            }
            if ((this.onEndcanCreateJointJobDelegate == null)) {
                this.onEndcanCreateJointJobDelegate = new EndOperationDelegate(this.OnEndcanCreateJointJob);
            }
            if ((this.oncanCreateJointJobCompletedDelegate == null)) {
                this.oncanCreateJointJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCreateJointJobCompleted);
            }
            // Starts the call through ClientBase with this operation's cached adapters.
            base.InvokeAsync(this.onBegincanCreateJointJobDelegate, new object[] {
                        canCreateJointJob}, this.onEndcanCreateJointJobDelegate, this.oncanCreateJointJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit forwarding for canCreateJointJobWithSpPages; the request wrapper is passed to
        /// the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateJointJobWithSpPagesResponse1 PrintServicePortType.canCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request) {
            return base.Channel.canCreateJointJobWithSpPages(request);
        }
        
        /// <summary>
        /// Blocking call: the body is wrapped in canCreateJointJobWithSpPagesRequest and the inner
        /// canCreateJointJobWithSpPagesResponse is returned.
        /// </summary>
        public canCreateJointJobWithSpPagesResponse canCreateJointJobWithSpPages(PrintService.canCreateJointJobWithSpPages canCreateJointJobWithSpPages1) {
            canCreateJointJobWithSpPagesRequest inValue = new canCreateJointJobWithSpPagesRequest();
            inValue.canCreateJointJobWithSpPages = canCreateJointJobWithSpPages1;
            canCreateJointJobWithSpPagesResponse1 retVal = ((PrintServicePortType)(this)).canCreateJointJobWithSpPages(inValue);
            return retVal.canCreateJointJobWithSpPagesResponse;
        }
        
        /// <summary>
        /// Wrapper-level Begin for canCreateJointJobWithSpPages; the IAsyncResult it returns has to
        /// be completed by the matching End call on the same channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincanCreateJointJobWithSpPages(request, callback, asyncState);
        }
    }
}
