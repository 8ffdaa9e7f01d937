/*
 * Forwards print-service operations to the WCF channel that ClientBase holds, each aimed at one
 * device picked by a uint iotId: cancel, eject, wake-up and sample-page commands, plus queries for
 * feeders, stackers, ink, waste bottles, dustbox and pre/post devices. Most operations come in
 * three forms: a blocking call straight through base.Channel, a Begin/End pair on the channel's
 * IAsyncResult pattern, and an event-based Async form. The event form runs through
 * ClientBase.InvokeAsync. A cached begin delegate unboxes iotId and calls Begin, an end delegate
 * calls End and packs the results into an object array, and a completion callback turns those
 * results into a typed Completed event. Query operations return a status through an out parameter
 * next to a PropArray or PropDict, and the event form carries both, status first. The pre/post
 * device list goes through request and response wrapper objects that its public overloads build
 * and unpack.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Event-based cancel returns at once. The outcome arrives later through the
        /// cancel-completed callback with userState handed back, so a caller that starts
        /// overlapping requests can tell them apart by the state object it passed in.
        /// </summary>
        public void cancelPrinterAsync(uint iotId, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same instances. The null checks are independent, so a
            // field that is already set is kept and only missing ones are filled in.
            if ((this.onBegincancelPrinterDelegate == null)) {
                this.onBegincancelPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelPrinter);
            }
            if ((this.onEndcancelPrinterDelegate == null)) {
                this.onEndcancelPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelPrinter);
            }
            // The completion step must be a SendOrPostCallback because ClientBase posts it through
            // the asynchronous operation it creates for this call. When a synchronization context
            // such as a UI thread was current, the callback runs there rather than on the I/O
            // thread.
            if ((this.oncancelPrinterCompletedDelegate == null)) {
                this.oncancelPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrinterCompleted);
            }
            // The single argument is boxed into an object array. The begin delegate reads index 0
            // and unboxes it as uint, so the position and exact type used here and there must stay
            // in step.
            base.InvokeAsync(this.onBegincancelPrinterDelegate, new object[] {
                        iotId}, this.onEndcancelPrinterDelegate, this.oncancelPrinterCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form: waits on the channel until the service replies and returns its
        /// ServiceResult. Communication failures and timeouts surface as exceptions thrown by the
        /// channel, not as a status value.
        /// </summary>
        public ServiceResult ejectPrinter(uint iotId) {
            return base.Channel.ejectPrinter(iotId);
        }

        /// <summary>
        /// Marked Advanced so editors that honour the attribute may hide it from completion lists.
        /// It still starts the call on the channel, and the IAsyncResult it returns is what
        /// EndejectPrinter needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginejectPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginejectPrinter(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndejectPrinter(System.IAsyncResult result) {
            return base.Channel.EndejectPrinter(result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. InvokeAsync passes it the array built in
        /// ejectPrinterAsync, so inValues[0] is the boxed iotId; unboxing to any type other than
        /// uint throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginejectPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginejectPrinter(iotId, callback, asyncState);
        }

        /// <summary>
        /// Runs when the channel call completes. The one-element array it returns becomes Results
        /// on the completion args, so index 0 is the ServiceResult. If EndejectPrinter throws here,
        /// ClientBase catches the exception and reports it as Error on the completed event instead
        /// of throwing it to the caller.
        /// </summary>
        private object[] OnEndejectPrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndejectPrinter(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// If nothing is subscribed to ejectPrinterCompleted, the outcome, including any Error, is
        /// dropped without notice. Otherwise state is ClientBase's InvokeAsyncCompletedEventArgs,
        /// and its four parts are copied into the typed args so that handlers read a typed result.
        /// </summary>
        private void OnejectPrinterCompleted(object state) {
            if ((this.ejectPrinterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ejectPrinterCompleted(this, new ejectPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state, so handlers see UserState as null and cannot tell concurrent
        /// eject requests apart.
        /// </summary>
        public void ejectPrinterAsync(uint iotId) {
            this.ejectPrinterAsync(iotId, null);
        }

        public void ejectPrinterAsync(uint iotId, object userState) {
            if ((this.onBeginejectPrinterDelegate == null)) {
                this.onBeginejectPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginejectPrinter);
            }
            if ((this.onEndejectPrinterDelegate == null)) {
                this.onEndejectPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndejectPrinter);
            }
            if ((this.onejectPrinterCompletedDelegate == null)) {
                this.onejectPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnejectPrinterCompleted);
            }
            // This call ties the three delegates together. The begin delegate starts the channel
            // call, the end delegate collects the result when it finishes, and the completed
            // delegate raises ejectPrinterCompleted on the context captured here.
            base.InvokeAsync(this.onBeginejectPrinterDelegate, new object[] {
                        iotId}, this.onEndejectPrinterDelegate, this.onejectPrinterCompletedDelegate, userState);
        }

        /// <summary>
        /// Same shape as ejectPrinter: one iotId in and one ServiceResult out. All three call forms
        /// follow the eject pattern; only the channel operation and the event differ.
        /// </summary>
        public ServiceResult wakeupPrinter(uint iotId) {
            return base.Channel.wakeupPrinter(iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwakeupPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Starts the wake-up call without blocking. Each Begin must be matched by exactly one
            // EndwakeupPrinter with the returned IAsyncResult to collect the result or the error.
            return base.Channel.BeginwakeupPrinter(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndwakeupPrinter(System.IAsyncResult result) {
            return base.Channel.EndwakeupPrinter(result);
        }

        /// <summary>
        /// Worked example: wakeupPrinterAsync(7, tag) builds new object[] { 7u }, and here
        /// inValues[0] unboxes back to 7u before BeginwakeupPrinter(7, ...) starts the call. The
        /// callback and asyncState here belong to ClientBase's own tracking. The caller's tag
        /// travels separately and comes back as UserState.
        /// </summary>
        private System.IAsyncResult OnBeginwakeupPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginwakeupPrinter(iotId, callback, asyncState);
        }

        private object[] OnEndwakeupPrinter(System.IAsyncResult result) {
            // The array holds only the ServiceResult, so wakeupPrinterCompletedEventArgs sees a
            // one-element Results.
            ServiceResult retVal = this.EndwakeupPrinter(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Invoked through the context captured when wakeupPrinterAsync started, when one existed.
        /// Handlers attached from a UI thread can then touch UI objects directly.
        /// </summary>
        private void OnwakeupPrinterCompleted(object state) {
            if ((this.wakeupPrinterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.wakeupPrinterCompleted(this, new wakeupPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void wakeupPrinterAsync(uint iotId) {
            this.wakeupPrinterAsync(iotId, null);
        }

        /// <summary>
        /// Each call starts an independent request. Nothing here stops a second wake-up from being
        /// started before the first completes, so every one raises its own completed event.
        /// </summary>
        public void wakeupPrinterAsync(uint iotId, object userState) {
            if ((this.onBeginwakeupPrinterDelegate == null)) {
                this.onBeginwakeupPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginwakeupPrinter);
            }
            if ((this.onEndwakeupPrinterDelegate == null)) {
                this.onEndwakeupPrinterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndwakeupPrinter);
            }
            if ((this.onwakeupPrinterCompletedDelegate == null)) {
                this.onwakeupPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwakeupPrinterCompleted);
            }
            base.InvokeAsync(this.onBeginwakeupPrinterDelegate, new object[] {
                        iotId}, this.onEndwakeupPrinterDelegate, this.onwakeupPrinterCompletedDelegate, userState);
        }

        /// <summary>
        /// Another single-status command. In the event form the ServiceResult is wrapped as the
        /// only element of Results.
        /// </summary>
        public ServiceResult outputSamplePage(uint iotId) {
            return base.Channel.outputSamplePage(iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginoutputSamplePage(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginoutputSamplePage(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndoutputSamplePage(System.IAsyncResult result) {
            return base.Channel.EndoutputSamplePage(result);
        }

        /// <summary>
        /// Unboxes iotId and forwards to BeginoutputSamplePage. The array built by
        /// outputSamplePageAsync always has exactly one element.
        /// </summary>
        private System.IAsyncResult OnBeginoutputSamplePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginoutputSamplePage(iotId, callback, asyncState);
        }

        private object[] OnEndoutputSamplePage(System.IAsyncResult result) {
            ServiceResult retVal = this.EndoutputSamplePage(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds outputSamplePageCompletedEventArgs from the same four parts ClientBase collected:
        /// results, error, cancellation flag and user state.
        /// </summary>
        private void OnoutputSamplePageCompleted(object state) {
            if ((this.outputSamplePageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.outputSamplePageCompleted(this, new outputSamplePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void outputSamplePageAsync(uint iotId) {
            this.outputSamplePageAsync(iotId, null);
        }

        public void outputSamplePageAsync(uint iotId, object userState) {
            if ((this.onBeginoutputSamplePageDelegate == null)) {
                this.onBeginoutputSamplePageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginoutputSamplePage);
            }
            if ((this.onEndoutputSamplePageDelegate == null)) {
                this.onEndoutputSamplePageDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndoutputSamplePage);
            }
            if ((this.onoutputSamplePageCompletedDelegate == null)) {
                this.onoutputSamplePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnoutputSamplePageCompleted);
            }
            base.InvokeAsync(this.onBeginoutputSamplePageDelegate, new object[] {
                        iotId}, this.onEndoutputSamplePageDelegate, this.onoutputSamplePageCompletedDelegate, userState);
        }

        /// <summary>
        /// Query with two results: the PropArray is the return value and the status comes through
        /// the out parameter. Note the order of parameters: out status comes before iotId here,
        /// unlike the pre/post device list.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getFeederInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getFeederInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeederInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeederInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetFeederInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFeederInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetFeederInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetFeederInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// End step for the event form of the feeder query. It collects both results and packs them
        /// for the completed event.
        /// </summary>
        private object[] OnEndgetFeederInfoList(System.IAsyncResult result) {
            ServiceResult status;
            // Status starts at default(ServiceResult), which GetDefaultValueForInitialization
            // supplies. EndgetFeederInfoList then overwrites it through out before the array is
            // built.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetFeederInfoList(out status, result);
            // The order is fixed: Results holds the status at index 0 and the PropArray at index
            // 1, and the completed-args type receives the array unchanged. Swapping them would
            // hand each result to the wrong reader.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// The typed args built here are the only way an event handler gets both the status and the
        /// list, since the event form has no out parameter.
        /// </summary>
        private void OngetFeederInfoListCompleted(object state) {
            if ((this.getFeederInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeederInfoListCompleted(this, new getFeederInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeederInfoListAsync(uint iotId) {
            this.getFeederInfoListAsync(iotId, null);
        }

        /// <summary>
        /// Unlike the blocking and Begin/End forms, this one returns nothing to the caller. Status
        /// and list arrive only through getFeederInfoListCompleted.
        /// </summary>
        public void getFeederInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetFeederInfoListDelegate == null)) {
                this.onBegingetFeederInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeederInfoList);
            }
            if ((this.onEndgetFeederInfoListDelegate == null)) {
                this.onEndgetFeederInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeederInfoList);
            }
            if ((this.ongetFeederInfoListCompletedDelegate == null)) {
                this.ongetFeederInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeederInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetFeederInfoListDelegate, new object[] {
                        iotId}, this.onEndgetFeederInfoListDelegate, this.ongetFeederInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// The stacker query mirrors the feeder query in every form: same parameters, a PropArray
        /// with an out status, and the same two-element Results order in the event path.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getStackerInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getStackerInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStackerInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStackerInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetStackerInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetStackerInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetStackerInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetStackerInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Packs status first, then PropArray, the same order the feeder query uses, so code
        /// reading one kind of Results can read the other.
        /// </summary>
        private object[] OnEndgetStackerInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetStackerInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetStackerInfoListCompleted(object state) {
            if ((this.getStackerInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getStackerInfoListCompleted(this, new getStackerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getStackerInfoListAsync(uint iotId) {
            this.getStackerInfoListAsync(iotId, null);
        }

        public void getStackerInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetStackerInfoListDelegate == null)) {
                this.onBegingetStackerInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStackerInfoList);
            }
            if ((this.onEndgetStackerInfoListDelegate == null)) {
                this.onEndgetStackerInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetStackerInfoList);
            }
            if ((this.ongetStackerInfoListCompletedDelegate == null)) {
                this.ongetStackerInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStackerInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetStackerInfoListDelegate, new object[] {
                        iotId}, this.onEndgetStackerInfoListDelegate, this.ongetStackerInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// A channel operation separate from getFeederInfoList, with the same signature. This
        /// client forwards each to its own operation and does not combine their results.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getAllFeederInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getAllFeederInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllFeederInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllFeederInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetAllFeederInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAllFeederInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetAllFeederInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetAllFeederInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Same two-step packing as the other list queries: status defaulted, overwritten through
        /// out, then placed at index 0 ahead of the PropArray.
        /// </summary>
        private object[] OnEndgetAllFeederInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetAllFeederInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetAllFeederInfoListCompleted(object state) {
            if ((this.getAllFeederInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllFeederInfoListCompleted(this, new getAllFeederInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getAllFeederInfoListAsync(uint iotId) {
            this.getAllFeederInfoListAsync(iotId, null);
        }

        public void getAllFeederInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetAllFeederInfoListDelegate == null)) {
                this.onBegingetAllFeederInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAllFeederInfoList);
            }
            if ((this.onEndgetAllFeederInfoListDelegate == null)) {
                this.onEndgetAllFeederInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAllFeederInfoList);
            }
            if ((this.ongetAllFeederInfoListCompletedDelegate == null)) {
                this.ongetAllFeederInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllFeederInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetAllFeederInfoListDelegate, new object[] {
                        iotId}, this.onEndgetAllFeederInfoListDelegate, this.ongetAllFeederInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// Stacker counterpart of getAllFeederInfoList, with the same out-status-first signature
        /// and event path.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getAllStackerInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getAllStackerInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllStackerInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllStackerInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetAllStackerInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAllStackerInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetAllStackerInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetAllStackerInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetAllStackerInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetAllStackerInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Silently does nothing when getAllStackerInfoListCompleted has no subscriber, as the
        /// other completion handlers here do.
        /// </summary>
        private void OngetAllStackerInfoListCompleted(object state) {
            if ((this.getAllStackerInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllStackerInfoListCompleted(this, new getAllStackerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getAllStackerInfoListAsync(uint iotId) {
            this.getAllStackerInfoListAsync(iotId, null);
        }

        public void getAllStackerInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetAllStackerInfoListDelegate == null)) {
                this.onBegingetAllStackerInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAllStackerInfoList);
            }
            if ((this.onEndgetAllStackerInfoListDelegate == null)) {
                this.onEndgetAllStackerInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAllStackerInfoList);
            }
            if ((this.ongetAllStackerInfoListCompletedDelegate == null)) {
                this.ongetAllStackerInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllStackerInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetAllStackerInfoListDelegate, new object[] {
                        iotId}, this.onEndgetAllStackerInfoListDelegate, this.ongetAllStackerInfoListCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrePostDeviceListResponse PrintServicePortType.getPrePostDeviceList(getPrePostDeviceListRequest request) {
            return base.Channel.getPrePostDeviceList(request);
        }

        /// <summary>
        /// Puts iotId into a new request wrapper, calls the wrapped form and unpacks status and
        /// dict from the response. Parameters come as iotId first and out status second, the
        /// reverse of the other query methods in this client.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getPrePostDeviceList(uint iotId, out ServiceResult status) {
            getPrePostDeviceListRequest inValue = new getPrePostDeviceListRequest();
            inValue.iotId = iotId;
            // The cast to PrintServicePortType is what reaches the explicit wrapped method; no
            // public member of this class takes a request object.
            getPrePostDeviceListResponse retVal = ((PrintServicePortType)(this)).getPrePostDeviceList(inValue);
            // Status and dict come from the same response object, so the caller always gets both
            // from one reply.
            status = retVal.status;
            return retVal.dict;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrePostDeviceList(getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrePostDeviceList(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrePostDeviceList(uint iotId, System.AsyncCallback callback, object asyncState) {
            getPrePostDeviceListRequest inValue = new getPrePostDeviceListRequest();
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BegingetPrePostDeviceList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrePostDeviceListResponse PrintServicePortType.EndgetPrePostDeviceList(System.IAsyncResult result) {
            return base.Channel.EndgetPrePostDeviceList(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetPrePostDeviceList(System.IAsyncResult result, out ServiceResult status) {
            getPrePostDeviceListResponse retVal = ((PrintServicePortType)(this)).EndgetPrePostDeviceList(result);
            status = retVal.status;
            return retVal.dict;
        }

        /// <summary>
        /// Unboxes iotId and goes through the public Begin, which builds the request wrapper, so
        /// the InvokeAsync path never handles wrapper objects directly.
        /// </summary>
        private System.IAsyncResult OnBegingetPrePostDeviceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetPrePostDeviceList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Calls the End overload whose out status comes last. The packed array still puts status
        /// first and the PropDict second, like the other query operations.
        /// </summary>
        private object[] OnEndgetPrePostDeviceList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetPrePostDeviceList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetPrePostDeviceListCompleted(object state) {
            if ((this.getPrePostDeviceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrePostDeviceListCompleted(this, new getPrePostDeviceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getPrePostDeviceListAsync(uint iotId) {
            this.getPrePostDeviceListAsync(iotId, null);
        }

        /// <summary>
        /// Same lazy delegate set-up as the other operations. The begin and end adapters hide the
        /// wrapper objects, so the event form looks like the unwrapped queries.
        /// </summary>
        public void getPrePostDeviceListAsync(uint iotId, object userState) {
            if ((this.onBegingetPrePostDeviceListDelegate == null)) {
                this.onBegingetPrePostDeviceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrePostDeviceList);
            }
            if ((this.onEndgetPrePostDeviceListDelegate == null)) {
                this.onEndgetPrePostDeviceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrePostDeviceList);
            }
            if ((this.ongetPrePostDeviceListCompletedDelegate == null)) {
                this.ongetPrePostDeviceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrePostDeviceListCompleted);
            }
            base.InvokeAsync(this.onBegingetPrePostDeviceListDelegate, new object[] {
                        iotId}, this.onEndgetPrePostDeviceListDelegate, this.ongetPrePostDeviceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Ink usage query: PropArray return with out status first, following the feeder pattern in
        /// all three call forms.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getInkUsageInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getInkUsageInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkUsageInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkUsageInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetInkUsageInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetInkUsageInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetInkUsageInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetInkUsageInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Status at index 0 and the PropArray at index 1 of Results, as in the other
        /// array-returning queries.
        /// </summary>
        private object[] OnEndgetInkUsageInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetInkUsageInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetInkUsageInfoListCompleted(object state) {
            if ((this.getInkUsageInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInkUsageInfoListCompleted(this, new getInkUsageInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getInkUsageInfoListAsync(uint iotId) {
            this.getInkUsageInfoListAsync(iotId, null);
        }

        public void getInkUsageInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetInkUsageInfoListDelegate == null)) {
                this.onBegingetInkUsageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkUsageInfoList);
            }
            if ((this.onEndgetInkUsageInfoListDelegate == null)) {
                this.onEndgetInkUsageInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkUsageInfoList);
            }
            if ((this.ongetInkUsageInfoListCompletedDelegate == null)) {
                this.ongetInkUsageInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkUsageInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetInkUsageInfoListDelegate, new object[] {
                        iotId}, this.onEndgetInkUsageInfoListDelegate, this.ongetInkUsageInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// Waste bottle and drum query with the same PropArray and out-status-first signature as
        /// the ink and feeder queries.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getWasteBottleAndDrumInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getWasteBottleAndDrumInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWasteBottleAndDrumInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWasteBottleAndDrumInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetWasteBottleAndDrumInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetWasteBottleAndDrumInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetWasteBottleAndDrumInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetWasteBottleAndDrumInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetWasteBottleAndDrumInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetWasteBottleAndDrumInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Maps ClientBase's completion args onto the typed waste-bottle args; with no subscriber
        /// the results are discarded.
        /// </summary>
        private void OngetWasteBottleAndDrumInfoListCompleted(object state) {
            if ((this.getWasteBottleAndDrumInfoListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getWasteBottleAndDrumInfoListCompleted(this, new getWasteBottleAndDrumInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getWasteBottleAndDrumInfoListAsync(uint iotId) {
            this.getWasteBottleAndDrumInfoListAsync(iotId, null);
        }

        /// <summary>
        /// The userState given here comes back as UserState on the completed args, so several
        /// concurrent requests can be told apart by what is passed in.
        /// </summary>
        public void getWasteBottleAndDrumInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetWasteBottleAndDrumInfoListDelegate == null)) {
                this.onBegingetWasteBottleAndDrumInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetWasteBottleAndDrumInfoList);
            }
            if ((this.onEndgetWasteBottleAndDrumInfoListDelegate == null)) {
                this.onEndgetWasteBottleAndDrumInfoListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetWasteBottleAndDrumInfoList);
            }
            if ((this.ongetWasteBottleAndDrumInfoListCompletedDelegate == null)) {
                this.ongetWasteBottleAndDrumInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWasteBottleAndDrumInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetWasteBottleAndDrumInfoListDelegate, new object[] {
                        iotId}, this.onEndgetWasteBottleAndDrumInfoListDelegate, this.ongetWasteBottleAndDrumInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// Dustbox query returns a PropDict instead of a PropArray, yet keeps the out-status-first
        /// order of the array queries. The pre/post device list also returns a PropDict but takes
        /// iotId first.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDustboxInfoList(out ServiceResult status, uint iotId) {
            return base.Channel.getDustboxInfoList(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDustboxInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDustboxInfoList(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDustboxInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDustboxInfoList(out status, result);
        }

        /// <summary>
        /// Unboxing adapter for the dustbox call, which InvokeAsync pairs with the end adapter
        /// below.
        /// </summary>
        private System.IAsyncResult OnBegingetDustboxInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetDustboxInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1. Code reading these Results must
        /// cast index 1 to PropDict, not to PropArray as for the other list queries.
        /// </summary>
        private object[] OnEndgetDustboxInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDustboxInfoList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
    }
}
