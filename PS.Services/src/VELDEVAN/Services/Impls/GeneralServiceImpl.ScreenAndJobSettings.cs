/*
 * Wraps remote settings calls in one callback-based pattern: deleting an LCDS header, and reading,
 * reading defaults of, or writing the logon mode, job log, account, screen, job and printer
 * preference settings. Each public method logs, builds a command key from a fixed prefix plus
 * RetryableServiceProxy.cmdId, and passes RetryableServiceProxy.start an action that fills a
 * request and calls the matching ServiceProxy ...Async method with a typed completion lambda. That
 * lambda first calls stop with the same key, then restarts the action stop returns, reports
 * ServiceResult.Error, or forwards the server's status and data to the caller. The private
 * ...Completed handlers cast an event's UserState to that Action type and invoke it. Results
 * arrive only through callbacks, and no member keeps state of its own.
 */
using System;
using System.Windows;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using System.Collections.ObjectModel;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {

        #region handle editLcdsHeader

        /// <summary>
        /// Takes the caller's completion lambda out of UserState and runs it with the event args.
        /// If UserState is null or is not an Action&lt;editLcdsHeaderCompletedEventArgs&gt;, the as
        /// cast yields null and the invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_editLcdsHeaderCompleted(object sender, editLcdsHeaderCompletedEventArgs e)
        {
            (e.UserState as Action<editLcdsHeaderCompletedEventArgs>)(e);
        }

        #endregion

        #region handle deleteLcdsHeader

        /// <summary>
        /// Asks the server to delete the header named by headerString and reports the server's
        /// ServiceResult through callback. The method returns at once, and callback runs later from
        /// inside the completion lambda.
        /// </summary>
        public void DeleteLcdsHeader(string headerString, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteLcdsHeader");

            // The key is built once per call and captured by both lambdas below, so start, stop
            // and any restart use the same string. Unlike every other key here, its prefix is
            // SystemSetting_ rather than GeneralService_.
            string cmd = string.Format("SystemSetting_deleteLcdsHeader_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                // The request is created inside the start action, so each run of that action
                // builds a fresh request from the captured headerString.
                var request = new deleteLcdsHeader();
                request.headerString = headerString;
                // The cast fixes the lambda to Action<deleteLcdsHeaderCompletedEventArgs>, the
                // exact type that ServiceProxy_deleteLcdsHeaderCompleted casts UserState back to.
                ServiceBase.ServiceProxy.deleteLcdsHeaderAsync(request, (Action<deleteLcdsHeaderCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    // stop runs first on every completion, success or error, because both branches
                    // depend on its outputs and a restart needs the action it hands back in re.
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On error there are two outcomes. When isLastTime is true, re is started
                        // again under the same key with false as the last argument, where the
                        // first start passed true, and callback is not called yet. Otherwise
                        // callback gets ServiceResult.Error. For example, a first failure with
                        // isLastTime true logs the retry and restarts; if that attempt fails too
                        // and stop then reports false, the caller finally sees Error.
                        if (isLastTime)
                        {
                            // The cmd string fills the {0} slot, so the log line names the exact
                            // key being restarted.
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards the server's own result unchanged, so callback can
                        // still receive a non-success value that the server decided on.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// The same UserState unwrapping as the edit handler, here typed to
        /// deleteLcdsHeaderCompletedEventArgs, so only lambdas cast to that type can be run by it.
        /// </summary>
        private void ServiceProxy_deleteLcdsHeaderCompleted(object sender, deleteLcdsHeaderCompletedEventArgs e)
        {
            (e.UserState as Action<deleteLcdsHeaderCompletedEventArgs>)(e);
        }

        #endregion

        #region logon mode settings

        /// <summary>
        /// Reads the current logon mode settings. On success callback receives e.Result.status and
        /// e.Result.props. On a failure that is not restarted, it receives ServiceResult.Error and
        /// null.
        /// </summary>
        public void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetLogonModeSettingsInfo");

            string cmd = string.Format("GeneralService_getLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                // The request carries no fields, so the reply depends only on the server.
                var request = new getLogonModeSettingsInfo();

                ServiceBase.ServiceProxy.getLogonModeSettingsInfoAsync(request, (Action<getLogonModeSettingsInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            // Callers must be ready for a null PropDict, because this branch
                            // passes null in place of settings.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Get replies expose status, while Set replies expose result. Both are
                        // passed through as the ServiceResult.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action&lt;getLogonModeSettingsInfoCompletedEventArgs&gt; found in UserState.
        /// </summary>
        private void ServiceProxy_getLogonModeSettingsInfoCompleted(object sender, getLogonModeSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getLogonModeSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends props as the new logon mode settings and reports only a ServiceResult, not the
        /// stored values.
        /// </summary>
        public void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetLogonModeSettingsInfo");

            string cmd = string.Format("GeneralService_setLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new setLogonModeSettingsInfo();
                // The captured props variable is read each time the start action builds a request,
                // so a restarted attempt sends whatever that variable refers to at that moment.
                request.props = props;

                ServiceBase.ServiceProxy.setLogonModeSettingsInfoAsync(request, (Action<setLogonModeSettingsInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            // An unrestarted failure maps to ServiceResult.Error with no detail.
                            // The exception text goes only to Logger.Error above.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps the lambda for set-logon-mode completions; the cast target must match the type
        /// used in SetLogonModeSettingsInfo.
        /// </summary>
        private void ServiceProxy_setLogonModeSettingsInfoCompleted(object sender, setLogonModeSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setLogonModeSettingsInfoCompletedEventArgs>)(e);
        }


        #endregion

        #region jobLog settings

        /// <summary>
        /// Reads the current job log settings with the same get pattern: status and props on
        /// success, Error and null on an unrestarted failure.
        /// </summary>
        public void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobLogSettingInfo");

            string cmd = string.Format("GeneralService_getJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);

            // The true passed here is the first-attempt flag; only the restart path below passes
            // false.
            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getJobLogSettingInfo();

                ServiceBase.ServiceProxy.getJobLogSettingInfoAsync(request, (Action<getJobLogSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the job log read lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_getJobLogSettingInfoCompleted(object sender, getJobLogSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJobLogSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the job log defaults rather than the current values. Its key prefix differs from
        /// GetJobLogSettingInfo's at a fixed position, so the two keys never collide whatever cmdId
        /// returns.
        /// </summary>
        public void GetDefaultJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultJobLogSettingInfo");

            string cmd = string.Format("GeneralService_getDefaultJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getDefaultJobLogSettingInfo();

                ServiceBase.ServiceProxy.getDefaultJobLogSettingInfoAsync(request, (Action<getDefaultJobLogSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The defaults come back in the same props field that the current-settings
                        // reply uses, so callers can treat both PropDicts alike.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the job log defaults request.
        /// </summary>
        private void ServiceProxy_getDefaultJobLogSettingInfoCompleted(object sender, getDefaultJobLogSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultJobLogSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes props as the job log settings. A caller wanting the server's resulting values
        /// must call GetJobLogSettingInfo afterwards, since only a ServiceResult comes back.
        /// </summary>
        public void SetJobLogSettingInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetJobLogSettingInfo");

            string cmd = string.Format("GeneralService_setJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new setJobLogSettingInfo();
                // The request is rebuilt on each run of the start action, so no request object is
                // shared between attempts.
                request.props = props;

                ServiceBase.ServiceProxy.setJobLogSettingInfoAsync(request, (Action<setJobLogSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps the lambda for job log write completions.
        /// </summary>
        private void ServiceProxy_setJobLogSettingInfoCompleted(object sender, setJobLogSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setJobLogSettingInfoCompletedEventArgs>)(e);
        }

        #endregion

        #region accountInfo settings

        /// <summary>
        /// Reads the current account settings. On success callback gets the server's status and
        /// props, and on an unrestarted failure it gets Error and null.
        /// </summary>
        public void GetAccountSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetAccountSettingInfo");

            string cmd = string.Format("GeneralService_getAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getAccountSettingInfo();

                // Completion is handled entirely by the lambda, which is why this method does
                // nothing after start returns.
                ServiceBase.ServiceProxy.getAccountSettingInfoAsync(request, (Action<getAccountSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the account read lambda from UserState.
        /// </summary>
        private void ServiceProxy_getAccountSettingInfoCompleted(object sender, getAccountSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getAccountSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the account defaults through its own remote call and key prefix. The reply shape
        /// matches GetAccountSettingInfo.
        /// </summary>
        public void GetDefaultAccountSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultAccountSettingInfo");

            string cmd = string.Format("GeneralService_getDefaultAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getDefaultAccountSettingInfo();

                ServiceBase.ServiceProxy.getDefaultAccountSettingInfoAsync(request, (Action<getDefaultAccountSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the account defaults request.
        /// </summary>
        private void ServiceProxy_getDefaultAccountSettingInfoCompleted(object sender, getDefaultAccountSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultAccountSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes props as the account settings and reports the server's result, or Error when a
        /// failure is not restarted.
        /// </summary>
        public void SetAccountSettingInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAccountSettingInfo");

            string cmd = string.Format("GeneralService_setAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new setAccountSettingInfo();
                request.props = props;

                ServiceBase.ServiceProxy.setAccountSettingInfoAsync(request, (Action<setAccountSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps the lambda for account write completions.
        /// </summary>
        private void ServiceProxy_setAccountSettingInfoCompleted(object sender, setAccountSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setAccountSettingInfoCompletedEventArgs>)(e);
        }


        #endregion

        #region screen settings

        /// <summary>
        /// Reads the current screen settings as a PropDict. A null PropDict arrives only together
        /// with ServiceResult.Error.
        /// </summary>
        public void GetScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetScreenSettingsInfo");

            string cmd = string.Format("GeneralService_getScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getScreenSettingsInfo();

                ServiceBase.ServiceProxy.getScreenSettingsInfoAsync(request, (Action<getScreenSettingsInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Both values come straight from e.Result; no merging or validation takes
                        // place here.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the screen read lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_getScreenSettingsInfoCompleted(object sender, getScreenSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getScreenSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the screen defaults, which callers can compare with GetScreenSettingsInfo's output
        /// because both replies carry props.
        /// </summary>
        public void GetDefaultScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultScreenSettingsInfo");

            string cmd = string.Format("GeneralService_getDefaultScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getDefaultScreenSettingsInfo();

                ServiceBase.ServiceProxy.getDefaultScreenSettingsInfoAsync(request, (Action<getDefaultScreenSettingsInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the screen defaults request.
        /// </summary>
        private void ServiceProxy_getDefaultScreenSettingsInfoCompleted(object sender, getDefaultScreenSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultScreenSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes props as the screen settings. callback is called at most once per completion that
        /// reaches this lambda.
        /// </summary>
        public void SetScreenSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetScreenSettingsInfo");

            string cmd = string.Format("GeneralService_setScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new setScreenSettingsInfo();
                request.props = props;

                ServiceBase.ServiceProxy.setScreenSettingsInfoAsync(request, (Action<setScreenSettingsInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps the lambda for screen write completions.
        /// </summary>
        private void ServiceProxy_setScreenSettingsInfoCompleted(object sender, setScreenSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setScreenSettingsInfoCompletedEventArgs>)(e);
        }

        #endregion

        #region job settings

        /// <summary>
        /// Reads the current job settings with the shared get flow and the getJobSettingInfo key
        /// prefix.
        /// </summary>
        public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobSettingInfo");

            string cmd = string.Format("GeneralService_getJobSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getJobSettingInfo();

                ServiceBase.ServiceProxy.getJobSettingInfoAsync(request, (Action<getJobSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the job settings read lambda from UserState.
        /// </summary>
        private void ServiceProxy_getJobSettingInfoCompleted(object sender, getJobSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getJobSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the job setting defaults. Its error branch, like every get here, hands callback
        /// null for the PropDict.
        /// </summary>
        public void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultJobSettingInfo");

            string cmd = string.Format("GeneralService_getDefaultJobSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getDefaultJobSettingInfo();

                ServiceBase.ServiceProxy.getDefaultJobSettingInfoAsync(request, (Action<getDefaultJobSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the job settings defaults request.
        /// </summary>
        private void ServiceProxy_getDefaultJobSettingInfoCompleted(object sender, getDefaultJobSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDefaultJobSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes props as the job settings and reports e.Result.result on success.
        /// </summary>
        public void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetJobSettingInfo");

            string cmd = string.Format("GeneralService_setJobSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new setJobSettingInfo();
                request.props = props;

                ServiceBase.ServiceProxy.setJobSettingInfoAsync(request, (Action<setJobSettingInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps the lambda for job settings write completions.
        /// </summary>
        private void ServiceProxy_setJobSettingInfoCompleted(object sender, setJobSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setJobSettingInfoCompletedEventArgs>)(e);
        }

        #endregion

        #region printer preference settings

        /// <summary>
        /// Reads preference settings for several printers at once. The ids become a PropArray
        /// request, and callback gets status with a PropArray reply, or Error and null.
        /// </summary>
        public void GetPrinterPreferenceInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPrinterPreferenceInfo");

            // The array is built once, before start, so every attempt, including a restart, sends
            // the same array, and later changes to iotIdCollection are not seen.
            var iotArray = new PropArray();

            // A null collection throws NullReferenceException here, before any key is made or
            // request sent. An empty collection sends an empty array.
            foreach (var item in iotIdCollection)
            {
                var dict = new PropDict();
                // Each id becomes a one-entry dictionary keyed IotId, in enumeration order. For
                // example, ids 3 and 7 give [{IotId: 3}, {IotId: 7}], and a repeated id yields a
                // repeated entry.
                dict.Add("IotId", item);
                iotArray.Add(dict);
            }

            string cmd = string.Format("GeneralService_getPrinterPreferenceInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getPrinterPreferenceInfo();
                request.iotIdArray = iotArray;

                ServiceBase.ServiceProxy.getPrinterPreferenceInfoAsync(request, (Action<getPrinterPreferenceInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // This reply's data field is pArray, not props, matching the array-shaped
                        // request.
                        callback(e.Result.status, e.Result.pArray);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the printer preference read lambda from UserState.
        /// </summary>
        private void ServiceProxy_getPrinterPreferenceInfoCompleted(object sender, getPrinterPreferenceInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterPreferenceInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the default preferences for a single printer id and returns them as a PropDict,
        /// not a PropArray.
        /// </summary>
        public void GetDefaultPrinterPreferenceInfo(int iotId, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultPrinterPreferenceInfo");

            string cmd = string.Format("GeneralService_getDefaultPrinterPreferenceInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(cmd, () =>
            {
                var request = new getDefaultPrinterPreferenceInfo();
                // The int iotId is captured by value, so a restarted attempt sends the same id.
                request.iotId = iotId;

                ServiceBase.ServiceProxy.getDefaultPrinterPreferenceInfoAsync(request, (Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>)(e =>
                {
                    bool isLastTime; Action re;
                    RetryableServiceProxy.stop(cmd, out isLastTime, out re);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLastTime)
                        {
                            Logger.Info("{0} retry(only once)", cmd);
                            RetryableServiceProxy.start(cmd, re, false);
                        }
                        else
                        {
                            // On an unrestarted failure the caller gets Error and a null PropDict,
                            // as with the other single-dictionary reads.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        #endregion

    }
}
