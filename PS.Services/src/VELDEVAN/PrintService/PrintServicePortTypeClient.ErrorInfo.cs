/*
 * Client-side proxy members for a print service endpoint's chart-upload and error-info operations,
 * each offered in up to three calling styles. Synchronous methods wrap the caller's body object in
 * a request wrapper, send it through the contract's explicit implementation to the WCF channel,
 * and return the inner body of the response wrapper. Begin/End pairs do the same wrapping and
 * unwrapping around the channel's IAsyncResult pattern. Event-based Async methods pass begin, end
 * and completion delegates to ClientBase.InvokeAsync; it runs Begin, then End when the call
 * finishes, then posts the completion callback that raises the operation's Completed event. Those
 * delegates live in per-instance fields, are created on first use and are reused by later calls.
 */
namespace VELDEVAN.PrintService {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>, VELDEVAN.PrintService.PrintServicePortType {
        
        /// <summary>
        /// End adapter for ClientBase.InvokeAsync, which expects results as an object array; the
        /// single unwrapped response goes at index 0. An exception thrown by EnduploadDiagChart is
        /// not seen by the caller of uploadDiagChartAsync; InvokeAsync records it in the completion
        /// arguments' Error instead.
        /// </summary>
        private object[] OnEnduploadDiagChart(System.IAsyncResult result) {
            VELDEVAN.PrintService.uploadDiagChartResponse retVal = this.EnduploadDiagChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the end delegate has run, so
        /// handlers run in the synchronization context captured when the call started. The state
        /// argument is the InvokeAsyncCompletedEventArgs that InvokeAsync supplies, which is why
        /// the cast below holds.
        /// </summary>
        private void OnuploadDiagChartCompleted(object state) {
            // With no handler subscribed, the result, including any error, is dropped and never
            // observed.
            if ((this.uploadDiagChartCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific arguments, so handlers get back the userState they passed and
                // can use it to tell overlapping calls apart.
                this.uploadDiagChartCompleted(this, new uploadDiagChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState, so every completion raised for calls made through
        /// it carries null in UserState.
        /// </summary>
        public void uploadDiagChartAsync(VELDEVAN.PrintService.uploadDiagChart uploadDiagChart) {
            this.uploadDiagChartAsync(uploadDiagChart, null);
        }
        
        /// <summary>
        /// Returns as soon as the operation has been started; the outcome reaches the caller only
        /// through the uploadDiagChartCompleted event, and only if a handler is attached.
        /// </summary>
        public void uploadDiagChartAsync(VELDEVAN.PrintService.uploadDiagChart uploadDiagChart, object userState) {
            // Each of the three delegates is built on the first call and kept in an instance
            // field, so later calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginuploadDiagChartDelegate == null)) {
                this.onBeginuploadDiagChartDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginuploadDiagChart);
            }
            if ((this.onEnduploadDiagChartDelegate == null)) {
                this.onEnduploadDiagChartDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEnduploadDiagChart);
            }
            if ((this.onuploadDiagChartCompletedDelegate == null)) {
                this.onuploadDiagChartCompletedDelegate = new System.Threading.SendOrPostCallback(OnuploadDiagChartCompleted);
            }
            // The request travels as a one-element object array; the begin adapter reads it back
            // from index 0, so the array layout here and that read must stay in step.
            this.InvokeAsync(this.onBeginuploadDiagChartDelegate, new object[] {
                        uploadDiagChart}, this.onEnduploadDiagChartDelegate, this.onuploadDiagChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit implementation taking the message wrapper; it only forwards to the channel, so
        /// the actual service call for cancelUploadDiagChart happens here. The Advanced setting
        /// hides it from ordinary editor completion lists.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelUploadDiagChartResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelUploadDiagChart(VELDEVAN.PrintService.cancelUploadDiagChartRequest request) {
            // base.Channel is the channel ClientBase opens for this contract; the call blocks
            // until a reply arrives, and a service fault or communication failure surfaces here as
            // an exception.
            return base.Channel.cancelUploadDiagChart(request);
        }
        
        /// <summary>
        /// Synchronous form for callers holding the bare body: it builds a
        /// cancelUploadDiagChartRequest around the argument, sends it, and returns the
        /// cancelUploadDiagChartResponse carried inside the cancelUploadDiagChartResponse1 reply.
        /// </summary>
        public VELDEVAN.PrintService.cancelUploadDiagChartResponse cancelUploadDiagChart(VELDEVAN.PrintService.cancelUploadDiagChart cancelUploadDiagChart1) {
            VELDEVAN.PrintService.cancelUploadDiagChartRequest inValue = new VELDEVAN.PrintService.cancelUploadDiagChartRequest();
            // The body is placed into the wrapper as given; a null argument is not rejected here
            // and goes to the channel inside the wrapper.
            inValue.cancelUploadDiagChart = cancelUploadDiagChart1;
            // The cast is required because the wrapper-taking overload is an explicit interface
            // member and can be called only through the interface type.
            VELDEVAN.PrintService.cancelUploadDiagChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelUploadDiagChart(inValue);
            // A null reply wrapper would make this line throw NullReferenceException rather than
            // return null.
            return retVal.cancelUploadDiagChartResponse;
        }
        
        /// <summary>
        /// Starts the wrapper-form call on the channel; the returned IAsyncResult must later be
        /// handed to EndcancelUploadDiagChart on this same client to collect the reply.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelUploadDiagChart(VELDEVAN.PrintService.cancelUploadDiagChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelUploadDiagChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the public asynchronous pattern: the body is wrapped exactly as in the
        /// synchronous form, and callback and asyncState are passed to the channel unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelUploadDiagChart(VELDEVAN.PrintService.cancelUploadDiagChart cancelUploadDiagChart, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelUploadDiagChartRequest inValue = new VELDEVAN.PrintService.cancelUploadDiagChartRequest();
            inValue.cancelUploadDiagChart = cancelUploadDiagChart;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelUploadDiagChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply for a call started by BegincancelUploadDiagChart; under the
        /// IAsyncResult pattern it waits if the call is still running and rethrows any fault from
        /// it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelUploadDiagChartResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelUploadDiagChart(System.IAsyncResult result) {
            return base.Channel.EndcancelUploadDiagChart(result);
        }
        
        /// <summary>
        /// Unwraps the reply so callers of the Begin/End pair receive the same body type as callers
        /// of the synchronous method.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelUploadDiagChartResponse EndcancelUploadDiagChart(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelUploadDiagChartResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelUploadDiagChart(result);
            return retVal.cancelUploadDiagChartResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: it receives the array built in
        /// cancelUploadDiagChartAsync, so index 0 must hold a cancelUploadDiagChart. An empty array
        /// raises IndexOutOfRangeException and an element of another type raises
        /// InvalidCastException; a null element passes the cast and reaches the wrapper as null.
        /// </summary>
        private System.IAsyncResult OnBegincancelUploadDiagChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelUploadDiagChart cancelUploadDiagChart1 = ((VELDEVAN.PrintService.cancelUploadDiagChart)(inValues[0]));
            return this.BegincancelUploadDiagChart(cancelUploadDiagChart1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync; wrapping the single response in a one-element array is what
        /// lets the completion arguments expose it through Results.
        /// </summary>
        private object[] OnEndcancelUploadDiagChart(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelUploadDiagChartResponse retVal = this.EndcancelUploadDiagChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync for cancelUploadDiagChart; it does nothing
        /// when no handler is subscribed.
        /// </summary>
        private void OncancelUploadDiagChartCompleted(object state) {
            if ((this.cancelUploadDiagChartCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The arguments built here carry either the result array or, after a failed call,
                // the exception in Error, plus the caller's userState.
                this.cancelUploadDiagChartCompleted(this, new cancelUploadDiagChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts cancelUploadDiagChart with a null userState.
        /// </summary>
        public void cancelUploadDiagChartAsync(VELDEVAN.PrintService.cancelUploadDiagChart cancelUploadDiagChart) {
            this.cancelUploadDiagChartAsync(cancelUploadDiagChart, null);
        }
        
        /// <summary>
        /// Event-based start of cancelUploadDiagChart; the call returns at once and the outcome
        /// arrives through cancelUploadDiagChartCompleted.
        /// </summary>
        public void cancelUploadDiagChartAsync(VELDEVAN.PrintService.cancelUploadDiagChart cancelUploadDiagChart, object userState) {
            // The begin, end and completion delegates are created only when their fields are still
            // null, so the first call pays for the allocation and later calls reuse them.
            if ((this.onBegincancelUploadDiagChartDelegate == null)) {
                this.onBegincancelUploadDiagChartDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBegincancelUploadDiagChart);
            }
            if ((this.onEndcancelUploadDiagChartDelegate == null)) {
                this.onEndcancelUploadDiagChartDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndcancelUploadDiagChart);
            }
            if ((this.oncancelUploadDiagChartCompletedDelegate == null)) {
                this.oncancelUploadDiagChartCompletedDelegate = new System.Threading.SendOrPostCallback(OncancelUploadDiagChartCompleted);
            }
            // InvokeAsync runs OnBegincancelUploadDiagChart with this array,
            // OnEndcancelUploadDiagChart when the channel finishes, and finally posts
            // OncancelUploadDiagChartCompleted with userState attached.
            this.InvokeAsync(this.onBegincancelUploadDiagChartDelegate, new object[] {
                        cancelUploadDiagChart}, this.onEndcancelUploadDiagChartDelegate, this.oncancelUploadDiagChartCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit contract member for saveErrorInfo in wrapper form; this is the only place in
        /// the synchronous path that talks to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.saveErrorInfo(VELDEVAN.PrintService.saveErrorInfoRequest request) {
            // Blocks until the service answers; faults and transport errors propagate to the
            // caller of saveErrorInfo as exceptions.
            return base.Channel.saveErrorInfo(request);
        }
        
        /// <summary>
        /// Synchronous saveErrorInfo: for an argument x, a saveErrorInfoRequest is built with its
        /// saveErrorInfo field set to x, sent through the interface, and the saveErrorInfoResponse
        /// inside the saveErrorInfoResponse1 reply is returned.
        /// </summary>
        public VELDEVAN.PrintService.saveErrorInfoResponse saveErrorInfo(VELDEVAN.PrintService.saveErrorInfo saveErrorInfo1) {
            VELDEVAN.PrintService.saveErrorInfoRequest inValue = new VELDEVAN.PrintService.saveErrorInfoRequest();
            inValue.saveErrorInfo = saveErrorInfo1;
            // Going through the interface cast reaches the explicit wrapper overload above; the
            // public overload takes the body type, so the two never resolve to each other.
            VELDEVAN.PrintService.saveErrorInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveErrorInfo(inValue);
            return retVal.saveErrorInfoResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of saveErrorInfo on the channel; the IAsyncResult it returns is the
        /// token EndsaveErrorInfo needs.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveErrorInfo(VELDEVAN.PrintService.saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for saveErrorInfo; it also serves as the target of the begin adapter used
        /// by saveErrorInfoAsync.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfo(VELDEVAN.PrintService.saveErrorInfo saveErrorInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfoRequest inValue = new VELDEVAN.PrintService.saveErrorInfoRequest();
            inValue.saveErrorInfo = saveErrorInfo;
            // callback and asyncState flow to the channel untouched, so the IAsyncResult handed to
            // the callback carries the caller's asyncState.
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveErrorInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of saveErrorInfo; waits for completion if needed and rethrows a failure
        /// from the call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveErrorInfo(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfo(result);
        }
        
        /// <summary>
        /// Public End for saveErrorInfo; the reply body is pulled out of the wrapper so both
        /// asynchronous styles return saveErrorInfoResponse.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveErrorInfoResponse EndsaveErrorInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveErrorInfo(result);
            return retVal.saveErrorInfoResponse;
        }
        
        /// <summary>
        /// Example trace: saveErrorInfoAsync(x, s) builds the array {x}; this adapter reads x from
        /// index 0 and starts BeginsaveErrorInfo(x), which wraps x and calls the channel. A
        /// mismatched array shape throws here, inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfo saveErrorInfo1 = ((VELDEVAN.PrintService.saveErrorInfo)(inValues[0]));
            return this.BeginsaveErrorInfo(saveErrorInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// Continuing the trace: when the channel completes, this returns {response}, where
        /// response is the unwrapped saveErrorInfoResponse, and InvokeAsync stores that array as
        /// the completion Results.
        /// </summary>
        private object[] OnEndsaveErrorInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoResponse retVal = this.EndsaveErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Last step of the trace: InvokeAsync posts this with its completion arguments, and the
        /// event is raised with Results {response}, Error null on success, and UserState s.
        /// </summary>
        private void OnsaveErrorInfoCompleted(object state) {
            // Without a subscriber the reply or failure of saveErrorInfoAsync is discarded.
            if ((this.saveErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveErrorInfoCompleted(this, new saveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts saveErrorInfo with a null userState.
        /// </summary>
        public void saveErrorInfoAsync(VELDEVAN.PrintService.saveErrorInfo saveErrorInfo) {
            this.saveErrorInfoAsync(saveErrorInfo, null);
        }
        
        /// <summary>
        /// Event-based start of saveErrorInfo; returns immediately and reports through
        /// saveErrorInfoCompleted.
        /// </summary>
        public void saveErrorInfoAsync(VELDEVAN.PrintService.saveErrorInfo saveErrorInfo, object userState) {
            // Delegates are created on first use and cached in the instance, shared by every later
            // saveErrorInfoAsync call on this client.
            if ((this.onBeginsaveErrorInfoDelegate == null)) {
                this.onBeginsaveErrorInfoDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginsaveErrorInfo);
            }
            if ((this.onEndsaveErrorInfoDelegate == null)) {
                this.onEndsaveErrorInfoDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndsaveErrorInfo);
            }
            if ((this.onsaveErrorInfoCompletedDelegate == null)) {
                this.onsaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OnsaveErrorInfoCompleted);
            }
            // Hands the one-element argument array, both adapters, the completion callback and
            // userState to InvokeAsync, which drives the whole begin, end, notify sequence.
            this.InvokeAsync(this.onBeginsaveErrorInfoDelegate, new object[] {
                        saveErrorInfo}, this.onEndsaveErrorInfoDelegate, this.onsaveErrorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-form member for saveErrorInfoManual; forwards straight to the channel
        /// and returns the reply wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoManualResponse1 VELDEVAN.PrintService.PrintServicePortType.saveErrorInfoManual(VELDEVAN.PrintService.saveErrorInfoManualRequest request) {
            // The blocking service call for saveErrorInfoManual; errors surface as exceptions to
            // the synchronous caller.
            return base.Channel.saveErrorInfoManual(request);
        }
        
        /// <summary>
        /// Synchronous saveErrorInfoManual: wraps the body in saveErrorInfoManualRequest, sends it,
        /// and returns the saveErrorInfoManualResponse held by the saveErrorInfoManualResponse1
        /// reply.
        /// </summary>
        public VELDEVAN.PrintService.saveErrorInfoManualResponse saveErrorInfoManual(VELDEVAN.PrintService.saveErrorInfoManual saveErrorInfoManual1) {
            VELDEVAN.PrintService.saveErrorInfoManualRequest inValue = new VELDEVAN.PrintService.saveErrorInfoManualRequest();
            inValue.saveErrorInfoManual = saveErrorInfoManual1;
            VELDEVAN.PrintService.saveErrorInfoManualResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveErrorInfoManual(inValue);
            // Throws NullReferenceException if the reply wrapper is null; otherwise the inner body
            // is returned as is, and it may itself be null.
            return retVal.saveErrorInfoManualResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of saveErrorInfoManual on the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveErrorInfoManual(VELDEVAN.PrintService.saveErrorInfoManualRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfoManual(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for saveErrorInfoManual; wraps the body the same way as the synchronous
        /// form and passes callback and asyncState through.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoManual(VELDEVAN.PrintService.saveErrorInfoManual saveErrorInfoManual, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfoManualRequest inValue = new VELDEVAN.PrintService.saveErrorInfoManualRequest();
            inValue.saveErrorInfoManual = saveErrorInfoManual;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveErrorInfoManual(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of saveErrorInfoManual; must receive the IAsyncResult produced by the
        /// matching Begin call on this client.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoManualResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveErrorInfoManual(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfoManual(result);
        }
        
        /// <summary>
        /// Public End for saveErrorInfoManual, returning the unwrapped body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveErrorInfoManualResponse EndsaveErrorInfoManual(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoManualResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveErrorInfoManual(result);
            return retVal.saveErrorInfoManualResponse;
        }
        
        /// <summary>
        /// Begin adapter for saveErrorInfoManualAsync; expects a saveErrorInfoManual at index 0 of
        /// the array that method builds.
        /// </summary>
        private System.IAsyncResult OnBeginsaveErrorInfoManual(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfoManual saveErrorInfoManual1 = ((VELDEVAN.PrintService.saveErrorInfoManual)(inValues[0]));
            return this.BeginsaveErrorInfoManual(saveErrorInfoManual1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter packing the unwrapped saveErrorInfoManual reply into the one-element result
        /// array InvokeAsync expects.
        /// </summary>
        private object[] OnEndsaveErrorInfoManual(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoManualResponse retVal = this.EndsaveErrorInfoManual(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for saveErrorInfoManual, posted through the synchronization context
        /// captured when the call started.
        /// </summary>
        private void OnsaveErrorInfoManualCompleted(object state) {
            if ((this.saveErrorInfoManualCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Passes through Results, Error, Cancelled and the caller's UserState unchanged.
                this.saveErrorInfoManualCompleted(this, new saveErrorInfoManualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts saveErrorInfoManual with a null userState.
        /// </summary>
        public void saveErrorInfoManualAsync(VELDEVAN.PrintService.saveErrorInfoManual saveErrorInfoManual) {
            this.saveErrorInfoManualAsync(saveErrorInfoManual, null);
        }
        
        /// <summary>
        /// Event-based start of saveErrorInfoManual; the outcome is reported only through
        /// saveErrorInfoManualCompleted.
        /// </summary>
        public void saveErrorInfoManualAsync(VELDEVAN.PrintService.saveErrorInfoManual saveErrorInfoManual, object userState) {
            // Delegates are built lazily and reused across calls on this client instance.
            if ((this.onBeginsaveErrorInfoManualDelegate == null)) {
                this.onBeginsaveErrorInfoManualDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginsaveErrorInfoManual);
            }
            if ((this.onEndsaveErrorInfoManualDelegate == null)) {
                this.onEndsaveErrorInfoManualDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndsaveErrorInfoManual);
            }
            if ((this.onsaveErrorInfoManualCompletedDelegate == null)) {
                this.onsaveErrorInfoManualCompletedDelegate = new System.Threading.SendOrPostCallback(OnsaveErrorInfoManualCompleted);
            }
            // Starts the InvokeAsync sequence for saveErrorInfoManual with its three delegates and
            // the caller's userState.
            this.InvokeAsync(this.onBeginsaveErrorInfoManualDelegate, new object[] {
                        saveErrorInfoManual}, this.onEndsaveErrorInfoManualDelegate, this.onsaveErrorInfoManualCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-form member for saveErrorInfoAuto; the actual service call is made by
        /// the channel here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoAutoResponse1 VELDEVAN.PrintService.PrintServicePortType.saveErrorInfoAuto(VELDEVAN.PrintService.saveErrorInfoAutoRequest request) {
            // Blocks until the reply arrives or a fault is raised.
            return base.Channel.saveErrorInfoAuto(request);
        }
        
        /// <summary>
        /// Synchronous saveErrorInfoAuto: wraps the body in saveErrorInfoAutoRequest, sends it, and
        /// returns the inner saveErrorInfoAutoResponse.
        /// </summary>
        public VELDEVAN.PrintService.saveErrorInfoAutoResponse saveErrorInfoAuto(VELDEVAN.PrintService.saveErrorInfoAuto saveErrorInfoAuto1) {
            VELDEVAN.PrintService.saveErrorInfoAutoRequest inValue = new VELDEVAN.PrintService.saveErrorInfoAutoRequest();
            inValue.saveErrorInfoAuto = saveErrorInfoAuto1;
            // The interface cast selects the explicit wrapper overload, which is not reachable by
            // name on the class itself.
            VELDEVAN.PrintService.saveErrorInfoAutoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).saveErrorInfoAuto(inValue);
            return retVal.saveErrorInfoAutoResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of saveErrorInfoAuto on the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsaveErrorInfoAuto(VELDEVAN.PrintService.saveErrorInfoAutoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfoAuto(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for saveErrorInfoAuto; also the target of the adapter used by
        /// saveErrorInfoAutoAsync.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoAuto(VELDEVAN.PrintService.saveErrorInfoAuto saveErrorInfoAuto, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfoAutoRequest inValue = new VELDEVAN.PrintService.saveErrorInfoAutoRequest();
            inValue.saveErrorInfoAuto = saveErrorInfoAuto;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsaveErrorInfoAuto(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of saveErrorInfoAuto; rethrows any failure of the call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.saveErrorInfoAutoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsaveErrorInfoAuto(System.IAsyncResult result) {
            return base.Channel.EndsaveErrorInfoAuto(result);
        }
        
        /// <summary>
        /// Public End for saveErrorInfoAuto, returning the unwrapped body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.saveErrorInfoAutoResponse EndsaveErrorInfoAuto(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoAutoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsaveErrorInfoAuto(result);
            return retVal.saveErrorInfoAutoResponse;
        }
        
        /// <summary>
        /// Begin adapter for saveErrorInfoAutoAsync; reads the body from index 0, where an empty
        /// array or wrong type throws inside InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveErrorInfoAuto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.saveErrorInfoAuto saveErrorInfoAuto1 = ((VELDEVAN.PrintService.saveErrorInfoAuto)(inValues[0]));
            return this.BeginsaveErrorInfoAuto(saveErrorInfoAuto1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the one-element array becomes the Results of the completion arguments.
        /// </summary>
        private object[] OnEndsaveErrorInfoAuto(System.IAsyncResult result) {
            VELDEVAN.PrintService.saveErrorInfoAutoResponse retVal = this.EndsaveErrorInfoAuto(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for saveErrorInfoAuto; it does nothing when no handler is attached.
        /// </summary>
        private void OnsaveErrorInfoAutoCompleted(object state) {
            if ((this.saveErrorInfoAutoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveErrorInfoAutoCompleted(this, new saveErrorInfoAutoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts saveErrorInfoAuto with a null userState.
        /// </summary>
        public void saveErrorInfoAutoAsync(VELDEVAN.PrintService.saveErrorInfoAuto saveErrorInfoAuto) {
            this.saveErrorInfoAutoAsync(saveErrorInfoAuto, null);
        }
        
        /// <summary>
        /// Event-based start of saveErrorInfoAuto, returning immediately.
        /// </summary>
        public void saveErrorInfoAutoAsync(VELDEVAN.PrintService.saveErrorInfoAuto saveErrorInfoAuto, object userState) {
            // Delegate fields are filled only while null, so each is created at most once per call
            // path and then reused.
            if ((this.onBeginsaveErrorInfoAutoDelegate == null)) {
                this.onBeginsaveErrorInfoAutoDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginsaveErrorInfoAuto);
            }
            if ((this.onEndsaveErrorInfoAutoDelegate == null)) {
                this.onEndsaveErrorInfoAutoDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndsaveErrorInfoAuto);
            }
            if ((this.onsaveErrorInfoAutoCompletedDelegate == null)) {
                this.onsaveErrorInfoAutoCompletedDelegate = new System.Threading.SendOrPostCallback(OnsaveErrorInfoAutoCompleted);
            }
            // Hands the saveErrorInfoAuto sequence to InvokeAsync, which calls begin, then end,
            // then posts the completion with userState.
            this.InvokeAsync(this.onBeginsaveErrorInfoAutoDelegate, new object[] {
                        saveErrorInfoAuto}, this.onEndsaveErrorInfoAutoDelegate, this.onsaveErrorInfoAutoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-form member for cancelSaveErrorInfo; it forwards to the channel and
        /// returns the reply wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSaveErrorInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelSaveErrorInfo(VELDEVAN.PrintService.cancelSaveErrorInfoRequest request) {
            // The blocking service call for cancelSaveErrorInfo.
            return base.Channel.cancelSaveErrorInfo(request);
        }
        
        /// <summary>
        /// Synchronous cancelSaveErrorInfo: wraps the body in cancelSaveErrorInfoRequest and
        /// returns the cancelSaveErrorInfoResponse inside the cancelSaveErrorInfoResponse1 reply.
        /// </summary>
        public VELDEVAN.PrintService.cancelSaveErrorInfoResponse cancelSaveErrorInfo(VELDEVAN.PrintService.cancelSaveErrorInfo cancelSaveErrorInfo1) {
            VELDEVAN.PrintService.cancelSaveErrorInfoRequest inValue = new VELDEVAN.PrintService.cancelSaveErrorInfoRequest();
            inValue.cancelSaveErrorInfo = cancelSaveErrorInfo1;
            VELDEVAN.PrintService.cancelSaveErrorInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelSaveErrorInfo(inValue);
            return retVal.cancelSaveErrorInfoResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of cancelSaveErrorInfo on the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelSaveErrorInfo(VELDEVAN.PrintService.cancelSaveErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelSaveErrorInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for cancelSaveErrorInfo; wraps the body and passes callback and asyncState
        /// through unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveErrorInfo(VELDEVAN.PrintService.cancelSaveErrorInfo cancelSaveErrorInfo, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelSaveErrorInfoRequest inValue = new VELDEVAN.PrintService.cancelSaveErrorInfoRequest();
            inValue.cancelSaveErrorInfo = cancelSaveErrorInfo;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelSaveErrorInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of cancelSaveErrorInfo; takes the IAsyncResult from the matching Begin
        /// call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSaveErrorInfoResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelSaveErrorInfo(System.IAsyncResult result) {
            return base.Channel.EndcancelSaveErrorInfo(result);
        }
        
        /// <summary>
        /// Public End for cancelSaveErrorInfo, returning the unwrapped body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelSaveErrorInfoResponse EndcancelSaveErrorInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelSaveErrorInfoResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelSaveErrorInfo(result);
            return retVal.cancelSaveErrorInfoResponse;
        }
        
        /// <summary>
        /// Begin adapter for cancelSaveErrorInfoAsync; index 0 of the array must hold a
        /// cancelSaveErrorInfo.
        /// </summary>
        private System.IAsyncResult OnBegincancelSaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelSaveErrorInfo cancelSaveErrorInfo1 = ((VELDEVAN.PrintService.cancelSaveErrorInfo)(inValues[0]));
            return this.BegincancelSaveErrorInfo(cancelSaveErrorInfo1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter packing the cancelSaveErrorInfo reply into a one-element result array.
        /// </summary>
        private object[] OnEndcancelSaveErrorInfo(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelSaveErrorInfoResponse retVal = this.EndcancelSaveErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for cancelSaveErrorInfo, posted by InvokeAsync.
        /// </summary>
        private void OncancelSaveErrorInfoCompleted(object state) {
            if ((this.cancelSaveErrorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelSaveErrorInfoCompleted(this, new cancelSaveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts cancelSaveErrorInfo with a null userState.
        /// </summary>
        public void cancelSaveErrorInfoAsync(VELDEVAN.PrintService.cancelSaveErrorInfo cancelSaveErrorInfo) {
            this.cancelSaveErrorInfoAsync(cancelSaveErrorInfo, null);
        }
        
        /// <summary>
        /// Event-based start of cancelSaveErrorInfo; the outcome arrives through
        /// cancelSaveErrorInfoCompleted.
        /// </summary>
        public void cancelSaveErrorInfoAsync(VELDEVAN.PrintService.cancelSaveErrorInfo cancelSaveErrorInfo, object userState) {
            if ((this.onBegincancelSaveErrorInfoDelegate == null)) {
                this.onBegincancelSaveErrorInfoDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBegincancelSaveErrorInfo);
            }
            if ((this.onEndcancelSaveErrorInfoDelegate == null)) {
                this.onEndcancelSaveErrorInfoDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndcancelSaveErrorInfo);
            }
            if ((this.oncancelSaveErrorInfoCompletedDelegate == null)) {
                this.oncancelSaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(OncancelSaveErrorInfoCompleted);
            }
            // Runs the begin, end and notify sequence for cancelSaveErrorInfo through InvokeAsync.
            this.InvokeAsync(this.onBegincancelSaveErrorInfoDelegate, new object[] {
                        cancelSaveErrorInfo}, this.onEndcancelSaveErrorInfoDelegate, this.oncancelSaveErrorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-form member for sendErrorInfoToCloud; forwards the request wrapper
        /// straight to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendErrorInfoToCloudResponse1 VELDEVAN.PrintService.PrintServicePortType.sendErrorInfoToCloud(VELDEVAN.PrintService.sendErrorInfoToCloudRequest request) {
            // Blocks until the service replies; failures surface as exceptions.
            return base.Channel.sendErrorInfoToCloud(request);
        }
        
        /// <summary>
        /// Synchronous sendErrorInfoToCloud: wraps the body in sendErrorInfoToCloudRequest and
        /// returns the inner sendErrorInfoToCloudResponse of the reply.
        /// </summary>
        public VELDEVAN.PrintService.sendErrorInfoToCloudResponse sendErrorInfoToCloud(VELDEVAN.PrintService.sendErrorInfoToCloud sendErrorInfoToCloud1) {
            VELDEVAN.PrintService.sendErrorInfoToCloudRequest inValue = new VELDEVAN.PrintService.sendErrorInfoToCloudRequest();
            inValue.sendErrorInfoToCloud = sendErrorInfoToCloud1;
            VELDEVAN.PrintService.sendErrorInfoToCloudResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).sendErrorInfoToCloud(inValue);
            return retVal.sendErrorInfoToCloudResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of sendErrorInfoToCloud on the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BeginsendErrorInfoToCloud(VELDEVAN.PrintService.sendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendErrorInfoToCloud(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for sendErrorInfoToCloud; also reached from the adapter used by
        /// sendErrorInfoToCloudAsync.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendErrorInfoToCloud(VELDEVAN.PrintService.sendErrorInfoToCloud sendErrorInfoToCloud, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.sendErrorInfoToCloudRequest inValue = new VELDEVAN.PrintService.sendErrorInfoToCloudRequest();
            inValue.sendErrorInfoToCloud = sendErrorInfoToCloud;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BeginsendErrorInfoToCloud(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of sendErrorInfoToCloud; rethrows any failure of the call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.sendErrorInfoToCloudResponse1 VELDEVAN.PrintService.PrintServicePortType.EndsendErrorInfoToCloud(System.IAsyncResult result) {
            return base.Channel.EndsendErrorInfoToCloud(result);
        }
        
        /// <summary>
        /// Public End for sendErrorInfoToCloud, returning the unwrapped body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.sendErrorInfoToCloudResponse EndsendErrorInfoToCloud(System.IAsyncResult result) {
            VELDEVAN.PrintService.sendErrorInfoToCloudResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndsendErrorInfoToCloud(result);
            return retVal.sendErrorInfoToCloudResponse;
        }
        
        /// <summary>
        /// Begin adapter for sendErrorInfoToCloudAsync; reads the body from index 0 of the array
        /// that method builds.
        /// </summary>
        private System.IAsyncResult OnBeginsendErrorInfoToCloud(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.sendErrorInfoToCloud sendErrorInfoToCloud1 = ((VELDEVAN.PrintService.sendErrorInfoToCloud)(inValues[0]));
            return this.BeginsendErrorInfoToCloud(sendErrorInfoToCloud1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the single reply at index 0 becomes the completion Results.
        /// </summary>
        private object[] OnEndsendErrorInfoToCloud(System.IAsyncResult result) {
            VELDEVAN.PrintService.sendErrorInfoToCloudResponse retVal = this.EndsendErrorInfoToCloud(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for sendErrorInfoToCloud; raises the event only when a handler is
        /// subscribed.
        /// </summary>
        private void OnsendErrorInfoToCloudCompleted(object state) {
            if ((this.sendErrorInfoToCloudCompleted != null)) {
                System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<VELDEVAN.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendErrorInfoToCloudCompleted(this, new sendErrorInfoToCloudCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that starts sendErrorInfoToCloud with a null userState.
        /// </summary>
        public void sendErrorInfoToCloudAsync(VELDEVAN.PrintService.sendErrorInfoToCloud sendErrorInfoToCloud) {
            this.sendErrorInfoToCloudAsync(sendErrorInfoToCloud, null);
        }
        
        /// <summary>
        /// Event-based start of sendErrorInfoToCloud; returns at once and reports through
        /// sendErrorInfoToCloudCompleted.
        /// </summary>
        public void sendErrorInfoToCloudAsync(VELDEVAN.PrintService.sendErrorInfoToCloud sendErrorInfoToCloud, object userState) {
            // The delegates are created on the first call and reused by every later call on this
            // client.
            if ((this.onBeginsendErrorInfoToCloudDelegate == null)) {
                this.onBeginsendErrorInfoToCloudDelegate = new ClientBase<PrintServicePortType>.BeginOperationDelegate(OnBeginsendErrorInfoToCloud);
            }
            if ((this.onEndsendErrorInfoToCloudDelegate == null)) {
                this.onEndsendErrorInfoToCloudDelegate = new ClientBase<PrintServicePortType>.EndOperationDelegate(OnEndsendErrorInfoToCloud);
            }
            if ((this.onsendErrorInfoToCloudCompletedDelegate == null)) {
                this.onsendErrorInfoToCloudCompletedDelegate = new System.Threading.SendOrPostCallback(OnsendErrorInfoToCloudCompleted);
            }
            // Runs the begin, end and notify sequence for sendErrorInfoToCloud through InvokeAsync
            // with the caller's userState.
            this.InvokeAsync(this.onBeginsendErrorInfoToCloudDelegate, new object[] {
                        sendErrorInfoToCloud}, this.onEndsendErrorInfoToCloudDelegate, this.onsendErrorInfoToCloudCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit wrapper-form member for cancelSendErrorInfoToCloud; the channel call happens
        /// here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse1 VELDEVAN.PrintService.PrintServicePortType.cancelSendErrorInfoToCloud(VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest request) {
            // Blocks until the reply arrives or a fault is raised.
            return base.Channel.cancelSendErrorInfoToCloud(request);
        }
        
        /// <summary>
        /// Synchronous cancelSendErrorInfoToCloud: wraps the body in
        /// cancelSendErrorInfoToCloudRequest and returns the inner
        /// cancelSendErrorInfoToCloudResponse.
        /// </summary>
        public VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse cancelSendErrorInfoToCloud(VELDEVAN.PrintService.cancelSendErrorInfoToCloud cancelSendErrorInfoToCloud1) {
            VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest inValue = new VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest();
            inValue.cancelSendErrorInfoToCloud = cancelSendErrorInfoToCloud1;
            VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).cancelSendErrorInfoToCloud(inValue);
            return retVal.cancelSendErrorInfoToCloudResponse;
        }
        
        /// <summary>
        /// Wrapper-form start of cancelSendErrorInfoToCloud on the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult VELDEVAN.PrintService.PrintServicePortType.BegincancelSendErrorInfoToCloud(VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelSendErrorInfoToCloud(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for cancelSendErrorInfoToCloud; wraps the body the same way as the
        /// synchronous form.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSendErrorInfoToCloud(VELDEVAN.PrintService.cancelSendErrorInfoToCloud cancelSendErrorInfoToCloud, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest inValue = new VELDEVAN.PrintService.cancelSendErrorInfoToCloudRequest();
            inValue.cancelSendErrorInfoToCloud = cancelSendErrorInfoToCloud;
            return ((VELDEVAN.PrintService.PrintServicePortType)(this)).BegincancelSendErrorInfoToCloud(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Wrapper-form end of cancelSendErrorInfoToCloud; takes the IAsyncResult from the matching
        /// Begin call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse1 VELDEVAN.PrintService.PrintServicePortType.EndcancelSendErrorInfoToCloud(System.IAsyncResult result) {
            return base.Channel.EndcancelSendErrorInfoToCloud(result);
        }
        
        /// <summary>
        /// Public End for cancelSendErrorInfoToCloud, returning the unwrapped body.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse EndcancelSendErrorInfoToCloud(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse1 retVal = ((VELDEVAN.PrintService.PrintServicePortType)(this)).EndcancelSendErrorInfoToCloud(result);
            return retVal.cancelSendErrorInfoToCloudResponse;
        }
        
        /// <summary>
        /// Begin adapter in the InvokeAsync shape; index 0 of inValues must hold a
        /// cancelSendErrorInfoToCloud.
        /// </summary>
        private System.IAsyncResult OnBegincancelSendErrorInfoToCloud(object[] inValues, System.AsyncCallback callback, object asyncState) {
            VELDEVAN.PrintService.cancelSendErrorInfoToCloud cancelSendErrorInfoToCloud1 = ((VELDEVAN.PrintService.cancelSendErrorInfoToCloud)(inValues[0]));
            return this.BegincancelSendErrorInfoToCloud(cancelSendErrorInfoToCloud1, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter in the InvokeAsync shape, returning the unwrapped reply as the single
        /// element of the result array.
        /// </summary>
        private object[] OnEndcancelSendErrorInfoToCloud(System.IAsyncResult result) {
            VELDEVAN.PrintService.cancelSendErrorInfoToCloudResponse retVal = this.EndcancelSendErrorInfoToCloud(result);
            return new object[] {
                    retVal};
        }
    }
}
