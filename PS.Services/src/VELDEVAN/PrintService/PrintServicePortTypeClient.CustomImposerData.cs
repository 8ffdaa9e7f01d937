/*
 * Client-side calls for five print-service operations, each reachable as a blocking call, a
 * Begin/End pair or an event-based Async call. Blocking and Begin calls wrap the caller's body
 * object in a request wrapper and send it to base.Channel through an explicit interface
 * implementation. End and blocking calls take the body back out of the response wrapper. The Async
 * methods cache three delegates per operation in instance fields and hand them to
 * ClientBase.InvokeAsync. InvokeAsync then calls the OnBegin method, the OnEnd method when the
 * call finishes, and finally the completion callback that raises the operation's Completed event.
 */
namespace VELDEVAN.PrintService {
    using System;
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// This field and the fourteen after it form five triples, one per operation: the Begin,
        /// End and completion delegates. Each field stays null until the first Async call for its
        /// operation creates the delegate. That same instance is then passed to InvokeAsync on
        /// every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetCustomImposerDataDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetCustomImposerDataDelegate;
        
        /// <summary>
        /// InvokeAsync runs this callback with an InvokeAsyncCompletedEventArgs as its state
        /// object, which OngetCustomImposerDataCompleted casts back.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetCustomImposerDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginsetCustomImposerDataDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndsetCustomImposerDataDelegate;
        
        private System.Threading.SendOrPostCallback onsetCustomImposerDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetDecodeSummaryCSVDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetDecodeSummaryCSVDelegate;
        
        private System.Threading.SendOrPostCallback ongetDecodeSummaryCSVCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetLcdsInspectionPagesDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetLcdsInspectionPagesDelegate;
        
        private System.Threading.SendOrPostCallback ongetLcdsInspectionPagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginwriteCompareResultItemListDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndwriteCompareResultItemListDelegate;
        
