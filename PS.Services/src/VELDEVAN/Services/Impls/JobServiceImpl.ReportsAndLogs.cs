/*
 * Sends reprint, inspection-page, compare-result, chart, account-log, estimation, IPDS and report
 * requests to the print service through ServiceProxy's event-based async calls, and hands each
 * outcome to a callback the caller supplies. Each request passes its completion lambda as the
 * async user-state object; the matching completed handler casts that state back to an Action and
 * invokes it, so the call site and the handler must agree on the event-args type. Most operations
 * run inside RetryableServiceProxy.start under a per-call key and call stop on completion,
 * restarting the action that stop hands back when it allows a retry. The four estimation calls go
 * straight to the proxy without a key or retry. When a call finally fails, callers get
 * CommunicationError (Error for the two IPDS saves), with null as the payload where the callback
 * has one.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    ///  一般性のサービス
    /// </summary>
    public partial class JobServiceImpl: ServiceBase, IJobService
    {
        /// <summary>
        ///  再印刷データを送信する 
        /// </summary>
        /// <param name="propDict"></param>
        /// <param name="callback"></param>
        public void ReprintInspectionJob(PrintService.PropDict propDict, Action<PrintService.ServiceResult> callback)
        {
            // The debug line is written once per public call, before the key is built, so a retry
            // does not log it again.
            Logger.Debug("calling reprintInspectionJob");
            // The key is built once from cmdId when this method runs and is captured by both
            // lambdas, so stop and any retry use the same string; for example, a cmdId of 7 yields
            // GeneralService_reprintInspectionJob_7.
            String key = String.Format("GeneralService_reprintInspectionJob_{0}",RetryableServiceProxy.cmdId);
            // The request lambda is handed to start with true as the last argument, while the
            // retry path below passes false, so the two launches of a call can be told apart by
            // that flag.
            RetryableServiceProxy.start(key, () =>
            {
                // A new request object is created inside the lambda, so every run of it builds its
                // own message from the same captured propDict reference.
                var e= new reprintInspectionJob();
                e.props = propDict;
                // The Action passed here is the user-state object;
                // ServiceProxy_reprintInspectionJobCompleted casts it back and calls it, and that
                // is the only route by which the response reaches this closure.
                ServiceProxy.reprintInspectionJobAsync(e, new Action<reprintInspectionJobCompletedEventArgs>((_e) =>
                    {
                        bool retly= false;
                        Action retryRunAction = null;
                        // stop runs on every completion, success or failure, before Error is
                        // examined; through its out parameters it reports whether a retry is
                        // allowed and which action to run for it.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        // Reading Result on generated completed-event args throws when Error is
                        // set, so the status is read only in the else branch.
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // On the retry path the caller's callback is not invoked here, so the
                            // caller hears nothing from this attempt and depends on what
                            // retryRunAction does next.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)",key);
                                // The retry reuses the same key and is started with false, unlike
                                // the first launch.
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // With no retry left, a transport failure is reported as
                                // CommunicationError, not as a status from the service.
                                callback(ServiceResult.CommunicationError);
                            }
                        }
                        else
                        {
                            // On success the service's status is forwarded unchanged, whether it
                            // reports success or a server-side failure.
                            callback(_e.Result.status);
                        }
                        
                    }));
           }, true);
        }

        /// <summary>
        /// Dispatches the reprint completion to the per-call Action stored in UserState. A
        /// UserState of any other type makes the cast throw, and a null one makes the call throw
        /// NullReferenceException.
        /// </summary>
        void ServiceProxy_reprintInspectionJobCompleted(object sender, reprintInspectionJobCompletedEventArgs e)
        {
            ((Action<reprintInspectionJobCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// 検査印刷の各ページのプレビューを取得する。
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public void GetLcdsInspectionPages(uint jobId, Action<PrintService.ServiceResult, PropArray> callback)
        {
            // Logged once per public call; the retry path logs at Info level instead.
            Logger.Debug("calling GetLcdsInspectionPages");
            // Each operation has its own fixed prefix, and the cmdId suffix separates calls to the
            // same operation; the string is fixed here and captured for stop and retry.
            String key = String.Format("GeneralService_getGetLcdsInspectionPages_{0}", RetryableServiceProxy.cmdId);
            // The first launch passes true; the failure handler below restarts with false.
            RetryableServiceProxy.start(key, () =>
            {
                // The request is rebuilt inside the lambda so that each run sends jobId from the
                // captured parameter.
                var e = new getLcdsInspectionPages();
                e.jobId = jobId;
                // The completion lambda travels as user state and comes back through
                // ServiceProxy_getLcdsInspectionPagesCompleted.
                ServiceProxy.getLcdsInspectionPagesAsync(e, new Action<getLcdsInspectionPagesCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop is called before the error check, so both the success path and the
                        // failure path pass through it.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // When stop allows a retry, the callback is deferred rather than
                            // called with an error.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)",key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A final failure passes a null page list, so callers must check
                                // the status before touching the array.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // pageList is forwarded as the service returned it; no null or empty
                            // check is made here, so a success status does not guarantee a
                            // non-null array.
                            callback(_e.Result.status, _e.Result.pageList);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action carried in UserState, which must be an Action of
        /// getLcdsInspectionPagesCompletedEventArgs for the cast to succeed.
        /// </summary>
        void ServiceProxy_getLcdsInspectionPagesCompleted(object sender, getLcdsInspectionPagesCompletedEventArgs e)
        {
            ((Action<getLcdsInspectionPagesCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        ///  比較結果詳細を書き込む。
        /// </summary>
        /// <param name="propDict"></param>
        /// <param name="callback"></param>
        public void WriteCompareResultItemList(PrintService.PropDict propDict, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            // Logs the call before the key is built; failures are logged separately, at Error
            // level, in the completion lambda.
            Logger.Debug("calling writeCompareResultItemList");
            // With a cmdId of 12 this key would read GeneralService_writeCompareResultItemList_12;
            // the same string is passed to stop and to the retry start.
            String key = String.Format("GeneralService_writeCompareResultItemList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // propDict goes into the request by reference inside the lambda, so a change the
                // caller makes to it before a retry runs would be seen by that retry.
                var e = new writeCompareResultItemList();
                e.props = propDict;
                // The completion Action is handed to the proxy as user state;
                // ServiceProxy_writeCompareResultItemListCompleted casts and invokes it.
                ServiceProxy.writeCompareResultItemListAsync(e, new Action<writeCompareResultItemListCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop always runs first, so a key started by this call is not left
                        // without a matching stop on either outcome.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // A retry started here carries false, and the Info log marks the key
                            // being retried.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)",key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // On final failure the PropDict argument is null; callers reading
                                // it must check the status first.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // The service's PropDict is passed back together with its status; it
                            // may carry data even when the status reports an error.
                            callback(_e.Result.status, _e.Result.props);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Routes this completion to the closure in UserState; that object must be an Action of the
        /// matching args type.
        /// </summary>
        void ServiceProxy_writeCompareResultItemListCompleted(object sender, writeCompareResultItemListCompletedEventArgs e)
        {
            ((Action<writeCompareResultItemListCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// 比較結果集計表を印刷する。
        /// </summary>
        /// <param name="propDict"></param>
        /// <param name="callback"></param>
        public void PrintSystemChart(PrintService.PropDict propDict, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            // Same retry-wrapped pattern as the calls above, under its own key prefix.
            Logger.Debug("calling printSystemChart");
            String key = String.Format("GeneralService_printSystemChart_{0}", RetryableServiceProxy.cmdId);
            // The request lambda is launched with true, and a retry is launched with false.
            RetryableServiceProxy.start(key, () =>
            {
                var e = new printSystemChart();
                e.props = propDict;
                // The Action passed as user state is what printSystemChartCompleted later invokes.
                ServiceProxy.printSystemChartAsync(e, new Action<printSystemChartCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop hands back retly and retryRunAction, which alone decide whether a
                        // transport error is retried or reported.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A null PropDict accompanies CommunicationError here, as in the
                                // other fetch calls.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // The returned props and status are forwarded without inspection.
                            callback(_e.Result.status, _e.Result.props);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Does the same dispatch as the other completed handlers but lacks the ServiceProxy_
        /// prefix, so it must be wired to the proxy's event under this exact name.
        /// </summary>
        void printSystemChartCompleted(object sender, printSystemChartCompletedEventArgs e)
        {
            ((Action<printSystemChartCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        ///  アカウントログを取得する。
        /// </summary>
        /// <param name="callback"></param>
        public void GetAccountLog(Action<PrintService.ServiceResult, PropArray> callback)
        {
            // Takes no request parameters, so only the callback distinguishes one call from
            // another.
            Logger.Debug("calling getAccountLog");
            // Uses the JobService_ prefix, so it never shares a key with the GeneralService_
            // calls.
            String key = String.Format("JobService_getAccountLog_{0}", RetryableServiceProxy.cmdId);
            // The key is captured by the completion lambda, so stop and the retry refer to the
            // call that created them.
            RetryableServiceProxy.start(key, () =>
            {
                // The request has no fields to fill, so a new empty getAccountLog is sent on each
                // run; the lambda parameter is named e because no request local exists here.
                ServiceProxy.getAccountLogAsync(new getAccountLog(), new Action<getAccountLogCompletedEventArgs>((e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop is called for every completion before anything else is decided.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (e.Error != null)
                        {
                            // Only the exception text is logged; the callback learns just
                            // CommunicationError after retries run out.
                            Logger.Error(e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A null log array signals the final failure alongside
                                // CommunicationError.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // The account log array comes from Result.log and is handed over
                            // together with the status.
                            callback(e.Result.status, e.Result.log); 
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action of getAccountLogCompletedEventArgs that was passed as user state.
        /// </summary>
        void ServiceProxy_getAccountLogCompleted(object sender, getAccountLogCompletedEventArgs e)
        {
            ((Action<getAccountLogCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        ///  アカウントログを保存する。
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="fileName"></param>
        /// <param name="csvSeparator"></param>
        /// <param name="code"></param>
        /// <param name="callback"></param>
        public void SaveAccountLog(string folderPath, String fileName, String csvSeparator, uint code, Action<ServiceResult> callback)
        {
            // Logs before the key is built, so a retry does not repeat this line.
            Logger.Debug("calling saveAccountLog");
            // The key fixes the operation name and the cmdId read now; the retry reuses it.
            String key = String.Format("JobService_saveAccountLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // All four arguments are copied into the request inside the lambda, so every run
                // sends the values captured at call time.
                saveAccountLog e = new saveAccountLog();
                e.folderPath = folderPath;
                e.fileName = fileName;
                e.csvSeparator = csvSeparator;
                // The parameter named code travels in the request's charCode field.
                e.charCode = code;
                // Completion comes back through ServiceProxy_saveAccountLogCompleted, which
                // invokes this Action from UserState.
                ServiceProxy.saveAccountLogAsync(e, new Action<saveAccountLogCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop is called on both outcomes, before the error check.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // A retry is launched only when stop returns true in retly.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // This callback carries only a result code, so a final transport
                                // failure reaches the caller as CommunicationError alone.
                                callback(ServiceResult.CommunicationError);
                            }
                        }
                        else
                        {
                            // Success reads Result.result, not status as in the fetch calls, and
                            // forwards it unchanged.
                            callback(_e.Result.result);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches the save completion to the Action of saveAccountLogCompletedEventArgs held in
        /// UserState.
        /// </summary>
        void ServiceProxy_saveAccountLogCompleted(object sender, saveAccountLogCompletedEventArgs e)
        {
            ((Action<saveAccountLogCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// アカウントログを削除する。
        /// </summary>
        /// <param name="jobID"></param>
        /// <param name="callback"></param>
        public void DeleteAccountLog(uint jobID, Action<ServiceResult> callback)
        {
            // Logs the call before the key is built, once per public call.
            Logger.Debug("calling deleteAccountLog");
            // The operation prefix is kept exactly as written, and stop and retry use this same
            // captured string.
            String key = String.Format("JobService_delteAccountLog_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
                {
                    deleteAccountLog e = new deleteAccountLog();
                    // jobID is set inside the lambda, so each run sends the id given to this
                    // method.
                    e.jobID = jobID;
                    ServiceProxy.deleteAccountLogAsync(e, new Action<deleteAccountLogCompletedEventArgs>((_e) =>
                        {
                            bool retly = false;
                            Action retryRunAction = null;
                            // stop runs before Error is checked, for success and failure alike.
                            RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                            if (_e.Error != null)
                            {
                                Logger.Error(_e.Error.ToString());
                                // When stop allows it, retryRunAction is restarted with false and
                                // the callback waits for that attempt.
                                if (retly)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryRunAction, false);
                                }
                                else
                                {
                                    // A transport failure with no retry left is reported as
                                    // CommunicationError.
                                    callback(ServiceResult.CommunicationError);
                                }
                            }
                            else
                            {
                                  // The service's result code is forwarded unchanged.
                                  callback(_e.Result.result);
                            }
                            
                        }));
                }, true);
        }

        /// <summary>
        /// Invokes the per-call Action stored in UserState; a mismatched type fails the cast.
        /// </summary>
        void ServiceProxy_deleteAccountLogCompleted(object sender, deleteAccountLogCompletedEventArgs e)
        {
            ((Action<deleteAccountLogCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// ジョブの印刷時間推定リクエスト
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="isAll"></param>
        /// <param name="startPage"></param>
        /// <param name="endPage"></param>
        /// <param name="callback"></param>
        public void StartJobEstimation(uint jobId, bool isAll, uint startPage, uint endPage, Action<ServiceResult> callback)
        {
            // Unlike the retry-wrapped calls, this request is built and sent directly, with no
            // key, no stop call and no retry.
            Logger.Debug("calling StartJobEstimation");
            startJobEstimation e = new startJobEstimation();
            // The job id and page range are sent as given; nothing here checks them or relates the
            // range to isAll.
            e.jobID = jobId;
            e.isAll = isAll;
            e.startPage = startPage;
            e.endPage = endPage;
            //start
            ServiceProxy.startJobEstimationAsync(e, new Action<startJobEstimationCompletedEventArgs>((_e) =>
                {
                    // A transport error turns at once into CommunicationError, and the exception
                    // is not logged on this path.
                    if (_e.Error != null)
                    {
                        // There is no retry, so this is the only failure report the caller gets
                        // for this request.
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        // Success forwards the service's result code as is.
                        callback(_e.Result.result);
                    }
                    
                }));
        }

        /// <summary>
        /// Dispatches the estimation-start completion to the Action held in UserState.
        /// </summary>
        void ServiceProxy_startJobEstimationCompleted(object sender, startJobEstimationCompletedEventArgs e)
        {
            ((Action<startJobEstimationCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        ///  ジョブの印刷時間推定リクエスト
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"> Dict[KEY_SERVICE_RESULT]
        /// <para>{0}         サーバ接続が保留されました</para>  
        /// <para>{1}         ジョブ実行状態が印刷終了になっていません</para> 
        /// <para>{2}         ジョブ登録に失敗しました</para> 
        /// <para>{3}         ジョブ検索に失敗しました</para> 
        /// <para>{4}         ジョブ取消に失敗しました</para> 
        /// <para>{5}         ジョブ実行に失敗しました</para> 
        /// <para>{6}         ｼﾞｮﾌﾞ情報取得に失敗しました</para>
        /// <para>{7}         収集状態情報取得に失敗しました</para> 
        /// <para>{8}         収集項目画像ファイル読込みに失敗しました</para> 
        /// <para>{9}         収集項目画像ファイルが存在しません</para>
        /// <para>{10}        ﾌｫﾙﾀﾞ存在ﾁｪｯｸに失敗しました</para>
        /// <para>{11}        ﾌｫﾙﾀﾞ作成に失敗しました</para>
        /// <para>{12}        ﾌｫﾙﾀﾞ削除に失敗しました</para>
        /// <para>{13}        ﾌｧｲﾙ存在ﾁｪｯｸに失敗しました</para>
        /// <para>{14}        ﾌｧｲﾙｺﾋﾟｰに失敗しました</para>
        /// <para>{15}        ﾌｧｲﾙ削除に失敗しました</para>
        /// <para>{16}        ﾌｧｲﾙ移動に失敗しました</para>
        /// <para>{17}        比較結果詳細に失敗しました</para>
        /// <para>{18}        比較結果詳細(LCDS)の読み込みに失敗しました</para>
        /// <para>{19}        比較結果詳細(LCDS)の不正なデータです</para>
        /// <para>{20}        比較結果集計表に失敗しました</para>
        /// <para>{21}        ｼﾞｮﾌﾞ実行ﾌﾟﾛｾｽに印刷中です</para>
        /// <para>{22}        エスティメーションのファイルは存在しません</para>
        /// <para>{23}        エスティメーション時間超過に失敗しました</para>
        /// <para>{24}        正しくドキュメントが見つかりません</para>
        /// <para>{25}        指定したジョブは、見つかりませんでした</para>
        /// <para>{26}        制御コマンド記述エラーがあります</para>
        /// <para>{27}        適正な環境でありません</para>
        /// <para>{28}        上記の原因があります</para>
        /// <para>{29}        覗き見許可印が正しくない為、アカウントログを記録できません</para>
        /// <para>{30}        印刷ドライバ設定が正しくありません</para>
        /// <para>{31}        適正な状態で無い為、印刷も実行できません</para>
        /// <para>{32}        処理の開始指示を受け付けました。指示を受け付けた処理を終了します</para>
        /// <para>{33}        ﾊﾟｽ一覧の取得に失敗しました</para>
        /// <para>{34}        ﾊﾟｽ情報の取得に失敗しました</para> 
        /// <para>{35}        設定が異常の為、ﾊﾟｽの印刷を実行できません</para>
        /// <para>{36}        不正な状態{9999}は、出力されるハズはありません</para> 
        /// 
        /// </param>
        public void GetJobEstimationResult(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            // Like StartJobEstimation, this call has no key, stop call or retry.
            Logger.Debug("calling GetJobEstimationResult");
            // The request carries only the job id, set before the single async send.
            getJobEstimationResult e = new getJobEstimationResult();
            e.jobID = jobId;
            // The completion lambda is the user state that
            // ServiceProxy_getJobEstimationResultCompleted casts back and runs.
            ServiceProxy.getJobEstimationResultAsync(e, new Action<getJobEstimationResultCompletedEventArgs>((_e) =>
                {
                    // The error is not logged here; the caller sees only the mapped status.
                    if (_e.Error != null)
                    {
                        // A null dict accompanies CommunicationError, so callers must check the
                        // status before reading the dictionary.
                        callback(ServiceResult.CommunicationError,null);
                    }
                    else
                    {
                        // The result dictionary is forwarded with the service status; the codes in
                        // the parameter comment above describe values returned by the service, not
                        // ones set here.
                        callback(_e.Result.status, _e.Result.dict);
                    }
                }));
        }

        /// <summary>
        /// Invokes the Action of getJobEstimationResultCompletedEventArgs held in UserState.
        /// </summary>
        void ServiceProxy_getJobEstimationResultCompleted(object sender, getJobEstimationResultCompletedEventArgs e)
        {
            ((Action<getJobEstimationResultCompletedEventArgs>)e.UserState)(e);
        }
        /// <summary>
        /// カバレージリクエスト
        /// </summary>
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public void StartCoverageEstimation(uint jobId, Action<ServiceResult> callback)
        {
            // Sent once without a retry wrapper; its result arrives only through the callback.
            Logger.Debug("calling StartCoverageEstimation");
            // Only the job id is set on the request.
            startCoverageEstimation e = new startCoverageEstimation();
            e.jobID = jobId;
            // The completion Action is passed as user state and comes back through
            // ServiceProxy_startCoverageEstimationCompleted.
            ServiceProxy.startCoverageEstimationAsync(e, new Action<startCoverageEstimationCompletedEventArgs>((_e) =>
                {
                    // Transport failure maps straight to CommunicationError with no logging and no
                    // second attempt.
                    if (_e.Error != null)
                    {
                        callback(ServiceResult.CommunicationError);
                    }
                    else
                    {
                        // The service's result code is passed through unchanged.
                        callback(_e.Result.result);
                    }
                    
                }));
        }

        /// <summary>
        /// Dispatches the coverage-start completion to the closure held in UserState.
        /// </summary>
        void ServiceProxy_startCoverageEstimationCompleted(object sender, startCoverageEstimationCompletedEventArgs e)
        {
            ((Action<startCoverageEstimationCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// 重なりを計算したエスティメーションの要求
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"> Dict[KEY_SERVICE_RESULT]
        /// <para>{0}         サーバ接続が保留されました</para>  
        /// <para>{1}         ジョブ実行状態が印刷終了になっていません</para> 
        /// <para>{2}         ジョブ登録に失敗しました</para> 
        /// <para>{3}         ジョブ検索に失敗しました</para> 
        /// <para>{4}         ジョブ取消に失敗しました</para> 
        /// <para>{5}         ジョブ実行に失敗しました</para> 
        /// <para>{6}         ｼﾞｮﾌﾞ情報取得に失敗しました</para>
        /// <para>{7}         収集状態情報取得に失敗しました</para> 
        /// <para>{8}         収集項目画像ファイル読込みに失敗しました</para> 
        /// <para>{9}         収集項目画像ファイルが存在しません</para>
        /// <para>{10}        ﾌｫﾙﾀﾞ存在ﾁｪｯｸに失敗しました</para>
        /// <para>{11}        ﾌｫﾙﾀﾞ作成に失敗しました</para>
        /// <para>{12}        ﾌｫﾙﾀﾞ削除に失敗しました</para>
        /// <para>{13}        ﾌｧｲﾙ存在ﾁｪｯｸに失敗しました</para>
        /// <para>{14}        ﾌｧｲﾙｺﾋﾟｰに失敗しました</para>
        /// <para>{15}        ﾌｧｲﾙ削除に失敗しました</para>
        /// <para>{16}        ﾌｧｲﾙ移動に失敗しました</para>
        /// <para>{17}        比較結果詳細に失敗しました</para>
        /// <para>{18}        比較結果詳細(LCDS)の読み込みに失敗しました</para>
        /// <para>{19}        比較結果詳細(LCDS)の不正なデータです</para>
        /// <para>{20}        比較結果集計表に失敗しました</para>
        /// <para>{21}        ｼﾞｮﾌﾞ実行ﾌﾟﾛｾｽに印刷中です</para>
        /// <para>{22}        エスティメーションのファイルは存在しません</para>
        /// <para>{23}        エスティメーション時間超過に失敗しました</para>
        /// <para>{24}        正しくドキュメントが見つかりません</para>
        /// <para>{25}        指定したジョブは、見つかりませんでした</para>
        /// <para>{26}        制御コマンド記述エラーがあります</para>
        /// <para>{27}        適正な環境でありません</para>
        /// <para>{28}        上記の原因があります</para>
        /// <para>{29}        覗き見許可印が正しくない為、アカウントログを記録できません</para>
        /// <para>{30}        印刷ドライバ設定が正しくありません</para>
        /// <para>{31}        適正な状態で無い為、印刷も実行できません</para>
        /// <para>{32}        処理の開始指示を受け付けました。指示を受け付けた処理を終了します</para>
        /// <para>{33}        ﾊﾟｽ一覧の取得に失敗しました</para>
        /// <para>{34}        ﾊﾟｽ情報の取得に失敗しました</para> 
        /// <para>{35}        設定が異常の為、ﾊﾟｽの印刷を実行できません</para>
        /// <para>{36}        不正な状態{9999}は、出力されるハズはありません</para> 
        /// 
        /// </param>
        public void GetCoverageEstimationResult(PrintService.PropDict props, Action<PrintService.ServiceResult, PrintService.PropDict> callback)
        {
            // The debug text differs slightly from the method name, so log searches must use the
            // logged string.
            Logger.Debug("calling GetCoveragEstimationResult");
            // The caller's props dictionary is placed on the request by reference, once, since no
            // retry rebuilds it.
            getCoverageEstimationResult e = new getCoverageEstimationResult();
            e.props = props;
            // The completion Action travels as user state and returns through
            // ServiceProxy_getCoverageEstimationResultCompleted.
            ServiceProxy.getCoverageEstimationResultAsync(e, new Action<getCoverageEstimationResultCompletedEventArgs>((_e) =>
                {
                    // No retry or logging on failure; the error becomes a status straight away.
                    if (_e.Error != null)
                    {
                        // The dict argument is null on failure, matching the other two-argument
                        // callbacks.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // status and dict are forwarded from the service without inspection.
                        callback(_e.Result.status, _e.Result.dict);
                    }
                }));
        }

        /// <summary>
        /// Invokes the Action of getCoverageEstimationResultCompletedEventArgs stored in UserState.
        /// </summary>
        void ServiceProxy_getCoverageEstimationResultCompleted(object sender, getCoverageEstimationResultCompletedEventArgs e)
        {
            ((Action<getCoverageEstimationResultCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// IPDS報告の一覧を取得する。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callback"></param>
        public void GetIPDSReportList(uint id, Action<ServiceResult, PropArray> callback)
        {
            // This call goes back to the retry-wrapped pattern.
            Logger.Debug("calling getIpdsReportList");
            // The JobService_ prefix plus cmdId forms the key shared by start, stop and the retry.
            String key = String.Format("JobService_getIpdsReportList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The parameter named id goes into the request's jobId field, inside the lambda so
                // that each run sets it.
                getIpdsReportList e = new getIpdsReportList();
                e.jobId = id;
                // The Action passed as user state is invoked by
                // ServiceProxy_getIpdsReportListCompleted.
                ServiceProxy.getIpdsReportListAsync(e, new Action<getIpdsReportListCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop is called on every completion, before the error branch.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // Only when stop reports a retry is allowed does this attempt defer
                            // the callback.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A final failure hands back a null report list.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // reportList is forwarded as returned, without a null check.
                            callback(_e.Result.status, _e.Result.reportList);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches to the Action of getIpdsReportListCompletedEventArgs held in UserState.
        /// </summary>
        void ServiceProxy_getIpdsReportListCompleted(object sender, getIpdsReportListCompletedEventArgs e)
        {
            ((Action<getIpdsReportListCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// IPDS拡張ページ情報を取得する。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callback"></param>
        public void GetIPDSExPage(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Logs once per public call, before the key is built.
            Logger.Debug("calling GetIPDSExPage");
            // The key captured here is the one later passed to stop and to any retry start.
            String key = String.Format("JobService_getIpdsExPage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request is rebuilt on each run, with id copied into jobId.
                getIpdsExPage e = new getIpdsExPage();
                e.jobId = id;
                ServiceProxy.getIpdsExPageAsync(e, new Action<getIpdsExPageCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop's out values decide between a retry and a final error report.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // On final failure the info dictionary is null.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // The service's info dictionary is handed back with its status.
                            callback(_e.Result.status, _e.Result.info);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action carried in UserState for this completion type.
        /// </summary>
        void ServiceProxy_getIpdsExPageCompleted(object sender, getIpdsExPageCompletedEventArgs e)
        {
            ((Action<getIpdsExPageCompletedEventArgs>)e.UserState)(e);
        }
        /// <summary>
        /// IPDS拡張ページ情報履歴を取得する。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="callback"></param>
        public void GetIPDSExPageHistory(uint id, Action<ServiceResult, PropDict> callback)
        {
            // Same retry-wrapped pattern as GetIPDSExPage, under its own key prefix.
            Logger.Debug("calling getIpdsExPageHistory");
            // A distinct prefix keeps the history request's key apart from the page request's key
            // for the same cmdId.
            String key = String.Format("JobService_getIpdsExPageHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // jobId is taken from the captured id on every run of the lambda.
                getIpdsExPageHistory e = new getIpdsExPageHistory();
                e.jobId = id;
                ServiceProxy.getIpdsExPageHistoryAsync(e, new Action<getIpdsExPageHistoryCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop runs first on both outcomes.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A null info dictionary accompanies CommunicationError.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // info is forwarded together with the service status.
                            callback(_e.Result.status, _e.Result.info);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches to the Action of getIpdsExPageHistoryCompletedEventArgs in UserState.
        /// </summary>
        void ServiceProxy_getIpdsExPageHistoryCompleted(object sender, getIpdsExPageHistoryCompletedEventArgs e)
        {
            ((Action<getIpdsExPageHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// IPDS拡張ページ情報を保存する。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        /// <param name="callback"></param>
        public void SaveIPDSExPage(uint id, string path, Action<ServiceResult> callback)
        {
            // The job id is included in the debug line through the logger's format argument.
            Logger.Debug("calling SaveIPDSExPage: id={0}", id);
            // The key is formed once here and reused by stop and the retry through the closure.
            String key = String.Format("JobService_SaveIPDSExPage_{0}",RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // id and path are copied into the request each time the lambda runs.
                saveIpdsExPage e = new saveIpdsExPage();
                e.jobId = id;
                e.path = path;
                ServiceProxy.saveIpdsExPageAsync(e, new Action<saveIpdsExPageCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop is called before Error is examined, on every completion.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            // A permitted retry restarts retryRunAction with false and skips the
                            // callback for now.
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // Unlike most retry-wrapped calls, a final failure here reports
                                // ServiceResult.Error, so callers that test only for
                                // CommunicationError will not match it.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // Success forwards Result.result unchanged.
                            callback(_e.Result.result);
                        }
                    }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action of saveIpdsExPageCompletedEventArgs held in UserState.
        /// </summary>
        void ServiceProxy_saveIPDSExPageCompleted(object sender, saveIpdsExPageCompletedEventArgs e)
        {
            ((Action<saveIpdsExPageCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// IPDS拡張ページ情報履歴を保存する。
        /// </summary>
        /// <param name="id"></param>
        /// <param name="path"></param>
        /// <param name="callback"></param>
        public void SaveIPDSExPageHistory(uint id,string path, Action<ServiceResult> callback)
        {
            // Logs the job id through the format argument before the key is built.
            Logger.Debug("calling saveIPDSExPageHistory: id={0}", id);
            // The captured key ties this call's start, stop and retry together.
            String key = String.Format("JobService_SaveIPDSExPageHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request carries jobId and path, set inside the lambda for each run.
                saveIpdsExPageHistory e = new saveIpdsExPageHistory();
                e.jobId = id;
                e.path = path;
                ServiceProxy.saveIpdsExPageHistoryAsync(e, new Action<saveIpdsExPageHistoryCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop always precedes the error check.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A final failure reports ServiceResult.Error, as SaveIPDSExPage
                                // does, rather than CommunicationError.
                                callback(ServiceResult.Error);
                            }
                        }
                        else
                        {
                            // The service's result code passes through unchanged.
                            callback(_e.Result.result);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches to the Action of saveIpdsExPageHistoryCompletedEventArgs stored in UserState.
        /// </summary>
        void ServiceProxy_saveIPDSExPageHistoryCompleted(object sender, saveIpdsExPageHistoryCompletedEventArgs e)
        {
            ((Action<saveIpdsExPageHistoryCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// PDFレポートを作成する。
        /// </summary>
        /// <param name="propDict"></param>
        /// <param name="callback"></param>
        public void GetPdfReport(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // Logged before the retry-wrapped request starts.
            Logger.Debug("calling getPdfReport");
            // With a cmdId of 3 the key would read GeneralService_getPdfReport_3.
            String key = String.Format("GeneralService_getPdfReport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // propDict is placed on a fresh request each time the lambda runs.
                getPdfReport e = new getPdfReport();
                e.props = propDict;
                ServiceProxy.getPdfReportAsync(e, new Action<getPdfReportCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop runs before the error check, whatever the outcome.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)",key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // A null dict goes back with CommunicationError after retries are
                                // spent.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // dict and status come straight from the service result.
                            callback(_e.Result.status, _e.Result.dict);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action of getPdfReportCompletedEventArgs held in UserState.
        /// </summary>
        void ServiceProxy_getPdfReportCompleted(object sender, getPdfReportCompletedEventArgs e)
        {
            ((Action<getPdfReportCompletedEventArgs>)e.UserState)(e);
        }

        /// <param name="propDict"></param>
        /// <param name="callback"></param>
        public void GetDecodeSummaryCSV(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // The last retry-wrapped call; its flow matches GetPdfReport.
            Logger.Debug("calling getDecodeSummaryCSV");
            // The key is built once and captured, so a retry runs under the same string.
            String key = String.Format("GeneralService_getDecodeSummaryCSV_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The caller's propDict is set on a new request on each run.
                getDecodeSummaryCSV e = new getDecodeSummaryCSV();
                e.props = propDict;
                ServiceProxy.getDecodeSummaryCSVAsync(e, new Action<getDecodeSummaryCSVCompletedEventArgs>((_e) =>
                    {
                        bool retly = false;
                        Action retryRunAction = null;
                        // stop's out values decide whether to retry or to report the failure.
                        RetryableServiceProxy.stop(key, out retly, out retryRunAction);
                        if (_e.Error != null)
                        {
                            Logger.Error(_e.Error.ToString());
                            if (retly)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, retryRunAction, false);
                            }
                            else
                            {
                                // On final failure the caller receives CommunicationError and a
                                // null dict.
                                callback(ServiceResult.CommunicationError, null);
                            }
                        }
                        else
                        {
                            // The service's dict and status are forwarded without checks.
                            callback(_e.Result.status, _e.Result.dict);
                        }
                        
                    }));
            }, true);
        }

        /// <summary>
        /// Dispatches to the Action of getDecodeSummaryCSVCompletedEventArgs stored in UserState;
        /// any other user-state type fails the cast.
        /// </summary>
        void ServiceProxy_getDecodeSummaryCSVCompleted(object sender, getDecodeSummaryCSVCompletedEventArgs e)
        {
            ((Action<getDecodeSummaryCSVCompletedEventArgs>)e.UserState)(e);
        }
    }
}
