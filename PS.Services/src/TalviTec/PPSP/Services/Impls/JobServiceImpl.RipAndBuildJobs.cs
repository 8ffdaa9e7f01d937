/*
 * Wraps job operations of a remote print service behind methods that report through a callback.
 * The operations cover forced printing, RIP data creation and deletion, job password checks,
 * stopping and resuming processing, job ID reset, page order reset, calibration check prints, and
 * build job creation and checks. Each public method builds a key from a fixed operation name plus
 * RetryableServiceProxy.cmdId and passes RetryableServiceProxy.start an action that issues the
 * matching ServiceProxy ...Async call, with a completion lambda as its last argument. The matching
 * private ...Completed handler takes that lambda back out of UserState and runs it. The lambda
 * calls stop for the key, then either restarts, reports a failure value, or forwards the server's
 * result.
 */
namespace TalviTec.PPSP.Services.Impls {
    using System;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Security;
    using TalviTec.PPSP.PrintService;

    /// <summary>
    /// ジョブ関連サービスの実装クラスです。
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService {
        /// <summary>
        /// 強制印刷を行います。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="id">ジョブID。</param>
        /// <param name="tray">用紙トレイ。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ForcePrint(int clientID, uint id, uint tray, Action<ServiceResult> callback) {
            // The job id and tray are logged before the request is handed to
            // RetryableServiceProxy, so the entry exists even when no completion ever arrives.
            Logger.Debug("calling forcePrint: id={0} tray={1}", id, tray);
            // The key is formatted once, when ForcePrint is entered, and captured by the lambdas
            // below, so stop and any restart see the same string even if cmdId changes later. With
            // cmdId 7 it reads "JobService_forcePrint_7".
            string key = string.Format("JobService_forcePrint_{0}", RetryableServiceProxy.cmdId);
            // The request is wrapped in an action instead of being sent here, so it goes out only
            // when RetryableServiceProxy invokes it. The first start passes true, and the restart
            // on the error path passes false.
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.forcePrintAsync(
                    clientID,
                    id,
                    tray,
                    new Action<forcePrintCompletedEventArgs>(e => {
                        // Both locals are only filled by the out parameters of stop and are read
                        // only on the error path.
                        var isRetry = false;
                        var restart = default(Action);
                        // stop runs on every completion, success or failure, before the outcome is
                        // examined. Its out values drive the error branch: isRetry says whether
                        // another attempt is allowed, and restart is the action to start for it.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        // Error is checked before Result because, on generated event-based async
                        // completion args, reading Result while Error is set rethrows the stored
                        // exception.
                        if ((e.Error != null)) {
                            // ToString keeps the exception type, message and stack trace, and the
                            // callback below receives none of them.
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                // The retry reuses the same key but starts whatever action stop
                                // handed back, not necessarily this lambda's own request. The
                                // caller's callback is skipped, so the caller hears nothing from
                                // this failed attempt and waits for the restarted one.
                                RetryableServiceProxy.start(key, restart, false);
                                // Without this return the error branch would fall through and also
                                // pass ServiceResult.Error to the caller.
                                return; 
                            }
                            // When no retry is allowed, every exception, whether from transport or
                            // server, collapses into ServiceResult.Error. The detail survives only
                            // in the log line above.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        // On success the server's own ServiceResult is passed on unchanged, so a
                        // failure code reported by the server reaches the caller as it is, not as
                        // Error.
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays completion to the lambda passed as the last argument of forcePrintAsync.
        /// UserState must hold that delegate: otherwise the as-cast yields null and the call throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_forcePrintCompleted(object sender, forcePrintCompletedEventArgs e) {
            (e.UserState as Action<forcePrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// RIPファイルを作成します。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="id">ジョブID。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CreateRipFile(int clientID, uint id, Action<ServiceResult> callback) {
            // The log text and the key use the remote operation name createRipData, not the public
            // method name, so searches in the log should use that name.
            Logger.Debug("calling createRipData: id={0}", id);
            // For cmdId 12 the key is "JobService_createRipData_12". Requests started under
            // another cmdId get a different key.
            string key = string.Format("JobService_createRipData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.createRipDataAsync(
                    clientID,
                    id,
                    new Action<createRipDataCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // Called before the error test, so the same stop-then-decide order holds
                        // here as in every other method of this class.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // A failed RIP creation with no retry left gives the caller only
                            // ServiceResult.Error, with no job-specific detail.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        // The result type comes from the server unchanged, just as in ForcePrint.
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Same relay as the force-print handler, typed for createRipDataCompletedEventArgs. A
        /// mismatch between this type and the delegate stored in UserState ends in a null
        /// invocation.
        /// </summary>
        private void ServiceProxy_createRipDataCompleted(object sender, createRipDataCompletedEventArgs e) {
            (e.UserState as Action<createRipDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// RIV対応RIPファイルを作成します
        /// </summary>
        /// <param name="infoDict">取得項目辞書。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CreateRivRipFile(PropDict infoDict, Action<ServiceResult> callback) {
            // Unlike ForcePrint and CreateRipFile, nothing is logged before the request, so a
            // request that never completes leaves no trace from this method.
            string key = string.Format("JobService_createRivRipData_{0}", RetryableServiceProxy.cmdId);
            // infoDict is captured by the action and read only when the action runs, not when
            // CreateRivRipFile is entered.
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.createRivRipDataAsync(
                    infoDict,
                    new Action<createRivRipDataCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // As elsewhere, the retry decision comes entirely from stop. This method
                        // keeps no attempt count of its own.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // The plain Error result is used here as well; only CalibCheckPrint
                            // reports a different value on this path.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for createRivRipDataAsync. It adds nothing beyond casting UserState
        /// back to the typed lambda.
        /// </summary>
        private void ServiceProxy_createRivRipDataCompleted(object sender, createRivRipDataCompletedEventArgs e) {
            (e.UserState as Action<createRivRipDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// RIPファイルを削除します。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="id">ジョブID。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void DeleteRipFile(int clientID, uint id, Action<ServiceResult> callback) {
            // Logging the job id before deletion leaves a record of which RIP data was targeted
            // even if the call fails.
            Logger.Debug("calling deleteRipData: id={0}", id);
            // The key uses deleteRipData, so create and delete requests with the same cmdId still
            // get different keys, for example "JobService_createRipData_3" and
            // "JobService_deleteRipData_3".
            string key = string.Format("JobService_deleteRipData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.deleteRipDataAsync(
                    clientID,
                    id,
                    new Action<deleteRipDataCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // stop is reached on the success path too, so a completed deletion ends
                        // the key's handling exactly like a failed one.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // The caller cannot tell a failed delete from a failed create by the
                            // result alone. Both report ServiceResult.Error.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays the deleteRipData completion. UserState must be the Action passed to
        /// deleteRipDataAsync.
        /// </summary>
        private void ServiceProxy_deleteRipDataCompleted(object sender, deleteRipDataCompletedEventArgs e) {
            (e.UserState as Action<deleteRipDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// パスワードを確認します。
        /// </summary>
        /// <param name="id">ジョブID。</param>
        /// <param name="password">パスワード。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ConfirmPassword(uint id, string password, Action<ServiceResult> callback) {
            // No Debug log precedes this request, and the password is never logged anywhere in
            // this method.
            string key = string.Format("JobService_confirmJobPassword_{0}", RetryableServiceProxy.cmdId);
            // The password reaches the proxy only through BasicEncryption.Encode. The Encode call
            // sits inside the action, so it runs each time that action is invoked, not once when
            // ConfirmPassword is entered.
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.confirmJobPasswordAsync(
                    id,
                    BasicEncryption.Encode(password),
                    new Action<confirmJobPasswordCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // The same stop-first order applies, so a retry of a password check goes
                        // through the action stop returns, not through a new Encode call made
                        // here.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        // The server's verdict on the password arrives as the ServiceResult
                        // itself. No separate flag is passed to the caller.
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays confirmJobPasswordAsync completion to the typed lambda kept in UserState.
        /// </summary>
        private void ServiceProxy_confirmJobPasswordCompleted(object sender, confirmJobPasswordCompletedEventArgs e) {
            (e.UserState as Action<confirmJobPasswordCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブ履歴のパスワードを確認します。
        /// </summary>
        /// <param name="id">ジョブID。</param>
        /// <param name="password">パスワード。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ConfirmHistoryPassword(uint id, string password, Action<ServiceResult> callback) {
            // This key uses "ConfirmHistoryPassword" while the remote call is
            // confirmJobHistoryPassword, so log lines from this method carry the method-style
            // name.
            string key = string.Format("JobService_ConfirmHistoryPassword_{0}", RetryableServiceProxy.cmdId);
            // Like ConfirmPassword, the password goes out only after BasicEncryption.Encode, and
            // only when the action runs.
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.confirmJobHistoryPasswordAsync(
                    id,
                    BasicEncryption.Encode(password),
                    new Action<confirmJobHistoryPasswordCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // On an exhausted error path, a history password check reports
                            // ServiceResult.Error, just like a job password check.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for confirmJobHistoryPasswordAsync.
        /// </summary>
        private void ServiceProxy_confirmJobHistoryPasswordCompleted(object sender, confirmJobHistoryPasswordCompletedEventArgs e) {
            (e.UserState as Action<confirmJobHistoryPasswordCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブの処理を停止します。
        /// </summary>
        /// <param name="isCancel">取り消しジョブにする場合はtrue。解除の場合はfalse。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void StopProcessing(bool isCancel, Action<ServiceResult> callback) {
            // Only isCancel is sent. No client or job id goes with the request. Per the parameter
            // doc, true makes the job a cancelled job and false releases the stop.
            string key = string.Format("JobService_stopJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.stopJobProcessingAsync(
                    isCancel,
                    new Action<stopJobProcessingCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        // A failed stop request that is not retried leaves the caller with Error,
                        // so the caller cannot tell from the result whether processing actually
                        // stopped.
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays stopJobProcessingAsync completion to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_stopJobProcessingCompleted(object sender, stopJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<stopJobProcessingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブの再開を行います。
        /// </summary>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ResumeProcessing(Action<ServiceResult> callback) {
            // The request carries no arguments besides the completion lambda, so the key, for
            // example "JobService_resumeJobProcessing_5", is the only per-call data.
            string key = string.Format("JobService_resumeJobProcessing_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.resumeJobProcessingAsync(
                    new Action<resumeJobProcessingCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // stop runs before the outcome is known, the same as for StopProcessing,
                        // so a resume that follows a stop is handled under its own key.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays resumeJobProcessingAsync completion.
        /// </summary>
        private void ServiceProxy_resumeJobProcessingCompleted(object sender, resumeJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<resumeJobProcessingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// RIP済ジョブのジョブIDのリセットを行います。
        /// </summary>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ResetJobID(Action<ServiceResult> callback) {
            // No arguments are sent, so the operation has no job id of its own to work on.
            string key = string.Format("JobService_resetJobID_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.resetJobIDAsync(
                    new Action<resetJobIDCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        // Retry is decided by stop for this key alone. A reset that failed and was
                        // restarted reports only through the restarted completion.
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for resetJobIDAsync.
        /// </summary>
        private void ServiceProxy_resetJobIDCompleted(object sender, resetJobIDCompletedEventArgs e) {
            (e.UserState as Action<resetJobIDCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 完了済みジョブを保留リストに移動させます。
        /// </summary>
        /// <param name="id">ジョブID。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void MoveCompletedJobToHeldList(uint id, Action<ServiceResult> callback) {
            // Only the job id is sent. The operation name states that the job is moved from the
            // completed list to the held list.
            string key = string.Format("JobService_moveCompletedJobToHeldList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.moveCompletedJobToHeldListAsync(
                    id,
                    new Action<moveCompletedJobToHeldListCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        // The error branch matches the others: log, then either restart or report
                        // Error.
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays moveCompletedJobToHeldListAsync completion.
        /// </summary>
        private void ServiceProxy_moveCompletedJobToHeldListCompleted(object sender, moveCompletedJobToHeldListCompletedEventArgs e) {
            (e.UserState as Action<moveCompletedJobToHeldListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ブックレットページ順のリセットを行います。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="id">ジョブID。</param>
        /// <param name="isBuildJob">ページ順リセット対象がビルドジョブの場合true。ビルドジョブメンバの場合はfalse</param>
        /// <param name="memberList">ビルドジョブメンバリスト</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void ResetPageOrder(int clientID, uint id, bool isBuildJob, PropArray memberList, Action<ServiceResult> callback) {
            // isBuildJob and memberList are forwarded as given. Per the parameter doc, memberList
            // is the build job member list, and isBuildJob tells whether the reset targets the
            // build job or a member.
            string key = string.Format("JobService_resetPageOrder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.resetPageOrderAsync(
                    clientID,
                    id,
                    isBuildJob,
                    memberList,
                    new Action<resetPageOrderCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        // A failure here gives no indication of which member, if any, was reset.
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for resetPageOrderAsync.
        /// </summary>
        private void ServiceProxy_resetPageOrderCompleted(object sender, resetPageOrderCompletedEventArgs e) {
            (e.UserState as Action<resetPageOrderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 補正チェックプリントを行います。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="id">ジョブID。</param>
        /// <param name="pageRange">印刷ページ範囲。</param>
        /// <param name="calibOffJobName">補正OFFジョブ名。</param>
        /// <param name="calibOnJobName">補正ONジョブ名。</param>
        /// <param name="commentDict">言語辞書。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback) {
            // pageRange and both job names are passed through as strings without any check in this
            // method, so the server alone interprets their format.
            string key = string.Format("JobService_calibrationCheckPrint_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.calibrationCheckPrintAsync(
                    clientID,
                    id,
                    pageRange,
                    calibOffJobName,
                    calibOnJobName,
                    commentDict,
                    new Action<calibrationCheckPrintCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // This is the only method here that reports
                            // ServiceResult.CommunicationError instead of ServiceResult.Error when
                            // an exception is not retried. Callers must test for that value.
                            callback(ServiceResult.CommunicationError);
                            return; 
                        }
                        // Success still passes the server's result through, so a calibration print
                        // the server refuses arrives with the server's own code.
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Relays calibrationCheckPrintAsync completion.
        /// </summary>
        private void ServiceProxy_calibrationCheckPrintCompleted(object sender, calibrationCheckPrintCompletedEventArgs e) {
            (e.UserState as Action<calibrationCheckPrintCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ビルドジョブを作成します。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="jobName">ジョブ名。</param>
        /// <param name="userName">ユーザー名。</param>
        /// <param name="jobAry">ジョブ設定配列。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CreateBuildJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback) {
            // jobName, userName and jobAry go to the server as given, along with the client id.
            string key = string.Format("JobService_createBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.createBuildJobAsync(
                    clientID,
                    jobName,
                    userName,
                    jobAry,
                    new Action<createBuildJobCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // Unlike CalibCheckPrint, a failed creation reports the generic Error.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for createBuildJobAsync.
        /// </summary>
        private void ServiceProxy_createBuildJobCompleted(object sender, createBuildJobCompletedEventArgs e) {
            (e.UserState as Action<createBuildJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ビルドジョブが作成可能かどうかをチェックします。
        /// </summary>
        /// <param name="jobName">ジョブ名。</param>
        /// <param name="userName">ユーザー名。</param>
        /// <param name="jobAry">ジョブ設定配列。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CanCreateBuildJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback) {
            // This check mirrors CreateBuildJob but sends no client id, and its callback takes
            // both a status and a PropDict.
            string key = string.Format("JobService_canCreateBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.canCreateBuildJobAsync(
                    jobName,
                    userName,
                    jobAry,
                    new Action<canCreateBuildJobCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // On the error path the dictionary argument is the default value of
                            // PropDict, so a caller must test the status before using it.
                            callback(ServiceResult.Error, default(PropDict));
                            return; 
                        }
                        // Here the status comes from e.status, and e.Result carries the PropDict
                        // payload rather than the ServiceResult used by single-result methods.
                        callback(e.status, e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for canCreateBuildJobAsync.
        /// </summary>
        private void ServiceProxy_canCreateBuildJobCompleted(object sender, canCreateBuildJobCompletedEventArgs e) {
            (e.UserState as Action<canCreateBuildJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ビルドジョブ情報をDBから取得します。
        /// </summary>
        /// <param name="jobId">ジョブID。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void GetBuildJob(uint jobId, Action<ServiceResult, PropArray> callback) {
            // The job id alone selects the build job. The callback gets a status plus a PropArray.
            string key = string.Format("JobService_getBuildJob_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.getBuildJobAsync(
                    jobId,
                    new Action<getBuildJobCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // A failed fetch gives the default PropArray, never a partial list.
                            callback(ServiceResult.Error, default(PropArray));
                            return; 
                        }
                        // The status and the array are taken from the same completion args, so
                        // they describe the same response.
                        callback(e.status, e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for getBuildJobAsync.
        /// </summary>
        private void ServiceProxy_getBuildJobCompleted(object sender, getBuildJobCompletedEventArgs e) {
            (e.UserState as Action<getBuildJobCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブ数問い合わせを行います。
        /// </summary>
        /// <param name="ary">データ取得項目。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback) {
            // ary lists the items to query and is passed through unchanged. The counts come back
            // in a PropDict.
            string key = string.Format("JobService_getJobCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.getJobCountAsync(
                    ary,
                    new Action<getJobCountCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // On error the caller gets Error and the default PropDict, not a
                            // dictionary of zero counts.
                            callback(ServiceResult.Error, default(PropDict));
                            return; 
                        }
                        callback(e.status, e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for getJobCountAsync.
        /// </summary>
        private void ServiceProxy_getJobCountCompleted(object sender, getJobCountCompletedEventArgs e) {
            (e.UserState as Action<getJobCountCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブのJobBasicInfo属性を変更します。
        /// </summary>
        /// <param name="clientID">クライアントID。</param>
        /// <param name="props">取得項目辞書。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback) {
            // props and the client id are forwarded as given. The server's single ServiceResult is
            // the only outcome.
            string key = string.Format("JobService_setJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.setJobBasicInfoAsync(
                    clientID,
                    props,
                    new Action<setJobBasicInfoCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // A failed update reports Error, so the caller cannot tell from the
                            // result whether some attributes were changed.
                            callback(ServiceResult.Error);
                            return; 
                        }
                        callback(e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for setJobBasicInfoAsync.
        /// </summary>
        private void ServiceProxy_setJobBasicInfoCompleted(object sender, setJobBasicInfoCompletedEventArgs e) {
            (e.UserState as Action<setJobBasicInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ビルドジョブメンバが追加可能かどうかをチェックします。
        /// </summary>
        /// <param name="jobId">ジョブID。</param>
        /// <param name="ary">ジョブ設定配列。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CanAddBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback) {
            // Uses the same status-plus-PropDict shape as CanCreateBuildJob, but targets an
            // existing build job by jobId.
            string key = string.Format("JobService_canAddBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.canAddBuildJobMemberAsync(
                    jobId,
                    ary,
                    new Action<canAddBuildJobMemberCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // The error path again pairs Error with the default PropDict.
                            callback(ServiceResult.Error, default(PropDict));
                            return; 
                        }
                        callback(e.status, e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for canAddBuildJobMemberAsync.
        /// </summary>
        private void ServiceProxy_canAddBuildJobMemberCompleted(object sender, canAddBuildJobMemberCompletedEventArgs e) {
            (e.UserState as Action<canAddBuildJobMemberCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ビルドジョブメンバがコピー可能かどうかをチェックします。
        /// </summary>
        /// <param name="jobId">ジョブID。</param>
        /// <param name="ary">ジョブ設定配列。</param>
        /// <param name="callback">処理結果を受け取るコールバック。</param>
        public void CanCopyBuildJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback) {
            // Identical in shape to CanAddBuildJobMember. Only the remote operation and its key
            // prefix differ.
            string key = string.Format("JobService_canCopyBuildJobMember_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () => ServiceProxy.canCopyBuildJobMemberAsync(
                    jobId,
                    ary,
                    new Action<canCopyBuildJobMemberCompletedEventArgs>(e => {
                        var isRetry = false;
                        var restart = default(Action);
                        RetryableServiceProxy.stop(key, out isRetry, out restart);
                        if ((e.Error != null)) {
                            Logger.Error(e.Error.ToString());
                            if (isRetry) {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                                return; 
                            }
                            // Callers get Error and the default PropDict when the copy check fails
                            // with no retry left.
                            callback(ServiceResult.Error, default(PropDict));
                            return; 
                        }
                        // e.status and e.Result are forwarded together, as in the other check
                        // methods.
                        callback(e.status, e.Result);
                        return; 
                    })
                ),
                true
            );
        }

        /// <summary>
        /// Completion relay for canCopyBuildJobMemberAsync. UserState must hold the Action passed
        /// to that call.
        /// </summary>
        private void ServiceProxy_canCopyBuildJobMemberCompleted(object sender, canCopyBuildJobMemberCompletedEventArgs e) {
            (e.UserState as Action<canCopyBuildJobMemberCompletedEventArgs>)(e);
        }
    }
}
