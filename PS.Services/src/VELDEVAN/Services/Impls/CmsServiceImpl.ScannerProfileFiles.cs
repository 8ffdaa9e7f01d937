/*
 * Sends create, save, import and export requests for scanner profiles, plus TIFF-creation,
 * UICM-save and file-check requests, to the print service proxy, and reports each outcome through
 * the caller's callback. Every public method follows the same pattern. It builds a key from the
 * command name and RetryableServiceProxy.cmdId, then registers a request action under that key.
 * That action calls the proxy's Async method and passes a completion lambda as the user state. The
 * matching ServiceProxy_...Completed handler takes that lambda from UserState and runs it. The
 * lambda then stops the key and resends once if stop reports a retry; otherwise it turns the error
 * or reply into callback arguments.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// スキャナーCMSプロファイル作成要求送信
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void CreateScannerProfile(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            Logger.Debug("calling CreateScannerProfile");
            // The key is computed once and captured by both closures, so the stop call and any
            // retry registration below refer to the same entry; cmdId is read at this moment, not
            // when a retry runs.
            string key = string.Format("CmsService_createScannerProfile_{0}", RetryableServiceProxy.cmdId);
            // The trailing true is used for this first registration; the retry below registers the
            // same action with false instead.
            RetryableServiceProxy.start(key, () =>
            {
                createScannerProfile param = new createScannerProfile();
                param.props = props;
                // The lambda is passed as the call's user state, and the completion handler for
                // this operation invokes it, so each request's result reaches its own closure and
                // callback.
                ServiceProxy.createScannerProfileAsync(param, new Action<createScannerProfileCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    // stop is called first on every completion, success or failure, so the key's
                    // entry is released before any callback runs; isRetry and retryAction report
                    // whether the failed request may be sent again and with which action.
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On the retry path the callback is not invoked; the caller hears only
                        // from the retried attempt, whose completion runs this same lambda again.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }

                        // Only a timeout is reported as ResourceResult.TimeOut; every other
                        // exception becomes ResourceResult.Error, and in both cases props is null,
                        // so callers must not read it on failure.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("CreateScannerProfile error:TimeoutException)");
                            callback(ResourceResult.TimeOut, null);
                        }
                        else
                        {
                            Logger.Error("CreateScannerProfile error:{0}, key:{1})", e.Error, key);
                            callback(ResourceResult.Error, null);
                        }
                        return;
                    }
                    else
                    {
                        // On success the server's status and property dictionary are passed
                        // through unchanged.
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Forwards a completion to the lambda stored in UserState; if UserState is not that
        /// delegate type the as-cast yields null and the invocation throws, so every
        /// createScannerProfileAsync call must pass such a lambda.
        /// </summary>
        void ServiceProxy_createScannerProfileCompleted(object sender, createScannerProfileCompletedEventArgs e)
        {
            (e.UserState as Action<createScannerProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// TIFFデータ作成要求送信
        /// </summary>
        /// <param name="infoDict">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void CreateRippedTiffData(PropDict infoDict , Action<ResourceResult,PropDict> callback)
        {
            // Same key and single-retry pattern as CreateScannerProfile, without the debug log;
            // unlike it, a timeout is not singled out and is reported as ResourceResult.Error.
            string key = string.Format("CmsService_createRippedTiffData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                createRippedTiffData param = new createRippedTiffData();
                param.props = infoDict;
                ServiceProxy.createRippedTiffDataAsync(param, new Action<createRippedTiffDataCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // A failure that is not retried always reports ResourceResult.Error with
                        // null props.
                        callback(ResourceResult.Error , null);
                        return;
                    }
                    else
                    {
                        callback(e.Result.status , e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the lambda carried as user state by the TIFF request; the same non-null,
        /// matching-type requirement on UserState applies.
        /// </summary>
        void ServiceProxy_createRippedTiffDataCompleted(object sender, createRippedTiffDataCompletedEventArgs e)
        {
            (e.UserState as Action<createRippedTiffDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// スキャナーCMSプロファイル保存要求送信
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void SaveScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveScannerProfile");
            // Save, import, export and file checks return only a ResourceResult, taken from the
            // reply's result field rather than a status plus props.
            string key = string.Format("CmsService_saveScannerProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                saveScannerProfile param = new saveScannerProfile();
                param.props = props;
                ServiceProxy.saveScannerProfileAsync(param, new Action<saveScannerProfileCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // Any exception that is not retried, timeout included, reports
                        // ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the per-call lambda from UserState for a completed save request.
        /// </summary>
        void ServiceProxy_saveScannerProfileCompleted(object sender, saveScannerProfileCompletedEventArgs e)
        {
            (e.UserState as Action<saveScannerProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// スキャナーCMSプロファイルインポート要求送信 
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void ImportScannerProfile(PropDict props , Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportScannerProfile");
            string key = string.Format("CmsService_importScannerProfile_{0}", RetryableServiceProxy.cmdId);
            // Identical flow to SaveScannerProfile; only the request type and key prefix differ.
            RetryableServiceProxy.start(key, () =>
            {
                importScannerProfile param = new importScannerProfile();
                param.props = props;
                ServiceProxy.importScannerProfileAsync(param, new Action<importScannerProfileCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the per-call lambda from UserState for a completed import request.
        /// </summary>
        void ServiceProxy_importScannerProfileCompleted(object sender, importScannerProfileCompletedEventArgs e)
        {
            (e.UserState as Action<importScannerProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// スキャナーCMSプロファイルエクスポート要求送信
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void ExportScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportScannerProfile");
            // Identical flow to SaveScannerProfile; only the request type and key prefix differ.
            string key = string.Format("CmsService_exportScannerProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                exportScannerProfile param = new exportScannerProfile();
                param.props = props;
                ServiceProxy.exportScannerProfileAsync(param, new Action<exportScannerProfileCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the per-call lambda from UserState for a completed export request.
        /// </summary>
        void ServiceProxy_exportScannerProfileCompleted(object sender, exportScannerProfileCompletedEventArgs e)
        {
            (e.UserState as Action<exportScannerProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// UICMプロファイル保存要求送信
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param>
        public void SaveUicmProfile(PropDict props , Action<ResourceResult,PropDict> callback)
        {
            // Returns status and props like CreateScannerProfile, but maps a timeout to
            // ResourceResult.Error as the other methods do.
            string key = string.Format("CmsService_saveUicmProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                saveUicmProfile param = new saveUicmProfile();
                param.props = props;
                ServiceProxy.saveUicmProfileAsync(param, new Action<saveUicmProfileCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        // Failure hands the caller a null PropDict alongside the error.
                        callback(ResourceResult.Error,null);
                        return;
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the per-call lambda from UserState for a completed UICM save request.
        /// </summary>
        void ServiceProxy_saveUicmProfileCompleted(object sender, saveUicmProfileCompletedEventArgs e)
        {
            (e.UserState as Action<saveUicmProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// ファイル保存場所確認要求 送信
        /// </summary>
        /// <param name="props">プロパティ</param>
        /// <param name="callback">コールバック</param> 
        public void CheckFileIsExist(PropDict props , Action<ResourceResult> callback)
        {
            Logger.Debug("calling CheckFileIsExist");
            // No debug log is skipped here; the key prefix checkFileIsExist keeps this call's
            // retry entry separate from the other operations.
            string key = string.Format("CmsService_checkFileIsExist_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                checkFileIsExist param = new checkFileIsExist();
                param.props = props;
                ServiceProxy.checkFileIsExistAsync(param, new Action<checkFileIsExistCompletedEventArgs>((e) =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    else
                    {
                        // The reply's result is passed on as received; how it encodes the check
                        // outcome is decided by the server.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the per-call lambda from UserState for a completed file check.
        /// </summary>
        void ServiceProxy_checkFileIsExistCompleted(object sender, checkFileIsExistCompletedEventArgs e)
        {
            (e.UserState as Action<checkFileIsExistCompletedEventArgs>)(e);
        }
    }
}
