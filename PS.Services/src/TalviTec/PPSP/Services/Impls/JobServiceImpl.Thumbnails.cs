/*
 * Sends job-resource and thumbnail requests to ServiceProxy asynchronously and reports each
 * outcome through a callback supplied by the caller. Each public method builds a key from its
 * operation name and RetryableServiceProxy.cmdId. It then gives RetryableServiceProxy.start a
 * lambda that issues the matching Async call with a completion Action. That Action first calls
 * stop with the same key to get isRetry and retryOperation. On an error it either restarts
 * retryOperation with the flag false and returns without calling back, or sends a fixed failure
 * value; on success it forwards fields of the event args. Each ServiceProxy_...Completed handler
 * casts e.UserState back to its Action type and invokes it.
 */
using System;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region IJobService メンバ

        /// <summary>
        /// モバイルリソースDB データベース間複写先パラメータリスト取得サービス。
        /// 親機能「6-1-4-1-1-1 モバイルリソース：パラメータリスト複写（選択）」より呼び出される。
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_LIST_PARAMCOPY:11
        /// </param>
        /// <param name="strSrcSet">
        /// コピー元データセット
        /// </param>
        /// <param name="SrcDict">
        /// コピー元情報(レコード件数、バージョン番号)
        /// </param>
        /// <param name="strDistSet">
        /// コピー先データセット
        /// </param>
        /// <param name="DistDict">
        /// コピー先情報(レコード件数、バージョン番号)
        /// </param>
        /// <param name="bForce">
        /// 強制フラグ
        /// (true:強制 false:通常)
        /// </param>
        /// </summary>
        /// <retruns>
        /// void
        /// </returns>
        public void JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, Action<PropDict> result)
        {
            // Only logs entry. None of the arguments are checked here; all six are passed to the
            // request unchanged.
            Logger.Debug("calling JobResourceListMultiCopy");

            // The key is read once, at call time. For example, cmdId 7 gives
            // "JobService_JobResourceListMultiCopy_7". The lambdas capture this string, so start,
            // stop and any retry start all receive the same key, even if cmdId moves on before the
            // reply arrives.
            string key = string.Format("JobService_JobResourceListMultiCopy_{0}", RetryableServiceProxy.cmdId);
            // The first start passes true as its last argument. A retry after an error passes
            // false, and the log text marks that as the single allowed retry.
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The completion Action is the last argument.
                    // ServiceProxy_JobResourceListMultiCopyCompleted casts e.UserState to exactly
                    // Action<JobResourceListMultiCopyCompletedEventArgs>, so that delegate type
                    // must not change on either side.
                    ServiceProxy.JobResourceListMultiCopyAsync(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce,
                        new Action<JobResourceListMultiCopyCompletedEventArgs>(e =>
                        {
                            // stop fills both locals. isRetry decides whether an error is retried,
                            // and retryOperation is the operation restarted in that case.
                            bool isRetry;
                            Action retryOperation;
                            // stop runs for every completion, success or failure, and before any
                            // callback. Moving it after result(...) would let the caller act while
                            // the key is still started.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            // When e.Error is set, e.Result is never read. Only the error path
                            // below runs.
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // If stop allows a retry, the caller's result callback is not
                                // called now. The caller hears only from the completion of the
                                // restarted call.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The restart uses the same key but passes false, where the
                                    // original start passed true. The return that follows skips
                                    // the error reply.
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // With no retry left, the failure is reported as data instead of
                                // an exception. The caller receives a new PropDict holding bResult
                                // false and nDetail 53.
                                PropDict errorDict = new PropDict();
                                errorDict.Add<bool>("bResult", false);
                                errorDict.Add<int>("nDetail", 53);
                                result(errorDict);
                            }
                            else
                            {
                                // On success the service's PropDict is handed over as is, with no
                                // checks or copying here.
                                result(e.Result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// The event is routed back to the Action that JobResourceListMultiCopy supplied. If
        /// UserState is not that exact delegate type, the as-cast yields null and the invocation
        /// throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_JobResourceListMultiCopyCompleted(object sender, JobResourceListMultiCopyCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListMultiCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// モバイルリソースDB ファイル保存サービス。
        /// 親機能「6-1-4-1-1-1-2 モバイルリソース：パラメータリスト複写（全体）」,
        ///       「6-1-4-1-1-2 モバイルリソース：パラメータリストエクスポート」より呼び出される。
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_LIST_EXPORT:12
        /// </param>
        /// <param name="recSet">
        /// レコードセット名
        /// </param>
        /// <param name="select">
        /// 条件
        /// </param>
        /// <param name="recPath">
        /// パス
        /// </param>
        /// <param name="bForce">
        /// 強制フラグ
        /// (true:強制 false:通常)
        /// </param>
        /// </summary>
        /// <retruns>
        /// PropDict:処理結果
        /// 　基本機能_共通サービス　Prop.dictを参照
        /// </returns>
        public void JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, Action<PropDict> result)
        {
            // Same flow as JobResourceListMultiCopy. The request here carries the record set,
            // select condition, path, isLocal, clientID and bForce.
            Logger.Debug("calling JobResourceListExport");

            // The key differs from the other methods only in its operation-name prefix. Two Export
            // calls made while cmdId is unchanged produce the same key.
            string key = string.Format("JobService_JobResourceListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // isLocal and clientID are forwarded between recPath and bForce. The order
                    // here must match the proxy's JobResourceListExportAsync signature.
                    ServiceProxy.JobResourceListExportAsync(type, recSet, select, recPath, isLocal, clientID, bForce,
                        new Action<JobResourceListExportCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // The call to stop precedes the error check, so it also happens on
                            // success.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A failure is retried only when stop reports isRetry. Otherwise
                                // the caller gets the fixed failure PropDict.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // Restarts the operation returned by stop, with false, under
                                    // the unchanged key. Returning here keeps result from firing
                                    // twice for one request.
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // This is the same failure shape as in the other
                                // PropDict-returning methods: bResult false and nDetail 53.
                                PropDict errorDict = new PropDict();
                                errorDict.Add<bool>("bResult", false);
                                errorDict.Add<int>("nDetail", 53);
                                result(errorDict);
                            }
                            else
                            {
                                // Success passes the service's PropDict to result directly.
                                result(e.Result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// The handler assumes UserState is Action&lt;JobResourceListExportCompletedEventArgs&gt;.
        /// Any other value makes the call throw NullReferenceException.
        /// </summary>
        private void ServiceProxy_JobResourceListExportCompleted(object sender, JobResourceListExportCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListExportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// モバイルリソースDB データベースインポートサービス。
        /// 親機能「6-1-4-1-1-4-1-2 モバイルリソース：パラメータリストインポート（全体）」より呼び出される。
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_LIST_IMPORT:18
        /// </param>
        /// <param name="strRecSet">
        /// レコードセット名
        /// </param>
        /// <param name="strSelect">
        /// 条件
        /// </param>
        /// <param name="strComment">
        /// 条件
        /// </param>
        /// <param name="strRecPath">
        /// パス
        /// </param>
        /// <param name="prtoptName">
        /// Printerのオプション名
        /// </param>
        /// <param name="bForce">
        /// 強制フラグ
        /// (true:強制 false:通常)
        /// </param>
        /// </summary>
        /// <retruns>
        /// PropDict:処理結果
        /// 　基本機能_共通サービス　Prop.dictを参照
        /// </returns>
        public void JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int clientID, Action<PropDict> result)
        {
            // select is written between bars, so leading or trailing spaces and an empty string
            // are visible in the log. For example, "" logs as ||.
            Logger.Debug("calling JobResourceListImport, select = |{0}|", select);

            // The key is built before start and shared with stop and with any retry inside the
            // completion lambda.
            string key = string.Format("JobService_JobResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // The extra tracing applies only to type 18. Other type values send the same
                    // request without these debug lines.
                    if (type == 18)
                    {
                        // This is logged each time the operation body runs, so a retried type-18
                        // import logs it twice.
                        Logger.Debug("JobResourceListImportAsync(), key = |{0}|", key);
                    }
                    // The argument order here puts comment and prtoptName before bForce, then
                    // isLocal and clientID last. This differs from the public method's parameter
                    // order, which is passed straight through.
                    ServiceProxy.JobResourceListImportAsync(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, clientID,
                        new Action<JobResourceListImportCompletedEventArgs>(e =>
                        {
                            // Marks that the reply arrived, before stop and before any error
                            // handling. A type-18 import that then retries logs "Received." for
                            // each attempt.
                            if (type == 18)
                            {
                                Logger.Debug("JobResourceListImportAsync() Received.");
                            }
                            bool isRetry;
                            Action retryOperation;
                            // stop must come before the retry decision, because that decision
                            // needs the isRetry and retryOperation values it returns.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // Taking the retry path ends this completion without calling
                                // result.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The final failure is reported as bResult false with nDetail 53,
                                // matching Export and MultiCopy.
                                PropDict errorDict = new PropDict();
                                errorDict.Add<bool>("bResult", false);
                                errorDict.Add<int>("nDetail", 53);
                                result(errorDict);
                            }
                            else
                            {
                                // Success forwards e.Result untouched.
                                result(e.Result);
                            }
                        }));
                }, true);
            // This runs right after start returns, not from the completion lambda. "end."
            // therefore marks the end of issuing the request, not receiving its result.
            if (type == 18)
            {
                Logger.Debug("JobResourceListImport end.");
            }
        }

        /// <summary>
        /// UserState must hold Action&lt;JobResourceListImportCompletedEventArgs&gt; for this cast
        /// to succeed.
        /// </summary>
        private void ServiceProxy_JobResourceListImportCompleted(object sender, JobResourceListImportCompletedEventArgs e)
        {
            (e.UserState as Action<JobResourceListImportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブリソースインク単位リスト取得サービス。
        /// 親機能「6-1-4-3-1 ジョブ流用：インク単位スクロールボタン押下」より呼び出される。
        /// </summary>
        /// <returns>
        /// PropArray:処理結果
        /// 　基本機能_共通サービス　Prop.dictを参照
        /// </returns>
        public void GetJobResourceInkList(Action<PropArray> callback)
        {
            // Takes no request parameters. Only the callback is supplied, and it receives a
            // PropArray.
            Logger.Debug("calling GetJobResourceInkList");

            // The key is "JobService_GetJobResourceInkList_" followed by the current cmdId.
            string key = string.Format("JobService_GetJobResourceInkList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // Only the completion Action is passed, since the Async call takes no other
                    // arguments.
                    ServiceProxy.GetJobResourceInkListAsync(
                        new Action<GetJobResourceInkListCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop is called first on every completion, and its outputs drive the
                            // retry choice below.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // If a retry is allowed, the callback waits for the restarted
                                // request.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The failure reply is a PropArray holding one element, the bool
                                // false. This is unlike the PropDict replies above.
                                PropArray errorArray = new PropArray();
                                errorArray.Add<bool>(false);
                                callback(errorArray);
                            }
                            else
                            {
                                // Success passes the service's PropArray through.
                                callback(e.Result);
                            }
                        }));
                }, true);

        }

        /// <summary>
        /// This handler invokes the Action&lt;GetJobResourceInkListCompletedEventArgs&gt; carried
        /// in UserState.
        /// </summary>
        private void ServiceProxy_GetJobResourceInkListCompleted(object sender, GetJobResourceInkListCompletedEventArgs e)
        {
            (e.UserState as Action<GetJobResourceInkListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブリソースジョブ単位リスト取得サービス。
        /// 親機能「6-1-4-3-2 ジョブ流用：ジョブ単位スクロールボタン押下」,
        ///       「6-1-4-3-3 ジョブ流用：カテゴリリスト取得」
        /// </summary>
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_WORK_LIST:20
        /// REQ_JOB_COMP_LIST			:22
        /// </param>
        /// <returns>
        /// PropArray:処理結果
        /// 　基本機能_共通サービス　Prop.dictを参照
        /// <see cref="TalviTec.PPSP.PrintService.ResourceOutputData"></see>
        /// </returns>
        public void GetJobResourceJobList(int type, Action<PropArray> callback)
        {
            // type selects which list is asked for. It is forwarded unchanged.
            Logger.Debug("calling GetJobResourceJobList");

            // The key is built from "JobService_GetJobResourceJobList_" plus cmdId.
            string key = string.Format("JobService_GetJobResourceJobList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // type goes first and the completion Action last.
                    ServiceProxy.GetJobResourceJobListAsync(type,
                        new Action<GetJobResourceJobListCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs before the error check, so every reply passes through it
                            // once.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // With isRetry set, control returns after the restart and callback
                                // is not invoked for this reply.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The failure array has two elements: an empty PropDict at index
                                // 0, then false at index 1. Callers reading it must expect that
                                // order.
                                PropArray errorArray = new PropArray();
                                PropDict errorDict = new PropDict();
                                errorArray.Add<PropDict>(errorDict);
                                errorArray.Add<bool>(false);
                                callback(errorArray);
                            }
                            else
                            {
                                // Success hands the service's PropArray to callback as is.
                                callback(e.Result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This dispatches to the Action&lt;GetJobResourceJobListCompletedEventArgs&gt; stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_GetJobResourceJobListCompleted(object sender, GetJobResourceJobListCompletedEventArgs e)
        {
            (e.UserState as Action<GetJobResourceJobListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブ使用量リスト取得サービス。
        /// 使用量一覧ボタン押下時に呼ばれる リザルト画面以外
        /// </summary>
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_INK_USELIST  :23
        /// REQ_JOB_PAPER_USELIST  :24
        /// </param>
        /// <returns>
        /// PropArray:処理結果
        ///
        /// </returns>
        public void GetJobUseList(int type, PropDict item, Action<PropArray> callback)
        {
        }

        /// <summary>
        /// ジョブリソースサムネール指定ページ数取得サービス。
        /// 親機能「6-1-4-3-4 ジョブ流用：サムネール指定ページ数取得」より呼び出される。
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_THUMB_PAGE:15
        /// </param>
        /// <param name="recSet">
        /// レコードセット名
        /// </param>
        /// <param name="recName">
        /// サムネール画像ファイル名
        /// </param>
        /// </summary>
        /// <returns>
        /// UInt32:処理結果
        /// </returns>
        public void GetJobResourceThumbImageCount(int type, string recSet, string recName, Action<bool, UInt32> callback)
        {
            // The callback takes two values, a success flag and a count, instead of a property
            // container.
            Logger.Debug("calling GetJobResourceThumbImageCount");

            // The key combines "JobService_GetJobResourceThumbImageCount_" with cmdId.
            string key = string.Format("JobService_GetJobResourceThumbImageCount_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // type, recSet and recName are forwarded in the same order as the method
                    // receives them.
                    ServiceProxy.GetJobResourceThumbImageCountAsync(type, recSet, recName,
                        new Action<GetJobResourceThumbImageCountCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop always runs before the result is examined.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A retry replaces this reply. The callback is invoked only once
                                // the retried call completes.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The final failure reports false with a count of 0, so a caller
                                // seeing 0 must check the flag to tell failure from an actual
                                // count.
                                callback(false, 0);
                            }
                            else
                            {
                                // The flag comes from e.bResult and the count from e.Result. These
                                // are two separate fields of the event args.
                                callback(e.bResult, e.Result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// UserState must be Action&lt;GetJobResourceThumbImageCountCompletedEventArgs&gt;.
        /// </summary>
        private void ServiceProxy_GetJobResourceThumbImageCountCompleted(object sender, GetJobResourceThumbImageCountCompletedEventArgs e)
        {
            (e.UserState as Action<GetJobResourceThumbImageCountCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ジョブリソースサムネール指定ページ数取得キャンセルサービス。
        /// 親機能「6-1-4-3-4 ジョブ流用：サムネール指定ページ数取得」より呼び出される。
        /// <param name="type">
        /// リソースリストタイプ
        /// REQ_JOB_RESOURCE_THUMB_PAGECANCEL:16
        /// </param>
        /// <param name="paramDict">
        /// パラメータ
        /// </param>
        /// </summary>
        /// <returns>
        /// UInt32:処理結果
        /// </returns>
        public void CancelCreateJobResource(int type, PropDict paramDict, Action<ResourceResult> callback)
        {
            // This works like the other requests, but the callback receives a ResourceResult
            // value.
            Logger.Debug("calling CancelCreateJobResource");

            // The key is "JobService_CancelCreateJobResource_" plus cmdId.
            string key = string.Format("JobService_CancelCreateJobResource_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // type and paramDict are forwarded unchanged, ahead of the completion Action.
                    ServiceProxy.CancelCreateJobResourceAsync(type, paramDict,
                        new Action<CancelCreateJobResourceCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop is called on each completion before the error check.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // ret is set to ResourceResult.Error before the retry check but is
                                // only used when no retry happens.
                                var ret = ResourceResult.Error;
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The restarted operation uses false and the same key. The
                                    // return keeps callback from firing with ret.
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // With no retry left, the caller receives ResourceResult.Error.
                                callback(ret);
                            }
                            else
                            {
                                // On success the service's ResourceResult is forwarded.
                                callback(e.Result);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This invokes the Action&lt;CancelCreateJobResourceCompletedEventArgs&gt; held in
        /// UserState.
        /// </summary>
        private void ServiceProxy_CancelCreateJobResourceCompleted(object sender, CancelCreateJobResourceCompletedEventArgs e)
        {
            (e.UserState as Action<CancelCreateJobResourceCompletedEventArgs>)(e);
        }

        //6-1-3-6
        public void GetThumbnailEditPropData(UInt32 jobId, UInt32 cepId, Action<ServiceResult, PropDict> callback)
        {
            // The key text reads "GetThumbnailEditPropDataData", which differs from the method
            // name, so log lines for this call carry that exact prefix.
            string key = string.Format("JobService_GetThumbnailEditPropDataData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // jobId and cepId are sent unchanged, followed by the completion Action.
                    ServiceProxy.getThumbnailEditPropDataAsync(jobId, cepId,
                        new Action<getThumbnailEditPropDataCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs first for both outcomes.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // When a retry is allowed, this reply is dropped and the restarted
                                // call answers later.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The final failure gives ServiceResult.Error with a null
                                // PropDict, so callers must not read the dictionary unless the
                                // result shows success.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // On success the status comes from e.Result and the data from
                                // e.thumbnailEditDict.
                                callback(e.Result, e.thumbnailEditDict);
                            }
                        }));
                }, true);

        }

        /// <summary>
        /// UserState must be Action&lt;getThumbnailEditPropDataCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_GetThumbnailEditPropDataDataCompleted(object sender, getThumbnailEditPropDataCompletedEventArgs e)
        {
            (e.UserState as Action<getThumbnailEditPropDataCompletedEventArgs>)(e);
        }

        //6-1-4-2-7-2
        public void GetLargePreviewInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // Unlike most methods in this file, the callback takes the PropDict first and the
            // ServiceResult second.
            string key = string.Format("JobService_GetLargePreviewInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is forwarded as the only request argument.
                    ServiceProxy.getLargePreviewInfoAsync(props,
                        new Action<getLargePreviewInfoCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop is called before the outcome is inspected.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A permitted retry returns without calling back.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The failure call keeps the reversed order: null data first,
                                // ServiceResult.Error second.
                                callback(null, ServiceResult.Error);
                            }
                            else
                            {
                                // Success sends e.Result, a PropDict, as data and e.status as the
                                // ServiceResult. This is the reverse of the e.Result/props pairing
                                // used by the thumbnail methods below.
                                callback(e.Result, e.status);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This casts UserState to Action&lt;getLargePreviewInfoCompletedEventArgs&gt; and calls
        /// it.
        /// </summary>
        public void ServiceProxy_GetLargePreviewInfoCompleted(object sender, getLargePreviewInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getLargePreviewInfoCompletedEventArgs>)(e);
        }

        //6-1-3-6-2
        public void SaveThumbnailEditPropData(int clientID, UInt32 jobId, UInt32 cepId, PropDict thumbnailDict, Action<ServiceResult> callback)
        {
            // The key is "JobService_SaveThumbnailEditPropData_" plus cmdId.
            string key = string.Format("JobService_SaveThumbnailEditPropData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // clientID, jobId, cepId and thumbnailDict are forwarded in that order. The
                    // callback carries only a status.
                    ServiceProxy.saveThumbnailEditPropDataAsync(clientID, jobId, cepId, thumbnailDict,
                        new Action<saveThumbnailEditPropDataCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs on every completion before the status is chosen.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // On a permitted retry, the caller gets no status until the
                                // restarted save completes.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The final failure reports ServiceResult.Error.
                                callback(ServiceResult.Error);
                            }
                            else
                            {
                                // On success the status from e.Result is passed through.
                                callback(e.Result);
                            }
                        }));
                }, true);

        }

        /// <summary>
        /// UserState must hold Action&lt;saveThumbnailEditPropDataCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_SaveThumbnailEditPropDataCompleted(object sender, saveThumbnailEditPropDataCompletedEventArgs e)
        {
            (e.UserState as Action<saveThumbnailEditPropDataCompletedEventArgs>)(e);
        }

        //6-1-4-3-2
        public void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // From here on, each thumbnail method takes one props dictionary and calls back with a
            // ServiceResult and a PropDict.
            string key = string.Format("JobService_createThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // All request data travels in props.
                    ServiceProxy.createThumbnailImageAsync(props,
                        new Action<createThumbnailImageCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // The pairing of stop with start, under the same key, holds here as
                            // above.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A retry keeps the callback waiting for the restarted request.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // The final failure sends ServiceResult.Error with null props.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success sends e.Result as the status and e.props as the data.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This invokes the Action&lt;createThumbnailImageCompletedEventArgs&gt; carried in
        /// UserState.
        /// </summary>
        public void ServiceProxy_createThumbnailImageCompleted(object sender, createThumbnailImageCompletedEventArgs e)
        {
            (e.UserState as Action<createThumbnailImageCompletedEventArgs>)(e);
        }

        //6-1-4-3-2-2
        public void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key text starts "JobService_cancelCreateThumbnailImage_", so it never equals the
            // createThumbnailImage key, even for the same cmdId.
            string key = string.Format("JobService_cancelCreateThumbnailImage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is forwarded unchanged.
                    ServiceProxy.cancelCreateThumbnailImageAsync(props,
                        new Action<cancelCreateThumbnailImageCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop is called on each reply.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // If retrying, return before any callback.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // On final failure the props are null.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success returns e.Result and e.props.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This casts UserState to Action&lt;cancelCreateThumbnailImageCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_cancelCreateThumbnailImageCompleted(object sender, cancelCreateThumbnailImageCompletedEventArgs e)
        {
            (e.UserState as Action<cancelCreateThumbnailImageCompletedEventArgs>)(e);
        }

        //6-1-4-3-3
        public void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key is "JobService_getCreateThumbnailImageSettings_" plus cmdId.
            string key = string.Format("JobService_getCreateThumbnailImageSettings_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // This is a single-props request, like the other thumbnail calls.
                    ServiceProxy.getCreateThumbnailImageSettingsAsync(props,
                        new Action<getCreateThumbnailImageSettingsCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs first, as in every other completion here.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // Only a reply with e.Error set can trigger the restart.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // Final failure: ServiceResult.Error with null props.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success forwards the status and props.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// UserState must be Action&lt;getCreateThumbnailImageSettingsCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_getCreateThumbnailImageSettingsCompleted(object sender, getCreateThumbnailImageSettingsCompletedEventArgs e)
        {
            (e.UserState as Action<getCreateThumbnailImageSettingsCompletedEventArgs>)(e);
        }

        //6-1-4-3-3-1-1
        public void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key uses the operation name "getCreatedThumbnailImagePage".
            string key = string.Format("JobService_getCreatedThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is sent as the whole request.
                    ServiceProxy.getCreatedThumbnailImagePageAsync(props,
                        new Action<getCreatedThumbnailImagePageCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop is called before the outcome is checked.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A retry defers the callback to the restarted call.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // Failure yields ServiceResult.Error with null props.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success yields e.Result and e.props.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This invokes the Action&lt;getCreatedThumbnailImagePageCompletedEventArgs&gt; from
        /// UserState.
        /// </summary>
        public void ServiceProxy_getCreatedThumbnailImagePageCompleted(object sender, getCreatedThumbnailImagePageCompletedEventArgs e)
        {
            (e.UserState as Action<getCreatedThumbnailImagePageCompletedEventArgs>)(e);
        }

        //6-1-4-3-3-1-2
        public void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key prefix "getExistThumbnailImagePage" keeps it apart from the Created-page
            // key.
            string key = string.Format("JobService_getExistThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is forwarded unchanged.
                    ServiceProxy.getExistThumbnailImagePageAsync(props,
                        new Action<getExistThumbnailImagePageCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs for both outcomes.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A permitted retry returns without a callback.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // Final failure: Error status with null props.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success: the service status and props.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// UserState must be Action&lt;getExistThumbnailImagePageCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_getExistThumbnailImagePageCompleted(object sender, getExistThumbnailImagePageCompletedEventArgs e)
        {
            (e.UserState as Action<getExistThumbnailImagePageCompletedEventArgs>)(e);
        }

        //6-1-4-3-3-2-1
        public void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key is "JobService_getFormThumbnailInfo_" plus cmdId.
            string key = string.Format("JobService_getFormThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is the only request argument.
                    ServiceProxy.getFormThumbnailInfoAsync(props,
                        new Action<getFormThumbnailInfoCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs before any branching.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // A retry replaces this reply with the restarted call's reply.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // Final failure sends ServiceResult.Error and null.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success sends e.Result and e.props.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This casts UserState to Action&lt;getFormThumbnailInfoCompletedEventArgs&gt;.
        /// </summary>
        public void ServiceProxy_getFormThumbnailInfoCompleted(object sender, getFormThumbnailInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getFormThumbnailInfoCompletedEventArgs>)(e);
        }

        //6-1-4-3-3-2-2-1
        public void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key is "JobService_makeFormThumbnail_" plus cmdId.
            string key = string.Format("JobService_makeFormThumbnail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                key,
                () =>
                {
                    // props is forwarded together with the completion Action.
                    ServiceProxy.makeFormThumbnailAsync(props,
                        new Action<makeFormThumbnailCompletedEventArgs>(e =>
                        {
                            bool isRetry;
                            Action retryOperation;
                            // stop runs on every completion.
                            RetryableServiceProxy.stop(key, out isRetry, out retryOperation);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // If retrying, the restart happens and this reply is not
                                // delivered.
                                if (isRetry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, retryOperation, false);
                                    return;
                                }
                                // Final failure sends ServiceResult.Error with null props.
                                callback(ServiceResult.Error, null);
                            }
                            else
                            {
                                // Success forwards the status and props unchanged.
                                callback(e.Result, e.props);
                            }
                        }));
                }, true);
        }

        /// <summary>
        /// This invokes the Action&lt;makeFormThumbnailCompletedEventArgs&gt; carried in UserState.
        /// Any other UserState value makes the call throw NullReferenceException.
        /// </summary>
        public void ServiceProxy_makeFormThumbnailCompleted(object sender, makeFormThumbnailCompletedEventArgs e)
        {
            (e.UserState as Action<makeFormThumbnailCompletedEventArgs>)(e);
        }

        #endregion
    }
}
