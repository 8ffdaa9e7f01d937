/*
 * Exposes the print service's account log and job resource set operations over the WCF ClientBase
 * in three calling styles: blocking calls, Begin/End pairs, and event-based Async methods. Each
 * public method wraps a bare message object in a request wrapper, sends it through an explicit
 * interface implementation to base.Channel, and returns only the matching field of the reply
 * wrapper. The Async methods give ClientBase.InvokeAsync three cached delegates per operation: one
 * that starts the call, one that finishes it and packs the result, and one that raises the
 * operation's Completed event. Those delegate fields are shared by every call of the same
 * operation on one client instance, while per-call data travels only in the argument array and
 * userState.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System;
using VELDEVAN.PrintService;
using System.ServiceModel;


namespace VELDEVAN.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {


        /// <summary>
        /// Starts saveAccountLog without blocking the caller; userState is handed to InvokeAsync so
        /// a Completed handler can tell apart several calls that overlap.
        /// </summary>
        public void saveAccountLogAsync(saveAccountLog saveAccountLog, object userState) {
            // Each of the three delegates is built only when its field is still null and then
            // kept, so every later call on this client reuses the same instances.
            if ((this.onBeginsaveAccountLogDelegate == null)) {
                this.onBeginsaveAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveAccountLog);
            }
            if ((this.onEndsaveAccountLogDelegate == null)) {
                this.onEndsaveAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveAccountLog);
            }
            if ((this.onsaveAccountLogCompletedDelegate == null)) {
                this.onsaveAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveAccountLogCompleted);
            }
            // The single message is packed into a one-element object array because InvokeAsync
            // passes arguments untyped; the Begin delegate receives this array as its inValues.
            base.InvokeAsync(this.onBeginsaveAccountLogDelegate, new object[] {
                        saveAccountLog}, this.onEndsaveAccountLogDelegate, this.onsaveAccountLogCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that takes the request wrapper and passes it unchanged
        /// to the channel proxy. It is reachable only through a PrintServicePortType reference, and
        /// the attribute hides it from editor completion by default.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAccountLogResponse1 PrintServicePortType.deleteAccountLog(deleteAccountLogRequest request) {
            return base.Channel.deleteAccountLog(request);
        }

        /// <summary>
        /// Blocking delete: the bare deleteAccountLog message goes into a new
        /// deleteAccountLogRequest, is sent through the explicit implementation above, and only the
        /// inner deleteAccountLogResponse of the reply wrapper is returned.
        /// </summary>
        public deleteAccountLogResponse deleteAccountLog(deleteAccountLog deleteAccountLog1) {
            deleteAccountLogRequest inValue = new deleteAccountLogRequest();
            inValue.deleteAccountLog = deleteAccountLog1;
            // The cast to the interface is required. The wrapper-typed method is implemented
            // explicitly, so it is not visible on the class type, and without the cast this call
            // would not compile.
            deleteAccountLogResponse1 retVal = ((PrintServicePortType)(this)).deleteAccountLog(inValue);
            // If the channel returned a null wrapper, reading this property would throw
            // NullReferenceException instead of returning null.
            return retVal.deleteAccountLogResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteAccountLog(deleteAccountLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteAccountLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteAccountLog(deleteAccountLog deleteAccountLog, System.AsyncCallback callback, object asyncState) {
            deleteAccountLogRequest inValue = new deleteAccountLogRequest();
            inValue.deleteAccountLog = deleteAccountLog;
            return ((PrintServicePortType)(this)).BegindeleteAccountLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteAccountLogResponse1 PrintServicePortType.EnddeleteAccountLog(System.IAsyncResult result) {
            return base.Channel.EnddeleteAccountLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public deleteAccountLogResponse EnddeleteAccountLog(System.IAsyncResult result) {
            deleteAccountLogResponse1 retVal = ((PrintServicePortType)(this)).EnddeleteAccountLog(result);
            return retVal.deleteAccountLogResponse;
        }

        /// <summary>
        /// Begin delegate used by InvokeAsync. inValues is the one-element array built in
        /// deleteAccountLogAsync, so index 0 holds the message; a null message passes through the
        /// cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBegindeleteAccountLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            deleteAccountLog deleteAccountLog1 = ((deleteAccountLog)(inValues[0]));
            return this.BegindeleteAccountLog(deleteAccountLog1, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. The one-element array it returns becomes e.Results in the completion
        /// callback, which hands it to deleteAccountLogCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteAccountLog(System.IAsyncResult result) {
            deleteAccountLogResponse retVal = this.EnddeleteAccountLog(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through a SendOrPostCallback. Its state is
        /// the InvokeAsyncCompletedEventArgs that InvokeAsync builds for this call.
        /// </summary>
        private void OndeleteAccountLogCompleted(object state) {
            // Raising an event with no subscribers would throw. This check instead drops the
            // outcome, including any error, when nobody listens.
            if ((this.deleteAccountLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args. When the
                // End delegate threw, Error carries that exception, so handlers should look at it
                // before using the result.
                this.deleteAccountLogCompleted(this, new deleteAccountLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers see e.UserState as null.
        /// </summary>
        public void deleteAccountLogAsync(deleteAccountLog deleteAccountLog) {
            this.deleteAccountLogAsync(deleteAccountLog, null);
        }
        
        public void deleteAccountLogAsync(deleteAccountLog deleteAccountLog, object userState) {
            // The three deleteAccountLog delegates are created lazily, once per client, and reused
            // by every later deleteAccountLogAsync call.
            if ((this.onBegindeleteAccountLogDelegate == null)) {
                this.onBegindeleteAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteAccountLog);
            }
            if ((this.onEnddeleteAccountLogDelegate == null)) {
                this.onEnddeleteAccountLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteAccountLog);
            }
            if ((this.ondeleteAccountLogCompletedDelegate == null)) {
                this.ondeleteAccountLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteAccountLogCompleted);
            }
            // InvokeAsync calls OnBegindeleteAccountLog to start the request and
            // OnEnddeleteAccountLog once the channel finishes. It then posts
            // OndeleteAccountLogCompleted to the synchronization context captured when this call
            // began.
            base.InvokeAsync(this.onBegindeleteAccountLogDelegate, new object[] {
                        deleteAccountLog}, this.onEnddeleteAccountLogDelegate, this.ondeleteAccountLogCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceSetListResponse1 PrintServicePortType.GetJobResourceSetList(GetJobResourceSetListRequest request) {
            return base.Channel.GetJobResourceSetList(request);
        }
        
        /// <summary>
        /// Trace: a message m becomes request.GetJobResourceSetList = m and travels through the
        /// explicit implementation to the channel. The caller then receives the
        /// GetJobResourceSetListResponse field of the returned GetJobResourceSetListResponse1.
        /// </summary>
        public GetJobResourceSetListResponse GetJobResourceSetList(GetJobResourceSetList GetJobResourceSetList1) {
            GetJobResourceSetListRequest inValue = new GetJobResourceSetListRequest();
            inValue.GetJobResourceSetList = GetJobResourceSetList1;
            GetJobResourceSetListResponse1 retVal = ((PrintServicePortType)(this)).GetJobResourceSetList(inValue);
            return retVal.GetJobResourceSetListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceSetList(GetJobResourceSetListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceSetList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceSetList(GetJobResourceSetList GetJobResourceSetList, System.AsyncCallback callback, object asyncState) {
            GetJobResourceSetListRequest inValue = new GetJobResourceSetListRequest();
            inValue.GetJobResourceSetList = GetJobResourceSetList;
            return ((PrintServicePortType)(this)).BeginGetJobResourceSetList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceSetListResponse1 PrintServicePortType.EndGetJobResourceSetList(System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceSetList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetJobResourceSetListResponse EndGetJobResourceSetList(System.IAsyncResult result) {
            GetJobResourceSetListResponse1 retVal = ((PrintServicePortType)(this)).EndGetJobResourceSetList(result);
            return retVal.GetJobResourceSetListResponse;
        }

        /// <summary>
        /// Casts back the argument boxed by GetJobResourceSetListAsync. Arrays built there hold
        /// that method's own parameter, so this cast matches them.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetJobResourceSetList GetJobResourceSetList1 = ((GetJobResourceSetList)(inValues[0]));
            return this.BeginGetJobResourceSetList(GetJobResourceSetList1, callback, asyncState);
        }
        
        /// <summary>
        /// Places the unwrapped response as the only entry of the results array that InvokeAsync
        /// carries to the completion callback.
        /// </summary>
        private object[] OnEndGetJobResourceSetList(System.IAsyncResult result) {
            GetJobResourceSetListResponse retVal = this.EndGetJobResourceSetList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the call started; for a call made on a
        /// UI thread, that means the handler runs back on the UI thread.
        /// </summary>
        private void OnGetJobResourceSetListCompleted(object state) {
            if ((this.GetJobResourceSetListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceSetListCompleted(this, new GetJobResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the query with a null userState.
        /// </summary>
        public void GetJobResourceSetListAsync(GetJobResourceSetList GetJobResourceSetList) {
            this.GetJobResourceSetListAsync(GetJobResourceSetList, null);
        }
        
        /// <summary>
        /// The cached handlers carry no per-call data, so concurrent list queries can share them;
        /// each call's own data lives in its argument array and userState.
        /// </summary>
        public void GetJobResourceSetListAsync(GetJobResourceSetList GetJobResourceSetList, object userState) {
            if ((this.onBeginGetJobResourceSetListDelegate == null)) {
                this.onBeginGetJobResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceSetList);
            }
            if ((this.onEndGetJobResourceSetListDelegate == null)) {
                this.onEndGetJobResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceSetList);
            }
            if ((this.onGetJobResourceSetListCompletedDelegate == null)) {
                this.onGetJobResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceSetListCompleted);
            }
            // A fresh argument array is built for every call, so the message of one pending query
            // is never overwritten by the next one.
            base.InvokeAsync(this.onBeginGetJobResourceSetListDelegate, new object[] {
                        GetJobResourceSetList}, this.onEndGetJobResourceSetListDelegate, this.onGetJobResourceSetListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetJobResourceSetResponse1 PrintServicePortType.SetJobResourceSet(SetJobResourceSetRequest request) {
            return base.Channel.SetJobResourceSet(request);
        }
        
        /// <summary>
        /// Blocking set call: the bare SetJobResourceSet message is wrapped and sent, and the
        /// SetJobResourceSetResponse inside the reply wrapper is returned.
        /// </summary>
        public SetJobResourceSetResponse SetJobResourceSet(SetJobResourceSet SetJobResourceSet1) {
            SetJobResourceSetRequest inValue = new SetJobResourceSetRequest();
            inValue.SetJobResourceSet = SetJobResourceSet1;
            // Routed through the interface because the wrapper-typed overload exists only as an
            // explicit implementation.
            SetJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).SetJobResourceSet(inValue);
            return retVal.SetJobResourceSetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetJobResourceSet(SetJobResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetJobResourceSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetJobResourceSet(SetJobResourceSet SetJobResourceSet, System.AsyncCallback callback, object asyncState) {
            SetJobResourceSetRequest inValue = new SetJobResourceSetRequest();
            inValue.SetJobResourceSet = SetJobResourceSet;
            return ((PrintServicePortType)(this)).BeginSetJobResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetJobResourceSetResponse1 PrintServicePortType.EndSetJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetJobResourceSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SetJobResourceSetResponse EndSetJobResourceSet(System.IAsyncResult result) {
            SetJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).EndSetJobResourceSet(result);
            return retVal.SetJobResourceSetResponse;
        }

        /// <summary>
        /// Index 0 is the only slot, because SetJobResourceSetAsync always builds a one-element
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginSetJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            SetJobResourceSet SetJobResourceSet1 = ((SetJobResourceSet)(inValues[0]));
            return this.BeginSetJobResourceSet(SetJobResourceSet1, callback, asyncState);
        }
        
        /// <summary>
        /// The results array has exactly one element, the unwrapped SetJobResourceSetResponse.
        /// </summary>
        private object[] OnEndSetJobResourceSet(System.IAsyncResult result) {
            SetJobResourceSetResponse retVal = this.EndSetJobResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The whole handler is skipped when nothing is subscribed to SetJobResourceSetCompleted.
        /// </summary>
        private void OnSetJobResourceSetCompleted(object state) {
            if ((this.SetJobResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args take the raw results array together with the error, cancellation
                // flag and caller's userState.
                this.SetJobResourceSetCompleted(this, new SetJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetJobResourceSetAsync(SetJobResourceSet SetJobResourceSet) {
            this.SetJobResourceSetAsync(SetJobResourceSet, null);
        }
        
        /// <summary>
        /// Lazily caches the Begin, End and completion delegates for the set operation and then
        /// starts the call through InvokeAsync.
        /// </summary>
        public void SetJobResourceSetAsync(SetJobResourceSet SetJobResourceSet, object userState) {
            if ((this.onBeginSetJobResourceSetDelegate == null)) {
                this.onBeginSetJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetJobResourceSet);
            }
            if ((this.onEndSetJobResourceSetDelegate == null)) {
                this.onEndSetJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetJobResourceSet);
            }
            if ((this.onSetJobResourceSetCompletedDelegate == null)) {
                this.onSetJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceSetCompleted);
            }
            // userState reaches SetJobResourceSetCompletedEventArgs unchanged, which lets a
            // handler match each completion to the call that started it.
            base.InvokeAsync(this.onBeginSetJobResourceSetDelegate, new object[] {
                        SetJobResourceSet}, this.onEndSetJobResourceSetDelegate, this.onSetJobResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobResourceSetResponse1 PrintServicePortType.EditJobResourceSet(EditJobResourceSetRequest request) {
            return base.Channel.EditJobResourceSet(request);
        }
        
        /// <summary>
        /// Blocking edit: wraps EditJobResourceSet1 in an EditJobResourceSetRequest, sends it
        /// through the interface, and returns the inner EditJobResourceSetResponse.
        /// </summary>
        public EditJobResourceSetResponse EditJobResourceSet(EditJobResourceSet EditJobResourceSet1) {
            EditJobResourceSetRequest inValue = new EditJobResourceSetRequest();
            inValue.EditJobResourceSet = EditJobResourceSet1;
            EditJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).EditJobResourceSet(inValue);
            return retVal.EditJobResourceSetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditJobResourceSet(EditJobResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditJobResourceSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditJobResourceSet(EditJobResourceSet EditJobResourceSet, System.AsyncCallback callback, object asyncState) {
            EditJobResourceSetRequest inValue = new EditJobResourceSetRequest();
            inValue.EditJobResourceSet = EditJobResourceSet;
            return ((PrintServicePortType)(this)).BeginEditJobResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditJobResourceSetResponse1 PrintServicePortType.EndEditJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndEditJobResourceSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public EditJobResourceSetResponse EndEditJobResourceSet(System.IAsyncResult result) {
            EditJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).EndEditJobResourceSet(result);
            return retVal.EditJobResourceSetResponse;
        }

        /// <summary>
        /// Recovers the edit message from slot 0 of the array that EditJobResourceSetAsync passed
        /// to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginEditJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            EditJobResourceSet EditJobResourceSet1 = ((EditJobResourceSet)(inValues[0]));
            return this.BeginEditJobResourceSet(EditJobResourceSet1, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped reply in a one-element array, the form InvokeAsync expects back from
        /// an End delegate.
        /// </summary>
        private object[] OnEndEditJobResourceSet(System.IAsyncResult result) {
            EditJobResourceSetResponse retVal = this.EndEditJobResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditJobResourceSetCompleted with the outcome of one asynchronous edit; nothing
        /// happens when there are no subscribers.
        /// </summary>
        private void OnEditJobResourceSetCompleted(object state) {
            if ((this.EditJobResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditJobResourceSetCompleted(this, new EditJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without tracking state.
        /// </summary>
        public void EditJobResourceSetAsync(EditJobResourceSet EditJobResourceSet) {
            this.EditJobResourceSetAsync(EditJobResourceSet, null);
        }
        
        /// <summary>
        /// Same lazy caching of three delegates as the other operations, stored in fields dedicated
        /// to the edit operation.
        /// </summary>
        public void EditJobResourceSetAsync(EditJobResourceSet EditJobResourceSet, object userState) {
            if ((this.onBeginEditJobResourceSetDelegate == null)) {
                this.onBeginEditJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditJobResourceSet);
            }
            if ((this.onEndEditJobResourceSetDelegate == null)) {
                this.onEndEditJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditJobResourceSet);
            }
            if ((this.onEditJobResourceSetCompletedDelegate == null)) {
                this.onEditJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceSetCompleted);
            }
            // Edit calls go through the edit-specific delegates only, so their completions always
            // raise EditJobResourceSetCompleted and never another operation's event.
            base.InvokeAsync(this.onBeginEditJobResourceSetDelegate, new object[] {
                        EditJobResourceSet}, this.onEndEditJobResourceSetDelegate, this.onEditJobResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetDeleteResponse1 PrintServicePortType.JobResourceSetDelete(JobResourceSetDeleteRequest request) {
            return base.Channel.JobResourceSetDelete(request);
        }
        
        /// <summary>
        /// Blocking delete of a job resource set: the message is wrapped, sent through the
        /// interface, and the inner JobResourceSetDeleteResponse is returned.
        /// </summary>
        public JobResourceSetDeleteResponse JobResourceSetDelete(JobResourceSetDelete JobResourceSetDelete1) {
            JobResourceSetDeleteRequest inValue = new JobResourceSetDeleteRequest();
            inValue.JobResourceSetDelete = JobResourceSetDelete1;
            JobResourceSetDeleteResponse1 retVal = ((PrintServicePortType)(this)).JobResourceSetDelete(inValue);
            return retVal.JobResourceSetDeleteResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetDelete(JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetDelete(JobResourceSetDelete JobResourceSetDelete, System.AsyncCallback callback, object asyncState) {
            JobResourceSetDeleteRequest inValue = new JobResourceSetDeleteRequest();
            inValue.JobResourceSetDelete = JobResourceSetDelete;
            return ((PrintServicePortType)(this)).BeginJobResourceSetDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetDeleteResponse1 PrintServicePortType.EndJobResourceSetDelete(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobResourceSetDeleteResponse EndJobResourceSetDelete(System.IAsyncResult result) {
            JobResourceSetDeleteResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceSetDelete(result);
            return retVal.JobResourceSetDeleteResponse;
        }

        /// <summary>
        /// Reads the delete message from index 0, where JobResourceSetDeleteAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            JobResourceSetDelete JobResourceSetDelete1 = ((JobResourceSetDelete)(inValues[0]));
            return this.BeginJobResourceSetDelete(JobResourceSetDelete1, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the delete reply as the only element of the results array.
        /// </summary>
        private object[] OnEndJobResourceSetDelete(System.IAsyncResult result) {
            JobResourceSetDeleteResponse retVal = this.EndJobResourceSetDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns InvokeAsync's generic args into JobResourceSetDeleteCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnJobResourceSetDeleteCompleted(object state) {
            if ((this.JobResourceSetDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetDeleteCompleted(this, new JobResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState.
        /// </summary>
        public void JobResourceSetDeleteAsync(JobResourceSetDelete JobResourceSetDelete) {
            this.JobResourceSetDeleteAsync(JobResourceSetDelete, null);
        }
        
        /// <summary>
        /// Caches the delete delegates on first use and starts the call through InvokeAsync.
        /// </summary>
        public void JobResourceSetDeleteAsync(JobResourceSetDelete JobResourceSetDelete, object userState) {
            if ((this.onBeginJobResourceSetDeleteDelegate == null)) {
                this.onBeginJobResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceSetDelete);
            }
            if ((this.onEndJobResourceSetDeleteDelegate == null)) {
                this.onEndJobResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceSetDelete);
            }
            if ((this.onJobResourceSetDeleteCompletedDelegate == null)) {
                this.onJobResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginJobResourceSetDeleteDelegate, new object[] {
                        JobResourceSetDelete}, this.onEndJobResourceSetDeleteDelegate, this.onJobResourceSetDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetCopyResponse1 PrintServicePortType.JobResourceSetCopy(JobResourceSetCopyRequest request) {
            return base.Channel.JobResourceSetCopy(request);
        }
        
        /// <summary>
        /// Blocking copy: the JobResourceSetCopy message is wrapped, sent, and the
        /// JobResourceSetCopyResponse field of the reply is returned.
        /// </summary>
        public JobResourceSetCopyResponse JobResourceSetCopy(JobResourceSetCopy JobResourceSetCopy1) {
            JobResourceSetCopyRequest inValue = new JobResourceSetCopyRequest();
            inValue.JobResourceSetCopy = JobResourceSetCopy1;
            JobResourceSetCopyResponse1 retVal = ((PrintServicePortType)(this)).JobResourceSetCopy(inValue);
            return retVal.JobResourceSetCopyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetCopy(JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceSetCopy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetCopy(JobResourceSetCopy JobResourceSetCopy, System.AsyncCallback callback, object asyncState) {
            JobResourceSetCopyRequest inValue = new JobResourceSetCopyRequest();
            inValue.JobResourceSetCopy = JobResourceSetCopy;
            return ((PrintServicePortType)(this)).BeginJobResourceSetCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetCopyResponse1 PrintServicePortType.EndJobResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndJobResourceSetCopy(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobResourceSetCopyResponse EndJobResourceSetCopy(System.IAsyncResult result) {
            JobResourceSetCopyResponse1 retVal = ((PrintServicePortType)(this)).EndJobResourceSetCopy(result);
            return retVal.JobResourceSetCopyResponse;
        }

        /// <summary>
        /// Casts slot 0 back to JobResourceSetCopy, the type JobResourceSetCopyAsync stored there.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            JobResourceSetCopy JobResourceSetCopy1 = ((JobResourceSetCopy)(inValues[0]));
            return this.BeginJobResourceSetCopy(JobResourceSetCopy1, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped copy reply as the single result entry.
        /// </summary>
        private object[] OnEndJobResourceSetCopy(System.IAsyncResult result) {
            JobResourceSetCopyResponse retVal = this.EndJobResourceSetCopy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetCopyCompleted with the copied outcome fields, or does nothing when
        /// there are no subscribers.
        /// </summary>
        private void OnJobResourceSetCopyCompleted(object state) {
            if ((this.JobResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetCopyCompleted(this, new JobResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the copy with a null userState.
        /// </summary>
        public void JobResourceSetCopyAsync(JobResourceSetCopy JobResourceSetCopy) {
            this.JobResourceSetCopyAsync(JobResourceSetCopy, null);
        }
        
        /// <summary>
        /// Creates the copy delegates once per client, then hands the message and userState to
        /// InvokeAsync.
        /// </summary>
        public void JobResourceSetCopyAsync(JobResourceSetCopy JobResourceSetCopy, object userState) {
            if ((this.onBeginJobResourceSetCopyDelegate == null)) {
                this.onBeginJobResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceSetCopy);
            }
            if ((this.onEndJobResourceSetCopyDelegate == null)) {
                this.onEndJobResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceSetCopy);
            }
            if ((this.onJobResourceSetCopyCompletedDelegate == null)) {
                this.onJobResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetCopyCompleted);
            }
            base.InvokeAsync(this.onBeginJobResourceSetCopyDelegate, new object[] {
                        JobResourceSetCopy}, this.onEndJobResourceSetCopyDelegate, this.onJobResourceSetCopyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceSetResponse1 PrintServicePortType.GetSelectJobResourceSet(GetSelectJobResourceSetRequest request) {
            return base.Channel.GetSelectJobResourceSet(request);
        }
        
        /// <summary>
        /// Blocking select query: the message is wrapped, sent through the interface, and
        /// GetSelectJobResourceSetResponse is returned from the reply wrapper.
        /// </summary>
        public GetSelectJobResourceSetResponse GetSelectJobResourceSet(GetSelectJobResourceSet GetSelectJobResourceSet1) {
            GetSelectJobResourceSetRequest inValue = new GetSelectJobResourceSetRequest();
            inValue.GetSelectJobResourceSet = GetSelectJobResourceSet1;
            GetSelectJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).GetSelectJobResourceSet(inValue);
            return retVal.GetSelectJobResourceSetResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetSelectJobResourceSet(GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectJobResourceSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceSet(GetSelectJobResourceSet GetSelectJobResourceSet, System.AsyncCallback callback, object asyncState) {
            GetSelectJobResourceSetRequest inValue = new GetSelectJobResourceSetRequest();
            inValue.GetSelectJobResourceSet = GetSelectJobResourceSet;
            return ((PrintServicePortType)(this)).BeginGetSelectJobResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceSetResponse1 PrintServicePortType.EndGetSelectJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndGetSelectJobResourceSet(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetSelectJobResourceSetResponse EndGetSelectJobResourceSet(System.IAsyncResult result) {
            GetSelectJobResourceSetResponse1 retVal = ((PrintServicePortType)(this)).EndGetSelectJobResourceSet(result);
            return retVal.GetSelectJobResourceSetResponse;
        }

        /// <summary>
        /// Takes the select message from index 0 of the one-element array built by
        /// GetSelectJobResourceSetAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetSelectJobResourceSet GetSelectJobResourceSet1 = ((GetSelectJobResourceSet)(inValues[0]));
            return this.BeginGetSelectJobResourceSet(GetSelectJobResourceSet1, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the unwrapped select reply as the only result.
        /// </summary>
        private object[] OnEndGetSelectJobResourceSet(System.IAsyncResult result) {
            GetSelectJobResourceSetResponse retVal = this.EndGetSelectJobResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args into GetSelectJobResourceSetCompletedEventArgs and
        /// raises the event if it has subscribers.
        /// </summary>
        private void OnGetSelectJobResourceSetCompleted(object state) {
            if ((this.GetSelectJobResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetSelectJobResourceSetCompleted(this, new GetSelectJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the select query with a null userState.
        /// </summary>
        public void GetSelectJobResourceSetAsync(GetSelectJobResourceSet GetSelectJobResourceSet) {
            this.GetSelectJobResourceSetAsync(GetSelectJobResourceSet, null);
        }
        
        /// <summary>
        /// Lazily caches the select delegates and starts the query through InvokeAsync, passing
        /// userState for matching completions to calls.
        /// </summary>
        public void GetSelectJobResourceSetAsync(GetSelectJobResourceSet GetSelectJobResourceSet, object userState) {
            if ((this.onBeginGetSelectJobResourceSetDelegate == null)) {
                this.onBeginGetSelectJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetSelectJobResourceSet);
            }
            if ((this.onEndGetSelectJobResourceSetDelegate == null)) {
                this.onEndGetSelectJobResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetSelectJobResourceSet);
            }
            if ((this.onGetSelectJobResourceSetCompletedDelegate == null)) {
                this.onGetSelectJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginGetSelectJobResourceSetDelegate, new object[] {
                        GetSelectJobResourceSet}, this.onEndGetSelectJobResourceSetDelegate, this.onGetSelectJobResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse1 PrintServicePortType.JobResourceSetBackup(JobResourceSetBackupRequest request) {
            return base.Channel.JobResourceSetBackup(request);
        }
        
    }
}
