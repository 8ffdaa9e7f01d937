/*
 * Exposes the remote print service's channel with three ways to call each operation: a blocking
 * call, a Begin/End pair built on IAsyncResult, and an event-based XxxAsync method that raises an
 * XxxCompleted event. Where the contract uses request/response message types, an explicit
 * PrintServicePortType member forwards the message to base.Channel, and public overloads pack
 * loose arguments into the request and return the response's result field. The event path runs
 * XxxAsync, then ClientBase.InvokeAsync, then OnBeginXxx turning an object[] into a Begin call,
 * then OnEndXxx packing End's results into an object[], then OnXxxCompleted raising the event.
 * Each operation's three delegates are created on first use and cached in fields.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Completes a changeUnitConfig call started by BeginchangeUnitConfig; this contract
        /// returns ServiceResult directly, so no response wrapper is unpacked here, unlike the
        /// setUnitSearchHost and Patlite operations. A service fault or communication failure is
        /// raised as an exception from this End call, not from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndchangeUnitConfig(System.IAsyncResult result) {
            return base.Channel.EndchangeUnitConfig(result);
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in changeUnitConfigAsync: index 0 must be a
        /// boxed ulong and index 1 the PropArray. The (ulong) cast is an unboxing conversion, so a
        /// boxed int such as 5 at index 0 would throw InvalidCastException rather than convert.
        /// </summary>
        private System.IAsyncResult OnBeginchangeUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ulong infoVersion = ((ulong)(inValues[0]));
            PropArray unitList = ((PropArray)(inValues[1]));
            return this.BeginchangeUnitConfig(infoVersion, unitList, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the operation has finished; the one-element array becomes
        /// InvokeAsyncCompletedEventArgs.Results. If EndchangeUnitConfig throws, InvokeAsync
        /// reports that exception through the completion's Error instead of throwing it to the
        /// caller of changeUnitConfigAsync.
        /// </summary>
        private object[] OnEndchangeUnitConfig(System.IAsyncResult result) {
            ServiceResult retVal = this.EndchangeUnitConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the SynchronizationContext captured when the
        /// call began, so a handler started from a UI thread runs on that thread. With no
        /// subscriber the result, including any Error, goes nowhere; otherwise the generic
        /// completion args are repackaged into changeUnitConfigCompletedEventArgs with the same
        /// results, error, cancel flag and user state.
        /// </summary>
        private void OnchangeUnitConfigCompleted(object state) {
            if ((this.changeUnitConfigCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.changeUnitConfigCompleted(this, new changeUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so changeUnitConfigCompleted handlers see UserState as null and
        /// cannot tell overlapping calls apart by it.
        /// </summary>
        public void changeUnitConfigAsync(ulong infoVersion, PropArray unitList) {
            this.changeUnitConfigAsync(infoVersion, unitList, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued; the outcome arrives only through
        /// changeUnitConfigCompleted.
        /// </summary>
        public void changeUnitConfigAsync(ulong infoVersion, PropArray unitList, object userState) {
            // Each delegate is built once per client and cached, so repeated calls reuse the same
            // instances instead of allocating new ones.
            if ((this.onBeginchangeUnitConfigDelegate == null)) {
                this.onBeginchangeUnitConfigDelegate = new BeginOperationDelegate(this.OnBeginchangeUnitConfig);
            }
            if ((this.onEndchangeUnitConfigDelegate == null)) {
                this.onEndchangeUnitConfigDelegate = new EndOperationDelegate(this.OnEndchangeUnitConfig);
            }
            if ((this.onchangeUnitConfigCompletedDelegate == null)) {
                this.onchangeUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUnitConfigCompleted);
            }
            // The element order infoVersion, unitList must match the indexes
            // OnBeginchangeUnitConfig reads; reordering one side without the other fails with an
            // invalid cast when the call starts.
            base.InvokeAsync(this.onBeginchangeUnitConfigDelegate, new object[] {
                        infoVersion,
                        unitList}, this.onEndchangeUnitConfigDelegate, this.onchangeUnitConfigCompletedDelegate, userState);
        }
        
      

         /// <summary>
         /// Explicit interface member that takes and returns the message wrapper types; it is
         /// reachable only through a PrintServicePortType reference, which is why the public
         /// overloads cast this before calling it.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse PrintServicePortType.setUnitSearchHost(setUnitSearchHostRequest request)
        {
            return base.Channel.setUnitSearchHost(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives: copies the four arguments onto a new request, sends it,
        /// and returns only the response's result field.
        /// </summary>
        public ServiceResult setUnitSearchHost(string address, uint type, uint autoSearch, string comment) {
              setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.address = address;
            inValue.type = type;
            inValue.autoSearch = autoSearch;
            inValue.comment = comment;
            // The cast to the interface is what selects the explicit member; calling
            // setUnitSearchHost(inValue) on this would not compile because the only public
            // overload takes four loose arguments.
            setUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).setUnitSearchHost(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Hands the callback and asyncState through to the channel unchanged; the wrapped response
        /// is retrieved later by the explicit EndsetUnitSearchHost.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetUnitSearchHost(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it; the returned
        /// IAsyncResult must later be passed to EndsetUnitSearchHost to get the result or to
        /// receive any failure as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUnitSearchHost(string address, uint type, uint autoSearch, string comment, System.AsyncCallback callback, object asyncState) {
           setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.address = address;
            inValue.type = type;
            inValue.autoSearch = autoSearch;
            inValue.comment = comment;
            return ((PrintServicePortType)(this)).BeginsetUnitSearchHost(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response wrapper; the public EndsetUnitSearchHost below reduces it to
        /// its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse PrintServicePortType.EndsetUnitSearchHost(System.IAsyncResult result)
        {
            return base.Channel.EndsetUnitSearchHost(result);
        }
        
        /// <summary>
        /// Unwraps response.result exactly as the blocking overload does, so both paths hand
        /// callers the same ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetUnitSearchHost(System.IAsyncResult result) {
            setUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).EndsetUnitSearchHost(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the boxed arguments in the order setUnitSearchHostAsync packed them: 0 address, 1
        /// type, 2 autoSearch, 3 comment. Because type and autoSearch are both uint, swapping those
        /// two positions would still unbox cleanly and send each value to the other field instead
        /// of failing.
        /// </summary>
        private System.IAsyncResult OnBeginsetUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            uint type = ((uint)(inValues[1]));
            uint autoSearch = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            return this.BeginsetUnitSearchHost(address, type, autoSearch, comment, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single ServiceResult as Results[0] for setUnitSearchHostCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetUnitSearchHost(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetUnitSearchHost(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured SynchronizationContext; without a subscriber to
        /// setUnitSearchHostCompleted, the result and any Error are not reported anywhere.
        /// </summary>
        private void OnsetUnitSearchHostCompleted(object state) {
            if ((this.setUnitSearchHostCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setUnitSearchHostCompleted(this, new setUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so completion handlers receive UserState as null.
        /// </summary>
        public void setUnitSearchHostAsync(string address, uint type, uint autoSearch, string comment) {
            this.setUnitSearchHostAsync(address, type, autoSearch, comment, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call through InvokeAsync and
        /// returns without waiting.
        /// </summary>
        public void setUnitSearchHostAsync(string address, uint type, uint autoSearch, string comment, object userState) {
            if ((this.onBeginsetUnitSearchHostDelegate == null)) {
                this.onBeginsetUnitSearchHostDelegate = new BeginOperationDelegate(this.OnBeginsetUnitSearchHost);
            }
            if ((this.onEndsetUnitSearchHostDelegate == null)) {
                this.onEndsetUnitSearchHostDelegate = new EndOperationDelegate(this.OnEndsetUnitSearchHost);
            }
            if ((this.onsetUnitSearchHostCompletedDelegate == null)) {
                this.onsetUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUnitSearchHostCompleted);
            }
            // Four elements in the order address, type, autoSearch, comment, matching indexes 0 to
            // 3 in OnBeginsetUnitSearchHost.
            base.InvokeAsync(this.onBeginsetUnitSearchHostDelegate, new object[] {
                        address,
                        type,
                        autoSearch,
                        comment}, this.onEndsetUnitSearchHostDelegate, this.onsetUnitSearchHostCompletedDelegate, userState);
        }
        
      
         /// <summary>
         /// Explicit interface member taking the removeUnitSearchHost message wrapper; the public
         /// overloads reach it through an interface cast.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse PrintServicePortType.removeUnitSearchHost(removeUnitSearchHostRequest request)
        {
            return base.Channel.removeUnitSearchHost(request);
        }
        
        /// <summary>
        /// The request carries only the address, so removal is selected by address alone; type and
        /// comment used when setting are not sent.
        /// </summary>
        public ServiceResult removeUnitSearchHost(string address) {
           removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.address = address;
            removeUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).removeUnitSearchHost(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremoveUnitSearchHost(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUnitSearchHost(string address, System.AsyncCallback callback, object asyncState) {
             removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.address = address;
            return ((PrintServicePortType)(this)).BeginremoveUnitSearchHost(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse PrintServicePortType.EndremoveUnitSearchHost(System.IAsyncResult result)
        {
            return base.Channel.EndremoveUnitSearchHost(result);
        }
        
        /// <summary>
        /// Takes the response wrapper from the explicit End member and returns its result field,
        /// matching the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveUnitSearchHost(System.IAsyncResult result) {
             removeUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).EndremoveUnitSearchHost(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 must hold the address string; a null address unboxes as null because string is a
        /// reference type, and is sent as is.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            return this.BeginremoveUnitSearchHost(address, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of removeUnitSearchHostCompletedEventArgs.
        /// </summary>
        private object[] OnEndremoveUnitSearchHost(System.IAsyncResult result) {
            ServiceResult retVal = this.EndremoveUnitSearchHost(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the SynchronizationContext captured by InvokeAsync; with no handler
        /// attached the outcome and any Error are discarded.
        /// </summary>
        private void OnremoveUnitSearchHostCompleted(object state) {
            if ((this.removeUnitSearchHostCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.removeUnitSearchHostCompleted(this, new removeUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeUnitSearchHostAsync(string address) {
            this.removeUnitSearchHostAsync(address, null);
        }
        
        /// <summary>
        /// Delegates are built once and reused; the one-element array matches the single index
        /// OnBeginremoveUnitSearchHost reads.
        /// </summary>
        public void removeUnitSearchHostAsync(string address, object userState) {
            if ((this.onBeginremoveUnitSearchHostDelegate == null)) {
                this.onBeginremoveUnitSearchHostDelegate = new BeginOperationDelegate(this.OnBeginremoveUnitSearchHost);
            }
            if ((this.onEndremoveUnitSearchHostDelegate == null)) {
                this.onEndremoveUnitSearchHostDelegate = new EndOperationDelegate(this.OnEndremoveUnitSearchHost);
            }
            if ((this.onremoveUnitSearchHostCompletedDelegate == null)) {
                this.onremoveUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUnitSearchHostCompleted);
            }
            base.InvokeAsync(this.onBeginremoveUnitSearchHostDelegate, new object[] {
                        address}, this.onEndremoveUnitSearchHostDelegate, this.onremoveUnitSearchHostCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query with no input; the contract returns the host list as the return value and
        /// a ServiceResult through status, both filled from the same reply.
        /// </summary>
        public PropArray getUnitSearchHostList(out ServiceResult status) {
            return base.Channel.getUnitSearchHostList(out status);
        }
        
        /// <summary>
        /// The operation has no arguments, so the channel's Begin method is called directly with no
        /// request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUnitSearchHostList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUnitSearchHostList(callback, asyncState);
        }
        
        /// <summary>
        /// status comes before the IAsyncResult, following the contract's End signature; it is
        /// assigned from the reply together with the returned PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetUnitSearchHostList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetUnitSearchHostList(out status, result);
        }
        
        /// <summary>
        /// inValues is not read, which is why getUnitSearchHostListAsync passes null instead of an
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetUnitSearchHostList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetUnitSearchHostList(callback, asyncState);
        }
        
        /// <summary>
        /// Returns status at index 0 and the list at index 1; anything reading Results from
        /// getUnitSearchHostListCompletedEventArgs relies on these positions, so swapping them
        /// would hand a ServiceResult where a PropArray is expected.
        /// </summary>
        private object[] OnEndgetUnitSearchHostList(System.IAsyncResult result) {
           // Starts status at default(ServiceResult); the End call overwrites it through the out
           // parameter.
           ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetUnitSearchHostList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured SynchronizationContext; Results carries two elements here,
        /// status then list, unlike the single-result operations.
        /// </summary>
        private void OngetUnitSearchHostListCompleted(object state) {
            if ((this.getUnitSearchHostListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUnitSearchHostListCompleted(this, new getUnitSearchHostListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void getUnitSearchHostListAsync() {
            this.getUnitSearchHostListAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use; the second argument to InvokeAsync is null because
        /// the Begin adapter ignores its input array.
        /// </summary>
        public void getUnitSearchHostListAsync(object userState) {
            if ((this.onBegingetUnitSearchHostListDelegate == null)) {
                this.onBegingetUnitSearchHostListDelegate = new BeginOperationDelegate(this.OnBegingetUnitSearchHostList);
            }
            if ((this.onEndgetUnitSearchHostListDelegate == null)) {
                this.onEndgetUnitSearchHostListDelegate = new EndOperationDelegate(this.OnEndgetUnitSearchHostList);
            }
            if ((this.ongetUnitSearchHostListCompletedDelegate == null)) {
                this.ongetUnitSearchHostListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUnitSearchHostListCompleted);
            }
            base.InvokeAsync(this.onBegingetUnitSearchHostListDelegate, null, this.onEndgetUnitSearchHostListDelegate, this.ongetUnitSearchHostListCompletedDelegate, userState);
        }
        
         /// <summary>
         /// Explicit interface member taking the addPatlite message wrapper; public overloads reach
         /// it through an interface cast.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse PrintServicePortType.addPatlite(addPatliteRequest request)
        {
            return base.Channel.addPatlite(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives: sends address, port, enabled flag and iotId in a new
        /// request and returns the response's result field. The fully qualified type names refer to
        /// the same namespace types used unqualified elsewhere in this class.
        /// </summary>
        public ServiceResult addPatlite(string addr, uint port, bool enabled, uint iotId) {
            TalviTec.PPSP.PrintService.addPatliteRequest inValue = new addPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            TalviTec.PPSP.PrintService.addPatliteResponse retVal = ((PrintServicePortType)(this)).addPatlite(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddPatlite(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same four-field request as the blocking addPatlite and starts it; pass the
        /// returned IAsyncResult to EndaddPatlite to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddPatlite(string addr, uint port, bool enabled, uint iotId, System.AsyncCallback callback, object asyncState) {
            addPatliteRequest inValue = new addPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BeginaddPatlite(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse PrintServicePortType.EndaddPatlite(System.IAsyncResult result)
        {
            return base.Channel.EndaddPatlite(result);
        }
        
        /// <summary>
        /// Returns the result field of the wrapper returned by the explicit End member; a failed
        /// call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddPatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.addPatliteResponse retVal = ((PrintServicePortType)(this)).EndaddPatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index order is 0 addr, 1 port, 2 enabled, 3 iotId. Index 2 must be a boxed bool, while
        /// port and iotId are both uint, so swapping those two would unbox without error and send
        /// each value in the other's field.
        /// </summary>
        private System.IAsyncResult OnBeginaddPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            uint port = ((uint)(inValues[1]));
            bool enabled = ((bool)(inValues[2]));
            uint iotId = ((uint)(inValues[3]));
            return this.BeginaddPatlite(addr, port, enabled, iotId, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of addPatliteCompletedEventArgs.
        /// </summary>
        private object[] OnEndaddPatlite(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured SynchronizationContext; without an addPatliteCompleted subscriber
        /// the outcome and any Error are discarded.
        /// </summary>
        private void OnaddPatliteCompleted(object state) {
            if ((this.addPatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addPatliteCompleted(this, new addPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void addPatliteAsync(string addr, uint port, bool enabled, uint iotId) {
            this.addPatliteAsync(addr, port, enabled, iotId, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and returns once the call is queued.
        /// </summary>
        public void addPatliteAsync(string addr, uint port, bool enabled, uint iotId, object userState) {
            if ((this.onBeginaddPatliteDelegate == null)) {
                this.onBeginaddPatliteDelegate = new BeginOperationDelegate(this.OnBeginaddPatlite);
            }
            if ((this.onEndaddPatliteDelegate == null)) {
                this.onEndaddPatliteDelegate = new EndOperationDelegate(this.OnEndaddPatlite);
            }
            if ((this.onaddPatliteCompletedDelegate == null)) {
                this.onaddPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddPatliteCompleted);
            }
            // Element order addr, port, enabled, iotId must match the indexes OnBeginaddPatlite
            // reads.
            base.InvokeAsync(this.onBeginaddPatliteDelegate, new object[] {
                        addr,
                        port,
                        enabled,
                        iotId}, this.onEndaddPatliteDelegate, this.onaddPatliteCompletedDelegate, userState);
        }
        
         /// <summary>
         /// Explicit interface member for the editPatlite wrapper. Its request has the same four
         /// fields as addPatlite's, so only the request type decides which service operation runs.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editPatliteResponse PrintServicePortType.editPatlite(editPatliteRequest request)
        {
            return base.Channel.editPatlite(request);
        }
        
        /// <summary>
        /// Blocking edit with the same argument list as addPatlite; it sends an editPatliteRequest
        /// and returns the response's result field.
        /// </summary>
        public ServiceResult editPatlite(string addr, uint port, bool enabled, uint iotId) {
             TalviTec.PPSP.PrintService.editPatliteRequest inValue = new editPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            TalviTec.PPSP.PrintService.editPatliteResponse retVal = ((PrintServicePortType)(this)).editPatlite(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditPatlite(editPatliteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegineditPatlite(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same request construction as the blocking editPatlite, started without waiting;
        /// EndeditPatlite finishes it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditPatlite(string addr, uint port, bool enabled, uint iotId, System.AsyncCallback callback, object asyncState) {
            editPatliteRequest inValue = new editPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BegineditPatlite(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editPatliteResponse PrintServicePortType.EndeditPatlite(System.IAsyncResult result)
        {
            return base.Channel.EndeditPatlite(result);
        }
        
        /// <summary>
        /// Unwraps result from the response just as the blocking overload does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditPatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.editPatliteResponse retVal = ((PrintServicePortType)(this)).EndeditPatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads 0 addr, 1 port, 2 enabled, 3 iotId, the same layout as the add adapter; the two
        /// uint positions can be confused without any cast error.
        /// </summary>
        private System.IAsyncResult OnBegineditPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            uint port = ((uint)(inValues[1]));
            bool enabled = ((bool)(inValues[2]));
            uint iotId = ((uint)(inValues[3]));
            return this.BegineditPatlite(addr, port, enabled, iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as Results[0] for editPatliteCompletedEventArgs.
        /// </summary>
        private object[] OnEndeditPatlite(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured SynchronizationContext; with no handler the outcome and any
        /// Error go unreported.
        /// </summary>
        private void OneditPatliteCompleted(object state) {
            if ((this.editPatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.editPatliteCompleted(this, new editPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the edit with a null userState.
        /// </summary>
        public void editPatliteAsync(string addr, uint port, bool enabled, uint iotId) {
            this.editPatliteAsync(addr, port, enabled, iotId, null);
        }
        
        /// <summary>
        /// Delegates are built once per client and reused by later edits.
        /// </summary>
        public void editPatliteAsync(string addr, uint port, bool enabled, uint iotId, object userState) {
            if ((this.onBegineditPatliteDelegate == null)) {
                this.onBegineditPatliteDelegate = new BeginOperationDelegate(this.OnBegineditPatlite);
            }
            if ((this.onEndeditPatliteDelegate == null)) {
                this.onEndeditPatliteDelegate = new EndOperationDelegate(this.OnEndeditPatlite);
            }
            if ((this.oneditPatliteCompletedDelegate == null)) {
                this.oneditPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditPatliteCompleted);
            }
            // Order addr, port, enabled, iotId matches OnBegineditPatlite's indexes 0 to 3.
            base.InvokeAsync(this.onBegineditPatliteDelegate, new object[] {
                        addr,
                        port,
                        enabled,
                        iotId}, this.onEndeditPatliteDelegate, this.oneditPatliteCompletedDelegate, userState);
        }
        
         /// <summary>
         /// Explicit interface member taking the removePatlite wrapper.
         /// </summary>
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removePatliteResponse PrintServicePortType.removePatlite(removePatliteRequest request)
        {
            return base.Channel.removePatlite(request);
        }
        
        /// <summary>
        /// Removal is selected by address alone; port, enabled and iotId are not sent.
        /// </summary>
        public ServiceResult removePatlite(string addr) {
              TalviTec.PPSP.PrintService.removePatliteRequest inValue = new removePatliteRequest();
            inValue.addr = addr;
            TalviTec.PPSP.PrintService.removePatliteResponse retVal = ((PrintServicePortType)(this)).removePatlite(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremovePatlite(removePatliteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginremovePatlite(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremovePatlite(string addr, System.AsyncCallback callback, object asyncState) {
             TalviTec.PPSP.PrintService.removePatliteRequest inValue = new removePatliteRequest();
            inValue.addr = addr;
            return ((PrintServicePortType)(this)).BeginremovePatlite(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removePatliteResponse PrintServicePortType.EndremovePatlite(System.IAsyncResult result)
        {
            return base.Channel.EndremovePatlite(result);
        }
        
        /// <summary>
        /// Returns the result field of the response from the explicit End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremovePatlite(System.IAsyncResult result) {
             TalviTec.PPSP.PrintService.removePatliteResponse retVal = ((PrintServicePortType)(this)).EndremovePatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 holds the address string passed to removePatliteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremovePatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            return this.BeginremovePatlite(addr, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of removePatliteCompletedEventArgs.
        /// </summary>
        private object[] OnEndremovePatlite(System.IAsyncResult result) {
            ServiceResult retVal = this.EndremovePatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured SynchronizationContext; without a subscriber the outcome is not
        /// reported.
        /// </summary>
        private void OnremovePatliteCompleted(object state) {
            if ((this.removePatliteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.removePatliteCompleted(this, new removePatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removePatliteAsync(string addr) {
            this.removePatliteAsync(addr, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call with a one-element
        /// argument array.
        /// </summary>
        public void removePatliteAsync(string addr, object userState) {
            if ((this.onBeginremovePatliteDelegate == null)) {
                this.onBeginremovePatliteDelegate = new BeginOperationDelegate(this.OnBeginremovePatlite);
            }
            if ((this.onEndremovePatliteDelegate == null)) {
                this.onEndremovePatliteDelegate = new EndOperationDelegate(this.OnEndremovePatlite);
            }
            if ((this.onremovePatliteCompletedDelegate == null)) {
                this.onremovePatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremovePatliteCompleted);
            }
            base.InvokeAsync(this.onBeginremovePatliteDelegate, new object[] {
                        addr}, this.onEndremovePatliteDelegate, this.onremovePatliteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking query with no input; the list is returned and the ServiceResult comes back
        /// through status from the same reply.
        /// </summary>
        public PropArray getPatliteList(out ServiceResult status) {
            return base.Channel.getPatliteList(out status);
        }
        
        /// <summary>
        /// No arguments, so the channel's Begin method is used directly without a request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPatliteList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPatliteList(callback, asyncState);
        }
        
        /// <summary>
        /// status precedes the IAsyncResult as in the contract's End signature and is filled from
        /// the reply with the list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetPatliteList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPatliteList(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, matching the null argument array passed by getPatliteListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPatliteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetPatliteList(callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status at index 0 and list at index 1; getPatliteListCompletedEventArgs
        /// consumers depend on these positions.
        /// </summary>
        private object[] OnEndgetPatliteList(System.IAsyncResult result) {
            // default(ServiceResult) is only a starting value; the End call replaces it through
            // out.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetPatliteList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured SynchronizationContext with a two-element Results array.
        /// </summary>
        private void OngetPatliteListCompleted(object state) {
            if ((this.getPatliteListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPatliteListCompleted(this, new getPatliteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void getPatliteListAsync() {
            this.getPatliteListAsync(null);
        }
        
        /// <summary>
        /// Delegates are cached on first use; InvokeAsync receives null for the argument array
        /// because the Begin adapter reads none.
        /// </summary>
        public void getPatliteListAsync(object userState) {
            if ((this.onBegingetPatliteListDelegate == null)) {
                this.onBegingetPatliteListDelegate = new BeginOperationDelegate(this.OnBegingetPatliteList);
            }
            if ((this.onEndgetPatliteListDelegate == null)) {
                this.onEndgetPatliteListDelegate = new EndOperationDelegate(this.OnEndgetPatliteList);
            }
            if ((this.ongetPatliteListCompletedDelegate == null)) {
                this.ongetPatliteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPatliteListCompleted);
            }
            base.InvokeAsync(this.onBegingetPatliteListDelegate, null, this.onEndgetPatliteListDelegate, this.ongetPatliteListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the PropDict directly to the channel; this contract has no request wrapper and
        /// returns ServiceResult as is.
        /// </summary>
        public ServiceResult startBackup(PropDict dict) {
            return base.Channel.startBackup(dict);
        }
        
        /// <summary>
        /// Starts startBackup with the dictionary unchanged; EndstartBackup retrieves the
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartBackup(PropDict dict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartBackup(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's ServiceResult directly; a failed call throws here instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstartBackup(System.IAsyncResult result) {
            return base.Channel.EndstartBackup(result);
        }
        
        /// <summary>
        /// Index 0 must hold the PropDict passed to startBackupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginstartBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginstartBackup(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of startBackupCompletedEventArgs.
        /// </summary>
        private object[] OnEndstartBackup(System.IAsyncResult result) {
            ServiceResult retVal = this.EndstartBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured SynchronizationContext; with no handler attached the outcome and
        /// any Error are discarded.
        /// </summary>
        private void OnstartBackupCompleted(object state) {
            if ((this.startBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.startBackupCompleted(this, new startBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the backup request with a null userState.
        /// </summary>
        public void startBackupAsync(PropDict dict) {
            this.startBackupAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call and returns immediately.
        /// </summary>
        public void startBackupAsync(PropDict dict, object userState) {
            if ((this.onBeginstartBackupDelegate == null)) {
                this.onBeginstartBackupDelegate = new BeginOperationDelegate(this.OnBeginstartBackup);
            }
            if ((this.onEndstartBackupDelegate == null)) {
                this.onEndstartBackupDelegate = new EndOperationDelegate(this.OnEndstartBackup);
            }
            if ((this.onstartBackupCompletedDelegate == null)) {
                this.onstartBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartBackupCompleted);
            }
            // One-element array holding dict, read back at index 0 by OnBeginstartBackup.
            base.InvokeAsync(this.onBeginstartBackupDelegate, new object[] {
                        dict}, this.onEndstartBackupDelegate, this.onstartBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no arguments that returns the channel's ServiceResult directly.
        /// </summary>
        public ServiceResult cancelBackup() {
            return base.Channel.cancelBackup();
        }
        
        /// <summary>
        /// No arguments, so only the callback and state are passed to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelBackup(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelBackup(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult from the channel; a failed call throws here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelBackup(System.IAsyncResult result) {
            return base.Channel.EndcancelBackup(result);
        }
        
        /// <summary>
        /// inValues is not read, since the operation takes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegincancelBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelBackup(callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of cancelBackupCompletedEventArgs.
        /// </summary>
        private object[] OnEndcancelBackup(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the captured SynchronizationContext; without a cancelBackupCompleted
        /// subscriber the outcome goes unreported.
        /// </summary>
        private void OncancelBackupCompleted(object state) {
            if ((this.cancelBackupCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelBackupCompleted(this, new cancelBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts cancelBackup with a null userState, so completion handlers see UserState as null.
        /// </summary>
        public void cancelBackupAsync() {
            this.cancelBackupAsync(null);
        }
   
    }
}
