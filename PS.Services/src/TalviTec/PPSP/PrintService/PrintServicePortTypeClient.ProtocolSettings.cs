#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// ClientBase posts this callback once the Lpr get call has finished. The post goes through
        /// the synchronization context that was current when getLprSettingsInfoAsync was called, if
        /// there was one, so a UI-thread subscriber can touch controls directly. If no handler is
        /// attached, the result and any error are dropped without being reported anywhere.
        /// </summary>
        private void OngetLprSettingsInfoCompleted(object state) {
            if ((this.getLprSettingsInfoCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built. Its
                // Results field is the array the End adapter returned. When the End step threw,
                // Error holds that exception instead of a result.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the same four values into the operation-specific args type so
                // subscribers get typed access; the sender passed is this client instance.
                this.getLprSettingsInfoCompleted(this, new getLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getLprSettingsInfoAsync() {
            // Convenience overload that passes null as userState, so subscribers cannot tell
            // overlapping calls of this operation apart by UserState.
            this.getLprSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getLprSettingsInfoAsync(object userState) {
            // Each of the three delegates is built only when its field is still null, so after the
            // first call every later call reuses the cached instances instead of allocating new
            // ones.
            if ((this.onBegingetLprSettingsInfoDelegate == null)) {
                this.onBegingetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLprSettingsInfo);
            }
            if ((this.onEndgetLprSettingsInfoDelegate == null)) {
                this.onEndgetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLprSettingsInfo);
            }
            if ((this.ongetLprSettingsInfoCompletedDelegate == null)) {
                this.ongetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLprSettingsInfoCompleted);
            }
            // Passes null as inValues because the get operation sends no arguments, so its begin
            // adapter receives that null. userState is carried through unchanged and reappears as
            // UserState on the Completed event.
            base.InvokeAsync(this.onBegingetLprSettingsInfoDelegate, null, this.onEndgetLprSettingsInfoDelegate, this.ongetLprSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setLprSettingsInfo(PropDict props, PropArray pArray) {
            // Blocking call that returns the ServiceResult only after the reply arrives. Transport
            // or fault errors come out of the channel as exceptions rather than inside the
            // returned ServiceResult.
            return base.Channel.setLprSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLprSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Starts the call and returns at once. The returned IAsyncResult has to be given to
            // EndsetLprSettingsInfo to collect the result. The EditorBrowsable attribute hides
            // this member from IntelliSense unless advanced members are shown.
            return base.Channel.BeginsetLprSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetLprSettingsInfo(System.IAsyncResult result) {
            // Waits for completion if the call is still running. Any exception raised by the call
            // is thrown here rather than from the Begin method.
            return base.Channel.EndsetLprSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is the array built in setLprSettingsInfoAsync, so the positions must match
            // that array. For example, {props, pArray} unpacks as element 0 to props and element 1
            // to pArray; swapping them on one side only would make these casts fail.
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetLprSettingsInfo(props, pArray, callback, asyncState);
        }
        
        private object[] OnEndsetLprSettingsInfo(System.IAsyncResult result) {
            // Wraps the single ServiceResult in a one-element array. That array becomes Results on
            // the completed event args, with the result at index 0.
            ServiceResult retVal = this.EndsetLprSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for setLprSettingsInfoAsync, following the same rule as the get
        /// callback: without a subscriber, the outcome, including any error, is discarded.
        /// </summary>
        private void OnsetLprSettingsInfoCompleted(object state) {
            if ((this.setLprSettingsInfoCompleted != null)) {
                // The cast holds because ClientBase always hands its own completed-args object to
                // this callback.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLprSettingsInfoCompleted(this, new setLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Forwards with a null userState.
            this.setLprSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // Lazy creation of the begin, end and completion adapters for the Lpr set operation;
            // they are tied to this client instance and reused on each later call.
            if ((this.onBeginsetLprSettingsInfoDelegate == null)) {
                this.onBeginsetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLprSettingsInfo);
            }
            if ((this.onEndsetLprSettingsInfoDelegate == null)) {
                this.onEndsetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLprSettingsInfo);
            }
            if ((this.onsetLprSettingsInfoCompletedDelegate == null)) {
                this.onsetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLprSettingsInfoCompleted);
            }
            // Packs the two arguments in the order OnBeginsetLprSettingsInfo reads them back:
            // props first, then pArray.
            base.InvokeAsync(this.onBeginsetLprSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetLprSettingsInfoDelegate, this.onsetLprSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getSnmpSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // The channel contract returns the PropDict as the method result and delivers pArray
            // and status through out parameters, and this wrapper keeps that shape.
            return base.Channel.getSnmpSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSnmpSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Takes no data arguments because the get operation sends nothing. Only the callback
            // and asyncState go to the channel.
            return base.Channel.BegingetSnmpSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetSnmpSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // The out values become available only here, after the call finishes, together with
            // the returned PropDict.
            return base.Channel.EndgetSnmpSettingsInfo(out pArray, out status, result);
        }
        
        private System.IAsyncResult OnBegingetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null here because getSnmpSettingsInfoAsync passes null, and it is never
            // read. Only the callback and state are forwarded.
            return this.BegingetSnmpSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetSnmpSettingsInfo(System.IAsyncResult result) {
            // Seeds both locals with the type's default through
            // ClientBase.GetDefaultValueForInitialization; the out call on the next lines then
            // overwrites them.
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetSnmpSettingsInfo(out pArray, out status, result);
            // Packing order is pArray, status, retVal: out values first, return value last.
            // Anything that reads Results by position relies on this order; for example Results[0]
            // is the PropArray, Results[1] the ServiceResult and Results[2] the PropDict.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getSnmpSettingsInfoCompleted on the posting context, and only if a handler is
        /// attached.
        /// </summary>
        private void OngetSnmpSettingsInfoCompleted(object state) {
            if ((this.getSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSnmpSettingsInfoCompleted(this, new getSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getSnmpSettingsInfoAsync() {
            // Forwards with a null userState.
            this.getSnmpSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getSnmpSettingsInfoAsync(object userState) {
            // Same lazy creation of the three delegates as the other operations; each operation
            // keeps its own three fields, so they are never shared across operations.
            if ((this.onBegingetSnmpSettingsInfoDelegate == null)) {
                this.onBegingetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSnmpSettingsInfo);
            }
            if ((this.onEndgetSnmpSettingsInfoDelegate == null)) {
                this.onEndgetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSnmpSettingsInfo);
            }
            if ((this.ongetSnmpSettingsInfoCompletedDelegate == null)) {
                this.ongetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSnmpSettingsInfoCompleted);
            }
            // inValues is null because the get sends no arguments; userState comes back on the
            // Completed event.
            base.InvokeAsync(this.onBegingetSnmpSettingsInfoDelegate, null, this.onEndgetSnmpSettingsInfoDelegate, this.ongetSnmpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setSnmpSettingsInfo(PropDict props, PropArray pArray) {
            // Blocking set that sends both the PropDict and the PropArray and returns the
            // service's ServiceResult.
            return base.Channel.setSnmpSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSnmpSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the Snmp set; pair it with EndsetSnmpSettingsInfo on the
            // returned IAsyncResult.
            return base.Channel.BeginsetSnmpSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSnmpSettingsInfo(System.IAsyncResult result) {
            // Blocks until the set completes and rethrows any failure of the call.
            return base.Channel.EndsetSnmpSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads element 0 as props and element 1 as pArray, matching the array order in
            // setSnmpSettingsInfoAsync.
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetSnmpSettingsInfo(props, pArray, callback, asyncState);
        }
        
        private object[] OnEndsetSnmpSettingsInfo(System.IAsyncResult result) {
            // A set returns only a ServiceResult, so the results array has exactly one element.
            ServiceResult retVal = this.EndsetSnmpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber to setSnmpSettingsInfoCompleted, the completion, including any
        /// error, is dropped.
        /// </summary>
        private void OnsetSnmpSettingsInfoCompleted(object state) {
            if ((this.setSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSnmpSettingsInfoCompleted(this, new setSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setSnmpSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Forwards with a null userState.
            this.setSnmpSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setSnmpSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // Builds and caches the adapters on first use; later calls go straight to InvokeAsync.
            if ((this.onBeginsetSnmpSettingsInfoDelegate == null)) {
                this.onBeginsetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSnmpSettingsInfo);
            }
            if ((this.onEndsetSnmpSettingsInfoDelegate == null)) {
                this.onEndsetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSnmpSettingsInfo);
            }
            if ((this.onsetSnmpSettingsInfoCompletedDelegate == null)) {
                this.onsetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSnmpSettingsInfoCompleted);
            }
            // The argument order props, pArray must stay in step with OnBeginsetSnmpSettingsInfo.
            base.InvokeAsync(this.onBeginsetSnmpSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetSnmpSettingsInfoDelegate, this.onsetSnmpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getIppSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Same shape as the Snmp get: the PropDict is the return value, and pArray and status
            // are out parameters.
            return base.Channel.getIppSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIppSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Begins the Ipp get with no data arguments, only the callback and state.
            return base.Channel.BegingetIppSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetIppSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Collects the PropDict and both out values once the Ipp get has finished; failures
            // are thrown here.
            return base.Channel.EndgetIppSettingsInfo(out pArray, out status, result);
        }
        
        private System.IAsyncResult OnBegingetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Ignores inValues, which getIppSettingsInfoAsync sets to null.
            return this.BegingetIppSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetIppSettingsInfo(System.IAsyncResult result) {
            // The locals get default values first; the End call then fills them through out.
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetIppSettingsInfo(out pArray, out status, result);
            // Three-element results in the order pArray, status, retVal, the same layout as the
            // Snmp get adapter.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Turns ClientBase's untyped completion into the typed getIppSettingsInfoCompleted event,
        /// but only when a handler is attached.
        /// </summary>
        private void OngetIppSettingsInfoCompleted(object state) {
            if ((this.getIppSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getIppSettingsInfoCompleted(this, new getIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getIppSettingsInfoAsync() {
            // Forwards with a null userState.
            this.getIppSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getIppSettingsInfoAsync(object userState) {
            // Lazily builds and caches the Ipp get adapters on the first call.
            if ((this.onBegingetIppSettingsInfoDelegate == null)) {
                this.onBegingetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIppSettingsInfo);
            }
            if ((this.onEndgetIppSettingsInfoDelegate == null)) {
                this.onEndgetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIppSettingsInfo);
            }
            if ((this.ongetIppSettingsInfoCompletedDelegate == null)) {
                this.ongetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIppSettingsInfoCompleted);
            }
            // No inValues for a get; the delegates and userState go to ClientBase, which sequences
            // begin, end and completion.
            base.InvokeAsync(this.onBegingetIppSettingsInfoDelegate, null, this.onEndgetIppSettingsInfoDelegate, this.ongetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setIppSettingsInfo(PropDict props, PropArray pArray) {
            // Blocking Ipp set with both a PropDict and a PropArray.
            return base.Channel.setIppSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIppSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the Ipp set; the result is collected with
            // EndsetIppSettingsInfo.
            return base.Channel.BeginsetIppSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetIppSettingsInfo(System.IAsyncResult result) {
            // Blocks until the Ipp set finishes and surfaces any exception from the call.
            return base.Channel.EndsetIppSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is props and index 1 is pArray, matching setIppSettingsInfoAsync.
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetIppSettingsInfo(props, pArray, callback, asyncState);
        }
        
        private object[] OnEndsetIppSettingsInfo(System.IAsyncResult result) {
            // One-element results holding only the ServiceResult.
            ServiceResult retVal = this.EndsetIppSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for the Ipp set; without a handler nothing is reported.
        /// </summary>
        private void OnsetIppSettingsInfoCompleted(object state) {
            if ((this.setIppSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setIppSettingsInfoCompleted(this, new setIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setIppSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Forwards with a null userState.
            this.setIppSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setIppSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // Lazy delegate setup as in the other operations.
            if ((this.onBeginsetIppSettingsInfoDelegate == null)) {
                this.onBeginsetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIppSettingsInfo);
            }
            if ((this.onEndsetIppSettingsInfoDelegate == null)) {
                this.onEndsetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetIppSettingsInfo);
            }
            if ((this.onsetIppSettingsInfoCompletedDelegate == null)) {
                this.onsetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIppSettingsInfoCompleted);
            }
            // Packs props then pArray for OnBeginsetIppSettingsInfo.
            base.InvokeAsync(this.onBeginsetIppSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetIppSettingsInfoDelegate, this.onsetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getBonjourSettingsInfo(out ServiceResult status) {
            // Unlike the Snmp and Ipp gets, only status comes back through an out parameter and no
            // PropArray is returned.
            return base.Channel.getBonjourSettingsInfo(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBonjourSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Begins the Bonjour get with no data arguments.
            return base.Channel.BegingetBonjourSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetBonjourSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            // Here only the status out parameter comes before the IAsyncResult.
            return base.Channel.EndgetBonjourSettingsInfo(out status, result);
        }
        
        private System.IAsyncResult OnBegingetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Ignores inValues, which getBonjourSettingsInfoAsync passes as null.
            return this.BegingetBonjourSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetBonjourSettingsInfo(System.IAsyncResult result) {
            // Only one out local needs a default here, because this get has just the status
            // output.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetBonjourSettingsInfo(out status, result);
            // Two-element results: status at index 0 and the PropDict at index 1. This differs
            // from the three-element Snmp, Ipp and Ipds get adapters, so positions cannot be
            // copied between them.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getBonjourSettingsInfoCompleted only when a handler is attached.
        /// </summary>
        private void OngetBonjourSettingsInfoCompleted(object state) {
            if ((this.getBonjourSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBonjourSettingsInfoCompleted(this, new getBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getBonjourSettingsInfoAsync() {
            // Forwards with a null userState.
            this.getBonjourSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getBonjourSettingsInfoAsync(object userState) {
            // Creates and caches the Bonjour get adapters on first use.
            if ((this.onBegingetBonjourSettingsInfoDelegate == null)) {
                this.onBegingetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBonjourSettingsInfo);
            }
            if ((this.onEndgetBonjourSettingsInfoDelegate == null)) {
                this.onEndgetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetBonjourSettingsInfo);
            }
            if ((this.ongetBonjourSettingsInfoCompletedDelegate == null)) {
                this.ongetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBonjourSettingsInfoCompleted);
            }
            // Passes null inValues because the Bonjour get sends nothing.
            base.InvokeAsync(this.onBegingetBonjourSettingsInfoDelegate, null, this.onEndgetBonjourSettingsInfoDelegate, this.ongetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setBonjourSettingsInfo(PropDict props) {
            // The Bonjour set sends only a PropDict and no PropArray.
            return base.Channel.setBonjourSettingsInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetBonjourSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the Bonjour set with the single props argument.
            return base.Channel.BeginsetBonjourSettingsInfo(props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetBonjourSettingsInfo(System.IAsyncResult result) {
            // Collects the ServiceResult of the Bonjour set and rethrows any failure.
            return base.Channel.EndsetBonjourSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only element 0 is read, because setBonjourSettingsInfoAsync packs a single-element
            // array.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetBonjourSettingsInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetBonjourSettingsInfo(System.IAsyncResult result) {
            // One-element results with the ServiceResult at index 0.
            ServiceResult retVal = this.EndsetBonjourSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for the Bonjour set; the outcome is discarded when no handler is
        /// attached.
        /// </summary>
        private void OnsetBonjourSettingsInfoCompleted(object state) {
            if ((this.setBonjourSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setBonjourSettingsInfoCompleted(this, new setBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setBonjourSettingsInfoAsync(PropDict props) {
            // Forwards with a null userState.
            this.setBonjourSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setBonjourSettingsInfoAsync(PropDict props, object userState) {
            // Lazy setup of the Bonjour set adapters, reused after the first call.
            if ((this.onBeginsetBonjourSettingsInfoDelegate == null)) {
                this.onBeginsetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetBonjourSettingsInfo);
            }
            if ((this.onEndsetBonjourSettingsInfoDelegate == null)) {
                this.onEndsetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetBonjourSettingsInfo);
            }
            if ((this.onsetBonjourSettingsInfoCompletedDelegate == null)) {
                this.onsetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetBonjourSettingsInfoCompleted);
            }
            // A one-element inValues array holding props, matching the single read in
            // OnBeginsetBonjourSettingsInfo.
            base.InvokeAsync(this.onBeginsetBonjourSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetBonjourSettingsInfoDelegate, this.onsetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getIpdsSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Same output shape as the Snmp and Ipp gets: the PropDict is returned, and pArray and
            // status are out parameters.
            return base.Channel.getIpdsSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Begins the Ipds get with only the callback and state.
            return base.Channel.BegingetIpdsSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetIpdsSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Returns the PropDict and fills both out values after completion; errors are thrown
            // here.
            return base.Channel.EndgetIpdsSettingsInfo(out pArray, out status, result);
        }
        
        private System.IAsyncResult OnBegingetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is ignored and is null from getIpdsSettingsInfoAsync.
            return this.BegingetIpdsSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetIpdsSettingsInfo(System.IAsyncResult result) {
            // Default-seeded locals that the End call then overwrites through out.
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetIpdsSettingsInfo(out pArray, out status, result);
            // Three-element results: pArray, status, then the PropDict.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getIpdsSettingsInfoCompleted on the posting context when subscribed.
        /// </summary>
        private void OngetIpdsSettingsInfoCompleted(object state) {
            if ((this.getIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getIpdsSettingsInfoCompleted(this, new getIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getIpdsSettingsInfoAsync() {
            // Forwards with a null userState.
            this.getIpdsSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getIpdsSettingsInfoAsync(object userState) {
            // Creates and caches the Ipds get adapters on first use.
            if ((this.onBegingetIpdsSettingsInfoDelegate == null)) {
                this.onBegingetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIpdsSettingsInfo);
            }
            if ((this.onEndgetIpdsSettingsInfoDelegate == null)) {
                this.onEndgetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIpdsSettingsInfo);
            }
            if ((this.ongetIpdsSettingsInfoCompletedDelegate == null)) {
                this.ongetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsSettingsInfoCompleted);
            }
            // No inValues, since the Ipds get sends no arguments.
            base.InvokeAsync(this.onBegingetIpdsSettingsInfoDelegate, null, this.onEndgetIpdsSettingsInfoDelegate, this.ongetIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setIpdsSettingsInfo(PropArray pArray) {
            // The Ipds set sends only a PropArray and no PropDict, the reverse of the Bonjour set.
            return base.Channel.setIpdsSettingsInfo(pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIpdsSettingsInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the Ipds set with the single PropArray argument.
            return base.Channel.BeginsetIpdsSettingsInfo(pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetIpdsSettingsInfo(System.IAsyncResult result) {
            // Collects the ServiceResult of the Ipds set; a failed call throws here.
            return base.Channel.EndsetIpdsSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginsetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Element 0 is a PropArray here, not a PropDict as in the Bonjour set adapter, so the
            // cast type must match what setIpdsSettingsInfoAsync packs.
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetIpdsSettingsInfo(pArray, callback, asyncState);
        }
        
        private object[] OnEndsetIpdsSettingsInfo(System.IAsyncResult result) {
            // One-element results containing the ServiceResult.
            ServiceResult retVal = this.EndsetIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for the Ipds set; without a handler the outcome is lost.
        /// </summary>
        private void OnsetIpdsSettingsInfoCompleted(object state) {
            if ((this.setIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setIpdsSettingsInfoCompleted(this, new setIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setIpdsSettingsInfoAsync(PropArray pArray) {
            // Forwards with a null userState.
            this.setIpdsSettingsInfoAsync(pArray, null);
        }
        
        /// <remarks/>
        public void setIpdsSettingsInfoAsync(PropArray pArray, object userState) {
            // Lazy setup of the Ipds set adapters.
            if ((this.onBeginsetIpdsSettingsInfoDelegate == null)) {
                this.onBeginsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIpdsSettingsInfo);
            }
            if ((this.onEndsetIpdsSettingsInfoDelegate == null)) {
                this.onEndsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetIpdsSettingsInfo);
            }
            if ((this.onsetIpdsSettingsInfoCompletedDelegate == null)) {
                this.onsetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIpdsSettingsInfoCompleted);
            }
            // A single-element inValues array holding pArray.
            base.InvokeAsync(this.onBeginsetIpdsSettingsInfoDelegate, new object[] {
                        pArray}, this.onEndsetIpdsSettingsInfoDelegate, this.onsetIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult addIpdsSettingsInfo(PropDict props) {
            // Sends a PropDict through addIpdsSettingsInfo and returns the service's
            // ServiceResult; the argument shape matches the Bonjour set, not the Ipds set.
            return base.Channel.addIpdsSettingsInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the add call; finish it with EndaddIpdsSettingsInfo.
            return base.Channel.BeginaddIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddIpdsSettingsInfo(System.IAsyncResult result) {
            // Blocks until the add finishes and rethrows any failure.
            return base.Channel.EndaddIpdsSettingsInfo(result);
        }
        
        private System.IAsyncResult OnBeginaddIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the single PropDict packed by addIpdsSettingsInfoAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginaddIpdsSettingsInfo(props, callback, asyncState);
        }
        
        private object[] OnEndaddIpdsSettingsInfo(System.IAsyncResult result) {
            // One-element results holding the add call's ServiceResult.
            ServiceResult retVal = this.EndaddIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addIpdsSettingsInfoCompleted only when a handler is attached.
        /// </summary>
        private void OnaddIpdsSettingsInfoCompleted(object state) {
            if ((this.addIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addIpdsSettingsInfoCompleted(this, new addIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void addIpdsSettingsInfoAsync(PropDict props) {
            // Forwards with a null userState.
            this.addIpdsSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void addIpdsSettingsInfoAsync(PropDict props, object userState) {
            // Lazy creation and caching of the add adapters.
            if ((this.onBeginaddIpdsSettingsInfoDelegate == null)) {
                this.onBeginaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddIpdsSettingsInfo);
            }
            if ((this.onEndaddIpdsSettingsInfoDelegate == null)) {
                this.onEndaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddIpdsSettingsInfo);
            }
            if ((this.onaddIpdsSettingsInfoCompletedDelegate == null)) {
                this.onaddIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddIpdsSettingsInfoCompleted);
            }
            // A single-element inValues array holding props, in step with
            // OnBeginaddIpdsSettingsInfo.
            base.InvokeAsync(this.onBeginaddIpdsSettingsInfoDelegate, new object[] {
                        props}, this.onEndaddIpdsSettingsInfoDelegate, this.onaddIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult editIpdsSettingsInfo(PropDict props) {
            // Blocking edit call taking a single PropDict, the same argument shape as the add
            // call.
            return base.Channel.editIpdsSettingsInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the edit call with props, the callback and the caller's state
            // object.
            return base.Channel.BegineditIpdsSettingsInfo(props, callback, asyncState);
        }
    }
}

#pragma warning restore 1591
