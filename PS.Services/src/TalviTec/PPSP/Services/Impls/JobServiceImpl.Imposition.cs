/*
 * Forwards imposition, special-page, resource-option and thumbnail requests to the asynchronous
 * ServiceProxy and turns each completion into a caller callback that gets a ServiceResult plus a
 * PropDict, a PropArray or a timeout flag. Most request methods build a key from a fixed prefix
 * and RetryableServiceProxy.cmdId, register the request with start(key, delegate, true), and call
 * stop(key, ...) in the completion to decide between one resend and reporting ServiceResult.Error
 * with null data. GetImpositionLayout, GetFinishedSize and GetImpositionSheetLayout skip that
 * registration and report errors immediately. Each ServiceProxy_...Completed handler casts the
 * event's UserState back to the delegate type the matching ...Async call received and invokes it.
 */
using TalviTec.PPSP.PrintService;
using System;
using System.Linq.Expressions;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Sends props to cancelMakeFormThumbnailAsync through RetryableServiceProxy. On success
        /// the callback receives e.Result as the ServiceResult and e.props as the data. On an error
        /// for which stop reports no retry, it receives ServiceResult.Error and null.
        /// </summary>
        public void CancelMakeFormThumbnail(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // The key is built from cmdId as it reads at this moment, and the same string is then
            // used by start, stop and the resend, so all three refer to one registration. For
            // example, with cmdId 7 the key is JobService_cancelMakeFormThumbnail_7.
            string name = string.Format("JobService_cancelMakeFormThumbnail_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            // The anonymous delegate is the resendable unit of work: it issues the proxy call and
            // nothing else. The first registration passes true, whereas the resend below passes
            // false.
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The completion lambda is given to the proxy as its last argument.
                // ServiceProxy_cancelMakeFormThumbnailCompleted expects to find this exact Action
                // type in UserState.
                ServiceProxy.cancelMakeFormThumbnailAsync(props, new Action<TalviTec.PPSP.PrintService.cancelMakeFormThumbnailCompletedEventArgs>(( e ) => {
                    bool retryFlag;
                    Action retry;
                    // stop runs on every completion, successful or not, and before e.Error is
                    // examined. It yields the retry flag and the resend action stored for this
                    // key, which the error branch needs.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        // The full exception text is logged before deciding between resend and
                        // failure, so each failed attempt leaves a log entry.
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                        // When stop reports that a retry is allowed, the request is resent instead
                        // of the error being reported.
                        if (retryFlag == true)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // The resend action is registered under the same key with false
                            // instead of the true used on the first start, which the log line
                            // above describes as the single retry.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            // Returning here means the callback is not invoked for this failed
                            // attempt.
                            return;
                        }
                        // This is the error case with no retry left. Callers must check for
                        // ServiceResult.Error before touching the PropDict, because it is null
                        // here.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // In this method the status comes from e.Result. Several methods further down
                    // take it from e.status instead.
                    callback(e.Result, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }
        public void ServiceProxy_cancelMakeFormThumbnailCompleted(object sender, TalviTec.PPSP.PrintService.cancelMakeFormThumbnailCompletedEventArgs e)
        {
            // UserState must be the completion Action created in CancelMakeFormThumbnail. For any
            // other object the as cast yields null, and the invocation on the next line throws
            // NullReferenceException.
            Action<TalviTec.PPSP.PrintService.cancelMakeFormThumbnailCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.cancelMakeFormThumbnailCompletedEventArgs>;
            callback( e );
        }

        /// <summary>
        /// Uses the same resend-once flow as CancelMakeFormThumbnail but sends props to
        /// checkRscPasswordAsync. The callback gets e.Result and e.props, or ServiceResult.Error
        /// and null.
        /// </summary>
        public void CheckRscPassword(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_checkRscPassword_12 when cmdId is 12. This one
            // string ties together start, stop and the possible resend.
            string name = string.Format("JobService_checkRscPassword_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // props is captured by the delegate, so a resend sends the same dictionary object
                // again.
                ServiceProxy.checkRscPasswordAsync(props, new Action<TalviTec.PPSP.PrintService.checkRscPasswordCompletedEventArgs>(( e ) => {
                    bool retryFlag;
                    Action retry;
                    // Called before the error test, so the registration for this key is read out
                    // on success as well as on failure.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                        // A true flag turns this failure into a resend. A false flag falls through
                        // to the error callback.
                        if (retryFlag == true)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // Registers the resend with false, so this attempt is treated as the
                            // retry.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // Reports failure with a null PropDict.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // On success, e.Result supplies the status and e.props supplies the data.
                    callback(e.Result, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }
        public void ServiceProxy_checkRscPasswordCompleted(object sender, TalviTec.PPSP.PrintService.checkRscPasswordCompletedEventArgs e)
        {
            // Expects UserState to be the Action passed in CheckRscPassword, and hands the whole
            // event args to it.
            Action<TalviTec.PPSP.PrintService.checkRscPasswordCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.checkRscPasswordCompletedEventArgs>;
            callback( e );
        }

        /// <summary>
        /// Works on arrays rather than dictionaries: reqArray is sent and a PropArray comes back.
        /// On success the callback gets e.Result and e.ary, and on an unretried error it gets
        /// ServiceResult.Error and null.
        /// </summary>
        public void GetResourcePrintOption(TalviTec.PPSP.PrintService.PropArray reqArray, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            // This key uses the capitalised prefix JobService_GetResourcePrintOption_, e.g.
            // JobService_GetResourcePrintOption_4 for cmdId 4.
            string name = string.Format("JobService_GetResourcePrintOption_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // reqArray is captured by the delegate, so the resend sends the same array
                // instance.
                ServiceProxy.getResourcePrintOptionAsync(reqArray, new Action<TalviTec.PPSP.PrintService.getResourcePrintOptionCompletedEventArgs>(( e ) => {
                    bool retryFlag;
                    Action retry;
                    // Retrieves the retry decision for this key before any result is used.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                        if (retryFlag == true)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // Resend registration with false, as in the methods above.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // The PropArray argument is null on failure.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The reply array is in e.ary, not e.props.
                    callback(e.Result, e.ary);
                    return;
                }));
                return;
            }, true);
            return;
        }
        public void ServiceProxy_getResourcePrintOptionCompleted(object sender, TalviTec.PPSP.PrintService.getResourcePrintOptionCompletedEventArgs e)
        {
            // Casts UserState back to the getResourcePrintOption completion Action. A null cast
            // result would make the following call throw.
            Action<TalviTec.PPSP.PrintService.getResourcePrintOptionCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.getResourcePrintOptionCompletedEventArgs>;
            callback( e );
        }

        /// <summary>
        /// 白紙挿入編集データを取得する。
        /// </summary>
        /// <param name="callback">取得完了時に呼ばれるコールバック。</param>
        public void GetBlankSheetInsertAndEditData(Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // This request carries no parameters, but the key still gets cmdId appended, e.g.
            // JobService_GetBlankSheetInsertAndEditData_3.
            string name = string.Format("JobService_GetBlankSheetInsertAndEditData_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // Only the completion Action is passed to the proxy.
                // ServiceProxy_GetBlankSheetInsertAndEditDataCompleted expects it in UserState.
                ServiceProxy.getBlankSheetInsertAndEditDataAsync(new Action<TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action action;
                    // The resend action returned by stop is named action here instead of retry. It
                    // is used the same way.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out action);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        // With retryFlag set, the failure is logged at Info level and resent
                        // instead of reported.
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", new object[] { name });
                            // The resend is registered under the same key with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, action, false);
                            return;
                        }
                        // The error result carries a null dictionary.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // On success the status is e.Result and the data is
                    // e.blankSheetInsertAndEditDict. This method has no trailing return, and
                    // control simply ends here.
                    callback(e.Result, e.blankSheetInsertAndEditDict);
                }));
            }, true);
        }

        /// <summary>
        /// GetBlankSheetInsertAndEditDataサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です</param>
        /// <param name="e">このメソッドに渡された引数 e です</param>
        public void ServiceProxy_GetBlankSheetInsertAndEditDataCompleted(object sender, TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs e)
        {
            // UserState has to hold the Action created in GetBlankSheetInsertAndEditData,
            // otherwise this cast produces null.
            Action<TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs> action = e.UserState as Action<TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// 面付けテンプレートジョブ情報を取得する。
        /// </summary>
        /// <param name="callback">取得完了時に呼ばれるコールバック。</param>
        public void GetImpositionTemplateJobId(Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Takes no request parameters. The key has the form
            // JobService_GetImpositionTemplateJobId_<cmdId>.
            string name = string.Format("JobService_GetImpositionTemplateJobId_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The completion lambda is the only argument passed to the proxy call.
                ServiceProxy.getImpositionTemplateJobIdAsync(new Action<TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action action;
                    // Reads the retry flag and resend action for this key on every completion.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out action);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", new object[] { name });
                            // Resends once under the same key with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, action, false);
                            return;
                        }
                        // Failure yields ServiceResult.Error and a null PropDict.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The roles are swapped compared with CancelMakeFormThumbnail: e.status is the
                    // ServiceResult and e.Result is the PropDict.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// GetImpositionTemplateJobIdサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です</param>
        /// <param name="e">このメソッドに渡された引数 e です</param>
        public void ServiceProxy_GetImpositionTemplateJobIdCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs e)
        {
            // Invokes the getImpositionTemplateJobId completion Action stored in UserState.
            Action<TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs> action = e.UserState as Action<TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// 面付けテンプレートジョブのレイアウトプロパティを取得する。
        /// </summary>
        /// <param name="callback">取得完了時に呼ばれるコールバック。</param>
        public void GetLayoutPropsData(uint jobId, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_GetLayoutPropsData_9 when cmdId is 9.
            string name = string.Format("JobService_GetLayoutPropsData_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // jobId is a uint captured by the delegate, so a resend asks for the same job.
                ServiceProxy.getLayoutPropsDataAsync(jobId, new Action<TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action action;
                    // Retrieves the retry decision before inspecting e.Error.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out action);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", new object[] { name });
                            // The retry registration passes false, unlike the initial start.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, action, false);
                            return;
                        }
                        // A null PropDict accompanies ServiceResult.Error.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // As in GetImpositionTemplateJobId, e.status is the status and e.Result is the
                    // data.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// GetLayoutPropsDataサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です</param>
        /// <param name="e">このメソッドに渡された引数 e です</param>
        public void ServiceProxy_GetLayoutPropsDataCompleted(object sender, TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs e)
        {
            // Expects the getLayoutPropsData completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs> action = e.UserState as Action<TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// 面付け済みレイアウト情報を取得する。
        /// </summary>
        public void GetImpositionLayout(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, bool, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // There is no RetryableServiceProxy registration here. The caller's three-argument
            // callback goes to the proxy unchanged, and ServiceProxy_GetImpositionLayoutCompleted
            // casts UserState back to it. Any error is therefore reported at once, with no resend.
            ServiceProxy.getImpositionLayoutAsync(props, callback);
        }

        /// <summary>
        /// 面付け済みのレイアウト情報を取得サービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数sender です。</param>
        /// <param name="e">このメソッドに渡された引数e です。</param>
        public void ServiceProxy_GetImpositionLayoutCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionLayoutCompletedEventArgs e)
        {
            // UserState must be the Action<ServiceResult, bool, PropDict> passed in
            // GetImpositionLayout.
            var callback = e.UserState as Action<TalviTec.PPSP.PrintService.ServiceResult, bool, PropDict>;

            // Unlike the retrying methods, the error check happens in the completed handler
            // itself.
            if (e.Error != null)
            {
                TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                // The bool tells the caller whether the failure was a TimeoutException. A
                // timed-out call gives (ServiceResult.Error, true, null), and any other exception
                // gives (ServiceResult.Error, false, null).
                callback(ServiceResult.Error, e.Error is TimeoutException, null);
            }
            else
            {
                // e.Error is null in this branch, so the is-test always evaluates to false. A
                // successful reply yields (e.status, false, e.props).
                callback(e.status, e.Error is TimeoutException, e.props);
            }
        }

        /// <summary>
        /// 面付けテンプレートジョブのサイズを求める。
        /// </summary>
        public void GetFinishedSize(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Passes the two-argument callback straight to the proxy without retry registration.
            // ServiceProxy_GetFinishedSizeCompleted casts UserState back to that callback and
            // performs the error check there.
            ServiceProxy.getFinishedSizeAsync(props, callback);
        }

        /// <summary>
        /// 面付けテンプレートジョブのサイズを求めるサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数sender です。</param>
        /// <param name="e">このメソッドに渡された引数e です。</param>
        public void ServiceProxy_GetFinishedSizeCompleted(object sender, TalviTec.PPSP.PrintService.getFinishedSizeCompletedEventArgs e)
        {
            // Expects the Action<ServiceResult, PropDict> supplied by GetFinishedSize.
            var callback = e.UserState as Action<TalviTec.PPSP.PrintService.ServiceResult, PropDict>;

            // An error is logged and reported immediately, because no resend path exists for this
            // call.
            if (e.Error != null)
            {
                TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                // Failure yields ServiceResult.Error with a null PropDict.
                callback(ServiceResult.Error, null);
            }
            else
            {
                // Success passes e.status and e.props.
                callback(e.status, e.props);
            }
        }

        /// <summary>
        /// 面付け済みシートレイアウト情報を取得する。
        /// </summary>
        /// <param name="props">PropDict</param>
        /// <param name="callback">Action delegate</param>
        public void GetImpositionSheetLayout(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // The callback is wrapped in an Action over the event args, so the error check runs in
            // this lambda rather than in the completed handler. Unlike the retrying methods, there
            // is still no RetryableServiceProxy registration.
            ServiceProxy.getImpositionSheetLayoutAsync(props, new Action<TalviTec.PPSP.PrintService.getImpositionSheetLayoutCompletedEventArgs>((e) =>
            {
                // A single error is logged and reported, with no retry.
                if (e.Error != null)
                {
                    TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString());
                    // The null PropDict signals that no layout data is available.
                    callback(ServiceResult.Error, null);
                }
                else
                {
                    // Success passes e.status and e.props unchanged.
                    callback(e.status, e.props);
                }
            }));
        }

        /// <summary>
        /// GetImpositionSheetLayoutサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_GetImpositionSheetLayoutCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSheetLayoutCompletedEventArgs e)
        {
            // UserState must be the event-args Action built in GetImpositionSheetLayout, not the
            // caller's two-argument callback, because that is the type this cast expects.
            var callback = e.UserState as Action<TalviTec.PPSP.PrintService.getImpositionSheetLayoutCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 面付け用テンプレート編集モードから抜ける。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void ExitImposer(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Key of the form JobService_ExitImposer_<cmdId>, shared by start, stop and the
            // resend.
            string name = string.Format("JobService_ExitImposer_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // props is captured by the delegate and sent again unchanged if a resend happens.
                ServiceProxy.exitImposerAsync(props, new Action<TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Read on every completion, so the stored resend action is available to the
                    // error branch.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        // A set flag leads to one resend instead of an error report.
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // The resend registration uses false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // An unretried error gives ServiceResult.Error and null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The status is taken from e.status and the data from e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// ExitImposerサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_ExitImposerCompleted(object sender, TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs e)
        {
            // Expects the exitImposer completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs> action = e.UserState as Action<TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// レイアウト情報取得の完了を問い合わせる
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">完了時に呼ばれるコールバック。</param>
        public void IsReadyGetLayout(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_IsReadyGetLayout_5 for cmdId 5.
            string name = string.Format("JobService_IsReadyGetLayout_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // Each call issues one isReadyGetLayout request, and the callback fires once with
                // its outcome. Any repetition of this query is left to the caller.
                ServiceProxy.isReadyGetLayoutAsync(props, new Action<TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Retrieves the retry decision for this key.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // Resends under the same key with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // A failure after the allowed retries reports ServiceResult.Error with
                        // null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // On success the callback receives e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// IsReadyGetLayoutサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_IsReadyGetLayoutCompleted(object sender, TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs e)
        {
            // Invokes the isReadyGetLayout completion Action taken from UserState.
            Action<TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs> action = e.UserState as Action<TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// ジョブに含まれる『フォルダ insert』または『フォルダ cycling』である面を特定する。
        /// </summary>
        /// <param name="engineType">EngineType</param>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void GetImpositionSpecialPages(UPRTStructuresEnum.UPD_ENGINE engineType, TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Adds EngineType, the enum value cast to int, to the caller's props before anything
            // is sent, so the caller's dictionary is modified. Because the Add sits outside the
            // resendable delegate, it runs once, and a resend sends props with the entry already
            // present.
            props.Add<int>("EngineType", (int)engineType);
            // The key is built after props is updated, e.g. JobService_GetImpositionSpecialPages_2
            // for cmdId 2.
            string name = string.Format("JobService_GetImpositionSpecialPages_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // Sends the props that now carry EngineType.
                ServiceProxy.getImpositionSpecialPagesAsync(props, new Action<TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Retrieves the retry flag and resend action before the error test.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // Registers the resend with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // Failure yields ServiceResult.Error and null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;            
        }

        /// <summary>
        /// GetImpositionSpecialPagesサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_GetImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs e)
        {
            // Expects the getImpositionSpecialPages completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 『フォルダ insert』または『フォルダ cycling』のWhiteSheetInserter:JobProcessingDirective データを生成し、
        ///  面付けテンプレートジョブのWhiteSheetInserter:JobProcessingDirective に設定することにより、次回の
        ///  面付けテンプレートジョブのレイアウト面核情報取得（getImpositionLayout）時に白紙挿入が行われる。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">完了時に呼ばれるコールバック。</param>
        public void SetImpositionSpecialPages(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Key of the form JobService_SetImpositionSpecialPages_<cmdId>.
            string name = string.Format("JobService_SetImpositionSpecialPages_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // props is sent as given, and the same object is resent on retry.
                ServiceProxy.setImpositionSpecialPagesAsync(props, new Action<TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Called on every completion to read the registration for this key.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // The resend registration uses false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // A failure without retry reports ServiceResult.Error and a null PropDict.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The status comes from e.status and the returned data from e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return ;
            }, true);
            return;
        }

        /// <summary>
        /// SetImpositionSpecialPagesサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_SetImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs e)
        {
            // Invokes the setImpositionSpecialPages completion Action found in UserState.
            Action<TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 『フォルダ insert』または『フォルダ cycling』の設定リストを取得する。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void GetImpositionSpecialPageList(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_GetImpositionSpecialPageList_8 when cmdId is 8.
            string name = string.Format("JobService_GetImpositionSpecialPageList_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The completion lambda handed to the proxy must reach
                // ServiceProxy_GetImpositionSpecialPageListCompleted through UserState.
                ServiceProxy.getImpositionSpecialPageListAsync(props, new Action<TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Reads the retry flag and resend action before e.Error is checked.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // A single resend is registered with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // Reports ServiceResult.Error with null data.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;            
        }

        /// <summary>
        /// GetImpositionSpecialPageListサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_GetImpositionSpecialPageListCompleted(object sender, TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs e)
        {
            // Expects the getImpositionSpecialPageList completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 『フォルダ insert』または『フォルダ cycling』の設定を追加する。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void SetImpositionSpecialPageList(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Key of the form JobService_SetImpositionSpecialPageList_<cmdId>.
            string name = string.Format("JobService_SetImpositionSpecialPageList_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The same props object is captured and resent on retry.
                ServiceProxy.setImpositionSpecialPageListAsync(props, new Action<TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Runs on every completion so the retry decision is available.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // Resend registration with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // An unretried error gives ServiceResult.Error and null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;            
        }

        /// <summary>
        /// SetImpositionSpecialPageListサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_SetImpositionSpecialPageListCompleted(object sender, TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs e)
        {
            // Invokes the setImpositionSpecialPageList completion Action from UserState.
            Action<TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Whiteing sheet inserter / cycle rule のSKになったときに選択された
        /// ジョブのbackupをリソースから削除する。すでにbackupが存在しない場合は何もしない。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void DeleteImpositionSpecialPages(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_DeleteImpositionSpecialPages_6 for cmdId 6.
            string name = string.Format("JobService_DeleteImpositionSpecialPages_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // props is captured, so a resend repeats the same delete request.
                ServiceProxy.deleteImpositionSpecialPagesAsync(props, new Action<TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Reads the registration for this key before the error test.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // The resend is registered with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // Failure reports ServiceResult.Error and a null PropDict.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// DeleteImpositionSpecialPagesサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_DeleteImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs e)
        {
            // Expects the deleteImpositionSpecialPages completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 指定したジョブの現在設定を保存する。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void SaveImpositionSpecialPages(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Key of the form JobService_SaveImpositionSpecialPages_<cmdId>.
            string name = string.Format("JobService_SaveImpositionSpecialPages_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The delegate sends props to saveImpositionSpecialPagesAsync, and the same
                // dictionary is sent again if a resend happens.
                ServiceProxy.saveImpositionSpecialPagesAsync(props, new Action<TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Retrieves the retry flag and resend action on every completion.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // One resend, registered with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // Reports ServiceResult.Error with null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// SaveImpositionSpecialPagesサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_SaveImpositionSpecialPagesCompleted(object sender, TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs e)
        {
            // Invokes the saveImpositionSpecialPages completion Action from UserState.
            Action<TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// 保存している
        ///  「『フォルダ insert』または『フォルダ cycling』の設定」をクリアする。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void ClearImpositionSpecialPageSetting(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Builds a key such as JobService_ClearImpositionSpecialPageSetting_1 for cmdId 1.
            string name = string.Format("JobService_ClearImpositionSpecialPageSetting_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // props is captured and reused unchanged on a resend.
                ServiceProxy.clearImpositionSpecialPageSettingAsync(props, new Action<TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Reads the retry decision for this key before inspecting e.Error.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // The resend is registered with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // An unretried error gives ServiceResult.Error and null.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Success passes e.status and e.props.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// ClearImpositionSpecialPageSettingサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_ClearImpositionSpecialPageSettingCompleted(object sender, TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs e)
        {
            // Expects the clearImpositionSpecialPageSetting completion Action in UserState.
            Action<TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// フォルダ ルール指定機能 != ‘Cycling’、または、フォルダ数 != 2 の場合はエラーとする。
        /// 以下のプロパティを返却する。
        /// ・fc:SpecialPagesValidationResult
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">コールバック関数</param>
        public void ValidateCyclingSpecialPage(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // Key of the form JobService_ValidateCyclingSpecialPage_<cmdId>.
            string name = string.Format("JobService_ValidateCyclingSpecialPage_{0}", TalviTec.PPSP.Services.Impls.RetryableServiceProxy.cmdId);
            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, delegate
            {
                // The request is sent as given, and the same props object is resent on retry.
                ServiceProxy.validateCyclingSpecialPageAsync(props, new Action<TalviTec.PPSP.PrintService.validateCyclingSpecialPageCompletedEventArgs>((e) =>
                {
                    bool retryFlag;
                    Action retry;
                    // Called on every completion before the error test, as in the other retrying
                    // methods.
                    TalviTec.PPSP.Services.Impls.RetryableServiceProxy.stop(name, out retryFlag, out retry);
                    if (e.Error != null)
                    {
                        TalviTec.PPSP.Foundation.Logger.Error(e.Error.ToString(), new object[0]);
                        if (retryFlag)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("{0} retry(only once)", name);
                            // A single resend registered with false.
                            TalviTec.PPSP.Services.Impls.RetryableServiceProxy.start(name, retry, false);
                            return;
                        }
                        // A transport error reports ServiceResult.Error with a null PropDict, so
                        // no validation result is available to the caller.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The status from e.status and the returned properties in e.props go to the
                    // callback unchanged.
                    callback(e.status, e.props);
                    return;
                }));
                return;
            }, true);
            return;
        }

        /// <summary>
        /// ValidateCyclingSpecialPageサービスの通信完了を検知する。
        /// </summary>
        /// <param name="sender">このメソッドに渡された引数 sender です。</param>
        /// <param name="e">このメソッドに渡された引数 e です。</param>
        public void ServiceProxy_ValidateCyclingSpecialPageCompleted(object sender, TalviTec.PPSP.PrintService.validateCyclingSpecialPageCompletedEventArgs e)
        {
            // Expects the validateCyclingSpecialPage completion Action in UserState. For any other
            // object the cast yields null and the next call throws.
            Action<TalviTec.PPSP.PrintService.validateCyclingSpecialPageCompletedEventArgs> callback = e.UserState as Action<TalviTec.PPSP.PrintService.validateCyclingSpecialPageCompletedEventArgs>;
            callback(e);
        }

    }	// JobServiceImpl
}	// TalviTec.PPSP.Services.Impls
