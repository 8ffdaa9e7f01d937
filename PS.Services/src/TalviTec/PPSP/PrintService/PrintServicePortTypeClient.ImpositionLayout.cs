/*
 * Client-side proxy operations for a print service's imposition calls, each forwarded to the WCF
 * channel that ClientBase supplies. Most operations come in three forms: a blocking call, a
 * Begin/End pair on the channel's asynchronous pattern, and an event-based Async method that hands
 * private OnBegin, OnEnd and OnCompleted adapters to ClientBase.InvokeAsync. On that event path,
 * the Async method packs its arguments into an object array, the OnBegin adapter unpacks them and
 * starts the Begin call, the OnEnd adapter collects the ref and out values into a result array,
 * and the OnCompleted adapter wraps those results in operation-specific event args and raises the
 * event. The adapter delegates live in per-operation fields that are filled on first use and
 * reused by later calls on the same client.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.ServiceModel;
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// Blocks until the service replies. props travels both ways: the caller's PropDict is
        /// sent, and the caller's variable is then replaced by the PropDict in the reply, while
        /// status receives the ServiceResult. Communication and fault errors are thrown by the
        /// channel call itself, so a caller may need to check both status and exceptions.
        /// </summary>
        public void getFinishedSize(ref PropDict props, out ServiceResult status) {
            base.Channel.getFinishedSize(ref props, out status);
        }
        
        /// <summary>
        /// Overload with no user state. The outcome is reported only through the
        /// getFinishedSizeCompleted event, and e.UserState will be null there, so overlapping calls
        /// made through this overload cannot be told apart in the handler.
        /// </summary>
        public void getFinishedSizeAsync(PropDict props) {
            this.getFinishedSizeAsync(props, null);
        }
        
        /// <summary>
        /// Starts the call on the channel and returns without waiting. The returned IAsyncResult
        /// must later be passed to EndgetFinishedSize to obtain the reply; the callback, if given,
        /// fires when the reply is ready. The Advanced browsable state hides this pair from default
        /// IntelliSense lists, which steers callers toward the blocking or event-based forms.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFinishedSize(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFinishedSize(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegingetFinishedSize. It blocks if the reply has not arrived
        /// yet, then assigns the reply's props and status to the caller's variables. Channel errors
        /// from the whole call are thrown here, not by Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetFinishedSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetFinishedSize(ref props, out status, result);
        }
        
        /// <summary>
        /// Target of the BeginOperationDelegate used by InvokeAsync. inValues is the array built in
        /// getFinishedSizeAsync, so index 0 holds the PropDict. The value is copied into a typed
        /// local because a ref argument must be a PropDict variable, not an object array element.
        /// </summary>
        private System.IAsyncResult OnBegingetFinishedSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetFinishedSize(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetFinishedSize(System.IAsyncResult result) {
            // A ref argument must be definitely assigned before the call, so props starts at the
            // type's default value; EndgetFinishedSize then overwrites it and status with the
            // values from the reply.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetFinishedSize(ref props, out status, result);
            // The order is props at index 0 and status at index 1. InvokeAsync passes this array
            // on as e.Results, and the adapter below hands it unchanged to
            // getFinishedSizeCompletedEventArgs, so reordering it shifts what each index holds. If
            // EndgetFinishedSize throws, InvokeAsync records the exception as e.Error and no array
            // reaches the event.
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts once the End adapter has run; state is the
        /// InvokeAsyncCompletedEventArgs it built. With no subscriber, the outcome, including any
        /// error, is dropped. Otherwise the results, error, cancellation flag and user state are
        /// copied into the operation-specific args before the event is raised.
        /// </summary>
        private void OngetFinishedSizeCompleted(object state) {
            if ((this.getFinishedSizeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFinishedSizeCompleted(this, new getFinishedSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based entry point. InvokeAsync runs the Begin adapter with the argument array and
        /// runs the End adapter when the channel signals completion. It then posts the Completed
        /// adapter through the synchronization context captured at this call, so a caller on a UI
        /// thread receives the event on that same thread. userState comes back as e.UserState.
        /// </summary>
        public void getFinishedSizeAsync(PropDict props, object userState) {
            // Each of the three adapter delegates is created only on the first call and kept in
            // its field, so repeated calls on this client reuse the same instances instead of
            // allocating new ones.
            if ((this.onBegingetFinishedSizeDelegate == null)) {
                this.onBegingetFinishedSizeDelegate = new BeginOperationDelegate(this.OnBegingetFinishedSize);
            }
            if ((this.onEndgetFinishedSizeDelegate == null)) {
                this.onEndgetFinishedSizeDelegate = new EndOperationDelegate(this.OnEndgetFinishedSize);
            }
            if ((this.ongetFinishedSizeCompletedDelegate == null)) {
                this.ongetFinishedSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFinishedSizeCompleted);
            }
            // props is wrapped in a one-element array; OnBegingetFinishedSize reads it back from
            // index 0, so the position must stay in step with that adapter.
            base.InvokeAsync(this.onBegingetFinishedSizeDelegate, new object[] {
                        props}, this.onEndgetFinishedSizeDelegate, this.ongetFinishedSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with the same two-way contract as getFinishedSize: the caller's props is
        /// sent and then replaced by the reply's PropDict, while status receives the ServiceResult.
        /// </summary>
        public void getImpositionSheetLayout(ref PropDict props, out ServiceResult status) {
            base.Channel.getImpositionSheetLayout(ref props, out status);
        }
        
        /// <summary>
        /// Forwards with a null user state, so handlers of getImpositionSheetLayoutCompleted see
        /// e.UserState as null.
        /// </summary>
        public void getImpositionSheetLayoutAsync(PropDict props) {
            this.getImpositionSheetLayoutAsync(props, null);
        }
        
        /// <summary>
        /// Begins the sheet layout request on the channel and returns an IAsyncResult that must be
        /// handed to EndgetImpositionSheetLayout.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSheetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSheetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the sheet layout reply if needed and writes its props and status into the
        /// caller's variables; errors from the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSheetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetImpositionSheetLayout(ref props, out status, result);
        }
        
        /// <summary>
        /// Unpacks props from index 0 of the array that getImpositionSheetLayoutAsync supplies to
        /// InvokeAsync, then starts the channel call through the Begin method above.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSheetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSheetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// props is seeded with a default only to satisfy the ref rule; the End call replaces it.
        /// The returned array keeps the props-then-status order that the completed event args
        /// receive as e.Results.
        /// </summary>
        private object[] OnEndgetImpositionSheetLayout(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSheetLayout(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises getImpositionSheetLayoutCompleted on the posted thread, if anything is
        /// subscribed, translating InvokeAsync's generic completion args into
        /// getImpositionSheetLayoutCompletedEventArgs.
        /// </summary>
        private void OngetImpositionSheetLayoutCompleted(object state) {
            if ((this.getImpositionSheetLayoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSheetLayoutCompleted(this, new getImpositionSheetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based form of the sheet layout call. Its adapter fields are created lazily,
        /// exactly as for getFinishedSizeAsync, and completion is reported through
        /// getImpositionSheetLayoutCompleted with userState echoed back.
        /// </summary>
        public void getImpositionSheetLayoutAsync(PropDict props, object userState) {
            if ((this.onBegingetImpositionSheetLayoutDelegate == null)) {
                this.onBegingetImpositionSheetLayoutDelegate = new BeginOperationDelegate(this.OnBegingetImpositionSheetLayout);
            }
            if ((this.onEndgetImpositionSheetLayoutDelegate == null)) {
                this.onEndgetImpositionSheetLayoutDelegate = new EndOperationDelegate(this.OnEndgetImpositionSheetLayout);
            }
            if ((this.ongetImpositionSheetLayoutCompletedDelegate == null)) {
                this.ongetImpositionSheetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSheetLayoutCompleted);
            }
            // The one-element array carries props into OnBegingetImpositionSheetLayout, which
            // expects it at index 0.
            base.InvokeAsync(this.onBegingetImpositionSheetLayoutDelegate, new object[] {
                        props}, this.onEndgetImpositionSheetLayoutDelegate, this.ongetImpositionSheetLayoutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking exitImposer call; props goes out and comes back replaced by the reply's
        /// PropDict, and status holds the ServiceResult.
        /// </summary>
        public void exitImposer(ref PropDict props, out ServiceResult status) {
            base.Channel.exitImposer(ref props, out status);
        }
        
        /// <summary>
        /// Null user state variant; the result is delivered only through exitImposerCompleted.
        /// </summary>
        public void exitImposerAsync(PropDict props) {
            this.exitImposerAsync(props, null);
        }
        
        /// <summary>
        /// Starts exitImposer on the channel and returns immediately; pair every call with
        /// EndexitImposer to collect the reply and any error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexitImposer(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexitImposer(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an exitImposer call, blocking until the reply is in, and assigns the returned
        /// props and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndexitImposer(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndexitImposer(ref props, out status, result);
        }
        
        /// <summary>
        /// Casts index 0 of the InvokeAsync argument array back to PropDict so it can be passed by
        /// ref into BeginexitImposer.
        /// </summary>
        private System.IAsyncResult OnBeginexitImposer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexitImposer(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the exitImposer reply into a props-then-status array for InvokeAsync; props
        /// needs an initial value only because it is passed by ref.
        /// </summary>
        private object[] OnEndexitImposer(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndexitImposer(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into exitImposerCompletedEventArgs and
        /// raises exitImposerCompleted; nothing happens when there are no subscribers.
        /// </summary>
        private void OnexitImposerCompleted(object state) {
            if ((this.exitImposerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exitImposerCompleted(this, new exitImposerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based exitImposer. Adapter delegates are built on first use and reused, and
        /// InvokeAsync drives Begin, End and the posted completion in that order.
        /// </summary>
        public void exitImposerAsync(PropDict props, object userState) {
            if ((this.onBeginexitImposerDelegate == null)) {
                this.onBeginexitImposerDelegate = new BeginOperationDelegate(this.OnBeginexitImposer);
            }
            if ((this.onEndexitImposerDelegate == null)) {
                this.onEndexitImposerDelegate = new EndOperationDelegate(this.OnEndexitImposer);
            }
            if ((this.onexitImposerCompletedDelegate == null)) {
                this.onexitImposerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitImposerCompleted);
            }
            // props is sent as the single element of the argument array, matching what
            // OnBeginexitImposer reads.
            base.InvokeAsync(this.onBeginexitImposerDelegate, new object[] {
                        props}, this.onEndexitImposerDelegate, this.onexitImposerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking isReadyGetLayout call using the same ref props and out status contract as the
        /// other calls here.
        /// </summary>
        public void isReadyGetLayout(ref PropDict props, out ServiceResult status) {
            base.Channel.isReadyGetLayout(ref props, out status);
        }
        
        /// <summary>
        /// Uses a null user state; results arrive through isReadyGetLayoutCompleted.
        /// </summary>
        public void isReadyGetLayoutAsync(PropDict props) {
            this.isReadyGetLayoutAsync(props, null);
        }
        
        /// <summary>
        /// Begin half of the asynchronous isReadyGetLayout pair; the IAsyncResult it returns is
        /// required by EndisReadyGetLayout.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisReadyGetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginisReadyGetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes isReadyGetLayout, filling props and status from the reply and throwing any
        /// channel error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndisReadyGetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndisReadyGetLayout(ref props, out status, result);
        }
        
        /// <summary>
        /// Takes props from index 0 of the InvokeAsync arguments and starts BeginisReadyGetLayout
        /// with the callback and state that InvokeAsync supplies.
        /// </summary>
        private System.IAsyncResult OnBeginisReadyGetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginisReadyGetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns props at index 0 and status at index 1, the order
        /// isReadyGetLayoutCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndisReadyGetLayout(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndisReadyGetLayout(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises isReadyGetLayoutCompleted with the results, error, cancellation flag and user
        /// state from the posted completion, but only when a handler is attached.
        /// </summary>
        private void OnisReadyGetLayoutCompleted(object state) {
            if ((this.isReadyGetLayoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.isReadyGetLayoutCompleted(this, new isReadyGetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based isReadyGetLayout. The first call creates and stores the three adapters;
        /// later calls reuse them, and each call carries its own userState back to the event.
        /// </summary>
        public void isReadyGetLayoutAsync(PropDict props, object userState) {
            if ((this.onBeginisReadyGetLayoutDelegate == null)) {
                this.onBeginisReadyGetLayoutDelegate = new BeginOperationDelegate(this.OnBeginisReadyGetLayout);
            }
            if ((this.onEndisReadyGetLayoutDelegate == null)) {
                this.onEndisReadyGetLayoutDelegate = new EndOperationDelegate(this.OnEndisReadyGetLayout);
            }
            if ((this.onisReadyGetLayoutCompletedDelegate == null)) {
                this.onisReadyGetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisReadyGetLayoutCompleted);
            }
            // The single-element array is the only route by which props reaches
            // OnBeginisReadyGetLayout.
            base.InvokeAsync(this.onBeginisReadyGetLayoutDelegate, new object[] {
                        props}, this.onEndisReadyGetLayoutDelegate, this.onisReadyGetLayoutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation here without an input PropDict: the reply's PropDict is the return
        /// value and status is an out argument.
        /// </summary>
        public PropDict getImpositionTemplateJobId(out ServiceResult status) {
            return base.Channel.getImpositionTemplateJobId(out status);
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state.
        /// </summary>
        public void getImpositionTemplateJobIdAsync() {
            this.getImpositionTemplateJobIdAsync(null);
        }
        
        /// <summary>
        /// Begin half for getImpositionTemplateJobId; it takes only the callback and state because
        /// the operation sends no PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionTemplateJobId(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionTemplateJobId(callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is available, returns its PropDict and assigns status; errors
        /// from the call are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetImpositionTemplateJobId(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetImpositionTemplateJobId(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, since getImpositionTemplateJobIdAsync passes null for the
        /// arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionTemplateJobId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetImpositionTemplateJobId(callback, asyncState);
        }
        
        /// <summary>
        /// status is seeded with a default and then set by the End call, whose return value becomes
        /// retVal.
        /// </summary>
        private object[] OnEndgetImpositionTemplateJobId(System.IAsyncResult result) {
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetImpositionTemplateJobId(out status, result);
            // Unlike the other End adapters here, status comes first at index 0 and the returned
            // PropDict second at index 1, so any reader of e.Results for this operation must use
            // that order.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getImpositionTemplateJobIdCompleted from the posted completion args when a
        /// handler is attached; otherwise the outcome is discarded.
        /// </summary>
        private void OngetImpositionTemplateJobIdCompleted(object state) {
            if ((this.getImpositionTemplateJobIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionTemplateJobIdCompleted(this, new getImpositionTemplateJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based form of the template job id request. It caches its adapters the same way as
        /// the other Async methods and returns the outcome through
        /// getImpositionTemplateJobIdCompleted.
        /// </summary>
        public void getImpositionTemplateJobIdAsync(object userState) {
            if ((this.onBegingetImpositionTemplateJobIdDelegate == null)) {
                this.onBegingetImpositionTemplateJobIdDelegate = new BeginOperationDelegate(this.OnBegingetImpositionTemplateJobId);
            }
            if ((this.onEndgetImpositionTemplateJobIdDelegate == null)) {
                this.onEndgetImpositionTemplateJobIdDelegate = new EndOperationDelegate(this.OnEndgetImpositionTemplateJobId);
            }
            if ((this.ongetImpositionTemplateJobIdCompletedDelegate == null)) {
                this.ongetImpositionTemplateJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionTemplateJobIdCompleted);
            }
            // There are no arguments to send, so null goes where the other Async methods pass an
            // argument array.
            base.InvokeAsync(this.onBegingetImpositionTemplateJobIdDelegate, null, this.onEndgetImpositionTemplateJobIdDelegate, this.ongetImpositionTemplateJobIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for special pages; the caller's props is sent and replaced by the reply's,
        /// and status receives the ServiceResult.
        /// </summary>
        public void getImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.getImpositionSpecialPages(ref props, out status);
        }
        
        /// <summary>
        /// Null user state overload; handlers of getImpositionSpecialPagesCompleted get e.UserState
        /// as null.
        /// </summary>
        public void getImpositionSpecialPagesAsync(PropDict props) {
            this.getImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Starts the special pages request on the channel; the matching End call must receive the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the special pages reply and assigns its props and status, throwing any error
        /// from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetImpositionSpecialPages(ref props, out status, result);
        }
        
        /// <summary>
        /// Reads props from index 0 of the InvokeAsync arguments and passes it by ref to
        /// BegingetImpositionSpecialPages.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply as props then status; that order is what
        /// getImpositionSpecialPagesCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Converts the generic completion args and raises getImpositionSpecialPagesCompleted if
        /// there is a subscriber.
        /// </summary>
        private void OngetImpositionSpecialPagesCompleted(object state) {
            if ((this.getImpositionSpecialPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPagesCompleted(this, new getImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based special pages request; its adapters are created once per client and
        /// InvokeAsync runs them as Begin, End, then the posted completion.
        /// </summary>
        public void getImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBegingetImpositionSpecialPagesDelegate == null)) {
                this.onBegingetImpositionSpecialPagesDelegate = new BeginOperationDelegate(this.OnBegingetImpositionSpecialPages);
            }
            if ((this.onEndgetImpositionSpecialPagesDelegate == null)) {
                this.onEndgetImpositionSpecialPagesDelegate = new EndOperationDelegate(this.OnEndgetImpositionSpecialPages);
            }
            if ((this.ongetImpositionSpecialPagesCompletedDelegate == null)) {
                this.ongetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndgetImpositionSpecialPagesDelegate, this.ongetImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking getUserDefinitionSize call with the shared two-way props and out status
        /// contract.
        /// </summary>
        public void getUserDefinitionSize(ref PropDict props, out ServiceResult status) {
            base.Channel.getUserDefinitionSize(ref props, out status);
        }
        
        /// <summary>
        /// Forwards with no user state; completion comes only through
        /// getUserDefinitionSizeCompleted.
        /// </summary>
        public void getUserDefinitionSizeAsync(PropDict props) {
            this.getUserDefinitionSizeAsync(props, null);
        }
        
        /// <summary>
        /// Begins getUserDefinitionSize asynchronously; call EndgetUserDefinitionSize with the
        /// result to finish it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserDefinitionSize(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserDefinitionSize(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Ends getUserDefinitionSize, blocking if needed, and writes the reply into props and
        /// status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetUserDefinitionSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetUserDefinitionSize(ref props, out status, result);
        }
        
        /// <summary>
        /// Recovers the PropDict that getUserDefinitionSizeAsync placed at index 0 and starts the
        /// channel call with it.
        /// </summary>
        private System.IAsyncResult OnBegingetUserDefinitionSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetUserDefinitionSize(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns props and status in that order so they line up with
        /// getUserDefinitionSizeCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetUserDefinitionSize(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetUserDefinitionSize(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises getUserDefinitionSizeCompleted from the posted completion when a handler is
        /// present.
        /// </summary>
        private void OngetUserDefinitionSizeCompleted(object state) {
            if ((this.getUserDefinitionSizeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUserDefinitionSizeCompleted(this, new getUserDefinitionSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based getUserDefinitionSize with lazily created, reused adapter delegates and
        /// userState echoed back on completion.
        /// </summary>
        public void getUserDefinitionSizeAsync(PropDict props, object userState) {
            if ((this.onBegingetUserDefinitionSizeDelegate == null)) {
                this.onBegingetUserDefinitionSizeDelegate = new BeginOperationDelegate(this.OnBegingetUserDefinitionSize);
            }
            if ((this.onEndgetUserDefinitionSizeDelegate == null)) {
                this.onEndgetUserDefinitionSizeDelegate = new EndOperationDelegate(this.OnEndgetUserDefinitionSize);
            }
            if ((this.ongetUserDefinitionSizeCompletedDelegate == null)) {
                this.ongetUserDefinitionSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserDefinitionSizeCompleted);
            }
            base.InvokeAsync(this.onBegingetUserDefinitionSizeDelegate, new object[] {
                        props}, this.onEndgetUserDefinitionSizeDelegate, this.ongetUserDefinitionSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setImpositionSpecialPages call; even this set operation receives a replacement
        /// props from the reply along with status.
        /// </summary>
        public void setImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.setImpositionSpecialPages(ref props, out status);
        }
        
        /// <summary>
        /// Uses a null user state; the result is reported through
        /// setImpositionSpecialPagesCompleted.
        /// </summary>
        public void setImpositionSpecialPagesAsync(PropDict props) {
            this.setImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Begin half of setImpositionSpecialPages; the matching End call must receive the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes setImpositionSpecialPages and assigns the reply's props and status, surfacing
        /// any channel error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetImpositionSpecialPages(ref props, out status, result);
        }
        
        /// <summary>
        /// Pulls props from index 0 of the InvokeAsync arguments for
        /// BeginsetImpositionSpecialPages.
        /// </summary>
        private System.IAsyncResult OnBeginsetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the props-then-status result array handed to
        /// setImpositionSpecialPagesCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsetImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises setImpositionSpecialPagesCompleted with the posted results, but only when a
        /// handler is attached.
        /// </summary>
        private void OnsetImpositionSpecialPagesCompleted(object state) {
            if ((this.setImpositionSpecialPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPagesCompleted(this, new setImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based setImpositionSpecialPages; like the other Async methods, it creates its
        /// adapters on first use and lets InvokeAsync drive the call.
        /// </summary>
        public void setImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBeginsetImpositionSpecialPagesDelegate == null)) {
                this.onBeginsetImpositionSpecialPagesDelegate = new BeginOperationDelegate(this.OnBeginsetImpositionSpecialPages);
            }
            if ((this.onEndsetImpositionSpecialPagesDelegate == null)) {
                this.onEndsetImpositionSpecialPagesDelegate = new EndOperationDelegate(this.OnEndsetImpositionSpecialPages);
            }
            if ((this.onsetImpositionSpecialPagesCompletedDelegate == null)) {
                this.onsetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsetImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndsetImpositionSpecialPagesDelegate, this.onsetImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking deleteImpositionSpecialPages call; the reply's PropDict replaces the caller's
        /// props and status carries the ServiceResult.
        /// </summary>
        public void deleteImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.deleteImpositionSpecialPages(ref props, out status);
        }
        
        /// <summary>
        /// Null user state variant reporting through deleteImpositionSpecialPagesCompleted.
        /// </summary>
        public void deleteImpositionSpecialPagesAsync(PropDict props) {
            this.deleteImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Starts deleteImpositionSpecialPages without waiting; EnddeleteImpositionSpecialPages
        /// collects the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the delete reply arrives and assigns props and status, throwing any error
        /// from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EnddeleteImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EnddeleteImpositionSpecialPages(ref props, out status, result);
        }
        
        /// <summary>
        /// Unpacks props from index 0 and begins the delete call on behalf of InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegindeleteImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Result array order is props then status, matching
        /// deleteImpositionSpecialPagesCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EnddeleteImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises deleteImpositionSpecialPagesCompleted when subscribed; otherwise the completion
        /// is silently dropped.
        /// </summary>
        private void OndeleteImpositionSpecialPagesCompleted(object state) {
            if ((this.deleteImpositionSpecialPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteImpositionSpecialPagesCompleted(this, new deleteImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based delete; the three adapter fields are filled once, and later calls reuse
        /// them.
        /// </summary>
        public void deleteImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBegindeleteImpositionSpecialPagesDelegate == null)) {
                this.onBegindeleteImpositionSpecialPagesDelegate = new BeginOperationDelegate(this.OnBegindeleteImpositionSpecialPages);
            }
            if ((this.onEnddeleteImpositionSpecialPagesDelegate == null)) {
                this.onEnddeleteImpositionSpecialPagesDelegate = new EndOperationDelegate(this.OnEnddeleteImpositionSpecialPages);
            }
            if ((this.ondeleteImpositionSpecialPagesCompletedDelegate == null)) {
                this.ondeleteImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegindeleteImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEnddeleteImpositionSpecialPagesDelegate, this.ondeleteImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking saveImpositionSpecialPages call with the shared ref props and out status
        /// contract.
        /// </summary>
        public void saveImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.saveImpositionSpecialPages(ref props, out status);
        }
        
        /// <summary>
        /// Forwards with a null user state; the outcome comes through
        /// saveImpositionSpecialPagesCompleted.
        /// </summary>
        public void saveImpositionSpecialPagesAsync(PropDict props) {
            this.saveImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Begin half of saveImpositionSpecialPages; pass the returned IAsyncResult to
        /// EndsaveImpositionSpecialPages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the save call, writing the reply's props and status and rethrowing any channel
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveImpositionSpecialPages(ref props, out status, result);
        }
        
        /// <summary>
        /// Reads props from index 0 of the InvokeAsync argument array and starts the save on the
        /// channel.
        /// </summary>
        private System.IAsyncResult OnBeginsaveImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Gathers the save reply as props then status for
        /// saveImpositionSpecialPagesCompletedEventArgs.
        /// </summary>
        private object[] OnEndsaveImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsaveImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises saveImpositionSpecialPagesCompleted from the posted completion args if a handler
        /// is attached.
        /// </summary>
        private void OnsaveImpositionSpecialPagesCompleted(object state) {
            if ((this.saveImpositionSpecialPagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveImpositionSpecialPagesCompleted(this, new saveImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based save with lazily created adapters; userState is echoed back in the completed
        /// event.
        /// </summary>
        public void saveImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBeginsaveImpositionSpecialPagesDelegate == null)) {
                this.onBeginsaveImpositionSpecialPagesDelegate = new BeginOperationDelegate(this.OnBeginsaveImpositionSpecialPages);
            }
            if ((this.onEndsaveImpositionSpecialPagesDelegate == null)) {
                this.onEndsaveImpositionSpecialPagesDelegate = new EndOperationDelegate(this.OnEndsaveImpositionSpecialPages);
            }
            if ((this.onsaveImpositionSpecialPagesCompletedDelegate == null)) {
                this.onsaveImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsaveImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndsaveImpositionSpecialPagesDelegate, this.onsaveImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the special page list; props is sent and replaced by the reply's
        /// PropDict, and status receives the ServiceResult.
        /// </summary>
        public void getImpositionSpecialPageList(ref PropDict props, out ServiceResult status) {
            base.Channel.getImpositionSpecialPageList(ref props, out status);
        }
        
        /// <summary>
        /// Starts the special page list request; the IAsyncResult must be passed to
        /// EndgetImpositionSpecialPageList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list request, blocking until the reply is in, and assigns props and
        /// status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetImpositionSpecialPageList(ref props, out status, result);
        }
        
        /// <summary>
        /// Adapter in the BeginOperationDelegate shape: expects props at index 0 of inValues and
        /// starts the Begin call with it.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter in the EndOperationDelegate shape: ends the list call and returns props at index
        /// 0 and status at index 1.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPageList(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSpecialPageList(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
    }
}
