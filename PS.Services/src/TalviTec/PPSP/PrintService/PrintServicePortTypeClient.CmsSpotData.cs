#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// The EditorBrowsable Advanced attribute hides this Begin overload from IntelliSense under
        /// default editor settings. Callers normally reach it only through deleteCmsSpotDataAsync,
        /// via OnBegindeleteCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCmsSpotData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            // The contract for this operation takes a message object rather than a bare PropDict,
            // so the dictionary is wrapped in a fresh request before dispatch.
            deleteCmsSpotDataRequest inValue = new deleteCmsSpotDataRequest();
            inValue.dict = dict;
            // The cast is required because the request-taking BegindeleteCmsSpotData is
            // implemented explicitly on the interface and cannot be called through the class type.
            return ((PrintServicePortType)(this)).BegindeleteCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// This explicit interface member returns the whole response message. It can share its name
        /// and parameter list with the public EnddeleteCmsSpotData below only because it is
        /// reachable solely through PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteCmsSpotData(System.IAsyncResult result) {
            // Pass the same IAsyncResult that the matching Begin call returned. The channel uses
            // it to find the pending call and rethrows any fault or communication error here.
            return base.Channel.EnddeleteCmsSpotData(result);
        }
        
        /// <summary>
        /// Unwraps the response so callers see only the CmsResResult carried in its result member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EnddeleteCmsSpotData(System.IAsyncResult result) {
            // The cast selects the explicit member above, which returns the response message.
            // Without it, the call would bind to this method and recurse.
            return ((PrintServicePortType)(this)).EnddeleteCmsSpotData(result).result;
        }
        
        /// <summary>
        /// Serves as the BeginOperationDelegate for InvokeAsync. inValues is the array built in
        /// deleteCmsSpotDataAsync, so index 0 holds the PropDict passed by the caller.
        /// </summary>
        private System.IAsyncResult OnBegindeleteCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindeleteCmsSpotData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Serves as the EndOperationDelegate. The single-element array becomes Results on the
        /// completion args handed to deleteCmsSpotDataCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddeleteCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the captured synchronization context, so handlers usually
        /// run on the thread context that started the call, such as a UI thread.
        /// </summary>
        private void OndeleteCmsSpotDataCompleted(object state) {
            if ((this.deleteCmsSpotDataCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase supplies.
                // Error carries any exception raised by the End step, and Results is null in that
                // case.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteCmsSpotDataCompleted(this, new deleteCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload below with a null userState. Completion handlers then cannot
        /// use UserState to tell overlapping calls apart.
        /// </summary>
        public void deleteCmsSpotDataAsync(PropDict dict) {
            this.deleteCmsSpotDataAsync(dict, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and then reused for every later call
        /// on this client instance.
        /// </summary>
        public void deleteCmsSpotDataAsync(PropDict dict, object userState) {
            // The cached delegate lives in a field shared by all calls to this operation on the
            // same client, so a second call skips allocation.
            if ((this.onBegindeleteCmsSpotDataDelegate == null)) {
                this.onBegindeleteCmsSpotDataDelegate = new BeginOperationDelegate(this.OnBegindeleteCmsSpotData);
            }
            if ((this.onEnddeleteCmsSpotDataDelegate == null)) {
                this.onEnddeleteCmsSpotDataDelegate = new EndOperationDelegate(this.OnEnddeleteCmsSpotData);
            }
            if ((this.ondeleteCmsSpotDataCompletedDelegate == null)) {
                this.ondeleteCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCmsSpotDataCompleted);
            }
            // InvokeAsync calls the begin delegate with the packed inputs, runs the end delegate
            // when the channel finishes, and then posts the completed callback with userState
            // attached.
            base.InvokeAsync(this.onBegindeleteCmsSpotDataDelegate, new object[] {
                        dict}, this.onEnddeleteCmsSpotDataDelegate, this.ondeleteCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the request message unchanged over the channel and returns the response message.
        /// The public overload below builds the request and reads result from what this returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.createCmsSpotData(TalviTec.PPSP.PrintService.createCmsSpotDataRequest request) {
            return base.Channel.createCmsSpotData(request);
        }
        
        /// <summary>
        /// Synchronous call that blocks until the service replies. iotId and dict are copied into a
        /// new request, and only the response's result is returned.
        /// </summary>
        public CmsResResult createCmsSpotData(uint iotId, PropDict dict) {
            TalviTec.PPSP.PrintService.createCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.createCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            // Any fault or transport exception from the channel propagates directly to the caller,
            // because this path has no catch.
            return ((PrintServicePortType)(this)).createCmsSpotData(inValue).result;
        }
        
        /// <summary>
        /// Request-based Begin, reached only through the interface cast in the public overload
        /// below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateCmsSpotData(TalviTec.PPSP.PrintService.createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request shape as the synchronous createCmsSpotData, so both paths send
        /// identical messages for the same arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCmsSpotData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.createCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.createCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincreateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response message. Callers of the public EndcreateCmsSpotData see only
        /// its result member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.createCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndcreateCmsSpotData(result);
        }
        
        /// <summary>
        /// Must be passed the IAsyncResult from BegincreateCmsSpotData. OnEndcreateCmsSpotData
        /// calls this when the operation runs through createCmsSpotDataAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcreateCmsSpotData(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndcreateCmsSpotData(result).result;
        }
        
        /// <summary>
        /// Reads inputs by position in the order createCmsSpotDataAsync packs them. For example,
        /// createCmsSpotDataAsync(7, d, tok) yields {7, d}, so index 0 is 7 and index 1 is d.
        /// </summary>
        private System.IAsyncResult OnBegincreateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is a boxed uint, and unboxing needs the exact type. Packing an int here
            // instead would throw InvalidCastException.
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BegincreateCmsSpotData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single CmsResResult in an array, because InvokeAsync carries operation outputs
        /// only as object arrays.
        /// </summary>
        private object[] OnEndcreateCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcreateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Does nothing when no handler is attached to createCmsSpotDataCompleted. The call still
        /// runs, but its result is dropped.
        /// </summary>
        private void OncreateCmsSpotDataCompleted(object state) {
            if ((this.createCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCmsSpotDataCompleted(this, new createCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call without a user state. Completion is reported only through the
        /// createCmsSpotDataCompleted event.
        /// </summary>
        public void createCmsSpotDataAsync(uint iotId, PropDict dict) {
            this.createCmsSpotDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate caching as the other Async methods. The three fields are
        /// specific to createCmsSpotData and shared across its calls.
        /// </summary>
        public void createCmsSpotDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBegincreateCmsSpotDataDelegate == null)) {
                this.onBegincreateCmsSpotDataDelegate = new BeginOperationDelegate(this.OnBegincreateCmsSpotData);
            }
            if ((this.onEndcreateCmsSpotDataDelegate == null)) {
                this.onEndcreateCmsSpotDataDelegate = new EndOperationDelegate(this.OnEndcreateCmsSpotData);
            }
            if ((this.oncreateCmsSpotDataCompletedDelegate == null)) {
                this.oncreateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCmsSpotDataCompleted);
            }
            // The array order iotId then dict must match the indices read in
            // OnBegincreateCmsSpotData. Reordering one without the other would break the casts
            // there.
            base.InvokeAsync(this.onBegincreateCmsSpotDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndcreateCmsSpotDataDelegate, this.oncreateCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member forwarding the request message to the channel. The returned response
        /// carries both status and resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCmsSpotSingleDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCmsSpotSingleData(TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest request) {
            return base.Channel.getCmsSpotSingleData(request);
        }
        
        /// <summary>
        /// Returns the response's resInfo and exposes its status through the out parameter, so one
        /// response yields two values to the caller.
        /// </summary>
        public PropDict getCmsSpotSingleData(uint iotId, PropDict dict, out ServiceResult status) {
            TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest inValue = new TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            // The full response is kept in a local because two of its members are read. Chaining
            // .result, as the other operations do, would lose status.
            TalviTec.PPSP.PrintService.getCmsSpotSingleDataResponse retVal = ((PrintServicePortType)(this)).getCmsSpotSingleData(inValue);
            // status is assigned only after the channel call returns. If the call throws, the
            // exception leaves before either output is produced.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Asynchronous counterpart of the request-based getCmsSpotSingleData, forwarding the
        /// message and callback unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCmsSpotSingleData(TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCmsSpotSingleData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps iotId and dict in a request exactly like the synchronous overload, then starts the
        /// call through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotSingleData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest inValue = new TalviTec.PPSP.PrintService.getCmsSpotSingleDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetCmsSpotSingleData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the complete response. The public End overload splits it into status and
        /// resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCmsSpotSingleDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCmsSpotSingleData(System.IAsyncResult result) {
            return base.Channel.EndgetCmsSpotSingleData(result);
        }
        
        /// <summary>
        /// Mirrors the synchronous method: status comes back through the out parameter and resInfo
        /// as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCmsSpotSingleData(System.IAsyncResult result, out ServiceResult status) {
            TalviTec.PPSP.PrintService.getCmsSpotSingleDataResponse retVal = ((PrintServicePortType)(this)).EndgetCmsSpotSingleData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Unpacks iotId from index 0 and dict from index 1, matching the array built in
        /// getCmsSpotSingleDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCmsSpotSingleData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BegingetCmsSpotSingleData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Produces two outputs, so this End helper packs both into the array rather than a single
        /// value.
        /// </summary>
        private object[] OnEndgetCmsSpotSingleData(System.IAsyncResult result) {
            ServiceResult status;
            PropDict retVal = this.EndgetCmsSpotSingleData(result, out status);
            // The order here is status first, then the PropDict. This array becomes Results for
            // getCmsSpotSingleDataCompletedEventArgs, so the order must stay in step with how
            // those args read it.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCmsSpotSingleDataCompleted with the posted completion state. When the End step
        /// failed, Error is set and Results is null.
        /// </summary>
        private void OngetCmsSpotSingleDataCompleted(object state) {
            if ((this.getCmsSpotSingleDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotSingleDataCompleted(this, new getCmsSpotSingleDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with no user state, forwarding to the three-argument version.
        /// </summary>
        public void getCmsSpotSingleDataAsync(uint iotId, PropDict dict) {
            this.getCmsSpotSingleDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completed delegates on first use, then starts the call through
        /// ClientBase.InvokeAsync.
        /// </summary>
        public void getCmsSpotSingleDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBegingetCmsSpotSingleDataDelegate == null)) {
                this.onBegingetCmsSpotSingleDataDelegate = new BeginOperationDelegate(this.OnBegingetCmsSpotSingleData);
            }
            if ((this.onEndgetCmsSpotSingleDataDelegate == null)) {
                this.onEndgetCmsSpotSingleDataDelegate = new EndOperationDelegate(this.OnEndgetCmsSpotSingleData);
            }
            if ((this.ongetCmsSpotSingleDataCompletedDelegate == null)) {
                this.ongetCmsSpotSingleDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotSingleDataCompleted);
            }
            // Packs iotId then dict, the positions OnBegingetCmsSpotSingleData reads back.
            base.InvokeAsync(this.onBegingetCmsSpotSingleDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndgetCmsSpotSingleDataDelegate, this.ongetCmsSpotSingleDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the update request message as is and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateCmsSpotData(TalviTec.PPSP.PrintService.updateCmsSpotDataRequest request) {
            return base.Channel.updateCmsSpotData(request);
        }
        
        /// <summary>
        /// Synchronous update. It has the same shape as createCmsSpotData, wrapping iotId and dict
        /// and returning only the response's result.
        /// </summary>
        public CmsResResult updateCmsSpotData(uint iotId, PropDict dict) {
            TalviTec.PPSP.PrintService.updateCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.updateCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).updateCmsSpotData(inValue).result;
        }
        
        /// <summary>
        /// Request-based Begin, reachable only through the interface cast in
        /// BeginupdateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateCmsSpotData(TalviTec.PPSP.PrintService.updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the update request from plain parameters so callers of the Begin/End pattern
        /// never handle the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCmsSpotData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.updateCmsSpotDataRequest inValue = new TalviTec.PPSP.PrintService.updateCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginupdateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pending channel call and returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndupdateCmsSpotData(result);
        }
        
        /// <summary>
        /// Strips the response down to its result member for callers of the Begin/End pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndupdateCmsSpotData(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndupdateCmsSpotData(result).result;
        }
        
        /// <summary>
        /// Reads iotId and dict back from the positions updateCmsSpotDataAsync used when packing.
        /// </summary>
        private System.IAsyncResult OnBeginupdateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BeginupdateCmsSpotData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single CmsResResult output for InvokeAsync.
        /// </summary>
        private object[] OnEndupdateCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndupdateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted completion to updateCmsSpotDataCompleted handlers, if any are
        /// attached.
        /// </summary>
        private void OnupdateCmsSpotDataCompleted(object state) {
            if ((this.updateCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateCmsSpotDataCompleted(this, new updateCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update with a null user state.
        /// </summary>
        public void updateCmsSpotDataAsync(uint iotId, PropDict dict) {
            this.updateCmsSpotDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// The update operation keeps its own three cached delegate fields, separate from create
        /// and delete.
        /// </summary>
        public void updateCmsSpotDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBeginupdateCmsSpotDataDelegate == null)) {
                this.onBeginupdateCmsSpotDataDelegate = new BeginOperationDelegate(this.OnBeginupdateCmsSpotData);
            }
            if ((this.onEndupdateCmsSpotDataDelegate == null)) {
                this.onEndupdateCmsSpotDataDelegate = new EndOperationDelegate(this.OnEndupdateCmsSpotData);
            }
            if ((this.onupdateCmsSpotDataCompletedDelegate == null)) {
                this.onupdateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCmsSpotDataCompleted);
            }
            // The array order iotId then dict must match the casts in OnBeginupdateCmsSpotData.
            base.InvokeAsync(this.onBeginupdateCmsSpotDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndupdateCmsSpotDataDelegate, this.onupdateCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation takes no message wrapper. The out status and jobInfoDict pass straight to
        /// the channel, with the out parameter first in the signature.
        /// </summary>
        public PropDict rivBeginPageInfo(out CmsResResult status, PropDict jobInfoDict) {
            return base.Channel.rivBeginPageInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Forwards jobInfoDict and the callback directly. No request object is built for this
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivBeginPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivBeginPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// The out status comes before the IAsyncResult here, matching the channel's signature. It
        /// is filled from the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndrivBeginPageInfo(out CmsResResult status, System.IAsyncResult result) {
            return base.Channel.EndrivBeginPageInfo(out status, result);
        }
        
        /// <summary>
        /// Index 0 holds the jobInfoDict packed by rivBeginPageInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginrivBeginPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginrivBeginPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Collects both outputs of the End call before packing them.
        /// </summary>
        private object[] OnEndrivBeginPageInfo(System.IAsyncResult result) {
            CmsResResult status;
            PropDict retVal = this.EndrivBeginPageInfo(out status, result);
            // Status goes first and the returned PropDict second. This is the Results order handed
            // to rivBeginPageInfoCompletedEventArgs.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises rivBeginPageInfoCompleted with the posted completion data when a handler is
        /// present.
        /// </summary>
        private void OnrivBeginPageInfoCompleted(object state) {
            if ((this.rivBeginPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivBeginPageInfoCompleted(this, new rivBeginPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts rivBeginPageInfo with no user state.
        /// </summary>
        public void rivBeginPageInfoAsync(PropDict jobInfoDict) {
            this.rivBeginPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Lazily creates this operation's three delegates, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void rivBeginPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginrivBeginPageInfoDelegate == null)) {
                this.onBeginrivBeginPageInfoDelegate = new BeginOperationDelegate(this.OnBeginrivBeginPageInfo);
            }
            if ((this.onEndrivBeginPageInfoDelegate == null)) {
                this.onEndrivBeginPageInfoDelegate = new EndOperationDelegate(this.OnEndrivBeginPageInfo);
            }
            if ((this.onrivBeginPageInfoCompletedDelegate == null)) {
                this.onrivBeginPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivBeginPageInfoCompleted);
            }
            // The single input is packed at index 0, where OnBeginrivBeginPageInfo reads it.
            base.InvokeAsync(this.onBeginrivBeginPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndrivBeginPageInfoDelegate, this.onrivBeginPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that passes jobInfoDict straight through and returns the channel's
        /// CmsResResult.
        /// </summary>
        public CmsResResult endPageInfo(PropDict jobInfoDict) {
            return base.Channel.endPageInfo(jobInfoDict);
        }
        
        /// <summary>
        /// Starts endPageInfo on the channel with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the CmsResResult of the call started by BeginendPageInfo. Faults surface here as
        /// exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndendPageInfo(System.IAsyncResult result) {
            return base.Channel.EndendPageInfo(result);
        }
        
        /// <summary>
        /// Unpacks the jobInfoDict that endPageInfoAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginendPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginendPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result for the completed event.
        /// </summary>
        private object[] OnEndendPageInfo(System.IAsyncResult result) {
            CmsResResult retVal = this.EndendPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the posted completion to endPageInfoCompleted handlers, if any are attached.
        /// </summary>
        private void OnendPageInfoCompleted(object state) {
            if ((this.endPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endPageInfoCompleted(this, new endPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for endPageInfo.
        /// </summary>
        public void endPageInfoAsync(PropDict jobInfoDict) {
            this.endPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Creates the endPageInfo delegates once per client and reuses them on later calls.
        /// </summary>
        public void endPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginendPageInfoDelegate == null)) {
                this.onBeginendPageInfoDelegate = new BeginOperationDelegate(this.OnBeginendPageInfo);
            }
            if ((this.onEndendPageInfoDelegate == null)) {
                this.onEndendPageInfoDelegate = new EndOperationDelegate(this.OnEndendPageInfo);
            }
            if ((this.onendPageInfoCompletedDelegate == null)) {
                this.onendPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendPageInfoCompleted);
            }
            // Packs jobInfoDict as the sole input and hands the cached delegates to InvokeAsync.
            base.InvokeAsync(this.onBeginendPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndendPageInfoDelegate, this.onendPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous pass-through of jobInfoDict, returning the channel's CmsResResult directly.
        /// </summary>
        public CmsResResult collectPageInfo(PropDict jobInfoDict) {
            return base.Channel.collectPageInfo(jobInfoDict);
        }
        
        /// <summary>
        /// Forwards to the channel's Begin method without any wrapping.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by BegincollectPageInfo and returns its CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcollectPageInfo(System.IAsyncResult result) {
            return base.Channel.EndcollectPageInfo(result);
        }
        
        /// <summary>
        /// Reads the jobInfoDict from index 0 of the packed inputs.
        /// </summary>
        private System.IAsyncResult OnBegincollectPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegincollectPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single CmsResResult for InvokeAsync.
        /// </summary>
        private object[] OnEndcollectPageInfo(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcollectPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises collectPageInfoCompleted from the posted completion state.
        /// </summary>
        private void OncollectPageInfoCompleted(object state) {
            if ((this.collectPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectPageInfoCompleted(this, new collectPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts collectPageInfo with a null user state.
        /// </summary>
        public void collectPageInfoAsync(PropDict jobInfoDict) {
            this.collectPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as the other Async methods, using the
        /// collectPageInfo fields.
        /// </summary>
        public void collectPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegincollectPageInfoDelegate == null)) {
                this.onBegincollectPageInfoDelegate = new BeginOperationDelegate(this.OnBegincollectPageInfo);
            }
            if ((this.onEndcollectPageInfoDelegate == null)) {
                this.onEndcollectPageInfoDelegate = new EndOperationDelegate(this.OnEndcollectPageInfo);
            }
            if ((this.oncollectPageInfoCompletedDelegate == null)) {
                this.oncollectPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectPageInfoCompleted);
            }
            // The one-element input array lines up with OnBegincollectPageInfo reading index 0.
            base.InvokeAsync(this.onBegincollectPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndcollectPageInfoDelegate, this.oncollectPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Status here is a ResourceResult rather than a CmsResResult. It is returned through the
        /// out parameter alongside the PropDict.
        /// </summary>
        public PropDict getJobPropatyInfo(out ResourceResult status, PropDict jobInfoDict) {
            return base.Channel.getJobPropatyInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Starts the channel call directly with jobInfoDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobPropatyInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobPropatyInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the ResourceResult status and returns the PropDict from the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobPropatyInfo(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobPropatyInfo(out status, result);
        }
        
        /// <summary>
        /// Unpacks the jobInfoDict packed by getJobPropatyInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobPropatyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetJobPropatyInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Gathers both outputs of the End call for packing.
        /// </summary>
        private object[] OnEndgetJobPropatyInfo(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetJobPropatyInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to getJobPropatyInfoCompleted handlers. Results holds status
        /// then PropDict, in the order packed by OnEndgetJobPropatyInfo.
        /// </summary>
        private void OngetJobPropatyInfoCompleted(object state) {
            if ((this.getJobPropatyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobPropatyInfoCompleted(this, new getJobPropatyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getJobPropatyInfo without a user state.
        /// </summary>
        public void getJobPropatyInfoAsync(PropDict jobInfoDict) {
            this.getJobPropatyInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Caches this operation's three delegates on first use.
        /// </summary>
        public void getJobPropatyInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetJobPropatyInfoDelegate == null)) {
                this.onBegingetJobPropatyInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobPropatyInfo);
            }
            if ((this.onEndgetJobPropatyInfoDelegate == null)) {
                this.onEndgetJobPropatyInfoDelegate = new EndOperationDelegate(this.OnEndgetJobPropatyInfo);
            }
            if ((this.ongetJobPropatyInfoCompletedDelegate == null)) {
                this.ongetJobPropatyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropatyInfoCompleted);
            }
            // Packs jobInfoDict alone, matching the read at index 0.
            base.InvokeAsync(this.onBegingetJobPropatyInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndgetJobPropatyInfoDelegate, this.ongetJobPropatyInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same shape as getJobPropatyInfo: a ResourceResult through the out parameter and
        /// a PropDict as the return value, both straight from the channel.
        /// </summary>
        public PropDict getTrcFile(out ResourceResult status, PropDict jobInfoDict) {
            return base.Channel.getTrcFile(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Starts getTrcFile on the channel with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTrcFile(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTrcFile(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// The out status is filled and the PropDict returned once the call started by
        /// BegingetTrcFile completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTrcFile(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTrcFile(out status, result);
        }
        
        /// <summary>
        /// Reads the jobInfoDict from index 0 of the inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetTrcFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetTrcFile(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status first, then the PropDict, for getTrcFileCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetTrcFile(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetTrcFile(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTrcFileCompleted when a handler is attached and otherwise does nothing.
        /// </summary>
        private void OngetTrcFileCompleted(object state) {
            if ((this.getTrcFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTrcFileCompleted(this, new getTrcFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getTrcFile with no user state.
        /// </summary>
        public void getTrcFileAsync(PropDict jobInfoDict) {
            this.getTrcFileAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Lazily creates the getTrcFile delegates, then starts the call.
        /// </summary>
        public void getTrcFileAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetTrcFileDelegate == null)) {
                this.onBegingetTrcFileDelegate = new BeginOperationDelegate(this.OnBegingetTrcFile);
            }
            if ((this.onEndgetTrcFileDelegate == null)) {
                this.onEndgetTrcFileDelegate = new EndOperationDelegate(this.OnEndgetTrcFile);
            }
            if ((this.ongetTrcFileCompletedDelegate == null)) {
                this.ongetTrcFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTrcFileCompleted);
            }
            // The single input goes at index 0 for OnBegingetTrcFile.
            base.InvokeAsync(this.onBegingetTrcFileDelegate, new object[] {
                        jobInfoDict}, this.onEndgetTrcFileDelegate, this.ongetTrcFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member forwarding the tint list request message to the channel and returning
        /// the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorUserTintListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSpotColorUserTintListData(TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest request) {
            return base.Channel.getSpotColorUserTintListData(request);
        }
        
        /// <summary>
        /// Wraps dict in a request, then returns the response's resInfo as a PropArray while
        /// passing status through the out parameter.
        /// </summary>
        public PropArray getSpotColorUserTintListData(PropDict dict, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest();
            inValue.dict = dict;
            // The whole response is kept so that both status and resInfo can be read from it.
            TalviTec.PPSP.PrintService.getSpotColorUserTintListDataResponse retVal = ((PrintServicePortType)(this)).getSpotColorUserTintListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Request-based Begin, reached through the interface cast in the public overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSpotColorUserTintListData(TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorUserTintListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from dict so Begin/End callers never construct the message type
        /// themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorUserTintListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorUserTintListDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetSpotColorUserTintListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the tint list call and returns the full response, including status and
        /// resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorUserTintListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSpotColorUserTintListData(System.IAsyncResult result) {
            // Any fault from the service or transport is rethrown here, when the result is
            // collected.
            return base.Channel.EndgetSpotColorUserTintListData(result);
        }
    }
}
#pragma warning restore 1591
