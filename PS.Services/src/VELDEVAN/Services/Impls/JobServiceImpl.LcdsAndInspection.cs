/*
 * Wraps print-service operations as callback-style calls. They cover sheet break pages, user
 * definition size, job property updates, LCDS conversion and operation info, OTEXT replies and
 * notices, and inspection summaries and data. Each public method builds a key from its operation
 * name and RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start an action that
 * fills a request and calls the matching ServiceProxy ...Async method with a completion delegate.
 * Each completion delegate first calls stop with the same key, then either restarts once with the
 * behavior stop handed back or passes the outcome to the caller's callback. The ...Completed
 * handlers cast the event's UserState back to the typed delegate and run it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Services.Impls;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Reads the sheet-break-page properties of job id. On success the callback gets the
        /// reply's status and props. If the retried attempt also fails, it gets ServiceResult.Error
        /// and a null PropDict.
        /// </summary>
        public void GetHaveSheetBreakPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            // The key joins the operation name with the current RetryableServiceProxy.cmdId; with
            // a cmdId of 7 it is JobService_getHaveSheetBreakPage_7. The completion delegate
            // captures this same string, so stop and the restart both address the entry that start
            // created.
            string id_Key = string.Format("JobService_getHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            // retry: true allows exactly one more attempt. The completion handler below
            // starts the retry with retry: false, so a second failure reaches the callback
            // instead of looping.
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                // The request is built inside the action, so each run of the action creates a
                // fresh request from the captured id rather than reusing one object.
                PrintService.getHaveSheetBreakPage privateRequest = new PrintService.getHaveSheetBreakPage();
                privateRequest.jobid = id;
                // The matching ServiceProxy_getHaveSheetBreakPageCompleted handler casts
                // e.UserState to this delegate type and invokes it, so this delegate is the
                // continuation that handler expects to find.
                ServiceProxy.getHaveSheetBreakPageAsync(privateRequest, delegate (getHaveSheetBreakPageCompletedEventArgs e)
                {
                    // stop runs first on every completion, whether it succeeded or failed, so the
                    // key's entry is ended before the result is examined. Its out values say
                    // whether the single retry is still available and give the behavior that the
                    // restart needs.
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        // The full exception text is logged before the retry decision, so the
                        // first failure and any failure of the retried attempt both reach the log.
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        // This is true only on the first failure. The restart passes retry:
                        // false, so the retried attempt sees false here and falls through to the
                        // callback.
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            // Returning here keeps the callback from firing for the failed first
                            // attempt; the caller hears only the outcome of the retried one.
                            return;
                        }
                        // Both attempts failed. Callers must expect a null props value on this
                        // path.
                        callback(ServiceResult.Error, null);
                    }
                    else
                    {
                        // e.Result is read only on this branch, after Error was found null. Status
                        // and props pass through unchanged, so a non-success status from the
                        // service still arrives with whatever props it sent.
                        callback(e.Result.status, e.Result.props);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Casts e.UserState to the typed continuation and runs it with the event. A null UserState
        /// makes Invoke throw NullReferenceException, and a UserState of another type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public  void ServiceProxy_getHaveSheetBreakPageCompleted(object sender, getHaveSheetBreakPageCompletedEventArgs e)
        {
            var action = (Action<getHaveSheetBreakPageCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Sends the have-sheet-break-page flag for job id on behalf of clientID. The callback gets
        /// only a status: the reply's status on success, or ServiceResult.Error once the retried
        /// attempt also fails.
        /// </summary>
        public void SetHaveSheetBreakPage(int clientID, uint id, bool haveSheetBreakPage, Action<ServiceResult> callback)
        {
            string id_Key = string.Format("JobService_setHaveSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                // clientID, id and haveSheetBreakPage are captured by the action, so every run of
                // it sends the same values the caller passed.
                setHaveSheetBreakPage privateRequest = new setHaveSheetBreakPage();
                privateRequest.clientID = clientID;
                privateRequest.jobId = id;
                privateRequest.haveSheetBreakPage = haveSheetBreakPage;
                ServiceProxy.setHaveSheetBreakPageAsync(privateRequest, delegate (setHaveSheetBreakPageCompletedEventArgs e)
                {
                    // The same stop-first order as the getter applies: the entry is ended before
                    // the error check, and the retry flag and behavior come from this call.
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // Second failure: the status-only callback gets ServiceResult.Error.
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        // e.Result.status is forwarded as is, so a service-side refusal arrives as
                        // a non-success status rather than as Error.
                        callback(e.Result.status);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the set completion to the delegate carried in UserState, with the same cast
        /// rules as the other handlers.
        /// </summary>
        public void ServiceProxy_setHaveSheetBreakPageCompleted(object sender, setHaveSheetBreakPageCompletedEventArgs e)
        {
            var action = (Action<setHaveSheetBreakPageCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Removes sheet break pages described by props for clientID. Unlike the get and set
        /// methods it takes no job id argument. props is placed in the request with no null or
        /// empty check here.
        /// </summary>
        public void RemoveSheetBreakPage(int clientID, PropDict props, Action<ServiceResult> callback)
        {
            string id_Key = string.Format("JobService_removeSheetBreakPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                removeSheetBreakPage privateRequest = new removeSheetBreakPage();
                privateRequest.clientID = clientID;
                privateRequest.props = props;
                ServiceProxy.removeSheetBreakPageAsync(privateRequest, delegate (removeSheetBreakPageCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            // Retried once with retry: false. A second failure reports
                            // ServiceResult.Error.
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        // Only the reply's status reaches the caller; nothing else from e.Result
                        // is read.
                        callback(e.Result.status);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Private handler that follows the same dispatch pattern: it casts UserState to the remove
        /// continuation and invokes it.
        /// </summary>
        private void ServiceProxy_removeSheetBreakPageCompleted(object sender, removeSheetBreakPageCompletedEventArgs e)
        {
            var action = (Action<removeSheetBreakPageCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Runs the typed continuation carried in UserState for the sample print resource
        /// completion. The same cast and null rules apply as for the other handlers.
        /// </summary>
        private void ServiceProxy_SamplePrintResourceCompleted(object sender, SamplePrintResourceCompletedEventArgs e)
        {
            var action = (Action<SamplePrintResourceCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }
        /// <summary>
        /// Queries user definition size data described by props. The callback gets the reply's
        /// status and props, or ServiceResult.Error and null after the retried attempt fails.
        /// </summary>
        public void GetUserDefinitionSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The debug line is written before the key is built or any request is queued, so it
            // appears even when the call never completes.
            Foundation.Logger.Debug("calling getUserDefinitionSize");
            string id_Key = string.Format("JobService_getJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                getUserDefinitionSize privateRequest = new getUserDefinitionSize();
                privateRequest.props = props;
                ServiceProxy.getUserDefinitionSizeAsync(privateRequest, delegate (getUserDefinitionSizeCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // As in GetHaveSheetBreakPage, the failure path pairs ServiceResult.Error
                        // with a null PropDict.
                        callback(ServiceResult.Error, null);
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// This handler lacks the Completed suffix but does the same thing: it casts UserState to
        /// the user-definition-size continuation and invokes it.
        /// </summary>
        private void ServiceProxy_GetUserDefinitionSize(object sender, getUserDefinitionSizeCompletedEventArgs e)
        {
            var action = (Action<getUserDefinitionSizeCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Asks the service to update the properties of job jobID. The callback receives only a
        /// ServiceResult.
        /// </summary>
        public void UpdateJobProperty(uint jobID, Action<ServiceResult> callback)
        {
            string id_Key = string.Format("JobService_updateJobProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                updateJobProperty privateRequest = new updateJobProperty();
                privateRequest.jobID = jobID;
                // The completion delegate handles the reply and starts at most one retry through
                // the key captured above.
                ServiceProxy.updateJobPropertyAsync(privateRequest, delegate (updateJobPropertyCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        // This reply type carries its outcome in e.Result.result, not status, so
                        // the success path reads that field.
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Casts UserState to the update continuation and runs it; a mismatched or null UserState
        /// throws.
        /// </summary>
        private void ServiceProxy_updateJobPropertyCompleted(object sender, updateJobPropertyCompletedEventArgs e)
        {
            var action = (Action<updateJobPropertyCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Starts LCDS conversion for job id. Start, abort and delete share one shape: the job id
        /// is the only input, success returns e.Result.result, and failure after the retry returns
        /// ServiceResult.Error.
        /// </summary>
        public void LcdsConvertStart(uint id, Action<ServiceResult> callback)
        {
            // The job id is written to the debug log before the key is built, so each call can be
            // traced even when no reply ever comes back.
            Foundation.Logger.Debug("calling LcdsConvertStart: id={0}", id);
            string id_Key = string.Format("JobService_LcdsConvertStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                // The PrintService qualifier selects the generated request type from that
                // namespace; only jobId is set on it.
                PrintService.lcdsConvertStart privateRequest = new PrintService.lcdsConvertStart();
                privateRequest.jobId = id;
                ServiceProxy.lcdsConvertStartAsync(privateRequest, delegate (PrintService.lcdsConvertStartCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // Both attempts failed, so the caller gets ServiceResult.Error rather than
                        // CommunicationError.
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the convert-start completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_lcdsConvertStartCompleted(object sender, lcdsConvertStartCompletedEventArgs e)
        {
            var action = (Action<lcdsConvertStartCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Aborts LCDS conversion for job id, using the same request, retry and result handling as
        /// LcdsConvertStart.
        /// </summary>
        public void LcdsConvertAbort(uint id, Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling LcdsConvertAbort: id={0}", id);
            string id_Key = string.Format("JobService_LcdsConvertAbort_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.lcdsConvertAbort privateRequest = new PrintService.lcdsConvertAbort();
                privateRequest.jobId = id;
                ServiceProxy.lcdsConvertAbortAsync(privateRequest, delegate (PrintService.lcdsConvertAbortCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        // The service's own result is forwarded, so an abort the service declines
                        // shows up here as a non-success ServiceResult.
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the convert-abort completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_lcdsConvertAbortCompleted(object sender, lcdsConvertAbortCompletedEventArgs e)
        {
            var action = (Action<lcdsConvertAbortCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Deletes LCDS conversion output for job id. Only the job id is sent, and failure after
        /// the retry reports ServiceResult.Error.
        /// </summary>
        public void LcdsConvertDelete(uint id, Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling LcdsConvertDelete: id={0}", id);
            string id_Key = string.Format("JobService_LcdsConvertDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.lcdsConvertDelete privateRequest = new PrintService.lcdsConvertDelete();
                privateRequest.jobId = id;
                ServiceProxy.lcdsConvertDeleteAsync(privateRequest, delegate (PrintService.lcdsConvertDeleteCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the convert-delete completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_lcdsConvertDeleteCompleted(object sender, lcdsConvertDeleteCompletedEventArgs e)
        {
            var action = (Action<lcdsConvertDeleteCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Fetches the LCDS report list of job id as a PropArray. After a second failure this
        /// method reports ServiceResult.CommunicationError, not the ServiceResult.Error used by the
        /// sheet-break and convert methods, so callers must test for the code that matches each
        /// method.
        /// </summary>
        public void GetLCDSReportList(uint id, Action<ServiceResult, PropArray> callback)
        {
            Foundation.Logger.Debug("calling getLcdsReportList");
            string id_Key = string.Format("JobService_getLcdsReportList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.getLcdsReportList privateRequest = new PrintService.getLcdsReportList();
                privateRequest.jobId = id;
                ServiceProxy.getLcdsReportListAsync(privateRequest, delegate (PrintService.getLcdsReportListCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // A null PropArray comes with CommunicationError, so callers must check
                        // the status before using the list.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // Status and reportList pass straight through. Nothing here makes the list
                        // non-null on success.
                        callback(e.Result.status, e.Result.reportList);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the report-list completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_getLcdsReportListCompleted(object sender, getLcdsReportListCompletedEventArgs e)
        {
            var action = (Action<getLcdsReportListCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Reads the LCDS operation info of job id. The reply's data is in e.Result.info, and
        /// failure after the retry reports CommunicationError with a null PropDict.
        /// </summary>
        public void GetLCDSOpeInfo(uint id, Action<ServiceResult, PropDict> callback)
        {
            Foundation.Logger.Debug("calling getLcdsOpeInfo");
            string id_Key = string.Format("JobService_getLcdsOpeInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.getLcdsOpeInfo privateRequest = new PrintService.getLcdsOpeInfo();
                privateRequest.jobId = id;
                ServiceProxy.getLcdsOpeInfoAsync(privateRequest, delegate (PrintService.getLcdsOpeInfoCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // Both info and status are passed through unchanged; no key of the
                        // PropDict is checked here.
                        callback(e.Result.status, e.Result.info);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the operation-info completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_getLcdsOpeInfoCompleted(object sender, getLcdsOpeInfoCompletedEventArgs e)
        {
            var action = (Action<getLcdsOpeInfoCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Same flow as GetLCDSOpeInfo but calls the history operation. Success reads
        /// e.Result.info, and failure after the retry reports CommunicationError and null.
        /// </summary>
        public void GetLCDSOpeInfoHistory(uint id, Action<ServiceResult, PropDict> callback)
        {
            Foundation.Logger.Debug("calling getLcdsOpeInfoHistory");
            string id_Key = string.Format("JobService_getLcdsOpeInfoHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.getLcdsOpeInfoHistory privateRequest = new PrintService.getLcdsOpeInfoHistory();
                privateRequest.jobId = id;
                ServiceProxy.getLcdsOpeInfoHistoryAsync(privateRequest, delegate (PrintService.getLcdsOpeInfoHistoryCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.info);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the operation-info-history completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_getLcdsOpeInfoHistoryCompleted(object sender, getLcdsOpeInfoHistoryCompletedEventArgs e)
        {
            var action = (Action<getLcdsOpeInfoHistoryCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Asks the service to save operation info for job id, of the given kind, to path. kind and
        /// path are forwarded without checks, and failure after the retry reports
        /// ServiceResult.Error.
        /// </summary>
        public void SaveLCDSOpeInfo(uint id, uint kind, string path, Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling SaveLcdsOpeInfo: id={0}", id);
            string id_Key = string.Format("JobService_SaveLcdsOpeInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.saveLcdsOpeInfo privateRequest = new PrintService.saveLcdsOpeInfo();
                privateRequest.jobId = id;
                privateRequest.kind = kind;
                // path is sent as the caller gave it; the service decides how to treat a null or
                // empty string.
                privateRequest.path = path;
                ServiceProxy.saveLcdsOpeInfoAsync(privateRequest, delegate (PrintService.saveLcdsOpeInfoCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        // The reply's result field is forwarded as the only outcome; no path or
                        // file information comes back.
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the save-operation-info completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_saveLcdsOpeInfoCompleted(object sender, saveLcdsOpeInfoCompletedEventArgs e)
        {
            var action = (Action<saveLcdsOpeInfoCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// History variant of SaveLCDSOpeInfo with the same inputs and error code; only the
        /// operation and its key name differ.
        /// </summary>
        public void SaveLCDSOpeInfoHistory(uint id, uint kind, string path, Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling SaveLCDSOpeInfoHistory: id={0}", id);
            string id_Key = string.Format("JobService_SaveLCDSOpeInfoHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                PrintService.saveLcdsOpeInfoHistory privateRequest = new PrintService.saveLcdsOpeInfoHistory();
                privateRequest.jobId = id;
                privateRequest.kind = kind;
                privateRequest.path = path;
                ServiceProxy.saveLcdsOpeInfoHistoryAsync(privateRequest, delegate (PrintService.saveLcdsOpeInfoHistoryCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the save-history completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_saveLcdsOpeInfoHistoryCompleted(object sender, saveLcdsOpeInfoHistoryCompletedEventArgs e)
        {
            var action = (Action<saveLcdsOpeInfoHistoryCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Sends an OTEXT reply for page pageNo of job jobId. Failure after the retry reports
        /// ServiceResult.CommunicationError.
        /// </summary>
        public void ReplyOTEXT(uint jobId, uint pageNo, Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling ReplyOTEXT");
            string id_Key = string.Format("JobService_replyOTEXT_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                replyOTEXT privateRequest = new replyOTEXT();
                privateRequest.jobId = jobId;
                privateRequest.pageNo = pageNo;
                ServiceProxy.replyOTEXTAsync(privateRequest, delegate (replyOTEXTCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // Here the error code is CommunicationError; the sheet-break and LCDS
                        // convert or save methods use Error on the same path.
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the OTEXT reply completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_replyOTEXTCompleted(object sender, replyOTEXTCompletedEventArgs e)
        {
            var action = (Action<replyOTEXTCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Sends an OTEXT request notice with no caller input. Only a ServiceResult comes back, and
        /// failure after the retry reports CommunicationError.
        /// </summary>
        public void NotifyOTEXTRequest(Action<ServiceResult> callback)
        {
            Foundation.Logger.Debug("calling NotifyOTEXTRequest");
            string id_Key = string.Format("JobService_notifyOTEXTRequest_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                // The request has no fields to fill, so a new empty object is created on each run
                // of the action.
                ServiceProxy.notifyOTEXTRequestAsync(new notifyOTEXTRequest(), delegate (notifyOTEXTRequestCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the OTEXT notice completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_notifyOTEXTRequestCompleted(object sender, notifyOTEXTRequestCompletedEventArgs e)
        {
            var action = (Action<notifyOTEXTRequestCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Requests an inspection summary selected by propDict. Its key starts with GeneralService_
        /// rather than JobService_, so its retry log lines carry that prefix.
        /// </summary>
        public void GetInspectionSummary(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Foundation.Logger.Debug("calling getInspectionSummary");
            string id_Key = string.Format("GeneralService_getInspectionSummary_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                getInspectionSummary privateRequest = new PrintService.getInspectionSummary();
                privateRequest.props = propDict;
                ServiceProxy.getInspectionSummaryAsync(privateRequest, delegate (getInspectionSummaryCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // This reply carries its data in e.Result.dict, not props or info.
                        callback(e.Result.status, e.Result.dict);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the inspection-summary completion to the continuation in UserState.
        /// </summary>
        private void ServiceProxy_getInspectionSummaryCompleted(object sender, getInspectionSummaryCompletedEventArgs e)
        {
            var action = (Action<getInspectionSummaryCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }

        /// <summary>
        /// Requests inspection data selected by propDict. Success returns status and e.Result.dict,
        /// and failure after the retry returns CommunicationError and null.
        /// </summary>
        public void GetInspectionData(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Foundation.Logger.Debug("calling getInspectionData");
            string id_Key = string.Format("GeneralService_getInspectionData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key: id_Key, action: delegate
            {
                getInspectionData privateRequest = new getInspectionData();
                privateRequest.props = propDict;
                ServiceProxy.getInspectionDataAsync(privateRequest, delegate (getInspectionDataCompletedEventArgs e)
                {
                    RetryableServiceProxy.stop(id_Key, out var isNeedRetry_once, out var id_Behavior);
                    if (e.Error != null)
                    {
                        VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                        if (isNeedRetry_once)
                        {
                            VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", id_Key);
                            RetryableServiceProxy.start(id_Key, id_Behavior, retry: false);
                            return;
                        }
                        // Callers must treat the null PropDict paired with CommunicationError as
                        // no data.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.dict);
                    }
                });
            }, retry: true);
        }

        /// <summary>
        /// Dispatches the inspection-data completion to the continuation in UserState. A null or
        /// mistyped UserState throws, as in every handler here.
        /// </summary>
        private void ServiceProxy_getInspectionDataCompleted(object sender, getInspectionDataCompletedEventArgs e)
        {
            var action = (Action<getInspectionDataCompletedEventArgs>)e.UserState;
            action.Invoke(e);
        }
    }
}
