/*
 * Wraps asynchronous CMS service calls for colour data, spot colour, page info, trace files and
 * riv print jobs. Each public method sends its PropDict, array or job id through ServiceProxy and
 * reports back through a callback the caller supplies. Every public method takes the same path. It
 * builds a key from an operation name plus RetryableServiceProxy.cmdId and hands
 * RetryableServiceProxy.start an action that issues the Async call, passing a completion lambda as
 * its user state. Inside that lambda it calls stop with the same key before looking at the
 * outcome. An error is logged and then either restarted with the action stop hands back (the log
 * marks this as a single retry) or reported as an Error result with null data. Each private
 * Completed handler takes the lambda back out of UserState and invokes it, which is how a service
 * reply reaches the lambda.
 */
using TalviTec.PPSP.Foundation.CommunicationService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Impls.Proxies;
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase , ICmsService
    {

        /// <summary>
        /// Reports the service status first and the result dictionary second. The status is read
        /// from e.result1, not from a status field as in most of the other methods here.
        /// </summary>
        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getCmsSpotSingleData");
            // With cmdId 7 the key is "CmsService_getDeltaE_7". The lambdas capture this string,
            // so stop and any restart use the same key even if cmdId has moved on by the time the
            // reply arrives.
            var key = string.Format("CmsService_getDeltaE_{0}", RetryableServiceProxy.cmdId);

            // The trailing true is passed only on the first start. The restart in the error branch
            // passes false together with the action that stop returned.
            RetryableServiceProxy.start(key, () =>
            {
                // The cast gives the lambda the exact delegate type that
                // ServiceProxy_getDeltaECompleted casts UserState back to. If the two types
                // differed, the as-cast there would yield null.
                ServiceProxy.getDeltaEAsync(dict, (Action<getDeltaECompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    // stop is called before the error check, so the key is handed back on success
                    // and on failure alike. retry and retryAction are read only on the error path.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // On this branch the caller's callback is not invoked. The caller gets no
                        // Error result for this attempt.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Data is null whenever the status is Error, so callers must check the
                            // status before touching the dictionary.
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    // result1 holds the status and Result holds the dictionary for this operation.
                    // Swapping them would hand the caller the wrong types.
                    var result = e.result1;
                    var resultData = e.Result;

                    callback(result, resultData);
                }));
            }, true);
        }

        /// <summary>
        /// Requires UserState to be the Action&lt;getDeltaECompletedEventArgs&gt; passed to
        /// getDeltaEAsync. Any other value makes the as-cast null, and the invocation then throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_getDeltaECompleted(object sender, getDeltaECompletedEventArgs e)
        {
            (e.UserState as Action<getDeltaECompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as GetDeltaE, except that the status comes from e.status. The callback still
        /// receives (status, dictionary), with (Error, null) once no retry is offered.
        /// </summary>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling read colorimetry info");

            // Every method uses its own name prefix in the key. Two different operations started
            // under the same cmdId still get distinct keys, for example
            // "CmsService_readColorimetryInfo_7" beside "CmsService_getDeltaE_7".
            var key = string.Format("CmsService_readColorimetryInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.readColorimetryInfoAsync(dict, (Action<readColorimetryInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    // status and Result are copied out only after the error check, because a
                    // failed reply carries no usable data.
                    var result = e.status;

                    var resultData = e.Result;

                    callback(result, resultData);
                }));
            }, true);

        }

        /// <summary>
        /// Runs the lambda that ReadColorimetryInfo attached as user state, so all success and
        /// error handling happens there rather than here.
        /// </summary>
        private void ServiceProxy_readColorimetryInfoCompleted(object sender, readColorimetryInfoCompletedEventArgs e)
        {
            (e.UserState as Action<readColorimetryInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Forwards e.status and e.Result straight to the callback without local copies. The error
        /// path sends ResourceResult.Error with null, as the other dictionary-returning methods do.
        /// </summary>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling SpotGetRGBColorInfo: props=%s",paramDict);

            var key = string.Format("CmsService_spotGetCMYKColorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.spotGetCMYKColorInfoAsync(paramDict, (Action<spotGetCMYKColorInfoCompletedEventArgs>)((e)=>
                {
                     bool retry;
                     Action retryAction;
                     RetryableServiceProxy.stop(key, out retry, out retryAction);

                     if (e.Error != null)
                     {
                         Logger.Error(e.Error.ToString());

                         if (retry)
                         {
                             Logger.Info("{0} retry(only once)", key);
                             RetryableServiceProxy.start(key, retryAction, false);
                         }
                         else
                         {
                             callback(ResourceResult.Error, null);
                         }
                         return;
                     }

                     callback(e.status, e.Result);
                }));
            }, true);

        }

        /// <summary>
        /// Dispatches to the completion lambda built in SpotGetCMYKColorInfo. This handler does no
        /// logging or error checking of its own.
        /// </summary>
        private void ServiceProxy_spotGetCMYKColorInfoCompleted(object sender, spotGetCMYKColorInfoCompletedEventArgs e)
        {
            (e.UserState as Action<spotGetCMYKColorInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Matches SpotGetCMYKColorInfo except for the Async call and key prefix. The callback gets
        /// (status, dictionary), or (Error, null) after a failure with no retry.
        /// </summary>
        public void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling SpotEnd: props=%s",paramDict);

            var key = string.Format("CmsService_spotEnd_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.spotEndAsync(paramDict, (Action<spotEndCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    callback(e.status, e.Result);
                }));
            }, true);

        }

        /// <summary>
        /// Hands the reply to the lambda SpotEnd passed as user state.
        /// </summary>
        private void ServiceProxy_spotEndCompleted(object sender, spotEndCompletedEventArgs e)
        {
            (e.UserState as Action<spotEndCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The callback order is reversed here: the dictionary comes first and a CmsResResult
        /// second. After a failure with no retry the caller gets (null, CmsResResult.Error).
        /// </summary>
        public void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            Logger.Debug("calling BeginPageInfo: props=%s", jobInfoDict);

            var key = string.Format("CmsService_rivBeginPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivBeginPageInfoAsync(jobInfoDict, (Action<rivBeginPageInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, CmsResResult.Error);
                        }
                        return;
                    }

                    // e.Result is the dictionary and e.status the CmsResResult, matching the
                    // data-first order of the callback.
                    callback(e.Result, e.status);
                }));
            }, true);
           
        }

        /// <summary>
        /// Invokes the completion lambda from BeginPageInfo stored in UserState.
        /// </summary>
        private void ServiceProxy_rivBeginPageInfoCompleted(object sender, rivBeginPageInfoCompletedEventArgs e)
        {
            (e.UserState as Action<rivBeginPageInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The callback carries only a CmsResResult. There is no data payload, so the failure
        /// report is just CmsResResult.Error.
        /// </summary>
        public void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);


            var key = string.Format("CmsService_endPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.endPageInfoAsync(jobInfoDict, (Action<endPageInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }

                    // For this call e.Result is itself the CmsResResult status, not a dictionary.
                    callback(e.Result);
                }));
            }, true);

        }

        /// <summary>
        /// Routes the reply to the lambda EndPageInfo attached.
        /// </summary>
        private void ServiceProxy_endPageInfoCompleted(object sender, endPageInfoCompletedEventArgs e)
        {
            (e.UserState as Action<endPageInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same result handling as EndPageInfo: a single CmsResResult taken from e.Result, or Error
        /// after a failure with no retry.
        /// </summary>
        public void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling EndPageInfo: props=%s", jobInfoDict);

            var key = string.Format("CmsService_collectPageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.collectPageInfoAsync(jobInfoDict, (Action<collectPageInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the completion lambda that CollectPageInfo passed along.
        /// </summary>
        private void ServiceProxy_collectPageInfoCompleted(object sender, collectPageInfoCompletedEventArgs e)
        {
            (e.UserState as Action<collectPageInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The method writes an iotId entry into the caller's own jobInfoDict before anything is
        /// sent, so the caller's dictionary still holds that entry after the call returns.
        /// </summary>
        public void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);

            //iotId added for CMS getJobPropaty
            jobInfoDict.Set<uint>("iotId", 1);

            // The iotId entry is set before start, so the dictionary captured by the lambda
            // already carries it whenever the Async call is issued.
            var key = string.Format("CmsService_getJobPropatyInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobPropatyInfoAsync(jobInfoDict, (Action<getJobPropatyInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    // The status comes from e.status and the dictionary from e.Result, in the
                    // (status, data) order of the callback.
                    var result = e.status;

                    var resultData = e.Result;

                    callback(result, resultData);
                }));
            }, true);

        }

        /// <summary>
        /// Hands the reply back to the GetJobPropatyInfo lambda.
        /// </summary>
        private void ServiceProxy_getJobPropatyInfoCompleted(object sender, getJobPropatyInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJobPropatyInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Like GetJobPropatyInfo, this method adds iotId to the caller's dictionary before sending
        /// it. The callback then receives (status, dictionary), or (Error, null).
        /// </summary>
        public void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetTrcFile: props=%s", jobInfoDict);

            // The entry goes into the dictionary passed in, not into a copy, so the change is
            // visible to the caller.
            jobInfoDict.Set<uint>("iotId", 1);

            var key = string.Format("CmsService_getTrcFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getTrcFileAsync(jobInfoDict, (Action<getTrcFileCompletedEventArgs>)(e =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    var result = e.status;
                    var resultData = e.Result;
                    callback(result, resultData);
                }));
            }, true);

        }

        /// <summary>
        /// Invokes the completion lambda from GetTrcFile.
        /// </summary>
        private void ServiceProxy_getTrcFileCompleted(object sender, getTrcFileCompletedEventArgs e)
        {
            (e.UserState as Action<getTrcFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Calls rivGetProfilePathInfoAsync with the caller's dictionary unchanged; unlike the two
        /// methods above, no iotId is added.
        /// </summary>
        public void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobPropatyInfo: props=%s", jobInfoDict);

            var key = string.Format("CmsService_rivGetProfilePathInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivGetProfilePathInfoAsync(jobInfoDict, (Action<rivGetProfilePathInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }

                    var result = e.status;
                    var resultData = e.Result;
                    callback(result, resultData);
                }));
            }, true);

        }

        /// <summary>
        /// Runs the lambda that GetProfilePathInfo stored as user state.
        /// </summary>
        private void ServiceProxy_rivGetProfilePathInfoCompleted(object sender, rivGetProfilePathInfoCompletedEventArgs e)
        {
            (e.UserState as Action<rivGetProfilePathInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Returns a PropArray with a ServiceResult, data first. A failure with no retry gives
        /// (null, ServiceResult.Error), so callers must check the result before reading the array.
        /// </summary>
        public void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling GetBuildMemberListInfo: props=%s", jobInfoDict);

            var key = string.Format("CmsService_getBuildMemberListInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getBuildMemberListInfoAsync(jobInfoDict, (Action<getBuildMemberListInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, ServiceResult.Error);
                        }
                        return;
                    }

                    var result = e.status;

                    // Result holds the PropArray and status holds the ServiceResult; the callback
                    // takes them in reverse order.
                    var resultData = e.Result;

                    callback(resultData, result);
                }));
            }, true);

        }

        /// <summary>
        /// Dispatches to the completion lambda built in GetBuildMemberListInfo.
        /// </summary>
        private void ServiceProxy_getBuildMemberListInfoCompleted(object sender, getBuildMemberListInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getBuildMemberListInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reports only a CmsResResult, taken from e.Result. There is no data payload.
        /// </summary>
        public void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            Logger.Debug("calling SavePageTrcInfo: props=%s", jobInfoDict);

            var key = string.Format("CmsService_savePageTrcInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.savePageTrcInfoAsync(jobInfoDict, (Action<savePageTrcInfoCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }
                    var result = e.Result;
                    callback(result);
                }));
            }, true);

        }

        /// <summary>
        /// Hands the reply to the SavePageTrcInfo lambda.
        /// </summary>
        private void ServiceProxy_savePageTrcInfoCompleted(object sender, savePageTrcInfoCompletedEventArgs e)
        {
            (e.UserState as Action<savePageTrcInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// clientID, the property dictionary and the option array are passed through unchanged. The
        /// reply yields a dictionary from e.Result and the status from e.result1, delivered data
        /// first.
        /// </summary>
        public void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            Logger.Debug("calling ReadyRivPrint: props=%s", readyRivPrintPropertyInfoDict);

            var key = string.Format("CmsService_readyRivPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The lambda captures all three arguments. Any later run of this action therefore
                // sends the same clientID, dictionary and array objects.
                ServiceProxy.readyRivPrintAsync(clientID, readyRivPrintPropertyInfoDict, changeOptionArray, (Action<readyRivPrintCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, CmsResResult.Error);
                        }
                        return;
                    }
                    var readyRivPrintResultDict = e.Result;
                    var result = e.result1;
                    callback(readyRivPrintResultDict, result);
                }));
            }, true);

        }

        /// <summary>
        /// Invokes the completion lambda from ReadyRivPrint.
        /// </summary>
        private void ServiceProxy_readyRivPrintCompleted(object sender, readyRivPrintCompletedEventArgs e)
        {
            (e.UserState as Action<readyRivPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends clientID and jobId and reports a single CmsResResult taken from e.Result, or Error
        /// after a failure with no retry.
        /// </summary>
        public void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling RivPrint: jobId=%d",  jobId);

            var key = string.Format("CmsService_rivPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivPrintAsync(clientID, jobId, (Action<rivPrintCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }
                    var result = e.Result;
                    callback(result);
                }));
            }, true);

        }

        /// <summary>
        /// Routes the reply to the lambda RivPrint attached.
        /// </summary>
        private void ServiceProxy_rivPrintCompleted(object sender, rivPrintCompletedEventArgs e)
        {
            (e.UserState as Action<rivPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes only the jobId with no clientID. It reports a single CmsResResult from e.Result,
        /// or Error after a failure with no retry.
        /// </summary>
        public void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling CancelRasterImageViewerPrintJob: jobId=%d",  jobId);

            var key = string.Format("CmsService_rivCancelPrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivCancelPrintJobAsync(jobId, (Action<rivCancelPrintJobCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }
                    var result = e.Result;
                    callback(result);
                }));
            }, true);

        }

        /// <summary>
        /// Runs the completion lambda that RivCancelPrintJob passed as user state.
        /// </summary>
        private void ServiceProxy_rivCancelPrintJobCompleted(object sender, rivCancelPrintJobCompletedEventArgs e)
        {
            (e.UserState as Action<rivCancelPrintJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as RivCancelPrintJob, with only the Async call and key prefix changed.
        /// </summary>
        public void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            Logger.Debug("calling RivDeletePrintJob: jobId=%d",  jobId);

            var key = string.Format("CmsService_rivDeletePrintJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.rivDeletePrintJobAsync(jobId, (Action<rivDeletePrintJobCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(CmsResResult.Error);
                        }
                        return;
                    }
                    var result = e.Result;
                    callback(result);
                }));
            }, true);

        }

        /// <summary>
        /// Hands the reply to the RivDeletePrintJob lambda.
        /// </summary>
        private void ServiceProxy_rivDeletePrintJobCompleted(object sender, rivDeletePrintJobCompletedEventArgs e)
        {
            (e.UserState as Action<rivDeletePrintJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The only method here with no debug log on entry. It returns the dictionary from e.Result
        /// and the ResourceResult from e.result1, data first, or (null, ResourceResult.Error) after
        /// a failure with no retry.
        /// </summary>
        public void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            var key = string.Format("CmsService_getRivOutputPageNumber_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getRivOutputPageNumberAsync(inData, (Action<getRivOutputPageNumberCompletedEventArgs>)((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, ResourceResult.Error);
                        }
                        return;
                    }

                    var outData = e.Result;
                    var result = e.result1;
                    callback(outData, result);
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the completion lambda from GetRivOutputPageNumber.
        /// </summary>
        private void ServiceProxy_getRivOutputPageNumberCompleted(object sender, getRivOutputPageNumberCompletedEventArgs e)
        {
            (e.UserState as Action<getRivOutputPageNumberCompletedEventArgs>)(e);
        }
    }
}
