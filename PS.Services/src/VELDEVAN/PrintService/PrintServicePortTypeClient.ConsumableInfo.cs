/*
 * Exposes remote print-service operations through a WCF ClientBase proxy, each in three forms: a
 * blocking call, a Begin/End pair and an event-based Async call. The blocking and Begin methods
 * wrap the caller's body object in a request message; the blocking and End methods take the body
 * out of the response message. To reach the explicit interface members that talk to base.Channel,
 * they cast this to PrintServicePortType. The event-based path runs Async, then
 * ClientBase.InvokeAsync, OnBegin, Begin and the channel, then End, OnEnd and the On...Completed
 * callback, which raises the matching Completed event. Each operation keeps three delegate fields
 * that its Async method fills on first use and reuses afterwards.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

            /// <summary>
            /// Starts the ink-usage call without blocking and returns at once. The outcome arrives
            /// later through the Completed callback chain, together with userState, so a caller
            /// running several calls at once can tell them apart.
            /// </summary>
            public void getInkUsageInfoListAsync(getInkUsageInfoList getInkUsageInfoList, object userState) {
                // Each of the three delegates is built only while its field is still null. Later
                // calls reuse the stored instances instead of allocating new ones.
                if ((this.onBegingetInkUsageInfoListDelegate == null)) {
                    this.onBegingetInkUsageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkUsageInfoList);
                }
                if ((this.onEndgetInkUsageInfoListDelegate == null)) {
                    this.onEndgetInkUsageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkUsageInfoList);
                }
                if ((this.ongetInkUsageInfoListCompletedDelegate == null)) {
                    this.ongetInkUsageInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkUsageInfoListCompleted);
                }
                // InvokeAsync runs the begin delegate with the one-element argument array. It
                // calls the end delegate when the channel finishes, then posts the completion
                // callback with results, error, cancellation flag and userState. The body object
                // must sit at index 0 because the OnBegin adapter reads it from there.
                base.InvokeAsync(this.onBegingetInkUsageInfoListDelegate, new object[] {
                                getInkUsageInfoList}, this.onEndgetInkUsageInfoListDelegate, this.ongetInkUsageInfoListCompletedDelegate, userState);
            }

            /// <summary>
            /// Explicit interface implementation that hands the complete request message to the
            /// channel. It can only be reached through a PrintServicePortType reference, which is
            /// why the public wrapper below casts this before calling it.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getTonerCoverageInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getTonerCoverageInfoList(getTonerCoverageInfoListRequest request) {
                // base.Channel is the proxy's channel to the configured endpoint. This call blocks
                // until the service replies or the channel throws.
                return base.Channel.getTonerCoverageInfoList(request);
            }

            /// <summary>
            /// Blocking call. It wraps the caller's body object in a new request message, sends it,
            /// and returns only the body part of the reply, so callers never handle the message
            /// wrapper types.
            /// </summary>
            public getTonerCoverageInfoListResponse getTonerCoverageInfoList(getTonerCoverageInfoList getTonerCoverageInfoList1) {
                getTonerCoverageInfoListRequest inValue = new getTonerCoverageInfoListRequest();
                inValue.getTonerCoverageInfoList = getTonerCoverageInfoList1;
                // The cast selects the explicit interface member. Without it, the call would bind
                // to this public method, whose parameter type is the body and not the request
                // message, and it would not compile.
                getTonerCoverageInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getTonerCoverageInfoList(inValue);
                // An exception from the channel leaves the method before this line runs. Reaching
                // it means a reply message came back, and only its inner body is returned.
                return retVal.getTonerCoverageInfoListResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetTonerCoverageInfoList(getTonerCoverageInfoListRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetTonerCoverageInfoList(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetTonerCoverageInfoList(getTonerCoverageInfoList getTonerCoverageInfoList, System.AsyncCallback callback, object asyncState) {
                getTonerCoverageInfoListRequest inValue = new getTonerCoverageInfoListRequest();
                inValue.getTonerCoverageInfoList = getTonerCoverageInfoList;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetTonerCoverageInfoList(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getTonerCoverageInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetTonerCoverageInfoList(System.IAsyncResult result) {
                return base.Channel.EndgetTonerCoverageInfoList(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getTonerCoverageInfoListResponse EndgetTonerCoverageInfoList(System.IAsyncResult result) {
                getTonerCoverageInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetTonerCoverageInfoList(result);
                return retVal.getTonerCoverageInfoListResponse;
            }

            /// <summary>
            /// Adapter from the untyped delegate shape InvokeAsync expects to the typed Begin
            /// method. inValues is the array built in getTonerCoverageInfoListAsync, so index 0
            /// holds the body object; an array with a different layout would fail this cast.
            /// </summary>
            private System.IAsyncResult OnBegingetTonerCoverageInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getTonerCoverageInfoList inValue = ((getTonerCoverageInfoList)(inValues[0]));
                return this.BegingetTonerCoverageInfoList(inValue, callback, asyncState);
            }

            /// <summary>
            /// Puts the typed result into a one-element array, which InvokeAsync exposes as Results
            /// on the completion arguments. An exception thrown by End here is caught by
            /// InvokeAsync and reported as Error rather than thrown to the caller.
            /// </summary>
            private object[] OnEndgetTonerCoverageInfoList(System.IAsyncResult result) {
                getTonerCoverageInfoListResponse retVal = this.EndgetTonerCoverageInfoList(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Runs on the context captured when the Async call started. state is the
            /// InvokeAsyncCompletedEventArgs that ClientBase built. With no subscribers, the
            /// outcome is dropped without building typed arguments.
            /// </summary>
            private void OngetTonerCoverageInfoListCompleted(object state) {
                if ((this.getTonerCoverageInfoListCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    // Copies results, error, cancellation flag and userState into the
                    // operation-specific arguments so handlers get typed access. When the call
                    // failed, Error carries the exception in place of a usable result.
                    this.getTonerCoverageInfoListCompleted(this, new getTonerCoverageInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload without user state. It forwards null, so handlers cannot use userState to
            /// tell overlapping calls apart.
            /// </summary>
            public void getTonerCoverageInfoListAsync(getTonerCoverageInfoList getTonerCoverageInfoList) {
                this.getTonerCoverageInfoListAsync(getTonerCoverageInfoList, null);
            }

            /// <summary>
            /// Event-based start. It returns at once and reports only through the
            /// getTonerCoverageInfoListCompleted event, so a caller must subscribe before calling
            /// to see the result.
            /// </summary>
            public void getTonerCoverageInfoListAsync(getTonerCoverageInfoList getTonerCoverageInfoList, object userState) {
                // The first Async call for this operation creates the begin, end and completion
                // delegates. Every later call skips these branches and reuses them.
                if ((this.onBegingetTonerCoverageInfoListDelegate == null)) {
                    this.onBegingetTonerCoverageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTonerCoverageInfoList);
                }
                if ((this.onEndgetTonerCoverageInfoListDelegate == null)) {
                    this.onEndgetTonerCoverageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTonerCoverageInfoList);
                }
                if ((this.ongetTonerCoverageInfoListCompletedDelegate == null)) {
                    this.ongetTonerCoverageInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTonerCoverageInfoListCompleted);
                }
                // The body object travels unchanged inside the array. Wrapping it into a request
                // message happens later, inside BegingetTonerCoverageInfoList.
                base.InvokeAsync(this.onBegingetTonerCoverageInfoListDelegate, new object[] {
                                getTonerCoverageInfoList}, this.onEndgetTonerCoverageInfoListDelegate, this.ongetTonerCoverageInfoListCompletedDelegate, userState);
            }

            /// <summary>
            /// Sends the wrapped waste bottle and drum request straight to the channel. The
            /// synchronous wrapper reaches the network only through this member.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getWasteBottleAndDrumInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request) {
                return base.Channel.getWasteBottleAndDrumInfoList(request);
            }

            /// <summary>
            /// Blocking call. The body object goes into a fresh request message unchanged, and only
            /// the inner response body is handed back.
            /// </summary>
            public getWasteBottleAndDrumInfoListResponse getWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoList getWasteBottleAndDrumInfoList1) {
                getWasteBottleAndDrumInfoListRequest inValue = new getWasteBottleAndDrumInfoListRequest();
                inValue.getWasteBottleAndDrumInfoList = getWasteBottleAndDrumInfoList1;
                // The interface cast routes to the explicit member above, which owns the channel
                // call. Faults returned by the service surface here as exceptions.
                getWasteBottleAndDrumInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getWasteBottleAndDrumInfoList(inValue);
                return retVal.getWasteBottleAndDrumInfoListResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetWasteBottleAndDrumInfoList(request, callback, asyncState);
            }

            /// <summary>
            /// Starts the waste bottle and drum query without blocking. The caller owns the
            /// returned IAsyncResult and passes it to the End method to collect the result.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoList getWasteBottleAndDrumInfoList, System.AsyncCallback callback, object asyncState) {
                getWasteBottleAndDrumInfoListRequest inValue = new getWasteBottleAndDrumInfoListRequest();
                inValue.getWasteBottleAndDrumInfoList = getWasteBottleAndDrumInfoList;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetWasteBottleAndDrumInfoList(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getWasteBottleAndDrumInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetWasteBottleAndDrumInfoList(System.IAsyncResult result) {
                return base.Channel.EndgetWasteBottleAndDrumInfoList(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getWasteBottleAndDrumInfoListResponse EndgetWasteBottleAndDrumInfoList(System.IAsyncResult result) {
                // A failed call throws from this line, so the unwrap on the next line runs only
                // after a reply message was received.
                getWasteBottleAndDrumInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetWasteBottleAndDrumInfoList(result);
                return retVal.getWasteBottleAndDrumInfoListResponse;
            }

            /// <summary>
            /// Called by InvokeAsync with the argument array from the Async method. It casts index
            /// 0 back to the body type before starting the Begin call.
            /// </summary>
            private System.IAsyncResult OnBegingetWasteBottleAndDrumInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getWasteBottleAndDrumInfoList inValue = ((getWasteBottleAndDrumInfoList)(inValues[0]));
                return this.BegingetWasteBottleAndDrumInfoList(inValue, callback, asyncState);
            }

            /// <summary>
            /// Boxing the result into a one-element object array is the shape InvokeAsync needs.
            /// That array becomes Results on the completion arguments.
            /// </summary>
            private object[] OnEndgetWasteBottleAndDrumInfoList(System.IAsyncResult result) {
                getWasteBottleAndDrumInfoListResponse retVal = this.EndgetWasteBottleAndDrumInfoList(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises the handler only when someone has subscribed. The cast below is valid because
            /// ClientBase passes its own InvokeAsyncCompletedEventArgs as the callback state.
            /// </summary>
            private void OngetWasteBottleAndDrumInfoListCompleted(object state) {
                if ((this.getWasteBottleAndDrumInfoListCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.getWasteBottleAndDrumInfoListCompleted(this, new getWasteBottleAndDrumInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Shorthand for the overload below, with a null user state.
            /// </summary>
            public void getWasteBottleAndDrumInfoListAsync(getWasteBottleAndDrumInfoList getWasteBottleAndDrumInfoList) {
                this.getWasteBottleAndDrumInfoListAsync(getWasteBottleAndDrumInfoList, null);
            }

            /// <summary>
            /// Fire-and-report variant. The method returns before any network work finishes, and
            /// failures reach the caller only as Error on getWasteBottleAndDrumInfoListCompleted.
            /// </summary>
            public void getWasteBottleAndDrumInfoListAsync(getWasteBottleAndDrumInfoList getWasteBottleAndDrumInfoList, object userState) {
                if ((this.onBegingetWasteBottleAndDrumInfoListDelegate == null)) {
                    this.onBegingetWasteBottleAndDrumInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetWasteBottleAndDrumInfoList);
                }
                if ((this.onEndgetWasteBottleAndDrumInfoListDelegate == null)) {
                    this.onEndgetWasteBottleAndDrumInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetWasteBottleAndDrumInfoList);
                }
                if ((this.ongetWasteBottleAndDrumInfoListCompletedDelegate == null)) {
                    this.ongetWasteBottleAndDrumInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWasteBottleAndDrumInfoListCompleted);
                }
                // The three cached delegates tie this call to
                // OnBegingetWasteBottleAndDrumInfoList, OnEndgetWasteBottleAndDrumInfoList and
                // OngetWasteBottleAndDrumInfoListCompleted in that order.
                base.InvokeAsync(this.onBegingetWasteBottleAndDrumInfoListDelegate, new object[] {
                                getWasteBottleAndDrumInfoList}, this.onEndgetWasteBottleAndDrumInfoListDelegate, this.ongetWasteBottleAndDrumInfoListCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getDustboxInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.getDustboxInfoList(getDustboxInfoListRequest request) {
                return base.Channel.getDustboxInfoList(request);
            }

            /// <summary>
            /// Blocking dust box query. It wraps the body, sends it through the interface member
            /// and returns the inner response body.
            /// </summary>
            public getDustboxInfoListResponse getDustboxInfoList(getDustboxInfoList getDustboxInfoList1) {
                getDustboxInfoListRequest inValue = new getDustboxInfoListRequest();
                inValue.getDustboxInfoList = getDustboxInfoList1;
                // The cast to PrintServicePortType is needed to reach the explicit implementation,
                // which is the only member here that calls base.Channel for this operation.
                getDustboxInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDustboxInfoList(inValue);
                return retVal.getDustboxInfoListResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDustboxInfoList(getDustboxInfoListRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetDustboxInfoList(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetDustboxInfoList(getDustboxInfoList getDustboxInfoList, System.AsyncCallback callback, object asyncState) {
                getDustboxInfoListRequest inValue = new getDustboxInfoListRequest();
                inValue.getDustboxInfoList = getDustboxInfoList;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDustboxInfoList(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getDustboxInfoListResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDustboxInfoList(System.IAsyncResult result) {
                return base.Channel.EndgetDustboxInfoList(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getDustboxInfoListResponse EndgetDustboxInfoList(System.IAsyncResult result) {
                // Returns the dust box reply body once the channel operation has finished; any
                // failure is raised here.
                getDustboxInfoListResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDustboxInfoList(result);
                return retVal.getDustboxInfoListResponse;
            }

            /// <summary>
            /// inValues[0] is the only element the Async method stores, so it is the body object
            /// this adapter needs.
            /// </summary>
            private System.IAsyncResult OnBegingetDustboxInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getDustboxInfoList inValue = ((getDustboxInfoList)(inValues[0]));
                return this.BegingetDustboxInfoList(inValue, callback, asyncState);
            }

            /// <summary>
            /// Result handoff to InvokeAsync: a single-element array whose element 0 is the
            /// unwrapped dust box response.
            /// </summary>
            private object[] OnEndgetDustboxInfoList(System.IAsyncResult result) {
                getDustboxInfoListResponse retVal = this.EndgetDustboxInfoList(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Skips building the typed arguments when getDustboxInfoListCompleted has no handlers,
            /// so an unobserved call ends here silently.
            /// </summary>
            private void OngetDustboxInfoListCompleted(object state) {
                if ((this.getDustboxInfoListCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.getDustboxInfoListCompleted(this, new getDustboxInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void getDustboxInfoListAsync(getDustboxInfoList getDustboxInfoList) {
                this.getDustboxInfoListAsync(getDustboxInfoList, null);
            }

            /// <summary>
            /// Lazily creates the dust box delegates, then queues the call through InvokeAsync and
            /// returns at once.
            /// </summary>
            public void getDustboxInfoListAsync(getDustboxInfoList getDustboxInfoList, object userState) {
                if ((this.onBegingetDustboxInfoListDelegate == null)) {
                    this.onBegingetDustboxInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDustboxInfoList);
                }
                if ((this.onEndgetDustboxInfoListDelegate == null)) {
                    this.onEndgetDustboxInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDustboxInfoList);
                }
                if ((this.ongetDustboxInfoListCompletedDelegate == null)) {
                    this.ongetDustboxInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDustboxInfoListCompleted);
                }
                // The argument array holds exactly one element, the body object, which matches the
                // inValues[0] read in OnBegingetDustboxInfoList.
                base.InvokeAsync(this.onBegingetDustboxInfoListDelegate, new object[] {
                                getDustboxInfoList}, this.onEndgetDustboxInfoListDelegate, this.ongetDustboxInfoListCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getDiskUsageInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.getDiskUsageInfo(getDiskUsageInfoRequest request) {
                return base.Channel.getDiskUsageInfo(request);
            }

            /// <summary>
            /// Blocking disk usage query that hides the message wrappers from the caller.
            /// </summary>
            public getDiskUsageInfoResponse getDiskUsageInfo(getDiskUsageInfo getDiskUsageInfo1) {
                getDiskUsageInfoRequest inValue = new getDiskUsageInfoRequest();
                inValue.getDiskUsageInfo = getDiskUsageInfo1;
                // The call goes through the interface so it lands on the explicit channel member
                // and not on this public method.
                getDiskUsageInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getDiskUsageInfo(inValue);
                return retVal.getDiskUsageInfoResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetDiskUsageInfo(getDiskUsageInfoRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetDiskUsageInfo(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetDiskUsageInfo(getDiskUsageInfo getDiskUsageInfo, System.AsyncCallback callback, object asyncState) {
                getDiskUsageInfoRequest inValue = new getDiskUsageInfoRequest();
                inValue.getDiskUsageInfo = getDiskUsageInfo;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetDiskUsageInfo(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getDiskUsageInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetDiskUsageInfo(System.IAsyncResult result) {
                return base.Channel.EndgetDiskUsageInfo(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getDiskUsageInfoResponse EndgetDiskUsageInfo(System.IAsyncResult result) {
                // Ends the channel operation and takes the body out of the returned message. An
                // exception from the service call is thrown at this point.
                getDiskUsageInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetDiskUsageInfo(result);
                return retVal.getDiskUsageInfoResponse;
            }

            /// <summary>
            /// Typed bridge from InvokeAsync's untyped begin delegate to BegingetDiskUsageInfo.
            /// </summary>
            private System.IAsyncResult OnBegingetDiskUsageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getDiskUsageInfo inValue = ((getDiskUsageInfo)(inValues[0]));
                return this.BegingetDiskUsageInfo(inValue, callback, asyncState);
            }

            /// <summary>
            /// Wraps the unwrapped disk usage response as the single entry of the results array.
            /// </summary>
            private object[] OnEndgetDiskUsageInfo(System.IAsyncResult result) {
                getDiskUsageInfoResponse retVal = this.EndgetDiskUsageInfo(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Forwards completion to getDiskUsageInfoCompleted subscribers with typed arguments,
            /// or does nothing when there are none.
            /// </summary>
            private void OngetDiskUsageInfoCompleted(object state) {
                if ((this.getDiskUsageInfoCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.getDiskUsageInfoCompleted(this, new getDiskUsageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void getDiskUsageInfoAsync(getDiskUsageInfo getDiskUsageInfo) {
                this.getDiskUsageInfoAsync(getDiskUsageInfo, null);
            }

            /// <summary>
            /// Event-based disk usage query. The delegates are created once and reused, then
            /// InvokeAsync takes over and the method returns immediately.
            /// </summary>
            public void getDiskUsageInfoAsync(getDiskUsageInfo getDiskUsageInfo, object userState) {
                if ((this.onBegingetDiskUsageInfoDelegate == null)) {
                    this.onBegingetDiskUsageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDiskUsageInfo);
                }
                if ((this.onEndgetDiskUsageInfoDelegate == null)) {
                    this.onEndgetDiskUsageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDiskUsageInfo);
                }
                if ((this.ongetDiskUsageInfoCompletedDelegate == null)) {
                    this.ongetDiskUsageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDiskUsageInfoCompleted);
                }
                base.InvokeAsync(this.onBegingetDiskUsageInfoDelegate, new object[] {
                                getDiskUsageInfo}, this.onEndgetDiskUsageInfoDelegate, this.ongetDiskUsageInfoCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getAuthentificationModeResponse1 VELDEVAN.PrintService.PrintServicePortType.getAuthentificationMode(getAuthentificationModeRequest request) {
                return base.Channel.getAuthentificationMode(request);
            }

            /// <summary>
            /// Blocking query for the authentification mode. It builds the request message, sends
            /// it and returns only the inner response body.
            /// </summary>
            public getAuthentificationModeResponse getAuthentificationMode(getAuthentificationMode getAuthentificationMode1) {
                getAuthentificationModeRequest inValue = new getAuthentificationModeRequest();
                inValue.getAuthentificationMode = getAuthentificationMode1;
                getAuthentificationModeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getAuthentificationMode(inValue);
                return retVal.getAuthentificationModeResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetAuthentificationMode(getAuthentificationModeRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetAuthentificationMode(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetAuthentificationMode(getAuthentificationMode getAuthentificationMode, System.AsyncCallback callback, object asyncState) {
                getAuthentificationModeRequest inValue = new getAuthentificationModeRequest();
                inValue.getAuthentificationMode = getAuthentificationMode;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetAuthentificationMode(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getAuthentificationModeResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetAuthentificationMode(System.IAsyncResult result) {
                return base.Channel.EndgetAuthentificationMode(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getAuthentificationModeResponse EndgetAuthentificationMode(System.IAsyncResult result) {
                // Must receive the IAsyncResult from BegingetAuthentificationMode. The inner body
                // is returned, and a failed call throws here.
                getAuthentificationModeResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetAuthentificationMode(result);
                return retVal.getAuthentificationModeResponse;
            }

            /// <summary>
            /// Reads the body object from index 0 of the InvokeAsync argument array, the position
            /// where getAuthentificationModeAsync placed it.
            /// </summary>
            private System.IAsyncResult OnBegingetAuthentificationMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getAuthentificationMode inValue = ((getAuthentificationMode)(inValues[0]));
                return this.BegingetAuthentificationMode(inValue, callback, asyncState);
            }

            /// <summary>
            /// Packs the authentification mode response as element 0 of the results array.
            /// </summary>
            private object[] OnEndgetAuthentificationMode(System.IAsyncResult result) {
                getAuthentificationModeResponse retVal = this.EndgetAuthentificationMode(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Translates ClientBase's generic completion state into
            /// getAuthentificationModeCompletedEventArgs, but only when a handler is attached.
            /// </summary>
            private void OngetAuthentificationModeCompleted(object state) {
                if ((this.getAuthentificationModeCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.getAuthentificationModeCompleted(this, new getAuthentificationModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void getAuthentificationModeAsync(getAuthentificationMode getAuthentificationMode) {
                this.getAuthentificationModeAsync(getAuthentificationMode, null);
            }

            /// <summary>
            /// Event-based authentification mode query that shares the lazy delegate set-up used by
            /// the other operations in this class.
            /// </summary>
            public void getAuthentificationModeAsync(getAuthentificationMode getAuthentificationMode, object userState) {
                if ((this.onBegingetAuthentificationModeDelegate == null)) {
                    this.onBegingetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAuthentificationMode);
                }
                if ((this.onEndgetAuthentificationModeDelegate == null)) {
                    this.onEndgetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAuthentificationMode);
                }
                if ((this.ongetAuthentificationModeCompletedDelegate == null)) {
                    this.ongetAuthentificationModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAuthentificationModeCompleted);
                }
                base.InvokeAsync(this.onBegingetAuthentificationModeDelegate, new object[] {
                                getAuthentificationMode}, this.onEndgetAuthentificationModeDelegate, this.ongetAuthentificationModeCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getSecureDeleteStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.getSecureDeleteStatus(getSecureDeleteStatusRequest request) {
                return base.Channel.getSecureDeleteStatus(request);
            }

            /// <summary>
            /// Blocking secure delete status query. It wraps the body in a request message, sends
            /// it through the interface member and unwraps the reply.
            /// </summary>
            public getSecureDeleteStatusResponse getSecureDeleteStatus(getSecureDeleteStatus getSecureDeleteStatus1) {
                getSecureDeleteStatusRequest inValue = new getSecureDeleteStatusRequest();
                inValue.getSecureDeleteStatus = getSecureDeleteStatus1;
                getSecureDeleteStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).getSecureDeleteStatus(inValue);
                return retVal.getSecureDeleteStatusResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegingetSecureDeleteStatus(getSecureDeleteStatusRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegingetSecureDeleteStatus(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegingetSecureDeleteStatus(getSecureDeleteStatus getSecureDeleteStatus, System.AsyncCallback callback, object asyncState) {
                getSecureDeleteStatusRequest inValue = new getSecureDeleteStatusRequest();
                inValue.getSecureDeleteStatus = getSecureDeleteStatus;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegingetSecureDeleteStatus(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            getSecureDeleteStatusResponse1 VELDEVAN.PrintService.PrintServicePortType.EndgetSecureDeleteStatus(System.IAsyncResult result) {
                return base.Channel.EndgetSecureDeleteStatus(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public getSecureDeleteStatusResponse EndgetSecureDeleteStatus(System.IAsyncResult result) {
                // Completes the secure delete status query. A service failure surfaces as an
                // exception here instead of a response.
                getSecureDeleteStatusResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndgetSecureDeleteStatus(result);
                return retVal.getSecureDeleteStatusResponse;
            }

            /// <summary>
            /// Bridges the untyped InvokeAsync begin call to the typed BegingetSecureDeleteStatus,
            /// taking the body from index 0.
            /// </summary>
            private System.IAsyncResult OnBegingetSecureDeleteStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
                getSecureDeleteStatus inValue = ((getSecureDeleteStatus)(inValues[0]));
                return this.BegingetSecureDeleteStatus(inValue, callback, asyncState);
            }

            /// <summary>
            /// The response becomes Results[0] for the completion callback.
            /// </summary>
            private object[] OnEndgetSecureDeleteStatus(System.IAsyncResult result) {
                getSecureDeleteStatusResponse retVal = this.EndgetSecureDeleteStatus(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises getSecureDeleteStatusCompleted with typed arguments, carrying along the
            /// userState given to getSecureDeleteStatusAsync.
            /// </summary>
            private void OngetSecureDeleteStatusCompleted(object state) {
                if ((this.getSecureDeleteStatusCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.getSecureDeleteStatusCompleted(this, new getSecureDeleteStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void getSecureDeleteStatusAsync(getSecureDeleteStatus getSecureDeleteStatus) {
                this.getSecureDeleteStatusAsync(getSecureDeleteStatus, null);
            }

            /// <summary>
            /// Event-based secure delete status query. The delegate fields are filled on first use,
            /// and the method returns before the call completes.
            /// </summary>
            public void getSecureDeleteStatusAsync(getSecureDeleteStatus getSecureDeleteStatus, object userState) {
                if ((this.onBegingetSecureDeleteStatusDelegate == null)) {
                    this.onBegingetSecureDeleteStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSecureDeleteStatus);
                }
                if ((this.onEndgetSecureDeleteStatusDelegate == null)) {
                    this.onEndgetSecureDeleteStatusDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSecureDeleteStatus);
                }
                if ((this.ongetSecureDeleteStatusCompletedDelegate == null)) {
                    this.ongetSecureDeleteStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSecureDeleteStatusCompleted);
                }
                base.InvokeAsync(this.onBegingetSecureDeleteStatusDelegate, new object[] {
                                getSecureDeleteStatus}, this.onEndgetSecureDeleteStatusDelegate, this.ongetSecureDeleteStatusCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            deleteJobResponse1 VELDEVAN.PrintService.PrintServicePortType.deleteJob(deleteJobRequest request) {
                return base.Channel.deleteJob(request);
            }

            /// <summary>
            /// Blocking job deletion. It wraps the deleteJob body, sends it and returns the reply
            /// body. If the service faults, the exception propagates and the method returns
            /// nothing.
            /// </summary>
            public deleteJobResponse deleteJob(deleteJob deleteJob1) {
                deleteJobRequest inValue = new deleteJobRequest();
                inValue.deleteJob = deleteJob1;
                deleteJobResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).deleteJob(inValue);
                return retVal.deleteJobResponse;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegindeleteJob(deleteJobRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BegindeleteJob(request, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public System.IAsyncResult BegindeleteJob(deleteJob deleteJob, System.AsyncCallback callback, object asyncState) {
                deleteJobRequest inValue = new deleteJobRequest();
                inValue.deleteJob = deleteJob;
                return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegindeleteJob(inValue, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            deleteJobResponse1 VELDEVAN.PrintService.PrintServicePortType.EnddeleteJob(System.IAsyncResult result) {
                return base.Channel.EnddeleteJob(result);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public deleteJobResponse EnddeleteJob(System.IAsyncResult result) {
                deleteJobResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EnddeleteJob(result);
                return retVal.deleteJobResponse;
            }

            /// <summary>
            /// Casts index 0 of the InvokeAsync arguments back to the deleteJob body before
            /// starting the Begin call.
            /// </summary>
            private System.IAsyncResult OnBegindeleteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
                deleteJob inValue = ((deleteJob)(inValues[0]));
                return this.BegindeleteJob(inValue, callback, asyncState);
            }

            /// <summary>
            /// Hands the deletion reply to InvokeAsync as a one-element results array.
            /// </summary>
            private object[] OnEnddeleteJob(System.IAsyncResult result) {
                deleteJobResponse retVal = this.EnddeleteJob(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises deleteJobCompleted only when it has subscribers. Error, Cancelled and
            /// userState are copied through unchanged.
            /// </summary>
            private void OndeleteJobCompleted(object state) {
                if ((this.deleteJobCompleted != null)) {
                    System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                    this.deleteJobCompleted(this, new deleteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Event-based deletion with no user state. It forwards null to the two-argument
            /// overload, which does the actual start.
            /// </summary>
            public void deleteJobAsync(deleteJob deleteJob) {
                this.deleteJobAsync(deleteJob, null);
            }
    }
}
