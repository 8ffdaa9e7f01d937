/*
 * Wraps the remote print service's operations for SNMP, IPP, Bonjour and IPDS settings so callers
 * can work with plain request and response objects. Each operation has up to four forms, all
 * routed through the channel from the ClientBase base class: a blocking call, a Begin/End pair,
 * and an event-based Async method. The public wrappers put the caller's argument into a request
 * wrapper type, call the explicit interface member that talks to the channel, and take the inner
 * response out of the returned wrapper. The Async methods build begin, end and completion
 * delegates on first use and store them in fields for later calls. They then hand those delegates
 * to ClientBase.InvokeAsync, which raises the matching Completed event when the call finishes.
 */
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Passes a null user state. The completed event for this call will report UserState as
        /// null, so handlers cannot use it to tell this call apart from others started the same
        /// way.
        /// </summary>
        public void setSnmpSettingsInfoAsync(setSnmpSettingsInfo setSnmpSettingsInfo) {
            this.setSnmpSettingsInfoAsync(setSnmpSettingsInfo, null);
        }
        
        /// <summary>
        /// Starts the SNMP settings update without blocking. The result arrives only through the
        /// completion delegate, which runs after InvokeAsync has called the begin and end delegates
        /// in turn.
        /// </summary>
        public void setSnmpSettingsInfoAsync(setSnmpSettingsInfo setSnmpSettingsInfo, object userState) {
            // Each of the three delegates is built the first time any call needs it and is then
            // kept in a field on this client. Later calls reuse the same instances instead of
            // creating new ones each time.
            if ((this.onBeginsetSnmpSettingsInfoDelegate == null)) {
                this.onBeginsetSnmpSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetSnmpSettingsInfo);
            }
            if ((this.onEndsetSnmpSettingsInfoDelegate == null)) {
                this.onEndsetSnmpSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetSnmpSettingsInfo);
            }
            if ((this.onsetSnmpSettingsInfoCompletedDelegate == null)) {
                this.onsetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSnmpSettingsInfoCompleted);
            }
            // The one-element array is the inValues argument later given to the begin delegate, so
            // the argument's position here must match the index that delegate reads. InvokeAsync
            // runs begin, then end, and then posts the completion callback through the
            // synchronization context it captured. On a UI thread, the Completed event is
            // therefore raised on that thread.
            base.InvokeAsync(this.onBeginsetSnmpSettingsInfoDelegate, new object[] {
                        setSnmpSettingsInfo}, this.onEndsetSnmpSettingsInfoDelegate, this.onsetSnmpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that makes the actual remote call with the wrapper request. It
        /// can only be reached through a PrintServicePortType reference, which is why the public
        /// wrappers below cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIppSettingsInfoResponse1 PrintServicePortType.getIppSettingsInfo(getIppSettingsInfoRequest request) {
            return base.Channel.getIppSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking call that returns the inner response instead of the wrapper. For an argument x
        /// it builds a request with getIppSettingsInfo set to x, sends it, and returns the
        /// getIppSettingsInfoResponse field of the wrapper it gets back. Faults raised by the
        /// channel reach the caller unchanged.
        /// </summary>
        public getIppSettingsInfoResponse getIppSettingsInfo(getIppSettingsInfo getIppSettingsInfo1) {
            getIppSettingsInfoRequest inValue = new getIppSettingsInfoRequest();
            inValue.getIppSettingsInfo = getIppSettingsInfo1;
            // The cast is needed because the public overload and the interface member share a name
            // but take different parameter types. Without the cast, this call would not resolve to
            // the explicit implementation that talks to the channel.
            return ((PrintServicePortType)(this)).getIppSettingsInfo(inValue).getIppSettingsInfoResponse;
        }
        
        /// <summary>
        /// Starts the remote call on the channel. The IAsyncResult it returns must later be passed
        /// to the matching End member on this same client to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetIppSettingsInfo(getIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIppSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start that takes the plain argument. It wraps the argument in a request
        /// exactly as the blocking form does, so a maintainer who changes that wrapping should
        /// change both places.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIppSettingsInfo(getIppSettingsInfo getIppSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getIppSettingsInfoRequest inValue = new getIppSettingsInfoRequest();
            inValue.getIppSettingsInfo = getIppSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetIppSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by the matching Begin and returns the wrapper response. Any
        /// fault from the remote call is raised here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIppSettingsInfoResponse1 PrintServicePortType.EndgetIppSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetIppSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the response produced by the explicit End member. The caller gets the inner
        /// getIppSettingsInfoResponse, which is the same type the blocking form returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getIppSettingsInfoResponse EndgetIppSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetIppSettingsInfo(result).getIppSettingsInfoResponse;
        }
        
        /// <summary>
        /// Adapter that fits the BeginOperationDelegate signature InvokeAsync expects. It reads
        /// element 0 of the array built in getIppSettingsInfoAsync. A cast error here would mean
        /// that array held something other than a getIppSettingsInfo.
        /// </summary>
        private System.IAsyncResult OnBegingetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getIppSettingsInfo inValue = ((getIppSettingsInfo)(inValues[0]));
            return this.BegingetIppSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter for EndOperationDelegate. It puts the single response into a one-element array,
        /// and InvokeAsync passes that array on as Results to the completion callback.
        /// </summary>
        private object[] OnEndgetIppSettingsInfo(System.IAsyncResult result) {
            getIppSettingsInfoResponse retVal = this.EndgetIppSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getIppSettingsInfoCompleted only when a handler is attached. With no subscriber,
        /// the result, any error and the user state are dropped without notice.
        /// </summary>
        private void OngetIppSettingsInfoCompleted(object state) {
            if ((this.getIppSettingsInfoCompleted != null)) {
                // The state InvokeAsync passes to the callback is its own completed-event args
                // object, which carries Results, Error, Cancelled and UserState. These are copied
                // into the operation-specific args type that handlers receive.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getIppSettingsInfoCompleted(this, new getIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that supplies null as the user state.
        /// </summary>
        public void getIppSettingsInfoAsync(getIppSettingsInfo getIppSettingsInfo) {
            this.getIppSettingsInfoAsync(getIppSettingsInfo, null);
        }
        
        /// <summary>
        /// Worked example: getIppSettingsInfoAsync(x, "a") sends {x} into InvokeAsync.
        /// OnBegingetIppSettingsInfo casts element 0 back to x and wraps it.
        /// OnEndgetIppSettingsInfo returns {r}, where r is the unwrapped response. The handler then
        /// receives args built from Results {r}, with UserState "a".
        /// </summary>
        public void getIppSettingsInfoAsync(getIppSettingsInfo getIppSettingsInfo, object userState) {
            if ((this.onBegingetIppSettingsInfoDelegate == null)) {
                this.onBegingetIppSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetIppSettingsInfo);
            }
            if ((this.onEndgetIppSettingsInfoDelegate == null)) {
                this.onEndgetIppSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetIppSettingsInfo);
            }
            if ((this.ongetIppSettingsInfoCompletedDelegate == null)) {
                this.ongetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIppSettingsInfoCompleted);
            }
            // If the begin or end step throws, ClientBase reports the failure to the completion
            // callback through Error instead of throwing from this method. Handlers should
            // therefore check Error before reading the result.
            base.InvokeAsync(this.onBegingetIppSettingsInfoDelegate, new object[] {
                        getIppSettingsInfo}, this.onEndgetIppSettingsInfoDelegate, this.ongetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the IPP settings update over the channel and returns the wrapper response
        /// unchanged. Unwrapping happens in the public overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setIppSettingsInfoResponse1 PrintServicePortType.setIppSettingsInfo(setIppSettingsInfoRequest request) {
            return base.Channel.setIppSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking update. It follows the same pattern as the IPP read: the argument goes into the
        /// request wrapper, and the setIppSettingsInfoResponse field comes out of the reply.
        /// </summary>
        public setIppSettingsInfoResponse setIppSettingsInfo(setIppSettingsInfo setIppSettingsInfo1) {
            setIppSettingsInfoRequest inValue = new setIppSettingsInfoRequest();
            inValue.setIppSettingsInfo = setIppSettingsInfo1;
            return ((PrintServicePortType)(this)).setIppSettingsInfo(inValue).setIppSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetIppSettingsInfo(setIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetIppSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begins the IPP update with the plain argument. The returned IAsyncResult is what
        /// EndsetIppSettingsInfo needs to finish the call and get the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIppSettingsInfo(setIppSettingsInfo setIppSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setIppSettingsInfoRequest inValue = new setIppSettingsInfoRequest();
            inValue.setIppSettingsInfo = setIppSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetIppSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setIppSettingsInfoResponse1 PrintServicePortType.EndsetIppSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetIppSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setIppSettingsInfoResponse EndsetIppSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetIppSettingsInfo(result).setIppSettingsInfoResponse;
        }
        
        /// <summary>
        /// Reads the argument from position 0, matching the array that setIppSettingsInfoAsync
        /// passes to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setIppSettingsInfo inValue = ((setIppSettingsInfo)(inValues[0]));
            return this.BeginsetIppSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response as the only element, so completion handlers find it as the first
        /// and only result.
        /// </summary>
        private object[] OnEndsetIppSettingsInfo(System.IAsyncResult result) {
            setIppSettingsInfoResponse retVal = this.EndsetIppSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A null check on the event means this callback does nothing when no one has subscribed to
        /// setIppSettingsInfoCompleted.
        /// </summary>
        private void OnsetIppSettingsInfoCompleted(object state) {
            if ((this.setIppSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setIppSettingsInfoCompleted(this, new setIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setIppSettingsInfoAsync(setIppSettingsInfo setIppSettingsInfo) {
            this.setIppSettingsInfoAsync(setIppSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based IPP update. The three delegates are cached in their own fields, separate
        /// from those used by the IPP read, so each operation keeps its own set.
        /// </summary>
        public void setIppSettingsInfoAsync(setIppSettingsInfo setIppSettingsInfo, object userState) {
            if ((this.onBeginsetIppSettingsInfoDelegate == null)) {
                this.onBeginsetIppSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetIppSettingsInfo);
            }
            if ((this.onEndsetIppSettingsInfoDelegate == null)) {
                this.onEndsetIppSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetIppSettingsInfo);
            }
            if ((this.onsetIppSettingsInfoCompletedDelegate == null)) {
                this.onsetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIppSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetIppSettingsInfoDelegate, new object[] {
                        setIppSettingsInfo}, this.onEndsetIppSettingsInfoDelegate, this.onsetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reads the Bonjour settings over the channel and returns the wrapper type. Callers
        /// outside this class reach it only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBonjourSettingsInfoResponse1 PrintServicePortType.getBonjourSettingsInfo(getBonjourSettingsInfoRequest request) {
            return base.Channel.getBonjourSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking Bonjour read. The argument is placed in getBonjourSettingsInfoRequest, and the
        /// getBonjourSettingsInfoResponse field is taken from the reply.
        /// </summary>
        public getBonjourSettingsInfoResponse getBonjourSettingsInfo(getBonjourSettingsInfo getBonjourSettingsInfo1) {
            getBonjourSettingsInfoRequest inValue = new getBonjourSettingsInfoRequest();
            inValue.getBonjourSettingsInfo = getBonjourSettingsInfo1;
            return ((PrintServicePortType)(this)).getBonjourSettingsInfo(inValue).getBonjourSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetBonjourSettingsInfo(getBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBonjourSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous Bonjour read. It must be paired with EndgetBonjourSettingsInfo on the same
        /// IAsyncResult to get the response or any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBonjourSettingsInfo(getBonjourSettingsInfo getBonjourSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getBonjourSettingsInfoRequest inValue = new getBonjourSettingsInfoRequest();
            inValue.getBonjourSettingsInfo = getBonjourSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetBonjourSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getBonjourSettingsInfoResponse1 PrintServicePortType.EndgetBonjourSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetBonjourSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getBonjourSettingsInfoResponse EndgetBonjourSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetBonjourSettingsInfo(result).getBonjourSettingsInfoResponse;
        }
        
        /// <summary>
        /// Index 0 matches the single-element array built in getBonjourSettingsInfoAsync. Changing
        /// that array's layout would break this cast.
        /// </summary>
        private System.IAsyncResult OnBegingetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getBonjourSettingsInfo inValue = ((getBonjourSettingsInfo)(inValues[0]));
            return this.BegingetBonjourSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetBonjourSettingsInfo(System.IAsyncResult result) {
            getBonjourSettingsInfoResponse retVal = this.EndgetBonjourSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds getBonjourSettingsInfoCompletedEventArgs from InvokeAsync's results, error,
        /// cancellation flag and user state, then raises the event. It does this only when a
        /// handler exists.
        /// </summary>
        private void OngetBonjourSettingsInfoCompleted(object state) {
            if ((this.getBonjourSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBonjourSettingsInfoCompleted(this, new getBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getBonjourSettingsInfoAsync(getBonjourSettingsInfo getBonjourSettingsInfo) {
            this.getBonjourSettingsInfoAsync(getBonjourSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based Bonjour read. The delegates are created on the first call, and every later
        /// call on this client reuses them.
        /// </summary>
        public void getBonjourSettingsInfoAsync(getBonjourSettingsInfo getBonjourSettingsInfo, object userState) {
            if ((this.onBegingetBonjourSettingsInfoDelegate == null)) {
                this.onBegingetBonjourSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetBonjourSettingsInfo);
            }
            if ((this.onEndgetBonjourSettingsInfoDelegate == null)) {
                this.onEndgetBonjourSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetBonjourSettingsInfo);
            }
            if ((this.ongetBonjourSettingsInfoCompletedDelegate == null)) {
                this.ongetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBonjourSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetBonjourSettingsInfoDelegate, new object[] {
                        getBonjourSettingsInfo}, this.onEndgetBonjourSettingsInfoDelegate, this.ongetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the Bonjour settings update through the channel and returns the wrapper response
        /// as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setBonjourSettingsInfoResponse1 PrintServicePortType.setBonjourSettingsInfo(setBonjourSettingsInfoRequest request) {
            return base.Channel.setBonjourSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking Bonjour update. It wraps the argument in the request type, calls through the
        /// interface cast, and returns the inner response field of the reply.
        /// </summary>
        public setBonjourSettingsInfoResponse setBonjourSettingsInfo(setBonjourSettingsInfo setBonjourSettingsInfo1) {
            setBonjourSettingsInfoRequest inValue = new setBonjourSettingsInfoRequest();
            inValue.setBonjourSettingsInfo = setBonjourSettingsInfo1;
            return ((PrintServicePortType)(this)).setBonjourSettingsInfo(inValue).setBonjourSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetBonjourSettingsInfo(setBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetBonjourSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begins the Bonjour update. Its wrapping matches the blocking form, so the server
        /// receives the same request either way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetBonjourSettingsInfo(setBonjourSettingsInfo setBonjourSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setBonjourSettingsInfoRequest inValue = new setBonjourSettingsInfoRequest();
            inValue.setBonjourSettingsInfo = setBonjourSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetBonjourSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setBonjourSettingsInfoResponse1 PrintServicePortType.EndsetBonjourSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetBonjourSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the reply from the explicit End member into setBonjourSettingsInfoResponse,
        /// which is the type completion handlers eventually receive.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setBonjourSettingsInfoResponse EndsetBonjourSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetBonjourSettingsInfo(result).setBonjourSettingsInfoResponse;
        }
        
        /// <summary>
        /// Casts the first element of the InvokeAsync input array back to the Bonjour update
        /// argument before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginsetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setBonjourSettingsInfo inValue = ((setBonjourSettingsInfo)(inValues[0]));
            return this.BeginsetBonjourSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetBonjourSettingsInfo(System.IAsyncResult result) {
            setBonjourSettingsInfoResponse retVal = this.EndsetBonjourSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setBonjourSettingsInfoCompleted only when subscribed. Handlers should check Error
        /// first, since a failed call has no usable response.
        /// </summary>
        private void OnsetBonjourSettingsInfoCompleted(object state) {
            if ((this.setBonjourSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setBonjourSettingsInfoCompleted(this, new setBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setBonjourSettingsInfoAsync(setBonjourSettingsInfo setBonjourSettingsInfo) {
            this.setBonjourSettingsInfoAsync(setBonjourSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based Bonjour update. Passing a distinct user state to each call lets one handler
        /// tell concurrent updates apart through UserState.
        /// </summary>
        public void setBonjourSettingsInfoAsync(setBonjourSettingsInfo setBonjourSettingsInfo, object userState) {
            if ((this.onBeginsetBonjourSettingsInfoDelegate == null)) {
                this.onBeginsetBonjourSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetBonjourSettingsInfo);
            }
            if ((this.onEndsetBonjourSettingsInfoDelegate == null)) {
                this.onEndsetBonjourSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetBonjourSettingsInfo);
            }
            if ((this.onsetBonjourSettingsInfoCompletedDelegate == null)) {
                this.onsetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetBonjourSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetBonjourSettingsInfoDelegate, new object[] {
                        setBonjourSettingsInfo}, this.onEndsetBonjourSettingsInfoDelegate, this.onsetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reads the IPDS settings over the channel and returns the wrapper. The public overload
        /// below takes out the inner response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsSettingsInfoResponse1 PrintServicePortType.getIpdsSettingsInfo(getIpdsSettingsInfoRequest request) {
            return base.Channel.getIpdsSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking IPDS read. It wraps the argument in getIpdsSettingsInfoRequest and returns the
        /// reply's getIpdsSettingsInfoResponse field.
        /// </summary>
        public getIpdsSettingsInfoResponse getIpdsSettingsInfo(getIpdsSettingsInfo getIpdsSettingsInfo1) {
            getIpdsSettingsInfoRequest inValue = new getIpdsSettingsInfoRequest();
            inValue.getIpdsSettingsInfo = getIpdsSettingsInfo1;
            return ((PrintServicePortType)(this)).getIpdsSettingsInfo(inValue).getIpdsSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetIpdsSettingsInfo(getIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous IPDS read that takes the plain argument. Finish it with
        /// EndgetIpdsSettingsInfo on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsSettingsInfo(getIpdsSettingsInfo getIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            getIpdsSettingsInfoRequest inValue = new getIpdsSettingsInfoRequest();
            inValue.getIpdsSettingsInfo = getIpdsSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getIpdsSettingsInfoResponse1 PrintServicePortType.EndgetIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetIpdsSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getIpdsSettingsInfoResponse EndgetIpdsSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndgetIpdsSettingsInfo(result).getIpdsSettingsInfoResponse;
        }
        
        /// <summary>
        /// Reads the IPDS argument from position 0 of the array that getIpdsSettingsInfoAsync
        /// supplied.
        /// </summary>
        private System.IAsyncResult OnBegingetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getIpdsSettingsInfo inValue = ((getIpdsSettingsInfo)(inValues[0]));
            return this.BegingetIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetIpdsSettingsInfo(System.IAsyncResult result) {
            getIpdsSettingsInfoResponse retVal = this.EndgetIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies InvokeAsync's completion data into getIpdsSettingsInfoCompletedEventArgs and
        /// raises the event, but only when a handler is attached.
        /// </summary>
        private void OngetIpdsSettingsInfoCompleted(object state) {
            if ((this.getIpdsSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getIpdsSettingsInfoCompleted(this, new getIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getIpdsSettingsInfoAsync(getIpdsSettingsInfo getIpdsSettingsInfo) {
            this.getIpdsSettingsInfoAsync(getIpdsSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based IPDS read. It uses its own cached begin, end and completion delegates, so it
        /// does not interfere with other operations' fields.
        /// </summary>
        public void getIpdsSettingsInfoAsync(getIpdsSettingsInfo getIpdsSettingsInfo, object userState) {
            if ((this.onBegingetIpdsSettingsInfoDelegate == null)) {
                this.onBegingetIpdsSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetIpdsSettingsInfo);
            }
            if ((this.onEndgetIpdsSettingsInfoDelegate == null)) {
                this.onEndgetIpdsSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetIpdsSettingsInfo);
            }
            if ((this.ongetIpdsSettingsInfoCompletedDelegate == null)) {
                this.ongetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetIpdsSettingsInfoDelegate, new object[] {
                        getIpdsSettingsInfo}, this.onEndgetIpdsSettingsInfoDelegate, this.ongetIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the combined IPDS settings update through the channel. This is a separate remote
        /// operation from the single-setting update further down.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAllIpdsSettingsInfoResponse1 PrintServicePortType.setAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request) {
            return base.Channel.setAllIpdsSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking combined IPDS update. The argument goes into setAllIpdsSettingsInfoRequest, and
        /// the setAllIpdsSettingsInfoResponse field comes out of the reply.
        /// </summary>
        public setAllIpdsSettingsInfoResponse setAllIpdsSettingsInfo(setAllIpdsSettingsInfo setAllIpdsSettingsInfo1) {
            setAllIpdsSettingsInfoRequest inValue = new setAllIpdsSettingsInfoRequest();
            inValue.setAllIpdsSettingsInfo = setAllIpdsSettingsInfo1;
            return ((PrintServicePortType)(this)).setAllIpdsSettingsInfo(inValue).setAllIpdsSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAllIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begins the combined IPDS update. Pair it with EndsetAllIpdsSettingsInfo on the same
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAllIpdsSettingsInfo(setAllIpdsSettingsInfo setAllIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setAllIpdsSettingsInfoRequest inValue = new setAllIpdsSettingsInfoRequest();
            inValue.setAllIpdsSettingsInfo = setAllIpdsSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetAllIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setAllIpdsSettingsInfoResponse1 PrintServicePortType.EndsetAllIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAllIpdsSettingsInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setAllIpdsSettingsInfoResponse EndsetAllIpdsSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetAllIpdsSettingsInfo(result).setAllIpdsSettingsInfoResponse;
        }
        
        /// <summary>
        /// Casts element 0 of the input array back to setAllIpdsSettingsInfo, matching the array
        /// built in setAllIpdsSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetAllIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setAllIpdsSettingsInfo inValue = ((setAllIpdsSettingsInfo)(inValues[0]));
            return this.BeginsetAllIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndsetAllIpdsSettingsInfo(System.IAsyncResult result) {
            setAllIpdsSettingsInfoResponse retVal = this.EndsetAllIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setAllIpdsSettingsInfoCompleted with the result array, error, cancellation flag
        /// and user state, and only when a handler is present.
        /// </summary>
        private void OnsetAllIpdsSettingsInfoCompleted(object state) {
            if ((this.setAllIpdsSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setAllIpdsSettingsInfoCompleted(this, new setAllIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setAllIpdsSettingsInfoAsync(setAllIpdsSettingsInfo setAllIpdsSettingsInfo) {
            this.setAllIpdsSettingsInfoAsync(setAllIpdsSettingsInfo, null);
        }
        
        /// <summary>
        /// Event-based combined IPDS update. It does not block, and failures are reported through
        /// the completed event's Error instead of being thrown.
        /// </summary>
        public void setAllIpdsSettingsInfoAsync(setAllIpdsSettingsInfo setAllIpdsSettingsInfo, object userState) {
            if ((this.onBeginsetAllIpdsSettingsInfoDelegate == null)) {
                this.onBeginsetAllIpdsSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetAllIpdsSettingsInfo);
            }
            if ((this.onEndsetAllIpdsSettingsInfoDelegate == null)) {
                this.onEndsetAllIpdsSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetAllIpdsSettingsInfo);
            }
            if ((this.onsetAllIpdsSettingsInfoCompletedDelegate == null)) {
                this.onsetAllIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAllIpdsSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetAllIpdsSettingsInfoDelegate, new object[] {
                        setAllIpdsSettingsInfo}, this.onEndsetAllIpdsSettingsInfoDelegate, this.onsetAllIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the IPDS settings update over the channel and returns the wrapper response
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setIpdsSettingsInfoResponse1 PrintServicePortType.setIpdsSettingsInfo(setIpdsSettingsInfoRequest request) {
            return base.Channel.setIpdsSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking IPDS update. It wraps the argument in setIpdsSettingsInfoRequest and returns
        /// the inner setIpdsSettingsInfoResponse from the reply.
        /// </summary>
        public setIpdsSettingsInfoResponse setIpdsSettingsInfo(setIpdsSettingsInfo setIpdsSettingsInfo1) {
            setIpdsSettingsInfoRequest inValue = new setIpdsSettingsInfoRequest();
            inValue.setIpdsSettingsInfo = setIpdsSettingsInfo1;
            return ((PrintServicePortType)(this)).setIpdsSettingsInfo(inValue).setIpdsSettingsInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetIpdsSettingsInfo(setIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begins the IPDS update. Its wrapping matches the blocking form, so both send the same
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIpdsSettingsInfo(setIpdsSettingsInfo setIpdsSettingsInfo, System.AsyncCallback callback, object asyncState) {
            setIpdsSettingsInfoRequest inValue = new setIpdsSettingsInfoRequest();
            inValue.setIpdsSettingsInfo = setIpdsSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the IPDS update on the channel. Faults from the remote call are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setIpdsSettingsInfoResponse1 PrintServicePortType.EndsetIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Unwraps the response from the explicit End member. Callers of the Begin/End pair get the
        /// same type as callers of the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setIpdsSettingsInfoResponse EndsetIpdsSettingsInfo(System.IAsyncResult result) {
            return ((PrintServicePortType)(this)).EndsetIpdsSettingsInfo(result).setIpdsSettingsInfoResponse;
        }
    }
}

#pragma warning restore 1591
