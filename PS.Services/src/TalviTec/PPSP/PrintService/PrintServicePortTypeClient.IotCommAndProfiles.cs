/*
 * Forwards the client's profile, text-conversion, page-number and IoT-communication calls to the
 * remote print service over the WCF channel. Each operation comes in three forms: a blocking call,
 * a Begin/End pair, and an event-based Async method. The event path runs through
 * ClientBase.InvokeAsync. The Async method packs its arguments into an object array, the OnBegin
 * helper unpacks them and calls Begin, the OnEnd helper calls End and packs the outputs into a
 * result array, and the On...Completed helper raises the public Completed event with those
 * results. The delegate fields for each operation are created on first use and shared by later
 * calls on the same client instance. The IoT operations travel as request and response wrapper
 * objects, so their public overloads build the request from loose arguments and return only the
 * response's props.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin adapter handed to InvokeAsync. Index 0 of inValues holds the PropDict packed by
        /// deleteSingleRgbInputProfileAsync, so the array order here must match the order used
        /// there. A non-PropDict object at that index would make the cast throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleRgbInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleRgbInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that InvokeAsync calls once the channel reports completion. The single
        /// ResourceResult is wrapped in a one-element array, which becomes Results on the completed
        /// event args. An exception thrown by the End call is caught by InvokeAsync and reported as
        /// Error rather than thrown to the original caller.
        /// </summary>
        private object[] OnEnddeleteSingleRgbInputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleRgbInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this through the synchronization context captured when the Async call
        /// started, so a handler subscribed from a UI thread runs on that thread. When nobody has
        /// subscribed to the event, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OndeleteSingleRgbInputProfileCompleted(object state) {
            if ((this.deleteSingleRgbInputProfileCompleted != null)) {
                // The state argument is the InvokeAsyncCompletedEventArgs that ClientBase builds
                // from the End adapter's result array or from the caught exception.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // UserState carries the object the caller passed to the Async overload, so a
                // handler can tell overlapping calls on the same client apart.
                this.deleteSingleRgbInputProfileCompleted(this, new deleteSingleRgbInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. With several calls in flight on one client, handlers then
        /// cannot match a completion to its call through UserState.
        /// </summary>
        public void deleteSingleRgbInputProfileAsync(PropDict paramDict) {
            this.deleteSingleRgbInputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// The three adapter delegates are built once per client instance and reused on later
        /// calls. InvokeAsync starts the channel's Begin call and returns at once, and the result
        /// reaches the caller only through deleteSingleRgbInputProfileCompleted.
        /// </summary>
        public void deleteSingleRgbInputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegindeleteSingleRgbInputProfileDelegate == null)) {
                this.onBegindeleteSingleRgbInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteSingleRgbInputProfile);
            }
            if ((this.onEnddeleteSingleRgbInputProfileDelegate == null)) {
                this.onEnddeleteSingleRgbInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteSingleRgbInputProfile);
            }
            if ((this.ondeleteSingleRgbInputProfileCompletedDelegate == null)) {
                this.ondeleteSingleRgbInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleRgbInputProfileCompleted);
            }
            // The one-element array is what OnBegindeleteSingleRgbInputProfile reads back at index
            // 0.
            this.InvokeAsync(this.onBegindeleteSingleRgbInputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleRgbInputProfileDelegate, this.ondeleteSingleRgbInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call. The calling thread waits on the channel until the service replies, or
        /// until the binding's timeout raises an exception.
        /// </summary>
        public ResourceResult deleteSingleCMYKInputProfile(PropDict paramDict) {
            return base.Channel.deleteSingleCMYKInputProfile(paramDict);
        }
        
        /// <summary>
        /// Marked Advanced so editors may hide it from completion lists. The returned IAsyncResult
        /// must be handed to EnddeleteSingleCMYKInputProfile to obtain the ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleCMYKInputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSingleCMYKInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the operation has not finished yet. It rethrows any fault or communication
        /// error from the call, so code that uses Begin directly sees failures only here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteSingleCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Reads the PropDict at index 0, where deleteSingleCMYKInputProfileAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleCMYKInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// The ResourceResult goes into a one-element result array, so Results[0] is the only value
        /// the completed handler receives.
        /// </summary>
        private object[] OnEnddeleteSingleCMYKInputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at the start of the call. When the event has no
        /// subscriber the result and any error are discarded.
        /// </summary>
        private void OndeleteSingleCMYKInputProfileCompleted(object state) {
            if ((this.deleteSingleCMYKInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleCMYKInputProfileCompleted(this, new deleteSingleCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void deleteSingleCMYKInputProfileAsync(PropDict paramDict) {
            this.deleteSingleCMYKInputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Creates each delegate only while its field is still null, then starts the call.
        /// Completion arrives later through deleteSingleCMYKInputProfileCompleted.
        /// </summary>
        public void deleteSingleCMYKInputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegindeleteSingleCMYKInputProfileDelegate == null)) {
                this.onBegindeleteSingleCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteSingleCMYKInputProfile);
            }
            if ((this.onEnddeleteSingleCMYKInputProfileDelegate == null)) {
                this.onEnddeleteSingleCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteSingleCMYKInputProfile);
            }
            if ((this.ondeleteSingleCMYKInputProfileCompletedDelegate == null)) {
                this.ondeleteSingleCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleCMYKInputProfileCompleted);
            }
            // The argument order in this array fixes the index that
            // OnBegindeleteSingleCMYKInputProfile reads.
            this.InvokeAsync(this.onBegindeleteSingleCMYKInputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleCMYKInputProfileDelegate, this.ondeleteSingleCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous forward to the channel. It blocks until the service answers, and it throws
        /// on a fault or a timeout.
        /// </summary>
        public ResourceResult deleteSingleOutputProfile(PropDict paramDict) {
            return base.Channel.deleteSingleOutputProfile(paramDict);
        }
        
        /// <summary>
        /// Starts the operation without blocking. The callback and asyncState are passed through to
        /// the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSingleOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the ResourceResult for an IAsyncResult obtained from
        /// BegindeleteSingleOutputProfile, and rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleOutputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteSingleOutputProfile(result);
        }
        
        /// <summary>
        /// Unpacks the single PropDict argument stored by deleteSingleOutputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the End result in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEnddeleteSingleOutputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the ClientBase completion data to deleteSingleOutputProfileCompleted, when that
        /// event has any handler.
        /// </summary>
        private void OndeleteSingleOutputProfileCompleted(object state) {
            if ((this.deleteSingleOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleOutputProfileCompleted(this, new deleteSingleOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState, equivalent to passing null.
        /// </summary>
        public void deleteSingleOutputProfileAsync(PropDict paramDict) {
            this.deleteSingleOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Reuses the cached delegates after the first call, so repeated calls allocate only the
        /// argument array.
        /// </summary>
        public void deleteSingleOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegindeleteSingleOutputProfileDelegate == null)) {
                this.onBegindeleteSingleOutputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteSingleOutputProfile);
            }
            if ((this.onEnddeleteSingleOutputProfileDelegate == null)) {
                this.onEnddeleteSingleOutputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteSingleOutputProfile);
            }
            if ((this.ondeleteSingleOutputProfileCompletedDelegate == null)) {
                this.ondeleteSingleOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleOutputProfileCompleted);
            }
            // The paramDict reaches OnBegindeleteSingleOutputProfile as inValues[0].
            this.InvokeAsync(this.onBegindeleteSingleOutputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleOutputProfileDelegate, this.ondeleteSingleOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// One reply yields two outputs: the service's PropDict is the return value and its
        /// ResourceResult comes back through status.
        /// </summary>
        public PropDict createOutputProfile(out ResourceResult status, PropDict paramDict) {
            return base.Channel.createOutputProfile(out status, paramDict);
        }
        
        /// <summary>
        /// Begin takes only paramDict. The status output appears only on the matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropDict and fills status from the same completed reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcreateOutputProfile(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndcreateOutputProfile(out status, result);
        }
        
        /// <summary>
        /// Reads the PropDict at index 0, where createOutputProfileAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBegincreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization yields default(ResourceResult), which the out argument
        /// of the End call then overwrites. The array order, status first and retVal second, is
        /// what the completed event args receive. Results[0] holds the ResourceResult and
        /// Results[1] the PropDict, and swapping the two entries changes what each index holds.
        /// </summary>
        private object[] OnEndcreateOutputProfile(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcreateOutputProfile(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Passes the two-element Results array on to createOutputProfileCompletedEventArgs,
        /// together with the error, cancellation flag and user state.
        /// </summary>
        private void OncreateOutputProfileCompleted(object state) {
            if ((this.createOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createOutputProfileCompleted(this, new createOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void createOutputProfileAsync(PropDict paramDict) {
            this.createOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Lazily builds the adapters and starts the call. The status and the PropDict both arrive
        /// later through createOutputProfileCompleted.
        /// </summary>
        public void createOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegincreateOutputProfileDelegate == null)) {
                this.onBegincreateOutputProfileDelegate = new BeginOperationDelegate(this.OnBegincreateOutputProfile);
            }
            if ((this.onEndcreateOutputProfileDelegate == null)) {
                this.onEndcreateOutputProfileDelegate = new EndOperationDelegate(this.OnEndcreateOutputProfile);
            }
            if ((this.oncreateOutputProfileCompletedDelegate == null)) {
                this.oncreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateOutputProfileCompleted);
            }
            // The single paramDict is the element OnBegincreateOutputProfile reads at index 0.
            this.InvokeAsync(this.onBegincreateOutputProfileDelegate, new object[] {
                        paramDict}, this.onEndcreateOutputProfileDelegate, this.oncreateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking forward that returns only the ResourceResult the service reports.
        /// </summary>
        public ResourceResult cancelCreateOutputProfile(PropDict paramDict) {
            return base.Channel.cancelCreateOutputProfile(paramDict);
        }
        
        /// <summary>
        /// Non-blocking start. The IAsyncResult must be passed to EndcancelCreateOutputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResourceResult, or rethrows the error that ended the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelCreateOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndcancelCreateOutputProfile(result);
        }
        
        /// <summary>
        /// Unpacks the PropDict packed by cancelCreateOutputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelCreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelCreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// The single result goes into a one-element array, which becomes Results on the completed
        /// event args.
        /// </summary>
        private object[] OnEndcancelCreateOutputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcancelCreateOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelCreateOutputProfileCompleted on the captured context. Nothing happens when
        /// the event has no handlers.
        /// </summary>
        private void OncancelCreateOutputProfileCompleted(object state) {
            if ((this.cancelCreateOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCreateOutputProfileCompleted(this, new cancelCreateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void cancelCreateOutputProfileAsync(PropDict paramDict) {
            this.cancelCreateOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// The delegate fields are filled once and reused, and the call then proceeds through
        /// InvokeAsync without blocking.
        /// </summary>
        public void cancelCreateOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegincancelCreateOutputProfileDelegate == null)) {
                this.onBegincancelCreateOutputProfileDelegate = new BeginOperationDelegate(this.OnBegincancelCreateOutputProfile);
            }
            if ((this.onEndcancelCreateOutputProfileDelegate == null)) {
                this.onEndcancelCreateOutputProfileDelegate = new EndOperationDelegate(this.OnEndcancelCreateOutputProfile);
            }
            if ((this.oncancelCreateOutputProfileCompletedDelegate == null)) {
                this.oncancelCreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateOutputProfileCompleted);
            }
            // The paramDict placed here is read back as inValues[0].
            this.InvokeAsync(this.onBegincancelCreateOutputProfileDelegate, new object[] {
                        paramDict}, this.onEndcancelCreateOutputProfileDelegate, this.oncancelCreateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's PropDict and delivers its ResourceResult through status, both
        /// taken from one reply.
        /// </summary>
        public PropDict editOutputProperties(out ResourceResult status, PropDict paramDict) {
            return base.Channel.editOutputProperties(out status, paramDict);
        }
        
        /// <summary>
        /// Begin sends only paramDict. The status output is produced by EndeditOutputProperties.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditOutputProperties(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditOutputProperties(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Fills status and returns the PropDict from the same completed reply, or rethrows the
        /// call's error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndeditOutputProperties(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndeditOutputProperties(out status, result);
        }
        
        /// <summary>
        /// Reads the single PropDict argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBegineditOutputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegineditOutputProperties(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// status starts as default(ResourceResult) and is replaced by the End call. It is stored
        /// at index 0, ahead of the PropDict at index 1, and the completed event args receive this
        /// order.
        /// </summary>
        private object[] OnEndeditOutputProperties(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndeditOutputProperties(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the two-element Results array in editOutputPropertiesCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OneditOutputPropertiesCompleted(object state) {
            if ((this.editOutputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editOutputPropertiesCompleted(this, new editOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void editOutputPropertiesAsync(PropDict paramDict) {
            this.editOutputPropertiesAsync(paramDict, null);
        }
        
        /// <summary>
        /// Builds any missing adapter delegate and starts the call. The outcome is reported only
        /// through editOutputPropertiesCompleted.
        /// </summary>
        public void editOutputPropertiesAsync(PropDict paramDict, object userState) {
            if ((this.onBegineditOutputPropertiesDelegate == null)) {
                this.onBegineditOutputPropertiesDelegate = new BeginOperationDelegate(this.OnBegineditOutputProperties);
            }
            if ((this.onEndeditOutputPropertiesDelegate == null)) {
                this.onEndeditOutputPropertiesDelegate = new EndOperationDelegate(this.OnEndeditOutputProperties);
            }
            if ((this.oneditOutputPropertiesCompletedDelegate == null)) {
                this.oneditOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditOutputPropertiesCompleted);
            }
            // The infoDict argument travels as inValues[0] to OnBegineditOutputProperties.
            this.InvokeAsync(this.onBegineditOutputPropertiesDelegate, new object[] {
                        paramDict}, this.onEndeditOutputPropertiesDelegate, this.oneditOutputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's PropDict, and the out parameter named result receives its
        /// ResourceResult.
        /// </summary>
        public PropDict getRivOutputPageNumber(out ResourceResult result, PropDict infoDict) {
            return base.Channel.getRivOutputPageNumber(out result, infoDict);
        }
        
        /// <summary>
        /// Starts the request with infoDict. The ResourceResult is obtained only from the matching
        /// End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRivOutputPageNumber(PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRivOutputPageNumber(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// The out parameter is named result1 because result already names the IAsyncResult
        /// parameter. Both outputs come from the same reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetRivOutputPageNumber(out ResourceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetRivOutputPageNumber(out result1, result);
        }
        
        /// <summary>
        /// Unpacks infoDict from index 0, where getRivOutputPageNumberAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBegingetRivOutputPageNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BegingetRivOutputPageNumber(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// result1 starts at default(ResourceResult) and is overwritten by the End call. The order
        /// result1 then retVal puts the ResourceResult at Results[0] and the PropDict at
        /// Results[1].
        /// </summary>
        private object[] OnEndgetRivOutputPageNumber(System.IAsyncResult result) {
            ResourceResult result1 = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetRivOutputPageNumber(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Passes the completion data to getRivOutputPageNumberCompleted when the event has
        /// subscribers, and otherwise drops it.
        /// </summary>
        private void OngetRivOutputPageNumberCompleted(object state) {
            if ((this.getRivOutputPageNumberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRivOutputPageNumberCompleted(this, new getRivOutputPageNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getRivOutputPageNumberAsync(PropDict infoDict) {
            this.getRivOutputPageNumberAsync(infoDict, null);
        }
        
        /// <summary>
        /// The three delegates are cached on this instance after the first call, and InvokeAsync
        /// returns before the service replies.
        /// </summary>
        public void getRivOutputPageNumberAsync(PropDict infoDict, object userState) {
            if ((this.onBegingetRivOutputPageNumberDelegate == null)) {
                this.onBegingetRivOutputPageNumberDelegate = new BeginOperationDelegate(this.OnBegingetRivOutputPageNumber);
            }
            if ((this.onEndgetRivOutputPageNumberDelegate == null)) {
                this.onEndgetRivOutputPageNumberDelegate = new EndOperationDelegate(this.OnEndgetRivOutputPageNumber);
            }
            if ((this.ongetRivOutputPageNumberCompletedDelegate == null)) {
                this.ongetRivOutputPageNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRivOutputPageNumberCompleted);
            }
            // The infoDict reaches OnBegingetRivOutputPageNumber as inValues[0].
            this.InvokeAsync(this.onBegingetRivOutputPageNumberDelegate, new object[] {
                        infoDict}, this.onEndgetRivOutputPageNumberDelegate, this.ongetRivOutputPageNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call returning the service's PropDict, with its ResourceResult delivered
        /// through the out parameter result.
        /// </summary>
        public PropDict convertTextIntoUtf(out ResourceResult result, PropDict infoDict) {
            return base.Channel.convertTextIntoUtf(out result, infoDict);
        }
        
        /// <summary>
        /// Sends infoDict without waiting. The outputs are collected by EndconvertTextIntoUtf.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconvertTextIntoUtf(PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconvertTextIntoUtf(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// result1 receives the ResourceResult, and the return value is the PropDict from the same
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndconvertTextIntoUtf(out ResourceResult result1, System.IAsyncResult result) {
            return base.Channel.EndconvertTextIntoUtf(out result1, result);
        }
        
        /// <summary>
        /// Reads infoDict back from index 0 of the array built by convertTextIntoUtfAsync.
        /// </summary>
        private System.IAsyncResult OnBeginconvertTextIntoUtf(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BeginconvertTextIntoUtf(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Like the other two-output operations, this stores the ResourceResult first and the
        /// PropDict second in the result array.
        /// </summary>
        private object[] OnEndconvertTextIntoUtf(System.IAsyncResult result) {
            ResourceResult result1 = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndconvertTextIntoUtf(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises convertTextIntoUtfCompleted with the two-element Results array, the error, the
        /// cancellation flag and the user state.
        /// </summary>
        private void OnconvertTextIntoUtfCompleted(object state) {
            if ((this.convertTextIntoUtfCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.convertTextIntoUtfCompleted(this, new convertTextIntoUtfCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void convertTextIntoUtfAsync(PropDict infoDict) {
            this.convertTextIntoUtfAsync(infoDict, null);
        }
        
        /// <summary>
        /// Builds each missing adapter once, then starts the call through InvokeAsync.
        /// </summary>
        public void convertTextIntoUtfAsync(PropDict infoDict, object userState) {
            if ((this.onBeginconvertTextIntoUtfDelegate == null)) {
                this.onBeginconvertTextIntoUtfDelegate = new BeginOperationDelegate(this.OnBeginconvertTextIntoUtf);
            }
            if ((this.onEndconvertTextIntoUtfDelegate == null)) {
                this.onEndconvertTextIntoUtfDelegate = new EndOperationDelegate(this.OnEndconvertTextIntoUtf);
            }
            if ((this.onconvertTextIntoUtfCompletedDelegate == null)) {
                this.onconvertTextIntoUtfCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconvertTextIntoUtfCompleted);
            }
            // The single infoDict is what OnBeginconvertTextIntoUtf unpacks at index 0.
            this.InvokeAsync(this.onBeginconvertTextIntoUtfDelegate, new object[] {
                        infoDict}, this.onEndconvertTextIntoUtfDelegate, this.onconvertTextIntoUtfCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation taking the request wrapper. It is reachable only
        /// through a PrintServicePortType reference, which the public overloads below obtain by
        /// casting this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse PrintServicePortType.GetIotCommInfo(GetIotCommInfoRequest request) {
            return base.Channel.GetIotCommInfo(request);
        }
        
        /// <summary>
        /// Copies the three loose arguments into a GetIotCommInfoRequest, sends it, and returns
        /// only the props member of the response.
        /// </summary>
        public PropDict GetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData) {
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            // Casting this to the interface selects the explicit member above instead of calling
            // this overload again.
            GetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).GetIotCommInfo(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIotCommInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request wrapper as the blocking overload and starts the call through the
        /// explicit interface Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginGetIotCommInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the whole response wrapper from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse PrintServicePortType.EndGetIotCommInfo(System.IAsyncResult result) {
            return base.Channel.EndGetIotCommInfo(result);
        }
        
        /// <summary>
        /// Ends the call through the explicit member and returns only the props of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetIotCommInfo(System.IAsyncResult result) {
            GetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).EndGetIotCommInfo(result);
            return retVal.props;
        }
        
        /// <summary>
        /// iotId is unboxed with a uint cast. This works because GetIotCommInfoAsync boxes a uint
        /// parameter: an iotId of 7 is stored as a boxed uint at index 0, while a boxed int 7 there
        /// would throw InvalidCastException, because unboxing needs the exact type.
        /// </summary>
        private System.IAsyncResult OnBeginGetIotCommInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginGetIotCommInfo(iotId, reqCode, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// Only the unwrapped props reach the result array, so Results[0] is a PropDict rather than
        /// the response wrapper.
        /// </summary>
        private object[] OnEndGetIotCommInfo(System.IAsyncResult result) {
            PropDict retVal = this.EndGetIotCommInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetIotCommInfoCompleted on the captured context. When there are no subscribers
        /// the result and any error are lost.
        /// </summary>
        private void OnGetIotCommInfoCompleted(object state) {
            if ((this.GetIotCommInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIotCommInfoCompleted(this, new GetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void GetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.GetIotCommInfoAsync(iotId, reqCode, reqData, null);
        }
        
        /// <summary>
        /// Caches the adapter delegates on first use and starts the three-argument call without
        /// blocking.
        /// </summary>
        public void GetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginGetIotCommInfoDelegate == null)) {
                this.onBeginGetIotCommInfoDelegate = new BeginOperationDelegate(this.OnBeginGetIotCommInfo);
            }
            if ((this.onEndGetIotCommInfoDelegate == null)) {
                this.onEndGetIotCommInfoDelegate = new EndOperationDelegate(this.OnEndGetIotCommInfo);
            }
            if ((this.onGetIotCommInfoCompletedDelegate == null)) {
                this.onGetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIotCommInfoCompleted);
            }
            // The order iotId, reqCode, reqData must match indices 0, 1 and 2 as read by
            // OnBeginGetIotCommInfo.
            this.InvokeAsync(this.onBeginGetIotCommInfoDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndGetIotCommInfoDelegate, this.onGetIotCommInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member carrying the OperateIotComm wrappers straight to the channel.
        /// Callers reach it by casting to PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse PrintServicePortType.OperateIotComm(OperateIotCommRequest request) {
            return base.Channel.OperateIotComm(request);
        }
        
        /// <summary>
        /// Wraps iotId, reqCode and reqData in an OperateIotCommRequest, sends it, and returns the
        /// props of the response.
        /// </summary>
        public PropDict OperateIotComm(uint iotId, PropDict reqCode, PropDict reqData) {
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            // The interface cast routes the call to the explicit member rather than back into this
            // overload.
            OperateIotCommResponse retVal = ((PrintServicePortType)(this)).OperateIotComm(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOperateIotComm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request wrapper from the loose arguments and starts the call through the
        /// explicit Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOperateIotComm(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginOperateIotComm(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the complete OperateIotCommResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse PrintServicePortType.EndOperateIotComm(System.IAsyncResult result) {
            return base.Channel.EndOperateIotComm(result);
        }
        
        /// <summary>
        /// Completes the call through the explicit End and unwraps props, rethrowing any error from
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndOperateIotComm(System.IAsyncResult result) {
            OperateIotCommResponse retVal = ((PrintServicePortType)(this)).EndOperateIotComm(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unboxes iotId as uint and casts the two PropDicts, relying on the index order set by
        /// OperateIotCommAsync.
        /// </summary>
        private System.IAsyncResult OnBeginOperateIotComm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginOperateIotComm(iotId, reqCode, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the unwrapped PropDict into a one-element result array for the completed event.
        /// </summary>
        private object[] OnEndOperateIotComm(System.IAsyncResult result) {
            PropDict retVal = this.EndOperateIotComm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion data to OperateIotCommCompleted, when that event has handlers.
        /// </summary>
        private void OnOperateIotCommCompleted(object state) {
            if ((this.OperateIotCommCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.OperateIotCommCompleted(this, new OperateIotCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void OperateIotCommAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.OperateIotCommAsync(iotId, reqCode, reqData, null);
        }
        
        /// <summary>
        /// Lazily creates the three adapters for this operation and starts the call through
        /// InvokeAsync.
        /// </summary>
        public void OperateIotCommAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginOperateIotCommDelegate == null)) {
                this.onBeginOperateIotCommDelegate = new BeginOperationDelegate(this.OnBeginOperateIotComm);
            }
            if ((this.onEndOperateIotCommDelegate == null)) {
                this.onEndOperateIotCommDelegate = new EndOperationDelegate(this.OnEndOperateIotComm);
            }
            if ((this.onOperateIotCommCompletedDelegate == null)) {
                this.onOperateIotCommCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOperateIotCommCompleted);
            }
            // Indices 0, 1 and 2 of this array are iotId, reqCode and reqData, matching the reads
            // in OnBeginOperateIotComm.
            this.InvokeAsync(this.onBeginOperateIotCommDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndOperateIotCommDelegate, this.onOperateIotCommCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member passing a SetIotCommInfoRequest to the channel and returning
        /// the response wrapper as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIotCommInfoResponse PrintServicePortType.SetIotCommInfo(SetIotCommInfoRequest request) {
            return base.Channel.SetIotCommInfo(request);
        }
    }
}