        private System.Threading.SendOrPostCallback onwriteCompareResultItemListCompletedDelegate;
        /// <summary>
        /// Explicit interface End: finishes the channel call started under the given IAsyncResult,
        /// which must come from the matching Begin. It returns the whole
        /// getCustomImposerDataResponse1 wrapper without unwrapping it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomImposerDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetCustomImposerData(System.IAsyncResult result) {
            return base.Channel.EndgetCustomImposerData(result);
        }
        /// <summary>
        /// The cast to PrintServicePortType is what selects the explicit End above. Both methods
        /// take the same IAsyncResult parameter, so without the cast this call would bind to this
        /// method itself and recurse. Only the inner getCustomImposerDataResponse body is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getCustomImposerDataResponse EndgetCustomImposerData(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetCustomImposerData(result).getCustomImposerDataResponse;
        }
        /// <summary>
        /// BeginOperationDelegate target for InvokeAsync. inValues is the one-element array built
        /// in getCustomImposerDataAsync, so index 0 always holds the getCustomImposerData body.
        /// That body goes to BegingetCustomImposerData together with InvokeAsync's own callback and
        /// state.
        /// </summary>
        private System.IAsyncResult OnBegingetCustomImposerData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getCustomImposerData inValue = ((getCustomImposerData)(inValues[0]));
            return this.BegingetCustomImposerData(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndOperationDelegate target: unwraps the result through the public End and returns it as
        /// the single element of an array. InvokeAsync stores that array in
        /// InvokeAsyncCompletedEventArgs.Results, so Results[0] is the response body. An exception
        /// thrown by End is reported by InvokeAsync through the Error property instead of reaching
        /// the caller of the Async method.
        /// </summary>
        private object[] OnEndgetCustomImposerData(System.IAsyncResult result) {
            getCustomImposerDataResponse retVal = this.EndgetCustomImposerData(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// If nothing subscribes to getCustomImposerDataCompleted, the outcome, including any
        /// error, is dropped. Otherwise the results, error, cancel flag and user state from
        /// InvokeAsync's args are passed into the operation-specific event args.
        /// </summary>
        private void OngetCustomImposerDataCompleted(object state) {
            if ((this.getCustomImposerDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCustomImposerDataCompleted(this, new getCustomImposerDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers see UserState as null.
        /// </summary>
        public void getCustomImposerDataAsync(getCustomImposerData getCustomImposerData) {
            this.getCustomImposerDataAsync(getCustomImposerData, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result arrives only through
        /// getCustomImposerDataCompleted.
        /// </summary>
        public void getCustomImposerDataAsync(getCustomImposerData getCustomImposerData, object userState) {
            // Each delegate is created only on first use; later calls reuse the instance stored in
            // its field.
            if ((this.onBegingetCustomImposerDataDelegate == null)) {
                this.onBegingetCustomImposerDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCustomImposerData);
            }
            if ((this.onEndgetCustomImposerDataDelegate == null)) {
                this.onEndgetCustomImposerDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCustomImposerData);
            }
            if ((this.ongetCustomImposerDataCompletedDelegate == null)) {
                this.ongetCustomImposerDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCustomImposerDataCompleted);
            }
            // The body is placed in a one-element object array because InvokeAsync's delegates
            // take their inputs as object[]. InvokeAsync captures the current synchronization
            // context when called and posts the completion callback through it, for example back
            // onto the UI thread of a Windows Forms app.
            base.InvokeAsync(this.onBegingetCustomImposerDataDelegate, new object[] {
                        getCustomImposerData}, this.onEndgetCustomImposerDataDelegate, this.ongetCustomImposerDataCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface call: sends the request wrapper through base.Channel and blocks until
        /// the service replies. It returns the whole setCustomImposerDataResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCustomImposerDataResponse1 VELDEVAN.PrintService.PrintServicePortType.setCustomImposerData(setCustomImposerDataRequest request) {
            return base.Channel.setCustomImposerData(request);
        }
        
        /// <summary>
        /// Blocking call: wraps the caller's body in a new setCustomImposerDataRequest and calls
        /// the explicit implementation. It returns only the inner setCustomImposerDataResponse
        /// body.
        /// </summary>
        public setCustomImposerDataResponse setCustomImposerData(setCustomImposerData setCustomImposerData1) {
            setCustomImposerDataRequest inValue = new setCustomImposerDataRequest();
            inValue.setCustomImposerData = setCustomImposerData1;
            // The cast is required because the overload taking setCustomImposerDataRequest exists
            // only on the interface view of this class.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).setCustomImposerData(inValue).setCustomImposerDataResponse;
        }
        /// <summary>
        /// Explicit Begin: starts the channel call and returns its IAsyncResult. callback and
        /// asyncState are passed through unchanged, so the callback sees the caller's own state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsetCustomImposerData(setCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCustomImposerData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin: wraps the body the same way as the blocking call, then starts the channel
        /// call. The returned IAsyncResult must later go to EndsetCustomImposerData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCustomImposerData(setCustomImposerData setCustomImposerData, System.AsyncCallback callback, object asyncState) {
            setCustomImposerDataRequest inValue = new setCustomImposerDataRequest();
            inValue.setCustomImposerData = setCustomImposerData;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsetCustomImposerData(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End: completes the call for the given IAsyncResult and returns the full
        /// setCustomImposerDataResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCustomImposerDataResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsetCustomImposerData(System.IAsyncResult result) {
            return base.Channel.EndsetCustomImposerData(result);
        }
        
        /// <summary>
        /// Without the interface cast, this method would call itself, since the explicit End has
        /// the same parameter list. Only the inner body is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setCustomImposerDataResponse EndsetCustomImposerData(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsetCustomImposerData(result).setCustomImposerDataResponse;
        }
        /// <summary>
        /// Takes the body from slot 0 of the array built in setCustomImposerDataAsync and starts
        /// the call through the public Begin, which adds the request wrapper.
        /// </summary>
        private System.IAsyncResult OnBeginsetCustomImposerData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setCustomImposerData inValue = ((setCustomImposerData)(inValues[0]));
            return this.BeginsetCustomImposerData(inValue, callback, asyncState);
        }
        /// <summary>
        /// The response body becomes Results[0] in the completed event args.
        /// </summary>
        private object[] OnEndsetCustomImposerData(System.IAsyncResult result) {
            setCustomImposerDataResponse retVal = this.EndsetCustomImposerData(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises setCustomImposerDataCompleted only when it has subscribers. The state object is
        /// the InvokeAsyncCompletedEventArgs that InvokeAsync passes to this callback.
        /// </summary>
        private void OnsetCustomImposerDataCompleted(object state) {
            if ((this.setCustomImposerDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCustomImposerDataCompleted(this, new setCustomImposerDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void setCustomImposerDataAsync(setCustomImposerData setCustomImposerData) {
            this.setCustomImposerDataAsync(setCustomImposerData, null);
        }

        /// <summary>
        /// Returns before the service replies. The path runs from InvokeAsync to
        /// OnBeginsetCustomImposerData and BeginsetCustomImposerData, then on completion to
        /// OnEndsetCustomImposerData and OnsetCustomImposerDataCompleted. The outcome or error
        /// reaches the caller only through setCustomImposerDataCompleted.
        /// </summary>
        public void setCustomImposerDataAsync(setCustomImposerData setCustomImposerData, object userState) {
            if ((this.onBeginsetCustomImposerDataDelegate == null)) {
                this.onBeginsetCustomImposerDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCustomImposerData);
            }
            if ((this.onEndsetCustomImposerDataDelegate == null)) {
                this.onEndsetCustomImposerDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCustomImposerData);
            }
            if ((this.onsetCustomImposerDataCompletedDelegate == null)) {
                this.onsetCustomImposerDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCustomImposerDataCompleted);
            }
            base.InvokeAsync(this.onBeginsetCustomImposerDataDelegate, new object[] {
                        setCustomImposerData}, this.onEndsetCustomImposerDataDelegate, this.onsetCustomImposerDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for getDecodeSummaryCSV. It returns the
        /// getDecodeSummaryCSVResponse1 wrapper, whose getDecodeSummaryCSVResponse property holds
        /// the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDecodeSummaryCSVResponse1 VELDEVAN.PrintService.PrintServicePortType.getDecodeSummaryCSV(getDecodeSummaryCSVRequest request) {
            return base.Channel.getDecodeSummaryCSV(request);
        }
        
        /// <summary>
        /// Wraps, sends and unwraps in one step. For example, a body b becomes a request whose
        /// getDecodeSummaryCSV property is b, and the caller gets back only the wrapper's
        /// getDecodeSummaryCSVResponse.
        /// </summary>
        public getDecodeSummaryCSVResponse getDecodeSummaryCSV(getDecodeSummaryCSV getDecodeSummaryCSV1) {
            getDecodeSummaryCSVRequest inValue = new getDecodeSummaryCSVRequest();
            inValue.getDecodeSummaryCSV = getDecodeSummaryCSV1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDecodeSummaryCSV(inValue).getDecodeSummaryCSVResponse;
        }
        
        /// <summary>
        /// Starts the channel call with the request wrapper. The IAsyncResult it returns is what
        /// the explicit EndgetDecodeSummaryCSV needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDecodeSummaryCSV(getDecodeSummaryCSVRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDecodeSummaryCSV(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the blocking getDecodeSummaryCSV, but returns as soon as the call is
        /// started.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDecodeSummaryCSV(getDecodeSummaryCSV getDecodeSummaryCSV, System.AsyncCallback callback, object asyncState) {
            getDecodeSummaryCSVRequest inValue = new getDecodeSummaryCSVRequest();
            inValue.getDecodeSummaryCSV = getDecodeSummaryCSV;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDecodeSummaryCSV(inValue, callback, asyncState);
        }
        /// <summary>
        /// Returns the full response wrapper for the call identified by result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDecodeSummaryCSVResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDecodeSummaryCSV(System.IAsyncResult result) {
            return base.Channel.EndgetDecodeSummaryCSV(result);
        }
        
        /// <summary>
        /// The cast routes to the explicit End; the two methods share a parameter list, so a plain
        /// call would recurse. The inner body is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDecodeSummaryCSVResponse EndgetDecodeSummaryCSV(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDecodeSummaryCSV(result).getDecodeSummaryCSVResponse;
        }
        /// <summary>
        /// Slot 0 always holds the getDecodeSummaryCSV body, because getDecodeSummaryCSVAsync
        /// builds a one-element array.
        /// </summary>
        private System.IAsyncResult OnBegingetDecodeSummaryCSV(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDecodeSummaryCSV inValue = ((getDecodeSummaryCSV)(inValues[0]));
            return this.BegingetDecodeSummaryCSV(inValue, callback, asyncState);
        }
        /// <summary>
        /// Packs the unwrapped body as Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndgetDecodeSummaryCSV(System.IAsyncResult result) {
            getDecodeSummaryCSVResponse retVal = this.EndgetDecodeSummaryCSV(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Drops the outcome when getDecodeSummaryCSVCompleted has no handlers; otherwise it builds
        /// the operation's event args from InvokeAsync's state.
        /// </summary>
        private void OngetDecodeSummaryCSVCompleted(object state) {
            if ((this.getDecodeSummaryCSVCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDecodeSummaryCSVCompleted(this, new getDecodeSummaryCSVCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getDecodeSummaryCSVAsync(getDecodeSummaryCSV getDecodeSummaryCSV) {
            this.getDecodeSummaryCSVAsync(getDecodeSummaryCSV, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call through InvokeAsync
        /// and returns at once.
        /// </summary>
        public void getDecodeSummaryCSVAsync(getDecodeSummaryCSV getDecodeSummaryCSV, object userState) {
            if ((this.onBegingetDecodeSummaryCSVDelegate == null)) {
                this.onBegingetDecodeSummaryCSVDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDecodeSummaryCSV);
            }
            if ((this.onEndgetDecodeSummaryCSVDelegate == null)) {
                this.onEndgetDecodeSummaryCSVDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDecodeSummaryCSV);
            }
            if ((this.ongetDecodeSummaryCSVCompletedDelegate == null)) {
                this.ongetDecodeSummaryCSVCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDecodeSummaryCSVCompleted);
            }
            base.InvokeAsync(this.onBegingetDecodeSummaryCSVDelegate, new object[] {
                        getDecodeSummaryCSV}, this.onEndgetDecodeSummaryCSVDelegate, this.ongetDecodeSummaryCSVCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for getLcdsInspectionPages, returning the full
        /// getLcdsInspectionPagesResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsInspectionPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.getLcdsInspectionPages(getLcdsInspectionPagesRequest request) {
            return base.Channel.getLcdsInspectionPages(request);

        }
        
        /// <summary>
        /// Builds a getLcdsInspectionPagesRequest around the body, sends it through the explicit
        /// implementation, and returns the inner getLcdsInspectionPagesResponse.
        /// </summary>
        public getLcdsInspectionPagesResponse getLcdsInspectionPages(getLcdsInspectionPages getLcdsInspectionPages1) {
            getLcdsInspectionPagesRequest inValue = new getLcdsInspectionPagesRequest();
            inValue.getLcdsInspectionPages = getLcdsInspectionPages1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).getLcdsInspectionPages(inValue).getLcdsInspectionPagesResponse;
        }
        
        /// <summary>
        /// Starts the channel call; callback and asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetLcdsInspectionPages(getLcdsInspectionPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLcdsInspectionPages(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the call. The result is collected with
        /// EndgetLcdsInspectionPages using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLcdsInspectionPages(getLcdsInspectionPages getLcdsInspectionPages, System.AsyncCallback callback, object asyncState) {
            getLcdsInspectionPagesRequest inValue = new getLcdsInspectionPagesRequest();
            inValue.getLcdsInspectionPages = getLcdsInspectionPages;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetLcdsInspectionPages(inValue, callback, asyncState);
        }
        /// <summary>
        /// Completes the channel call and returns the whole wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLcdsInspectionPagesResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetLcdsInspectionPages(System.IAsyncResult result) {
            return base.Channel.EndgetLcdsInspectionPages(result);
        }
        
        /// <summary>
        /// The interface cast selects the explicit End; without it this method would call itself.
        /// The body is unwrapped on return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getLcdsInspectionPagesResponse EndgetLcdsInspectionPages(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetLcdsInspectionPages(result).getLcdsInspectionPagesResponse;
        }
        /// <summary>
        /// Unpacks the body from the one-element array built in getLcdsInspectionPagesAsync and
        /// starts the call through the public Begin.
        /// </summary>
        private System.IAsyncResult OnBegingetLcdsInspectionPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getLcdsInspectionPages inValue = ((getLcdsInspectionPages)(inValues[0]));
            return this.BegingetLcdsInspectionPages(inValue, callback, asyncState);
        }
        /// <summary>
        /// Wraps the unwrapped response in a one-element array, which becomes Results in the
        /// completed event args.
        /// </summary>
        private object[] OnEndgetLcdsInspectionPages(System.IAsyncResult result) {
            getLcdsInspectionPagesResponse retVal = this.EndgetLcdsInspectionPages(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises getLcdsInspectionPagesCompleted only if someone subscribed, passing on results,
        /// error, cancel flag and user state.
        /// </summary>
        private void OngetLcdsInspectionPagesCompleted(object state) {
            if ((this.getLcdsInspectionPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLcdsInspectionPagesCompleted(this, new getLcdsInspectionPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void getLcdsInspectionPagesAsync(getLcdsInspectionPages getLcdsInspectionPages) {
            this.getLcdsInspectionPagesAsync(getLcdsInspectionPages, null);
        }

        /// <summary>
        /// Event-based form: caches its delegates on first use, starts the call and returns without
        /// waiting.
        /// </summary>
        public void getLcdsInspectionPagesAsync(getLcdsInspectionPages getLcdsInspectionPages, object userState) {
            if ((this.onBegingetLcdsInspectionPagesDelegate == null)) {
                this.onBegingetLcdsInspectionPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLcdsInspectionPages);
            }
            if ((this.onEndgetLcdsInspectionPagesDelegate == null)) {
                this.onEndgetLcdsInspectionPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLcdsInspectionPages);
            }
            if ((this.ongetLcdsInspectionPagesCompletedDelegate == null)) {
                this.ongetLcdsInspectionPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLcdsInspectionPagesCompleted);
            }
            base.InvokeAsync(this.onBegingetLcdsInspectionPagesDelegate, new object[] {
                        getLcdsInspectionPages}, this.onEndgetLcdsInspectionPagesDelegate, this.ongetLcdsInspectionPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for writeCompareResultItemList, returning the
        /// writeCompareResultItemListResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeCompareResultItemListResponse1 VELDEVAN.PrintService.PrintServicePortType.writeCompareResultItemList(writeCompareResultItemListRequest request) {
            return base.Channel.writeCompareResultItemList(request);
        }

        /// <summary>
        /// Wraps the body in a writeCompareResultItemListRequest and calls through the interface.
        /// Only the inner writeCompareResultItemListResponse is returned.
        /// </summary>
        public writeCompareResultItemListResponse writeCompareResultItemList(writeCompareResultItemList writeCompareResultItemList1) {
            writeCompareResultItemListRequest inValue = new writeCompareResultItemListRequest();
            inValue.writeCompareResultItemList = writeCompareResultItemList1;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).writeCompareResultItemList(inValue).writeCompareResultItemListResponse;
        }
        /// <summary>
        /// Starts the channel call with the request wrapper and the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginwriteCompareResultItemList(writeCompareResultItemListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwriteCompareResultItemList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the blocking call; the returned IAsyncResult must be handed to
        /// EndwriteCompareResultItemList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwriteCompareResultItemList(writeCompareResultItemList writeCompareResultItemList, System.AsyncCallback callback, object asyncState) {
            writeCompareResultItemListRequest inValue = new writeCompareResultItemListRequest();
            inValue.writeCompareResultItemList = writeCompareResultItemList;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginwriteCompareResultItemList(inValue, callback, asyncState);
        }
        /// <summary>
        /// Completes the call and returns the full wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        writeCompareResultItemListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndwriteCompareResultItemList(System.IAsyncResult result) {
            return base.Channel.EndwriteCompareResultItemList(result);
        }
        
        /// <summary>
        /// The cast is needed to reach the explicit End with the same parameter list; a plain call
        /// would recurse. The inner body is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public writeCompareResultItemListResponse EndwriteCompareResultItemList(System.IAsyncResult result) {
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndwriteCompareResultItemList(result).writeCompareResultItemListResponse;
        }
        /// <summary>
        /// Slot 0 is always the writeCompareResultItemList body placed there by
        /// writeCompareResultItemListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginwriteCompareResultItemList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            writeCompareResultItemList inValue = ((writeCompareResultItemList)(inValues[0]));
            return this.BeginwriteCompareResultItemList(inValue, callback, asyncState);
        }
        /// <summary>
        /// The response body becomes Results[0] for the completion callback.
        /// </summary>
        private object[] OnEndwriteCompareResultItemList(System.IAsyncResult result) {
            writeCompareResultItemListResponse retVal = this.EndwriteCompareResultItemList(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Without handlers on writeCompareResultItemListCompleted, the outcome and any error are
        /// discarded.
        /// </summary>
        private void OnwriteCompareResultItemListCompleted(object state) {
            if ((this.writeCompareResultItemListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.writeCompareResultItemListCompleted(this, new writeCompareResultItemListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void writeCompareResultItemListAsync(writeCompareResultItemList writeCompareResultItemList) {
            this.writeCompareResultItemListAsync(writeCompareResultItemList, null);
        }

        /// <summary>
        /// Caches the three delegates on the first call, then starts the call through InvokeAsync
        /// and returns immediately. The result arrives through writeCompareResultItemListCompleted.
        /// </summary>
        public void writeCompareResultItemListAsync(writeCompareResultItemList writeCompareResultItemList, object userState) {
            if ((this.onBeginwriteCompareResultItemListDelegate == null)) {
                this.onBeginwriteCompareResultItemListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginwriteCompareResultItemList);
            }
            if ((this.onEndwriteCompareResultItemListDelegate == null)) {
                this.onEndwriteCompareResultItemListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndwriteCompareResultItemList);
            }
            if ((this.onwriteCompareResultItemListCompletedDelegate == null)) {
                this.onwriteCompareResultItemListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwriteCompareResultItemListCompleted);
            }
            base.InvokeAsync(this.onBeginwriteCompareResultItemListDelegate, new object[] {
                        writeCompareResultItemList}, this.onEndwriteCompareResultItemListDelegate, this.onwriteCompareResultItemListCompletedDelegate, userState);
        }
    }
}
