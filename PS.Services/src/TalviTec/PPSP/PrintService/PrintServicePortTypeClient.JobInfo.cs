/*
 * Exposes remote print-service operations for job properties, job errors, help availability,
 * imposition defaults and settings through a WCF client, each in up to three forms: a blocking
 * call, a Begin/End pair, and an event-based Async method. Each Async method packs its arguments
 * into an object array and hands three cached delegates to ClientBase.InvokeAsync. InvokeAsync
 * then calls the OnBegin unpacker, later the OnEnd packer, and finally the On...Completed handler
 * that raises the matching event. Operations whose contract uses request/response message types
 * are implemented explicitly on the interface, while public overloads build the request and unwrap
 * the response fields. Delegate fields are created on first use and then reused by every later
 * call of that operation on the same client.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts the call on the channel and returns at once; pass the returned IAsyncResult to
        /// EndgetSpecialPagesProps to get the properties and status.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpecialPagesProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpecialPagesProps(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BegingetSpecialPagesProps finishes; status receives the
        /// service's result code and the return value is the property array.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSpecialPagesProps(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetSpecialPagesProps(out status, result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in getSpecialPagesPropsAsync; positions 0
        /// and 1 must hold boxed uint values for jobId and memberId, or the casts throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetSpecialPagesProps(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the call finishes; it turns the out-parameter End method
        /// into the object array that InvokeAsync stores as Results for the completion event.
        /// </summary>
        private object[] OnEndgetSpecialPagesProps(System.IAsyncResult result) {
            // Gives status the default of ServiceResult as a starting value before the out
            // argument of the End call overwrites it.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetSpecialPagesProps(out status, result);
            // Status goes at index 0 and the returned array at index 1; the completed event args
            // receive these positions in e.Results, so reordering changes which value they see. If
            // EndgetSpecialPagesProps throws, no array is built and InvokeAsync reports the
            // exception as the event's Error instead.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts after completion. When a
        /// synchronization context such as a UI thread was current at the Async call, handlers run
        /// on that context.
        /// </summary>
        private void OngetSpecialPagesPropsCompleted(object state) {
            // With no subscriber the results are dropped and no event args object is built.
            if ((this.getSpecialPagesPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getSpecialPagesPropsCompleted(this, new getSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so every call made through this overload reports the same
        /// UserState.
        /// </summary>
        public void getSpecialPagesPropsAsync(uint jobId, uint memberId) {
            this.getSpecialPagesPropsAsync(jobId, memberId, null);
        }
        
        /// <summary>
        /// Returns before the service replies; the outcome, including any error or cancellation,
        /// arrives only through getSpecialPagesPropsCompleted.
        /// </summary>
        public void getSpecialPagesPropsAsync(uint jobId, uint memberId, object userState) {
            // Each of the three delegates is built once per client and reused, so repeated calls
            // create no new delegates.
            if ((this.onBegingetSpecialPagesPropsDelegate == null)) {
                this.onBegingetSpecialPagesPropsDelegate = new BeginOperationDelegate(this.OnBegingetSpecialPagesProps);
            }
            if ((this.onEndgetSpecialPagesPropsDelegate == null)) {
                this.onEndgetSpecialPagesPropsDelegate = new EndOperationDelegate(this.OnEndgetSpecialPagesProps);
            }
            if ((this.ongetSpecialPagesPropsCompletedDelegate == null)) {
                this.ongetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsCompleted);
            }
            // The order jobId then memberId must match the indexes OnBegingetSpecialPagesProps
            // reads back.
            base.InvokeAsync(this.onBegingetSpecialPagesPropsDelegate, new object[] {
                        jobId,
                        memberId}, this.onEndgetSpecialPagesPropsDelegate, this.ongetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that sends the wrapped request message unchanged;
        /// callers normally use the public overload that takes the three values.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSpecialPagesPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.setSpecialPagesProps(TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest request) {
            return base.Channel.setSpecialPagesProps(request);
        }
        
        /// <summary>
        /// Wraps the three arguments into a setSpecialPagesPropsRequest, sends it synchronously and
        /// returns only the result field of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setSpecialPagesProps(uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropArray props) {
            TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest inValue = new TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest();
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            // The cast is needed because the request-taking overload exists only as an explicit
            // interface member and cannot be called through this directly.
            TalviTec.PPSP.PrintService.setSpecialPagesPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setSpecialPagesProps(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the message form; it starts the send on the channel without
        /// unwrapping anything.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetSpecialPagesProps(TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSpecialPagesProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it; pair the returned
        /// IAsyncResult with the public EndsetSpecialPagesProps to read the ServiceResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesProps(uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropArray props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest inValue = new TalviTec.PPSP.PrintService.setSpecialPagesPropsRequest();
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetSpecialPagesProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; the public End overload below keeps only its result
        /// field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setSpecialPagesPropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetSpecialPagesProps(System.IAsyncResult result) {
            return base.Channel.EndsetSpecialPagesProps(result);
        }
        
        /// <summary>
        /// Completes a call begun by either Begin form of setSpecialPagesProps, since the public
        /// form also ends up on the same channel Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetSpecialPagesProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setSpecialPagesPropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetSpecialPagesProps(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads back three values; index 2 must hold a PropArray or null, and a null element
        /// becomes a null props value that is passed on unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray props = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BeginsetSpecialPagesProps(jobId, memberId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Produces a one-element array because this operation returns only the ServiceResult and
        /// has no out values.
        /// </summary>
        private object[] OnEndsetSpecialPagesProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetSpecialPagesProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses the same delivery path as the other completion handlers; nothing is raised when
        /// setSpecialPagesPropsCompleted has no subscribers.
        /// </summary>
        private void OnsetSpecialPagesPropsCompleted(object state) {
            if ((this.setSpecialPagesPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setSpecialPagesPropsCompleted(this, new setSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setSpecialPagesPropsAsync(uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropArray props) {
            this.setSpecialPagesPropsAsync(jobId, memberId, props, null);
        }
        
        /// <summary>
        /// From the caller's side this only queues the call; success or failure is seen only in
        /// setSpecialPagesPropsCompleted.
        /// </summary>
        public void setSpecialPagesPropsAsync(uint jobId, uint memberId, TalviTec.PPSP.PrintService.PropArray props, object userState) {
            if ((this.onBeginsetSpecialPagesPropsDelegate == null)) {
                this.onBeginsetSpecialPagesPropsDelegate = new BeginOperationDelegate(this.OnBeginsetSpecialPagesProps);
            }
            if ((this.onEndsetSpecialPagesPropsDelegate == null)) {
                this.onEndsetSpecialPagesPropsDelegate = new EndOperationDelegate(this.OnEndsetSpecialPagesProps);
            }
            if ((this.onsetSpecialPagesPropsCompletedDelegate == null)) {
                this.onsetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsCompleted);
            }
            // The three values are stored at indexes 0, 1 and 2, matching the casts in
            // OnBeginsetSpecialPagesProps.
            base.InvokeAsync(this.onBeginsetSpecialPagesPropsDelegate, new object[] {
                        jobId,
                        memberId,
                        props}, this.onEndsetSpecialPagesPropsDelegate, this.onsetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the job's property dictionary and reports the service's
        /// outcome through status; a communication failure surfaces as an exception rather than
        /// through status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJdfJobInfo(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJdfJobInfo(out status, jobId, memberId);
        }
        
        /// <summary>
        /// Pair with EndgetJdfJobInfo using the returned IAsyncResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfJobInfo(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJdfJobInfo(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// status is set from the service's reply to the call started by BegingetJdfJobInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJdfJobInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJdfJobInfo(out status, result);
        }
        
        /// <summary>
        /// Reads jobId and memberId back from positions 0 and 1 of the array built in
        /// getJdfJobInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJdfJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJdfJobInfo(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same packing as the other getters: status at index 0 and the PropDict at index
        /// 1 of the Results array.
        /// </summary>
        private object[] OnEndgetJdfJobInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJdfJobInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps InvokeAsync's results, error, cancel flag and user state in
        /// getJdfJobInfoCompletedEventArgs before raising the event.
        /// </summary>
        private void OngetJdfJobInfoCompleted(object state) {
            if ((this.getJdfJobInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJdfJobInfoCompleted(this, new getJdfJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the lookup with a null userState.
        /// </summary>
        public void getJdfJobInfoAsync(uint jobId, uint memberId) {
            this.getJdfJobInfoAsync(jobId, memberId, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then queues the call; this method does not
        /// wait for the reply.
        /// </summary>
        public void getJdfJobInfoAsync(uint jobId, uint memberId, object userState) {
            if ((this.onBegingetJdfJobInfoDelegate == null)) {
                this.onBegingetJdfJobInfoDelegate = new BeginOperationDelegate(this.OnBegingetJdfJobInfo);
            }
            if ((this.onEndgetJdfJobInfoDelegate == null)) {
                this.onEndgetJdfJobInfoDelegate = new EndOperationDelegate(this.OnEndgetJdfJobInfo);
            }
            if ((this.ongetJdfJobInfoCompletedDelegate == null)) {
                this.ongetJdfJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfJobInfoCompleted);
            }
            // Puts jobId at index 0 and memberId at index 1, matching OnBegingetJdfJobInfo.
            base.InvokeAsync(this.onBegingetJdfJobInfoDelegate, new object[] {
                        jobId,
                        memberId}, this.onEndgetJdfJobInfoDelegate, this.ongetJdfJobInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes only a job id; the returned PropDict and the status come back together from one
        /// round trip.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobErrorInfo(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getJobErrorInfo(out status, jobId);
        }
        
        /// <summary>
        /// Starts the error-info lookup; complete it with EndgetJobErrorInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobErrorInfo(jobId, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobErrorInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobErrorInfo(out status, result);
        }
        
        /// <summary>
        /// The argument array here has a single element, the boxed jobId.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetJobErrorInfo(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts status at index 0 and the error dictionary at index 1.
        /// </summary>
        private object[] OnEndgetJobErrorInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobErrorInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobErrorInfoCompleted only when a handler is attached.
        /// </summary>
        private void OngetJobErrorInfoCompleted(object state) {
            if ((this.getJobErrorInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobErrorInfoCompleted(this, new getJobErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobErrorInfoAsync(uint jobId) {
            this.getJobErrorInfoAsync(jobId, null);
        }
        
        public void getJobErrorInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetJobErrorInfoDelegate == null)) {
                this.onBegingetJobErrorInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobErrorInfo);
            }
            if ((this.onEndgetJobErrorInfoDelegate == null)) {
                this.onEndgetJobErrorInfoDelegate = new EndOperationDelegate(this.OnEndgetJobErrorInfo);
            }
            if ((this.ongetJobErrorInfoCompletedDelegate == null)) {
                this.ongetJobErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoCompleted);
            }
            // The one-element array must stay in step with OnBegingetJobErrorInfo, which reads
            // only index 0.
            base.InvokeAsync(this.onBegingetJobErrorInfoDelegate, new object[] {
                        jobId}, this.onEndgetJobErrorInfoDelegate, this.ongetJobErrorInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Works like getJobErrorInfo but also sends errodCode, so the service receives both values
        /// in one call.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobErrorInfoEx(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint errodCode) {
            return base.Channel.getJobErrorInfoEx(out status, jobId, errodCode);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfoEx(uint jobId, uint errodCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobErrorInfoEx(jobId, errodCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobErrorInfoEx(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobErrorInfoEx(out status, result);
        }
        
        /// <summary>
        /// Reads errodCode from index 1, after jobId at index 0, the order getJobErrorInfoExAsync
        /// uses.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint errodCode = ((uint)(inValues[1]));
            return this.BegingetJobErrorInfoEx(jobId, errodCode, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the out status and the PropDict into a two-element Results array, in that order.
        /// </summary>
        private object[] OnEndgetJobErrorInfoEx(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobErrorInfoEx(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetJobErrorInfoExCompleted(object state) {
            if ((this.getJobErrorInfoExCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobErrorInfoExCompleted(this, new getJobErrorInfoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getJobErrorInfoExAsync(uint jobId, uint errodCode) {
            this.getJobErrorInfoExAsync(jobId, errodCode, null);
        }
        
        /// <summary>
        /// Uses its own three delegate fields, separate from those of getJobErrorInfo, so the
        /// completions of the two operations go to different events.
        /// </summary>
        public void getJobErrorInfoExAsync(uint jobId, uint errodCode, object userState) {
            if ((this.onBegingetJobErrorInfoExDelegate == null)) {
                this.onBegingetJobErrorInfoExDelegate = new BeginOperationDelegate(this.OnBegingetJobErrorInfoEx);
            }
            if ((this.onEndgetJobErrorInfoExDelegate == null)) {
                this.onEndgetJobErrorInfoExDelegate = new EndOperationDelegate(this.OnEndgetJobErrorInfoEx);
            }
            if ((this.ongetJobErrorInfoExCompletedDelegate == null)) {
                this.ongetJobErrorInfoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoExCompleted);
            }
            base.InvokeAsync(this.onBegingetJobErrorInfoExDelegate, new object[] {
                        jobId,
                        errodCode}, this.onEndgetJobErrorInfoExDelegate, this.ongetJobErrorInfoExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The query sends no arguments; the bool answer and status arrive together.
        /// </summary>
        public bool getContextHelpAvailable(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getContextHelpAvailable(out status);
        }
        
        /// <summary>
        /// Takes only callback and state because the operation has no inputs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetContextHelpAvailable(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetContextHelpAvailable(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool EndgetContextHelpAvailable(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetContextHelpAvailable(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues; getContextHelpAvailableAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetContextHelpAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetContextHelpAvailable(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result at index 1 of the Results array, with status at index 0.
        /// </summary>
        private object[] OnEndgetContextHelpAvailable(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            bool retVal = this.EndgetContextHelpAvailable(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetContextHelpAvailableCompleted(object state) {
            if ((this.getContextHelpAvailableCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getContextHelpAvailableCompleted(this, new getContextHelpAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void getContextHelpAvailableAsync() {
            this.getContextHelpAvailableAsync(null);
        }
        
        public void getContextHelpAvailableAsync(object userState) {
            if ((this.onBegingetContextHelpAvailableDelegate == null)) {
                this.onBegingetContextHelpAvailableDelegate = new BeginOperationDelegate(this.OnBegingetContextHelpAvailable);
            }
            if ((this.onEndgetContextHelpAvailableDelegate == null)) {
                this.onEndgetContextHelpAvailableDelegate = new EndOperationDelegate(this.OnEndgetContextHelpAvailable);
            }
            if ((this.ongetContextHelpAvailableCompletedDelegate == null)) {
                this.ongetContextHelpAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetContextHelpAvailableCompleted);
            }
            // Passes null instead of an argument array because there is nothing to send;
            // OnBegingetContextHelpAvailable never reads it.
            base.InvokeAsync(this.onBegingetContextHelpAvailableDelegate, null, this.onEndgetContextHelpAvailableDelegate, this.ongetContextHelpAvailableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless query that returns the service's default imposition job properties and
        /// status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getImpositionDefaultJobProps(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getImpositionDefaultJobProps(out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionDefaultJobProps(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionDefaultJobProps(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetImpositionDefaultJobProps(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetImpositionDefaultJobProps(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for this operation.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionDefaultJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetImpositionDefaultJobProps(callback, asyncState);
        }
        
        /// <summary>
        /// Puts status at index 0 and the default properties at index 1.
        /// </summary>
        private object[] OnEndgetImpositionDefaultJobProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetImpositionDefaultJobProps(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetImpositionDefaultJobPropsCompleted(object state) {
            if ((this.getImpositionDefaultJobPropsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionDefaultJobPropsCompleted(this, new getImpositionDefaultJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImpositionDefaultJobPropsAsync() {
            this.getImpositionDefaultJobPropsAsync(null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods, here for the imposition
        /// defaults query.
        /// </summary>
        public void getImpositionDefaultJobPropsAsync(object userState) {
            if ((this.onBegingetImpositionDefaultJobPropsDelegate == null)) {
                this.onBegingetImpositionDefaultJobPropsDelegate = new BeginOperationDelegate(this.OnBegingetImpositionDefaultJobProps);
            }
            if ((this.onEndgetImpositionDefaultJobPropsDelegate == null)) {
                this.onEndgetImpositionDefaultJobPropsDelegate = new EndOperationDelegate(this.OnEndgetImpositionDefaultJobProps);
            }
            if ((this.ongetImpositionDefaultJobPropsCompletedDelegate == null)) {
                this.ongetImpositionDefaultJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionDefaultJobPropsCompleted);
            }
            // Passes a null argument array because the operation takes no inputs.
            base.InvokeAsync(this.onBegingetImpositionDefaultJobPropsDelegate, null, this.onEndgetImpositionDefaultJobPropsDelegate, this.ongetImpositionDefaultJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-contract form: the request carries engineType, and the response carries both
        /// status and props.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getMySettingsInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.getMySettingsInfo(TalviTec.PPSP.PrintService.getMySettingsInfoRequest request) {
            return base.Channel.getMySettingsInfo(request);
        }
        
        /// <summary>
        /// Unlike the other getters here, engineType comes before the out status. The method builds
        /// the request, sends it, then copies status and props out of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getMySettingsInfo(string engineType, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getMySettingsInfoRequest inValue = new TalviTec.PPSP.PrintService.getMySettingsInfoRequest();
            inValue.engineType = engineType;
            TalviTec.PPSP.PrintService.getMySettingsInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getMySettingsInfo(inValue);
            // C# requires status to be assigned before the method returns; it comes from the
            // response, not from a channel out parameter.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin that sends the prebuilt request.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetMySettingsInfo(TalviTec.PPSP.PrintService.getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMySettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps engineType into a getMySettingsInfoRequest and starts the call through the
        /// explicit interface member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMySettingsInfo(string engineType, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getMySettingsInfoRequest inValue = new TalviTec.PPSP.PrintService.getMySettingsInfoRequest();
            inValue.engineType = engineType;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetMySettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response; the public End overload splits it into status and props.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getMySettingsInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetMySettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetMySettingsInfo(result);
        }
        
        /// <summary>
        /// Here result comes first and the out status after it, the reverse of the End methods that
        /// call the channel directly; OnEndgetMySettingsInfo calls it in this order.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetMySettingsInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getMySettingsInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetMySettingsInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads engineType from index 0 as a string; a null element passes through as a null
        /// engineType.
        /// </summary>
        private System.IAsyncResult OnBegingetMySettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string engineType = ((string)(inValues[0]));
            return this.BegingetMySettingsInfo(engineType, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same two-element packing, but the End call takes result first and status
        /// second.
        /// </summary>
        private object[] OnEndgetMySettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetMySettingsInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getMySettingsInfoCompleted only when handlers are attached.
        /// </summary>
        private void OngetMySettingsInfoCompleted(object state) {
            if ((this.getMySettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getMySettingsInfoCompleted(this, new getMySettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMySettingsInfoAsync(string engineType) {
            this.getMySettingsInfoAsync(engineType, null);
        }
        
        /// <summary>
        /// Places engineType in a one-element array that OnBegingetMySettingsInfo reads back.
        /// </summary>
        public void getMySettingsInfoAsync(string engineType, object userState) {
            if ((this.onBegingetMySettingsInfoDelegate == null)) {
                this.onBegingetMySettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetMySettingsInfo);
            }
            if ((this.onEndgetMySettingsInfoDelegate == null)) {
                this.onEndgetMySettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetMySettingsInfo);
            }
            if ((this.ongetMySettingsInfoCompletedDelegate == null)) {
                this.ongetMySettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMySettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetMySettingsInfoDelegate, new object[] {
                        engineType}, this.onEndgetMySettingsInfoDelegate, this.ongetMySettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no engine type, unlike getMySettingsInfo; returns the default settings and status
        /// from a direct channel call without a request wrapper.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultMySettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultMySettingsInfo(out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultMySettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultMySettingsInfo(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultMySettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultMySettingsInfo(out status, result);
        }
        
        /// <summary>
        /// There are no inputs; inValues is null here.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultMySettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultMySettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Puts status at index 0 and the default settings dictionary at index 1.
        /// </summary>
        private object[] OnEndgetDefaultMySettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultMySettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetDefaultMySettingsInfoCompleted(object state) {
            if ((this.getDefaultMySettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultMySettingsInfoCompleted(this, new getDefaultMySettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDefaultMySettingsInfoAsync() {
            this.getDefaultMySettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Starts the default-settings query without waiting; results arrive in
        /// getDefaultMySettingsInfoCompleted.
        /// </summary>
        public void getDefaultMySettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultMySettingsInfoDelegate == null)) {
                this.onBegingetDefaultMySettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultMySettingsInfo);
            }
            if ((this.onEndgetDefaultMySettingsInfoDelegate == null)) {
                this.onEndgetDefaultMySettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultMySettingsInfo);
            }
            if ((this.ongetDefaultMySettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultMySettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultMySettingsInfoCompleted);
            }
            // Passes a null argument array because the operation sends nothing.
            base.InvokeAsync(this.onBegingetDefaultMySettingsInfoDelegate, null, this.onEndgetDefaultMySettingsInfoDelegate, this.ongetDefaultMySettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The request message for this operation is sent with no fields set, so only the response
        /// carries data.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.getDefaultEditablePropertyInfo(TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest request) {
            return base.Channel.getDefaultEditablePropertyInfo(request);
        }
        
        /// <summary>
        /// Sends an empty request and copies status and props from the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultEditablePropertyInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest inValue = new TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest();
            TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getDefaultEditablePropertyInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetDefaultEditablePropertyInfo(TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultEditablePropertyInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same empty request and starts it; finish the call with the public
        /// EndgetDefaultEditablePropertyInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultEditablePropertyInfo(System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest inValue = new TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoRequest();
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetDefaultEditablePropertyInfo(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetDefaultEditablePropertyInfo(System.IAsyncResult result) {
            return base.Channel.EndgetDefaultEditablePropertyInfo(result);
        }
        
        /// <summary>
        /// Takes result first and returns status as an out parameter, the same order used by the
        /// End of getMySettingsInfo.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultEditablePropertyInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getDefaultEditablePropertyInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetDefaultEditablePropertyInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Ignores inValues; the request is built inside BegingetDefaultEditablePropertyInfo.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultEditablePropertyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultEditablePropertyInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the property dictionary at index 1, the layout the other
        /// getters use.
        /// </summary>
        private object[] OnEndgetDefaultEditablePropertyInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultEditablePropertyInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
    }
}
