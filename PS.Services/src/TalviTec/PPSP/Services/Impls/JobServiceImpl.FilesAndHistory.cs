/*
 * Forwards job file, preflight, history, analysis-data, recovery, estimation and resource-set
 * requests to the print service through ServiceProxy's asynchronous operations, and reports each
 * outcome through a callback supplied by the caller. Every public method builds a key from an
 * operation name and the current RetryableServiceProxy.cmdId. It registers the request body with
 * RetryableServiceProxy.start, and that body issues the Async call with a completion delegate as
 * its last argument. The private Completed handlers cast the event's UserState to that delegate
 * type and invoke it, so control runs handler, then delegate, then stop, then either a restart or
 * the callback. On a communication error the delegate logs it and either restarts under the same
 * key when stop reports again, or reports a failure value; on success it passes the service's
 * values through.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Linq;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {

        /// <summary>
        /// Sends the job id to registPreflightSpotColor and hands the callback either the service's
        /// ServiceResult or ServiceResult.Error when the call fails and no retry is granted. The
        /// method returns at once; the callback runs later from the completion delegate, never from
        /// this call frame.
        /// </summary>
        public void RegistPSPreflightSpotColor(uint jobId, Action<PrintService.ServiceResult> callback)
        {
            // The key is built once per call from the current cmdId, e.g. cmdId 7 gives
            // JobService_registPreflightSpotColor_7; the closures below capture it, so the stop
            // call and any restart use this same key even if cmdId changes meanwhile.
            string key = string.Format("JobService_registPreflightSpotColor_{0}", RetryableServiceProxy.cmdId);
            // The delegate given to start is the whole request body and start receives true here,
            // while the retry path passes false together with whatever delegate stop returned as
            // previous.
            RetryableServiceProxy.start(key,
                delegate()
                {
                    // The last argument is the completion delegate, which the matching Completed
                    // handler expects to find in the event's UserState; all result handling for
                    // this request happens inside it.
                    ServiceProxy.registPreflightSpotColorAsync(jobId,
                        new Action<registPreflightSpotColorCompletedEventArgs>(
                            delegate(registPreflightSpotColorCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                // stop runs before the error check, so the key is stopped on both
                                // success and failure; its out values say whether one more attempt
                                // is allowed (again) and which delegate to run for it (previous).
                                RetryableServiceProxy.stop(key, out again, out previous);
                                // Only the transport-level Error is tested; a failure the service
                                // reports inside e.Result goes to the callback like any other
                                // result.
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    // When again is true the callback is not called for this
                                    // attempt; the caller hears only from the completion of the
                                    // restarted one.
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        // Restarts under the same key with false; whether a
                                        // failure of this attempt may retry again depends solely
                                        // on what stop returns for it then.
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // Reached when the call failed and stop granted no retry:
                                        // the exception has only been logged, so the caller learns
                                        // of it solely through ServiceResult.Error.
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    // Success path: the service's ServiceResult passes through
                                    // unchanged, and Result is read only after Error was found
                                    // null.
                                    callback(e.Result);
                                }
                            })
                    );
                }
                ,true
                );
        }

        /// <summary>
        /// Routes the proxy's completion event to the per-call delegate in UserState. If UserState
        /// is null this throws NullReferenceException, and if it holds another type the cast throws
        /// InvalidCastException; in both cases stop and the callback are never reached.
        /// </summary>
        private void ServiceProxy_registPreflightSpotColorCompleted(object sender, registPreflightSpotColorCompletedEventArgs e)
        {
            ((Action<registPreflightSpotColorCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Forwards jobId, fileType and resolution unchanged to saveFilePreflight and reports its
        /// ServiceResult, or ServiceResult.Error after a failure with no retry left; no range check
        /// is made on fileType or resolution here.
        /// </summary>
        public void PreflightSaveFile(uint jobId, uint fileType, uint resolution, Action<ServiceResult> callback)
        {
            // The key prefix uses the proxy operation name saveFilePreflight rather than this
            // method's name, so the retry log line shows that name.
            string key = string.Format("JobService_saveFilePreflight_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate()
                {
                    ServiceProxy.saveFilePreflightAsync(jobId, fileType, resolution,
                        new Action<saveFilePreflightCompletedEventArgs>(
                            delegate(saveFilePreflightCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous,false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                ,true
                );
        }

        /// <summary>
        /// Same dispatch as the other Completed handlers: sender is ignored and all handling lives
        /// in the delegate built in PreflightSaveFile.
        /// </summary>
        private void ServiceProxy_saveFilePreflightCompleted(object sender, saveFilePreflightCompletedEventArgs e)
        {
            ((Action<saveFilePreflightCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Passes all twelve request arguments to loadJobFile in the order they arrive, then
        /// reports the service's ServiceResult or ServiceResult.Error. None is checked here, so
        /// null or empty strings and lists reach the proxy as given.
        /// </summary>
        public void LoadJobFile(int requestId,string dirPath,PropArray fileList,JobLoadDestinationType spoolMode, JobLoadSaveType saveType,bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, bool storeFolder, string FolderName, Action<PrintService.ServiceResult> callback)
        {
            // Only dirPath is logged, at debug level; this line sits outside the delegate handed
            // to start, so restarting that delegate does not repeat it.
            Logger.Debug("load job from local file: dirPath={0}",dirPath);
            string key = string.Format("JobService_loadJobFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    // If loadJobFileAsync throws synchronously, the completion delegate never
                    // runs, so neither stop nor the callback is reached from here.
                    ServiceProxy.loadJobFileAsync(requestId,dirPath,fileList,spoolMode,saveType,saveRippedData,restoreSavedStatus,tagName,queueType, userName,storeFolder,FolderName,
                        new Action<loadJobFileCompletedEventArgs>(
                            delegate (loadJobFileCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_loadJobFileCompleted(object sender, loadJobFileCompletedEventArgs e)
        {
            ((Action<loadJobFileCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Saves the listed held jobs via saveJobFile and gives the callback two values: on success
        /// e.status and e.Result as the service set them, on final failure ServiceResult.Error with
        /// a null PropArray, so callers must check the status before using the array.
        /// </summary>
        public void SaveJobFile(int requestId, string dirPath, PropArray holdJobIdList,bool useCompress,bool useCustomFileName,string customFileName,bool overwrite,
            Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("save job to local file: dirPath={0}", dirPath);
            string key = string.Format("JobService_saveJobFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    // useCustomFileName, customFileName and overwrite are forwarded as they are;
                    // customFileName is sent even when useCustomFileName is false, and this code
                    // does not combine them.
                    ServiceProxy.saveJobFileAsync(requestId, dirPath, holdJobIdList,useCompress,useCustomFileName,customFileName,overwrite,
                        new Action<saveJobFileCompletedEventArgs>(
                            delegate (saveJobFileCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // The second argument is null here, unlike
                                        // JobEstimationExec and the resource-set methods below,
                                        // which pass new empty collections on failure.
                                        callback(PrintService.ServiceResult.Error,null);
                                    }
                                }
                                else
                                {
                                    // The status comes from e.status rather than e.Result, because
                                    // Result in this reply carries the PropArray.
                                    callback(e.status, e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_saveJobFileCompleted(object sender, saveJobFileCompletedEventArgs e)
        {
            ((Action<saveJobFileCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// cancelJobLoad is sent with no arguments, so nothing from this side names which
        /// LoadJobFile request is meant; the outcome is reported like the other single-result
        /// methods.
        /// </summary>
        public void CancelJobLoad(Action<ServiceResult> callback)
        {
            // The prefix cancelJobLoad differs from loadJobFile, so this call never shares or
            // stops the key of a running load.
            string key = string.Format("JobService_cancelJobLoad_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.cancelJobLoadAsync(
                        new Action<cancelJobLoadCompletedEventArgs>(
                            delegate (cancelJobLoadCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_cancelJobLoadCompleted(object sender, cancelJobLoadCompletedEventArgs e)
        {
            ((Action<cancelJobLoadCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Mirrors CancelJobLoad for saves: no arguments reach cancelJobSave, and its key prefix
        /// differs from saveJobFile's, so the retry bookkeeping of a running SaveJobFile call is
        /// left untouched.
        /// </summary>
        public void CancelJobSave(Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_cancelJobSave_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.cancelJobSaveAsync(
                        new Action<cancelJobSaveCompletedEventArgs>(
                            delegate (cancelJobSaveCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_cancelJobSaveCompleted(object sender, cancelJobSaveCompletedEventArgs e)
        {
            ((Action<cancelJobSaveCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends the whole PropDict to uploadJobFile without reading any entry, so the keys it must
        /// hold are decided by the service; a final failure is reported as ServiceResult.Error.
        /// </summary>
        public void UploadJobFile(PropDict dict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_uploadJobFile_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.uploadJobFileAsync(dict,
                        new Action<uploadJobFileCompletedEventArgs>(
                            delegate (uploadJobFileCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_uploadJobFileCompleted(object sender, uploadJobFileCompletedEventArgs e)
        {
            ((Action<uploadJobFileCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Callers pass isLocal last, but the proxy call below takes it fourth, between fileName
        /// and jobId. Keep both orders in mind when adding parameters, because two bool arguments
        /// such as isLocal and saveLog can swap places without a compile error.
        /// </summary>
        public void SaveJobAnalysisData(int requestId, string path, string fileName, uint jobId, int mode, bool saveLog,
            bool saveRunList, bool isLocal, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_saveJobAnalysisData_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    // Trace: a call with (1, path, name, 42, 0, true, false, true) reaches the
                    // proxy as (1, path, name, true, 42, 0, true, false), i.e. isLocal moved ahead
                    // of jobId, mode, saveLog and saveRunList.
                    ServiceProxy.saveJobAnalysisDataAsync(requestId, path, fileName,isLocal, jobId,mode,saveLog,
                        saveRunList,
                        new Action<saveJobAnalysisDataCompletedEventArgs>(
                            delegate (saveJobAnalysisDataCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            }
                        )
                    );
                }
                , true
                );
        }

        private void ServiceProxy_saveJobAnalysisDataCompleted(object sender, saveJobAnalysisDataCompletedEventArgs e)
        {
            ((Action<saveJobAnalysisDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends cancelSaveJobAnalysisData with no arguments and reports its ServiceResult; its key
        /// prefix differs from SaveJobAnalysisData's, so the two calls never share a key.
        /// </summary>
        public void CancelSaveJobAnalysisData(Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_cancelSaveJobAnalysisData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.cancelSaveJobAnalysisDataAsync(
                        new Action<cancelSaveJobAnalysisDataCompletedEventArgs>(
                            delegate (cancelSaveJobAnalysisDataCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_cancelSaveJobAnalysisDataCompleted(object sender, cancelSaveJobAnalysisDataCompletedEventArgs e)
        {
            ((Action<cancelSaveJobAnalysisDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Forwards mode, sort, the date range, the authentication values and code to
        /// saveJobHistory unchanged; startDate and endDate are not compared here, so an end before
        /// the start is left to the service.
        /// </summary>
        public void SaveJobHistory(int requestID, string folderPath, string fileName, int mode,
            int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass,
            uint code, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_saveJobHistory_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.saveJobHistoryAsync(requestID, folderPath, fileName, mode,sort,
                        startDate, endDate, AuthMode, AuthUser, AuthPass, code,
                        new Action<saveJobHistoryCompletedEventArgs>(
                            delegate (saveJobHistoryCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // CommunicationError, not Error, is what callers of this
                                        // method get when the request could not complete; code
                                        // that tests only for ServiceResult.Error will miss it.
                                        callback(PrintService.ServiceResult.CommunicationError);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_saveJobHistoryCompleted(object sender, saveJobHistoryCompletedEventArgs e)
        {
            ((Action<saveJobHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Takes the same mode, sort, date range and authentication arguments as SaveJobHistory,
        /// but a trayNum in place of folder, file name and code, and also reports final failure as
        /// CommunicationError.
        /// </summary>
        public void PrintJobHistory(int requestID, uint trayNum, int mode, int sort, DateTime startDate, DateTime endDate, int AuthMode, string AuthUser, string AuthPass, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_printJobHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.printJobHistoryAsync(requestID, trayNum,mode,sort,startDate,endDate, AuthMode, AuthUser, AuthPass,
                        new Action<printJobHistoryCompletedEventArgs>(
                            delegate (printJobHistoryCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // Same failure value as SaveJobHistory; the other
                                        // single-result methods in this file use Error.
                                        callback(PrintService.ServiceResult.CommunicationError);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_printJobHistoryCompleted(object sender, printJobHistoryCompletedEventArgs e)
        {
            ((Action<printJobHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// The proxy operation and key prefix are saveJobHistorySetting; the PropDict goes through
        /// unread and the reply is a single ServiceResult, or Error after a failure with no retry
        /// left.
        /// </summary>
        public void SaveJobHistoryItemSetting(PropDict dict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_saveJobHistorySetting_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.saveJobHistorySettingAsync(dict,
                        new Action<saveJobHistorySettingCompletedEventArgs>(
                            delegate (saveJobHistorySettingCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_saveJobHistorySettingCompleted(object sender, saveJobHistorySettingCompletedEventArgs e)
        {
            ((Action<saveJobHistorySettingCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reads the stored settings back as a PropDict; the callback receives e.status with
        /// e.Result on success and ServiceResult.Error with null on final failure, the same shape
        /// as GetJobHistoryProps.
        /// </summary>
        public void LoadJobHistoryItemSetting(Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("JobService_loadJobHistorySetting_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.loadJobHistorySettingAsync(
                        new Action<loadJobHistorySettingCompletedEventArgs>(
                            delegate (loadJobHistorySettingCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // Callers that index into the dictionary must check the
                                        // status first, because this branch passes null, not an
                                        // empty PropDict.
                                        callback(PrintService.ServiceResult.Error,null);
                                    }
                                }
                                else
                                {
                                    callback(e.status, e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_loadJobHistorySettingCompleted(object sender, loadJobHistorySettingCompletedEventArgs e)
        {
            ((Action<loadJobHistorySettingCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Fetches the properties of one history entry by id; the id is not validated here, so an
        /// unknown id gets whatever status the service returns, while a transport failure gives
        /// ServiceResult.Error and null.
        /// </summary>
        public void GetJobHistoryProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            // This prefix keeps the capitalised GetJobHistoryProps, so its retry log lines differ
            // in case from the proxy operation getJobHistoryProps.
            string key = string.Format("JobService_GetJobHistoryProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.getJobHistoryPropsAsync(id,
                        new Action<getJobHistoryPropsCompletedEventArgs>(
                            delegate (getJobHistoryPropsCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // Both values come from the reply: e.status is the
                                    // ServiceResult and e.Result the property dictionary.
                                    callback(e.status, e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_getJobHistoryPropsCompleted(object sender, getJobHistoryPropsCompletedEventArgs e)
        {
            ((Action<getJobHistoryPropsCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Passes the PropDict to faultJobRecovery unread and reports a single ServiceResult, Error
        /// after a failure with no retry left.
        /// </summary>
        public void FaultJobRecovery(PropDict dict, Action<ServiceResult> callback)
        {
            string key = string.Format("JobService_faultJobRecovery_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate ()
                {
                    ServiceProxy.faultJobRecoveryAsync(dict,
                        new Action<faultJobRecoveryCompletedEventArgs>(
                            delegate (faultJobRecoveryCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        callback(PrintService.ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_faultJobRecoveryCompleted(object sender, faultJobRecoveryCompletedEventArgs e)
        {
            ((Action<faultJobRecoveryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// The callback takes the PropDict first and the ServiceResult second, the reverse of
        /// SaveJobFile and the history-settings methods; jobIdAry and ClientID are forwarded
        /// unchanged.
        /// </summary>
        public void JobEstimationExec(PropArray jobIdAry,int ClientID, Action<PropDict, ServiceResult> callback)
        {
            string key = string.Format("JobService_JobEstimationExec_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate()
                {
                    ServiceProxy.JobEstimationExecAsync(jobIdAry,ClientID,
                        new Action<JobEstimationExecCompletedEventArgs>(
                            delegate(JobEstimationExecCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // On final failure the caller gets a new empty PropDict
                                        // with ServiceResult.Error, so it can enumerate the result
                                        // without a null check but must still test the status to
                                        // tell failure from an estimate with no entries.
                                        PropDict result = new PropDict();
                                        callback(result, ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    // e.Result is the estimation PropDict and e.status the
                                    // ServiceResult, placed into the callback's order.
                                    callback(e.Result, e.status);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_JobEstimationExecCompleted(object sender, JobEstimationExecCompletedEventArgs e)
        {
            ((Action<JobEstimationExecCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reports through a PropArray and a bool instead of a ServiceResult: true means the call
        /// completed without a communication error, whatever the array holds, and no service status
        /// reaches the caller.
        /// </summary>
        public void GetJobResourceSetList(int type,Action<PropArray, bool> callback)
        {
            Logger.Debug("calling GetJobResourceSetList");
            string key = string.Format("JobService_GetJobResourceSetList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate()
                {
                    ServiceProxy.GetJobResourceSetListAsync(type, 
                        new Action<GetJobResourceSetListCompletedEventArgs>(
                            delegate(GetJobResourceSetListCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // Failure gives a new empty PropArray with false, so only
                                        // the flag separates a failed request from an empty list.
                                        PropArray result = new PropArray();
                                        callback(result, false);
                                    }
                                }
                                else
                                {
                                    // true is passed without inspecting e.Result, so an empty
                                    // array from the service still counts as success.
                                    callback(e.Result, true);
                                }
                            })
                    );
                }
                , true
                );
        }

        private void ServiceProxy_GetJobResourceSetListCompleted(object sender, GetJobResourceSetListCompletedEventArgs e)
        {
            ((Action<GetJobResourceSetListCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Has only a PropDict callback, so after a final failure the caller receives an empty
        /// PropDict and cannot tell a failed request from an empty selection; type and select go to
        /// the service unchecked.
        /// </summary>
        public void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback)
        {
            Logger.Debug("calling GetSelectJobResourceSet");
            string key = string.Format("JobService_GetSelectJobResourceSet_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                delegate()
                {
                    ServiceProxy.GetSelectJobResourceSetAsync(type, select,
                        new Action<GetSelectJobResourceSetCompletedEventArgs>(
                            delegate(GetSelectJobResourceSetCompletedEventArgs e)
                            {
                                bool again;
                                Action previous;
                                RetryableServiceProxy.stop(key, out again, out previous);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (again)
                                    {
                                        Logger.Info("{0} retry(only once)", key);
                                        RetryableServiceProxy.start(key, previous, false);
                                    }
                                    else
                                    {
                                        // A new PropDict is built for each failure, so callers
                                        // that change it do not affect one another.
                                        PropDict result = new PropDict();
                                        callback(result);
                                    }
                                }
                                else
                                {
                                    // On success the dictionary from the service is passed on
                                    // without a null check.
                                    callback(e.Result);
                                }
                            })
                    );
                }
                , true
                );
        }

        /// <summary>
        /// Like every handler here, it only unwraps UserState; the delegate built in
        /// GetSelectJobResourceSet does the stop, retry and callback work.
        /// </summary>
        private void ServiceProxy_GetSelectJobResourceSetCompleted(object sender, GetSelectJobResourceSetCompletedEventArgs e)
        {
            ((Action<GetSelectJobResourceSetCompletedEventArgs>)e.UserState)(e);
        }
    }
}
