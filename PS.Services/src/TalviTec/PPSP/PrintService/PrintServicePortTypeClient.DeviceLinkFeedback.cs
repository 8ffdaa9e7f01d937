/*
 * Exposes the print service's job-deletion, device-link profile and feedback operations in three
 * calling styles, each ending at the WCF channel held by ClientBase. Synchronous methods call
 * base.Channel directly and block until the reply arrives. Begin/End pairs wrap the channel's
 * IAsyncResult pattern. The event-based ...Async methods pass private OnBegin/OnEnd adapters to
 * ClientBase.InvokeAsync, which starts the call, packs the End results into an object array and
 * raises the matching Completed event. For the create and save operations the channel works with
 * request/response wrapper objects, so explicit interface members talk to the channel and public
 * overloads build the request and unpack the response.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Completes a delete started through the channel's Begin method. The argument must be the
        /// IAsyncResult that Begin returned, and the service's CmsResResult is handed back as is.
        /// EditorBrowsable Advanced keeps it out of everyday IntelliSense lists in favour of the
        /// event-based rivDeletePrintJobAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndrivDeletePrintJob(System.IAsyncResult result) {
            return base.Channel.EndrivDeletePrintJob(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter to start the delete, passing back the array that
        /// rivDeletePrintJobAsync built. The unboxing cast needs element 0 to be a boxed uint
        /// exactly; a boxed int there would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginrivDeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginrivDeletePrintJob(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this adapter once the channel signals completion. The single
        /// CmsResResult is wrapped in a one-element array, which becomes e.Results for the
        /// completed event. If the End call throws, no array is built and InvokeAsync reports the
        /// exception through the event's Error instead.
        /// </summary>
        private object[] OnEndrivDeletePrintJob(System.IAsyncResult result) {
            CmsResResult retVal = this.EndrivDeletePrintJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback that InvokeAsync posts when the call finishes,
        /// so on a thread with a SynchronizationContext, such as a UI thread, handlers run on that
        /// thread. The state is the InvokeAsyncCompletedEventArgs that InvokeAsync created. If
        /// nothing is subscribed, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnrivDeletePrintJobCompleted(object state) {
            if ((this.rivDeletePrintJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied one to one into the
                // operation-specific args type, which is what subscribers receive.
                this.rivDeletePrintJobCompleted(this, new rivDeletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so calls started this way can't be told apart by UserState in
        /// the Completed handler.
        /// </summary>
        public void rivDeletePrintJobAsync(uint jobId) {
            this.rivDeletePrintJobAsync(jobId, null);
        }
        
        public void rivDeletePrintJobAsync(uint jobId, object userState) {
            // Each of the three delegates is created on the first call and kept in an instance
            // field, so later calls reuse the same delegate objects instead of allocating new
            // ones.
            if ((this.onBeginrivDeletePrintJobDelegate == null)) {
                this.onBeginrivDeletePrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivDeletePrintJob);
            }
            if ((this.onEndrivDeletePrintJobDelegate == null)) {
                this.onEndrivDeletePrintJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivDeletePrintJob);
            }
            if ((this.onrivDeletePrintJobCompletedDelegate == null)) {
                this.onrivDeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivDeletePrintJobCompleted);
            }
            // Returns at once. jobId is boxed into the inValues array that InvokeAsync hands to
            // OnBeginrivDeletePrintJob. Success or failure is reported only through
            // rivDeletePrintJobCompleted, and userState is carried through to that event's
            // UserState.
            base.InvokeAsync(this.onBeginrivDeletePrintJobDelegate, new object[] {
                        jobId}, this.onEndrivDeletePrintJobDelegate, this.onrivDeletePrintJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: jobInfoDict is sent over the channel, the service's PropDict is returned,
        /// and its ResourceResult is written to status. Transport errors and faults surface as
        /// exceptions from the channel, not through status.
        /// </summary>
        public PropDict rivGetProfilePathInfo(out ResourceResult status, PropDict jobInfoDict) {
            return base.Channel.rivGetProfilePathInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Starts the same exchange without blocking. The callback fires when the channel
        /// completes, and the returned IAsyncResult must then be passed to EndrivGetProfilePathInfo
        /// to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivGetProfilePathInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivGetProfilePathInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// status is an out parameter of End rather than Begin because it belongs to the reply,
        /// which exists only after the call has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndrivGetProfilePathInfo(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndrivGetProfilePathInfo(out status, result);
        }
        
        /// <summary>
        /// Unpacks the jobInfoDict that rivGetProfilePathInfoAsync placed at index 0. A null
        /// dictionary passes through the cast as null and is sent as such.
        /// </summary>
        private System.IAsyncResult OnBeginrivGetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginrivGetProfilePathInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// status is given the default for its type and then overwritten by the out argument. In
        /// the returned array, index 0 holds status and index 1 the PropDict, and whatever reads
        /// e.Results depends on that order.
        /// </summary>
        private object[] OnEndrivGetProfilePathInfo(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndrivGetProfilePathInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Turns the generic completion state into rivGetProfilePathInfoCompletedEventArgs and
        /// raises the event. It does nothing when no handler is attached.
        /// </summary>
        private void OnrivGetProfilePathInfoCompleted(object state) {
            if ((this.rivGetProfilePathInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivGetProfilePathInfoCompleted(this, new rivGetProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; userState is null in the event args.
        /// </summary>
        public void rivGetProfilePathInfoAsync(PropDict jobInfoDict) {
            this.rivGetProfilePathInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Works the same way as rivDeletePrintJobAsync: the three delegates are cached on first
        /// use, and the call is queued through InvokeAsync with the dictionary boxed into a
        /// one-element array.
        /// </summary>
        public void rivGetProfilePathInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginrivGetProfilePathInfoDelegate == null)) {
                this.onBeginrivGetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivGetProfilePathInfo);
            }
            if ((this.onEndrivGetProfilePathInfoDelegate == null)) {
                this.onEndrivGetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivGetProfilePathInfo);
            }
            if ((this.onrivGetProfilePathInfoCompletedDelegate == null)) {
                this.onrivGetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivGetProfilePathInfoCompleted);
            }
            // The dictionary reference itself goes into the array, so changes the caller makes to
            // it before the request is serialized may be sent with it.
            base.InvokeAsync(this.onBeginrivGetProfilePathInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndrivGetProfilePathInfoDelegate, this.onrivGetProfilePathInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service's uint as sent; nothing here interprets it. The ResourceResult out
        /// parameter reports the service's status alongside it.
        /// </summary>
        public uint getCMYKDLPDataFormat(out ResourceResult status, PropDict profileDict) {
            return base.Channel.getCMYKDLPDataFormat(out status, profileDict);
        }
        
        /// <summary>
        /// Asynchronous start of getCMYKDLPDataFormat; pair it with EndgetCMYKDLPDataFormat using
        /// the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKDLPDataFormat(PropDict profileDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKDLPDataFormat(profileDict, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers both the status and the uint from the finished call. Calling it before the
        /// operation completes blocks until it does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetCMYKDLPDataFormat(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetCMYKDLPDataFormat(out status, result);
        }
        
        /// <summary>
        /// Adapter for InvokeAsync; profileDict comes from index 0 of the array built in
        /// getCMYKDLPDataFormatAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKDLPDataFormat(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict profileDict = ((PropDict)(inValues[0]));
            return this.BegingetCMYKDLPDataFormat(profileDict, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the dictionary results, retVal here is a uint, so it is boxed into the array, and
        /// reading it back from e.Results needs an unboxing cast to uint. As in the other
        /// status-bearing operations, status sits at index 0 and the value at index 1.
        /// </summary>
        private object[] OnEndgetCMYKDLPDataFormat(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            uint retVal = this.EndgetCMYKDLPDataFormat(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMYKDLPDataFormatCompleted with the copied results, error and cancellation
        /// flag. It does nothing when the event has no subscribers.
        /// </summary>
        private void OngetCMYKDLPDataFormatCompleted(object state) {
            if ((this.getCMYKDLPDataFormatCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKDLPDataFormatCompleted(this, new getCMYKDLPDataFormatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getCMYKDLPDataFormatAsync(PropDict profileDict) {
            this.getCMYKDLPDataFormatAsync(profileDict, null);
        }
        
        /// <summary>
        /// Caches its begin, end and completion delegates on first use, then queues the call
        /// through InvokeAsync. The result arrives only through getCMYKDLPDataFormatCompleted.
        /// </summary>
        public void getCMYKDLPDataFormatAsync(PropDict profileDict, object userState) {
            if ((this.onBegingetCMYKDLPDataFormatDelegate == null)) {
                this.onBegingetCMYKDLPDataFormatDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKDLPDataFormat);
            }
            if ((this.onEndgetCMYKDLPDataFormatDelegate == null)) {
                this.onEndgetCMYKDLPDataFormatDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKDLPDataFormat);
            }
            if ((this.ongetCMYKDLPDataFormatCompletedDelegate == null)) {
                this.ongetCMYKDLPDataFormatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKDLPDataFormatCompleted);
            }
            base.InvokeAsync(this.onBegingetCMYKDLPDataFormatDelegate, new object[] {
                        profileDict}, this.onEndgetCMYKDLPDataFormatDelegate, this.ongetCMYKDLPDataFormatCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The service's status is the return value itself here, with no out parameter, so the
        /// async path carries a one-element result array.
        /// </summary>
        public ResourceResult editDeviceLinkProfileProperty(PropDict profileDict) {
            return base.Channel.editDeviceLinkProfileProperty(profileDict);
        }
        
        /// <summary>
        /// Starts editDeviceLinkProfileProperty on the channel; finish it with
        /// EndeditDeviceLinkProfileProperty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditDeviceLinkProfileProperty(PropDict profileDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditDeviceLinkProfileProperty(profileDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResourceResult from the completed call; exceptions raised by the service
        /// call surface here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndeditDeviceLinkProfileProperty(System.IAsyncResult result) {
            return base.Channel.EndeditDeviceLinkProfileProperty(result);
        }
        
        /// <summary>
        /// Pulls profileDict from index 0 of the inValues array and forwards it to the public Begin
        /// method.
        /// </summary>
        private System.IAsyncResult OnBegineditDeviceLinkProfileProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict profileDict = ((PropDict)(inValues[0]));
            return this.BegineditDeviceLinkProfileProperty(profileDict, callback, asyncState);
        }
        
        /// <summary>
        /// The only result is the ResourceResult, placed at index 0 of e.Results.
        /// </summary>
        private object[] OnEndeditDeviceLinkProfileProperty(System.IAsyncResult result) {
            ResourceResult retVal = this.EndeditDeviceLinkProfileProperty(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the InvokeAsync completion data in editDeviceLinkProfilePropertyCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OneditDeviceLinkProfilePropertyCompleted(object state) {
            if ((this.editDeviceLinkProfilePropertyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editDeviceLinkProfilePropertyCompleted(this, new editDeviceLinkProfilePropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void editDeviceLinkProfilePropertyAsync(PropDict profileDict) {
            this.editDeviceLinkProfilePropertyAsync(profileDict, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates and queues the edit through InvokeAsync.
        /// </summary>
        public void editDeviceLinkProfilePropertyAsync(PropDict profileDict, object userState) {
            if ((this.onBegineditDeviceLinkProfilePropertyDelegate == null)) {
                this.onBegineditDeviceLinkProfilePropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditDeviceLinkProfileProperty);
            }
            if ((this.onEndeditDeviceLinkProfilePropertyDelegate == null)) {
                this.onEndeditDeviceLinkProfilePropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditDeviceLinkProfileProperty);
            }
            if ((this.oneditDeviceLinkProfilePropertyCompletedDelegate == null)) {
                this.oneditDeviceLinkProfilePropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditDeviceLinkProfilePropertyCompleted);
            }
            // Completion, including any exception from the End call, is reported through
            // editDeviceLinkProfilePropertyCompleted.
            base.InvokeAsync(this.onBegineditDeviceLinkProfilePropertyDelegate, new object[] {
                        profileDict}, this.onEndeditDeviceLinkProfilePropertyDelegate, this.oneditDeviceLinkProfilePropertyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends paramDict and returns the PropDict the service replies with, with its status
        /// written to the out parameter.
        /// </summary>
        public PropDict getFeedBackProfileList(out ResourceResult status, PropDict paramDict) {
            return base.Channel.getFeedBackProfileList(out status, paramDict);
        }
        
        /// <summary>
        /// Asynchronous start; the status and PropDict come back only from
        /// EndgetFeedBackProfileList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeedBackProfileList(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeedBackProfileList(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call begun by BegingetFeedBackProfileList and hands out the status
        /// alongside the returned PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFeedBackProfileList(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFeedBackProfileList(out status, result);
        }
        
        /// <summary>
        /// Adapter that recovers paramDict from the array InvokeAsync passes back.
        /// </summary>
        private System.IAsyncResult OnBegingetFeedBackProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegingetFeedBackProfileList(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// status starts at its default value and is replaced by the out argument. The array order,
        /// status then PropDict, is what getFeedBackProfileListCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndgetFeedBackProfileList(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetFeedBackProfileList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFeedBackProfileListCompleted on the posted context, or does nothing if
        /// unsubscribed.
        /// </summary>
        private void OngetFeedBackProfileListCompleted(object state) {
            if ((this.getFeedBackProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackProfileListCompleted(this, new getFeedBackProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getFeedBackProfileListAsync(PropDict paramDict) {
            this.getFeedBackProfileListAsync(paramDict, null);
        }
        
        /// <summary>
        /// Same flow as the other Async methods: delegates cached on first use, call queued with
        /// paramDict at index 0.
        /// </summary>
        public void getFeedBackProfileListAsync(PropDict paramDict, object userState) {
            if ((this.onBegingetFeedBackProfileListDelegate == null)) {
                this.onBegingetFeedBackProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeedBackProfileList);
            }
            if ((this.onEndgetFeedBackProfileListDelegate == null)) {
                this.onEndgetFeedBackProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeedBackProfileList);
            }
            if ((this.ongetFeedBackProfileListCompletedDelegate == null)) {
                this.ongetFeedBackProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackProfileListCompleted);
            }
            // Returns before the service replies; results arrive through
            // getFeedBackProfileListCompleted.
            base.InvokeAsync(this.onBegingetFeedBackProfileListDelegate, new object[] {
                        paramDict}, this.onEndgetFeedBackProfileListDelegate, this.ongetFeedBackProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards paramDict to the service and returns its PropDict result, with status as an out
        /// parameter.
        /// </summary>
        public PropDict makeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, PropDict paramDict) {
            return base.Channel.makeCMYKDeviceLinkProfileFBDifference(out status, paramDict);
        }
        
        /// <summary>
        /// Asynchronous form; complete it with EndmakeCMYKDeviceLinkProfileFBDifference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFBDifference(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Yields status and the PropDict from the finished asynchronous call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndmakeCMYKDeviceLinkProfileFBDifference(out status, result);
        }
        
        /// <summary>
        /// Recovers paramDict from index 0 of the inValues array.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBDifference(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBDifference(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Puts status at index 0 and the resulting PropDict at index 1 of e.Results.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndmakeCMYKDeviceLinkProfileFBDifference(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Copies the completion data into makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs
        /// and raises the event if anyone listens.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted(object state) {
            if ((this.makeCMYKDeviceLinkProfileFBDifferenceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBDifferenceCompleted(this, new makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(PropDict paramDict) {
            this.makeCMYKDeviceLinkProfileFBDifferenceAsync(paramDict, null);
        }
        
        /// <summary>
        /// Creates the three delegates once per client instance and queues the call through
        /// InvokeAsync.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(PropDict paramDict, object userState) {
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null)) {
                this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null)) {
                this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate == null)) {
                this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted);
            }
            base.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate, new object[] {
                        paramDict}, this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate, this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking request for feedback info data; the PropDict reply is returned and the status
        /// goes to the out parameter.
        /// </summary>
        public PropDict getFeedBackInfoData(out ResourceResult status, PropDict paramDict) {
            return base.Channel.getFeedBackInfoData(out status, paramDict);
        }
        
        /// <summary>
        /// Starts getFeedBackInfoData asynchronously on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeedBackInfoData(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeedBackInfoData(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous call, returning the PropDict with status as an out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFeedBackInfoData(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFeedBackInfoData(out status, result);
        }
        
        /// <summary>
        /// Adapter unpacking paramDict for InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetFeedBackInfoData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegingetFeedBackInfoData(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Orders the results as status, then PropDict, matching the other status-bearing
        /// operations in this class.
        /// </summary>
        private object[] OnEndgetFeedBackInfoData(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetFeedBackInfoData(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFeedBackInfoDataCompleted with the completion state, or does nothing without
        /// handlers.
        /// </summary>
        private void OngetFeedBackInfoDataCompleted(object state) {
            if ((this.getFeedBackInfoDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackInfoDataCompleted(this, new getFeedBackInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void getFeedBackInfoDataAsync(PropDict paramDict) {
            this.getFeedBackInfoDataAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call through InvokeAsync.
        /// </summary>
        public void getFeedBackInfoDataAsync(PropDict paramDict, object userState) {
            if ((this.onBegingetFeedBackInfoDataDelegate == null)) {
                this.onBegingetFeedBackInfoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeedBackInfoData);
            }
            if ((this.onEndgetFeedBackInfoDataDelegate == null)) {
                this.onEndgetFeedBackInfoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeedBackInfoData);
            }
            if ((this.ongetFeedBackInfoDataCompletedDelegate == null)) {
                this.ongetFeedBackInfoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackInfoDataCompleted);
            }
            base.InvokeAsync(this.onBegingetFeedBackInfoDataDelegate, new object[] {
                        paramDict}, this.onEndgetFeedBackInfoDataDelegate, this.ongetFeedBackInfoDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member: for this operation the channel contract takes and returns
        /// wrapper objects, so this member is the one that reaches the channel. Being explicit, it
        /// can be called only through a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request) {
            return base.Channel.createCMYKDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Public form: wraps paramDict in a new request, sends it, then splits the response into
        /// the status out parameter and the returned result.
        /// </summary>
        public PropDict createCMYKDeviceLinkProfile(PropDict paramDict, out ResourceResult status) {
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            // The cast to PrintServicePortType is what selects the explicit member; without it
            // that member isn't visible from inside the class.
            createCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).createCMYKDeviceLinkProfile(inValue);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin that passes the wrapped request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateCMYKDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request wrapper from paramDict and starts the call through the explicit Begin
        /// member via the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCMYKDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincreateCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the raw response wrapper from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcreateCMYKDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Here the parameter order is (result, out status), the reverse of the other End methods
        /// in this class that put status first. OnEndcreateCMYKDeviceLinkProfile calls it in this
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result, out ResourceResult status) {
            // Unwraps the response: status goes to the out parameter and the result field is
            // returned.
            createCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndcreateCMYKDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Takes paramDict from the inValues array and calls the public Begin overload, which does
        /// the request wrapping.
        /// </summary>
        private System.IAsyncResult OnBegincreateCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateCMYKDeviceLinkProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the (result, out status) order of EndcreateCMYKDeviceLinkProfile but still stores
        /// status at index 0 and the PropDict at index 1 of the results array.
        /// </summary>
        private object[] OnEndcreateCMYKDeviceLinkProfile(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcreateCMYKDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises createCMYKDeviceLinkProfileCompleted with the copied completion data, or does
        /// nothing if there are no subscribers.
        /// </summary>
        private void OncreateCMYKDeviceLinkProfileCompleted(object state) {
            if ((this.createCMYKDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCMYKDeviceLinkProfileCompleted(this, new createCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void createCMYKDeviceLinkProfileAsync(PropDict paramDict) {
            this.createCMYKDeviceLinkProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches its delegates on first use; the adapters they point to handle the request
        /// wrapping, so only paramDict goes into inValues.
        /// </summary>
        public void createCMYKDeviceLinkProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegincreateCMYKDeviceLinkProfileDelegate == null)) {
                this.onBegincreateCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateCMYKDeviceLinkProfile);
            }
            if ((this.onEndcreateCMYKDeviceLinkProfileDelegate == null)) {
                this.onEndcreateCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateCMYKDeviceLinkProfile);
            }
            if ((this.oncreateCMYKDeviceLinkProfileCompletedDelegate == null)) {
                this.oncreateCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCMYKDeviceLinkProfileCompleted);
            }
            // Queues the create call; the outcome arrives only through
            // createCMYKDeviceLinkProfileCompleted.
            base.InvokeAsync(this.onBegincreateCMYKDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEndcreateCMYKDeviceLinkProfileDelegate, this.oncreateCMYKDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member sending the save request wrapper to the channel and returning
        /// its response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request) {
            return base.Channel.saveCMYKDeviceLinkProfileAsTxtFile(request);
        }
        
        /// <summary>
        /// Wraps paramDict in a request, sends it through the explicit member, and returns only the
        /// status field of the response.
        /// </summary>
        public ResourceResult saveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict) {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.paramDict = paramDict;
            saveCMYKDeviceLinkProfileAsTxtFileResponse retVal = ((PrintServicePortType)(this)).saveCMYKDeviceLinkProfileAsTxtFile(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit Begin forwarding the wrapped save request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveCMYKDeviceLinkProfileAsTxtFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the save request from paramDict and starts it through the explicit Begin via the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BeginsaveCMYKDeviceLinkProfileAsTxtFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the raw save response from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            return base.Channel.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
        }
        
        /// <summary>
        /// Finishes the save and reduces the response to its status, the same value the synchronous
        /// overload returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            saveCMYKDeviceLinkProfileAsTxtFileResponse retVal = ((PrintServicePortType)(this)).EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Recovers paramDict and starts the save through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginsaveCMYKDeviceLinkProfileAsTxtFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginsaveCMYKDeviceLinkProfileAsTxtFile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Only status is produced, so the results array has a single element at index 0.
        /// </summary>
        private object[] OnEndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveCMYKDeviceLinkProfileAsTxtFileCompleted with the copied completion data, or
        /// does nothing if nothing is subscribed.
        /// </summary>
        private void OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted(object state) {
            if ((this.saveCMYKDeviceLinkProfileAsTxtFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveCMYKDeviceLinkProfileAsTxtFileCompleted(this, new saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(PropDict paramDict) {
            this.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches the save operation's three delegates on first use, as the other Async methods do.
        /// </summary>
        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(PropDict paramDict, object userState) {
            if ((this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null)) {
                this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null)) {
                this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate == null)) {
                this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted);
            }
            // Queues the save through InvokeAsync and returns at once; success or failure is
            // reported through saveCMYKDeviceLinkProfileAsTxtFileCompleted.
            base.InvokeAsync(this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate, new object[] {
                        paramDict}, this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate, this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate, userState);
        }
    }
}
