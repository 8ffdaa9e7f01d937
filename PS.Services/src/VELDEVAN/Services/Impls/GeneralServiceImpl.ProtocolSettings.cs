/*
 * Wraps a set of get and set calls on ServiceProxy in one asynchronous retry-and-callback pattern
 * and reports each outcome only through a callback the caller supplies. Each public method builds
 * a key from an operation name plus RetryableServiceProxy.cmdId. It then hands
 * RetryableServiceProxy.start a lambda that fills a request object and calls the matching Async
 * proxy method, passing a completion lambda along as that call's user state. The matching private
 * Completed handler takes that lambda back out of e.UserState and runs it, which joins the proxy's
 * completion to the per-call logic. The completion lambda asks RetryableServiceProxy.stop whether
 * a retry is allowed: on error it either restarts with the action stop returns or calls back with
 * ServiceResult.Error, and on success it passes the reply's fields straight through.
 */
using System;
using System.Collections.Concurrent;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region 服务通信设定（存储服务器通信设定值）

        /// <summary>
        /// Sends props and array to the server in one request and reports only a ServiceResult.
        /// Every public method below repeats this shape. The method returns as soon as start has
        /// been called, so the callback is the caller's only way to learn the outcome. Each
        /// completion that does not lead to a retry triggers exactly one callback.
        /// </summary>
        public void SetServerCommunicationSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetServerCommunicationSettingsInfo");
            // The key is built once, before start, so the first attempt and any retry use the same
            // key; with a cmdId of 7 it would read
            // "GeneralService_setServerCommunicationSettingsInfo_7". Keys from separate calls
            // differ only if cmdId has changed between them.
            var key = string.Format("GeneralService_setServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            // The lambda is handed to start rather than run here, with true as the third argument;
            // the retry path below passes false together with the action that stop returns.
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setServerCommunicationSettingsInfo();
                // props goes into the request's props field and array into pArray; neither is
                // checked for null before sending.
                proxyParm.props = props;
                proxyParm.pArray = array;
                // The second argument is the completion lambda itself; the proxy carries it as
                // user state, and ServiceProxy_setServerCommunicationSettingsInfoCompleted casts
                // it back and invokes it.
                ServiceProxy.setServerCommunicationSettingsInfoAsync(proxyParm, new Action<setServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action retryAction;
                    // stop runs on every completion, success or failure, and before any callback.
                    // It is the only source of retry and retryAction, so the error branch below
                    // depends on it.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);

                    // Only an exception reported on the completion args leads here. A reply whose
                    // result is itself a failure code takes the success path and reaches the
                    // callback unchanged.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            // The log text marks this as the single retry; whether another is
                            // allowed is decided by stop, since this code only acts on the flag it
                            // returns.
                            Logger.Info("{0} retry(only once)", key);
                            // No callback is made on this path, so the caller hears nothing from
                            // this failed attempt.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Failure result once no retry is left; the exception text has already
                            // been logged above.
                            callback(ServiceResult.Error);
                        }

                        // The return keeps a failed completion away from the line below, where
                        // reading e.Result on errored completion args would throw.
                        return;
                    }
                    // The reply's result field is passed through without inspection.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Links the proxy's completion to the per-call lambda. e.UserState must hold an Action of
        /// exactly this event-args type, because the as cast yields null for anything else and the
        /// invocation would then throw.
        /// </summary>
        private void ServiceProxy_setServerCommunicationSettingsInfoCompleted(object sender, setServerCommunicationSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setServerCommunicationSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region 一般信息设定

        /// <summary>
        /// Same pattern with a props-only request. The callback takes (props, status) in that
        /// order, like GetUserInfo and SetUserInfo. The other getters put the status first.
        /// </summary>
        public void GetDefaultInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetDefaultInfo");
            var key = string.Format("GeneralService_GetDefaultInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getDefaultInfo();
                // The caller's props is the whole request; nothing else is set on getDefaultInfo.
                proxyParm.props = props;
                ServiceProxy.getDefaultInfoAsync(proxyParm, new Action<getDefaultInfoCompletedEventArgs>(e =>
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
                            // On final failure props is null, so callers must null-check before
                            // reading the returned dictionary.
                            callback(null, ServiceResult.Error);
                        }

                        return;
                    }
                    // Both values come from the reply as is; a completion without an exception can
                    // still carry a failing status.
                    callback(e.Result.props, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Recovers the lambda given to getDefaultInfoAsync and passes it these args; error
        /// handling happens inside that lambda, not here.
        /// </summary>
        private void ServiceProxy_GetDefaultInfoCompleted(object sender, getDefaultInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getDefaultInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Same shape as GetDefaultInfo against the getUserInfo operation: props in, (props,
        /// status) out, and null props together with Error on final failure.
        /// </summary>
        public void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetUserInfo");
            var key = string.Format("GeneralService_GetUserInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getUserInfo();
                // Only props is sent; any filtering of which user is read depends on what the
                // caller puts in it.
                proxyParm.props = props;
                ServiceProxy.getUserInfoAsync(proxyParm, new Action<getUserInfoCompletedEventArgs>(e =>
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
                            // The retry reuses the key built at the top of this call, so both
                            // attempts are logged under the same name.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, ServiceResult.Error);
                        }

                        return;
                    }
                    // The server's dictionary is returned rather than the one the caller passed
                    // in.
                    callback(e.Result.props, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getUserInfo completions to the per-call lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_GetUserInfoCompleted(object sender, getUserInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getUserInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Writes user info but first requires a non-empty "LogonUser" entry. The check runs before
        /// a key is built or start is called, so a rejected call never reaches the server or
        /// RetryableServiceProxy.
        /// </summary>
        public void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetUserInfo");
            // Contains is checked first, so Get is reached only for a key that is present. An
            // entry holding null or an empty string fails IsNullOrEmpty and is rejected the same
            // way as a missing one. Example: props with LogonUser set to "" leads to an Error
            // callback and no request.
            if (!props.Contains("LogonUser") || string.IsNullOrEmpty(props.Get<string>("LogonUser")))
            {//如果登录用户名为空,不调用接口设定,直接返回
                Logger.Error("LogonUserName is Null!!");
                // This early callback runs synchronously, before SetUserInfo returns, and hands
                // back an empty PropDict. The failure path below hands back null, so callers must
                // handle both.
                callback(new PropDict(), ServiceResult.Error);

                return;
            }

            var key = string.Format("GeneralService_setUserInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setUserInfo();
                // The whole props, including LogonUser, is sent unchanged.
                proxyParm.props = props;
                ServiceProxy.setUserInfoAsync(proxyParm, new Action<setUserInfoCompletedEventArgs>(e =>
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
                            // This null differs from the empty dictionary returned by the
                            // validation failure above.
                            callback(null, ServiceResult.Error);
                        }

                        return;
                    }
                    // The callback receives the dictionary the server sends back, not the one that
                    // was sent.
                    callback(e.Result.props, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setUserInfo completions to the per-call lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setUserInfoCompleted(object sender, setUserInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setUserInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region JDF连接信息

        /// <summary>
        /// Reads one dictionary and one array in a single call. The callback order is (status,
        /// props, pArray), and on final failure both collections are null.
        /// </summary>
        public void GetJdfNetworkSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetJdfNetworkSettingsInfo");
            var key = string.Format("GeneralService_getJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No fields are set, so a default-constructed getJdfNetworkSettingsInfo request is
                // sent.
                var proxyParm = new VELDEVAN.PrintService.getJdfNetworkSettingsInfo();
                ServiceProxy.getJdfNetworkSettingsInfoAsync(proxyParm, new Action<getJdfNetworkSettingsInfoCompletedEventArgs>(e =>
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
                            // All three arguments are filled even on failure so the callback
                            // signature stays the same; only the status is meaningful here.
                            callback(ServiceResult.Error, null, null);
                        }

                        return;
                    }
                    // The status comes first, then the dictionary and the array, all taken from
                    // the reply unchanged.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getJdfNetworkSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getJdfNetworkSettingsInfoCompleted(object sender, getJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getJdfNetworkSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Write counterpart of GetJdfNetworkSettingsInfo: props and array go into the request's
        /// props and pArray, and only the reply's result is reported back.
        /// </summary>
        public void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetJdfNetworkSettingsInfo");
            var key = string.Format("GeneralService_setJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setJdfNetworkSettingsInfo();
                proxyParm.props = props;
                // The array is sent alongside the dictionary in the same request, so both are
                // written by one server call.
                proxyParm.pArray = array;
                ServiceProxy.setJdfNetworkSettingsInfoAsync(proxyParm, new Action<setJdfNetworkSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    // A set reply carries no data back, only result.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setJdfNetworkSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setJdfNetworkSettingsInfoCompleted(object sender, setJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setJdfNetworkSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region FTP服务设定

        /// <summary>
        /// Reads one dictionary and two arrays. The callback receives status, props, uArray and
        /// then cArray, and on final failure all three collections are null.
        /// </summary>
        public void GetFtpSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("calling GetFtpSettingsInfo");
            var key = string.Format("GeneralService_getFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // An empty request, as with the other parameterless getters.
                var proxyParm = new VELDEVAN.PrintService.getFtpSettingsInfo();
                ServiceProxy.getFtpSettingsInfoAsync(proxyParm, new Action<getFtpSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error, null, null, null);
                        }

                        return;
                    }
                    // uArray comes before cArray here; SetFtpSettingsInfo expects them in the same
                    // positions.
                    callback(e.Result.status, e.Result.props, e.Result.uArray, e.Result.cArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getFtpSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getFtpSettingsInfoCompleted(object sender, getFtpSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getFtpSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Write counterpart of GetFtpSettingsInfo, taking two arrays instead of one.
        /// </summary>
        public void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFtpSettingsInfo");
            var key = string.Format("GeneralService_setFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setFtpSettingsInfo();
                proxyParm.props = props;
                // array1 becomes uArray and array2 becomes cArray, matching the order
                // GetFtpSettingsInfo returns them, so arrays read there can be passed back here in
                // the same positions.
                proxyParm.uArray = array1;
                proxyParm.cArray = array2;
                ServiceProxy.setFtpSettingsInfoAsync(proxyParm, new Action<setFtpSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    // Only result is reported; the arrays sent are not echoed back.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setFtpSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setFtpSettingsInfoCompleted(object sender, setFtpSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setFtpSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region FTP客户端设定

        /// <summary>
        /// Same shape as GetJdfNetworkSettingsInfo: an empty request, with (status, props, pArray)
        /// out and nulls on final failure.
        /// </summary>
        public void GetFtpClientSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetFtpClientSettingsInfo");
            var key = string.Format("GeneralService_getFtpClientSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getFtpClientSettingsInfo();
                ServiceProxy.getFtpClientSettingsInfoAsync(proxyParm, new Action<getFtpClientSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error, null, null);
                        }

                        return;
                    }
                    // The single array from this reply arrives in pArray, unlike the two-array FTP
                    // getter above.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getFtpClientSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getFtpClientSettingsInfoCompleted(object sender, getFtpClientSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getFtpClientSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Writes props and array in one request via setFtpClientSettingsInfo and reports only the
        /// result.
        /// </summary>
        public void SetFtpClientSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFtpClientSettingsInfo");
            var key = string.Format("GeneralService_setFtpClientSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setFtpClientSettingsInfo();
                proxyParm.props = props;
                proxyParm.pArray = array;
                ServiceProxy.setFtpClientSettingsInfoAsync(proxyParm, new Action<setFtpClientSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    // The reply's result is handed on as is.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setFtpClientSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setFtpClientSettingsInfoCompleted(object sender, setFtpClientSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setFtpClientSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region Service settings

        /// <summary>
        /// Logs its call at Info rather than Debug, as SetOneBitTiffSettingsInfo does, so these two
        /// calls still appear when Debug output is off. The reply has only props and no array, so
        /// the callback is (status, props).
        /// </summary>
        public void GetOneBitTiffSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Info("calling GetOneBitTiffSettingsInfo");
            var key = string.Format("GeneralService_getOneBitTiffSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getOneBitTiffSettingsInfo();
                ServiceProxy.getOneBitTiffSettingsInfoAsync(proxyParm, new Action<getOneBitTiffSettingsInfoCompletedEventArgs>(e =>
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
                            // Final failure yields (Error, null).
                            callback(ServiceResult.Error, null);
                        }

                        return;
                    }
                    // Only status and props are read from the reply.
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getOneBitTiffSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getOneBitTiffSettingsInfoCompleted(object sender, getOneBitTiffSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getOneBitTiffSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Sends a dictionary only, with no array, and reports the reply's result; like the getter
        /// above, it logs at Info.
        /// </summary>
        public void SetOneBitTiffSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Info("calling SetOneBitTiffSettingsInfo");
            var key = string.Format("GeneralService_setOneBitTiffSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setOneBitTiffSettingsInfo();
                // props is the only request field set.
                proxyParm.props = props;
                ServiceProxy.setOneBitTiffSettingsInfoAsync(proxyParm, new Action<setOneBitTiffSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    // The result is passed through unchanged, even when it is a failure code.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setOneBitTiffSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setOneBitTiffSettingsInfoCompleted(object sender, setOneBitTiffSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setOneBitTiffSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region LPR Server settings

        /// <summary>
        /// Reads one dictionary and one array with an empty request; the callback is (status,
        /// props, pArray), with nulls on final failure.
        /// </summary>
        public void GetLprSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetLprSettingsInfo");
            var key = string.Format("GeneralService_getLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getLprSettingsInfo();
                ServiceProxy.getLprSettingsInfoAsync(proxyParm, new Action<getLprSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error, null, null);
                        }

                        return;
                    }
                    // Reply fields are handed over in the same order as the other single-array
                    // getters.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getLprSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getLprSettingsInfoCompleted(object sender, getLprSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getLprSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Write counterpart of GetLprSettingsInfo: props into props, array into pArray, with only
        /// result reported.
        /// </summary>
        public void SetLprSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetLprSettingsInfo");
            var key = string.Format("GeneralService_setLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setLprSettingsInfo();
                proxyParm.props = props;
                proxyParm.pArray = array;
                ServiceProxy.setLprSettingsInfoAsync(proxyParm, new Action<setLprSettingsInfoCompletedEventArgs>(e =>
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
                            // With no retry left, only a bare Error status reaches the caller; the
                            // exception detail stays in the log.
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setLprSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_setLprSettingsInfoCompleted(object sender, setLprSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setLprSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion

        #region RAWPORT settings

        /// <summary>
        /// Reads one dictionary and one array with an empty request, following the same layout as
        /// GetLprSettingsInfo.
        /// </summary>
        public void GetRawSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetRawSettingsInfo");
            var key = string.Format("GeneralService_getRawSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.getRawSettingsInfo();
                ServiceProxy.getRawSettingsInfoAsync(proxyParm, new Action<getRawSettingsInfoCompletedEventArgs>(e =>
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
                            // The retried attempt runs under the same key and with false as
                            // start's third argument.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null, null);
                        }

                        return;
                    }
                    // The status comes first, then props and pArray, as read from the reply.
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getRawSettingsInfo completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getRawSettingsInfoCompleted(object sender, getRawSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<getRawSettingsInfoCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Write counterpart of GetRawSettingsInfo: props and array are sent together and only the
        /// result is reported.
        /// </summary>
        public void SetRawSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetRawSettingsInfo");
            var key = string.Format("GeneralService_setRawSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var proxyParm = new VELDEVAN.PrintService.setRawSettingsInfo();
                proxyParm.props = props;
                // array fills pArray, the same field GetRawSettingsInfo returns its array in.
                proxyParm.pArray = array;
                ServiceProxy.setRawSettingsInfoAsync(proxyParm, new Action<setRawSettingsInfoCompletedEventArgs>(e =>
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
                            callback(ServiceResult.Error);
                        }

                        return;
                    }
                    // Reached only when e.Error is null; the result is passed on without
                    // inspection.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setRawSettingsInfo completions to the lambda carried in UserState; a
        /// UserState of any other type would make the cast yield null and the call throw.
        /// </summary>
        private void ServiceProxy_setRawSettingsInfoCompleted(object sender, setRawSettingsInfoCompletedEventArgs e)
        {
            var action = e.UserState as Action<setRawSettingsInfoCompletedEventArgs>;
            action(e);
        }
        #endregion
    }
}
