/*
 * Sends an error-list request and three kinds of error-reset requests for a device identified by
 * iotId, and reports a ServiceResult to the caller. The constructor subscribes one completion
 * handler per operation to the ServiceProxy events. Each handler forwards the completed call to
 * the lambda carried in its UserState. Each public method registers its request under a key built
 * from the operation name and RetryableServiceProxy.cmdId. The lambda stops that key and resends
 * once when stop reports a retry; otherwise it returns ServiceResult.Error on failure or the
 * server's result on success.
 */
using System;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// エラー連携用 サービス
    /// </summary>
    public class ErrorServiceImpl : ServiceBase, IErrorService
    {
        /// <summary>
        /// These subscriptions connect each proxy completion event to the forwarder that runs the
        /// per-call lambda, which is the only place the callbacks below are invoked.
        /// </summary>
        public ErrorServiceImpl() : base()
        {
            ServiceProxy.requestErrorListCompleted += this.ServiceProxy_requestErrorListCompleted;
            ServiceProxy.resetDeviceErrorCompleted += this.ServiceProxy_resetDeviceErrorCompleted;
            ServiceProxy.resetTaskErrorCompleted += this.ServiceProxy_resetTaskErrorCompleted;
            ServiceProxy.resetAllErrorCompleted += this.ServiceProxy_resetAllErrorCompleted;
        }

        /// <summary>
        /// エラー要求 送信
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="callback">コールバック</param>
        public void RequestErrorList(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling requestErrorListAsync");
            // The key string is built once, so stop and the retry registration inside the lambda
            // both use the same entry.
            string key = string.Format("ErrorService_requestErrorList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key , () =>
            {
                requestErrorList param = new requestErrorList();
                param.iotId = iotId;
                // The lambda is the user state handed back to
                // ServiceProxy_requestErrorListCompleted.
                ServiceProxy.requestErrorListAsync(param, new Action<requestErrorListCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    // stop runs on every completion before any branch, so the registered entry is
                    // cleared whether the call succeeded or failed.
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A retry re-registers the saved action with false and returns without
                        // calling back, so the caller is notified once, by the retried attempt.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // Timeouts and other exceptions are not distinguished here; both give
                        // ServiceResult.Error.
                        callback(ServiceResult.Error);
                        return;
                    }
                    else
                    {
                        // Only the reply's result field reaches the caller; no other part of the
                        // reply is passed through this callback.
                        callback(e.Result.result);
                    }
                }));
            } , true );
        }
        /// <summary>
        /// Runs the lambda from UserState; a UserState of another type makes the as-cast null and
        /// the call throw.
        /// </summary>
        void ServiceProxy_requestErrorListCompleted(object sender, requestErrorListCompletedEventArgs e)
        {
            (e.UserState as Action<requestErrorListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// デバイスエラー解除要求 送信
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="errAry">解除対象のエラーリスト</param>
        /// <param name="callback">コールバック</param>
        public void ResetDeviceError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetDeviceErrorAsync");
            string key = string.Format("ErrorService_resetDeviceError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                resetDeviceError param = new resetDeviceError();
                param.iotId = iotId;
                // errAry is sent as given; this class does not check it for null or emptiness.
                param.errAry = errAry;
                ServiceProxy.resetDeviceErrorAsync(param, new Action<resetDeviceErrorCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            } , true );
        }
        /// <summary>
        /// Runs the per-call lambda carried in UserState for a device error reset.
        /// </summary>
        void ServiceProxy_resetDeviceErrorCompleted(object sender, resetDeviceErrorCompletedEventArgs e)
        {
            (e.UserState as Action<resetDeviceErrorCompletedEventArgs>)(e);
        }

        /// <summary>
        /// タスクエラー解除要求
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="errAry">解除対象のエラーリスト</param>
        /// <param name="callback">コールバック</param>
        public void ResetTaskError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetTaskErrorAsync");
            string key = string.Format("ErrorService_resetTaskError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key , () =>
            {
                resetTaskError param = new resetTaskError();
                param.iotId = iotId;
                // ResetTaskError differs from ResetDeviceError only in request type and key
                // prefix.
                param.errAry = errAry;
                ServiceProxy.resetTaskErrorAsync(param, new Action<resetTaskErrorCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            } , true );
        }
        /// <summary>
        /// Runs the per-call lambda carried in UserState for a task error reset.
        /// </summary>
        void ServiceProxy_resetTaskErrorCompleted(object sender, resetTaskErrorCompletedEventArgs e)
        {
            (e.UserState as Action<resetTaskErrorCompletedEventArgs>)(e);
        }

        /// <summary>
        /// すべてエラー解除要求
        /// </summary>
        /// <param name="iotId">iotId</param>
        /// <param name="errAry">解除対象のエラーリスト</param>
        /// <param name="callback">コールバック</param>
        public void ResetAllError(uint iotId, PropArray errAry, Action<ServiceResult> callback)
        {
            Logger.Debug("calling resetAllErrorAsync");
            string key = string.Format("ErrorService_resetAllError_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                resetAllError param = new resetAllError();
                param.iotId = iotId;
                // The errAry argument is forwarded with this request too.
                param.errAry = errAry;
                ServiceProxy.resetAllErrorAsync(param, new Action<resetAllErrorCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            } , true );
        }
        /// <summary>
        /// Runs the per-call lambda carried in UserState for a reset of all errors.
        /// </summary>
        void ServiceProxy_resetAllErrorCompleted(object sender, resetAllErrorCompletedEventArgs e)
        {
            (e.UserState as Action<resetAllErrorCompletedEventArgs>)(e);
        }
    }
}
