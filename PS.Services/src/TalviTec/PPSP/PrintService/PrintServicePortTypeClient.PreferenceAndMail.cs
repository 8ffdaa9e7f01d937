/*
 * Client-side calls for reading and changing job-setting defaults, printer preferences,
 * mail-server settings, and send and receive mail settings on the print service. Most operations
 * come in three forms. A blocking call goes straight to base.Channel. A Begin/End pair must be
 * given the same IAsyncResult. An event-based Async method runs through ClientBase.InvokeAsync,
 * using three private adapters: OnBegin unpacks the boxed inputs, OnEnd packs the out values and
 * return value into an object array, and On...Completed raises the public completed event. The
 * adapters are created once on first use and kept in per-operation delegate fields, so later Async
 * calls share them.
 */
namespace TalviTec.PPSP.PrintService {
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin adapter for the parameterless default-job-setting read. It never touches inValues,
        /// because getDefaultJobSettingInfoAsync passes null for them; indexing the array here
        /// would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultJobSettingInfo(callback, asyncState);
        }

        /// <summary>
        /// End adapter called by InvokeAsync after the request finishes. It turns the typed End
        /// call into the object array that InvokeAsync stores as the completed event's Results. If
        /// EndgetDefaultJobSettingInfo throws, InvokeAsync catches the exception and reports it as
        /// Error instead of Results.
        /// </summary>
        private object[] OnEndgetDefaultJobSettingInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(ServiceResult). The End call
            // overwrites this through its out parameter before the value is placed in the array.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetDefaultJobSettingInfo(out status, result);
            // The order fixes the indexes the event args read: index 0 is the ServiceResult status
            // and index 1 is the returned PropDict. Swapping these two entries would hand each
            // value to the wrong accessor.
            return new object[] {
                    status,
                    props};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts through the SynchronizationContext captured
        /// when getDefaultJobSettingInfoAsync was called. With a UI context this runs on the UI
        /// thread; without one it runs on a thread-pool thread.
        /// </summary>
        private void OngetDefaultJobSettingInfoCompleted(object state) {
            // With no subscriber the call still runs, but its result and any error are dropped
            // without notice.
            if ((this.getDefaultJobSettingInfoCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase builds from the
                // End adapter's array, the caught exception, the cancel flag and the caller's
                // token.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is null when Error is set, because the End adapter never returned an
                // array. Handlers should check Error before reading the typed results.
                this.getDefaultJobSettingInfoCompleted(this, new getDefaultJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getDefaultJobSettingInfoAsync() {
            // Passes a null userState, so handlers cannot tell overlapping calls of this operation
            // apart by their token.
            this.getDefaultJobSettingInfoAsync(null);
        }

        /// <remarks/>
        public void getDefaultJobSettingInfoAsync(object userState) {
            // Each adapter delegate is created only when its field is still null. Repeated Async
            // calls then reuse one instance instead of allocating three delegates per call.
            if ((this.onBegingetDefaultJobSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultJobSettingInfo);
            }
            if ((this.onEndgetDefaultJobSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultJobSettingInfo);
            }
            if ((this.ongetDefaultJobSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobSettingInfoCompleted);
            }
            // InvokeAsync returns at once. The null inValues match the Begin adapter, which reads
            // no arguments. userState comes back unchanged on the event args to correlate the
            // reply with this request.
            base.InvokeAsync(this.onBegingetDefaultJobSettingInfoDelegate, null, this.onEndgetDefaultJobSettingInfoDelegate, this.ongetDefaultJobSettingInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult setJobSettingInfo(PropDict props) {
            // Blocking write of the job settings. The caller waits for the reply, and the returned
            // ServiceResult is the service's own report. Transport or fault errors surface as
            // exceptions from the channel rather than in that result.
            return base.Channel.setJobSettingInfo(props);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the write without blocking. The IAsyncResult returned here is the only handle
            // EndsetJobSettingInfo accepts to collect the outcome. The callback runs when the
            // reply arrives, and asyncState is handed back on the IAsyncResult.
            return base.Channel.BeginsetJobSettingInfo(props, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJobSettingInfo(System.IAsyncResult result) {
            // Call this once per Begin, with that Begin's IAsyncResult. It blocks if the reply has
            // not arrived yet, and it rethrows any failure from the exchange.
            return base.Channel.EndsetJobSettingInfo(result);
        }

        /// <summary>
        /// Unpacks the one-element array that setJobSettingInfoAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 and the PropDict cast depend on the array built in setJobSettingInfoAsync.
            // Adding or reordering inputs there without changing this line causes an
            // InvalidCastException or an IndexOutOfRangeException when the call starts.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetJobSettingInfo(props, callback, asyncState);
        }

        /// <summary>
        /// A set operation has no out values, so the array holds only the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndsetJobSettingInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetJobSettingInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs in the caller's captured synchronization context once the write has finished or
        /// failed. It forwards Results, Error, Cancelled and UserState to
        /// setJobSettingInfoCompleted.
        /// </summary>
        private void OnsetJobSettingInfoCompleted(object state) {
            if ((this.setJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobSettingInfoCompleted(this, new setJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setJobSettingInfoAsync(PropDict props) {
            // Convenience overload that passes a null correlation token.
            this.setJobSettingInfoAsync(props, null);
        }

        /// <remarks/>
        public void setJobSettingInfoAsync(PropDict props, object userState) {
            // Creates the three adapters for this operation once and keeps them in their fields.
            // Each later call reuses the same delegates.
            if ((this.onBeginsetJobSettingInfoDelegate == null)) {
                this.onBeginsetJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobSettingInfo);
            }
            if ((this.onEndsetJobSettingInfoDelegate == null)) {
                this.onEndsetJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndsetJobSettingInfo);
            }
            if ((this.onsetJobSettingInfoCompletedDelegate == null)) {
                this.onsetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobSettingInfoCompleted);
            }
            // props is boxed into a one-element object array because InvokeAsync carries inputs
            // untyped. OnBeginsetJobSettingInfo casts element 0 back to PropDict.
            base.InvokeAsync(this.onBeginsetJobSettingInfoDelegate, new object[] {
                        props}, this.onEndsetJobSettingInfoDelegate, this.onsetJobSettingInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropArray getPrinterPreferenceInfo(out ServiceResult status, PropArray iotIdArray) {
            // Blocking read of printer preferences for the ids carried in iotIdArray. The
            // service's status comes back through the out parameter, and the preferences come back
            // as the returned PropArray.
            return base.Channel.getPrinterPreferenceInfo(out status, iotIdArray);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterPreferenceInfo(PropArray iotIdArray, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of the preference read. Only the input array is sent; status is
            // delivered later by EndgetPrinterPreferenceInfo.
            return base.Channel.BegingetPrinterPreferenceInfo(iotIdArray, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetPrinterPreferenceInfo(out ServiceResult status, System.IAsyncResult result) {
            // Completes the read started by the matching Begin call. Both status and the PropArray
            // are available only here, not from Begin.
            return base.Channel.EndgetPrinterPreferenceInfo(out status, result);
        }

        /// <summary>
        /// Receives the array built by getPrinterPreferenceInfoAsync, which holds the id PropArray
        /// at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast fails if anything other than a PropArray (or null) sits at index 0, so it
            // stays tied to the array built in the Async method.
            PropArray iotIdArray = ((PropArray)(inValues[0]));
            return this.BegingetPrinterPreferenceInfo(iotIdArray, callback, asyncState);
        }

        /// <summary>
        /// Packs status first and the preference array second. The completed event args read the
        /// values at those indexes.
        /// </summary>
        private object[] OnEndgetPrinterPreferenceInfo(System.IAsyncResult result) {
            // Starts at default(ServiceResult) and is overwritten by the out argument of the End
            // call.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropArray pArray = this.EndgetPrinterPreferenceInfo(out status, result);
            // Index 0 holds status and index 1 holds the PropArray. For example, a successful
            // reply for two printers gives Results[0] = the ServiceResult and Results[1] = a
            // PropArray with their preferences.
            return new object[] {
                    status,
                    pArray};
        }

        /// <summary>
        /// Raises getPrinterPreferenceInfoCompleted in the captured context. Nothing happens when
        /// the event has no handler.
        /// </summary>
        private void OngetPrinterPreferenceInfoCompleted(object state) {
            if ((this.getPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterPreferenceInfoCompleted(this, new getPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getPrinterPreferenceInfoAsync(PropArray iotIdArray) {
            // Delegates to the token-taking overload with a null userState.
            this.getPrinterPreferenceInfoAsync(iotIdArray, null);
        }

        /// <remarks/>
        public void getPrinterPreferenceInfoAsync(PropArray iotIdArray, object userState) {
            // Lazily builds the begin, end and completion delegates on the first request. The same
            // three are used for every later one.
            if ((this.onBegingetPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrinterPreferenceInfo);
            }
            if ((this.onEndgetPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetPrinterPreferenceInfo);
            }
            if ((this.ongetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterPreferenceInfoCompleted);
            }
            // The ids travel untyped in a one-element array. OnBegingetPrinterPreferenceInfo
            // restores them by casting index 0.
            base.InvokeAsync(this.onBegingetPrinterPreferenceInfoDelegate, new object[] {
                        iotIdArray}, this.onEndgetPrinterPreferenceInfoDelegate, this.ongetPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getDefaultPrinterPreferenceInfo(out ServiceResult status, int iotId) {
            // Blocking read of the default preferences for a single id. The result status comes
            // out through status, and the defaults come back as a PropDict.
            return base.Channel.getDefaultPrinterPreferenceInfo(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(int iotId, System.AsyncCallback callback, object asyncState) {
            // Sends the integer id and returns without waiting. The matching End call supplies
            // both status and the PropDict.
            return base.Channel.BegingetDefaultPrinterPreferenceInfo(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultPrinterPreferenceInfo(out ServiceResult status, System.IAsyncResult result) {
            // Finishes the default-preference read. The IAsyncResult must come from
            // BegingetDefaultPrinterPreferenceInfo on this client.
            return base.Channel.EndgetDefaultPrinterPreferenceInfo(out status, result);
        }

        /// <summary>
        /// Receives the boxed id from getDefaultPrinterPreferenceInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so the boxed value must be exactly an int. For example, a
            // boxed 7 unboxes to 7, but a boxed long 7 would throw InvalidCastException.
            int iotId = ((int)(inValues[0]));
            return this.BegingetDefaultPrinterPreferenceInfo(iotId, callback, asyncState);
        }

        /// <summary>
        /// Collects status and the default PropDict in that order for the completed event.
        /// </summary>
        private object[] OnEndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result) {
            // The initial value only satisfies the declaration; the End call's out parameter
            // replaces it.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetDefaultPrinterPreferenceInfo(out status, result);
            // Index 0 is status and index 1 is the PropDict. The event args built in the
            // completion callback depend on this order.
            return new object[] {
                    status,
                    props};
        }

        /// <summary>
        /// Raises getDefaultPrinterPreferenceInfoCompleted with the results, the error, the cancel
        /// flag and the caller's token.
        /// </summary>
        private void OngetDefaultPrinterPreferenceInfoCompleted(object state) {
            if ((this.getDefaultPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultPrinterPreferenceInfoCompleted(this, new getDefaultPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getDefaultPrinterPreferenceInfoAsync(int iotId) {
            // Forwards with a null userState.
            this.getDefaultPrinterPreferenceInfoAsync(iotId, null);
        }

        /// <remarks/>
        public void getDefaultPrinterPreferenceInfoAsync(int iotId, object userState) {
            // Builds each adapter only when its cached field is still null.
            if ((this.onBegingetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetDefaultPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultPrinterPreferenceInfo);
            }
            if ((this.onEndgetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetDefaultPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultPrinterPreferenceInfo);
            }
            if ((this.ongetDefaultPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetDefaultPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultPrinterPreferenceInfoCompleted);
            }
            // iotId is boxed as an int here. OnBegingetDefaultPrinterPreferenceInfo unboxes it
            // from index 0, so the element's type must stay int.
            base.InvokeAsync(this.onBegingetDefaultPrinterPreferenceInfoDelegate, new object[] {
                        iotId}, this.onEndgetDefaultPrinterPreferenceInfoDelegate, this.ongetDefaultPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult setPrinterPreferenceInfo(PropArray pArray) {
            // Blocking write of printer preferences. It returns the service's ServiceResult and
            // raises an exception on communication or fault errors.
            return base.Channel.setPrinterPreferenceInfo(pArray);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterPreferenceInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Starts the preference write. Hold on to the returned IAsyncResult to pass to
            // EndsetPrinterPreferenceInfo.
            return base.Channel.BeginsetPrinterPreferenceInfo(pArray, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            // Returns the ServiceResult of the write started by the matching Begin call.
            return base.Channel.EndsetPrinterPreferenceInfo(result);
        }

        /// <summary>
        /// Unpacks the PropArray that setPrinterPreferenceInfoAsync wrapped at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Stays in step with the one-element array built in setPrinterPreferenceInfoAsync.
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetPrinterPreferenceInfo(pArray, callback, asyncState);
        }

        /// <summary>
        /// With no out values, the array carries just the ServiceResult.
        /// </summary>
        private object[] OnEndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetPrinterPreferenceInfo(result);
            // Results[0] is the only entry: the ServiceResult from the write.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes the write's outcome to setPrinterPreferenceInfoCompleted if a handler is
        /// attached. Otherwise the outcome is discarded.
        /// </summary>
        private void OnsetPrinterPreferenceInfoCompleted(object state) {
            if ((this.setPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterPreferenceInfoCompleted(this, new setPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setPrinterPreferenceInfoAsync(PropArray pArray) {
            // Overload without a correlation token.
            this.setPrinterPreferenceInfoAsync(pArray, null);
        }

        /// <remarks/>
        public void setPrinterPreferenceInfoAsync(PropArray pArray, object userState) {
            // Reuses cached adapters after the first call; only null fields are filled.
            if ((this.onBeginsetPrinterPreferenceInfoDelegate == null)) {
                this.onBeginsetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBeginsetPrinterPreferenceInfo);
            }
            if ((this.onEndsetPrinterPreferenceInfoDelegate == null)) {
                this.onEndsetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndsetPrinterPreferenceInfo);
            }
            if ((this.onsetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.onsetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterPreferenceInfoCompleted);
            }
            // Wraps pArray for the untyped InvokeAsync pipeline. userState returns unchanged on
            // the event args.
            base.InvokeAsync(this.onBeginsetPrinterPreferenceInfoDelegate, new object[] {
                        pArray}, this.onEndsetPrinterPreferenceInfoDelegate, this.onsetPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getMailServerInfo(out ServiceResult status) {
            // Blocking read of the mail-server settings. Status comes through the out parameter
            // and the settings come back as a PropDict.
            return base.Channel.getMailServerInfo(out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMailServerInfo(System.AsyncCallback callback, object asyncState) {
            // Takes no request data, only the callback and state that accompany the asynchronous
            // call.
            return base.Channel.BegingetMailServerInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetMailServerInfo(out ServiceResult status, System.IAsyncResult result) {
            // Supplies both status and the settings for the read begun by BegingetMailServerInfo.
            return base.Channel.EndgetMailServerInfo(out status, result);
        }

        /// <summary>
        /// Leaves inValues untouched, because getMailServerInfoAsync passes null for them.
        /// </summary>
        private System.IAsyncResult OnBegingetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetMailServerInfo(callback, asyncState);
        }

        /// <summary>
        /// Packs status and the mail-server PropDict for the completed event.
        /// </summary>
        private object[] OnEndgetMailServerInfo(System.IAsyncResult result) {
            // Replaced by the End call's out argument before it is stored.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetMailServerInfo(out status, result);
            // Index 0 is status and index 1 is the PropDict, the same layout as the other
            // single-out reads here.
            return new object[] {
                    status,
                    props};
        }

        /// <summary>
        /// Runs after the End adapter has finished. It reports Error instead of results when the
        /// read failed.
        /// </summary>
        private void OngetMailServerInfoCompleted(object state) {
            if ((this.getMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMailServerInfoCompleted(this, new getMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getMailServerInfoAsync() {
            // Uses a null correlation token.
            this.getMailServerInfoAsync(null);
        }

        /// <remarks/>
        public void getMailServerInfoAsync(object userState) {
            // Creates the mail-server read adapters on first use and keeps them for reuse.
            if ((this.onBegingetMailServerInfoDelegate == null)) {
                this.onBegingetMailServerInfoDelegate = new BeginOperationDelegate(this.OnBegingetMailServerInfo);
            }
            if ((this.onEndgetMailServerInfoDelegate == null)) {
                this.onEndgetMailServerInfoDelegate = new EndOperationDelegate(this.OnEndgetMailServerInfo);
            }
            if ((this.ongetMailServerInfoCompletedDelegate == null)) {
                this.ongetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMailServerInfoCompleted);
            }
            // Passes null inputs, which the Begin adapter does not read.
            base.InvokeAsync(this.onBegingetMailServerInfoDelegate, null, this.onEndgetMailServerInfoDelegate, this.ongetMailServerInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult setMailServerInfo(PropDict props) {
            // Blocking write of the mail-server settings. The reply's ServiceResult is returned
            // directly.
            return base.Channel.setMailServerInfo(props);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMailServerInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Sends the PropDict without waiting for the reply.
            return base.Channel.BeginsetMailServerInfo(props, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetMailServerInfo(System.IAsyncResult result) {
            // Completes the write and returns its ServiceResult. Failures from the exchange are
            // rethrown here.
            return base.Channel.EndsetMailServerInfo(result);
        }

        /// <summary>
        /// Expects the single-element array built by setMailServerInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must be a PropDict or null, or this cast throws when the request starts.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetMailServerInfo(props, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult as the only element of Results.
        /// </summary>
        private object[] OnEndsetMailServerInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetMailServerInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setMailServerInfoCompleted in the captured context when a handler is present.
        /// </summary>
        private void OnsetMailServerInfoCompleted(object state) {
            if ((this.setMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setMailServerInfoCompleted(this, new setMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setMailServerInfoAsync(PropDict props) {
            // Overload with a null userState.
            this.setMailServerInfoAsync(props, null);
        }

        /// <remarks/>
        public void setMailServerInfoAsync(PropDict props, object userState) {
            // Builds any adapter whose field is still null, then reuses it.
            if ((this.onBeginsetMailServerInfoDelegate == null)) {
                this.onBeginsetMailServerInfoDelegate = new BeginOperationDelegate(this.OnBeginsetMailServerInfo);
            }
            if ((this.onEndsetMailServerInfoDelegate == null)) {
                this.onEndsetMailServerInfoDelegate = new EndOperationDelegate(this.OnEndsetMailServerInfo);
            }
            if ((this.onsetMailServerInfoCompletedDelegate == null)) {
                this.onsetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMailServerInfoCompleted);
            }
            // props is boxed into the input array that OnBeginsetMailServerInfo unpacks.
            base.InvokeAsync(this.onBeginsetMailServerInfoDelegate, new object[] {
                        props}, this.onEndsetMailServerInfoDelegate, this.onsetMailServerInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getSendMailInfo(out ServiceResult status) {
            // Blocking read of the send-mail settings. It returns a PropDict and reports the
            // service's status through the out parameter.
            return base.Channel.getSendMailInfo(out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the parameterless send-mail read.
            return base.Channel.BegingetSendMailInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetSendMailInfo(out ServiceResult status, System.IAsyncResult result) {
            // Finishes the send-mail read with the IAsyncResult from BegingetSendMailInfo.
            return base.Channel.EndgetSendMailInfo(out status, result);
        }

        /// <summary>
        /// No inputs to unpack, since getSendMailInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSendMailInfo(callback, asyncState);
        }

        /// <summary>
        /// Orders status before the PropDict, as the other single-out reads do.
        /// </summary>
        private object[] OnEndgetSendMailInfo(System.IAsyncResult result) {
            // Initial default that the End call's out parameter replaces.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetSendMailInfo(out status, result);
            // Index 0 is status and index 1 is the send-mail PropDict.
            return new object[] {
                    status,
                    props};
        }

        /// <summary>
        /// Forwards the completed read to getSendMailInfoCompleted, including any captured
        /// exception as Error.
        /// </summary>
        private void OngetSendMailInfoCompleted(object state) {
            if ((this.getSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSendMailInfoCompleted(this, new getSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getSendMailInfoAsync() {
            // Calls the main overload with no token.
            this.getSendMailInfoAsync(null);
        }

        /// <remarks/>
        public void getSendMailInfoAsync(object userState) {
            // One-time creation of the three send-mail-read adapters.
            if ((this.onBegingetSendMailInfoDelegate == null)) {
                this.onBegingetSendMailInfoDelegate = new BeginOperationDelegate(this.OnBegingetSendMailInfo);
            }
            if ((this.onEndgetSendMailInfoDelegate == null)) {
                this.onEndgetSendMailInfoDelegate = new EndOperationDelegate(this.OnEndgetSendMailInfo);
            }
            if ((this.ongetSendMailInfoCompletedDelegate == null)) {
                this.ongetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailInfoCompleted);
            }
            // Starts the read with null inputs and returns at once.
            base.InvokeAsync(this.onBegingetSendMailInfoDelegate, null, this.onEndgetSendMailInfoDelegate, this.ongetSendMailInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getDefaultSendMailInfo(out ServiceResult status) {
            // Blocking read of the default send-mail settings. It has the same shape as
            // getSendMailInfo: an out status and a returned PropDict.
            return base.Channel.getDefaultSendMailInfo(out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultSendMailInfo(System.AsyncCallback callback, object asyncState) {
            // Begins the default send-mail read without request data.
            return base.Channel.BegingetDefaultSendMailInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultSendMailInfo(out ServiceResult status, System.IAsyncResult result) {
            // Collects status and the default PropDict for the matching Begin call.
            return base.Channel.EndgetDefaultSendMailInfo(out status, result);
        }

        /// <summary>
        /// Ignores inValues, which getDefaultSendMailInfoAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultSendMailInfo(callback, asyncState);
        }

        /// <summary>
        /// Builds a two-element Results array: status, then the default PropDict.
        /// </summary>
        private object[] OnEndgetDefaultSendMailInfo(System.IAsyncResult result) {
            // Overwritten by the End call's out argument.
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetDefaultSendMailInfo(out status, result);
            // Index 0 is status and index 1 is the PropDict.
            return new object[] {
                    status,
                    props};
        }

        /// <summary>
        /// Raises getDefaultSendMailInfoCompleted only when a handler is attached.
        /// </summary>
        private void OngetDefaultSendMailInfoCompleted(object state) {
            if ((this.getDefaultSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultSendMailInfoCompleted(this, new getDefaultSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getDefaultSendMailInfoAsync() {
            // Null-token overload.
            this.getDefaultSendMailInfoAsync(null);
        }

        /// <remarks/>
        public void getDefaultSendMailInfoAsync(object userState) {
            // Lazily creates and caches the adapters for this read.
            if ((this.onBegingetDefaultSendMailInfoDelegate == null)) {
                this.onBegingetDefaultSendMailInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultSendMailInfo);
            }
            if ((this.onEndgetDefaultSendMailInfoDelegate == null)) {
                this.onEndgetDefaultSendMailInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultSendMailInfo);
            }
            if ((this.ongetDefaultSendMailInfoCompletedDelegate == null)) {
                this.ongetDefaultSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultSendMailInfoCompleted);
            }
            // Null inputs match the Begin adapter, which reads none.
            base.InvokeAsync(this.onBegingetDefaultSendMailInfoDelegate, null, this.onEndgetDefaultSendMailInfoDelegate, this.ongetDefaultSendMailInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult setSendMailInfo(PropDict props) {
            // Blocking write of the send-mail settings. It returns the service's ServiceResult.
            return base.Channel.setSendMailInfo(props);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSendMailInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the send-mail write. The returned handle is needed by EndsetSendMailInfo.
            return base.Channel.BeginsetSendMailInfo(props, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSendMailInfo(System.IAsyncResult result) {
            // Returns the write's ServiceResult, or rethrows the failure of the exchange.
            return base.Channel.EndsetSendMailInfo(result);
        }

        /// <summary>
        /// Unwraps the PropDict placed at index 0 by setSendMailInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Tied to the layout of the input array built in setSendMailInfoAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetSendMailInfo(props, callback, asyncState);
        }

        /// <summary>
        /// The only result is the ServiceResult, stored at index 0.
        /// </summary>
        private object[] OnEndsetSendMailInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetSendMailInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setSendMailInfoCompleted in the caller's captured context.
        /// </summary>
        private void OnsetSendMailInfoCompleted(object state) {
            if ((this.setSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSendMailInfoCompleted(this, new setSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void setSendMailInfoAsync(PropDict props) {
            // Overload that passes no correlation token.
            this.setSendMailInfoAsync(props, null);
        }

        /// <remarks/>
        public void setSendMailInfoAsync(PropDict props, object userState) {
            // Adapters are built on the first write and reused afterwards.
            if ((this.onBeginsetSendMailInfoDelegate == null)) {
                this.onBeginsetSendMailInfoDelegate = new BeginOperationDelegate(this.OnBeginsetSendMailInfo);
            }
            if ((this.onEndsetSendMailInfoDelegate == null)) {
                this.onEndsetSendMailInfoDelegate = new EndOperationDelegate(this.OnEndsetSendMailInfo);
            }
            if ((this.onsetSendMailInfoCompletedDelegate == null)) {
                this.onsetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSendMailInfoCompleted);
            }
            // Wraps props for InvokeAsync; OnBeginsetSendMailInfo casts it back.
            base.InvokeAsync(this.onBeginsetSendMailInfoDelegate, new object[] {
                        props}, this.onEndsetSendMailInfoDelegate, this.onsetSendMailInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getReceiveMailInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking read of the receive-mail settings. It returns a PropDict plus two out
            // values: a PropArray and the status.
            return base.Channel.getReceiveMailInfo(out pArray, out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailInfo(System.AsyncCallback callback, object asyncState) {
            // The request carries no data; both out values are delivered by EndgetReceiveMailInfo.
            return base.Channel.BegingetReceiveMailInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetReceiveMailInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Fills pArray and status and returns the PropDict for the read begun by
            // BegingetReceiveMailInfo.
            return base.Channel.EndgetReceiveMailInfo(out pArray, out status, result);
        }

        /// <summary>
        /// No inputs to read, as getReceiveMailInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReceiveMailInfo(callback, asyncState);
        }

        /// <summary>
        /// Unlike the single-out reads, this array has three entries. The extra PropArray comes
        /// first.
        /// </summary>
        private object[] OnEndgetReceiveMailInfo(System.IAsyncResult result) {
            // Both out targets start at their type defaults, and the End call assigns each one
            // before it is stored.
            PropArray pArray = base.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict props = this.EndgetReceiveMailInfo(out pArray, out status, result);
            // Index 0 is pArray, index 1 is status and index 2 is the PropDict. Here status sits
            // at index 1, not 0 as in the other reads, so code that reads these Results must use
            // this layout.
            return new object[] {
                    pArray,
                    status,
                    props};
        }

        /// <summary>
        /// Hands the three-element Results, or the Error, to getReceiveMailInfoCompleted when a
        /// handler is attached.
        /// </summary>
        private void OngetReceiveMailInfoCompleted(object state) {
            if ((this.getReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailInfoCompleted(this, new getReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getReceiveMailInfoAsync() {
            // Forwards with a null userState.
            this.getReceiveMailInfoAsync(null);
        }

        /// <remarks/>
        public void getReceiveMailInfoAsync(object userState) {
            // Creates the receive-mail adapters once and caches them in their fields.
            if ((this.onBegingetReceiveMailInfoDelegate == null)) {
                this.onBegingetReceiveMailInfoDelegate = new BeginOperationDelegate(this.OnBegingetReceiveMailInfo);
            }
            if ((this.onEndgetReceiveMailInfoDelegate == null)) {
                this.onEndgetReceiveMailInfoDelegate = new EndOperationDelegate(this.OnEndgetReceiveMailInfo);
            }
            if ((this.ongetReceiveMailInfoCompletedDelegate == null)) {
                this.ongetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailInfoCompleted);
            }
            // Null inputs, because the receive-mail read takes no arguments.
            base.InvokeAsync(this.onBegingetReceiveMailInfoDelegate, null, this.onEndgetReceiveMailInfoDelegate, this.ongetReceiveMailInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getDefaultReceiveMailInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking read of the default receive-mail settings. It has the same shape as
            // getReceiveMailInfo: a PropArray and the status as out values, with a returned
            // PropDict.
            return base.Channel.getDefaultReceiveMailInfo(out pArray, out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultReceiveMailInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the default receive-mail read without request data.
            return base.Channel.BegingetDefaultReceiveMailInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultReceiveMailInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Completes that read, filling pArray and status and returning the PropDict. It must
            // receive the IAsyncResult from BegingetDefaultReceiveMailInfo.
            return base.Channel.EndgetDefaultReceiveMailInfo(out pArray, out status, result);
        }
    }
}
