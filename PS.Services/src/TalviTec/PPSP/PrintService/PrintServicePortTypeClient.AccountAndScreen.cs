/*
 * Forwards settings operations for logon mode, job logs, accounts, screens and jobs from a WCF
 * client to the channel that ClientBase provides. For most operations, a blocking method and a
 * Begin/End pair call base.Channel directly. Private OnBegin/OnEnd adapters convert between the
 * object[] arrays that ClientBase.InvokeAsync works with and those typed Begin/End calls. An
 * On...Completed method wraps the base completion args in operation-specific args and raises the
 * matching event. The public ...Async methods create their three delegates on first use, cache
 * them in instance fields and pass them to InvokeAsync with the packed arguments and the caller's
 * userState. Get calls return a PropDict plus a ServiceResult out value, while set calls send a
 * PropDict and return a ServiceResult.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// BeginOperationDelegate target for setLogonModeSettingsInfoAsync. InvokeAsync hands back
        /// the array that method built, and this adapter turns it into the typed Begin call with
        /// the callback and state that ClientBase supplies.
        /// </summary>
        private System.IAsyncResult OnBeginsetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds props because the Async method packs exactly one element. A null props
            // passes through the cast, but an element that is not a PropDict would throw
            // InvalidCastException.
            PropDict @props = ((PropDict)(inValues[0]));
            return this.BeginsetLogonModeSettingsInfo(@props, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target: ClientBase calls it with the IAsyncResult from the Begin
        /// call above. An exception thrown by the End call is caught by InvokeAsync and reported as
        /// e.Error instead of propagating.
        /// </summary>
        private object[] OnEndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetLogonModeSettingsInfo(result);
            // A set operation has a single output, so the array holds only the ServiceResult,
            // which reaches handlers as e.Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the AsyncOperation it created at the
        /// start. It therefore runs on the synchronization context that was current when
        /// setLogonModeSettingsInfoAsync was called, for example the UI thread in a forms client.
        /// </summary>
        private void OnsetLogonModeSettingsInfoCompleted(object state) {
            // With no handler attached at completion time, nothing else happens: the result and
            // any error in e.Error are dropped.
            if ((this.setLogonModeSettingsInfoCompleted != null)) {
                // The cast holds because ClientBase posts its own InvokeAsyncCompletedEventArgs as
                // the state object.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args, with this client as sender.
                this.setLogonModeSettingsInfoCompleted(this, new setLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, which gives handlers no token to tell overlapping calls apart.
        /// </summary>
        public void setLogonModeSettingsInfoAsync(PropDict props) {
            this.setLogonModeSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the outcome comes back only through the
        /// setLogonModeSettingsInfoCompleted event.
        /// </summary>
        public void setLogonModeSettingsInfoAsync(PropDict props, object userState) {
            // Each delegate is built once per client instance and cached in its field, so repeated
            // calls reuse the same three delegates.
            if ((this.onBeginsetLogonModeSettingsInfoDelegate == null)) {
                this.onBeginsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLogonModeSettingsInfo);
            }
            if ((this.onEndsetLogonModeSettingsInfoDelegate == null)) {
                this.onEndsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLogonModeSettingsInfo);
            }
            if ((this.onsetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.onsetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLogonModeSettingsInfoCompleted);
            }
            // The position of props in this array must match the index
            // OnBeginsetLogonModeSettingsInfo reads. userState is handed back untouched as
            // e.UserState.
            this.InvokeAsync(this.onBeginsetLogonModeSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetLogonModeSettingsInfoDelegate, this.onsetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies, then returns the settings dictionary and sets status
        /// from the reply. Communication failures come back as exceptions from the channel call,
        /// not through status.
        /// </summary>
        public PropDict getJobLogSettingInfo(out ServiceResult status) {
            return base.Channel.getJobLogSettingInfo(out status);
        }
        
        /// <summary>
        /// First half of the begin/end pattern: the IAsyncResult it returns must later go to
        /// EndgetJobLogSettingInfo. The Advanced editor state keeps this pair out of the default
        /// IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobLogSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobLogSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// If the reply has not arrived yet, waits for it, then yields the dictionary and its
        /// status as the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobLogSettingInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is not read because the operation takes no arguments; getJobLogSettingInfoAsync
        /// passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobLogSettingInfo(callback, asyncState);
        }
        
        private object[] OnEndgetJobLogSettingInfo(System.IAsyncResult result) {
            // Starts as the default value of ServiceResult and is overwritten through the out
            // argument when the End call returns.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobLogSettingInfo(out status, result);
            // This array becomes e.Results for getJobLogSettingInfoCompletedEventArgs, with status
            // at index 0 and the dictionary at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobLogSettingInfoCompleted on the captured context; without subscribers the
        /// fetched dictionary is discarded.
        /// </summary>
        private void OngetJobLogSettingInfoCompleted(object state) {
            if ((this.getJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobLogSettingInfoCompleted(this, new getJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With no userState given, the completion args report UserState as null.
        /// </summary>
        public void getJobLogSettingInfoAsync() {
            this.getJobLogSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Queues the fetch and returns at once. A handler must be attached by the time the call
        /// completes, because the null check in OngetJobLogSettingInfoCompleted runs only then.
        /// </summary>
        public void getJobLogSettingInfoAsync(object userState) {
            // Creates the delegate trio lazily, as the set operations do; only the adapter methods
            // they point at differ.
            if ((this.onBegingetJobLogSettingInfoDelegate == null)) {
                this.onBegingetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobLogSettingInfo);
            }
            if ((this.onEndgetJobLogSettingInfoDelegate == null)) {
                this.onEndgetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobLogSettingInfo);
            }
            if ((this.ongetJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobLogSettingInfoCompleted);
            }
            // null stands for the empty argument list, which OnBegingetJobLogSettingInfo never
            // reads.
            this.InvokeAsync(this.onBegingetJobLogSettingInfoDelegate, null, this.onEndgetJobLogSettingInfoDelegate, this.ongetJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Has the same call shape as getJobLogSettingInfo and forwards to the channel's
        /// getDefaultJobLogSettingInfo operation; the reply fills both the returned dictionary and
        /// status.
        /// </summary>
        public PropDict getDefaultJobLogSettingInfo(out ServiceResult status) {
            return base.Channel.getDefaultJobLogSettingInfo(out status);
        }
        
        /// <summary>
        /// Pairs with EndgetDefaultJobLogSettingInfo; the IAsyncResult from this call is the only
        /// handle for collecting the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultJobLogSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobLogSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BegingetDefaultJobLogSettingInfo; status is written
        /// when this call returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobLogSettingInfo(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, as the other parameterless gets do, and forwards ClientBase's callback
        /// and state.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultJobLogSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs status first, then the dictionary, the same layout as OnEndgetJobLogSettingInfo,
        /// so both operations give e.Results the same two slots.
        /// </summary>
        private object[] OnEndgetDefaultJobLogSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDefaultJobLogSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the base args in getDefaultJobLogSettingInfoCompletedEventArgs. An error from the
        /// End call shows up here as e.Error rather than as a thrown exception.
        /// </summary>
        private void OngetDefaultJobLogSettingInfoCompleted(object state) {
            if ((this.getDefaultJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultJobLogSettingInfoCompleted(this, new getDefaultJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getDefaultJobLogSettingInfoAsync() {
            this.getDefaultJobLogSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Caches this operation's delegates on first use, then starts the call. Overlapping calls
        /// on one client each get their own completion, which handlers can tell apart only by
        /// userState.
        /// </summary>
        public void getDefaultJobLogSettingInfoAsync(object userState) {
            if ((this.onBegingetDefaultJobLogSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultJobLogSettingInfo);
            }
            if ((this.onEndgetDefaultJobLogSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultJobLogSettingInfo);
            }
            if ((this.ongetDefaultJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobLogSettingInfoCompleted);
            }
            // No input values are sent, hence the null argument array.
            this.InvokeAsync(this.onBegingetDefaultJobLogSettingInfoDelegate, null, this.onEndgetDefaultJobLogSettingInfoDelegate, this.ongetDefaultJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends props and blocks for the reply; set operations have no out values, so the returned
        /// ServiceResult is the only feedback.
        /// </summary>
        public ServiceResult setJobLogSettingInfo(PropDict props) {
            return base.Channel.setJobLogSettingInfo(props);
        }
        
        /// <summary>
        /// Starts sending props without blocking; the call is finished with EndsetJobLogSettingInfo
        /// using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobLogSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobLogSettingInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult for the call identified by result, waiting if the reply is
        /// still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJobLogSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobLogSettingInfo(result);
        }
        
        /// <summary>
        /// Takes props from slot 0 of the array built in setJobLogSettingInfoAsync; the cast
        /// behaves as in the logon-mode adapter.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict @props = ((PropDict)(inValues[0]));
            return this.BeginsetJobLogSettingInfo(@props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult in a one-element array, while the get adapters return two
        /// elements.
        /// </summary>
        private object[] OnEndsetJobLogSettingInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetJobLogSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends; if no handler is attached, the
        /// ServiceResult is never seen.
        /// </summary>
        private void OnsetJobLogSettingInfoCompleted(object state) {
            if ((this.setJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobLogSettingInfoCompleted(this, new setJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void setJobLogSettingInfoAsync(PropDict props) {
            this.setJobLogSettingInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of setJobLogSettingInfo; the outcome arrives through
        /// setJobLogSettingInfoCompleted.
        /// </summary>
        public void setJobLogSettingInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetJobLogSettingInfoDelegate == null)) {
                this.onBeginsetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobLogSettingInfo);
            }
            if ((this.onEndsetJobLogSettingInfoDelegate == null)) {
                this.onEndsetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobLogSettingInfo);
            }
            if ((this.onsetJobLogSettingInfoCompletedDelegate == null)) {
                this.onsetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobLogSettingInfoCompleted);
            }
            // props travels in this array to OnBeginsetJobLogSettingInfo, so any change to the
            // packing needs the same change there.
            this.InvokeAsync(this.onBeginsetJobLogSettingInfoDelegate, new object[] {
                        props}, this.onEndsetJobLogSettingInfoDelegate, this.onsetJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the channel's getAccountSettingInfo operation: the dictionary is the
        /// return value and the service's status is written to status.
        /// </summary>
        public PropDict getAccountSettingInfo(out ServiceResult status) {
            return base.Channel.getAccountSettingInfo(out status);
        }
        
        /// <summary>
        /// Begin half of the fetch; the returned IAsyncResult is needed by
        /// EndgetAccountSettingInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAccountSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAccountSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status is assigned when this returns. Under the begin/end pattern, result must come from
        /// BegingetAccountSettingInfo on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAccountSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAccountSettingInfo(out status, result);
        }
        
        /// <summary>
        /// The operation has no parameters, so only ClientBase's callback and state are forwarded.
        /// </summary>
        private System.IAsyncResult OnBegingetAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAccountSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status holds the default value until the End call writes the service value; the array
        /// order is status, then dictionary.
        /// </summary>
        private object[] OnEndgetAccountSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetAccountSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Builds getAccountSettingInfoCompletedEventArgs from the completion state, with Cancelled
        /// copied as ClientBase reports it.
        /// </summary>
        private void OngetAccountSettingInfoCompleted(object state) {
            if ((this.getAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAccountSettingInfoCompleted(this, new getAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAccountSettingInfoAsync() {
            this.getAccountSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Binds the adapters for this fetch on first use and starts it; each call of this method
        /// issues one request.
        /// </summary>
        public void getAccountSettingInfoAsync(object userState) {
            if ((this.onBegingetAccountSettingInfoDelegate == null)) {
                this.onBegingetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAccountSettingInfo);
            }
            if ((this.onEndgetAccountSettingInfoDelegate == null)) {
                this.onEndgetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAccountSettingInfo);
            }
            if ((this.ongetAccountSettingInfoCompletedDelegate == null)) {
                this.ongetAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAccountSettingInfoCompleted);
            }
            // Passes null for inValues because there is nothing to send.
            this.InvokeAsync(this.onBegingetAccountSettingInfoDelegate, null, this.onEndgetAccountSettingInfoDelegate, this.ongetAccountSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call to the channel's getDefaultAccountSettingInfo; as with the other gets,
        /// the dictionary is returned and the status comes out through status.
        /// </summary>
        public PropDict getDefaultAccountSettingInfo(out ServiceResult status) {
            return base.Channel.getDefaultAccountSettingInfo(out status);
        }
        
        /// <summary>
        /// Begin half; returns without waiting for the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultAccountSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultAccountSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call begun by BegingetDefaultAccountSettingInfo and writes status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultAccountSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultAccountSettingInfo(out status, result);
        }
        
        /// <summary>
        /// The delegate signature requires the inValues parameter, but this operation leaves it
        /// unused.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultAccountSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Same two-slot layout as the other get adapters: status at index 0 and the dictionary at
        /// index 1.
        /// </summary>
        private object[] OnEndgetDefaultAccountSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDefaultAccountSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getDefaultAccountSettingInfoCompleted only if a handler is attached when the
        /// completion is posted.
        /// </summary>
        private void OngetDefaultAccountSettingInfoCompleted(object state) {
            if ((this.getDefaultAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultAccountSettingInfoCompleted(this, new getDefaultAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void getDefaultAccountSettingInfoAsync() {
            this.getDefaultAccountSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Delegates are created only while their fields are still null, so only the first call on
        /// a client allocates them.
        /// </summary>
        public void getDefaultAccountSettingInfoAsync(object userState) {
            if ((this.onBegingetDefaultAccountSettingInfoDelegate == null)) {
                this.onBegingetDefaultAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultAccountSettingInfo);
            }
            if ((this.onEndgetDefaultAccountSettingInfoDelegate == null)) {
                this.onEndgetDefaultAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultAccountSettingInfo);
            }
            if ((this.ongetDefaultAccountSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultAccountSettingInfoCompleted);
            }
            // Starts the call; the result is delivered by the completion delegate passed fourth.
            this.InvokeAsync(this.onBegingetDefaultAccountSettingInfoDelegate, null, this.onEndgetDefaultAccountSettingInfoDelegate, this.ongetDefaultAccountSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends props and blocks until the ServiceResult comes back.
        /// </summary>
        public ServiceResult setAccountSettingInfo(PropDict props) {
            return base.Channel.setAccountSettingInfo(props);
        }
        
        /// <summary>
        /// Non-blocking send that is finished with EndsetAccountSettingInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAccountSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAccountSettingInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the ServiceResult of the matching Begin call, waiting if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetAccountSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAccountSettingInfo(result);
        }
        
        /// <summary>
        /// props comes back out of inValues at index 0, where setAccountSettingInfoAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginsetAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict @props = ((PropDict)(inValues[0]));
            return this.BeginsetAccountSettingInfo(@props, callback, asyncState);
        }
        
        /// <summary>
        /// There is one output value, so the array has one slot.
        /// </summary>
        private object[] OnEndsetAccountSettingInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetAccountSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the completion to setAccountSettingInfoCompleted handlers, with the ServiceResult
        /// in e.Results.
        /// </summary>
        private void OnsetAccountSettingInfoCompleted(object state) {
            if ((this.setAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAccountSettingInfoCompleted(this, new setAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void setAccountSettingInfoAsync(PropDict props) {
            this.setAccountSettingInfoAsync(props, null);
        }
        
        /// <summary>
        /// Sets up the delegate cache for this operation and queues the send.
        /// </summary>
        public void setAccountSettingInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetAccountSettingInfoDelegate == null)) {
                this.onBeginsetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAccountSettingInfo);
            }
            if ((this.onEndsetAccountSettingInfoDelegate == null)) {
                this.onEndsetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetAccountSettingInfo);
            }
            if ((this.onsetAccountSettingInfoCompletedDelegate == null)) {
                this.onsetAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAccountSettingInfoCompleted);
            }
            // props is packed as the only element of inValues.
            this.InvokeAsync(this.onBeginsetAccountSettingInfoDelegate, new object[] {
                        props}, this.onEndsetAccountSettingInfoDelegate, this.onsetAccountSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the channel's getScreenSettingsInfo; returns the dictionary and sets
        /// status from the reply.
        /// </summary>
        public PropDict getScreenSettingsInfo(out ServiceResult status) {
            return base.Channel.getScreenSettingsInfo(out status);
        }
        
        /// <summary>
        /// Starts the fetch and returns the IAsyncResult that EndgetScreenSettingsInfo needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetScreenSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetScreenSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fetch, waiting if the reply is still pending, and writes status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetScreenSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetScreenSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// No arguments to unpack; inValues arrives as null from getScreenSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetScreenSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Returns status then dictionary; the event args receive this array unchanged as
        /// e.Results.
        /// </summary>
        private object[] OnEndgetScreenSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetScreenSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// If no handler is attached, the completed fetch has no further effect.
        /// </summary>
        private void OngetScreenSettingsInfoCompleted(object state) {
            if ((this.getScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getScreenSettingsInfoCompleted(this, new getScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getScreenSettingsInfoAsync() {
            this.getScreenSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void getScreenSettingsInfoAsync(object userState) {
            if ((this.onBegingetScreenSettingsInfoDelegate == null)) {
                this.onBegingetScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetScreenSettingsInfo);
            }
            if ((this.onEndgetScreenSettingsInfoDelegate == null)) {
                this.onEndgetScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetScreenSettingsInfo);
            }
            if ((this.ongetScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScreenSettingsInfoCompleted);
            }
            // Null inValues, matching the parameterless adapter.
            this.InvokeAsync(this.onBegingetScreenSettingsInfoDelegate, null, this.onEndgetScreenSettingsInfoDelegate, this.ongetScreenSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel's getDefaultScreenSettingsInfo; the return value and status
        /// mirror getScreenSettingsInfo.
        /// </summary>
        public PropDict getDefaultScreenSettingsInfo(out ServiceResult status) {
            return base.Channel.getDefaultScreenSettingsInfo(out status);
        }
        
        /// <summary>
        /// Begin half of the pair; keep the IAsyncResult for EndgetDefaultScreenSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultScreenSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultScreenSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Writes status and returns the dictionary once the matching call has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultScreenSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultScreenSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// Forwards only the callback and state, because the operation takes no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultScreenSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status is at index 0 and the dictionary at index 1 of the returned array, as in every
        /// get adapter in this class.
        /// </summary>
        private object[] OnEndgetDefaultScreenSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDefaultScreenSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Builds getDefaultScreenSettingsInfoCompletedEventArgs from the base args, keeping Error
        /// and UserState unchanged.
        /// </summary>
        private void OngetDefaultScreenSettingsInfoCompleted(object state) {
            if ((this.getDefaultScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultScreenSettingsInfoCompleted(this, new getDefaultScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getDefaultScreenSettingsInfoAsync() {
            this.getDefaultScreenSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates for this operation if needed and queues the fetch.
        /// </summary>
        public void getDefaultScreenSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultScreenSettingsInfoDelegate == null)) {
                this.onBegingetDefaultScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultScreenSettingsInfo);
            }
            if ((this.onEndgetDefaultScreenSettingsInfoDelegate == null)) {
                this.onEndgetDefaultScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultScreenSettingsInfo);
            }
            if ((this.ongetDefaultScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScreenSettingsInfoCompleted);
            }
            // Nothing is sent, so inValues is null.
            this.InvokeAsync(this.onBegingetDefaultScreenSettingsInfoDelegate, null, this.onEndgetDefaultScreenSettingsInfoDelegate, this.ongetDefaultScreenSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends props and waits for the ServiceResult.
        /// </summary>
        public ServiceResult setScreenSettingsInfo(PropDict props) {
            return base.Channel.setScreenSettingsInfo(props);
        }
        
        /// <summary>
        /// Starts the send; complete it with EndsetScreenSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetScreenSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetScreenSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult for the call that produced result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetScreenSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetScreenSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks props from slot 0, where setScreenSettingsInfoAsync stored it.
        /// </summary>
        private System.IAsyncResult OnBeginsetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict @props = ((PropDict)(inValues[0]));
            return this.BeginsetScreenSettingsInfo(@props, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array holding the ServiceResult, exposed to handlers as e.Results[0].
        /// </summary>
        private object[] OnEndsetScreenSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetScreenSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setScreenSettingsInfoCompleted on the captured context when a handler exists.
        /// </summary>
        private void OnsetScreenSettingsInfoCompleted(object state) {
            if ((this.setScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setScreenSettingsInfoCompleted(this, new setScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void setScreenSettingsInfoAsync(PropDict props) {
            this.setScreenSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of setScreenSettingsInfo; the outcome reaches callers only through the
        /// completed event.
        /// </summary>
        public void setScreenSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetScreenSettingsInfoDelegate == null)) {
                this.onBeginsetScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetScreenSettingsInfo);
            }
            if ((this.onEndsetScreenSettingsInfoDelegate == null)) {
                this.onEndsetScreenSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetScreenSettingsInfo);
            }
            if ((this.onsetScreenSettingsInfoCompletedDelegate == null)) {
                this.onsetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScreenSettingsInfoCompleted);
            }
            // Packs props as the single input value read by OnBeginsetScreenSettingsInfo.
            this.InvokeAsync(this.onBeginsetScreenSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetScreenSettingsInfoDelegate, this.onsetScreenSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the channel's getJobSettingInfo; returns the dictionary and writes
        /// status.
        /// </summary>
        public PropDict getJobSettingInfo(out ServiceResult status) {
            return base.Channel.getJobSettingInfo(out status);
        }
        
        /// <summary>
        /// Begin half; the returned IAsyncResult must be passed to EndgetJobSettingInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fetch and writes status, waiting if the reply is still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobSettingInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is unused, since getJobSettingInfoAsync has nothing to send.
        /// </summary>
        private System.IAsyncResult OnBegingetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status starts at the default value of ServiceResult and is replaced by the service
        /// value; the array order is status, then dictionary.
        /// </summary>
        private object[] OnEndgetJobSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Copies the base completion fields into getJobSettingInfoCompletedEventArgs and raises
        /// the event when a handler exists.
        /// </summary>
        private void OngetJobSettingInfoCompleted(object state) {
            if ((this.getJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobSettingInfoCompleted(this, new getJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getJobSettingInfoAsync() {
            this.getJobSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the delegate trio for this fetch and starts it.
        /// </summary>
        public void getJobSettingInfoAsync(object userState) {
            if ((this.onBegingetJobSettingInfoDelegate == null)) {
                this.onBegingetJobSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobSettingInfo);
            }
            if ((this.onEndgetJobSettingInfoDelegate == null)) {
                this.onEndgetJobSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobSettingInfo);
            }
            if ((this.ongetJobSettingInfoCompletedDelegate == null)) {
                this.ongetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobSettingInfoCompleted);
            }
            // Passes null inValues because the operation has no parameters.
            this.InvokeAsync(this.onBegingetJobSettingInfoDelegate, null, this.onEndgetJobSettingInfoDelegate, this.ongetJobSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to the channel's getDefaultJobSettingInfo, with the same
        /// dictionary-and-status shape as getJobSettingInfo.
        /// </summary>
        public PropDict getDefaultJobSettingInfo(out ServiceResult status) {
            return base.Channel.getDefaultJobSettingInfo(out status);
        }
        
        /// <summary>
        /// Starts the call without waiting; the IAsyncResult is the handle
        /// EndgetDefaultJobSettingInfo needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultJobSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by BegingetDefaultJobSettingInfo, waiting if needed, and writes
        /// status from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultJobSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobSettingInfo(out status, result);
        }
    }
}
