/*
 * Client proxy for a SOAP print service, built on WCF's ClientBase over the PrintServicePortType
 * contract. Each operation comes in up to three shapes: a blocking method, a Begin/End pair using
 * the IAsyncResult pattern, and an event-based XxxAsync method. The public methods wrap the
 * caller's PropDict in a request message, send it through an explicit interface member that
 * forwards to base.Channel, and unpack the response into a return value plus, for most operations,
 * an out status. The event-based path hands private OnBegin/OnEnd/OnCompleted adapters to
 * ClientBase.InvokeAsync, which packs End's outputs into an object array and later raises the
 * matching Completed event; those adapters are cached in per-operation fields.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Finishes a tint-list call started by the matching Begin call, whose IAsyncResult must be
        /// passed back here. The explicit interface End returns the whole response message, and
        /// this method splits it into the PropArray result and the ResourceResult status. A fault
        /// or transport error is rethrown by the channel's End, so status is not set for the caller
        /// in that case.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSpotColorUserTintListData(System.IAsyncResult result, out ResourceResult status) {
            // The cast is needed because message-level members are explicit interface
            // implementations, which C# exposes only through the interface type.
            TalviTec.PPSP.PrintService.getSpotColorUserTintListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetSpotColorUserTintListData(result);
            // C# requires every out parameter to be assigned on each normal exit path, so status
            // is filled before the result is returned.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Matches InvokeAsync's BeginOperationDelegate shape. InvokeAsync passes back the array
        /// built in getSpotColorUserTintListDataAsync, so index 0 must hold the PropDict; a value
        /// of another type would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorUserTintListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetSpotColorUserTintListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate. The returned array reaches the completed handler as
        /// e.Results, with status at index 0 and the PropArray at index 1, so this order must stay
        /// in step with how the completed-event args read Results by position.
        /// </summary>
        private object[] OnEndgetSpotColorUserTintListData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetSpotColorUserTintListData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the SynchronizationContext captured when the Async call
        /// began, so in a UI app handlers run on the UI thread. With no subscribers the results are
        /// discarded; otherwise the generic args are rewrapped in the operation-specific type,
        /// carrying any error in Error instead of throwing it.
        /// </summary>
        private void OngetSpotColorUserTintListDataCompleted(object state) {
            if ((this.getSpotColorUserTintListDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorUserTintListDataCompleted(this, new getSpotColorUserTintListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with null userState; handlers of overlapping calls then cannot tell them apart
        /// by UserState.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.getSpotColorUserTintListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Returns at once and reports through getSpotColorUserTintListDataCompleted. Each of the
        /// three adapter delegates is created on the first call and reused by later calls on the
        /// same client instance.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegingetSpotColorUserTintListDataDelegate == null)) {
                this.onBegingetSpotColorUserTintListDataDelegate = new BeginOperationDelegate(this.OnBegingetSpotColorUserTintListData);
            }
            if ((this.onEndgetSpotColorUserTintListDataDelegate == null)) {
                this.onEndgetSpotColorUserTintListDataDelegate = new EndOperationDelegate(this.OnEndgetSpotColorUserTintListData);
            }
            if ((this.ongetSpotColorUserTintListDataCompletedDelegate == null)) {
                this.ongetSpotColorUserTintListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorUserTintListDataCompleted);
            }
            // InvokeAsync calls the begin adapter with this one-element array, calls the end
            // adapter when the channel finishes, then posts the completed adapter with the results
            // or the caught exception.
            base.InvokeAsync(this.onBegingetSpotColorUserTintListDataDelegate, new object[] {
                        dict}, this.onEndgetSpotColorUserTintListDataDelegate, this.ongetSpotColorUserTintListDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member: forwards the request message unchanged to the WCF channel and
        /// returns the raw response message. The public PropDict overloads all go through here
        /// rather than calling the channel themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorAllInfoListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request) {
            return base.Channel.getSpotColorAllInfoListData(request);
        }
        /// <summary>
        /// Blocking all-info list call. It builds a fresh request message around dict, sends it,
        /// and returns the response's PropArray while putting its ResourceResult into status.
        /// Exceptions from the channel propagate unchanged, so callers must handle faults
        /// themselves.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getSpotColorAllInfoListData(TalviTec.PPSP.PrintService.PropDict dict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataRequest();
            inValue.dict = dict;
            // Goes through the interface cast because the message-level overload is an explicit
            // interface member; without the cast the call would not resolve to it.
            TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getSpotColorAllInfoListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous send; callback and asyncState go to the channel
        /// unchanged, and the returned IAsyncResult is what EndgetSpotColorAllInfoListData later
        /// expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorAllInfoListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous counterpart of the blocking call: builds the same request message and
        /// starts the send. The result must be collected with EndgetSpotColorAllInfoListData,
        /// normally from inside the callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorAllInfoListData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetSpotColorAllInfoListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation and returns the whole response message; any exception
        /// from the call is raised here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorAllInfoListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorAllInfoListData(result);
        }
        /// <summary>
        /// Splits the response message into the PropArray return value and the ResourceResult out
        /// status, the same pair the blocking overload yields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSpotColorAllInfoListData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getSpotColorAllInfoListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetSpotColorAllInfoListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; the single element at index 0 is the PropDict that
        /// getSpotColorAllInfoListDataAsync stored.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorAllInfoListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetSpotColorAllInfoListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the End outputs as [status, PropArray]; the two-element order is what
        /// getSpotColorAllInfoListDataCompletedEventArgs receives as Results.
        /// </summary>
        private object[] OnEndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetSpotColorAllInfoListData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; a missing subscriber means the
        /// already-fetched response is simply dropped.
        /// </summary>
        private void OngetSpotColorAllInfoListDataCompleted(object state) {
            if ((this.getSpotColorAllInfoListDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorAllInfoListDataCompleted(this, new getSpotColorAllInfoListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state, delegating to the two-argument overload.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.getSpotColorAllInfoListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Lazily creates the three adapter delegates once per client, then queues the call through
        /// InvokeAsync and returns without waiting.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegingetSpotColorAllInfoListDataDelegate == null)) {
                this.onBegingetSpotColorAllInfoListDataDelegate = new BeginOperationDelegate(this.OnBegingetSpotColorAllInfoListData);
            }
            if ((this.onEndgetSpotColorAllInfoListDataDelegate == null)) {
                this.onEndgetSpotColorAllInfoListDataDelegate = new EndOperationDelegate(this.OnEndgetSpotColorAllInfoListData);
            }
            if ((this.ongetSpotColorAllInfoListDataCompletedDelegate == null)) {
                this.ongetSpotColorAllInfoListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorAllInfoListDataCompleted);
            }
            // The object array carries dict to OnBegingetSpotColorAllInfoListData; userState
            // travels through to the completed event's UserState.
            base.InvokeAsync(this.onBegingetSpotColorAllInfoListDataDelegate, new object[] {
                        dict}, this.onEndgetSpotColorAllInfoListDataDelegate, this.ongetSpotColorAllInfoListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member for the CMS spot all-list operation; it hands the request
        /// message straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotGetAllListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request) {
            return base.Channel.getCmsSpotGetAllListData(request);
        }
        /// <summary>
        /// Blocking CMS spot list call. Unlike the spot-color operations, its status is a
        /// ServiceResult rather than a ResourceResult; the list itself comes back as a PropArray.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getCmsSpotGetAllListData(TalviTec.PPSP.PrintService.PropDict dict, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataRequest inValue = new TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataRequest();
            inValue.dict = dict;
            // The response is read field by field below; resInfo and status are taken as returned,
            // with no null checks.
            TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getCmsSpotGetAllListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Passes the request, callback and state to the channel's Begin method and returns its
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCmsSpotGetAllListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict in a new request message and starts the asynchronous send; pair it with
        /// EndgetCmsSpotGetAllListData and the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotGetAllListData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataRequest inValue = new TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetCmsSpotGetAllListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call, returning the full response message or throwing the call's
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotGetAllListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            return base.Channel.EndgetCmsSpotGetAllListData(result);
        }
        /// <summary>
        /// Unpacks the response into the PropArray result and the ServiceResult status; both come
        /// from the same response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetCmsSpotGetAllListData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getCmsSpotGetAllListDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetCmsSpotGetAllListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Unpacks the PropDict stored at index 0 by getCmsSpotGetAllListDataAsync and starts the
        /// send.
        /// </summary>
        private System.IAsyncResult OnBegingetCmsSpotGetAllListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCmsSpotGetAllListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is [ServiceResult status, PropArray], so index 0 here holds a
        /// ServiceResult, not the ResourceResult of the spot-color operations.
        /// </summary>
        private object[] OnEndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetCmsSpotGetAllListData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Converts InvokeAsync's generic completion args into
        /// getCmsSpotGetAllListDataCompletedEventArgs, passing results, error, cancel flag and user
        /// state through unchanged.
        /// </summary>
        private void OngetCmsSpotGetAllListDataCompleted(object state) {
            if ((this.getCmsSpotGetAllListDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotGetAllListDataCompleted(this, new getCmsSpotGetAllListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with userState set to null.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.getCmsSpotGetAllListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based CMS list call: each delegate field is filled only while still null, so
        /// repeated calls reuse one set of adapters.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegingetCmsSpotGetAllListDataDelegate == null)) {
                this.onBegingetCmsSpotGetAllListDataDelegate = new BeginOperationDelegate(this.OnBegingetCmsSpotGetAllListData);
            }
            if ((this.onEndgetCmsSpotGetAllListDataDelegate == null)) {
                this.onEndgetCmsSpotGetAllListDataDelegate = new EndOperationDelegate(this.OnEndgetCmsSpotGetAllListData);
            }
            if ((this.ongetCmsSpotGetAllListDataCompletedDelegate == null)) {
                this.ongetCmsSpotGetAllListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotGetAllListDataCompleted);
            }
            // Queues the operation; the completed event fires later through
            // OngetCmsSpotGetAllListDataCompleted, even when the call fails.
            base.InvokeAsync(this.onBegingetCmsSpotGetAllListDataDelegate, new object[] {
                        dict}, this.onEndgetCmsSpotGetAllListDataDelegate, this.ongetCmsSpotGetAllListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the two-color press simulation request to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTwoColorPressSimulationSpotResponse TalviTec.PPSP.PrintService.PrintServicePortType.getTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request) {
            return base.Channel.getTwoColorPressSimulationSpot(request);
        }
        /// <summary>
        /// Blocking two-color press simulation call. Unlike the list operations it returns a
        /// PropDict, not a PropArray, together with a ResourceResult status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getTwoColorPressSimulationSpot(TalviTec.PPSP.PrintService.PropDict dict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotRequest inValue = new TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotRequest();
            inValue.dict = dict;
            // The explicit member is reached through the interface cast; the response then
            // supplies both outputs.
            TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getTwoColorPressSimulationSpot(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the two-color simulation on the channel and returns the IAsyncResult to hand to
        /// EndgetTwoColorPressSimulationSpot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTwoColorPressSimulationSpot(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request message around dict and starts the asynchronous send through the
        /// explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTwoColorPressSimulationSpot(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotRequest inValue = new TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetTwoColorPressSimulationSpot(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns the raw response message, throwing if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTwoColorPressSimulationSpotResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            return base.Channel.EndgetTwoColorPressSimulationSpot(result);
        }
        /// <summary>
        /// Splits the simulation response into the PropDict result and the ResourceResult status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetTwoColorPressSimulationSpot(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getTwoColorPressSimulationSpotResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetTwoColorPressSimulationSpot(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter: the PropDict at index 0 is cast back from object before the send starts.
        /// </summary>
        private System.IAsyncResult OnBegingetTwoColorPressSimulationSpot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetTwoColorPressSimulationSpot(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results are [ResourceResult status, PropDict], two elements; the result element is a
        /// PropDict here, unlike the PropArray of the list operations.
        /// </summary>
        private object[] OnEndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetTwoColorPressSimulationSpot(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context and raises getTwoColorPressSimulationSpotCompleted only
        /// when something subscribes.
        /// </summary>
        private void OngetTwoColorPressSimulationSpotCompleted(object state) {
            if ((this.getTwoColorPressSimulationSpotCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTwoColorPressSimulationSpotCompleted(this, new getTwoColorPressSimulationSpotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the event-based simulation call.
        /// </summary>
        public void getTwoColorPressSimulationSpotAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.getTwoColorPressSimulationSpotAsync(dict, null);
        }
        
        /// <summary>
        /// Creates the three adapter delegates on first use, then queues the simulation through
        /// InvokeAsync.
        /// </summary>
        public void getTwoColorPressSimulationSpotAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegingetTwoColorPressSimulationSpotDelegate == null)) {
                this.onBegingetTwoColorPressSimulationSpotDelegate = new BeginOperationDelegate(this.OnBegingetTwoColorPressSimulationSpot);
            }
            if ((this.onEndgetTwoColorPressSimulationSpotDelegate == null)) {
                this.onEndgetTwoColorPressSimulationSpotDelegate = new EndOperationDelegate(this.OnEndgetTwoColorPressSimulationSpot);
            }
            if ((this.ongetTwoColorPressSimulationSpotCompletedDelegate == null)) {
                this.ongetTwoColorPressSimulationSpotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTwoColorPressSimulationSpotCompleted);
            }
            // dict reaches OnBegingetTwoColorPressSimulationSpot as the one element of this array.
            base.InvokeAsync(this.onBegingetTwoColorPressSimulationSpotDelegate, new object[] {
                        dict}, this.onEndgetTwoColorPressSimulationSpotDelegate, this.ongetTwoColorPressSimulationSpotCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for restoring CMS spot data; forwards the request message to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.restoreCmsSpotData(restoreCmsSpotDataRequest request) {
            return base.Channel.restoreCmsSpotData(request);
        }
        /// <summary>
        /// Blocking restore call. There is no out status: the response's single result field, a
        /// CmsResResult, is the whole outcome.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult restoreCmsSpotData(TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.restoreCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.restoreCmsSpotDataRequest();
            inValue.dict = dict;
            // Only the result field of the response is read, so this operation exposes no separate
            // status value.
            TalviTec.PPSP.PrintService.restoreCmsSpotDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).restoreCmsSpotData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins the restore on the channel and returns the IAsyncResult for
        /// EndrestoreCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginrestoreCmsSpotData(restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict in a restore request and starts the asynchronous send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCmsSpotData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.restoreCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.restoreCmsSpotDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginrestoreCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's restore call, returning the response message or throwing the
        /// call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndrestoreCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndrestoreCmsSpotData(result);
        }
        /// <summary>
        /// Returns the response's CmsResResult; unlike the list operations there is no out
        /// parameter to fill.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndrestoreCmsSpotData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.restoreCmsSpotDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndrestoreCmsSpotData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the PropDict from index 0 and starts the restore.
        /// </summary>
        private System.IAsyncResult OnBeginrestoreCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginrestoreCmsSpotData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results here hold one element, [CmsResResult], instead of the two-element [status,
        /// result] arrays of the list operations.
        /// </summary>
        private object[] OnEndrestoreCmsSpotData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndrestoreCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Rewraps the completion into restoreCmsSpotDataCompletedEventArgs and raises
        /// restoreCmsSpotDataCompleted when it has subscribers.
        /// </summary>
        private void OnrestoreCmsSpotDataCompleted(object state) {
            if ((this.restoreCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreCmsSpotDataCompleted(this, new restoreCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the restore with null user state.
        /// </summary>
        public void restoreCmsSpotDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.restoreCmsSpotDataAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the restore adapters on first use and queues the call; completion is reported
        /// through restoreCmsSpotDataCompleted.
        /// </summary>
        public void restoreCmsSpotDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginrestoreCmsSpotDataDelegate == null)) {
                this.onBeginrestoreCmsSpotDataDelegate = new BeginOperationDelegate(this.OnBeginrestoreCmsSpotData);
            }
            if ((this.onEndrestoreCmsSpotDataDelegate == null)) {
                this.onEndrestoreCmsSpotDataDelegate = new EndOperationDelegate(this.OnEndrestoreCmsSpotData);
            }
            if ((this.onrestoreCmsSpotDataCompletedDelegate == null)) {
                this.onrestoreCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCmsSpotDataCompleted);
            }
            // The one-element array carries dict to OnBeginrestoreCmsSpotData.
            base.InvokeAsync(this.onBeginrestoreCmsSpotDataDelegate, new object[] {
                        dict}, this.onEndrestoreCmsSpotDataDelegate, this.onrestoreCmsSpotDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for the spot print chart operation; forwards the request to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintValiationChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.spotPrintValiationChart(spotPrintValiationChartRequest request) {
            return base.Channel.spotPrintValiationChart(request);
        }
        /// <summary>
        /// Blocking chart call returning a PropArray with a ServiceResult status, the same output
        /// pair as the CMS spot list.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray spotPrintValiationChart(TalviTec.PPSP.PrintService.PropDict dict, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.spotPrintValiationChartRequest inValue = new TalviTec.PPSP.PrintService.spotPrintValiationChartRequest();
            inValue.dict = dict;
            // Sends through the explicit interface member, then reads status and resInfo from the
            // one response message.
            TalviTec.PPSP.PrintService.spotPrintValiationChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).spotPrintValiationChart(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the chart request on the channel; callback and state pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginspotPrintValiationChart(spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotPrintValiationChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the chart request message and begins the send; finish it with
        /// EndspotPrintValiationChart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotPrintValiationChart(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.spotPrintValiationChartRequest inValue = new TalviTec.PPSP.PrintService.spotPrintValiationChartRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginspotPrintValiationChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the chart call, returning the raw response or throwing the call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintValiationChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndspotPrintValiationChart(System.IAsyncResult result) {
            return base.Channel.EndspotPrintValiationChart(result);
        }
        /// <summary>
        /// Splits the chart response into the PropArray return value and the ServiceResult out
        /// status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndspotPrintValiationChart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.spotPrintValiationChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndspotPrintValiationChart(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Casts index 0 back to PropDict and starts the chart request.
        /// </summary>
        private System.IAsyncResult OnBeginspotPrintValiationChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginspotPrintValiationChart(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs [ServiceResult status, PropArray] for e.Results, in the same order as the other
        /// two-output operations.
        /// </summary>
        private object[] OnEndspotPrintValiationChart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndspotPrintValiationChart(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises spotPrintValiationChartCompleted on the captured context, passing through any
        /// error held in the generic args.
        /// </summary>
        private void OnspotPrintValiationChartCompleted(object state) {
            if ((this.spotPrintValiationChartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotPrintValiationChartCompleted(this, new spotPrintValiationChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload for the chart request.
        /// </summary>
        public void spotPrintValiationChartAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.spotPrintValiationChartAsync(dict, null);
        }
        
        /// <summary>
        /// Fills each null adapter field once, then queues the chart request through InvokeAsync.
        /// </summary>
        public void spotPrintValiationChartAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginspotPrintValiationChartDelegate == null)) {
                this.onBeginspotPrintValiationChartDelegate = new BeginOperationDelegate(this.OnBeginspotPrintValiationChart);
            }
            if ((this.onEndspotPrintValiationChartDelegate == null)) {
                this.onEndspotPrintValiationChartDelegate = new EndOperationDelegate(this.OnEndspotPrintValiationChart);
            }
            if ((this.onspotPrintValiationChartCompletedDelegate == null)) {
                this.onspotPrintValiationChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintValiationChartCompleted);
            }
            // dict is the sole element handed to OnBeginspotPrintValiationChart.
            base.InvokeAsync(this.onBeginspotPrintValiationChartDelegate, new object[] {
                        dict}, this.onEndspotPrintValiationChartDelegate, this.onspotPrintValiationChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for palette creation; sends the request message as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.createPaletteData(createPaletteDataRequest request) {
            return base.Channel.createPaletteData(request);
        }
        /// <summary>
        /// Blocking palette creation; like restore, the only output is the response's CmsResResult,
        /// with no out status.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult createPaletteData(TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.createPaletteDataRequest inValue = new TalviTec.PPSP.PrintService.createPaletteDataRequest();
            inValue.dict = dict;
            // Calls the explicit member through the interface cast and returns the response's
            // result field.
            TalviTec.PPSP.PrintService.createPaletteDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).createPaletteData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins palette creation on the channel and returns the IAsyncResult for
        /// EndcreatePaletteData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreatePaletteData(createPaletteDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreatePaletteData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict in a creation request and starts the asynchronous send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreatePaletteData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.createPaletteDataRequest inValue = new TalviTec.PPSP.PrintService.createPaletteDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincreatePaletteData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's creation call, returning the response message or throwing the
        /// call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreatePaletteData(System.IAsyncResult result) {
            return base.Channel.EndcreatePaletteData(result);
        }
        /// <summary>
        /// Extracts the CmsResResult from the creation response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcreatePaletteData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.createPaletteDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcreatePaletteData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter: the PropDict at index 0 starts palette creation.
        /// </summary>
        private System.IAsyncResult OnBegincreatePaletteData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincreatePaletteData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results, [CmsResResult], matching the restore operation's shape.
        /// </summary>
        private object[] OnEndcreatePaletteData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcreatePaletteData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createPaletteDataCompleted with the rewrapped args when handlers are attached.
        /// </summary>
        private void OncreatePaletteDataCompleted(object state) {
            if ((this.createPaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createPaletteDataCompleted(this, new createPaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts palette creation with null user state.
        /// </summary>
        public void createPaletteDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.createPaletteDataAsync(dict, null);
        }
        
        /// <summary>
        /// Creates the creation adapters on first call and reuses them afterwards for this client
        /// instance.
        /// </summary>
        public void createPaletteDataAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegincreatePaletteDataDelegate == null)) {
                this.onBegincreatePaletteDataDelegate = new BeginOperationDelegate(this.OnBegincreatePaletteData);
            }
            if ((this.onEndcreatePaletteDataDelegate == null)) {
                this.onEndcreatePaletteDataDelegate = new EndOperationDelegate(this.OnEndcreatePaletteData);
            }
            if ((this.oncreatePaletteDataCompletedDelegate == null)) {
                this.oncreatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreatePaletteDataCompleted);
            }
            // Queues palette creation; the completion posts back through
            // OncreatePaletteDataCompleted.
            base.InvokeAsync(this.onBegincreatePaletteDataDelegate, new object[] {
                        dict}, this.onEndcreatePaletteDataDelegate, this.oncreatePaletteDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for palette update; forwards the request message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.updatePaletteData(updatePaletteDataRequest request) {
            return base.Channel.updatePaletteData(request);
        }
        /// <summary>
        /// Blocking palette update returning only a CmsResResult, the same shape as palette
        /// creation.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult updatePaletteData(TalviTec.PPSP.PrintService.PropDict dict) {
            TalviTec.PPSP.PrintService.updatePaletteDataRequest inValue = new TalviTec.PPSP.PrintService.updatePaletteDataRequest();
            inValue.dict = dict;
            // Sends through the explicit interface member and returns the response's result field.
            TalviTec.PPSP.PrintService.updatePaletteDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).updatePaletteData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins the palette update on the channel and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdatePaletteData(updatePaletteDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdatePaletteData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict in an update request and starts the asynchronous send; finish it with
        /// EndupdatePaletteData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdatePaletteData(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.updatePaletteDataRequest inValue = new TalviTec.PPSP.PrintService.updatePaletteDataRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginupdatePaletteData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's update call, returning the response message or throwing the
        /// call's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdatePaletteData(System.IAsyncResult result) {
            return base.Channel.EndupdatePaletteData(result);
        }
        /// <summary>
        /// Returns the CmsResResult carried by the update response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndupdatePaletteData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.updatePaletteDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndupdatePaletteData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Casts index 0 back to PropDict and starts the update.
        /// </summary>
        private System.IAsyncResult OnBeginupdatePaletteData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginupdatePaletteData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single CmsResResult as the one element of e.Results.
        /// </summary>
        private object[] OnEndupdatePaletteData(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndupdatePaletteData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Rewraps the completion into updatePaletteDataCompletedEventArgs and raises
        /// updatePaletteDataCompleted if anyone subscribes.
        /// </summary>
        private void OnupdatePaletteDataCompleted(object state) {
            if ((this.updatePaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updatePaletteDataCompleted(this, new updatePaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based update with null user state, delegating to the two-argument overload.
        /// </summary>
        public void updatePaletteDataAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.updatePaletteDataAsync(dict, null);
        }
    }
}
