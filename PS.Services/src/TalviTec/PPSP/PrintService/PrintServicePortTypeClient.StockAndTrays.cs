/*
 * Client-side proxy methods for print-service operations on stock resources, trays and calibration
 * data. Most operations are offered three ways: a blocking call, a Begin/End pair following the
 * IAsyncResult pattern, and an event-based XxxAsync method that raises a Completed event. Every
 * path ends at base.Channel, the WCF channel that ClientBase builds for PrintServicePortType.
 * Where the contract uses wrapped request and response messages, explicit interface members pass
 * those messages straight to the channel, and public overloads build the request from plain
 * parameters and unpack the response. The event-based path chains private OnBegin, OnEnd and
 * OnCompleted helpers through ClientBase.InvokeAsync, and the delegates for those helpers are kept
 * in instance fields that every call on one client shares.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface implementation, reachable only through a PrintServicePortType
        /// reference. It hands the IAsyncResult to the channel and returns the whole wrapped
        /// response, status included. The EditorBrowsable Advanced attribute only hides the member
        /// from IntelliSense listings and has no effect at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkResourceListResponse PrintServicePortType.EndGetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkResourceList(result);
        }
        
        /// <summary>
        /// Public End overload that splits the wrapped response: status leaves through the out
        /// parameter and resInfo is the return value. The cast of this to PrintServicePortType is
        /// required because an explicitly implemented member cannot be called by name on the class;
        /// without the cast no one-argument EndGetStkResourceList would be found. The result passed
        /// in must be the IAsyncResult from the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetStkResourceList(System.IAsyncResult result, out ServiceResult status) {
            GetStkResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetStkResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter that InvokeAsync calls. It unpacks the object array built in
        /// GetStkResourceListAsync, reading index 0 as the uint type and index 1 as the select
        /// string, and then starts the Begin call. The indices and types must match that array
        /// exactly, because unboxing a value that was not boxed as uint throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetStkResourceList(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync: it finishes the call and packs the outputs as an object
        /// array with status at index 0 and resInfo at index 1. That array reaches the completed
        /// callback as e.Results, so this order is what GetStkResourceListCompletedEventArgs
        /// receives. The value from GetDefaultValueForInitialization is only a placeholder, because
        /// the out argument of the End call overwrites it.
        /// </summary>
        private object[] OnEndGetStkResourceList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray resInfo = this.EndGetStkResourceList(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the SynchronizationContext captured
        /// when the call started, so handlers usually run on the thread that started the call if
        /// that thread has a context, as a UI thread does. When nothing is subscribed, the results
        /// and any error are dropped without notice. A service fault is not thrown here; it is
        /// handed on in e.Error, and e.UserState carries the token given to
        /// GetStkResourceListAsync.
        /// </summary>
        private void OnGetStkResourceListCompleted(object state) {
            if ((this.GetStkResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStkResourceListCompleted(this, new GetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers of overlapping calls on
        /// this client all see null in e.UserState and cannot tell the calls apart by it.
        /// </summary>
        public void GetStkResourceListAsync(uint type, string select) {
            this.GetStkResourceListAsync(type, select, null);
        }
        
        /// <summary>
        /// Starts the event-based call. Each of the three delegates is created only while its field
        /// is null, so later calls reuse the same instances. InvokeAsync then runs
        /// OnBeginGetStkResourceList with the array {type, select}, runs OnEndGetStkResourceList
        /// when the operation finishes, and posts OnGetStkResourceListCompleted with the results.
        /// For example, GetStkResourceListAsync(2, "A") builds {2u, "A"}, which OnBegin reads back
        /// as type 2 and select "A".
        /// </summary>
        public void GetStkResourceListAsync(uint type, string select, object userState) {
            if ((this.onBeginGetStkResourceListDelegate == null)) {
                this.onBeginGetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetStkResourceList);
            }
            if ((this.onEndGetStkResourceListDelegate == null)) {
                this.onEndGetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetStkResourceList);
            }
            if ((this.onGetStkResourceListCompletedDelegate == null)) {
                this.onGetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStkResourceListDelegate, new object[] {
                        type,
                        select}, this.onEndGetStkResourceListDelegate, this.onGetStkResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message to the channel
        /// unchanged and returns the wrapped response as it arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse PrintServicePortType.GetStkCfResourceList(GetStkCfResourceListRequest request) {
            return base.Channel.GetStkCfResourceList(request);
        }
        
        /// <summary>
        /// Blocking call that builds the wrapped request from type and select, sends it through the
        /// explicit interface member and splits the response: status comes back through the out
        /// parameter and resInfo is the return value. The calling thread waits until the channel
        /// replies or faults.
        /// </summary>
        public PropArray GetStkCfResourceList(uint type, string select, out ServiceResult status) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            // The cast reaches the explicit implementation above. Calling
            // GetStkCfResourceList(inValue) on this without the cast would not compile, since by
            // name the class only offers this three-parameter overload.
            GetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).GetStkCfResourceList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the wrapped request on the channel; callback and
        /// asyncState pass through unchanged, as the IAsyncResult pattern expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that fills a new request object from its parameters before
        /// starting the call, so the caller never handles the wrapped message. The IAsyncResult it
        /// returns must later be passed to EndGetStkCfResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetStkCfResourceList(uint type, string select, System.AsyncCallback callback, object asyncState) {
            GetStkCfResourceListRequest inValue = new GetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetStkCfResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole wrapped response for a call started by
        /// BeginGetStkCfResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStkCfResourceListResponse PrintServicePortType.EndGetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetStkCfResourceList(result);
        }
        
        /// <summary>
        /// Unpacks the response from the explicit End member the same way the blocking overload
        /// does: status goes out and resInfo is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetStkCfResourceList(System.IAsyncResult result, out ServiceResult status) {
            GetStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetStkCfResourceList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads index 0 as uint and index 1 as string from the array built in
        /// GetStkCfResourceListAsync; the order there and here must stay identical.
        /// </summary>
        private System.IAsyncResult OnBeginGetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetStkCfResourceList(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status first and resInfo second for e.Results, the same layout
        /// OnEndGetStkResourceList uses for its operation.
        /// </summary>
        private object[] OnEndGetStkCfResourceList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray resInfo = this.EndGetStkCfResourceList(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises GetStkCfResourceListCompleted with the results, error, cancel flag and user state
        /// taken from the InvokeAsync arguments; when nothing is subscribed, the outcome is
        /// discarded.
        /// </summary>
        private void OnGetStkCfResourceListCompleted(object state) {
            if ((this.GetStkCfResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStkCfResourceListCompleted(this, new GetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void GetStkCfResourceListAsync(uint type, string select) {
            this.GetStkCfResourceListAsync(type, select, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as GetStkResourceListAsync, aimed at the
        /// GetStkCfResourceList helpers. The object array {type, select} is the only way the
        /// arguments reach OnBeginGetStkCfResourceList, which reads them back by position.
        /// </summary>
        public void GetStkCfResourceListAsync(uint type, string select, object userState) {
            if ((this.onBeginGetStkCfResourceListDelegate == null)) {
                this.onBeginGetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetStkCfResourceList);
            }
            if ((this.onEndGetStkCfResourceListDelegate == null)) {
                this.onEndGetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetStkCfResourceList);
            }
            if ((this.onGetStkCfResourceListCompletedDelegate == null)) {
                this.onGetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStkCfResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetStkCfResourceListDelegate, new object[] {
                        type,
                        select}, this.onEndGetStkCfResourceListDelegate, this.onGetStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Operation without wrapped messages: the channel signature itself carries status as an
        /// out parameter, so no request object is built. The parameter order puts status before
        /// type, which differs from the wrapped operations.
        /// </summary>
        public PropArray GetTrayInfoList(out ServiceResult status, uint type) {
            return base.Channel.GetTrayInfoList(out status, type);
        }
        
        /// <summary>
        /// Starts the call directly on the channel. Only type is sent, and status comes back later
        /// from EndGetTrayInfoList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTrayInfoList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrayInfoList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call with the out status first and the IAsyncResult second, matching the
        /// parameter order of the channel method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetTrayInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetTrayInfoList(out status, result);
        }
        
        /// <summary>
        /// Takes the single uint at index 0 of the array built in GetTrayInfoListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetTrayInfoList(type, callback, asyncState);
        }
        
        /// <summary>
        /// The End signature lists the out status before the IAsyncResult, yet the result array
        /// still puts status at index 0 and the returned list at index 1, the same layout as the
        /// wrapped operations.
        /// </summary>
        private object[] OnEndGetTrayInfoList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray __ret = this.EndGetTrayInfoList(out status, result);
            return new object[] {
                    status,
                    __ret};
        }
        
        /// <summary>
        /// Forwards the InvokeAsync outcome to GetTrayInfoListCompleted subscribers; errors arrive
        /// in e.Error rather than being thrown.
        /// </summary>
        private void OnGetTrayInfoListCompleted(object state) {
            if ((this.GetTrayInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTrayInfoListCompleted(this, new GetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void GetTrayInfoListAsync(uint type) {
            this.GetTrayInfoListAsync(type, null);
        }
        
        /// <summary>
        /// Example: GetTrayInfoListAsync(1, token) builds {1u}. OnBeginGetTrayInfoList reads 1
        /// back, OnEndGetTrayInfoList yields {status, list}, and the Completed handler sees token
        /// in e.UserState.
        /// </summary>
        public void GetTrayInfoListAsync(uint type, object userState) {
            if ((this.onBeginGetTrayInfoListDelegate == null)) {
                this.onBeginGetTrayInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetTrayInfoList);
            }
            if ((this.onEndGetTrayInfoListDelegate == null)) {
                this.onEndGetTrayInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetTrayInfoList);
            }
            if ((this.onGetTrayInfoListCompletedDelegate == null)) {
                this.onGetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTrayInfoListCompleted);
            }
            base.InvokeAsync(this.onBeginGetTrayInfoListDelegate, new object[] {
                        type}, this.onEndGetTrayInfoListDelegate, this.onGetTrayInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends type, the list and the stock dictionary in one call and returns the PropDict the
        /// service replies with. This operation has no out status parameter, so the returned
        /// dictionary is the only value that comes back.
        /// </summary>
        public PropDict SetTrayInfoList(uint type, PropArray list, PropDict stock) {
            return base.Channel.SetTrayInfoList(type, list, stock);
        }
        
        /// <summary>
        /// Starts the same three-argument call on the channel; EndSetTrayInfoList later returns the
        /// PropDict reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetTrayInfoList(uint type, PropArray list, PropDict stock, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetTrayInfoList(type, list, stock, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginSetTrayInfoList and returns its PropDict reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetTrayInfoList(System.IAsyncResult result) {
            return base.Channel.EndSetTrayInfoList(result);
        }
        
        /// <summary>
        /// Unpacks three values: index 0 is unboxed as uint, and indices 1 and 2 are cast to
        /// PropArray and PropDict. Reference casts accept null, so a null list or stock passes
        /// through to the channel unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSetTrayInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropArray list = ((PropArray)(inValues[1]));
            PropDict stock = ((PropDict)(inValues[2]));
            return this.BeginSetTrayInfoList(type, list, stock, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array, because this operation has only a return value and no out
        /// status.
        /// </summary>
        private object[] OnEndSetTrayInfoList(System.IAsyncResult result) {
            PropDict __ret = this.EndSetTrayInfoList(result);
            return new object[] {
                    __ret};
        }
        
        /// <summary>
        /// Raises SetTrayInfoListCompleted with the InvokeAsync outcome when at least one handler
        /// is attached.
        /// </summary>
        private void OnSetTrayInfoListCompleted(object state) {
            if ((this.SetTrayInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetTrayInfoListCompleted(this, new SetTrayInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void SetTrayInfoListAsync(uint type, PropArray list, PropDict stock) {
            this.SetTrayInfoListAsync(type, list, stock, null);
        }
        
        /// <summary>
        /// The array {type, list, stock} must keep this order, since OnBeginSetTrayInfoList reads
        /// each value by its index.
        /// </summary>
        public void SetTrayInfoListAsync(uint type, PropArray list, PropDict stock, object userState) {
            if ((this.onBeginSetTrayInfoListDelegate == null)) {
                this.onBeginSetTrayInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetTrayInfoList);
            }
            if ((this.onEndSetTrayInfoListDelegate == null)) {
                this.onEndSetTrayInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetTrayInfoList);
            }
            if ((this.onSetTrayInfoListCompletedDelegate == null)) {
                this.onSetTrayInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetTrayInfoListCompleted);
            }
            base.InvokeAsync(this.onBeginSetTrayInfoListDelegate, new object[] {
                        type,
                        list,
                        stock}, this.onEndSetTrayInfoListDelegate, this.onSetTrayInfoListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a type and a tray number and returns the service's PropDict reply. Both arguments
        /// are uint, so swapping them still compiles but sends the wrong values.
        /// </summary>
        public PropDict ReleaseTrayInfo(uint type, uint tray) {
            return base.Channel.ReleaseTrayInfo(type, tray);
        }
        
        /// <summary>
        /// Starts the same call on the channel without blocking; EndReleaseTrayInfo returns the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReleaseTrayInfo(uint type, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReleaseTrayInfo(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginReleaseTrayInfo and returns the PropDict reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndReleaseTrayInfo(System.IAsyncResult result) {
            return base.Channel.EndReleaseTrayInfo(result);
        }
        
        /// <summary>
        /// Index 0 is type and index 1 is tray. Both unbox as uint, so a change in order would not
        /// throw; it would silently swap the two values.
        /// </summary>
        private System.IAsyncResult OnBeginReleaseTrayInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            uint tray = ((uint)(inValues[1]));
            return this.BeginReleaseTrayInfo(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array holding the PropDict reply.
        /// </summary>
        private object[] OnEndReleaseTrayInfo(System.IAsyncResult result) {
            PropDict __ret = this.EndReleaseTrayInfo(result);
            return new object[] {
                    __ret};
        }
        
        /// <summary>
        /// Hands the InvokeAsync outcome to ReleaseTrayInfoCompleted subscribers, if any are
        /// attached.
        /// </summary>
        private void OnReleaseTrayInfoCompleted(object state) {
            if ((this.ReleaseTrayInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ReleaseTrayInfoCompleted(this, new ReleaseTrayInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReleaseTrayInfoAsync(uint type, uint tray) {
            this.ReleaseTrayInfoAsync(type, tray, null);
        }
        
        /// <summary>
        /// Builds {type, tray} in the order OnBeginReleaseTrayInfo expects, after making sure the
        /// three cached delegates exist.
        /// </summary>
        public void ReleaseTrayInfoAsync(uint type, uint tray, object userState) {
            if ((this.onBeginReleaseTrayInfoDelegate == null)) {
                this.onBeginReleaseTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginReleaseTrayInfo);
            }
            if ((this.onEndReleaseTrayInfoDelegate == null)) {
                this.onEndReleaseTrayInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndReleaseTrayInfo);
            }
            if ((this.onReleaseTrayInfoCompletedDelegate == null)) {
                this.onReleaseTrayInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseTrayInfoCompleted);
            }
            base.InvokeAsync(this.onBeginReleaseTrayInfoDelegate, new object[] {
                        type,
                        tray}, this.onEndReleaseTrayInfoDelegate, this.onReleaseTrayInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped calibration request. This operation reports status as
        /// ResourceResult, not as ServiceResult like the others here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStockCalibInfoResponse PrintServicePortType.getStockCalibInfo(getStockCalibInfoRequest request) {
            return base.Channel.getStockCalibInfo(request);
        }
        
        /// <summary>
        /// Wraps props in a request, calls the explicit member and splits the reply: status, a
        /// ResourceResult, goes out and info is returned.
        /// </summary>
        public PropDict getStockCalibInfo(PropDict props, out ResourceResult status) {
            getStockCalibInfoRequest inValue = new getStockCalibInfoRequest();
            inValue.props = props;
            getStockCalibInfoResponse retVal = ((PrintServicePortType)(this)).getStockCalibInfo(inValue);
            status = retVal.status;
            return retVal.info;
        }
        
        /// <summary>
        /// Explicit Begin member that passes the wrapped calibration request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetStockCalibInfo(getStockCalibInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStockCalibInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the wrapped request from props and starts it through the explicit Begin member;
        /// finish it with EndgetStockCalibInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStockCalibInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            getStockCalibInfoRequest inValue = new getStockCalibInfoRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetStockCalibInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole wrapped calibration response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getStockCalibInfoResponse PrintServicePortType.EndgetStockCalibInfo(System.IAsyncResult result) {
            return base.Channel.EndgetStockCalibInfo(result);
        }
        
        /// <summary>
        /// Splits the wrapped response into the out ResourceResult and the returned info
        /// dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetStockCalibInfo(System.IAsyncResult result, out ResourceResult status) {
            getStockCalibInfoResponse retVal = ((PrintServicePortType)(this)).EndgetStockCalibInfo(result);
            status = retVal.status;
            return retVal.info;
        }
        
        /// <summary>
        /// Casts index 0 to PropDict; a null props reaches the request unchanged.
        /// </summary>
        private System.IAsyncResult OnBegingetStockCalibInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetStockCalibInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// The ResourceResult placeholder from GetDefaultValueForInitialization is overwritten by
        /// the End call; the array holds status first, then info.
        /// </summary>
        private object[] OnEndgetStockCalibInfo(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict info = this.EndgetStockCalibInfo(result, out status);
            return new object[] {
                    status,
                    info};
        }
        
        /// <summary>
        /// Raises getStockCalibInfoCompleted with the results, error, cancel flag and user state,
        /// when a handler is attached.
        /// </summary>
        private void OngetStockCalibInfoCompleted(object state) {
            if ((this.getStockCalibInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStockCalibInfoCompleted(this, new getStockCalibInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void getStockCalibInfoAsync(PropDict props) {
            this.getStockCalibInfoAsync(props, null);
        }
        
        /// <summary>
        /// Prepares the cached delegates for the calibration helpers and starts the call with the
        /// one-element array {props}.
        /// </summary>
        public void getStockCalibInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetStockCalibInfoDelegate == null)) {
                this.onBegingetStockCalibInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStockCalibInfo);
            }
            if ((this.onEndgetStockCalibInfoDelegate == null)) {
                this.onEndgetStockCalibInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetStockCalibInfo);
            }
            if ((this.ongetStockCalibInfoCompletedDelegate == null)) {
                this.ongetStockCalibInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStockCalibInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetStockCalibInfoDelegate, new object[] {
                        props}, this.onEndgetStockCalibInfoDelegate, this.ongetStockCalibInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as GetTrayInfoList: the out status comes first, then type, and the call goes
        /// straight to the channel.
        /// </summary>
        public PropArray GetCalibrationList(out ServiceResult status, uint type) {
            return base.Channel.GetCalibrationList(out status, type);
        }
        
        /// <summary>
        /// Starts the calibration list call on the channel; only type is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCalibrationList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCalibrationList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call with the out status before the IAsyncResult, matching the channel method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetCalibrationList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetCalibrationList(out status, result);
        }
        
        /// <summary>
        /// Reads the single uint type at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetCalibrationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetCalibrationList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns {status, list}, with status at index 0 like the other operations that report a
        /// status.
        /// </summary>
        private object[] OnEndGetCalibrationList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray __ret = this.EndGetCalibrationList(out status, result);
            return new object[] {
                    status,
                    __ret};
        }
        
        /// <summary>
        /// Forwards the outcome to GetCalibrationListCompleted subscribers; with none attached, it
        /// is dropped.
        /// </summary>
        private void OnGetCalibrationListCompleted(object state) {
            if ((this.GetCalibrationListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCalibrationListCompleted(this, new GetCalibrationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCalibrationListAsync(uint type) {
            this.GetCalibrationListAsync(type, null);
        }
        
        /// <summary>
        /// Builds the one-element array {type} and starts the event-based call with the cached
        /// delegates.
        /// </summary>
        public void GetCalibrationListAsync(uint type, object userState) {
            if ((this.onBeginGetCalibrationListDelegate == null)) {
                this.onBeginGetCalibrationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetCalibrationList);
            }
            if ((this.onEndGetCalibrationListDelegate == null)) {
                this.onEndGetCalibrationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetCalibrationList);
            }
            if ((this.onGetCalibrationListCompletedDelegate == null)) {
                this.onGetCalibrationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCalibrationListCompleted);
            }
            base.InvokeAsync(this.onBeginGetCalibrationListDelegate, new object[] {
                        type}, this.onEndGetCalibrationListDelegate, this.onGetCalibrationListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends type with a PropDict and returns the PropDict reply. Here the list is a PropDict,
        /// unlike SetTrayInfoList, where it is a PropArray.
        /// </summary>
        public PropDict SetStkResourceList(uint type, PropDict list) {
            return base.Channel.SetStkResourceList(type, list);
        }
        
        /// <summary>
        /// Starts the same call on the channel; EndSetStkResourceList returns the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkResourceList(uint type, PropDict list, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkResourceList(type, list, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginSetStkResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetStkResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkResourceList(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as uint and casts index 1 to PropDict, in the order
        /// SetStkResourceListAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBeginSetStkResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict list = ((PropDict)(inValues[1]));
            return this.BeginSetStkResourceList(type, list, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array, since the reply is a single PropDict with no status.
        /// </summary>
        private object[] OnEndSetStkResourceList(System.IAsyncResult result) {
            PropDict __ret = this.EndSetStkResourceList(result);
            return new object[] {
                    __ret};
        }
        
        /// <summary>
        /// Raises SetStkResourceListCompleted with the InvokeAsync outcome, when a handler is
        /// attached.
        /// </summary>
        private void OnSetStkResourceListCompleted(object state) {
            if ((this.SetStkResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStkResourceListCompleted(this, new SetStkResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStkResourceListAsync(uint type, PropDict list) {
            this.SetStkResourceListAsync(type, list, null);
        }
        
        /// <summary>
        /// Builds {type, list} and starts the event-based call with the cached delegates.
        /// </summary>
        public void SetStkResourceListAsync(uint type, PropDict list, object userState) {
            if ((this.onBeginSetStkResourceListDelegate == null)) {
                this.onBeginSetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetStkResourceList);
            }
            if ((this.onEndSetStkResourceListDelegate == null)) {
                this.onEndSetStkResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetStkResourceList);
            }
            if ((this.onSetStkResourceListCompletedDelegate == null)) {
                this.onSetStkResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginSetStkResourceListDelegate, new object[] {
                        type,
                        list}, this.onEndSetStkResourceListDelegate, this.onSetStkResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that passes the wrapped SetStkCfResourceList request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse PrintServicePortType.SetStkCfResourceList(SetStkCfResourceListRequest request) {
            return base.Channel.SetStkCfResourceList(request);
        }
        
        /// <summary>
        /// Builds the request from four values and returns only the props member of the response,
        /// so the caller gets no separate status. bForce is copied into the request as given.
        /// </summary>
        public PropDict SetStkCfResourceList(uint type, string select, PropDict list, bool bForce) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).SetStkCfResourceList(inValue).props;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the wrapped request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills a new request with type, select, list and bForce, then starts it through the
        /// explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetStkCfResourceList(uint type, string select, PropDict list, bool bForce, System.AsyncCallback callback, object asyncState) {
            SetStkCfResourceListRequest inValue = new SetStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginSetStkCfResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetStkCfResourceListResponse PrintServicePortType.EndSetStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetStkCfResourceList(result);
        }
        
        /// <summary>
        /// Returns only props from the response, matching what the blocking overload returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetStkCfResourceList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndSetStkCfResourceList(result).props;
        }
        
        /// <summary>
        /// Reads four values by index: uint, string, PropDict and bool. The bool is unboxed, so
        /// index 3 must hold a boxed bool or the cast throws.
        /// </summary>
        private System.IAsyncResult OnBeginSetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict list = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginSetStkCfResourceList(type, select, list, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the props dictionary.
        /// </summary>
        private object[] OnEndSetStkCfResourceList(System.IAsyncResult result) {
            PropDict __ret = this.EndSetStkCfResourceList(result);
            return new object[] {
                    __ret};
        }
        
        /// <summary>
        /// Raises SetStkCfResourceListCompleted with the InvokeAsync outcome, when a handler is
        /// attached.
        /// </summary>
        private void OnSetStkCfResourceListCompleted(object state) {
            if ((this.SetStkCfResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetStkCfResourceListCompleted(this, new SetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetStkCfResourceListAsync(uint type, string select, PropDict list, bool bForce) {
            this.SetStkCfResourceListAsync(type, select, list, bForce, null);
        }
        
        /// <summary>
        /// Builds {type, select, list, bForce} in the order OnBeginSetStkCfResourceList reads, then
        /// starts the call.
        /// </summary>
        public void SetStkCfResourceListAsync(uint type, string select, PropDict list, bool bForce, object userState) {
            if ((this.onBeginSetStkCfResourceListDelegate == null)) {
                this.onBeginSetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetStkCfResourceList);
            }
            if ((this.onEndSetStkCfResourceListDelegate == null)) {
                this.onEndSetStkCfResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetStkCfResourceList);
            }
            if ((this.onSetStkCfResourceListCompletedDelegate == null)) {
                this.onSetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkCfResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginSetStkCfResourceListDelegate, new object[] {
                        type,
                        select,
                        list,
                        bForce}, this.onEndSetStkCfResourceListDelegate, this.onSetStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the wrapped edit request; it passes the message to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse PrintServicePortType.EditStkCfResourceList(EditStkCfResourceListRequest request) {
            return base.Channel.EditStkCfResourceList(request);
        }
        
        /// <summary>
        /// Builds a request that carries both listsrc and listdist along with type, select and
        /// bForce, and returns only props from the response. Both dictionaries are passed in the
        /// given order; swapping them still compiles because they share a type.
        /// </summary>
        public PropDict EditStkCfResourceList(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).EditStkCfResourceList(inValue).props;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the wrapped edit request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the edit request the same way the blocking overload does and starts it through the
        /// explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditStkCfResourceList(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce, System.AsyncCallback callback, object asyncState) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginEditStkCfResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole wrapped edit response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse PrintServicePortType.EndEditStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndEditStkCfResourceList(result);
        }
        
        /// <summary>
        /// Finishes an edit started by BeginEditStkCfResourceList and returns only props from the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditStkCfResourceList(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndEditStkCfResourceList(result).props;
        }
    }
}
