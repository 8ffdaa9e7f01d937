/*
 * Sends job-control requests to ServiceProxy's asynchronous calls and reports each outcome through
 * a callback supplied by the caller. These requests read default settings, change job properties
 * and act on jobs, for example deleting, copying, printing or changing priority. Most methods
 * build a key from an operation name and RetryableServiceProxy.cmdId. They pass
 * RetryableServiceProxy.start a lambda that issues the call, with true as the final argument. On
 * completion they call stop with the same key to learn whether a retry is wanted and which action
 * to rerun. On error they either restart that action with false or report an Error result. CopyJob
 * and WaitCopyJob call the proxy directly and map errors to CommunicationError.
 */
using System;
using System.ServiceModel;
using TalviTec.PPSP;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    // ジョブサービスの実装クラスです。
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        // Implementorグループ : ImpostionDefaultJobPropsを取得します。
        public void GetImpositionDefaultJobProps(Action<ServiceResult, PropDict> callback)
        {
            // Written at debug level on every call, before any retry bookkeeping begins.
            Logger.Debug("calling GetImpositionDefaultJobProps");

            // The operation name is joined with the current cmdId. If cmdId formats as 7, the key
            // is "JobService_getImpositionDefaultJobProps_7". The key is computed once and
            // captured by the lambdas, so the retry path reuses this exact string even if cmdId
            // changes later.
            String key = String.Format("JobService_getImpositionDefaultJobProps_{0}", RetryableServiceProxy.cmdId);
            // The lambda given to start is what issues the request. true goes with this first
            // start, while the retry path below passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // This lambda handles completion. Its delegate type is the one the private
                // getImpositionDefaultJobPropsCompleted handler casts the event's UserState to and
                // invokes.
                ServiceProxy.getImpositionDefaultJobPropsAsync(new Action<getImpositionDefaultJobPropsCompletedEventArgs>(e =>
                {
                    // These are placeholders for the out arguments that stop fills in.
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop runs on every completion, whether or not there was an error, so the key
                    // is closed before the outcome is reported or a retry is started. It also
                    // returns whether to retry and which action to rerun.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The full exception text is logged whether or not a retry follows.
                        Logger.Error(e.Error.ToString());

                        // When stop asks for a retry, the callback is not invoked from this
                        // completion.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with the action that stop returned,
                            // passing false where the first start passed true.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // Without a retry, the caller gets Error and a null PropDict, so the
                            // dictionary must not be used before the result is checked.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Reached only when Error is null. The service's status and dictionary are
                        // passed through as they are, so status can still be a non-success value.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : getImpositionDefaultJobPropsCompletedのイベントハンドラです。
        private void ServiceProxy_getImpositionDefaultJobPropsCompleted(object sender, getImpositionDefaultJobPropsCompletedEventArgs e)
        {
            (e.UserState as Action<getImpositionDefaultJobPropsCompletedEventArgs>)(e);
        }

        // Implementorグループ : MySettingsを取得します。
        public void GetDefaultMySettings(String engineType, Action<ServiceResult, PropDict> callback)
        {
            // This is the same debug text as the parameterless overload; the two overloads differ
            // in their keys.
            Logger.Debug("calling GetDefaultMySettings");

            // The key is built from getMySettingsInfo, while the parameterless overload uses
            // getDefaultMySettingsInfo, so the two overloads' keys never match.
            String key = String.Format("JobService_getMySettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // engineType is captured by this lambda and forwarded to the service unchanged,
                // including when it is null or empty.
                ServiceProxy.getMySettingsInfoAsync(engineType, new Action<getMySettingsInfoCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // The key is closed before any branch below runs, and stop reports whether
                    // this failure should be retried.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Each failure is logged, including one that is about to be retried.
                        Logger.Error(e.Error.ToString());

                        // On a retry, the caller's callback is left uncalled by this completion.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retried with the same key and the action from stop; false replaces
                            // the true of the first start.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // On final failure, the result is Error with no settings dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success, status and the settings dictionary come straight from the
                        // completion arguments.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : getMySettingsInfoCompletedのイベントハンドラです。
        private void ServiceProxy_getMySettingsInfoCompleted(object sender, getMySettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getMySettingsInfoCompletedEventArgs>)(e);
        }

        // Implementorグループ : DefaultMySettingsを取得します。
        public void GetDefaultMySettings(Action<ServiceResult, PropDict> callback)
        {
            // Logs the same text as the engineType overload.
            Logger.Debug("calling GetDefaultMySettings");

            // The key prefix getDefaultMySettingsInfo keeps this request's retry state apart from
            // the engineType overload's.
            String key = String.Format("JobService_getDefaultMySettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments are sent; only the completion lambda is passed.
                ServiceProxy.getDefaultMySettingsInfoAsync(new Action<getDefaultMySettingsInfoCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop must run before the error check so that the key is closed on every
                    // outcome.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged before the retry decision is made.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reruns the action returned by stop under the same key, marked with
                            // false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // The caller sees Error and null in place of the default settings.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The service's status and result dictionary reach the caller unchanged.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : getDefaultMySettingsInfoCompletedのイベントハンドラです。
        private void ServiceProxy_getDefaultMySettingsInfoCompleted(object sender, getDefaultMySettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultMySettingsInfoCompletedEventArgs>)(e);
        }

        // Implementorグループ : 編集時の初期値を取得します。
        public void GetDefaultEditableProperty(Action<ServiceResult, PropDict> callback)
        {
            // Logs the call at debug level only.
            Logger.Debug("calling GetDefaultEditableProperty");

            // The key is tied to getDefaultEditablePropertyInfo and to the cmdId read at this
            // moment.
            String key = String.Format("JobService_getDefaultEditablePropertyInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Fetches the initial values for editing; the lambda is the completion handler.
                ServiceProxy.getDefaultEditablePropertyInfoAsync(new Action<getDefaultEditablePropertyInfoCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // Closes the key and collects the retry decision before the outcome is
                    // examined.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Failures are logged before deciding whether to retry.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the key and the action from stop, with false as the
                            // final argument.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // A failure that is not retried is reported as Error with a null
                            // dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success, status and the property dictionary are passed through.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : getDefaultEditablePropertyInfoCompletedのイベントハンドラです。
        private void ServiceProxy_getDefaultEditablePropertyInfoCompleted(object sender, getDefaultEditablePropertyInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultEditablePropertyInfoCompletedEventArgs>)(e);
        }

        // Implementorグループ : サムネイルの有無を取得します。
        public void GetHaveThumbnailInfo(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            // The job id is included in the debug line.
            Logger.Debug("calling getJobProps id={0}", id);

            // The key is built from getHaveThumbnailInfo and the current cmdId.
            String key = String.Format("JobService_getHaveThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // id is captured by the lambda and sent as given.
                ServiceProxy.getHaveThumbnailInfoAsync(id, new Action<getHaveThumbnailInfoCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop runs first, as in the other retrying methods, and reports whether to
                    // retry.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged on every failed completion.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts with the same key and the action from stop, using false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // On final failure, the caller gets Error and a null dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Here Result supplies the ServiceResult and props supplies the
                        // dictionary, unlike the lookups above where status and Result fill those
                        // two roles.
                        callback(e.Result, e.props);

                    }
                }));
            }, true);
        }

        // Implementorグループ : getHaveThumbnailInfoCompletedのイベントハンドラです。
        private void ServiceProxy_getHaveThumbnailInfoCompleted(object sender, getHaveThumbnailInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getHaveThumbnailInfoCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブのプロパティを変更します。
        public void SetJobPrintOptionProps(int clientID, UInt32 id, PropDict props, int setOption, Action<JobPropServiceResult> callback)
        {
            // Logs the target job id.
            Logger.Debug("calling setJobPrintOptionProps id={0}", id);

            // The key combines setJobPrintOptionProps with the current cmdId.
            String key = String.Format("JobService_setJobPrintOptionProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID, id, props and setOption are forwarded unchanged; the service
                // interprets setOption.
                ServiceProxy.setJobPrintOptionPropsAsync(clientID, id, props, setOption, new Action<setJobPrintOptionPropsCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // Ends the key and learns whether a retry is requested.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The error is logged first, whether or not a retry follows.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retries once more through start with the same key and the action
                            // from stop.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // The callback takes a JobPropServiceResult, so failure is reported
                            // with that type's Error value, not ServiceResult.Error.
                            callback(JobPropServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success, e.Result is the JobPropServiceResult the caller receives.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : setJobPrintOptionPropsCompletedのイベントハンドラです。
        private void ServiceProxy_setJobPrintOptionPropsCompleted(object sender, setJobPrintOptionPropsCompletedEventArgs e)
        {
            (e.UserState as Action<setJobPrintOptionPropsCompletedEventArgs>)(e);
        }

        // Implementorグループ : ページ数を設定します。
        public void SetNumOfPages(int clientID, UInt32 id, PropDict props, Action<ServiceResult> callback)
        {
            // Logs the job whose page count is being set.
            Logger.Debug("calling setNumOfPages id={0}", id);

            // The key is built from setNumOfPages and the cmdId read now.
            String key = String.Format("JobService_setNumOfPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The page data travels inside props; clientID and id are sent alongside it.
                ServiceProxy.setNumOfPagesAsync(clientID, id, props, new Action<setNumOfPagesCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop closes the key before the result is inspected.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Each failed completion is logged.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Resubmits under the same key with false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // Without a retry, the outcome collapses to ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's ServiceResult is passed through on success.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : setNumOfPagesCompletedのイベントハンドラです。
        private void ServiceProxy_setNumOfPagesCompleted(object sender, setNumOfPagesCompletedEventArgs e)
        {
            (e.UserState as Action<setNumOfPagesCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブを削除します。
        public void DeleteJob(UInt32 id, bool isForce, Action<ServiceResult> callback)
        {
            // Logs the id of the job being deleted.
            Logger.Debug("calling deleteJob: id={0}", id);

            // The key is built from deleteJob and the current cmdId.
            String key = String.Format("JobService_deleteJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // isForce is passed to the service unchanged; the meaning of forcing is decided
                // there.
                ServiceProxy.deleteJobAsync(id, isForce, new Action<deleteJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // The key is closed and the retry decision is fetched on every completion.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged before branching.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A requested retry reuses the key and the action from stop, with
                            // false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // A failure that is not retried reaches the caller as Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success hands back the service's own ServiceResult.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : deleteJobCompletedのイベントハンドラです。
        private void ServiceProxy_deleteJobCompleted(object sender, deleteJobCompletedEventArgs e)
        {
            (e.UserState as Action<deleteJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブを複製します。
        public void CopyJob(UInt32 id, String jobName, Action<ServiceResult> callback)
        {
            // Logs the id of the source job.
            Logger.Debug("calling copyJob: id={0}", id);

            // Unlike the methods above, no key, start or stop is used, so a failed copy is
            // reported without any retry.
            ServiceProxy.copyJobAsync(id, jobName, new Action<copyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    // Errors map to CommunicationError rather than Error, and nothing is logged on
                    // this path.
                    callback(ServiceResult.CommunicationError);
                }
                else
                {
                    // Only e.status reaches this overload's caller; e.Result is not passed on.
                    callback(e.status);
                }
            }));
        }
        /// <summary>
        /// This overload issues the same copy call but also passes e.Result, a UInt32, to the
        /// caller.
        /// </summary>
        public void CopyJob(UInt32 id, String jobName, Action<UInt32, ServiceResult> callback)
        {
            // Logs the id of the source job.
            Logger.Debug("calling copyJob: id={0}", id);

            // A single request is made with no retry bookkeeping.
            ServiceProxy.copyJobAsync(id, jobName, new Action<copyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    // On error, 0 is passed with CommunicationError, so callers should check the
                    // result before using the number.
                    callback(0, ServiceResult.CommunicationError);
                }
                else
                {
                    // The argument order is e.Result first, then e.status, matching the callback's
                    // UInt32, ServiceResult signature.
                    callback(e.Result, e.status);
                }
            }));
        }

        // Implementorグループ : copyJobCompletedのイベントハンドラです。
        private void ServiceProxy_copyJobCompleted(object sender, copyJobCompletedEventArgs e)
        {
            (e.UserState as Action<copyJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : Job複製完了を通知します。
        public void WaitCopyJob(String jobName, int timeout, Action<ServiceResult> callback)
        {
            // The job name is written into the debug line.
            Logger.Debug("calling waitCopyJob: id={0}", jobName);

            // jobName and timeout are forwarded as given; the service decides the timeout's unit
            // and how expiry is reported.
            ServiceProxy.waitCopyJobAsync(jobName, timeout, new Action<waitCopyJobCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    // Unlike CopyJob, this method logs the exception before reporting failure.
                    Logger.Error(e.Error.ToString());
                    // Failure is reported as CommunicationError, with no retry.
                    callback(ServiceResult.CommunicationError);
                }
                else
                {
                    // Here e.Result is itself the ServiceResult.
                    callback(e.Result);
                }
            }));
        }

        // Implementorグループ : waitCopyJobCompletedのイベントハンドラです。
        private void ServiceProxy_waitCopyJobCompleted(object sender, waitCopyJobCompletedEventArgs e)
        {
            (e.UserState as Action<waitCopyJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブをキャンセルします。
        public void CancelJob(UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id of the job being cancelled.
            Logger.Debug("calling cancelJob: id={0}", id);

            // The key is built from cancelJob and the current cmdId.
            String key = String.Format("JobService_cancelJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Only id is sent; the lambda handles completion.
                ServiceProxy.cancelJobAsync(id, new Action<cancelJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop always runs first, so the key is released before either branch.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged before the retry decision.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retries under the same key with the action from stop and false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // The caller receives Error when no retry is requested.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's result is returned as it is.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : cancelJobCompletedのイベントハンドラです。
        private void ServiceProxy_cancelJobCompleted(object sender, cancelJobCompletedEventArgs e)
        {
            (e.UserState as Action<cancelJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブを解放します。
        public void ReleaseJob(int clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id of the job being released.
            Logger.Debug("calling releaseJob: id={0}", id);

            // The key is built from releaseJob and the current cmdId.
            String key = String.Format("JobService_releaseJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and id are forwarded unchanged.
                ServiceProxy.releaseJobAsync(clientID, id, new Action<releaseJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // Closes the key and reads the retry decision.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Failures are logged at error level.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reruns the action from stop under the same key, with false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // A final failure is reported as Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's ServiceResult is passed through.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : releaseJobCompletedのイベントハンドラです。
        private void ServiceProxy_releaseJobCompleted(object sender, releaseJobCompletedEventArgs e)
        {
            (e.UserState as Action<releaseJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブを再起動します。
        public void RestartJob(UInt32 id, UInt32 restartPage, Action<ServiceResult> callback)
        {
            // Logs the id of the job being restarted.
            Logger.Debug("calling restartJob: id={0}", id);

            // The key is built from restartJob and the current cmdId.
            String key = String.Format("JobService_restartJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // restartPage is sent unchanged; it is not checked against the job's page count
                // here.
                ServiceProxy.restartJobAsync(id, restartPage, new Action<restartJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop closes the key and reports whether to retry.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The error is logged on every failed completion.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retries with the same key, the action from stop and false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // Without a retry, the caller gets Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success, the service's ServiceResult is returned.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : restartJobCompletedのイベントハンドラです。
        private void ServiceProxy_restartJobCompleted(object sender, restartJobCompletedEventArgs e)
        {
            (e.UserState as Action<restartJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブを出力します。
        public void PrintJob(UInt32 id, PropDict props, Action<ServiceResult> callback)
        {
            // Logs the id of the job being printed.
            Logger.Debug("calling printJob: id={0}", id);

            // The key is built from printJob and the current cmdId.
            String key = String.Format("JobService_printJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The print settings in props go to the service together with the id.
                ServiceProxy.printJobAsync(id, props, new Action<printJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // The key is closed and the retry decision is obtained first.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged before branching.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A requested retry restarts under the same key with false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // A final failure is reported as Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's result is passed through.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : printJobCompletedのイベントハンドラです。
        private void ServiceProxy_printJobCompleted(object sender, printJobCompletedEventArgs e)
        {
            (e.UserState as Action<printJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : スプールが完了したジョブをSRQスプール中定着させます。
        public void PromoteJob(UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id of the job being promoted.
            Logger.Debug("calling promoteJob: id={0}", id);

            // The key is built from promoteJob and the current cmdId.
            String key = String.Format("JobService_promoteJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Only id is sent; any check that spooling is finished happens in the service.
                ServiceProxy.promoteJobAsync(id, new Action<promoteJobCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop runs on every completion and returns the retry decision.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Failures are logged before the retry check.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts with the same key and the action from stop, using false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // The caller sees Error when no retry follows.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's ServiceResult reaches the caller unchanged.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : promoteJobCompletedのイベントハンドラです。
        private void ServiceProxy_promoteJobCompleted(object sender, promoteJobCompletedEventArgs e)
        {
            (e.UserState as Action<promoteJobCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブのプリントを優先度を上げます。
        public void RaiseJobPriority(UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id whose priority is being raised.
            Logger.Debug("calling raiseJobPriority: id={0}", id);

            // The key is built from raiseJobPriority and the current cmdId.
            String key = String.Format("JobService_raiseJobPriority_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Each call asks the service once to raise this job's priority.
                ServiceProxy.raiseJobPriorityAsync(id, new Action<raiseJobPriorityCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // Closes the key and reads whether to retry.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged on failure.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retries under the same key with false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // A final failure is reported as Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's result is passed back.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : raiseJobPriorityCompletedのイベントハンドラです。
        private void ServiceProxy_raiseJobPriorityCompleted(object sender, raiseJobPriorityCompletedEventArgs e)
        {
            (e.UserState as Action<raiseJobPriorityCompletedEventArgs>)(e);
        }

        // Implementorグループ : ジョブのプリントを優先度を下げる
        public void LowerJobPriority(UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id whose priority is being lowered.
            Logger.Debug("calling lowerJobPriority: id={0}", id);

            // The key is built from lowerJobPriority and the current cmdId.
            String key = String.Format("JobService_lowerJobPriority_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // This mirrors RaiseJobPriority, calling lowerJobPriorityAsync instead.
                ServiceProxy.lowerJobPriorityAsync(id, new Action<lowerJobPriorityCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop closes the key before the outcome is examined.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // Errors are logged before branching.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reruns the action from stop under the same key, with false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // Without a retry, the caller receives Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success, the service's ServiceResult is returned.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : lowerJobPriorityCompletedのイベントハンドラです。
        private void ServiceProxy_lowerJobPriorityCompleted(object sender, lowerJobPriorityCompletedEventArgs e)
        {
            (e.UserState as Action<lowerJobPriorityCompletedEventArgs>)(e);
        }

        // Implementorグループ : プルーフ印刷を行います。
        public void ProofPrint(int clientID, UInt32 id, Action<UInt32, ServiceResult> callback)
        {
            // Logs the id of the job being proof printed.
            Logger.Debug("calling proofPrint: id={0}", id);

            // The key is built from proofPrint and the current cmdId.
            String key = String.Format("JobService_proofPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and id are sent; the completion lambda receives a UInt32 result and a
                // status.
                ServiceProxy.proofPrintAsync(clientID, id, new Action<proofPrintCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // The key is closed and the retry decision is taken before branching.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The exception is logged on each failure.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retries with the same key, the action from stop and false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // On final failure, 0 is paired with Error, so the number is
                            // meaningful only when the result indicates success.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result fills the UInt32 and e.status the ServiceResult, in that order.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        // Implementorグループ : proofPrintCompletedのイベントハンドラです。
        private void ServiceProxy_proofPrintCompleted(object sender, proofPrintCompletedEventArgs e)
        {
            (e.UserState as Action<proofPrintCompletedEventArgs>)(e);
        }

        // Implementorグループ : 優先して印刷を行います。
        public void RushPrint(int clientID, UInt32 id, Action<ServiceResult> callback)
        {
            // Logs the id of the job given rush priority.
            Logger.Debug("calling rushPrint: id={0}", id);

            // The key is built from rushPrint and the current cmdId.
            String key = String.Format("JobService_rushPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // clientID and id are forwarded unchanged.
                ServiceProxy.rushPrintAsync(clientID, id, new Action<rushPrintCompletedEventArgs>(e =>
                {
                    var isRetry = false;
                    System.Action onRetry = null;
                    // stop runs first and returns whether to retry.
                    RetryableServiceProxy.stop(key, out isRetry, out onRetry);

                    if (e.Error != null)
                    {
                        // The error is logged before the retry decision.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with the action from stop, using false.
                            RetryableServiceProxy.start(key, onRetry, false);
                        }
                        else
                        {
                            // Without a retry, the caller is told Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's ServiceResult is passed through on success.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        // Implementorグループ : rushPrintCompletedのイベントハンドラです。
        private void ServiceProxy_rushPrintCompleted(object sender, rushPrintCompletedEventArgs e)
        {
            (e.UserState as Action<rushPrintCompletedEventArgs>)(e);
        }
    }
}
