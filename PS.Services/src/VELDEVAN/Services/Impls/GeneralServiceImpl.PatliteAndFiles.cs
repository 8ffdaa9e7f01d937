/*
 * Sends general requests to a remote service asynchronously and reports each outcome through a
 * caller-supplied callback: editing or removing a patlite address, forced file and directory
 * removal, job-error notification, and reading or writing user memo data. Every public method uses
 * the same pattern. It builds a key from a fixed prefix and RetryableServiceProxy.cmdId, then
 * registers a send action with RetryableServiceProxy.start and a true flag. In the completion
 * action it calls stop with the same key to get a retry flag and the registered action. If the
 * call failed and retry is set, it restarts that action with false; otherwise it hands the
 * callback either ServiceResult.Error or the server's result. The private ...Completed handlers
 * cast the event's UserState back to the completion action and invoke it.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using VELDEVAN.PrintService;


namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region 【H29】パトライトＩＰアドレスの編集（addr_edit）

        /// <summary>
        /// パトライトＩＰアドレスの編集（addr_edit）
        /// </summary>
        public void EditPatlite(string addr, UInt32 port, bool enabled, UInt32 iotId, Action<ServiceResult> callback)
        {
            // Debug trace only; it does not affect the request flow.
            Logger.Debug("calling editPatlite");

            // The key captures cmdId when the call is made, so start, stop and any resend use the
            // same string; for example, cmdId 7 gives "GeneralService_editPatlite_7".
            string key = string.Format("GeneralService_editPatlite_{0}", RetryableServiceProxy.cmdId);
            // This lambda is the send action that stop later returns as sender, so a resend
            // replays exactly this block.
            RetryableServiceProxy.start(key, () =>
            {
                // The request is built inside the lambda, so a resend rebuilds it from the
                // captured arguments.
                editPatlite param = new editPatlite();
                param.addr = addr;
                param.port = port;
                param.enabled = enabled;
                param.iotId = iotId;


                // The completion action is the second argument and comes back as e.UserState in
                // ServiceProxy_editPatliteCompleted, which is how the result reaches this lambda.
                ServiceProxy.editPatliteAsync(param, new Action<editPatliteCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    // stop runs on every completion, success or failure, before the error check,
                    // so the retry flag and sender are available to decide on a resend.
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On a resend the caller's callback is not invoked yet; it fires once,
                        // when the resent request completes.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarting with false instead of the first call's true, under the
                            // same key and with the same sender.
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        // A failure with no retry available is reported as ServiceResult.Error,
                        // and the exception is only logged.
                        callback(ServiceResult.Error);
                        return;
                    }
                    // e.Result is read only when e.Error is null, and the server's result value
                    // goes to the caller unchanged.
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Routes the proxy's completion event to the per-call action passed as user state; the
        /// cast assumes UserState is that action type.
        /// </summary>
        void ServiceProxy_editPatliteCompleted(object sender, editPatliteCompletedEventArgs e)
        {
            Action<editPatliteCompletedEventArgs> callback = (Action<editPatliteCompletedEventArgs>)e.UserState;
            callback(e);
        }

        #endregion

        #region 【H29】パトライトＩＰアドレスの削除

        /// <summary>
        /// パトライトＩＰアドレスの削除（addr_delete）
        /// </summary>
        public void RemovePalite(string addr, Action<ServiceResult> callback)
        {
            Logger.Debug("calling removePalite");

            // The key prefix uses "removePatlite" while the public method is RemovePalite; the key
            // is built only from this string and cmdId.
            string key = string.Format("GeneralService_removePatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                removePatlite param = new removePatlite();
                param.addr = addr;

                // Same resend pattern as EditPatlite: the completion action travels as user state
                // and is invoked through ServiceProxy_removePatliteCompleted.
                ServiceProxy.removePatliteAsync(param, new Action<removePatliteCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        // The only error outcome the caller sees is ServiceResult.Error; the
                        // exception details go to the log only.
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Casts UserState back to the removePatlite completion action and runs it.
        /// </summary>
        void ServiceProxy_removePatliteCompleted(object sender, removePatliteCompletedEventArgs e)
        {
            Action<removePatliteCompletedEventArgs> callback = (Action<removePatliteCompletedEventArgs>)e.UserState;
            callback(e);
        }

        #endregion

        #region 余計なファイルを強制的に削除する
        /// <summary>
        /// 余計なファイルを強制的に削除する
        /// </summary>
        public void RemoveFileForce(string filePath, Action<ServiceResult> callback)
        {
            // Key example: cmdId 12 gives "GeneralService_removeForce_12".
            string key = string.Format("GeneralService_removeForce_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                removeForce param = new removeForce();
                // The path is passed to the service as given, and any interpretation of it happens
                // on the service side.
                param.filePath = filePath;

                // The result and error handling match the other methods: stop, optional single
                // resend, then the callback.
                ServiceProxy.removeForceAsync(param, new Action<removeForceCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Completion routing for removeForce, the same as the other handlers.
        /// </summary>
        void ServiceProxy_removeForceCompleted(object sender, removeForceCompletedEventArgs e)
        {
            Action<removeForceCompletedEventArgs> callback = (Action<removeForceCompletedEventArgs>)e.UserState;
            callback(e);
        }
        #endregion

        #region 余計なファイルを強制的に削除する（拡張残壊対応）

        /// <summary>
        /// 余計なファイルを強制的に削除する（拡張残壊対応）
        /// </summary>
        public void RemoveForceSecure(PropDict dict, Action<ServiceResult> callback)
        {
            // Same key scheme with the "removeForceSecure" prefix.
            string key = string.Format("GeneralService_removeForceSecure_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                removeForceSecure param = new removeForceSecure();
                // The property dictionary is passed by reference into the request as-is, so
                // changes the caller makes before the send action runs would appear in the
                // request.
                param.props = dict;

                ServiceProxy.removeForceSecureAsync(param, new Action<removeForceSecureCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Completion routing for removeForceSecure.
        /// </summary>
        void ServiceProxy_removeForceSecureCompleted(object sender, removeForceSecureCompletedEventArgs e)
        {
            Action<removeForceSecureCompletedEventArgs> callback = (Action<removeForceSecureCompletedEventArgs>)e.UserState;
            callback(e);
        }
        #endregion

        #region 【３０Ｖ２２】色補正フォルダ配下の余計な特定ファイルを削除する

        /// <summary>
        /// 【３０Ｖ２２】色補正フォルダ配下の余計な特定ファイルを削除する
        /// </summary>
        public void RemoveDirForce(PropDict dict, Action<ServiceResult> callback)
        {
            // Same key scheme with the "removeDirForce" prefix.
            string key = string.Format("GeneralService_removeDirForce_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                removeDirForce param = new removeDirForce();
                // As in RemoveForceSecure, the caller's dictionary goes into the request
                // unchanged.
                param.props = dict;

                ServiceProxy.removeDirForceAsync(param, new Action<removeDirForceCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Completion routing for removeDirForce.
        /// </summary>
        void ServiceProxy_removeDirForceCompleted(object sender, removeDirForceCompletedEventArgs e)
        {
            Action<removeDirForceCompletedEventArgs> callback = (Action<removeDirForceCompletedEventArgs>)e.UserState;
            callback(e);
        }
        #endregion

        /// <summary>
        /// 印刷ジョブの異常を通知する
        /// </summary>
        public void notifyJobErrorRequest(Action<ServiceResult> callback)
        {
            // This key has no "GeneralService_" prefix; cmdId 3 gives "notifyJobErrorRequest_3".
            string key = string.Format("notifyJobErrorRequest_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No fields are set on the request, so the call carries no data from the caller.
                notifyJobErrorRequest param = new notifyJobErrorRequest();

                ServiceProxy.notifyJobErrorRequestAsync(param, new Action<notifyJobErrorRequestCompletedEventArgs>((e) => {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    // The caller receives the server's result, or Error after a failure with no
                    // retry.
                    callback(e.Result.result);
                }));

            }, true);
        }

        /// <summary>
        /// Completion routing for notifyJobErrorRequest.
        /// </summary>
        void ServiceProxy_notifyJobErrorRequestCompleted(object sender, notifyJobErrorRequestCompletedEventArgs e)
        {
            Action<notifyJobErrorRequestCompletedEventArgs> callback = (Action<notifyJobErrorRequestCompletedEventArgs>)e.UserState;
            callback(e);
        }

        #region HP仕掛品対応：ユーザーメモ取得・登録
        /// <summary>
        /// ユーザーメモ取得（31V41）
        /// </summary>
        public void GetUserMemoData(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // Debug trace before the memo read is queued.
            Logger.Debug("calling GetUserMemoData");

            string key = string.Format("GetUserMemoData_{0}", RetryableServiceProxy.cmdId);
            // The send action is registered with true, as in the other methods, so a failed first
            // attempt can be resent.
            RetryableServiceProxy.start(key, () =>
            {
                GetUserMemoData param = new GetUserMemoData();
                param.props = props;

                // The completion action is passed as user state and returned through
                // ServiceProxy_GetUserMemoDataCompleted.
                ServiceProxy.GetUserMemoDataAsync(param, new Action<GetUserMemoDataCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        // On a final failure the props argument is null, so callers must check the
                        // status before using the dictionary.
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    // On success both the returned property dictionary and the server's status are
                    // passed through, and the status may itself signal a failure.
                    callback(e.Result.props, e.Result.status);
                }));

            }, true);
        }

        /// <summary>
        /// ユーザーメモ登録（31V40）
        /// </summary>
        public void PutUserMemoData(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling PutUserMemoData");

            // Key example: cmdId 5 gives "PutUserMemoData_5".
            string key = string.Format("PutUserMemoData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                PutUserMemoData param = new PutUserMemoData();
                param.props = props;

                // Same completion pattern as GetUserMemoData, without a returned dictionary.
                ServiceProxy.PutUserMemoDataAsync(param, new Action<PutUserMemoDataCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action sender;
                    RetryableServiceProxy.stop(key, out retry, out sender);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, sender, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    // The memo write reports e.Result.status rather than a result field.
                    callback(e.Result.status);
                }));

            }, true);
        }

        /// <summary>
        /// Completion routing for GetUserMemoData; the cast relies on the action passed to
        /// GetUserMemoDataAsync.
        /// </summary>
        void ServiceProxy_GetUserMemoDataCompleted(object sender, GetUserMemoDataCompletedEventArgs e)
        {
            Action<GetUserMemoDataCompletedEventArgs> callback = (Action<GetUserMemoDataCompletedEventArgs>)e.UserState;
            callback(e);
        }

        /// <summary>
        /// Completion routing for PutUserMemoData, the same as the read handler.
        /// </summary>
        void ServiceProxy_PutUserMemoDataCompleted(object sender, PutUserMemoDataCompletedEventArgs e)
        {
            Action<PutUserMemoDataCompletedEventArgs> callback = (Action<PutUserMemoDataCompletedEventArgs>)e.UserState;
            callback(e);
        }
        #endregion
    }
}
