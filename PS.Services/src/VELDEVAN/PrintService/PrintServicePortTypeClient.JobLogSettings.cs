/*
 * Client-side calls to a remote print service over a WCF channel for logon-mode settings, job-log
 * settings, default job-log settings and account settings, plus the event-based launcher for
 * deleting an LCDS header. Every operation has the same layout. An explicit interface member
 * forwards a wrapped request message to base.Channel. A public method wraps the caller's body
 * object in that request and returns only the body from the reply, and Begin/End pairs do the same
 * in the IAsyncResult pattern. The ...Async methods give OnBegin/OnEnd adapters and a completion
 * callback to ClientBase.InvokeAsync, which runs them in that order and then raises the matching
 * Completed event; the adapter delegates live in fields of this class, built on first use and
 * reused. The warning for public members without XML documentation comments is switched off for
 * the file.
 */
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts a delete-LCDS-header call without blocking the caller. OnBegindeleteLcdsHeader,
        /// OnEnddeleteLcdsHeader and OndeleteLcdsHeaderCompleted fill the begin, end and completion
        /// roles that the delegate types below assign them.
        /// </summary>
        public void deleteLcdsHeaderAsync(deleteLcdsHeader deleteLcdsHeader, object userState) {
            // Each delegate is built only while its field is still null. The first call on this
            // client allocates it, and every later call reuses the same instance.
            if ((this.onBegindeleteLcdsHeaderDelegate == null)) {
                this.onBegindeleteLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteLcdsHeader);
            }
            if ((this.onEnddeleteLcdsHeaderDelegate == null)) {
                this.onEnddeleteLcdsHeaderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteLcdsHeader);
            }
            if ((this.ondeleteLcdsHeaderCompletedDelegate == null)) {
                this.ondeleteLcdsHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteLcdsHeaderCompleted);
            }
            // InvokeAsync returns at once. It passes this one-element array to the begin delegate,
            // runs the end delegate when the reply arrives, then posts the completion callback
            // with userState through the synchronization context captured at this call.
            base.InvokeAsync(this.onBegindeleteLcdsHeaderDelegate, new object[] {
                        deleteLcdsHeader}, this.onEnddeleteLcdsHeaderDelegate, this.ondeleteLcdsHeaderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract operation: the wrapped request message goes
        /// straight to the channel and the wrapped reply comes back unchanged. The Advanced
        /// attribute hides it from default editor listings; callers normally use the public
        /// overload that takes the body object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogonModeSettingsInfoResponse1 PrintServicePortType.getLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request) {
            return base.Channel.getLogonModeSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking call. It wraps the body in a new getLogonModeSettingsInfoRequest, sends it, and
        /// returns only the object in the reply's getLogonModeSettingsInfoResponse field, so
        /// callers never handle the message wrappers.
        /// </summary>
        public getLogonModeSettingsInfoResponse getLogonModeSettingsInfo(getLogonModeSettingsInfo getLogonModeSettingsInfo1) {
            getLogonModeSettingsInfoRequest inValue = new getLogonModeSettingsInfoRequest();
            inValue.getLogonModeSettingsInfo = getLogonModeSettingsInfo1;
            // The cast to PrintServicePortType is needed to reach the explicit member above.
            // Without it, name lookup finds only this public overload, whose parameter type does
            // not accept the request wrapper.
            getLogonModeSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).getLogonModeSettingsInfo(inValue);
            return retVal.getLogonModeSettingsInfoResponse;
        }

        /// <summary>
        /// Starts the operation on the channel in the IAsyncResult pattern. callback fires when the
        /// call completes, and asyncState comes back as the result's AsyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLogonModeSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body exactly as the blocking method does, then starts the call. The returned
        /// IAsyncResult must later go to EndgetLogonModeSettingsInfo on this same client to obtain
        /// the reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetLogonModeSettingsInfo(getLogonModeSettingsInfo getLogonModeSettingsInfo, global::System.AsyncCallback callback, object asyncState) {
            getLogonModeSettingsInfoRequest inValue = new getLogonModeSettingsInfoRequest();
            inValue.getLogonModeSettingsInfo = getLogonModeSettingsInfo;
            return ((PrintServicePortType)(this)).BegingetLogonModeSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started through the Begin pair. The channel waits here if the reply has
        /// not yet arrived and throws any fault or communication error the call produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getLogonModeSettingsInfoResponse1 PrintServicePortType.EndgetLogonModeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetLogonModeSettingsInfo(result);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getLogonModeSettingsInfoResponse EndgetLogonModeSettingsInfo(System.IAsyncResult result) {
            // Unwraps the body from the reply message in the same way as the blocking method, so
            // both paths hand callers the same type.
            getLogonModeSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetLogonModeSettingsInfo(result);
            return retVal.getLogonModeSettingsInfoResponse;
        }

        /// <summary>
        /// Adapter that InvokeAsync calls with the array built in getLogonModeSettingsInfoAsync.
        /// Element 0 is that array's only element and holds the caller's body object.
        /// </summary>
        private System.IAsyncResult OnBegingetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getLogonModeSettingsInfo inValue = ((getLogonModeSettingsInfo)(inValues[0]));
            return this.BegingetLogonModeSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls once the call finishes. Any exception from
        /// EndgetLogonModeSettingsInfo surfaces here. The single-element array it returns becomes
        /// Results in the completion arguments.
        /// </summary>
        private object[] OnEndgetLogonModeSettingsInfo(System.IAsyncResult result) {
            getLogonModeSettingsInfoResponse retVal = this.EndgetLogonModeSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the captured synchronization context after the call ends. If nothing is
        /// subscribed to getLogonModeSettingsInfoCompleted it does nothing, so the outcome of the
        /// call, including any error, is then dropped.
        /// </summary>
        private void OngetLogonModeSettingsInfoCompleted(object state) {
            if ((this.getLogonModeSettingsInfoCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the state object. Its
                // Results, Error, Cancelled flag and UserState go into the operation-specific
                // event arguments handed to subscribers.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLogonModeSettingsInfoCompleted(this, new getLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the Completed event reports null
        /// as UserState.
        /// </summary>
        public void getLogonModeSettingsInfoAsync(getLogonModeSettingsInfo getLogonModeSettingsInfo) {
            this.getLogonModeSettingsInfoAsync(getLogonModeSettingsInfo, null);
        }

        public void getLogonModeSettingsInfoAsync(getLogonModeSettingsInfo getLogonModeSettingsInfo, object userState) {
            // Same lazy setup as deleteLcdsHeaderAsync: the begin and end adapters and the
            // completion callback are each wrapped once per client, then shared by later calls.
            if ((this.onBegingetLogonModeSettingsInfoDelegate == null)) {
                this.onBegingetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLogonModeSettingsInfo);
            }
            if ((this.onEndgetLogonModeSettingsInfoDelegate == null)) {
                this.onEndgetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLogonModeSettingsInfo);
            }
            if ((this.ongetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.ongetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogonModeSettingsInfoCompleted);
            }
            // Control runs from OnBegingetLogonModeSettingsInfo through
            // BegingetLogonModeSettingsInfo to the channel. When the call finishes,
            // OnEndgetLogonModeSettingsInfo calls EndgetLogonModeSettingsInfo, and then
            // OngetLogonModeSettingsInfoCompleted raises the event.
            base.InvokeAsync(this.onBegingetLogonModeSettingsInfoDelegate, new object[] {
                        getLogonModeSettingsInfo}, this.onEndgetLogonModeSettingsInfoDelegate, this.ongetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped set-request to the channel. The set operations use the same request
        /// and reply wrapper scheme as the get operations.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setLogonModeSettingsInfoResponse1 PrintServicePortType.setLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request) {
            return base.Channel.setLogonModeSettingsInfo(request);
        }
        
        /// <summary>
        /// Blocking setter. The caller's setLogonModeSettingsInfo body is wrapped in a
        /// setLogonModeSettingsInfoRequest, and whatever the service puts in the reply's
        /// setLogonModeSettingsInfoResponse field is returned.
        /// </summary>
        public setLogonModeSettingsInfoResponse setLogonModeSettingsInfo(setLogonModeSettingsInfo setLogonModeSettingsInfo1) {
            setLogonModeSettingsInfoRequest inValue = new setLogonModeSettingsInfoRequest();
            inValue.setLogonModeSettingsInfo = setLogonModeSettingsInfo1;
            setLogonModeSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).setLogonModeSettingsInfo(inValue);
            return retVal.setLogonModeSettingsInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous set call. It receives the already wrapped
        /// request and returns the channel's IAsyncResult as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginsetLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetLogonModeSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public start of the asynchronous set call. It wraps the body, and the returned
        /// IAsyncResult must be given to EndsetLogonModeSettingsInfo on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginsetLogonModeSettingsInfo(setLogonModeSettingsInfo setLogonModeSettingsInfo, global::System.AsyncCallback callback, object asyncState) {
            setLogonModeSettingsInfoRequest inValue = new setLogonModeSettingsInfoRequest();
            inValue.setLogonModeSettingsInfo = setLogonModeSettingsInfo;
            return ((PrintServicePortType)(this)).BeginsetLogonModeSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion of the set call, returning the full reply wrapper; errors
        /// raised by the call are thrown from here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setLogonModeSettingsInfoResponse1 PrintServicePortType.EndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetLogonModeSettingsInfo(result);
        }
        
        /// <summary>
        /// Completes the set call and returns only the body from the reply wrapper, matching what
        /// the blocking setter returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public setLogonModeSettingsInfoResponse EndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            setLogonModeSettingsInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetLogonModeSettingsInfo(result);
            return retVal.setLogonModeSettingsInfoResponse;
        }

        /// <summary>
        /// Begin adapter for setLogonModeSettingsInfoAsync; it takes the body back out of slot 0 of
        /// the array that method built.
        /// </summary>
        private System.IAsyncResult OnBeginsetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setLogonModeSettingsInfo inValue = ((setLogonModeSettingsInfo)(inValues[0]));
            return this.BeginsetLogonModeSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. Packs the unwrapped reply into a one-element array so the completion
        /// arguments can carry it as Results.
        /// </summary>
        private object[] OnEndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            setLogonModeSettingsInfoResponse retVal = this.EndsetLogonModeSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setLogonModeSettingsInfoCompleted only when it has subscribers; without one, the
        /// result of the set call is discarded.
        /// </summary>
        private void OnsetLogonModeSettingsInfoCompleted(object state) {
            if ((this.setLogonModeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLogonModeSettingsInfoCompleted(this, new setLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the set call with a null userState.
        /// </summary>
        public void setLogonModeSettingsInfoAsync(setLogonModeSettingsInfo setLogonModeSettingsInfo) {
            this.setLogonModeSettingsInfoAsync(setLogonModeSettingsInfo, null);
        }
        
        /// <summary>
        /// Builds the three set-operation delegates on first use and keeps them in this client's
        /// fields for later calls.
        /// </summary>
        public void setLogonModeSettingsInfoAsync(setLogonModeSettingsInfo setLogonModeSettingsInfo, object userState) {
            if ((this.onBeginsetLogonModeSettingsInfoDelegate == null)) {
                this.onBeginsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLogonModeSettingsInfo);
            }
            if ((this.onEndsetLogonModeSettingsInfoDelegate == null)) {
                this.onEndsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLogonModeSettingsInfo);
            }
            if ((this.onsetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.onsetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLogonModeSettingsInfoCompleted);
            }
            // Hands the single body object and the cached delegates to InvokeAsync, which calls
            // the begin adapter, then the end adapter, then posts the completion callback.
            base.InvokeAsync(this.onBeginsetLogonModeSettingsInfoDelegate, new object[] {
                        setLogonModeSettingsInfo}, this.onEndsetLogonModeSettingsInfoDelegate, this.onsetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped job-log settings request to the channel and returns the wrapped
        /// reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobLogSettingInfoResponse1 PrintServicePortType.getJobLogSettingInfo(getJobLogSettingInfoRequest request) {
            return base.Channel.getJobLogSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking read of the job-log settings. The body goes inside a
        /// getJobLogSettingInfoRequest, and the caller gets back only the reply's
        /// getJobLogSettingInfoResponse field.
        /// </summary>
        public getJobLogSettingInfoResponse getJobLogSettingInfo(getJobLogSettingInfo getJobLogSettingInfo1) {
            getJobLogSettingInfoRequest inValue = new getJobLogSettingInfoRequest();
            inValue.getJobLogSettingInfo = getJobLogSettingInfo1;
            // Goes through the interface cast so the explicit member, which takes the request
            // wrapper, is the one called.
            getJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).getJobLogSettingInfo(inValue);
            return retVal.getJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous job-log settings read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetJobLogSettingInfo(getJobLogSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobLogSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the read; pair the returned IAsyncResult with
        /// EndgetJobLogSettingInfo on this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetJobLogSettingInfo(getJobLogSettingInfo getJobLogSettingInfo, global::System.AsyncCallback callback, object asyncState) {
            getJobLogSettingInfoRequest inValue = new getJobLogSettingInfoRequest();
            inValue.getJobLogSettingInfo = getJobLogSettingInfo;
            return ((PrintServicePortType)(this)).BegingetJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion; any error raised by the read is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobLogSettingInfoResponse1 PrintServicePortType.EndgetJobLogSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetJobLogSettingInfo(result);
        }
        
        /// <summary>
        /// Returns the body from the job-log settings reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getJobLogSettingInfoResponse EndgetJobLogSettingInfo(System.IAsyncResult result) {
            getJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetJobLogSettingInfo(result);
            return retVal.getJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Begin adapter; casts slot 0 of the array built by getJobLogSettingInfoAsync back to the
        /// body type.
        /// </summary>
        private System.IAsyncResult OnBegingetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getJobLogSettingInfo inValue = ((getJobLogSettingInfo)(inValues[0]));
            return this.BegingetJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the one-element array becomes Results for
        /// getJobLogSettingInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetJobLogSettingInfo(System.IAsyncResult result) {
            getJobLogSettingInfoResponse retVal = this.EndgetJobLogSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobLogSettingInfoCompleted through the captured synchronization context, or
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetJobLogSettingInfoCompleted(object state) {
            if ((this.getJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobLogSettingInfoCompleted(this, new getJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getJobLogSettingInfoAsync(getJobLogSettingInfo getJobLogSettingInfo) {
            this.getJobLogSettingInfoAsync(getJobLogSettingInfo, null);
        }
        
        /// <summary>
        /// Creates each job-log adapter delegate only when its field is null, so repeated calls
        /// allocate nothing new.
        /// </summary>
        public void getJobLogSettingInfoAsync(getJobLogSettingInfo getJobLogSettingInfo, object userState) {
            if ((this.onBegingetJobLogSettingInfoDelegate == null)) {
                this.onBegingetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobLogSettingInfo);
            }
            if ((this.onEndgetJobLogSettingInfoDelegate == null)) {
                this.onEndgetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobLogSettingInfo);
            }
            if ((this.ongetJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobLogSettingInfoCompleted);
            }
            // Starts the non-blocking read; control returns at once and the result arrives only
            // through getJobLogSettingInfoCompleted.
            base.InvokeAsync(this.onBegingetJobLogSettingInfoDelegate, new object[] {
                        getJobLogSettingInfo}, this.onEndgetJobLogSettingInfoDelegate, this.ongetJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped default job-log settings request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultJobLogSettingInfoResponse1 PrintServicePortType.getDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request) {
            return base.Channel.getDefaultJobLogSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking read of the default job-log settings, using the same wrap, send and unwrap
        /// steps as getJobLogSettingInfo.
        /// </summary>
        public getDefaultJobLogSettingInfoResponse getDefaultJobLogSettingInfo(getDefaultJobLogSettingInfo getDefaultJobLogSettingInfo1) {
            getDefaultJobLogSettingInfoRequest inValue = new getDefaultJobLogSettingInfoRequest();
            inValue.getDefaultJobLogSettingInfo = getDefaultJobLogSettingInfo1;
            getDefaultJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultJobLogSettingInfo(inValue);
            return retVal.getDefaultJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous default job-log read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobLogSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the read; the IAsyncResult must come back through
        /// EndgetDefaultJobLogSettingInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetDefaultJobLogSettingInfo(getDefaultJobLogSettingInfo getDefaultJobLogSettingInfo, global::System.AsyncCallback callback, object asyncState) {
            getDefaultJobLogSettingInfoRequest inValue = new getDefaultJobLogSettingInfoRequest();
            inValue.getDefaultJobLogSettingInfo = getDefaultJobLogSettingInfo;
            return ((PrintServicePortType)(this)).BegingetDefaultJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion returning the full reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultJobLogSettingInfoResponse1 PrintServicePortType.EndgetDefaultJobLogSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobLogSettingInfo(result);
        }
        
        /// <summary>
        /// Unwraps the body from the default job-log reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDefaultJobLogSettingInfoResponse EndgetDefaultJobLogSettingInfo(System.IAsyncResult result) {
            getDefaultJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetDefaultJobLogSettingInfo(result);
            return retVal.getDefaultJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Begin adapter reading the body from slot 0 of the array built in
        /// getDefaultJobLogSettingInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDefaultJobLogSettingInfo inValue = ((getDefaultJobLogSettingInfo)(inValues[0]));
            return this.BegingetDefaultJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; wraps the unwrapped reply in a one-element array for the completion
        /// arguments.
        /// </summary>
        private object[] OnEndgetDefaultJobLogSettingInfo(System.IAsyncResult result) {
            getDefaultJobLogSettingInfoResponse retVal = this.EndgetDefaultJobLogSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getDefaultJobLogSettingInfoCompleted only when subscribed, passing on Results,
        /// Error, Cancelled and UserState.
        /// </summary>
        private void OngetDefaultJobLogSettingInfoCompleted(object state) {
            if ((this.getDefaultJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultJobLogSettingInfoCompleted(this, new getDefaultJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDefaultJobLogSettingInfoAsync(getDefaultJobLogSettingInfo getDefaultJobLogSettingInfo) {
            this.getDefaultJobLogSettingInfoAsync(getDefaultJobLogSettingInfo, null);
        }
        
        /// <summary>
        /// Lazy setup of the default job-log adapters, then a non-blocking start through
        /// InvokeAsync.
        /// </summary>
        public void getDefaultJobLogSettingInfoAsync(getDefaultJobLogSettingInfo getDefaultJobLogSettingInfo, object userState) {
            if ((this.onBegingetDefaultJobLogSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultJobLogSettingInfo);
            }
            if ((this.onEndgetDefaultJobLogSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultJobLogSettingInfo);
            }
            if ((this.ongetDefaultJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobLogSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultJobLogSettingInfoDelegate, new object[] {
                        getDefaultJobLogSettingInfo}, this.onEndgetDefaultJobLogSettingInfoDelegate, this.ongetDefaultJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped job-log settings update to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setJobLogSettingInfoResponse1 PrintServicePortType.setJobLogSettingInfo(setJobLogSettingInfoRequest request) {
            return base.Channel.setJobLogSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking update of the job-log settings. The body goes inside a
        /// setJobLogSettingInfoRequest, and the reply's setJobLogSettingInfoResponse field is
        /// returned.
        /// </summary>
        public setJobLogSettingInfoResponse setJobLogSettingInfo(setJobLogSettingInfo setJobLogSettingInfo1) {
            setJobLogSettingInfoRequest inValue = new setJobLogSettingInfoRequest();
            inValue.setJobLogSettingInfo = setJobLogSettingInfo1;
            setJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).setJobLogSettingInfo(inValue);
            return retVal.setJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous job-log update.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginsetJobLogSettingInfo(setJobLogSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobLogSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the update; finish it with EndsetJobLogSettingInfo on this
        /// client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginsetJobLogSettingInfo(setJobLogSettingInfo setJobLogSettingInfo, global::System.AsyncCallback callback, object asyncState) {
            setJobLogSettingInfoRequest inValue = new setJobLogSettingInfoRequest();
            inValue.setJobLogSettingInfo = setJobLogSettingInfo;
            return ((PrintServicePortType)(this)).BeginsetJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion; errors from the update are thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        setJobLogSettingInfoResponse1 PrintServicePortType.EndsetJobLogSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobLogSettingInfo(result);
        }
        
        /// <summary>
        /// Returns the body from the update's reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public setJobLogSettingInfoResponse EndsetJobLogSettingInfo(System.IAsyncResult result) {
            setJobLogSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).EndsetJobLogSettingInfo(result);
            return retVal.setJobLogSettingInfoResponse;
        }

        /// <summary>
        /// Begin adapter taking the body from slot 0 of the array built in
        /// setJobLogSettingInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            setJobLogSettingInfo inValue = ((setJobLogSettingInfo)(inValues[0]));
            return this.BeginsetJobLogSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose one-element array becomes Results for the update's completion
        /// arguments.
        /// </summary>
        private object[] OnEndsetJobLogSettingInfo(System.IAsyncResult result) {
            setJobLogSettingInfoResponse retVal = this.EndsetJobLogSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJobLogSettingInfoCompleted only if a handler is attached; otherwise the
        /// outcome of the update is dropped.
        /// </summary>
        private void OnsetJobLogSettingInfoCompleted(object state) {
            if ((this.setJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobLogSettingInfoCompleted(this, new setJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobLogSettingInfoAsync(setJobLogSettingInfo setJobLogSettingInfo) {
            this.setJobLogSettingInfoAsync(setJobLogSettingInfo, null);
        }
        
        /// <summary>
        /// Builds the update's delegates once per client, then starts the call; the result is
        /// delivered only through setJobLogSettingInfoCompleted.
        /// </summary>
        public void setJobLogSettingInfoAsync(setJobLogSettingInfo setJobLogSettingInfo, object userState) {
            if ((this.onBeginsetJobLogSettingInfoDelegate == null)) {
                this.onBeginsetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobLogSettingInfo);
            }
            if ((this.onEndsetJobLogSettingInfoDelegate == null)) {
                this.onEndsetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobLogSettingInfo);
            }
            if ((this.onsetJobLogSettingInfoCompletedDelegate == null)) {
                this.onsetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobLogSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobLogSettingInfoDelegate, new object[] {
                        setJobLogSettingInfo}, this.onEndsetJobLogSettingInfoDelegate, this.onsetJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped account settings request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountSettingInfoResponse1 PrintServicePortType.getAccountSettingInfo(getAccountSettingInfoRequest request) {
            return base.Channel.getAccountSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking read of the account settings. The body goes inside a
        /// getAccountSettingInfoRequest, and only the reply's getAccountSettingInfoResponse field
        /// is returned.
        /// </summary>
        public getAccountSettingInfoResponse getAccountSettingInfo(getAccountSettingInfo getAccountSettingInfo1) {
            getAccountSettingInfoRequest inValue = new getAccountSettingInfoRequest();
            inValue.getAccountSettingInfo = getAccountSettingInfo1;
            getAccountSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).getAccountSettingInfo(inValue);
            return retVal.getAccountSettingInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous account settings read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetAccountSettingInfo(getAccountSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAccountSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the read; pair the result with EndgetAccountSettingInfo on
        /// this client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetAccountSettingInfo(getAccountSettingInfo getAccountSettingInfo, global::System.AsyncCallback callback, object asyncState) {
            getAccountSettingInfoRequest inValue = new getAccountSettingInfoRequest();
            inValue.getAccountSettingInfo = getAccountSettingInfo;
            return ((PrintServicePortType)(this)).BegingetAccountSettingInfo(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountSettingInfoResponse1 PrintServicePortType.EndgetAccountSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetAccountSettingInfo(result);
        }
        
        /// <summary>
        /// Unwraps the body from the account settings reply, as the blocking method does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public getAccountSettingInfoResponse EndgetAccountSettingInfo(System.IAsyncResult result) {
            getAccountSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetAccountSettingInfo(result);
            return retVal.getAccountSettingInfoResponse;
        }

        /// <summary>
        /// Begin adapter reading the body from slot 0 of the array built in
        /// getAccountSettingInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAccountSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getAccountSettingInfo inValue = ((getAccountSettingInfo)(inValues[0]));
            return this.BegingetAccountSettingInfo(inValue, callback, asyncState);
        }
        
        private object[] OnEndgetAccountSettingInfo(System.IAsyncResult result) {
            getAccountSettingInfoResponse retVal = this.EndgetAccountSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getAccountSettingInfoCompleted through the captured synchronization context, or
        /// does nothing with no subscriber.
        /// </summary>
        private void OngetAccountSettingInfoCompleted(object state) {
            if ((this.getAccountSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAccountSettingInfoCompleted(this, new getAccountSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAccountSettingInfoAsync(getAccountSettingInfo getAccountSettingInfo) {
            this.getAccountSettingInfoAsync(getAccountSettingInfo, null);
        }
        
        /// <summary>
        /// Lazy setup of the account settings adapters, then a non-blocking start through
        /// InvokeAsync with the caller's userState.
        /// </summary>
        public void getAccountSettingInfoAsync(getAccountSettingInfo getAccountSettingInfo, object userState) {
            if ((this.onBegingetAccountSettingInfoDelegate == null)) {
                this.onBegingetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAccountSettingInfo);
            }
            if ((this.onEndgetAccountSettingInfoDelegate == null)) {
                this.onEndgetAccountSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAccountSettingInfo);
            }
            if ((this.ongetAccountSettingInfoCompletedDelegate == null)) {
                this.ongetAccountSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAccountSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAccountSettingInfoDelegate, new object[] {
                        getAccountSettingInfo}, this.onEndgetAccountSettingInfoDelegate, this.ongetAccountSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped default account settings request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultAccountSettingInfoResponse1 PrintServicePortType.getDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request) {
            return base.Channel.getDefaultAccountSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking read of the default account settings. It wraps the body in a
        /// getDefaultAccountSettingInfoRequest and returns the reply's
        /// getDefaultAccountSettingInfoResponse field.
        /// </summary>
        public getDefaultAccountSettingInfoResponse getDefaultAccountSettingInfo(getDefaultAccountSettingInfo getDefaultAccountSettingInfo1) {
            getDefaultAccountSettingInfoRequest inValue = new getDefaultAccountSettingInfoRequest();
            inValue.getDefaultAccountSettingInfo = getDefaultAccountSettingInfo1;
            getDefaultAccountSettingInfoResponse1 retVal = ((PrintServicePortType)(this)).getDefaultAccountSettingInfo(inValue);
            return retVal.getDefaultAccountSettingInfoResponse;
        }

        /// <summary>
        /// Channel-level start of the asynchronous default account settings read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultAccountSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the body and starts the read on the channel through the explicit Begin member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetDefaultAccountSettingInfo(getDefaultAccountSettingInfo getDefaultAccountSettingInfo, global::System.AsyncCallback callback, object asyncState) {
            getDefaultAccountSettingInfoRequest inValue = new getDefaultAccountSettingInfoRequest();
            inValue.getDefaultAccountSettingInfo = getDefaultAccountSettingInfo;
            return ((PrintServicePortType)(this)).BegingetDefaultAccountSettingInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Channel-level completion of the default account settings read, returning the full reply
        /// wrapper; errors from the call are thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDefaultAccountSettingInfoResponse1 PrintServicePortType.EndgetDefaultAccountSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultAccountSettingInfo(result);
        }
    }
}

#pragma warning restore 1591
