/*
 * Sends the general service's platform, version, logon and console-log requests to the server
 * through the asynchronous ServiceProxy and turns each reply into a callback. Each public method
 * builds a key from the request name and RetryableServiceProxy.cmdId. It hands
 * RetryableServiceProxy.start a lambda that makes the call. In the completion lambda it first
 * calls stop with the same key, which tells it whether a retry is allowed and which action to
 * repeat. A transport error either restarts that action with false or reports ServiceResult.Error,
 * while a reply passes its status and data through. The private ...Completed handlers run the
 * completion lambda that each ...Async call was given as its user state.
 */
using System;

using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Security;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        public void DeleteAllPlatformResponseInfo(Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteAllPlatformResponseInfo");

            // cmdId is read once, here; the key string is captured by the completion lambda, so
            // stop and the restart both refer to the entry that this start opened.
            string key = String.Format("GeneralService_DeleteAllPlatformResponseInfo_{0}", RetryableServiceProxy.cmdId);
            // The first attempt passes true; the repeat below passes false.
            RetryableServiceProxy.start(key, () =>
                {
                    ServiceProxy.deleteAllPlatformResponseInfoAsync(new deleteAllPlatformResponseInfo(),
                        new Action<deleteAllPlatformResponseInfoCompletedEventArgs>(e =>
                        {
                            bool retryable;
                            Action retry;
                            // stop has to run before either branch: it closes the key's entry and
                            // gives back retryable and the action to repeat, which the error
                            // branch needs.
                            RetryableServiceProxy.stop(key, out retryable, out retry);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                if (retryable)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // Restarts the request under the same key; callback is not
                                    // called now but left for the repeated request's own
                                    // completion.
                                    RetryableServiceProxy.start(key, retry, false);
                                }
                                else
                                {
                                    // With no retry left, a transport error becomes
                                    // ServiceResult.Error for the caller.
                                    callback(ServiceResult.Error);
                                }
                            }
                            else
                            {
                                // Unlike the other requests here, this reply carries its outcome
                                // in result, not status.
                                callback(e.Result.result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// Casts UserState back to the completion Action passed to
        /// deleteAllPlatformResponseInfoAsync and runs it with these event args.
        /// </summary>
        private void ServiceProxy_deleteAllPlatformResponseInfoCompleted(object sender, deleteAllPlatformResponseInfoCompletedEventArgs e)
        {
            ((Action<deleteAllPlatformResponseInfoCompletedEventArgs>)e.UserState).Invoke(e);
        }

        public void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getVersionInfo");

            #region SameCommandRetry
            // With cmdId 7 the key is GeneralService_getVersionInfo_7; the same string is used for
            // start, stop and the retry.
            var eventKey = string.Format("GeneralService_{0}_{1}", "getVersionInfo", RetryableServiceProxy.cmdId);
            // Only the two-argument start is used here, unlike the true passed on
            // DeleteAllPlatformResponseInfo's first attempt.
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getVersionInfoAsync(new getVersionInfo { props = propDict }
                    , new Action<getVersionInfoCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        // Only a transport-level error (e.Error) triggers a retry. A server reply
                        // with a failure status goes straight to the callback as e.Result.status.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                            else
                            {

                                // No props are passed on failure, so the callback gets null props
                                // together with ServiceResult.Error.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // A server-side failure still arrives here, as e.Result.status with
                            // whatever props the reply holds.
                            callback(e.Result.status, e.Result.props);
                        }
                    }))
            );
            #endregion
        }
        private void ServiceProxy_getVersionInfoCompleted(object sender, getVersionInfoCompletedEventArgs e)
        {
            // Recovers the completion lambda that getVersionInfoAsync was given as its user state.
            var callback = e.UserState as Action<getVersionInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Same retry pattern as GetVersionInfo.
        /// </summary>
        public void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getAllPlatformInfo");

            #region SameCommandRetry
            // With cmdId 7 the key is GeneralService_getAllPlatformInfo_7.
            var eventKey = string.Format("GeneralService_{0}_{1}", "getAllPlatformInfo", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getAllPlatformInfoAsync(new getAllPlatformInfo { props = paramDict }
                    , new Action<getAllPlatformInfoCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                            else
                            {
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // paramDict is sent as the request's props, and the reply's props are
                            // handed back unchanged.
                            callback(e.Result.status, e.Result.props);
                        }
                    }))
            );
            #endregion
        }

        private void ServiceProxy_getAllPlatformInfoCompleted(object sender, getAllPlatformInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getAllPlatformInfoCompletedEventArgs>;
            callback(e);
        }

        public void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getPlatformInfo");

            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "getPlatformInfo", RetryableServiceProxy.cmdId);
            // Only clientType is sent; the reply's status and props go straight to the callback.
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getPlatformInfoAsync(new getPlatformInfo { clientType = clientType }
                    , new Action<getPlatformInfoCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                            else
                            {
                                // A failed call gives the callback null props.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            callback(e.Result.status, e.Result.props);
                        }
                    }))
            );
            #endregion
        }

        private void ServiceProxy_getPlatformInfoCompleted(object sender, getPlatformInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPlatformInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Nothing is reported back: callback is not invoked on any path, and once no retry is left
        /// a transport error is only logged.
        /// </summary>
        public void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback)
        {
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "AddConsoleLog", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
            {
                // Read inside the lambda, so a retry sends the user logged on when the retry runs,
                // not at the first call.
                string userName = SystemState.LogonState.CurrentUserName;
                ServiceProxy.addConsoleLogAsync(new addConsoleLog { userName = userName, section = section, msgNum = msgNum, param = param }
                    , new Action<addConsoleLogCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                        }
                    }));
            }
            );
            #endregion
        }

        private void ServiceProxy_addConsoleLogCompleted(object sender, addConsoleLogCompletedEventArgs e)
        {
            var callback = e.UserState as Action<addConsoleLogCompletedEventArgs>;
            // The call is skipped when UserState is not an addConsoleLog completion action.
            if (callback != null)
            {
                callback(e);
            }
        }

        public void Logon(string username, string password, Action<ServiceResult, uint> callback)
        {
            // Only the user name is logged; the password never reaches the log.
            Logger.Debug("calling logon: user={0}", username);
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "logon", RetryableServiceProxy.cmdId);
            // The password is encoded with BasicEncryption.Encode inside the lambda, so a retry
            // encodes it again from the same plain string.
            RetryableServiceProxy.start(eventKey, () =>
ServiceProxy.logonAsync(new logon { username = username, password = BasicEncryption.Encode(password) }
                , new Action<logonCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", eventKey);
                            RetryableServiceProxy.start(eventKey, retryCallback, false);
                        }
                        else
                        {
                            // A failed call reports logon level 0.
                            callback(ServiceResult.Error, 0);
                        }
                    }
                    else
                    {
                        // The reply's logon level is passed on together with its status.
                        callback(e.Result.status, e.Result.logonLevel);
                    }
                }))
            );
           #endregion
        }

        private void ServiceProxy_logonCompleted(object sender, logonCompletedEventArgs e)
        {
            var callback = e.UserState as Action<logonCompletedEventArgs>;
            callback(e);
        }

    }
}
