/*
 * Sends general administrative requests to a remote proxy asynchronously and reports each outcome
 * through a callback supplied by the caller. The requests cover user groups, UI exit, restarting
 * and shutting down the service, server and printer, unit configuration, unit search hosts, reply
 * messages, console logs and fault job recovery lists. Each public method builds a key from its
 * operation name and RetryableServiceProxy.cmdId, then registers a send action with
 * RetryableServiceProxy.start. That action builds the request and calls the matching ServiceProxy
 * ...Async method with a completion lambda as its second argument, and each private ...Completed
 * handler casts the event's UserState back to that lambda and runs it. The lambda calls
 * RetryableServiceProxy.stop first; on error it either restarts the stored action under the same
 * key or reports ServiceResult.Error, and on success it passes the reply's fields to the callback.
 */
using System;
using System.ServiceModel;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Sends props to the remote setUserGroup operation; the callback receives the server's
        /// result, or ServiceResult.Error when the call failed and no retry was offered.
        /// </summary>
        public void SetUserGroup(PropDict props, Action<ServiceResult> callback)
        {
            // The log text and the key below use the name editUserGroup, not setUserGroup, so
            // searching logs for this call means searching for editUserGroup.
            Logger.Debug("calling editUserGroup");

            // The key joins the operation name with the current cmdId; with a cmdId of 7 it would
            // be "GeneralService_editUserGroup_7". The completion lambda captures this key, so
            // stop and any retry refer to the same entry.
            var cmdKey = String.Format("GeneralService_editUserGroup_{0}", RetryableServiceProxy.cmdId);
            // The send action is passed to start, not run directly; the request is built inside
            // it, so each time the action runs it sends the captured props again. The first start
            // passes true, while the retry passes false.
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new setUserGroup();
                req.props = props;
                // The lambda is passed in the userState position of the Async call, which is how
                // ServiceProxy_setUserGroupCompleted finds it again as e.UserState.
                ServiceProxy.setUserGroupAsync(req, new Action<setUserGroupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    // stop runs on every completion, whether it succeeded or failed, before
                    // anything else. It hands back whether a retry is allowed and the action to
                    // retry with; both are read only on the error path.
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    // The reply is read only when Error is null, because generated completion args
                    // throw when Result is read after a failed call.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When a retry is allowed, the callback is not called here; the outcome is
                        // reported by the completion of the restarted action instead.
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            // The retry reuses the same key and the action that stop returned, and
                            // passes false where the first attempt passed true; the log text marks
                            // this path as a single retry.
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // The failure carries no server detail; the exception text goes only
                            // to the error log above.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result is passed through unchanged, so a non-success status
                        // from the server reaches the callback as-is and is not retried.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Completion handler for setUserGroup: UserState must be the
        /// Action&lt;setUserGroupCompletedEventArgs&gt; handed to setUserGroupAsync, because the
        /// as-cast gives null for anything else and Invoke would then throw.
        /// </summary>
        private void ServiceProxy_setUserGroupCompleted(object sender, setUserGroupCompletedEventArgs e)
        {
            (e.UserState as Action<setUserGroupCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same send, stop, retry-or-report flow as SetUserGroup, for removeUserGroup; the username
        /// goes into the request's name field.
        /// </summary>
        public void RemoveUserGroup(string username, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removeUserGroup");

            // The key uses removeUserGroup and the current cmdId; the lambda captures it for the
            // stop and retry calls.
            var cmdKey = String.Format("GeneralService_removeUserGroup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new removeUserGroup();
                // The captured username is copied into a new request each time the action runs,
                // including on a retry.
                req.name = username;
                ServiceProxy.removeUserGroupAsync(req, new Action<removeUserGroupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    // stop comes first on every completion so that the key's retry state is read
                    // before the error is handled.
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On a failure with no retry, only ServiceResult.Error reaches the
                            // caller.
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
        /// Runs the lambda that removeUserGroupAsync carried as its user state.
        /// </summary>
        private void ServiceProxy_removeUserGroupCompleted(object sender, removeUserGroupCompletedEventArgs e)
        {
            (e.UserState as Action<removeUserGroupCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the server to exit the UI of the client identified by clientUniqueId, using the
        /// same retrying pattern.
        /// </summary>
        public void ExitUI(int clientUniqueId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling exitUI");

            var cmdKey = String.Format("GeneralService_exitUI_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new exitUI();
                // The id is taken from the captured parameter when the action runs, so a retry
                // sends the same id.
                req.clientUniqueId = clientUniqueId;
                ServiceProxy.exitUIAsync(req, new Action<exitUICompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    // The retry flag and action come from stop, keyed by the exitUI key built
                    // above.
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success passes the server's own result field to the callback.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the exitUI completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_exitUICompleted(object sender, exitUICompletedEventArgs e)
        {
            (e.UserState as Action<exitUICompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests a restart of the service; the request has no fields, so a fresh empty
        /// restartService is sent on each attempt.
        /// </summary>
        public void RestartService(Action<ServiceResult> callback)
        {
            Logger.Debug("calling restartService");

            var cmdKey = String.Format("GeneralService_restartService_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                // The request object is created inline because there are no parameters to copy
                // into it.
                ServiceProxy.restartServiceAsync(new restartService(), new Action<restartServiceCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    // stop runs before the error check here as well, so the same key can be passed
                    // to start again on the retry path.
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the restartService completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_restartServiceCompleted(object sender, restartServiceCompletedEventArgs e)
        {
            (e.UserState as Action<restartServiceCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests a restart of the server through the restartServer operation, with the same
        /// retry handling.
        /// </summary>
        public void RestartServer(Action<ServiceResult> callback)
        {
            // The log says restartSystem, while the key and the operation use restartServer.
            Logger.Debug("calling restartSystem");

            // A cmdId of 3 would give the key "GeneralService_restartServer_3".
            var cmdKey = String.Format("GeneralService_restartServer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.restartServerAsync(new restartServer(), new Action<restartServerCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On a non-retryable failure, the caller receives ServiceResult.Error.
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
        /// Dispatches the restartServer completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_restartServerCompleted(object sender, restartServerCompletedEventArgs e)
        {
            (e.UserState as Action<restartServerCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests a server shutdown; the empty request is rebuilt on each attempt, and the result
        /// or an error is reported as in the other methods.
        /// </summary>
        public void ShutdownServer(Action<ServiceResult> callback)
        {
            Logger.Debug("calling shutdownServer");

            var cmdKey = String.Format("GeneralService_shutdownServer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.shutdownServerAsync(new shutdownServer(), new Action<shutdownServerCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    // The returned retry action replays this same send lambda under the same key
                    // if the call failed.
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the shutdownServer completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_shutdownServerCompleted(object sender, shutdownServerCompletedEventArgs e)
        {
            (e.UserState as Action<shutdownServerCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests a printer shutdown using the same send, stop and retry-or-report pattern.
        /// </summary>
        public void ShutdownPrinter(Action<ServiceResult> callback)
        {
            Logger.Debug("calling shutdownPrinter");

            var cmdKey = String.Format("GeneralService_shutdownPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.shutdownPrinterAsync(new shutdownPrinter(), new Action<shutdownPrinterCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The callback receives the server's result only when the transport
                        // reported no error.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// This handler is named shutdowPrinter, unlike the operation; it casts UserState to the
        /// shutdownPrinter completion lambda and runs it.
        /// </summary>
        private void ServiceProxy_shutdowPrinterCompleted(object sender, shutdownPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<shutdownPrinterCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the unit configuration; the callback receives a version number, the unit list
        /// and a status, in that order.
        /// </summary>
        public void CollectUnitConfig(Action<UInt64, PropArray, ServiceResult> callback)
        {
            Logger.Debug("collect unit config");

            var cmdKey = String.Format("GeneralService_collectUnitConfig_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                // The request has no fields; the reply carries infoVersion, unitList and status.
                ServiceProxy.collectUnitConfigAsync(new collectUnitConfig(), new Action<collectUnitConfigCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the callback receives 0 as the version and null as the
                            // list, so callers must check the status before using either.
                            callback(0, null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The version from this reply is what ChangeUnitConfig takes as its
                        // infoVersion argument.
                        callback(e.Result.infoVersion, e.Result.unitList, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the collectUnitConfig completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_collectUnitConfigCompleted(object sender, collectUnitConfigCompletedEventArgs e)
        {
            (e.UserState as Action<collectUnitConfigCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a changed unit list together with a version number to the server; the version
        /// parameter has the same type as the one CollectUnitConfig returns.
        /// </summary>
        public void ChangeUnitConfig(UInt64 infoVersion, PropArray unitList, Action<ServiceResult> callback)
        {
            Logger.Debug("change unit config");

            var cmdKey = String.Format("GeneralService_changeUnitConfig_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new changeUnitConfig();
                // Both values are copied from the captured parameters each time the action runs,
                // so a retry sends the same version and the same list object.
                req.infoVersion = infoVersion;
                req.unitList = unitList;
                ServiceProxy.changeUnitConfigAsync(req, new Action<changeUnitConfigCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The server's result, including any rejection it reports, is passed to
                        // the caller unchanged.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the changeUnitConfig completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_changeUnitConfigCompleted(object sender, changeUnitConfigCompletedEventArgs e)
        {
            (e.UserState as Action<changeUnitConfigCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Registers a unit search host with its address, a numeric type, an autoSearch value and a
        /// comment; the two numbers are forwarded without any checking here.
        /// </summary>
        public void SetUnitSearchHost(string address, UInt32 type, UInt32 autoSearch, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("set unit search host");

            var cmdKey = String.Format("GeneralService_setUnitSearchHost_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                // All four fields are copied into a fresh request on each run of the action.
                var req = new setUnitSearchHost();
                req.address = address;
                req.type = type;
                req.autoSearch = autoSearch;
                req.comment = comment;
                ServiceProxy.setUnitSearchHostAsync(req, new Action<setUnitSearchHostCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            // The retry restarts the stored action, which rebuilds the request
                            // from the same captured arguments.
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the setUnitSearchHost completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_setUnitSearchHostCompleted(object sender, setUnitSearchHostCompletedEventArgs e)
        {
            (e.UserState as Action<setUnitSearchHostCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Removes the unit search host identified by address, with the same retry handling as the
        /// other methods.
        /// </summary>
        public void RemoveUnitSearchHost(string address, Action<ServiceResult> callback)
        {
            Logger.Debug("remove unit search host");

            var cmdKey = String.Format("GeneralService_removeUnitSearchHost_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new removeUnitSearchHost();
                // The address is the only field sent; no other value identifies the host.
                req.address = address;
                ServiceProxy.removeUnitSearchHostAsync(req, new Action<removeUnitSearchHostCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the removeUnitSearchHost completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_removeUnitSearchHostCompleted(object sender, removeUnitSearchHostCompletedEventArgs e)
        {
            (e.UserState as Action<removeUnitSearchHostCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the list of unit search hosts; the callback receives the list and a status.
        /// </summary>
        public void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("get unit search host list");

            var cmdKey = String.Format("GeneralService_getUnitSearchHostList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getUnitSearchHostListAsync(new getUnitSearchHostList(), new Action<getUnitSearchHostListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the list argument is null, so callers should test the
                            // status before reading it.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The list comes from the reply's ary field, and the status is passed
                        // through as the server reported it.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the getUnitSearchHostList completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getUnitSearchHostListCompleted(object sender, getUnitSearchHostListCompletedEventArgs e)
        {
            (e.UserState as Action<getUnitSearchHostListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a reply dictionary through the sendReplyMessage operation and reports the server's
        /// result.
        /// </summary>
        public void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling sendReplyMessage");

            var cmdKey = String.Format("GeneralService_sendReplyMessage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new sendReplyMessage();
                // The dictionary is attached by reference, so a retry sends the same object that
                // was passed in.
                req.replyDict = replyDict;
                ServiceProxy.sendReplyMessageAsync(req, new Action<sendReplyMessageCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the sendReplyMessage completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_sendReplyMessageCompleted(object sender, sendReplyMessageCompletedEventArgs e)
        {
            (e.UserState as Action<sendReplyMessageCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Works like SendReplyMessage but calls the sendErrorReply operation, with its own key and
        /// its own completion args.
        /// </summary>
        public void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling sendErrorReply");

            var cmdKey = String.Format("GeneralService_sendErrorReply_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new sendErrorReply();
                req.replyDict = replyDict;
                ServiceProxy.sendErrorReplyAsync(req, new Action<sendErrorReplyCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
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
        /// Dispatches the sendErrorReply completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_sendErrorReplyCompleted(object sender, sendErrorReplyCompletedEventArgs e)
        {
            (e.UserState as Action<sendErrorReplyCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the reply message list; the callback receives the list and a status.
        /// </summary>
        public void GetReplyMessageList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getReplyMessageList");

            var cmdKey = String.Format("GeneralService_getReplyMessageList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getReplyMessageListAsync(new getReplyMessageList(), new Action<getReplyMessageListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On a failure that is not retried, the callback receives null for the
                            // list and ServiceResult.Error as the status.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The list comes from the reply's replyAry field.
                        callback(e.Result.replyAry, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the getReplyMessageList completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getReplyMessageListCompleted(object sender, getReplyMessageListCompletedEventArgs e)
        {
            (e.UserState as Action<getReplyMessageListCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Fetches the existing console log events as an array of ServerEvent along with a status.
        /// </summary>
        public void GetExistingConsoleLogEvents(Action<ServerEvent[], ServiceResult> callback)
        {
            Logger.Debug("calling getExistingConsoleLogEvents");

            var cmdKey = String.Format("GeneralService_getExistingConsoleLogEvents_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getExistingConsoleLogEventsAsync(new getExistingConsoleLogEvents(), new Action<getExistingConsoleLogEventsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the event array is null, not empty, so callers must check
                            // for null before iterating.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.logEvents, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the getExistingConsoleLogEvents completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getExistingConsoleLogEventsCompleted(object sender, getExistingConsoleLogEventsCompletedEventArgs e)
        {
            (e.UserState as Action<getExistingConsoleLogEventsCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the fault job recovery list; the callback receives the list and a status.
        /// </summary>
        public void GetFaultJobRecoveryList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling GetFaultJobRecoveryList");

            var cmdKey = String.Format("GeneralService_getFaultJobRecoveryList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                ServiceProxy.getFaultJobRecoveryListAsync(new getFaultJobRecoveryList(), new Action<getFaultJobRecoveryListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The list comes from the reply's recoveryAry field.
                        callback(e.Result.recoveryAry, e.Result.status);
                    }
                }));
            }, true);
        }
        /// <summary>
        /// Dispatches the getFaultJobRecoveryList completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getFaultJobRecoveryListCompleted(object sender, getFaultJobRecoveryListCompletedEventArgs e)
        {
            (e.UserState as Action<getFaultJobRecoveryListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a props dictionary to saveConsoleLog and, unlike the methods that return only a
        /// status, hands the dictionary from the reply back to the callback.
        /// </summary>
        public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling saveConsoleLog");

            var cmdKey = String.Format("GeneralService_saveConsoleLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdKey, () =>
            {
                var req = new saveConsoleLog();
                req.props = props;
                ServiceProxy.saveConsoleLogAsync(req, new Action<saveConsoleLogCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retryAction;
                    RetryableServiceProxy.stop(cmdKey, out retryable, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", cmdKey);
                            RetryableServiceProxy.start(cmdKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the dictionary argument is null and the status is
                            // ServiceResult.Error.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The dictionary returned to the caller is the reply's props field, not
                        // the dictionary that was sent.
                        callback(e.Result.props, e.Result.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the saveConsoleLog completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_saveConsoleLogCompleted(object sender, saveConsoleLogCompletedEventArgs e)
        {
            (e.UserState as Action<saveConsoleLogCompletedEventArgs>).Invoke(e);
        }
    }
}
