/*
 * Gives callers three ways to reach the print service's font-list and feature-category operations:
 * blocking calls, Begin/End pairs, and event-based Async methods that raise a Completed event.
 * Blocking and Begin/End members pass their arguments to base.Channel, the proxy for
 * PrintServicePortType. Where the contract takes a request object, the public overloads build that
 * object from plain arguments, send it through the explicit interface implementation, and return
 * only the response's result (and dict, where there is one). Each Async method caches three
 * delegates and hands them to ClientBase.InvokeAsync. InvokeAsync calls OnBeginX with the packed
 * argument array, then OnEndX to turn the reply into an object array, then OnXCompleted to raise
 * the event. The cached delegates and the events are instance fields shared by every call on the
 * same client.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Completion callback for getFontListAsync. ClientBase passes its
        /// InvokeAsyncCompletedEventArgs as state. The callback copies the results, error, cancel
        /// flag and user state into getFontListCompletedEventArgs. With no handler attached, the
        /// reply is dropped without any notice.
        /// </summary>
        private void OngetFontListCompleted(object state) {
            if ((this.getFontListCompleted != null)) {
                // The state object is the completed-args instance that ClientBase.InvokeAsync
                // builds when the operation ends, so this cast matches what InvokeAsync posts. If
                // the exchange failed, e.Error holds the exception and is passed on instead of
                // being thrown here.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFontListCompleted(this, new getFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with no user state, so UserState on the
        /// completed event is null.
        /// </summary>
        public void getFontListAsync(string lang) {
            this.getFontListAsync(lang, null);
        }

        /// <summary>
        /// Each of the three delegates is built on first use and kept in a field, so later calls on
        /// the same client reuse them instead of allocating new ones.
        /// </summary>
        public void getFontListAsync(string lang, object userState) {
            if ((this.onBegingetFontListDelegate == null)) {
                this.onBegingetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFontList);
            }
            if ((this.onEndgetFontListDelegate == null)) {
                this.onEndgetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFontList);
            }
            if ((this.ongetFontListCompletedDelegate == null)) {
                this.ongetFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontListCompleted);
            }
            // InvokeAsync returns without waiting. It captures the caller's synchronization
            // context together with userState and calls the begin delegate with this one-element
            // array. When the reply is in, it posts the completion delegate back through the
            // captured context, so the Completed event runs on the calling thread's context (for
            // example a UI thread) when one exists.
            base.InvokeAsync(this.onBegingetFontListDelegate, new object[] {
                        lang}, this.onEndgetFontListDelegate, this.ongetFontListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call: sends the four flags and the tray number over the channel and waits for
        /// the ServiceResult. Communication failures surface as exceptions from the channel rather
        /// than through the returned result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printFontList(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray) {
            return base.Channel.printFontList(printStdFont, printAddFont, printSample, printInvalidFont, tray);
        }

        /// <summary>
        /// Begin half of the IAsyncResult pattern. Pass the returned IAsyncResult to
        /// EndprintFontList to collect the ServiceResult. The callback fires when the reply arrives
        /// and may run on a thread other than the caller's.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintFontList(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintFontList(printStdFont, printAddFont, printSample, printInvalidFont, tray, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BeginprintFontList. It blocks until the reply is available
        /// and rethrows any error from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintFontList(System.IAsyncResult result) {
            return base.Channel.EndprintFontList(result);
        }

        /// <summary>
        /// Begin adapter that InvokeAsync calls. It unpacks the array built in printFontListAsync
        /// by position (indices 0 to 3 are the flags, 4 is the tray) and forwards to
        /// BeginprintFontList, so the indices here must match that array literal.
        /// </summary>
        private System.IAsyncResult OnBeginprintFontList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool printStdFont = ((bool)(inValues[0]));
            bool printAddFont = ((bool)(inValues[1]));
            bool printSample = ((bool)(inValues[2]));
            bool printInvalidFont = ((bool)(inValues[3]));
            // Unboxing needs the exact boxed type. This works because printFontListAsync boxes its
            // uint parameter. A boxed int at index 4 would make this cast throw
            // InvalidCastException.
            uint tray = ((uint)(inValues[4]));
            return this.BeginprintFontList(printStdFont, printAddFont, printSample, printInvalidFont, tray, callback, asyncState);
        }

        /// <summary>
        /// End adapter: wraps the single ServiceResult in a one-element array, which ClientBase
        /// passes on as e.Results to the completion callback.
        /// </summary>
        private object[] OnEndprintFontList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintFontList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for printFontListAsync. The event args are built from e.Results,
        /// whose element 0 is the ServiceResult packed by OnEndprintFontList.
        /// </summary>
        private void OnprintFontListCompleted(object state) {
            if ((this.printFontListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printFontListCompleted(this, new printFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null so UserState on printFontListCompleted is
        /// null.
        /// </summary>
        public void printFontListAsync(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray) {
            this.printFontListAsync(printStdFont, printAddFont, printSample, printInvalidFont, tray, null);
        }

        /// <summary>
        /// Example: printFontListAsync(true, false, true, false, 2) builds the array {true, false,
        /// true, false, 2u}. OnBeginprintFontList then reads printStdFont = true from index 0 and
        /// tray = 2 from index 4. The three delegates are created only on the first call.
        /// </summary>
        public void printFontListAsync(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray, object userState) {
            if ((this.onBeginprintFontListDelegate == null)) {
                this.onBeginprintFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintFontList);
            }
            if ((this.onEndprintFontListDelegate == null)) {
                this.onEndprintFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintFontList);
            }
            if ((this.onprintFontListCompletedDelegate == null)) {
                this.onprintFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintFontListCompleted);
            }
            // Argument order in this array is the contract with OnBeginprintFontList; reordering
            // these entries without changing the indices there would send flags in the wrong
            // places.
            base.InvokeAsync(this.onBeginprintFontListDelegate, new object[] {
                        printStdFont,
                        printAddFont,
                        printSample,
                        printInvalidFont,
                        tray}, this.onEndprintFontListDelegate, this.onprintFontListCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation has no inputs and no request wrapper. The channel fills dict through the
        /// out parameter and returns the status directly, unlike setSelectedCategory below, which
        /// goes through request and response objects.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getSelectedCategory(out PropDict dict) {
            return base.Channel.getSelectedCategory(out dict);
        }

        /// <summary>
        /// Takes only the callback and state because the operation sends no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectedCategory(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSelectedCategory(callback, asyncState);
        }

        /// <summary>
        /// The out dict comes before the IAsyncResult here, matching the channel's signature.
        /// EndgetFeatureSelection puts the IAsyncResult first, so the two End methods are not
        /// called the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetSelectedCategory(out PropDict dict, System.IAsyncResult result) {
            return base.Channel.EndgetSelectedCategory(out dict, result);
        }

        /// <summary>
        /// Ignores inValues. getSelectedCategoryAsync passes null as the argument array, so
        /// indexing into it would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSelectedCategory(callback, asyncState);
        }

        /// <summary>
        /// Packs two outputs for the completed event: index 0 holds dict and index 1 holds the
        /// ServiceResult. This order is what reaches e.Results, so swapping them changes what the
        /// event args receive.
        /// </summary>
        private object[] OnEndgetSelectedCategory(System.IAsyncResult result) {
            // Gives the local a starting value before it is used as an out argument;
            // EndgetSelectedCategory overwrites it.
            PropDict dict = this.GetDefaultValueForInitialization<PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetSelectedCategory(out dict, result);
            return new object[] {
                    dict,
                    retVal};
        }

        /// <summary>
        /// Completion callback for getSelectedCategoryAsync. It raises the event only when a
        /// handler is attached, passing along the two-element results array from
        /// OnEndgetSelectedCategory.
        /// </summary>
        private void OngetSelectedCategoryCompleted(object state) {
            if ((this.getSelectedCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSelectedCategoryCompleted(this, new getSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state; the completed event's UserState is null.
        /// </summary>
        public void getSelectedCategoryAsync() {
            this.getSelectedCategoryAsync(null);
        }

        /// <summary>
        /// The argument array is null because the operation has no inputs;
        /// OnBegingetSelectedCategory never reads it.
        /// </summary>
        public void getSelectedCategoryAsync(object userState) {
            if ((this.onBegingetSelectedCategoryDelegate == null)) {
                this.onBegingetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSelectedCategory);
            }
            if ((this.onEndgetSelectedCategoryDelegate == null)) {
                this.onEndgetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSelectedCategory);
            }
            if ((this.ongetSelectedCategoryCompletedDelegate == null)) {
                this.ongetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectedCategoryCompleted);
            }
            base.InvokeAsync(this.onBegingetSelectedCategoryDelegate, null, this.onEndgetSelectedCategoryDelegate, this.ongetSelectedCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends a prebuilt request object over the channel. Code
        /// holding the class type sees only the string overload and reaches this member only
        /// through a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSelectedCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.setSelectedCategory(TalviTec.PPSP.PrintService.setSelectedCategoryRequest request) {
            return base.Channel.setSelectedCategory(request);
        }

        /// <summary>
        /// Wraps category in a setSelectedCategoryRequest, sends it through the explicit member,
        /// and returns only the response's result field to the caller.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setSelectedCategory(string category) {
            TalviTec.PPSP.PrintService.setSelectedCategoryRequest inValue = new TalviTec.PPSP.PrintService.setSelectedCategoryRequest();
            inValue.category = category;
            // The cast to the interface is what makes the explicit member reachable; explicitly
            // implemented members cannot be called through the class type.
            TalviTec.PPSP.PrintService.setSelectedCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setSelectedCategory(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin that forwards the already-built request object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetSelectedCategory(TalviTec.PPSP.PrintService.setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSelectedCategory(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin overload: builds the request from category and starts the call through the
        /// explicit Begin. Finish it with the public EndsetSelectedCategory, which returns a
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSelectedCategory(string category, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setSelectedCategoryRequest inValue = new TalviTec.PPSP.PrintService.setSelectedCategoryRequest();
            inValue.category = category;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetSelectedCategory(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End that returns the whole response object from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSelectedCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetSelectedCategory(System.IAsyncResult result) {
            return base.Channel.EndsetSelectedCategory(result);
        }

        /// <summary>
        /// Gets the response through the explicit End and returns only its result field, mirroring
        /// the unwrapping in the blocking setSelectedCategory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetSelectedCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setSelectedCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetSelectedCategory(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads category from index 0 of the array built in setSelectedCategoryAsync. A null
        /// category stays null, because casting a null reference to string does not throw.
        /// </summary>
        private System.IAsyncResult OnBeginsetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string category = ((string)(inValues[0]));
            return this.BeginsetSelectedCategory(category, callback, asyncState);
        }

        /// <summary>
        /// End adapter: a one-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndsetSelectedCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetSelectedCategory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for setSelectedCategoryAsync. e.Results carries the single
        /// ServiceResult from OnEndsetSelectedCategory.
        /// </summary>
        private void OnsetSelectedCategoryCompleted(object state) {
            if ((this.setSelectedCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSelectedCategoryCompleted(this, new setSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void setSelectedCategoryAsync(string category) {
            this.setSelectedCategoryAsync(category, null);
        }

        /// <summary>
        /// Same pattern as the other Async methods: cache the delegates once, then let InvokeAsync
        /// run the begin, end and completion steps in that order.
        /// </summary>
        public void setSelectedCategoryAsync(string category, object userState) {
            if ((this.onBeginsetSelectedCategoryDelegate == null)) {
                this.onBeginsetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSelectedCategory);
            }
            if ((this.onEndsetSelectedCategoryDelegate == null)) {
                this.onEndsetSelectedCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSelectedCategory);
            }
            if ((this.onsetSelectedCategoryCompletedDelegate == null)) {
                this.onsetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSelectedCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginsetSelectedCategoryDelegate, new object[] {
                        category}, this.onEndsetSelectedCategoryDelegate, this.onsetSelectedCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the getFeatureSelection request object and returns
        /// the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getFeatureSelectionResponse TalviTec.PPSP.PrintService.PrintServicePortType.getFeatureSelection(TalviTec.PPSP.PrintService.getFeatureSelectionRequest request) {
            return base.Channel.getFeatureSelection(request);
        }

        /// <summary>
        /// Wraps category in a request and copies two fields from the response: dict into the out
        /// parameter and result as the return value. If the response's dict is null, the caller
        /// receives null.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getFeatureSelection(string category, out PropDict dict) {
            TalviTec.PPSP.PrintService.getFeatureSelectionRequest inValue = new TalviTec.PPSP.PrintService.getFeatureSelectionRequest();
            inValue.category = category;
            TalviTec.PPSP.PrintService.getFeatureSelectionResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getFeatureSelection(inValue);
            dict = retVal.dict;
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin that passes the request object straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetFeatureSelection(TalviTec.PPSP.PrintService.getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeatureSelection(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from category and starts it through the explicit Begin. Finish it
        /// with the public EndgetFeatureSelection to get both the status and the dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeatureSelection(string category, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getFeatureSelectionRequest inValue = new TalviTec.PPSP.PrintService.getFeatureSelectionRequest();
            inValue.category = category;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetFeatureSelection(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the full getFeatureSelection response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getFeatureSelectionResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetFeatureSelection(System.IAsyncResult result) {
            return base.Channel.EndgetFeatureSelection(result);
        }

        /// <summary>
        /// Takes the IAsyncResult first and the out dict second. It unpacks dict and result from
        /// the response that the explicit End returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetFeatureSelection(System.IAsyncResult result, out PropDict dict) {
            TalviTec.PPSP.PrintService.getFeatureSelectionResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetFeatureSelection(result);
            dict = retVal.dict;
            return retVal.result;
        }

        /// <summary>
        /// Reads category from index 0 of the array passed by getFeatureSelectionAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetFeatureSelection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string category = ((string)(inValues[0]));
            return this.BegingetFeatureSelection(category, callback, asyncState);
        }

        /// <summary>
        /// Packs dict at index 0 and the ServiceResult at index 1, the same layout that
        /// OnEndgetSelectedCategory uses.
        /// </summary>
        private object[] OnEndgetFeatureSelection(System.IAsyncResult result) {
            // Starting value for the out argument; EndgetFeatureSelection assigns it from the
            // response.
            PropDict dict = this.GetDefaultValueForInitialization<PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetFeatureSelection(result, out dict);
            return new object[] {
                    dict,
                    retVal};
        }

        /// <summary>
        /// Completion callback for getFeatureSelectionAsync. It forwards the two-element results
        /// array, the error, the cancel flag and the user state to the event handler.
        /// </summary>
        private void OngetFeatureSelectionCompleted(object state) {
            if ((this.getFeatureSelectionCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeatureSelectionCompleted(this, new getFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void getFeatureSelectionAsync(string category) {
            this.getFeatureSelectionAsync(category, null);
        }

        /// <summary>
        /// Caches the three delegates on first use, then starts the call with category as the only
        /// element of the argument array.
        /// </summary>
        public void getFeatureSelectionAsync(string category, object userState) {
            if ((this.onBegingetFeatureSelectionDelegate == null)) {
                this.onBegingetFeatureSelectionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeatureSelection);
            }
            if ((this.onEndgetFeatureSelectionDelegate == null)) {
                this.onEndgetFeatureSelectionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeatureSelection);
            }
            if ((this.ongetFeatureSelectionCompletedDelegate == null)) {
                this.ongetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureSelectionCompleted);
            }
            base.InvokeAsync(this.onBegingetFeatureSelectionDelegate, new object[] {
                        category}, this.onEndgetFeatureSelectionDelegate, this.ongetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the setFeatureSelection request object over the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setFeatureSelectionResponse TalviTec.PPSP.PrintService.PrintServicePortType.setFeatureSelection(TalviTec.PPSP.PrintService.setFeatureSelectionRequest request) {
            return base.Channel.setFeatureSelection(request);
        }

        /// <summary>
        /// Puts both category and dict into the request. The reply is reduced to its result field,
        /// so the caller learns only the status of the update.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setFeatureSelection(string category, PropDict dict) {
            TalviTec.PPSP.PrintService.setFeatureSelectionRequest inValue = new TalviTec.PPSP.PrintService.setFeatureSelectionRequest();
            inValue.category = category;
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.setFeatureSelectionResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setFeatureSelection(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin that forwards the request object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetFeatureSelection(TalviTec.PPSP.PrintService.setFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetFeatureSelection(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from category and dict, then starts it through the explicit Begin.
        /// Complete it with the public EndsetFeatureSelection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFeatureSelection(string category, PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setFeatureSelectionRequest inValue = new TalviTec.PPSP.PrintService.setFeatureSelectionRequest();
            inValue.category = category;
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetFeatureSelection(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the whole setFeatureSelection response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setFeatureSelectionResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetFeatureSelection(System.IAsyncResult result) {
            return base.Channel.EndsetFeatureSelection(result);
        }

        /// <summary>
        /// Unwraps only the result field from the response returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetFeatureSelection(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setFeatureSelectionResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetFeatureSelection(result);
            return retVal.result;
        }

        /// <summary>
        /// Unpacks category from index 0 and dict from index 1, matching the two-element array
        /// built in setFeatureSelectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetFeatureSelection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string category = ((string)(inValues[0]));
            // A null entry comes through as a null PropDict. An object of another type at this
            // index would make the cast throw InvalidCastException.
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BeginsetFeatureSelection(category, dict, callback, asyncState);
        }

        /// <summary>
        /// End adapter: one-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndsetFeatureSelection(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetFeatureSelection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for setFeatureSelectionAsync. It is a no-op when no handler is
        /// attached.
        /// </summary>
        private void OnsetFeatureSelectionCompleted(object state) {
            if ((this.setFeatureSelectionCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFeatureSelectionCompleted(this, new setFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void setFeatureSelectionAsync(string category, PropDict dict) {
            this.setFeatureSelectionAsync(category, dict, null);
        }

        /// <summary>
        /// Category goes first and dict second in the argument array; OnBeginsetFeatureSelection
        /// depends on that order.
        /// </summary>
        public void setFeatureSelectionAsync(string category, PropDict dict, object userState) {
            if ((this.onBeginsetFeatureSelectionDelegate == null)) {
                this.onBeginsetFeatureSelectionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFeatureSelection);
            }
            if ((this.onEndsetFeatureSelectionDelegate == null)) {
                this.onEndsetFeatureSelectionDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetFeatureSelection);
            }
            if ((this.onsetFeatureSelectionCompletedDelegate == null)) {
                this.onsetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFeatureSelectionCompleted);
            }
            base.InvokeAsync(this.onBeginsetFeatureSelectionDelegate, new object[] {
                        category,
                        dict}, this.onEndsetFeatureSelectionDelegate, this.onsetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation has no inputs and no request wrapper. The category list comes back
        /// through the out PropArray, and the status is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getFeatureCategory(out PropArray categoryList) {
            return base.Channel.getFeatureCategory(out categoryList);
        }

        /// <summary>
        /// Begin with only a callback and state, since nothing is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeatureCategory(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeatureCategory(callback, asyncState);
        }

        /// <summary>
        /// Like EndgetSelectedCategory, the out parameter comes before the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetFeatureCategory(out PropArray categoryList, System.IAsyncResult result) {
            return base.Channel.EndgetFeatureCategory(out categoryList, result);
        }

        /// <summary>
        /// Ignores inValues, which is null because getFeatureCategoryAsync passes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFeatureCategory(callback, asyncState);
        }

        /// <summary>
        /// Packs categoryList at index 0 and the ServiceResult at index 1 for the completed event.
        /// </summary>
        private object[] OnEndgetFeatureCategory(System.IAsyncResult result) {
            // Starting value for the out argument; EndgetFeatureCategory overwrites it.
            PropArray categoryList = this.GetDefaultValueForInitialization<PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetFeatureCategory(out categoryList, result);
            return new object[] {
                    categoryList,
                    retVal};
        }

        /// <summary>
        /// Completion callback for getFeatureCategoryAsync. It passes the two-element results array
        /// along to getFeatureCategoryCompletedEventArgs.
        /// </summary>
        private void OngetFeatureCategoryCompleted(object state) {
            if ((this.getFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeatureCategoryCompleted(this, new getFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void getFeatureCategoryAsync() {
            this.getFeatureCategoryAsync(null);
        }

        /// <summary>
        /// Passes a null argument array because the operation takes no inputs.
        /// </summary>
        public void getFeatureCategoryAsync(object userState) {
            if ((this.onBegingetFeatureCategoryDelegate == null)) {
                this.onBegingetFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeatureCategory);
            }
            if ((this.onEndgetFeatureCategoryDelegate == null)) {
                this.onEndgetFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeatureCategory);
            }
            if ((this.ongetFeatureCategoryCompletedDelegate == null)) {
                this.ongetFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureCategoryCompleted);
            }
            base.InvokeAsync(this.onBegingetFeatureCategoryDelegate, null, this.onEndgetFeatureCategoryDelegate, this.ongetFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the copyFeatureCategory request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.copyFeatureCategory(TalviTec.PPSP.PrintService.copyFeatureCategoryRequest request) {
            return base.Channel.copyFeatureCategory(request);
        }

        /// <summary>
        /// Copies key, category and comment into the request, then returns only the result field of
        /// the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult copyFeatureCategory(string key, string category, string comment) {
            TalviTec.PPSP.PrintService.copyFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.copyFeatureCategoryRequest();
            inValue.key = key;
            inValue.category = category;
            inValue.comment = comment;
            TalviTec.PPSP.PrintService.copyFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).copyFeatureCategory(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin forwarding the request object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincopyFeatureCategory(TalviTec.PPSP.PrintService.copyFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyFeatureCategory(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from the three strings and starts it through the explicit Begin.
        /// Complete it with the public EndcopyFeatureCategory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyFeatureCategory(string key, string category, string comment, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.copyFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.copyFeatureCategoryRequest();
            inValue.key = key;
            inValue.category = category;
            inValue.comment = comment;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincopyFeatureCategory(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the whole copyFeatureCategory response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.copyFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcopyFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EndcopyFeatureCategory(result);
        }

        /// <summary>
        /// Unwraps the result field from the response returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcopyFeatureCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.copyFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcopyFeatureCategory(result);
            return retVal.result;
        }

        /// <summary>
        /// Example: copyFeatureCategoryAsync("k1", "c1", "n1") builds {"k1", "c1", "n1"}, giving
        /// key = "k1", category = "c1" and comment = "n1". All three entries are strings, so if the
        /// order here and in the Async method drifted apart, no cast would fail and the values
        /// would go into the wrong fields without any error.
        /// </summary>
        private System.IAsyncResult OnBegincopyFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            string category = ((string)(inValues[1]));
            string comment = ((string)(inValues[2]));
            return this.BegincopyFeatureCategory(key, category, comment, callback, asyncState);
        }

        /// <summary>
        /// End adapter: one-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndcopyFeatureCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcopyFeatureCategory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for copyFeatureCategoryAsync. It raises the event only if a handler
        /// is attached.
        /// </summary>
        private void OncopyFeatureCategoryCompleted(object state) {
            if ((this.copyFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyFeatureCategoryCompleted(this, new copyFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void copyFeatureCategoryAsync(string key, string category, string comment) {
            this.copyFeatureCategoryAsync(key, category, comment, null);
        }

        /// <summary>
        /// Caches the delegates once, then sends key, category and comment in that order;
        /// OnBegincopyFeatureCategory reads them at indices 0, 1 and 2.
        /// </summary>
        public void copyFeatureCategoryAsync(string key, string category, string comment, object userState) {
            if ((this.onBegincopyFeatureCategoryDelegate == null)) {
                this.onBegincopyFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyFeatureCategory);
            }
            if ((this.onEndcopyFeatureCategoryDelegate == null)) {
                this.onEndcopyFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyFeatureCategory);
            }
            if ((this.oncopyFeatureCategoryCompletedDelegate == null)) {
                this.oncopyFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyFeatureCategoryCompleted);
            }
            base.InvokeAsync(this.onBegincopyFeatureCategoryDelegate, new object[] {
                        key,
                        category,
                        comment}, this.onEndcopyFeatureCategoryDelegate, this.oncopyFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the editFeatureCategory request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.editFeatureCategory(TalviTec.PPSP.PrintService.editFeatureCategoryRequest request) {
            return base.Channel.editFeatureCategory(request);
        }

        /// <summary>
        /// Fills the request with key and comment and returns only the status from the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult editFeatureCategory(string key, string comment) {
            TalviTec.PPSP.PrintService.editFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.editFeatureCategoryRequest();
            inValue.key = key;
            inValue.comment = comment;
            TalviTec.PPSP.PrintService.editFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).editFeatureCategory(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin forwarding the request object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegineditFeatureCategory(TalviTec.PPSP.PrintService.editFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditFeatureCategory(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from key and comment and starts it through the explicit Begin.
        /// Complete it with the public EndeditFeatureCategory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditFeatureCategory(string key, string comment, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.editFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.editFeatureCategoryRequest();
            inValue.key = key;
            inValue.comment = comment;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegineditFeatureCategory(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the whole editFeatureCategory response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndeditFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EndeditFeatureCategory(result);
        }

        /// <summary>
        /// Unwraps the result field from the response returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndeditFeatureCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.editFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndeditFeatureCategory(result);
            return retVal.result;
        }

        /// <summary>
        /// Key sits at index 0 and comment at index 1. Both are strings, so a swapped order would
        /// pass the casts and send the values in the wrong fields.
        /// </summary>
        private System.IAsyncResult OnBegineditFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            string comment = ((string)(inValues[1]));
            return this.BegineditFeatureCategory(key, comment, callback, asyncState);
        }

        /// <summary>
        /// End adapter: one-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndeditFeatureCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndeditFeatureCategory(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for editFeatureCategoryAsync. It forwards the error, cancel flag and
        /// user state along with the results.
        /// </summary>
        private void OneditFeatureCategoryCompleted(object state) {
            if ((this.editFeatureCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editFeatureCategoryCompleted(this, new editFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void editFeatureCategoryAsync(string key, string comment) {
            this.editFeatureCategoryAsync(key, comment, null);
        }

        /// <summary>
        /// Caches the three delegates on first use and sends key then comment as the argument
        /// array.
        /// </summary>
        public void editFeatureCategoryAsync(string key, string comment, object userState) {
            if ((this.onBegineditFeatureCategoryDelegate == null)) {
                this.onBegineditFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditFeatureCategory);
            }
            if ((this.onEndeditFeatureCategoryDelegate == null)) {
                this.onEndeditFeatureCategoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditFeatureCategory);
            }
            if ((this.oneditFeatureCategoryCompletedDelegate == null)) {
                this.oneditFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFeatureCategoryCompleted);
            }
            base.InvokeAsync(this.onBegineditFeatureCategoryDelegate, new object[] {
                        key,
                        comment}, this.onEndeditFeatureCategoryDelegate, this.oneditFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the deleteFeatureCategory request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteFeatureCategory(TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest request) {
            return base.Channel.deleteFeatureCategory(request);
        }

        /// <summary>
        /// Wraps key in a request and returns only the result field of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deleteFeatureCategory(string key) {
            TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest();
            inValue.key = key;
            TalviTec.PPSP.PrintService.deleteFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).deleteFeatureCategory(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin forwarding the request object to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteFeatureCategory(TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFeatureCategory(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from key and starts it through the explicit Begin. Complete it with
        /// the public EnddeleteFeatureCategory to get the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFeatureCategory(string key, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest inValue = new TalviTec.PPSP.PrintService.deleteFeatureCategoryRequest();
            inValue.key = key;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindeleteFeatureCategory(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the whole deleteFeatureCategory response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteFeatureCategoryResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EnddeleteFeatureCategory(result);
        }

        /// <summary>
        /// Unwraps the result field from the response returned by the explicit End.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteFeatureCategory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.deleteFeatureCategoryResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddeleteFeatureCategory(result);
            return retVal.result;
        }

        /// <summary>
        /// Begin adapter for the event-based pattern. It reads the key from index 0 of the argument
        /// array and starts the call through BegindeleteFeatureCategory.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string key = ((string)(inValues[0]));
            return this.BegindeleteFeatureCategory(key, callback, asyncState);
        }
    }
}
