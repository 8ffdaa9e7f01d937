/*
 * Sends user, logon, logging and startup-status requests to a remote service through ServiceProxy,
 * except the license list, which is answered by Mock. Each request method builds an event key from
 * the command name and RetryableServiceProxy.cmdId and hands RetryableServiceProxy.start a lambda
 * that issues the matching ...Async call. Each lambda also passes its own completion delegate, and
 * the private ...Completed handlers read that delegate back from UserState and invoke it. On
 * completion, stop is called with the same key. An error either restarts the stored action, if
 * stop reports a retry, or reports a failure result to the caller; success forwards the server's
 * result fields.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// The callback receives whatever Mock.GetLicenseList produces; this method adds no
        /// logging, event key or retry handling.
        /// </summary>
        public void GetLicenseList(Action<ServiceResult, PropArray> callback)
        {
            Mock.GetLicenseList(callback);
        }

        /// <summary>
        /// On success the caller gets e.status and e.props rather than e.Result. A failure that is
        /// not retried reports CommunicationError, while the other methods here report Error.
        /// </summary>
        public void GetStartupStatusInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getStartupStatusInfo");

            #region SameCommandRetry
            // The key is fixed when the method is called, for example
            // "GeneralService_getStartupStatusInfo_7" when cmdId is 7. The lambda below captures
            // the same string, so stop and any restart refer to this request's entry.
            var eventKey = string.Format("GeneralService_{0}_{1}", "getStartupStatusInfo", RetryableServiceProxy.cmdId);
            // The request is not sent here directly. start receives a lambda that makes the async
            // call, and it can also hand that action back later through stop's retryCallback.
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getStartupStatusInfoAsync(propDict
                    , new Action<getStartupStatusInfoCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        // stop runs first on every completion, success or error. The retry flag
                        // and the action to rerun come from its out parameters, so the branch
                        // below depends on what stop returns for this key.
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        // Only e.Error decides failure here. A response whose status itself
                        // signals an error is still passed to the caller as a success.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // When retry is true, the caller's callback is not invoked on this
                            // pass. It is reached only through the completion of the restarted
                            // request.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                // The restart passes false as the third argument, unlike the first
                                // start call, which passes two arguments. The logged text marks
                                // this path as a single retry.
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                            else
                            {
                                // After a failure with no retry, the caller gets no props, only
                                // null alongside the result code.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // Both values come straight from the completed event args, with no
                            // checking or copying.
                            callback(e.status, e.props);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This expects e.UserState to hold the
        /// Action&lt;getStartupStatusInfoCompletedEventArgs&gt; that GetStartupStatusInfo passes to
        /// getStartupStatusInfoAsync.
        /// </summary>
        private void ServiceProxy_getStartupStatusInfoCompleted(object sender, getStartupStatusInfoCompletedEventArgs e)
        {
            // The as cast yields null for a UserState of any other type, and invoking that null
            // delegate throws NullReferenceException.
            var callback = e.UserState as Action<getStartupStatusInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The call is fire-and-forget. There is no caller callback, so success is ignored and a
        /// final failure only appears in the error log.
        /// </summary>
        public void WriteClientLog(ServerLoggingLevel level, string user, string text)
        {
            #region SameCommandRetry
            // The same key scheme applies here. Because cmdId is read at call time, two log writes
            // issued under the same cmdId produce identical keys.
            var eventKey = string.Format("GeneralService_{0}_{1}", "writeClientLog", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.writeClientLogAsync(level, user, text
                    , new Action<writeClientLogCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action retryCallback;
                        RetryableServiceProxy.stop(eventKey, out retry, out retryCallback);

                        // Only the error path does any work. On success the completion lambda
                        // returns after stop without doing anything else.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // With no callback, an error that is not retried is reported only by
                            // the Logger.Error line above.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", eventKey);
                                RetryableServiceProxy.start(eventKey, retryCallback, false);
                            }
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This recovers the delegate passed with writeClientLogAsync and runs it. It follows the
        /// same UserState rule as the other handlers.
        /// </summary>
        private void ServiceProxy_writeClientLogCompleted(object sender, writeClientLogCompletedEventArgs e)
        {
            var callback = e.UserState as Action<writeClientLogCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The username is sent as given, and the debug log records it. The caller receives the
        /// service result and the logon level.
        /// </summary>
        public void AutoLogon(string username, Action<ServiceResult, uint> callback)
        {
            Logger.Debug("calling logon: user={0}", username);
            #region SameCommandRetry
            // The key uses "autoLogon", not the public method name, so log searches must use that
            // spelling.
            var eventKey = string.Format("GeneralService_{0}_{1}", "autoLogon", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.autoLogonAsync(username
                    , new Action<autoLogonCompletedEventArgs>((e) =>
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
                                // A final failure reports Error with a logon level of 0. Callers
                                // cannot tell this from a real level of 0 except by checking the
                                // result code.
                                callback(ServiceResult.Error, 0);
                            }
                        }
                        else
                        {
                            // Unlike GetStartupStatusInfo, the status here comes from e.Result,
                            // paired with the logonLevel field.
                            callback(e.Result, e.logonLevel);
                        }
                    }))
        );
            #endregion
        }

        /// <summary>
        /// This unpacks the Action&lt;autoLogonCompletedEventArgs&gt; carried in UserState and
        /// invokes it with the same event args.
        /// </summary>
        private void ServiceProxy_autoLogonCompleted(object sender, autoLogonCompletedEventArgs e)
        {
            var callback = e.UserState as Action<autoLogonCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// logoffAsync takes no request data, only the completion delegate. The caller learns just
        /// the result code.
        /// </summary>
        public void Logoff(Action<ServiceResult> callback)
        {
            Logger.Debug("calling logoff");

            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "logoff", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.logoffAsync(
                    new Action<logoffCompletedEventArgs>((e) =>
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
                               // A final failure gives Error. The caller cannot tell a
                               // communication failure from a server-side refusal.
                               callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // A successful call forwards e.Result unchanged, whatever result code
                            // the service returned.
                            callback(e.Result);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This hands the completed logoff args to the delegate stored as UserState.
        /// </summary>
        private void ServiceProxy_logoffCompleted(object sender, logoffCompletedEventArgs e)
        {
            var callback = e.UserState as Action<logoffCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The password goes through BasicEncryption.Encode before it is sent. The username, auth
        /// value, comment and groupList are passed through without changes.
        /// </summary>
        public void AddUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
        {
            Logger.Debug("calling addUser");

            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "addUser", RetryableServiceProxy.cmdId);
            // Encode is called inside the lambda, so the password is encoded when start runs the
            // action, not when AddUser is entered.
            RetryableServiceProxy.start(eventKey, () =>
            ServiceProxy.addUserAsync(username, BasicEncryption.Encode(password), auth, comment, groupList
                , new Action<addUserCompletedEventArgs>((e) =>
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
                            // Error is reported only after stop declines a retry. A retried
                            // request reports through its own completion.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This unpacks the addUser completion delegate from UserState and invokes it.
        /// </summary>
        private void ServiceProxy_addUserCompleted(object sender, addUserCompletedEventArgs e)
        {
            var callback = e.UserState as Action<addUserCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The parameters and encoding match AddUser, but the request goes to editUserAsync under
        /// an "editUser" key.
        /// </summary>
        public void EditUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
        {
            Logger.Debug("calling editUser");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "editUser", RetryableServiceProxy.cmdId);
            // As in AddUser, the password is encoded inside the deferred lambda, and the other
            // fields are sent as given.
            RetryableServiceProxy.start(eventKey, () =>
            ServiceProxy.editUserAsync(username, BasicEncryption.Encode(password), auth, comment, groupList
                ,new Action<editUserCompletedEventArgs>((e) =>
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
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This routes the editUser completion back to the delegate created in EditUser.
        /// </summary>
        private void ServiceProxy_editUserCompleted(object sender, editUserCompletedEventArgs e)
        {
            var callback = e.UserState as Action<editUserCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The user is identified by name alone. RemoveUserEx covers the variant that sends a
        /// PropDict instead.
        /// </summary>
        public void RemoveUser(string username, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removeUser");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "removeUser", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
            ServiceProxy.removeUserAsync(username
                , new Action<removeUserCompletedEventArgs>((e) =>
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
                            // A final failure returns Error. Whether the user was removed on the
                            // server is unknown at that point.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This invokes the removeUser completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_removeUserCompleted(object sender, removeUserCompletedEventArgs e)
        {
            var callback = e.UserState as Action<removeUserCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// props is forwarded to removeUserExAsync without being read or checked here.
        /// </summary>
        public void RemoveUserEx(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removeUserEx");
            #region SameCommandRetry
            // The key text "removeUserEx" keeps this request's retry state apart from RemoveUser's
            // "removeUser" key under the same cmdId.
            var eventKey = string.Format("GeneralService_{0}_{1}", "removeUserEx", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
            ServiceProxy.removeUserExAsync(props
                ,new Action<removeUserExCompletedEventArgs>((e) =>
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
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This hands the removeUserEx completion to its delegate in UserState.
        /// </summary>
        private void ServiceProxy_removeUserExCompleted(object sender, removeUserExCompletedEventArgs e)
        {
            var callback = e.UserState as Action<removeUserExCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Both the old and the new password are encoded before sending. The username and comment
        /// are sent unchanged.
        /// </summary>
        public void ChangeUserPassword(string username, string oldPassword, string newPassword, string comment, Action<ServiceResult> callback)
        {
            Logger.Debug("calling changeUserPassword");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "changeUserPassword", RetryableServiceProxy.cmdId);
            // Both Encode calls run inside the lambda, in argument order, each time start invokes
            // it.
            RetryableServiceProxy.start(eventKey, () =>
ServiceProxy.changeUserPasswordAsync(username
                ,BasicEncryption.Encode(oldPassword)
                ,BasicEncryption.Encode(newPassword)
                ,comment
                ,new Action<changeUserPasswordCompletedEventArgs>((e) =>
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
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This unpacks and runs the changeUserPassword completion delegate.
        /// </summary>
        private void ServiceProxy_changeUserPasswordCompleted(object sender, changeUserPasswordCompletedEventArgs e)
        {
            var callback = e.UserState as Action<changeUserPasswordCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The callback takes the list first and the result second, the reverse of the order
        /// GetStartupStatusInfo uses.
        /// </summary>
        public void GetUserList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getUserList");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "getUserList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getUserListAsync(
                    new Action<getUserListCompletedEventArgs>((e) =>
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
                                // A final failure passes a null list, so callers must check the
                                // result before reading the list.
                                callback(null, ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // The list comes from e.Result and the status from e.status, the
                            // reverse of the methods that report e.Result as the status.
                            callback(e.Result, e.status);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This routes the getUserList completion back through UserState.
        /// </summary>
        private void ServiceProxy_getUserListCompleted(object sender, getUserListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getUserListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The public name says user group list, but the request is getGroupListAsync and the key
        /// uses "getUserGroupList".
        /// </summary>
        public void GetUserGroupList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getUserGroupList");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "getUserGroupList", RetryableServiceProxy.cmdId);
            // Error handling matches GetUserList: stop is called first, then either a retry or a
            // null list with Error.
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.getGroupListAsync(
                    new Action<getGroupListCompletedEventArgs>((e) =>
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
                                callback(null, ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result, e.status);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// The handler name refers to user groups, but it takes getGroupListCompletedEventArgs and
        /// expects the matching delegate in UserState.
        /// </summary>
        private void ServiceProxy_getUserGroupListCompleted(object sender, getGroupListCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getGroupListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The debug text and the key both say "editUserGroup", while the request goes to
        /// setUserGroupAsync. Log searches must use the former.
        /// </summary>
        public void SetUserGroup(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling editUserGroup");
            #region SameCommandRetry
            // Because the key says "editUserGroup", any other request that builds the same key
            // under the same cmdId would share its retry entry.
            var eventKey = string.Format("GeneralService_{0}_{1}", "editUserGroup", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.setUserGroupAsync(props
                    , new Action<setUserGroupCompletedEventArgs>((e) =>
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
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            callback(e.Result);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This invokes the setUserGroup completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_setUserGroupCompleted(object sender, setUserGroupCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setUserGroupCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The single string argument is passed straight to removeUserGroupAsync.
        /// </summary>
        public void RemoveUserGroup(string username, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removeUserGroup");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "removeUserGroup", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(eventKey, () =>
            ServiceProxy.removeUserGroupAsync(username
                ,new Action<removeUserGroupCompletedEventArgs>((e) =>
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
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
            );
            #endregion
        }

        /// <summary>
        /// This unpacks the removeUserGroup completion delegate and runs it.
        /// </summary>
        private void ServiceProxy_removeUserGroupCompleted(object sender, removeUserGroupCompletedEventArgs e)
        {
            var callback = e.UserState as Action<removeUserGroupCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// clientUniqueId is sent as given. The caller receives only the result code.
        /// </summary>
        public void ExitUI(int clientUniqueId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling exitUI");
            #region SameCommandRetry
            var eventKey = string.Format("GeneralService_{0}_{1}", "exitUI", RetryableServiceProxy.cmdId);
            // Here the lambda follows clientUniqueId as the last argument of exitUIAsync, just as
            // the other requests pass it last.
            RetryableServiceProxy.start(eventKey, () =>
                ServiceProxy.exitUIAsync(clientUniqueId,
                    new Action<exitUICompletedEventArgs>((e) =>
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
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // e.Result is forwarded as returned, with no local state changed here.
                            callback(e.Result);
                        }
                    }))
            );
            #endregion
        }

        /// <summary>
        /// This hands the exitUI completion to the delegate carried in UserState, the last of the
        /// handlers that share this pattern.
        /// </summary>
        private void ServiceProxy_exitUICompleted(object sender, exitUICompletedEventArgs e)
        {
            var callback = e.UserState as Action<exitUICompletedEventArgs>;
            callback(e);
        }

    }
}
