/*
 * Wraps job operations on the print service in one callback pattern: cancelling job load and save,
 * uploading job files, job analysis data, job history, history settings and properties, fault
 * recovery, job estimation and job resource sets. Each public method builds a key from an
 * operation name and RetryableServiceProxy.cmdId and hands RetryableServiceProxy.start an action
 * that calls the proxy's Async method, passing a completion lambda as the user state. Each
 * ServiceProxy_*Completed handler casts UserState back to that lambda and runs it. The lambda
 * calls stop with the same key, then either restarts the returned retry action, reports a failure
 * value, or forwards fields of e.Result to the caller.
 */
#region using

using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

#endregion

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl: ServiceBase , IJobService
    {
        /// <summary>
        /// Recovers the Action&lt;saveJobFileCompletedEventArgs&gt; that the Async call carried as
        /// user state and runs it with these event args. A UserState of any other type makes the
        /// cast throw InvalidCastException, and a null one makes Invoke throw
        /// NullReferenceException, so the Async call and this handler must agree on the delegate
        /// type.
        /// </summary>
        private void ServiceProxy_saveJobFileCompleted(object sender, saveJobFileCompletedEventArgs e)
        {
            ((System.Action<saveJobFileCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Asks the service to cancel a job load. On success callback receives e.Result.result.
        /// When the request fails and stop grants no retry, it receives ServiceResult.Error
        /// instead.
        /// </summary>
        public void CancelJobLoad(Action<ServiceResult> callback)
        {
            // The key is computed once and captured by both lambdas, so stop finds the same entry
            // that start registered. For example, if cmdId were 7 the key would be
            // "JobService_cancelJobLoad_7" for the first attempt and again for the retry.
            var key = $"JobService_cancelJobLoad_{RetryableServiceProxy.cmdId}";
            // The action passed here is the only place the request is sent, so nothing reaches the
            // service until RetryableServiceProxy runs it. The first start passes true; the retry
            // further down passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda travels as the Async call's user state, and
                // ServiceProxy_cancelJobLoadCompleted unpacks and invokes it. Each call therefore
                // carries its own key and callback, with no shared field between concurrent
                // requests.
                ServiceProxy.cancelJobLoadAsync(new cancelJobLoad() { }, new Action<cancelJobLoadCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // stop runs before the error check, so the key's entry is ended on the success
                    // path and the failure path alike. It returns whether a retry is allowed and
                    // the action to rerun.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    // On error, e.Result must not be read: in the event-based async pattern,
                    // reading Result rethrows the stored error. That is why this branch returns
                    // before the success line.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When stop grants a retry, callback is not called on this pass. The
                        // outcome is left to the restarted action.
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key, passing false where the first start
                            // passed true.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Reached only when no retry is granted, so a request that cannot be
                            // retried still reaches the caller, as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success forwards the service's own result value unchanged. That value may
                    // itself be a failure code; nothing here checks it.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the completion lambda that CancelJobLoad passed as user state. A mismatched or null
        /// UserState throws here rather than in the lambda.
        /// </summary>
        private void ServiceProxy_cancelJobLoadCompleted(object sender, cancelJobLoadCompletedEventArgs e)
        {
            ((Action<cancelJobLoadCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Same flow as CancelJobLoad, applied to cancelling a job save. On success callback gets
        /// e.Result.result; after a failure with no retry granted it gets ServiceResult.Error.
        /// </summary>
        public void CancelJobSave(Action<ServiceResult> callback)
        {
            // Gives keys such as "JobService_cancelJobSave_7" when cmdId is 7. They never collide
            // with cancelJobLoad keys for the same cmdId.
            var key = $"JobService_cancelJobSave_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.cancelJobSaveAsync(new cancelJobSave() { }, new Action<cancelJobSaveCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Must use the same key string as start, which holds because key is captured,
                    // not recomputed.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the action returned by stop, not a fresh call to
                            // CancelJobSave, so callback is still the one captured from the
                            // original call.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards result from the cancelJobSave response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the cancelJobSave completion to its per-call lambda.
        /// </summary>
        private void ServiceProxy_cancelJobSaveCompleted(object sender, cancelJobSaveCompletedEventArgs e)
        {
            ((Action<cancelJobSaveCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Sends the whole PropDict in a single uploadJobFile request and reports one ServiceResult
        /// back.
        /// </summary>
        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            // The uploadJobFile prefix keeps this operation's keys apart from the other
            // operations'.
            var key = $"JobService_uploadJobFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.uploadJobFileAsync(new uploadJobFile()
                {
                    dict = dict
                }, new Action<uploadJobFileCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Same ordering as the other calls: the key is stopped before the error is
                    // inspected.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // With no retry granted, a transport failure is reported as
                            // ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // This response is read through its status field, not result as in the cancel
                    // calls, so the two response types differ in shape.
                    callback(e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the uploadJobFile completion to its lambda.
        /// </summary>
        private void ServiceProxy_uploadJobFileCompleted(object sender, uploadJobFileCompletedEventArgs e)
        {
            ((Action<uploadJobFileCompletedEventArgs>)e.UserState).Invoke(e);
        }

        //------------------------------JobAnalysis

        public void SaveJobAnalysisData(int requestId, string path, string fileName, uint jobId, int mode, bool saveLog,
            bool saveRunList, bool isLocal, Action<ServiceResult> callback)
        {
            // Every argument, including callback, is captured by the start action, so a retry
            // sends the same request values.
            var key = $"JobService_saveJobAnalysisData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Parameters map onto request fields under different names: path becomes dirPath
                // and saveLog becomes saveServerLog; the others keep their names.
                ServiceProxy.saveJobAnalysisDataAsync(new saveJobAnalysisData()
                {
                    requestID = requestId,
                    dirPath = path,
                    fileName = fileName,
                    isLocal = isLocal,
                    jobId = jobId,
                    mode = mode,
                    saveServerLog = saveLog,
                    saveRunList = saveRunList
                }, new Action<saveJobAnalysisDataCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the saveJobAnalysisData key before branching on the outcome.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Failure with no retry is reported as ServiceResult.Error, the same
                            // value the file calls use.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Passes on result from the saveJobAnalysisData response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the saveJobAnalysisData completion to its lambda.
        /// </summary>
        private void ServiceProxy_saveJobAnalysisDataCompleted(object sender, saveJobAnalysisDataCompletedEventArgs e)
        {
            ((Action<saveJobAnalysisDataCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Sends an empty cancelSaveJobAnalysisData request; the request carries no job or request
        /// ID, so the cancel target is not named here.
        /// </summary>
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            // Key prefix cancelSaveJobAnalysisData, separate from saveJobAnalysisData keys.
            var key = $"JobService_cancelSaveJobAnalysisData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.cancelSaveJobAnalysisDataAsync(new cancelSaveJobAnalysisData() { },
                    new Action<cancelSaveJobAnalysisDataCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // stop runs on every completion before the error check, as in the other
                        // calls.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Reports ServiceResult.Error when the failure cannot be retried.
                                callback(ServiceResult.Error);
                            }
                            return;
                        }
                        callback(e.Result.result);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the cancelSaveJobAnalysisData completion to its lambda.
        /// </summary>
        private void ServiceProxy_cancelSaveJobAnalysisDataCompleted(object sender,
            cancelSaveJobAnalysisDataCompletedEventArgs e)
        {
            ((Action<cancelSaveJobAnalysisDataCompletedEventArgs>)e.UserState).Invoke(e);
        }


        //------------------------------JobHistory

        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort,
            DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code,
            Action<ServiceResult> callback)
        {
            // Both SaveJobHistory overloads build keys from the same saveJobHistory prefix, so two
            // concurrent calls to different overloads are told apart only by cmdId.
            var key = $"JobService_saveJobHistory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Parameter names change on the way in: AuthMode becomes authMode, AuthUser
                // becomes user, AuthPass becomes pass and code becomes charCode.
                ServiceProxy.saveJobHistoryAsync(new saveJobHistory()
                {
                    requestID = requestID,
                    folderPath = folderPath,
                    fileName = fileName,
                    mode = mode,
                    sort = sort,
                    startDate = startDate,
                    endDate = endDate,
                    authMode = AuthMode,
                    user = AuthUser,
                    pass = AuthPass,
                    charCode = code
                }, new Action<saveJobHistoryCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the key for this history save before deciding between retry, failure
                    // and success.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The history operations report an unretried failure as
                            // ServiceResult.CommunicationError, not the ServiceResult.Error used
                            // by the file and analysis calls. A caller testing only for Error will
                            // miss these failures.
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    // Forwards result from the saveJobHistory response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the saveJobHistory completion to its lambda.
        /// </summary>
        private void ServiceProxy_saveJobHistoryCompleted(object sender, saveJobHistoryCompletedEventArgs e)
        {
            ((Action<saveJobHistoryCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Overload taking an extra delimiter. It calls saveJobHistoryWithDelimiterAsync instead of
        /// saveJobHistoryAsync; the other request fields are filled the same way.
        /// </summary>
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort,
            DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, uint code,
            uint delimiter, Action<ServiceResult> callback)
        {
            // Shares the saveJobHistory key prefix with the other overload.
            var key = $"JobService_saveJobHistory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The delimiter value is passed to the request as given; nothing here checks its
                // range.
                ServiceProxy.saveJobHistoryWithDelimiterAsync(
                    new saveJobHistoryWithDelimiter()
                    {
                        requestID = requestID,
                        folderPath = folderPath,
                        fileName = fileName,
                        mode = mode,
                        sort = sort,
                        startDate = startDate,
                        endDate = endDate,
                        authMode = AuthMode,
                        user = AuthUser,
                        pass = AuthPass,
                        charCode = code,
                        delimiter = delimiter
                    },
                    new Action<saveJobHistoryWithDelimiterCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the key for the delimiter variant before checking for an error.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Reports CommunicationError on an unretried failure, matching the
                                // other SaveJobHistory overload.
                                callback(ServiceResult.CommunicationError);
                            }
                            return;
                        }
                        // Forwards result from the saveJobHistoryWithDelimiter response.
                        callback(e.Result.result);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the saveJobHistoryWithDelimiter completion to its lambda.
        /// </summary>
        private void ServiceProxy_saveJobHistoryWithDelimiterCompleted(object sender,
            saveJobHistoryWithDelimiterCompletedEventArgs e)
        {
            ((Action<saveJobHistoryWithDelimiterCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Sends a job history print request. trayNum is mapped to the tray field, and there is no
        /// folder, file name or character code, unlike the save variants.
        /// </summary>
        public void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate,
            int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            // Key prefix printJobHistory.
            var key = $"JobService_printJobHistory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.printJobHistoryAsync(new printJobHistory()
                {
                    requestID = requestID,
                    tray = trayNum,
                    mode = mode,
                    sort = sort,
                    startDate = startDate,
                    endDate = endDate,
                    authMode = AuthMode,
                    user = AuthUser,
                    pass = AuthPass
                }, new Action<printJobHistoryCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the printJobHistory key before branching.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Like the history saves, an unretried failure here is
                            // CommunicationError.
                            callback(ServiceResult.CommunicationError);
                        }
                        return;
                    }
                    // Forwards result from the printJobHistory response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the printJobHistory completion to its lambda.
        /// </summary>
        private void ServiceProxy_printJobHistoryCompleted(object sender, printJobHistoryCompletedEventArgs e)
        {
            ((Action<printJobHistoryCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Stores the job history item settings held in dict. The key and the proxy call use the
        /// name saveJobHistorySetting, not the method's name.
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            var key = $"JobService_saveJobHistorySetting_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.saveJobHistorySettingAsync(new saveJobHistorySetting()
                {
                    dict = dict
                }, new Action<saveJobHistorySettingCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the saveJobHistorySetting key before the error check.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Unlike the history save and print calls, this settings call reports
                            // an unretried failure as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards result from the saveJobHistorySetting response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the saveJobHistorySetting completion to its lambda.
        /// </summary>
        private void ServiceProxy_saveJobHistorySettingCompleted(object sender, saveJobHistorySettingCompletedEventArgs e)
        {
            ((Action<saveJobHistorySettingCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Loads the job history item settings. callback receives a status and a PropDict, in that
        /// order.
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            // Key prefix loadJobHistorySetting, distinct from the save key above, so a load and a
            // save in flight do not share an entry.
            var key = $"JobService_loadJobHistorySetting_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.loadJobHistorySettingAsync(new loadJobHistorySetting() { },
                    new Action<loadJobHistorySettingCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the loadJobHistorySetting key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On an unretried failure the dictionary argument is null, so
                                // callers must check the status before touching it.
                                callback(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // Success passes both status and dict straight from the response; dict is
                        // not checked here.
                        callback(e.Result.status, e.Result.dict);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the loadJobHistorySetting completion to its lambda.
        /// </summary>
        private void ServiceProxy_loadJobHistorySettingCompleted(object sender, loadJobHistorySettingCompletedEventArgs e)
        {
            ((Action<loadJobHistorySettingCompletedEventArgs>)e.UserState).Invoke(e);
        }


        /// <summary>
        /// Fetches the properties of one job history entry. id goes into the request as
        /// jobHistoryId.
        /// </summary>
        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // This prefix starts with a capital G (GetJobHistoryProps), unlike most keys in this
            // class; keys are compared as exact strings.
            var key = $"JobService_GetJobHistoryProps_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobHistoryPropsAsync(new getJobHistoryProps()
                {
                    jobHistoryId = id
                }, new Action<getJobHistoryPropsCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the GetJobHistoryProps key before branching.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // As with the settings load, a failure delivers null properties
                            // together with ServiceResult.Error.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Reads status and props from the response.
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the getJobHistoryProps completion to its lambda.
        /// </summary>
        private void ServiceProxy_getJobHistoryPropsCompleted(object sender, getJobHistoryPropsCompletedEventArgs e)
        {
            ((Action<getJobHistoryPropsCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Sends a fault job recovery request with the given dict and reports the resulting
        /// ServiceResult.
        /// </summary>
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            // Key prefix faultJobRecovery.
            var key = $"JobService_faultJobRecovery_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.faultJobRecoveryAsync(new faultJobRecovery()
                {
                    dict = dict
                }, new Action<faultJobRecoveryCompletedEventArgs>(e =>
                {
                    // ReSharper disable once InlineOutVariableDeclaration
                    System.Action retry;
                    bool isNeedRetry;
                    // Ends the faultJobRecovery key before branching.
                    RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isNeedRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // An unretried failure is reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards result from the faultJobRecovery response.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the faultJobRecovery completion to its lambda.
        /// </summary>
        private void ServiceProxy_faultJobRecoveryCompleted(object sender, faultJobRecoveryCompletedEventArgs e)
        {
            ((Action<faultJobRecoveryCompletedEventArgs>)e.UserState).Invoke(e);
        }

        //---------------------------jobEstimation
        public void JobEstimationExec(PropArray jobIdAry, int ClientID, Action<PropDict, ServiceResult> callback)
        {
            // callback takes the PropDict first and the status second, the reverse of the order
            // used by the history getters above.
            var key = $"JobService_JobEstimationExec_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Sends the job ID array and ClientID unchanged.
                ServiceProxy.JobEstimationExecAsync(new JobEstimationExec()
                    {
                        jobIdAry = jobIdAry,
                        ClientID = ClientID
                    },
                    new Action<JobEstimationExecCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the JobEstimationExec key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // On failure a new empty PropDict is passed instead of null, so
                                // the caller gets an object it can read, with ServiceResult.Error
                                // marking the failure.
                                PropDict temp = new PropDict();
                                callback(temp, ServiceResult.Error);
                            }
                            return;
                        }
                        // Success passes resInfo and status from the response.
                        callback(e.Result.resInfo, e.Result.status);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the JobEstimationExec completion to its lambda.
        /// </summary>
        private void ServiceProxy_JobEstimationExecCompleted(object sender, JobEstimationExecCompletedEventArgs e)
        {
            ((Action<JobEstimationExecCompletedEventArgs>)e.UserState).Invoke(e);
        }

        //---------------------------resource

        public void GetJobResourceSetList(int type, Action<PropArray, bool> callback)
        {
            // Logs at debug level on every call, before the key is built or the request is
            // started.
            Logger.Debug("calling GetJobResourceSetList");
            var key = $"JobService_GetJobResourceSetList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Only the type value goes into the request.
                ServiceProxy.GetJobResourceSetListAsync(new GetJobResourceSetList() { type = type },
                    new Action<GetJobResourceSetListCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the GetJobResourceSetList key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Failure yields an empty PropArray paired with false, so the
                                // bool, not the array, is what separates failure from an empty
                                // list.
                                PropArray temp = new PropArray();
                                callback(temp, false);
                            }
                            return;
                        }
                        // The flag is true whenever no transport error occurred; the contents of
                        // resInfo are not inspected.
                        callback(e.Result.resInfo, true);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the GetJobResourceSetList completion to its lambda.
        /// </summary>
        private void ServiceProxy_GetJobResourceSetListCompleted(object sender,
            GetJobResourceSetListCompletedEventArgs e)
        {
            ((Action<GetJobResourceSetListCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Looks up one resource set by type and select. callback gets only a PropDict, with no
        /// status value.
        /// </summary>
        public void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback)
        {
            Logger.Debug("calling GetSelectJobResourceSet");
            var key = $"JobService_GetSelectJobResourceSet_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // type and select are copied straight into the request.
                ServiceProxy.GetSelectJobResourceSetAsync(
                    new GetSelectJobResourceSet() { type = type, select = select },
                    new Action<GetSelectJobResourceSetCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the GetSelectJobResourceSet key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // An empty PropDict is the only failure signal this callback
                                // receives.
                                PropDict temp = new PropDict();
                                callback(temp);
                            }
                            return;
                        }
                        // Forwards the attr field of the response.
                        callback(e.Result.attr);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the GetSelectJobResourceSet completion to its lambda.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceSetCompleted(object sender,
            GetSelectJobResourceSetCompletedEventArgs e)
        {
            ((Action<GetSelectJobResourceSetCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Here the callback parameter is named result. props goes into the request as newRscSet,
        /// and the returned props reach result.
        /// </summary>
        public void SetJobResourceSet(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetJobResourceSet");
            var key = $"JobService_SetJobResourceSet_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The caller's props are sent as the request's newRscSet field.
                ServiceProxy.SetJobResourceSetAsync(
                    new SetJobResourceSet() { newRscSet = props },
                    new Action<SetJobResourceSetCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the SetJobResourceSet key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // Failure is reported through an empty PropDict, as in the other
                                // resource calls.
                                PropDict temp = new PropDict();
                                result(temp);
                            }
                            return;
                        }

                        // Forwards props from the response on success.
                        result(e.Result.props);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the SetJobResourceSet completion to its lambda.
        /// </summary>
        private void ServiceProxy_SetJobResourceSetCompleted(object sender, SetJobResourceSetCompletedEventArgs e)
        {
            ((Action<SetJobResourceSetCompletedEventArgs>)e.UserState).Invoke(e);
        }

        /// <summary>
        /// Sends a source and a destination resource set together with type and the bForce flag,
        /// and returns the service's props through result.
        /// </summary>
        public void EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce,
            Action<PropDict> result)
        {
            Logger.Debug("calling EditJobResourceSet");
            var key = $"JobService_EditJobResourceSet_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // All four arguments map to request fields of the same names.
                ServiceProxy.EditJobResourceSetAsync(
                    new EditJobResourceSet()
                    {
                        type = type,
                        recSrcSet = recSrcSet,
                        recDistSet = recDistSet,
                        bForce = bForce
                    },
                    new Action<EditJobResourceSetCompletedEventArgs>(e =>
                    {
                        // ReSharper disable once InlineOutVariableDeclaration
                        System.Action retry;
                        bool isNeedRetry;
                        // Ends the EditJobResourceSet key before branching.
                        RetryableServiceProxy.stop(key, out isNeedRetry, out retry);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (isNeedRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retry, false);
                            }
                            else
                            {
                                // An unretried failure reaches result as an empty PropDict.
                                PropDict temp = new PropDict();
                                result(temp);
                            }
                            return;
                        }
                        // Forwards props from the response.
                        result(e.Result.props);
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the EditJobResourceSet completion to its lambda.
        /// </summary>
        private void ServiceProxy_EditJobResourceSetCompleted(object sender, EditJobResourceSetCompletedEventArgs e)
        {
            ((Action<EditJobResourceSetCompletedEventArgs>)e.UserState).Invoke(e);
        }
    }
}
