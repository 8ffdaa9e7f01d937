/*
 * Wraps asynchronous print-service requests in callback-style methods. Every public method follows
 * the same steps. It builds a key from RetryableServiceProxy.cmdId, then hands
 * RetryableServiceProxy.start a task with retry enabled. That task sends the proxy's matching
 * Async request along with a typed completion Action. The completion Action first calls
 * RetryableServiceProxy.stop with the same key to get a retry flag and the task back. It then
 * re-runs the task, reports an error value, or forwards fields of e.Result to the caller's
 * callback. The private Completed handlers cast the event's UserState back to that Action and
 * invoke it, so the caller's callback is never called on a failure that starts a retry.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using Array = System.Array;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Cms服务 Service操作类
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region spotGetCMYKColorInfoAsync

        /// <summary>
        /// Dispatches a finished spotGetCMYKColorInfo call by treating UserState as the
        /// Action&lt;spotGetCMYKColorInfoCompletedEventArgs&gt; sent with the request. If UserState
        /// holds any other type, the cast throws InvalidCastException. If it is null, the
        /// invocation throws NullReferenceException. Every Completed handler in this class has the
        /// same shape.
        /// </summary>
        private void ServiceProxy_spotGetCMYKColorInfoCompleted(object sender, spotGetCMYKColorInfoCompletedEventArgs e)
        {
            ((Action<spotGetCMYKColorInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion
        
        #region spotEndAsync

        /// <summary>
        /// Sends a spotEnd request carrying paramDict. On success the callback gets (status,
        /// resDict). When the call fails and no retry remains, it gets (ResourceResult.Error,
        /// null).
        /// </summary>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling SpotEnd: props=%s", paramDict);
            // The key is computed once, so the start here and the stop in the completion Action
            // use the same string. For example, with cmdId 7 the key is CmsService_spotEnd_7 for
            // the first run and for any re-run.
            var key = $"CmsService_spotEnd_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The request object is built inside the task, not before start. Each run of the
                // task, including a re-run, therefore creates a fresh spotEnd around the same
                // captured paramDict.
                var request = new spotEnd {paramDict = paramDict};
                // The typed Action passed as the second argument is expected to come back as
                // UserState in ServiceProxy_spotEndCompleted. That handler casts it back and calls
                // it, which is how the result reaches this lambda.
                ServiceProxy.spotEndAsync(request, new Action<spotEndCompletedEventArgs>(e =>
                {
                    // stop runs on every completion, success or failure, before anything else. It
                    // supplies both the retry flag and the task object that a re-run needs, so it
                    // cannot be moved into the error branch.
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The re-run is started with false, unlike the first start, which
                            // passes retry: true. As the log line says, a second
                            // failure is expected to fall through to the error callback rather
                            // than retry again.
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Reached only when the call failed and stop reported no retry. The second
                        // argument is null here, so callers must check it before reading the
                        // dictionary.
                        callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The service's own status is passed through unchanged, so a call without
                        // a transport error can still report a non-success ResourceResult.
                        callback(e.Result.status, e.Result.resDict);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the spotEnd completion back into the Action built inside SpotEnd.
        /// </summary>
        private void ServiceProxy_spotEndCompleted(object sender, spotEndCompletedEventArgs e)
        {
            ((Action<spotEndCompletedEventArgs>) e.UserState)(e);
        }
        #endregion

        #region BeginPageInfoAsync

        /// <summary>
        /// Sends rivBeginPageInfo with jobInfoDict. Unlike SpotEnd, the callback takes the
        /// dictionary first and a CmsResResult second: (respDict, status) on success, or (null,
        /// CmsResResult.Error) after a failure with no retry left.
        /// </summary>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            Logger.Debug("calling BeginPageInfo: props=%s", jobInfoDict);
            // The key includes the rivBeginPageInfo name, so its start/stop pair never shares a
            // string with the other methods' keys for the same cmdId.
            var key = $"CmsService_rivBeginPageInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Rebuilt on each run of the task, so a re-run sends the same captured jobInfoDict
                // in a new request object.
                var request = new rivBeginPageInfo {jobInfoDict = jobInfoDict};
                ServiceProxy.rivBeginPageInfoAsync(request, new Action<rivBeginPageInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the dictionary argument is null, and CmsResResult.Error
                        // stands in for a service status.
                        callback(null, CmsResResult.Error);
                    }
                    else
                    {
                        // The result field here is respDict, not resDict as in SpotEnd.
                        callback(e.Result.respDict, e.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the rivBeginPageInfo completion back into the Action built inside BeginPageInfo.
        /// </summary>
        private void ServiceProxy_rivBeginPageInfoCompleted(object sender, rivBeginPageInfoCompletedEventArgs e)
        {
            ((Action<rivBeginPageInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region EndPageInfoAsync

        /// <summary>
        /// Sends endPageInfo with jobInfoDict and reports only a status. The callback gets
        /// e.Result.result on success, or CmsResResult.Error when the call fails and stop allows no
        /// retry.
        /// </summary>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);
            var key = $"CmsService_endPageInfo_{RetryableServiceProxy.cmdId}";
            // Same start/stop pairing as the other methods, keyed by the endPageInfo name and the
            // cmdId read at this point.
            RetryableServiceProxy.start(key, () =>
            {
                var request = new endPageInfo {jobInfoDict = jobInfoDict};
                ServiceProxy.endPageInfoAsync(request, new Action<endPageInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Single-argument failure report: no data travels back from this call in
                        // either case.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        // The service's result value is forwarded as-is, so a non-Error
                        // CmsResResult may still describe a failure reported by the service.
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the endPageInfo completion back into the Action built inside EndPageInfo.
        /// </summary>
        private void ServiceProxy_endPageInfoCompleted(object sender, endPageInfoCompletedEventArgs e)
        {
            ((Action<endPageInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region CollectPageInfoAsync
        /// <summary>
        /// Same flow and callback shape as EndPageInfo, but sends a collectPageInfo request through
        /// collectPageInfoAsync. Its key text differs, so its start/stop pair is tracked under a
        /// separate string.
        /// </summary>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);
            var key = $"CmsService_collectPageInfo_{RetryableServiceProxy.cmdId}";
            // The task captures jobInfoDict, and the request is built inside it, so a re-run
            // resends the same dictionary.
            RetryableServiceProxy.start(key, () =>
            {
                var request = new collectPageInfo {jobInfoDict = jobInfoDict};
                ServiceProxy.collectPageInfoAsync(request, new Action<collectPageInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Reported only after a failed call for which stop gave no retry. The
                        // re-run path returns before this line.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the collectPageInfo completion back into the Action built inside CollectPageInfo.
        /// </summary>
        private void ServiceProxy_collectPageInfoCompleted(object sender, collectPageInfoCompletedEventArgs e)
        {
            ((Action<collectPageInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region GetJobPropatyInfoAsync

        /// <summary>
        /// Asks the service for job property data. The callback gets (status, props) on success, or
        /// (ResourceResult.Error, null) when the call fails and no retry remains.
        /// </summary>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            // Set is called on the caller's own dictionary before start, so the caller sees iotId
            // set to 1 after this call. Both the first run and any re-run send that value.
            jobInfoDict.Set<uint>("iotId", 1);
            // Built after the iotId write. The key depends only on the method name and cmdId, not
            // on the dictionary contents.
            var key = $"CmsService_getJobPropatyInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new getJobPropatyInfo {jobInfoDict = jobInfoDict};
                ServiceProxy.getJobPropatyInfoAsync(request, new Action<getJobPropatyInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the props argument is null, so callers must check it
                        // before use.
                        callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The dictionary comes from the props field of the result, not resDict.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the getJobPropatyInfo completion back into the Action built inside
        /// GetJobPropatyInfo.
        /// </summary>
        private void ServiceProxy_getJobPropatyInfoCompleted(object sender, getJobPropatyInfoCompletedEventArgs e)
        {
            ((Action<getJobPropatyInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region GetTrcFileAsync

        /// <summary>
        /// Follows the same steps as GetJobPropatyInfo but sends getTrcFile. It also writes iotId =
        /// 1 into the caller's dictionary, and reports (status, props) or (ResourceResult.Error,
        /// null).
        /// </summary>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetTrcFile: props=%s", jobInfoDict);
            // Changes the caller's PropDict before the request is created. Any later use of
            // jobInfoDict by the caller sees iotId as 1.
            jobInfoDict.Set<uint>("iotId", 1);
            var key = $"CmsService_getTrcFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new getTrcFile {jobInfoDict = jobInfoDict};
                ServiceProxy.getTrcFileAsync(request, new Action<getTrcFileCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure with no retry left: the status is ResourceResult.Error and the
                        // data is null.
                        callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // Success forwards the service status and its props dictionary unchanged.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the getTrcFile completion back into the Action built inside GetTrcFile.
        /// </summary>
        private void ServiceProxy_getTrcFileCompleted(object sender, getTrcFileCompletedEventArgs e)
        {
            ((Action<getTrcFileCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region GetProfilePathInfoAsync

        /// <summary>
        /// Sends rivGetProfilePathInfo with jobInfoDict and reports (status, resDict), or
        /// (ResourceResult.Error, null) after a failed call with no retry left. Unlike
        /// GetJobPropatyInfo and GetTrcFile, this method leaves the caller's dictionary untouched.
        /// </summary>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);
            // Keyed by the rivGetProfilePathInfo name and the cmdId value at call time.
            var key = $"CmsService_rivGetProfilePathInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new rivGetProfilePathInfo {jobInfoDict = jobInfoDict};
                ServiceProxy.rivGetProfilePathInfoAsync(request, new Action<rivGetProfilePathInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // The re-run path returns before here, so this runs once the call has
                        // failed and stop reports no retry.
                        callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The result dictionary comes from resDict here.
                        callback(e.Result.status, e.Result.resDict);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the rivGetProfilePathInfo completion back into the Action built inside
        /// GetProfilePathInfo.
        /// </summary>
        private void ServiceProxy_rivGetProfilePathInfoCompleted(object sender,
            rivGetProfilePathInfoCompletedEventArgs e)
        {
            ((Action<rivGetProfilePathInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region GetJointMemberListInfoAsync

        /// <summary>
        /// Requests a list as a PropArray and reports it with a ServiceResult, not ResourceResult
        /// or CmsResResult. On success the callback gets (props, status). When the call fails and
        /// no retry remains, it gets (null, ServiceResult.Error).
        /// </summary>
        public void GetJointMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling GetJointMemberListInfo: props=%s", jobInfoDict);
            var key = $"CmsService_getJointMemberListInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new getJointMemberListInfo {jobInfoDict = jobInfoDict};
                // The completion Action, like the others, must call stop before deciding between
                // re-run, error and success.
                ServiceProxy.getJointMemberListInfoAsync(request, new Action<getJointMemberListInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the array argument is null.
                        callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // The array comes first and the status second, the reverse of
                        // GetColorSubstListData.
                        callback(e.Result.props, e.Result.status);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the getJointMemberListInfo completion back into the Action built inside
        /// GetJointMemberListInfo.
        /// </summary>
        private void ServiceProxy_getJointMemberListInfoCompleted(object sender,
            getJointMemberListInfoCompletedEventArgs e)
        {
            ((Action<getJointMemberListInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region SavePageTrcInfoAsync

        /// <summary>
        /// Sends savePageTrcInfo with jobInfoDict and reports only a CmsResResult: e.Result.result
        /// on success, or CmsResResult.Error when the call fails and no retry remains.
        /// </summary>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling SavePageTrcInfo: props=%s", jobInfoDict);
            var key = $"CmsService_savePageTrcInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new savePageTrcInfo {jobInfoDict = jobInfoDict};
                // The request is created inside the task, so a re-run sends a new savePageTrcInfo
                // around the same dictionary.
                ServiceProxy.savePageTrcInfoAsync(request, new Action<savePageTrcInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Error value reported after a failed call with no retry left. The service
                        // gives no result in this case.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the savePageTrcInfo completion back into the Action built inside SavePageTrcInfo.
        /// </summary>
        private void ServiceProxy_savePageTrcInfoCompleted(object sender, savePageTrcInfoCompletedEventArgs e)
        {
            ((Action<savePageTrcInfoCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region ReadyRivPrintAsync

        /// <summary>
        /// Sends readyRivPrint with a client ID, a property dictionary and an option array. The
        /// callback gets (props, result) on success, or (null, CmsResResult.Error) after a failed
        /// call with no retry left. Only the dictionary is logged.
        /// </summary>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray,
            Action<PropDict, CmsResResult> callback)
        {
            Logger.Debug("calling ReadyRivPrint: props=%s", readyRivPrintPropertyInfoDict);
            var key = $"CmsService_readyRivPrint_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // All three arguments are captured by the task, so a re-run resends the same
                // clientID, dictionary and array. readyRivPrintPropertyInfoDict travels under the
                // request field name printInfoDict.
                var request = new readyRivPrint
                {
                    clientID = clientID,
                    printInfoDict = readyRivPrintPropertyInfoDict,
                    changeOptionArray = changeOptionArray
                };
                ServiceProxy.readyRivPrintAsync(request, new Action<readyRivPrintCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the props argument is null.
                        callback(null, CmsResResult.Error);
                    }
                    else
                    {
                        // props and result come from the service response. The dictionary comes
                        // first, as in BeginPageInfo.
                        callback(e.Result.props, e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the readyRivPrint completion back into the Action built inside ReadyRivPrint.
        /// </summary>
        private void ServiceProxy_readyRivPrintCompleted(object sender, readyRivPrintCompletedEventArgs e)
        {
            ((Action<readyRivPrintCompletedEventArgs>) e.UserState)(e);
        }

        #endregion
        
        #region RivPrintAsync

        /// <summary>
        /// Sends rivPrint for one job of one client. The callback gets only a CmsResResult:
        /// e.Result.result, or CmsResResult.Error when the call fails and no retry remains.
        /// </summary>
        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling RivPrint: jobId=%d", jobId);
            var key = $"CmsService_rivPrint_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and jobId are captured by value, so a re-run targets the same job even
                // if the caller's variables change.
                var request = new rivPrint {clientID = clientID, jobId = jobId};
                ServiceProxy.rivPrintAsync(request, new Action<rivPrintCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Reported once the call has failed and stop gives no retry.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the rivPrint completion back into the Action built inside RivPrint.
        /// </summary>
        private void ServiceProxy_rivPrintCompleted(object sender, rivPrintCompletedEventArgs e)
        {
            ((Action<rivPrintCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region RivCancelPrintJobAsync

        /// <summary>
        /// Sends rivCancelPrintJob for jobId and reports e.Result.result, or CmsResResult.Error
        /// after a failed call with no retry left.
        /// </summary>
        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling CancelRasterImageViewerPrintJob: jobId=%d", jobId);
            var key = $"CmsService_rivCancelPrintJob_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // Only the job id is sent; no client ID is part of this request, unlike RivPrint.
                var request = new rivCancelPrintJob {jobId = jobId};
                ServiceProxy.rivCancelPrintJobAsync(request, new Action<rivCancelPrintJobCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Error value reported after the re-run has also failed or when stop
                        // allowed no re-run.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the rivCancelPrintJob completion back into the Action built inside
        /// RivCancelPrintJob.
        /// </summary>
        private void ServiceProxy_rivCancelPrintJobCompleted(object sender, rivCancelPrintJobCompletedEventArgs e)
        {
            ((Action<rivCancelPrintJobCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region RivDeletePrintJobAsync

        /// <summary>
        /// Sends rivDeletePrintJob for jobId with the same retry steps and callback shape as
        /// RivCancelPrintJob, under its own key.
        /// </summary>
        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling RivDeletePrintJob: jobId=%d", jobId);
            var key = $"CmsService_rivDeletePrintJob_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The captured jobId is reused if the task is run again.
                var request = new rivDeletePrintJob {jobId = jobId};
                ServiceProxy.rivDeletePrintJobAsync(request, new Action<rivDeletePrintJobCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure with no retry left: the callback gets CmsResResult.Error.
                        callback(CmsResResult.Error);
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the rivDeletePrintJob completion back into the Action built inside
        /// RivDeletePrintJob.
        /// </summary>
        private void ServiceProxy_rivDeletePrintJobCompleted(object sender, rivDeletePrintJobCompletedEventArgs e)
        {
            ((Action<rivDeletePrintJobCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region GetRivOutputPageNumberAsync

        /// <summary>
        /// Sends inData as infoDict and reports (props, result) typed as PropDict and
        /// ResourceResult, or (null, ResourceResult.Error) after a failed call with no retry left.
        /// No debug line is written before the call.
        /// </summary>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            var key = $"CmsService_getRivOutputPageNumber_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The caller's inData is placed in the request field infoDict on every run of the
                // task.
                var request = new getRivOutputPageNumber {infoDict = inData};
                ServiceProxy.getRivOutputPageNumberAsync(request, new Action<getRivOutputPageNumberCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the dictionary argument is null.
                        callback(null, ResourceResult.Error);
                    }
                    else
                    {
                        // On success the service's props and result are forwarded unchanged.
                        callback(e.Result.props, e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the getRivOutputPageNumber completion back into the Action built inside
        /// GetRivOutputPageNumber.
        /// </summary>
        private void ServiceProxy_getRivOutputPageNumberCompleted(object sender, getRivOutputPageNumberCompletedEventArgs e)
        {
            ((Action<getRivOutputPageNumberCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region getColorSubstListDataAsync

        /// <summary>
        /// Requests list data as a PropArray. The callback gets (status, resInfo) on success, or
        /// (ResourceResult.Error, null) when the call fails and no retry remains.
        /// </summary>
        public void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        
        {
            Logger.Debug("calling getColorSubstListData");
            var key = $"CmsService_getColorSubstListData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The caller's dictionary is sent as the request field dict on every run of the
                // task.
                var request = new getColorSubstListData {dict = dict};
                ServiceProxy.getColorSubstListDataAsync(request, new Action<getColorSubstListDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }

                        // Failure path: the array argument is null.
                        callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The array comes from the resInfo field of the response.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the getColorSubstListData completion back into the Action built inside
        /// GetColorSubstListData.
        /// </summary>
        private void ServiceProxy_getColorSubstListDataCompleted(object sender, getColorSubstListDataCompletedEventArgs e)
        {
            ((Action<getColorSubstListDataCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region deleteColorSubstDataAsync

        /// <summary>
        /// Sends deleteColorSubstData with dict and reports a single ResourceResult:
        /// e.Result.result, or ResourceResult.Error after a failed call with no retry left.
        /// </summary>
        public void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        
        {
            Logger.Debug("calling deleteColorSubstData");
            var key = $"CmsService_deleteColorSubstData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var request = new deleteColorSubstData {dict = dict};
                ServiceProxy.deleteColorSubstDataAsync(request, new Action<deleteColorSubstDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }
                        // Reached only when stop reports no retry for this key.
                        callback(ResourceResult.Error);
                    }
                    else
                    {
                        // The service's result is forwarded unchanged.
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        /// <summary>
        /// Routes the deleteColorSubstData completion back into the Action built inside
        /// DeleteColorSubstData.
        /// </summary>
        private void ServiceProxy_deleteColorSubstDataCompleted(object sender, deleteColorSubstDataCompletedEventArgs e)
        {
            ((Action<deleteColorSubstDataCompletedEventArgs>) e.UserState)(e);
        }

        #endregion

        #region copyColorSubstDataAsync

        /// <summary>
        /// Sends copyColorSubstData with dict, following the same retry steps and
        /// single-ResourceResult callback as DeleteColorSubstData.
        /// </summary>
        public void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling copyColorSubstData");
            var key = $"CmsService_copyColorSubstData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                // The request is rebuilt on each run of the task around the same captured dict.
                var request = new copyColorSubstData {dict = dict};
                ServiceProxy.copyColorSubstDataAsync(request, new Action<copyColorSubstDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var retry, out var task);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, task, false);
                            return;
                        }
                        // Failure with no retry left: the caller gets ResourceResult.Error.
                        callback(ResourceResult.Error);
                    }
                    else
                    {
                        // On success the callback gets the service's result value as-is.
                        callback(e.Result.result);
                    }
                }));
            }, retry: true);
        }

        #endregion
    }
}
