using System;
using System.Collections.Generic;

using PS = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// システム設定系のサービスの実装です。
    /// </summary>
    public class SystemSettingServiceImpl : ServiceBase, ISystemSettingService
    {
        #region メンバ

        /// <summary>
        /// システム設定のモックです。
        /// </summary>
        private SystemSettingServiceMock _mock;

        /// <summary>
        /// システム設定のモックへの参照です。
        /// 最初に参照されるときに初期化されます。
        /// </summary>
        private SystemSettingServiceMock Mock
        {
            get
            {
                // The conditional both tests and assigns _mock. The first read creates one
                // SystemSettingServiceMock and stores it, and later reads return that same
                // instance. Members that only use ServiceProxy never cause the mock to be created.
                return (_mock != null) ? _mock : (_mock = new SystemSettingServiceMock());
            }
        }

        #endregion

        /// <summary>
        /// Subscribes the handlers that carry each XxxCompleted event back into its per-call
        /// Action. The request methods below depend on this, because in this class their completion
        /// lambdas are only ever invoked from these handlers. Without a subscription, the matching
        /// method's callback would never run.
        /// </summary>
        public SystemSettingServiceImpl()
            : base()
        {
            // Each handler assumes e.UserState is an Action of the matching event-args type, which
            // every XxxAsync call in this class passes. If an event were raised with any other
            // user state, the cast would throw InvalidCastException; with a null user state,
            // invoking it would throw NullReferenceException.
            ServiceProxy.printStartupPageCompleted += new EventHandler<PS.printStartupPageCompletedEventArgs>(ServiceProxy_printStartupPageCompleted);
            ServiceProxy.saveErrorInfoCompleted += new EventHandler<PS.saveErrorInfoCompletedEventArgs>(ServiceProxy_saveErrorInfoCompleted);
            ServiceProxy.saveErrorInfoAutoCompleted += new EventHandler<PS.saveErrorInfoAutoCompletedEventArgs>(ServiceProxy_saveErrorInfoAutoCompleted);
            ServiceProxy.saveErrorInfoManualCompleted += new EventHandler<PS.saveErrorInfoManualCompletedEventArgs>(ServiceProxy_saveErrorInfoManualCompleted);
            ServiceProxy.cancelSaveErrorInfoCompleted += new EventHandler<PS.cancelSaveErrorInfoCompletedEventArgs>(ServiceProxy_cancelSaveErrorInfoCompleted);
            ServiceProxy.getComLogsSettingCompleted += new EventHandler<PS.getComLogsSettingCompletedEventArgs>(ServiceProxy_getComLogsSettingCompleted);
            ServiceProxy.setComLogsSettingCompleted += new EventHandler<PS.setComLogsSettingCompletedEventArgs>(ServiceProxy_setComLogsSettingCompleted);
            ServiceProxy.getSendLogsCompleted += new EventHandler<PS.getSendLogsCompletedEventArgs>(ServiceProxy_getSendLogsCompleted);
            ServiceProxy.getReceiveLogsCompleted += new EventHandler<PS.getReceiveLogsCompletedEventArgs>(ServiceProxy_getReceiveLogsCompleted);
            ServiceProxy.getTransferLogsCompleted += new EventHandler<PS.getTransferLogsCompletedEventArgs>(ServiceProxy_getTransferLogsCompleted);
            ServiceProxy.printComLogsCompleted += new EventHandler<PS.printComLogsCompletedEventArgs>(ServiceProxy_printComLogsCompleted);
            ServiceProxy.saveComLogsCompleted += new EventHandler<PS.saveComLogsCompletedEventArgs>(ServiceProxy_saveComLogsCompleted);
            ServiceProxy.getDestinationListCompleted += new EventHandler<PS.getDestinationListCompletedEventArgs>(ServiceProxy_getDestinationListCompleted);
            ServiceProxy.addFtpServerCompleted += new EventHandler<PS.addFtpServerCompletedEventArgs>(ServiceProxy_addFtpServerCompleted);
            ServiceProxy.addWinShareFolderCompleted += new EventHandler<PS.addWinShareFolderCompletedEventArgs>(ServiceProxy_addWinShareFolderCompleted);
            ServiceProxy.editFtpServerCompleted += new EventHandler<PS.editFtpServerCompletedEventArgs>(ServiceProxy_editFtpServerCompleted);
            ServiceProxy.editWinShareFolderCompleted += new EventHandler<PS.editWinShareFolderCompletedEventArgs>(ServiceProxy_editWinShareFolderCompleted);
            ServiceProxy.deleteFtpServerCompleted += new EventHandler<PS.deleteFtpServerCompletedEventArgs>(ServiceProxy_deleteFtpServerCompleted);
            ServiceProxy.deleteWinShareFolderCompleted += new EventHandler<PS.deleteWinShareFolderCompletedEventArgs>(ServiceProxy_deleteWinShareFolderCompleted);
            ServiceProxy.getMountDestListCompleted += new EventHandler<PS.getMountDestListCompletedEventArgs>(ServiceProxy_getMountDestListCompleted);
            ServiceProxy.mountDestinationCompleted += new EventHandler<PS.mountDestinationCompletedEventArgs>(ServiceProxy_mountDestinationCompleted);
            ServiceProxy.unmountDestinationCompleted += new EventHandler<PS.unmountDestinationCompletedEventArgs>(ServiceProxy_unmountDestinationCompleted);
            ServiceProxy.getDirCompleted += new EventHandler<PS.getDirCompletedEventArgs>(ServiceProxy_getDirCompleted);
            ServiceProxy.startFontDownloadModeCompleted += new EventHandler<PS.startFontDownloadModeCompletedEventArgs>(ServiceProxy_startFontDownloadModeCompleted);
            ServiceProxy.stopFontDownloadModeCompleted += new EventHandler<PS.stopFontDownloadModeCompletedEventArgs>(ServiceProxy_stopFontDownloadModeCompleted);
            ServiceProxy.getFontListCompleted += new EventHandler<PS.getFontListCompletedEventArgs>(ServiceProxy_getFontListCompleted);
            ServiceProxy.printFontListCompleted += new EventHandler<PS.printFontListCompletedEventArgs>(ServiceProxy_printFontListCompleted);
            ServiceProxy.updateFontListCompleted += new EventHandler<PS.updateFontListCompletedEventArgs>(ServiceProxy_updateFontListCompleted);
            ServiceProxy.getHostIDCompleted += new EventHandler<PS.getHostIDCompletedEventArgs>(ServiceProxy_getHostIDCompleted);
            ServiceProxy.getPackageListCompleted += new EventHandler<PS.getPackageListCompletedEventArgs>(ServiceProxy_getPackageListCompleted);
            ServiceProxy.getLicenseFileListCompleted += new EventHandler<PS.getLicenseFileListCompletedEventArgs>(ServiceProxy_getLicenseFileListCompleted);
            ServiceProxy.getOptionListCompleted += new EventHandler<PS.getOptionListCompletedEventArgs>(ServiceProxy_getOptionListCompleted);
            ServiceProxy.installFromDirectInputCompleted += new EventHandler<PS.installFromDirectInputCompletedEventArgs>(ServiceProxy_installFromDirectInputCompleted);
            ServiceProxy.installFromFileCompleted += new EventHandler<PS.installFromFileCompletedEventArgs>(ServiceProxy_installFromFileCompleted);
            ServiceProxy.uninstallCompleted += new EventHandler<PS.uninstallCompletedEventArgs>(ServiceProxy_uninstallCompleted);
            ServiceProxy.getSelectedCategoryCompleted += new EventHandler<PS.getSelectedCategoryCompletedEventArgs>(ServiceProxy_getSelectedCategoryCompleted);
            ServiceProxy.getFeatureCategoryCompleted += new EventHandler<PS.getFeatureCategoryCompletedEventArgs>(ServiceProxy_getFeatureCategoryCompleted);
            ServiceProxy.getFeatureSelectionCompleted += new EventHandler<PS.getFeatureSelectionCompletedEventArgs>(ServiceProxy_getFeatureSelectionCompleted);
            ServiceProxy.setFeatureSelectionCompleted += new EventHandler<PS.setFeatureSelectionCompletedEventArgs>(ServiceProxy_setFeatureSelectionCompleted);
            ServiceProxy.deleteFeatureCategoryCompleted += new EventHandler<PS.deleteFeatureCategoryCompletedEventArgs>(ServiceProxy_deleteFeatureCategoryCompleted);
            ServiceProxy.editFeatureCategoryCompleted += new EventHandler<PS.editFeatureCategoryCompletedEventArgs>(ServiceProxy_editFeatureCategoryCompleted);
            ServiceProxy.copyFeatureCategoryCompleted += new EventHandler<PS.copyFeatureCategoryCompletedEventArgs>(ServiceProxy_copyFeatureCategoryCompleted);
            ServiceProxy.setSelectedCategoryCompleted += new EventHandler<PS.setSelectedCategoryCompletedEventArgs>(ServiceProxy_setSelectedCategoryCompleted);
            ServiceProxy.startBackupCompleted += new EventHandler<PS.startBackupCompletedEventArgs>(ServiceProxy_startBackupCompleted);
            ServiceProxy.continueBackupCompleted += new EventHandler<PS.continueBackupCompletedEventArgs>(ServiceProxy_continueBackupCompleted);
            ServiceProxy.endBackupCompleted += new EventHandler<PS.endBackupCompletedEventArgs>(ServiceProxy_endBackupCompleted);
            ServiceProxy.cancelBackupCompleted += new EventHandler<PS.cancelBackupCompletedEventArgs>(ServiceProxy_cancelBackupCompleted);
            ServiceProxy.getRestoreFilesCompleted += new EventHandler<PS.getRestoreFilesCompletedEventArgs>(ServiceProxy_getRestoreFilesCompleted);
            ServiceProxy.startRestoreCompleted += new EventHandler<PS.startRestoreCompletedEventArgs>(ServiceProxy_startRestoreCompleted);
            ServiceProxy.continueRestoreCompleted += new EventHandler<PS.continueRestoreCompletedEventArgs>(ServiceProxy_continueRestoreCompleted);
            ServiceProxy.endRestoreCompleted += new EventHandler<PS.endRestoreCompletedEventArgs>(ServiceProxy_endRestoreCompleted);
            ServiceProxy.cancelRestoreCompleted += new EventHandler<PS.cancelRestoreCompletedEventArgs>(ServiceProxy_cancelRestoreCompleted);
            ServiceProxy.getMessageSettingListCompleted += new EventHandler<PS.getMessageSettingListCompletedEventArgs>(ServiceProxy_getMessageSettingListCompleted);
            ServiceProxy.setMessageSettingListCompleted += new EventHandler<PS.setMessageSettingListCompletedEventArgs>(ServiceProxy_setMessageSettingListCompleted);
            ServiceProxy.getIotTrcModeCompleted += new EventHandler<PS.getIotTrcModeCompletedEventArgs>(ServiceProxy_getIotTrcModeCompleted);
            ServiceProxy.setIotTrcModeCompleted += new EventHandler<PS.setIotTrcModeCompletedEventArgs>(ServiceProxy_setIotTrcModeCompleted);
            //ShipCheckMode
            ServiceProxy.getShipCheckModeCompleted += new EventHandler<PS.getShipCheckModeCompletedEventArgs>(ServiceProxy_getShipCheckModeCompleted);
            ServiceProxy.setShipCheckModeCompleted += new EventHandler<PS.setShipCheckModeCompletedEventArgs>(ServiceProxy_setShipCheckModeCompleted);
            //AdjustNumOfPrtCheck
            ServiceProxy.getAdjustNumOfPrtCheckCompleted += new EventHandler<PS.getAdjustNumOfPrtCheckCompletedEventArgs>(ServiceProxy_getAdjustNumOfPrtCheckCompleted);
            ServiceProxy.setAdjustNumOfPrtCheckCompleted += new EventHandler<PS.setAdjustNumOfPrtCheckCompletedEventArgs>(ServiceProxy_setAdjustNumOfPrtCheckCompleted);
            //Detecting
            ServiceProxy.getDetectingDischargeCompleted += new EventHandler<PS.getDetectingDischargeCompletedEventArgs>(ServiceProxy_getDetectingDischargeCompleted);
            ServiceProxy.setDetectingDischargeCompleted += new EventHandler<PS.setDetectingDischargeCompletedEventArgs>(ServiceProxy_setDetectingDischargeCompleted);
            // This subscription pairs with CheckDBCSLeadByteEx at the end of the class. Its event
            // and args types begin with an upper-case letter, unlike the others, so the names must
            // be kept exactly as the proxy defines them.
            ServiceProxy.CheckDBCSLeadByteExCompleted += new EventHandler<PS.CheckDBCSLeadByteExCompletedEventArgs>(ServiceProxy_CheckDBCSLeadByteExCompleted);
        }

        // printStartupPage
        #region printStartupPage

        /// <summary>
        /// スタートアップページ印刷サービスを呼び出します。
        /// </summary>
        /// <param name="tray">給紙トレイ</param>
        /// <param name="callback">コールバック</param>
        public void PrintStartupPage(uint tray, Action<PS.ServiceResult> callback)
        {
            // cmdId is read once here and baked into a local string, so start, stop and a possible
            // restart all address the same entry even if cmdId changes before the reply arrives.
            // For example, if cmdId formats as 7, the key is SystemSetting_printStartupPage_7.
            var key = string.Format("SystemSetting_printStartupPage_{0}", RetryableServiceProxy.cmdId);
            // The lambda given to start is the whole request. It captures tray, so running it
            // again resends the same tray. The trailing true is the flag used for a first attempt;
            // the restart further down passes false for the same key.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion Action travels as the async call's user state.
                // ServiceProxy_printStartupPageCompleted casts it back and invokes it, which is
                // how the reply reaches this closure and, through it, the caller's callback.
                ServiceProxy.printStartupPageAsync(tray, new Action<PS.printStartupPageCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    // stop runs before the result is examined, on success and on failure alike. It
                    // is the only source of the retryable flag and the retry action that the error
                    // branch acts on.
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    // A non-null Error means the call itself failed. e.Result is deliberately not
                    // read on this path, because in the event-based asynchronous pattern reading
                    // Result after an error raises that error instead of returning a value.
                    if (e.Error != null)
                    {
                        // Exception.ToString includes the message, the stack trace and any inner
                        // exceptions. Logging it before the retry decision leaves a trace even for
                        // failures that are then retried successfully.
                        Logger.Error(e.Error.ToString());
                        // Whether a retry is allowed is decided inside RetryableServiceProxy and
                        // reported through stop; this code only acts on the flag it is given.
                        if (retryable)
                        {
                            // The log text labels this as the single retry. The caller's callback
                            // is not invoked on this path: it runs later, when the retried request
                            // completes and reaches either the success line or the Error report.
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the same key and passes false, where the first
                            // start passed true. If the retried request fails again, this same
                            // branch runs once more, and what happens then depends only on what
                            // stop reports at that point.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // With no retry available, the caller gets ServiceResult.Error instead
                            // of an exception. Callers therefore handle transport failures and
                            // service-reported errors through the same status value.
                            callback(PS.ServiceResult.Error);
                        }
                        // Without this return, execution would fall through and call the callback
                        // a second time, reading e.Result, which raises the stored error.
                        return;
                    }
                    // On success the service's ServiceResult is passed through unchanged. It may
                    // itself report a failure that the service returned normally rather than as
                    // Error, so callers still need to check it.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// スタートアップページ印刷サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_printStartupPageCompleted(object sender, PS.printStartupPageCompletedEventArgs e)
        {
            ((Action<PS.printStartupPageCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // saveErrorInfo
        #region saveErrorInfo

        /// <summary>
        /// エラー情報保存サービスを呼び出します。
        /// </summary>
        /// <param name="requestID">RequestID</param>
        /// <param name="path">パス</param>
        /// <param name="isLocal">部内利用フラグ</param>
        /// <param name="startDate">開始日時</param>
        /// <param name="endDate">終了日時</param>
        /// <param name="jobHistoryId">ジョブ履歴ID</param>
        /// <param name="callback">コールバック</param>
        public void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, uint jobHistoryId, Action<PS.ServiceResult> callback)
        {
            // Same key scheme as the other proxied calls, here with the operation name
            // saveErrorInfo. Only cmdId distinguishes one SaveErrorInfo request's retry
            // bookkeeping from another's.
            var key = string.Format("SystemSetting_saveErrorInfo_{0}", RetryableServiceProxy.cmdId);
            // Starts the first attempt with the flag set to true. Any later attempt for this key
            // comes only from the restart in the error branch.
            RetryableServiceProxy.start(key, () =>
            {
                // All six request values are captured by the lambda and sent unchanged on a rerun:
                // requestID, path, isLocal, both dates and jobHistoryId. Nothing here checks that
                // startDate precedes endDate or that path is non-empty; any such check is left to
                // the service.
                ServiceProxy.saveErrorInfoAsync(requestID, path, isLocal, startDate, endDate, jobHistoryId, new Action<PS.saveErrorInfoCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    // key is computed outside the lambda so that this stop call and the restart
                    // below see exactly the string that start was given.
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // On a retry, the caller's callback stays pending until the retried
                            // saveErrorInfoAsync completes. A caller waiting on it may therefore
                            // wait for two round trips.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The caller sees only ServiceResult.Error here; the exception details
                            // exist solely in the log written above.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // A successful completion hands the caller the service's ServiceResult, which
                    // is the only value this operation returns.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// エラー情報保存サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_saveErrorInfoCompleted(object sender, PS.saveErrorInfoCompletedEventArgs e)
        {
            ((Action<PS.saveErrorInfoCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // saveErrorInfoAuto
        #region saveErrorInfoAuto

        /// <summary>
        /// エラー情報保存（自動）サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void SaveErrorInfoAuto(Action<PS.ServiceResult> callback)
        {
            // The operation has no arguments, so the key and the completion Action are the only
            // state the request lambda captures.
            var key = string.Format("SystemSetting_saveErrorInfoAuto_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // saveErrorInfoAutoAsync takes nothing but the completion Action. A rerun is
                // therefore identical to the first attempt.
                ServiceProxy.saveErrorInfoAutoAsync(new Action<PS.saveErrorInfoAutoCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    // stop is called on every completion, so the key's entry is handled even when
                    // the reply is an error that leads to a restart.
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // When no retry is available, the failure is collapsed into
                            // ServiceResult.Error. The caller cannot tell a transport failure from
                            // a service-side error except through the log.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's own status is forwarded as is; this method adds no data of its
                    // own.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// エラー情報保存（自動）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_saveErrorInfoAutoCompleted(object sender, PS.saveErrorInfoAutoCompletedEventArgs e)
        {
            ((Action<PS.saveErrorInfoAutoCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // saveErrorInfoManual
        #region saveErrorInfoManual

        /// <summary>
        /// エラー情報保存（手動）サービスを呼び出します。
        /// </summary>
        /// <param name="startDate">開始日時</param>
        /// <param name="endDate">終了日時</param>
        /// <param name="jobHistoryId">ジョブ履歴ID</param>
        /// <param name="callback">コールバック</param>
        public void SaveErrorInfoManual(DateTime startDate, DateTime endDate, uint jobHistoryId, Action<PS.ServiceResult> callback)
        {
            // The key name saveErrorInfoManual keeps this operation's retry entries apart from
            // those of SaveErrorInfo and SaveErrorInfoAuto, even when cmdId is the same.
            var key = string.Format("SystemSetting_saveErrorInfoManual_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // startDate, endDate and jobHistoryId are captured by value, since DateTime and
                // uint are value types. A retry therefore sends exactly the range the caller
                // passed, whatever the caller does afterward.
                ServiceProxy.saveErrorInfoManualAsync(startDate, endDate, jobHistoryId, new Action<PS.saveErrorInfoManualCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Retrying reissues the manual save with the same range. Whether a
                            // repeated save is harmless is up to the service; this code does not
                            // guard against it.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error is reported only after stop has declined a
                            // retry, so at most the first and one restarted attempt run before the
                            // caller hears of a transport failure, as far as this code shows.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Success returns the service status without inspection; a value other than
                    // success still arrives through this line.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// エラー情報保存（手動）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_saveErrorInfoManualCompleted(object sender, PS.saveErrorInfoManualCompletedEventArgs e)
        {
            ((Action<PS.saveErrorInfoManualCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // cancelSaveErrorInfo
        #region cancelSaveErrorInfo

        /// <summary>
        /// エラー情報保存の中止サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void CancelSaveErrorInfo(Action<PS.ServiceResult> callback)
        {
            // A cancel request goes through the same key-and-retry path as the operation it
            // cancels. Its key carries the cancelSaveErrorInfo name, so it never collides with the
            // saveErrorInfo keys.
            var key = string.Format("SystemSetting_cancelSaveErrorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments are sent; the service decides which save to cancel.
                ServiceProxy.cancelSaveErrorInfoAsync(new Action<PS.cancelSaveErrorInfoCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retried cancel reaches the service a second time if the first
                            // request actually arrived but its reply was lost. This code does not
                            // distinguish those cases.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed cancel is reported as ServiceResult.Error. The caller
                            // cannot assume the save stopped when it receives this.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's status for the cancel is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// エラー情報保存の中止サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_cancelSaveErrorInfoCompleted(object sender, PS.cancelSaveErrorInfoCompletedEventArgs e)
        {
            ((Action<PS.cancelSaveErrorInfoCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getComLogsSetting
        #region getComLogsSetting

        /// <summary>
        /// 通信ログ設定取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetComLogsSetting(Action<PS.ServiceResult, PS.PropDict> callback)
        {
            // The Debug entry is written before the key is built, so it appears once per public
            // call, not once per attempt.
            Logger.Debug("calling GetComLogsSetting");
            var key = string.Format("SystemSetting_getComLogsSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // getComLogsSettingAsync takes only the completion Action. Both values the caller
                // receives come from its completion args.
                ServiceProxy.getComLogsSettingAsync(new Action<PS.getComLogsSettingCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure the caller gets ServiceResult.Error with a null PropDict.
                            // The dictionary must only be used after the status has been checked.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The status comes from e.result1 and the dictionary from e.Result, so the
                    // proxy's return value is the dictionary and the status is a separate output.
                    // The two types differ, so swapping the arguments would not compile.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ設定取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getComLogsSettingCompleted(object sender, PS.getComLogsSettingCompletedEventArgs e)
        {
            ((Action<PS.getComLogsSettingCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // setComLogsSetting
        #region setComLogsSetting

        /// <summary>
        /// 通信ログ設定更新サービスを呼び出します。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="callback">コールバック</param>
        public void SetComLogsSetting(PS.PropDict setting, Action<PS.ServiceResult> callback)
        {
            // Logged once per public call, before any attempt starts.
            Logger.Debug("calling SetComLogsSetting");
            var key = string.Format("SystemSetting_setComLogsSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // setting is captured by the lambda and sent again on a rerun, so a retry carries
                // whatever the captured reference holds at that moment.
                ServiceProxy.setComLogsSettingAsync(setting, new Action<PS.setComLogsSettingCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On a failed update the caller only learns ServiceResult.Error.
                            // Whether the service applied the setting before the failure is not
                            // known here.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Only a status comes back; the updated settings are not returned, so a caller
                    // that needs them must call GetComLogsSetting again.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ設定更新サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setComLogsSettingCompleted(object sender, PS.setComLogsSettingCompletedEventArgs e)
        {
            ((Action<PS.setComLogsSettingCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getSendLogs
        #region getSendLogs

        /// <summary>
        /// 通信ログ一覧取得（用紙送信ログ）サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetSendLogs(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // One of three list readers (send, receive, transfer) that share the same shape and
            // differ only in the proxy operation and the key name.
            Logger.Debug("calling GetSendLogs");
            var key = string.Format("SystemSetting_getSendLogs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request has no arguments; the whole list comes back in the completion args.
                ServiceProxy.getSendLogsAsync(new Action<PS.getSendLogsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A null PropArray accompanies ServiceResult.Error. Callers that
                            // iterate the list without checking the status would fail with a null
                            // reference on this path.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // As with the other readers, the status is e.result1 and the payload is
                    // e.Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ一覧取得（用紙送信ログ）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getSendLogsCompleted(object sender, PS.getSendLogsCompletedEventArgs e)
        {
            ((Action<PS.getSendLogsCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getReceiveLogs
        #region getReceiveLogs

        /// <summary>
        /// 通信ログ一覧取得（用紙受信ログ）サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetReceiveLogs(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // The key name getReceiveLogs keeps these retry entries separate from the send and
            // transfer log readers.
            Logger.Debug("calling GetReceiveLogs");
            var key = string.Format("SystemSetting_getReceiveLogs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // getReceiveLogsAsync takes no arguments, so any rerun is identical to the first
                // request.
                ServiceProxy.getReceiveLogsAsync(new Action<PS.getReceiveLogsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Failure yields ServiceResult.Error and a null list, never an empty
                            // PropArray. Callers must treat null as no data.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Passes the status from result1 and the list from Result unchanged; no
                    // filtering or copying happens here.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ一覧取得（用紙受信ログ）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getReceiveLogsCompleted(object sender, PS.getReceiveLogsCompletedEventArgs e)
        {
            ((Action<PS.getReceiveLogsCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getTransferLogs
        #region getTransferLogs

        /// <summary>
        /// 通信ログ一覧取得（データ転送ログ）サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetTransferLogs(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Same reader pattern as GetSendLogs and GetReceiveLogs, here for the transfer log.
            Logger.Debug("calling GetTransferLogs");
            var key = string.Format("SystemSetting_getTransferLogs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The only argument is the completion Action, which
                // ServiceProxy_getTransferLogsCompleted unwraps.
                ServiceProxy.getTransferLogsAsync(new Action<PS.getTransferLogsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failure after stop declines a retry produces ServiceResult.Error
                            // with a null list.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The proxy's status (result1) and list (Result) go straight to the caller.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ一覧取得（データ転送ログ）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getTransferLogsCompleted(object sender, PS.getTransferLogsCompletedEventArgs e)
        {
            ((Action<PS.getTransferLogsCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // saveComLogs
        #region saveComLogs

        /// <summary>
        /// 通信ログ保存サービスを呼び出します。
        /// </summary>
        /// <param name="requestID">RequestID</param>
        /// <param name="type">通信ログ種別</param>
        /// <param name="folderPath">フォルダパス</param>
        /// <param name="fileName">ファイル名</param>
        /// <param name="code">文字コード</param>
        /// <param name="callback">コールバック</param>
        public void SaveComLogs(int requestID, uint type, string folderPath, string fileName, uint code, Action<PS.ServiceResult> callback)
        {
            // The Debug text differs from the method name but serves only as a log marker; the
            // retry key uses saveComLogs.
            Logger.Debug("calling Save ComLogs");
            var key = string.Format("SystemSetting_saveComLogs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Five values are forwarded on every attempt: requestID, type, folderPath,
                // fileName and code. type and code are passed as unsigned numbers without range
                // checks, so invalid values are rejected, if at all, by the service.
                ServiceProxy.saveComLogsAsync(requestID, type, folderPath, fileName, code, new Action<PS.saveComLogsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed save reports only ServiceResult.Error. Whether a partial
                            // file was written is not known here.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's status is forwarded without any check.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ保存サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_saveComLogsCompleted(object sender, PS.saveComLogsCompletedEventArgs e)
        {
            ((Action<PS.saveComLogsCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // printComLogs
        #region printComLogs

        /// <summary>
        /// 通信ログ印刷サービスを呼び出します。
        /// </summary>
        /// <param name="type">通信ログ種別</param>
        /// <param name="tray">給紙トレイ</param>
        /// <param name="callback">コールバック</param>
        public void PrintComLogs(uint type, uint tray, Action<PS.ServiceResult> callback)
        {
            // Logged once per call; the retry key uses the proxy operation name printComLogs.
            Logger.Debug("calling PrintComLogs");
            var key = string.Format("SystemSetting_printComLogs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // type selects the log kind and tray the paper source; both are captured, so a
                // retried print uses the same pair.
                ServiceProxy.printComLogsAsync(type, tray, new Action<PS.printComLogsCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retry sends the print request again. If the first request reached
                            // the service but its reply was lost, the service receives it twice,
                            // and this code cannot tell.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The caller gets ServiceResult.Error and no further detail once no
                            // retry is available.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's print status is passed straight through.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 通信ログ印刷サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_printComLogsCompleted(object sender, PS.printComLogsCompletedEventArgs e)
        {
            ((Action<PS.printComLogsCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // Backup and Restore
        #region

        public void SaveBackupFile(PS.PropDict backupItemps, string path, Action<PS.ServiceResult> callback)
        {
            // Bypasses ServiceProxy entirely: there is no key, retry, logging or error mapping.
            // The caller's callback goes directly to the mock, so when and with what it is invoked
            // is decided by SystemSettingServiceMock. Reading Mock here also creates the mock on
            // first use.
            this.Mock.SaveBackupFile(backupItemps, path, callback);
        }

        /// <summary>
        /// Mock-backed like SaveBackupFile; the proxy-backed backup flow is StartBackup,
        /// ContinueBackup, EndBackup and CancelBackup further down.
        /// </summary>
        public void GetBackupItems(string path, Action<PS.ServiceResult, PS.PropDict> callback)
        {
            // Forwards path and the callback unchanged. Any PropDict the caller receives comes
            // from the mock, not from the service.
            this.Mock.GetBackupItems(path, callback);
        }

        /// <summary>
        /// Mock-backed counterpart to the proxy-backed StartRestore sequence below.
        /// </summary>
        public void RestoreBackupFile(PS.PropDict restoreItems, string path, Action<PS.ServiceResult> callback)
        {
            // restoreItems and path are passed through untouched, and no failure is turned into
            // ServiceResult.Error by this class.
            this.Mock.RestoreBackupFile(restoreItems, path, callback);
        }

        #endregion

        // Font Management
        #region

        public void GetFontDiskList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // The font-disk members from here to GetFontDownloadMode all answer from the shared
            // lazily created mock. They do not reach the service that StartFontDownloadMode and
            // StopFontDownloadMode call.
            Mock.GetFontDiskList(callback);
        }

        /// <summary>
        /// Also answered by the mock, with no proxy or retry involvement.
        /// </summary>
        public void GetNoFontDiskDriveList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // The list passed to the callback is whatever the mock supplies.
            Mock.GetNoFontDiskDriveList(callback);
        }

        /// <summary>
        /// drive is forwarded to the mock as given, without any check here.
        /// </summary>
        public void AddFontDisk(string drive, Action<PS.ServiceResult> callback)
        {
            // Changes made through the mock are only visible to later calls that also go through
            // the same mock instance.
            Mock.AddFontDisk(drive, callback);
        }

        /// <summary>
        /// Both diskNumber and drive are passed straight to the mock.
        /// </summary>
        public void ChangeFontDisk(int diskNumber, string drive, Action<PS.ServiceResult> callback)
        {
            // No bounds check on diskNumber happens here; range handling, if any, is in the mock.
            Mock.ChangeFontDisk(diskNumber, drive, callback);
        }

        /// <summary>
        /// Mock-backed deletion; no retry or logging wraps it.
        /// </summary>
        public void DeleteFontDisk(int diskNumber, Action<PS.ServiceResult> callback)
        {
            // Forwards diskNumber and the callback unchanged.
            Mock.DeleteFontDisk(diskNumber, callback);
        }

        /// <summary>
        /// Reads the mode from the mock, while StartFontDownloadMode and StopFontDownloadMode
        /// change it through the service. The value reported here is therefore not tied to those
        /// calls by anything in this class.
        /// </summary>
        public void GetFontDownloadMode(Action<PS.ServiceResult, int> callback)
        {
            // The int handed to the callback comes from the mock alone.
            Mock.GetFontDownloadMode(callback);
        }

        // startFontDownloadMode
        #region startFontDownloadMode

        /// <summary>
        /// フォント・ダウンロード開始サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void StartFontDownloadMode(Action<PS.ServiceResult> callback)
        {
            // Start and stop of font download mode are two independent calls. Nothing in this
            // class tracks whether the mode is currently on, so calling them in a sensible order
            // is the caller's concern.
            var key = string.Format("SystemSetting_startFontDownloadMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request carries no arguments; the service holds the mode.
                ServiceProxy.startFontDownloadModeAsync(new Action<PS.startFontDownloadModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error here means the start request could not be
                            // confirmed. The mode may or may not have changed on the service side.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's status for entering the mode is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// フォント・ダウンロード開始サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_startFontDownloadModeCompleted(object sender, PS.startFontDownloadModeCompletedEventArgs e)
        {
            ((Action<PS.startFontDownloadModeCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // stopFontDownloadMode
        #region stopFontDownloadMode

        /// <summary>
        /// フォント・ダウンロード停止サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void StopFontDownloadMode(Action<PS.ServiceResult> callback)
        {
            // Separate key name stopFontDownloadMode, so a pending start and a stop never share
            // retry bookkeeping.
            var key = string.Format("SystemSetting_stopFontDownloadMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments; this counterpart to StartFontDownloadMode uses the same completion
                // pattern.
                ServiceProxy.stopFontDownloadModeAsync(new Action<PS.stopFontDownloadModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A stop that fails after retries is reported only as
                            // ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the service's status for leaving the mode.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// フォント・ダウンロード停止サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_stopFontDownloadModeCompleted(object sender, PS.stopFontDownloadModeCompletedEventArgs e)
        {
            ((Action<PS.stopFontDownloadModeCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // updateFontList
        #region updateFontList

        /// <summary>
        /// フォント一覧情報更新サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void UpdateFontList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Despite taking no input, this call returns a list as well as a status, in the same
            // order as the other list readers.
            var key = string.Format("SystemSetting_updateFontList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // updateFontListAsync receives only the completion Action; the refreshed list
                // arrives in its completion args.
                ServiceProxy.updateFontListAsync(new Action<PS.updateFontListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure the list is null, not empty, alongside
                            // ServiceResult.Error.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The status comes from e.result1 and the refreshed list from e.Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// フォント一覧情報更新サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_updateFontListCompleted(object sender, PS.updateFontListCompletedEventArgs e)
        {
            ((Action<PS.updateFontListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getHostID
        #region getHostID

        /// <summary>
        /// Host-ID情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetHostID(Action<PS.ServiceResult, PS.PropDict> callback)
        {
            // The key uses the proxy operation name getHostID.
            var key = string.Format("SystemSetting_getHostID_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No input is sent; the PropDict with the host information comes back in the
                // completion args.
                ServiceProxy.getHostIDAsync(new Action<PS.getHostIDCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A null PropDict is paired with ServiceResult.Error, so callers must
                            // check the status before reading any entry.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // As in GetComLogsSetting, the status is result1 and the dictionary is Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Host-ID情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getHostIDCompleted(object sender, PS.getHostIDCompletedEventArgs e)
        {
            ((Action<PS.getHostIDCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getPackageList
        #region getPackageList

        /// <summary>
        /// Package情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetPackageList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // First of three list readers (packages, options, licence files) with identical
            // structure.
            var key = string.Format("SystemSetting_getPackageList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Takes no arguments; a rerun issues exactly the same request.
                ServiceProxy.getPackageListAsync(new Action<PS.getPackageListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed read gives ServiceResult.Error and a null PropArray.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1, list from Result, passed on unchanged.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Package情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getPackageListCompleted(object sender, PS.getPackageListCompletedEventArgs e)
        {
            ((Action<PS.getPackageListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getOptionList
        #region getOptionList

        /// <summary>
        /// オプション一覧情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetOptionList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Key name getOptionList; otherwise identical to GetPackageList.
            var key = string.Format("SystemSetting_getOptionList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The option list comes back in the completion args; nothing is sent but the
                // Action.
                ServiceProxy.getOptionListAsync(new Action<PS.getOptionListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The null list on failure must be handled by the caller; it is not
                            // replaced by an empty array.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The service's status and list are forwarded without transformation.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// オプション一覧情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getOptionListCompleted(object sender, PS.getOptionListCompletedEventArgs e)
        {
            ((Action<PS.getOptionListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getLicenseFileList
        #region getLicenseFileList

        /// <summary>
        /// ライセンスファイル一覧情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetLicenseFileList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Key name getLicenseFileList keeps its retry entry distinct from the package and
            // option readers.
            var key = string.Format("SystemSetting_getLicenseFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request data; the service returns the licence file list.
                ServiceProxy.getLicenseFileListAsync(new Action<PS.getLicenseFileListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error with a null list once stop reports that no retry
                            // is allowed.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1 and list from Result, in that order.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// ライセンスファイル一覧情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getLicenseFileListCompleted(object sender, PS.getLicenseFileListCompletedEventArgs e)
        {
            ((Action<PS.getLicenseFileListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // installFromFile
        #region installFromFile

        /// <summary>
        /// ファイルからのインストールサービスを呼び出します。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="isLocal">Localフラグ</param>
        /// <param name="filename">ファイル名</param>
        /// <param name="callback">コールバック</param>
        public void InstallFromFile(string path, bool isLocal, string filename, Action<PS.ServiceResult> callback)
        {
            // Install requests share the same retry path as reads. A retried install is sent to
            // the service again with the same path, isLocal and filename.
            var key = string.Format("SystemSetting_installFromFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The three inputs are captured by the request lambda. Nothing here checks path or
                // filename for null or emptiness before sending.
                ServiceProxy.installFromFileAsync(path, isLocal, filename, new Action<PS.installFromFileCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // On a retry, the caller's callback waits until the second
                            // installFromFileAsync finishes.
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed install is reported only as ServiceResult.Error; whether
                            // the service started installing is not known here.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the service status is returned; no package details come back from this
                    // call.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// ファイルからのインストールサービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_installFromFileCompleted(object sender, PS.installFromFileCompletedEventArgs e)
        {
            ((Action<PS.installFromFileCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // installFromDirectInput
        #region installFromDirectInput

        /// <summary>
        /// 直接入力からのインストールサービスを呼び出します。
        /// </summary>
        /// <param name="package">パッケージ名</param>
        /// <param name="key">エントリーキー</param>
        /// <param name="isDefinite">期限指定フラグ</param>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <param name="callback">コールバック</param>
        public void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<PS.ServiceResult> callback)
        {
            // The parameter named key is the entry key sent to the service, so the retry key is
            // held in key2. Using key here instead would pass the caller's entry key into the
            // retry bookkeeping.
            var key2 = string.Format("SystemSetting_installFromDirectInput_{0}", RetryableServiceProxy.cmdId);
            // Starts the first attempt under key2 with the flag true.
            RetryableServiceProxy.start(key2, () =>
            {
                // package, the entry key, isDefinite and the year, month and day values are
                // forwarded as given. No date validation happens here, and a value such as a month
                // of 13 reaches the service unchanged.
                ServiceProxy.installFromDirectInputAsync(package, key, isDefinite, year, month, day, new Action<PS.installFromDirectInputCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    // stop and the restart both use key2, the string built from the operation name
                    // and cmdId, never the caller's entry key.
                    RetryableServiceProxy.stop(key2, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key2);
                            RetryableServiceProxy.start(key2, retry, false);
                        }
                        else
                        {
                            // On failure without a retry, the caller receives ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's install status is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 直接入力からのインストールサービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_installFromDirectInputCompleted(object sender, PS.installFromDirectInputCompletedEventArgs e)
        {
            ((Action<PS.installFromDirectInputCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // uninstall
        #region uninstall

        /// <summary>
        /// アンインストールサービスを呼び出します。
        /// </summary>
        /// <param name="package">パッケージ名</param>
        /// <param name="callback">コールバック</param>
        public void Uninstall(string package, Action<PS.ServiceResult> callback)
        {
            // Key name uninstall; the package name is not part of the key, so two uninstall calls
            // made while cmdId holds the same value share a key.
            var key = string.Format("SystemSetting_uninstall_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // package is captured, so a retry uninstalls the same package again.
                ServiceProxy.uninstallAsync(package, new Action<PS.uninstallCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error signals that the outcome is unknown or failed;
                            // the service may already have acted.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The uninstall status is passed to the caller as received.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// アンインストールサービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_uninstallCompleted(object sender, PS.uninstallCompletedEventArgs e)
        {
            ((Action<PS.uninstallCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        // Vipp Remote Host List
        #region

        // getDestinationList
        #region getDestinationList

        /// <summary>
        /// 登録先一覧取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetDestinationList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Reads the registered destinations. The add, edit and delete calls below change that
            // list but do not refresh it, so a caller must call this again to see their effect.
            Logger.Debug("calling GetDestinationList");
            var key = string.Format("SystemSetting_getDestinationList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments are sent; the list comes back in the completion args.
                ServiceProxy.getDestinationListAsync(new Action<PS.getDestinationListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Null list plus ServiceResult.Error on a failure that is not retried.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1 and list from Result, as with the other list readers.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先一覧取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getDestinationListCompleted(object sender, PS.getDestinationListCompletedEventArgs e)
        {
            ((Action<PS.getDestinationListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // addFtpServer
        #region addFtpServer

        /// <summary>
        /// 登録先情報（FTPサーバ）追加サービスを呼び出します。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="callback">コールバック</param>
        public void AddFtpServer(PS.PropDict setting, Action<PS.ServiceResult> callback)
        {
            // Adding an FTP destination uses the same single-status completion as the other
            // mutating calls.
            Logger.Debug("calling AddFtpServer");
            var key = string.Format("SystemSetting_addFtpServer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The whole destination description travels in setting. This class does not
                // inspect its keys, so required fields are enforced, if at all, by the service.
                ServiceProxy.addFtpServerAsync(setting, new Action<PS.addFtpServerCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // If the add fails without a retry, the caller sees
                            // ServiceResult.Error and should not assume the destination exists.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the service's status for the add.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（FTPサーバ）追加サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_addFtpServerCompleted(object sender, PS.addFtpServerCompletedEventArgs e)
        {
            ((Action<PS.addFtpServerCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // addWinShareFolder
        #region addWinShareFolder

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）追加サービスを呼び出します。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="callback">コールバック</param>
        public void AddWinShareFolder(PS.PropDict setting, Action<PS.ServiceResult> callback)
        {
            // Counterpart of AddFtpServer for shared-folder destinations; the two differ only in
            // the proxy operation and the key name.
            Logger.Debug("calling AddWinShareFolder");
            var key = string.Format("SystemSetting_addWinShareFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // setting is captured and resent unchanged if a retry happens.
                ServiceProxy.addWinShareFolderAsync(setting, new Action<PS.addWinShareFolderCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed add reports only ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's status is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）追加サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_addWinShareFolderCompleted(object sender, PS.addWinShareFolderCompletedEventArgs e)
        {
            ((Action<PS.addWinShareFolderCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // editFtpServer
        #region editFtpServer

        /// <summary>
        /// 登録先情報（FTPサーバ）変更サービスを呼び出します。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="callback">コールバック</param>
        public void EditFtpServer(PS.PropDict setting, Action<PS.ServiceResult> callback)
        {
            // Editing passes a full PropDict, like adding. Which destination is edited is
            // identified by the contents of setting, since no separate name parameter exists.
            Logger.Debug("calling EditFtpServer");
            var key = string.Format("SystemSetting_editFtpServer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The same setting object is sent on every attempt.
                ServiceProxy.editFtpServerAsync(setting, new Action<PS.editFtpServerCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error leaves the caller unsure whether the edit was
                            // applied.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The status from the service is returned as is.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（FTPサーバ）変更サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_editFtpServerCompleted(object sender, PS.editFtpServerCompletedEventArgs e)
        {
            ((Action<PS.editFtpServerCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // editWinShareFolder
        #region editWinShareFolder

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）変更サービスを呼び出します。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="callback">コールバック</param>
        public void EditWinShareFolder(PS.PropDict setting, Action<PS.ServiceResult> callback)
        {
            // Shared-folder counterpart of EditFtpServer.
            Logger.Debug("calling EditWinShareFolder");
            var key = string.Format("SystemSetting_editWinShareFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The destination description is forwarded in setting without inspection.
                ServiceProxy.editWinShareFolderAsync(setting, new Action<PS.editWinShareFolderCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failure that is not retried becomes ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the service's status for the edit.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）変更サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_editWinShareFolderCompleted(object sender, PS.editWinShareFolderCompletedEventArgs e)
        {
            ((Action<PS.editWinShareFolderCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // deleteFtpServer
        #region deleteFtpServer

        /// <summary>
        /// 登録先情報（FTPサーバ）削除サービスを呼び出します。
        /// </summary>
        /// <param name="destName">宛先名</param>
        /// <param name="callback">コールバック</param>
        public void DeleteFtpServer(string destName, Action<PS.ServiceResult> callback)
        {
            // Deletion is by name: destName is the only request value.
            Logger.Debug("calling DeleteFtpServer");
            var key = string.Format("SystemSetting_deleteFtpServer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // destName is captured, so a retried delete targets the same destination again. A
                // second delete of an already removed entry may produce a status the caller has to
                // accept.
                ServiceProxy.deleteFtpServerAsync(destName, new Action<PS.deleteFtpServerCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error after a failed delete gives no indication
                            // whether the entry is gone.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The delete status is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（FTPサーバ）削除サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_deleteFtpServerCompleted(object sender, PS.deleteFtpServerCompletedEventArgs e)
        {
            ((Action<PS.deleteFtpServerCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // deleteWinShareFolder
        #region deleteWinShareFolder

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）削除サービスを呼び出します。
        /// </summary>
        /// <param name="destName">宛先名</param>
        /// <param name="callback">コールバック</param>
        public void DeleteWinShareFolder(string destName, Action<PS.ServiceResult> callback)
        {
            // Shared-folder counterpart of DeleteFtpServer, also identified only by name.
            Logger.Debug("calling DeleteWinShareFolder");
            var key = string.Format("SystemSetting_deleteWinShareFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // destName is sent unchanged on each attempt; a null or empty name is not checked
                // here.
                ServiceProxy.deleteWinShareFolderAsync(destName, new Action<PS.deleteWinShareFolderCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failure with no retry available is reported as
                            // ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's status is passed straight to the caller.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 登録先情報（Windows共有フォルダ）削除サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_deleteWinShareFolderCompleted(object sender, PS.deleteWinShareFolderCompletedEventArgs e)
        {
            ((Action<PS.deleteWinShareFolderCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region

        // getMountDestList
        #region getMountDestList

        /// <summary>
        /// マウント宛先一覧取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetVippRemoteHostList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // The public name differs from the proxy operation: this method reads the mount
            // destination list, and its Debug entry uses the public name.
            Logger.Debug("calling GetVippRemoteHostList");
            // The key is built from the proxy operation name getMountDestList, not from the method
            // name, so log entries for retries show getMountDestList.
            var key = string.Format("SystemSetting_getMountDestList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request data; the mount list comes back in the completion args.
                ServiceProxy.getMountDestListAsync(new Action<PS.getMountDestListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed read gives ServiceResult.Error and a null list.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1 and list from Result, passed through unchanged.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// マウント宛先一覧取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getMountDestListCompleted(object sender, PS.getMountDestListCompletedEventArgs e)
        {
            ((Action<PS.getMountDestListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // mountDestination
        #region mountDestination

        /// <summary>
        /// マウント宛先指定（追加）サービスを呼び出します。
        /// </summary>
        /// <param name="drive">ドライブ名</param>
        /// <param name="host">hostName or IPAddress</param>
        /// <param name="callback">コールバック</param>
        public void AddVippRemoteHost(string drive, string host, Action<PS.ServiceResult> callback)
        {
            // The public add call maps to the proxy's mountDestination operation.
            Logger.Debug("calling AddVippRemoteHost");
            // The key carries mountDestination, matching the proxy operation rather than the
            // public name.
            var key = string.Format("SystemSetting_mountDestination_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // drive and host are both captured, so a retried mount uses the same pair. host is
                // passed as given, whether it holds a host name or an address.
                ServiceProxy.mountDestinationAsync(drive, host, new Action<PS.mountDestinationCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A mount that fails without a retry is reported as
                            // ServiceResult.Error; the caller cannot tell from this whether the
                            // drive is mapped.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The service's mount status is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// マウント宛先指定（追加）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_mountDestinationCompleted(object sender, PS.mountDestinationCompletedEventArgs e)
        {
            ((Action<PS.mountDestinationCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // unmountDestination
        #region unmountDestination

        /// <summary>
        /// マウント宛先指定（削除）サービスを呼び出します。
        /// </summary>
        /// <param name="drive">ドライブ名</param>
        /// <param name="host">hostName or IPAddress</param>
        /// <param name="callback">コールバック</param>
        public void DeleteVippRemoteHost(string drive, string host, Action<PS.ServiceResult> callback)
        {
            // The public delete call maps to the proxy's unmountDestination operation.
            Logger.Debug("calling DeleteVippRemoteHost");
            // The key carries unmountDestination, so mount and unmount requests keep separate
            // retry entries.
            var key = string.Format("SystemSetting_unmountDestination_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Both drive and host are sent, so the service identifies the mount to remove from
                // the pair, not from the drive alone.
                ServiceProxy.unmountDestinationAsync(drive, host, new Action<PS.unmountDestinationCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error is all the caller gets when the unmount fails
                            // and no retry is allowed.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the unmount status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// マウント宛先指定（削除）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_unmountDestinationCompleted(object sender, PS.unmountDestinationCompletedEventArgs e)
        {
            ((Action<PS.unmountDestinationCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getDir
        #region getDir

        /// <summary>
        /// ディレクトリ情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="path">絶対パス</param>
        /// <param name="callback">コールバック</param>
        public void GetDir(string path, Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Lists a directory on the service side; the key name is getDir.
            Logger.Debug("calling GetDir");
            var key = string.Format("SystemSetting_getDir_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // path is forwarded as given; the service interprets it and reports problems
                // through the returned status.
                ServiceProxy.getDirAsync(path, new Action<PS.getDirCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed listing returns ServiceResult.Error with a null list, not
                            // an empty one, so an empty directory and a failure stay
                            // distinguishable.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1 and entries from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// ディレクトリ情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getDirCompleted(object sender, PS.getDirCompletedEventArgs e)
        {
            ((Action<PS.getDirCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region

        // getFontList
        #region getFontList

        /// <summary>
        /// フォント一覧情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="language">UI表示言語</param>
        /// <param name="callback">コールバック</param>
        public void GetFontList(string language, Action<PS.ServiceResult, PS.PropArray, PS.PropArray> callback)
        {
            Logger.Debug("calling GetDir");
            // The key uses getFontList. This key, not the Debug text above it, is what retry log
            // entries show.
            var key = string.Format("SystemSetting_getFontList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // language is the only request value, and a retry sends the same one.
                ServiceProxy.getFontListAsync(language, new Action<PS.getFontListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Both font lists are null on failure. Callers must check the status
                            // before touching either list.
                            callback(PS.ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // Unlike the readers that use result1, here the status is e.Result and the two
                    // lists come from the named fields stdFontList and optFontList. Standard fonts
                    // go in the second argument and optional fonts in the third.
                    callback(e.Result, e.stdFontList, e.optFontList);
                }));
            }, true);
        }

        /// <summary>
        /// フォント一覧情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getFontListCompleted(object sender, PS.getFontListCompletedEventArgs e)
        {
            ((Action<PS.getFontListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // printFontList
        #region printFontList

        /// <summary>
        /// フォント一覧レポート印刷サービスを呼び出します。
        /// </summary>
        /// <param name="printStdFont">フォント・リスト印刷</param>
        /// <param name="printAddFont">追加フォント印刷</param>
        /// <param name="printSample">見本印刷</param>
        /// <param name="printInvalidFont">無効フォント印刷</param>
        /// <param name="tray">給紙トレイ</param>
        /// <param name="callback">コールバック</param>
        public void PrintFontList(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray, Action<PS.ServiceResult> callback)
        {
            // Four flags choose which sections to print, and tray selects the paper source.
            var key = string.Format("SystemSetting_printFontList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // All five values are captured, so a retried print repeats the same choice. All
                // flags false is not rejected here; the service decides what that means.
                ServiceProxy.printFontListAsync(printStdFont, printAddFont, printSample, printInvalidFont, tray, new Action<PS.printFontListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed print request is reported as ServiceResult.Error only.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The print status is forwarded unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// フォント一覧レポート印刷サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_printFontListCompleted(object sender, PS.printFontListCompletedEventArgs e)
        {
            ((Action<PS.printFontListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region 固定文字サイズトレイ

        // getSelectedCategory
        #region getSelectedCategory

        /// <summary>
        /// 識別情報（選択中）取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetSelectedCategory(Action<PS.ServiceResult, PS.PropDict> callback)
        {
            // Reads the currently selected category's information as a PropDict.
            Logger.Debug("calling GetSelectedCategory");
            var key = string.Format("SystemSetting_getSelectedCategory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments; the service knows which category is selected.
                ServiceProxy.getSelectedCategoryAsync(new Action<PS.getSelectedCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Null dictionary with ServiceResult.Error on failure.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The status here is e.Result and the data is the named field e.dict, the
                    // reverse of the result1/Result readers elsewhere in this class.
                    callback(e.Result, e.dict);
                }));
            }, true);
        }

        /// <summary>
        /// 識別情報（選択中）取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getSelectedCategoryCompleted(object sender, PS.getSelectedCategoryCompletedEventArgs e)
        {
            ((Action<PS.getSelectedCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // setSelectedCategory
        #region setSelectedCategory

        /// <summary>
        /// 識別情報（選択中）指定サービスを呼び出します。
        /// </summary>
        /// <param name="category">対象機能カテゴリ名</param>
        /// <param name="callback">コールバック</param>
        public void SetSelectedCategory(string category, Action<PS.ServiceResult> callback)
        {
            Logger.Debug("calling SetFeatureSelection");
            // The key name setSelectedCategory drives the retry bookkeeping regardless of the
            // Debug text above.
            var key = string.Format("SystemSetting_setSelectedCategory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // category is sent as given; a retry reselects the same category.
                ServiceProxy.setSelectedCategoryAsync(category, new Action<PS.setSelectedCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed selection is reported as ServiceResult.Error; the previous
                            // selection may still be in effect.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the selection status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 識別情報（選択中）指定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setSelectedCategoryCompleted(object sender, PS.setSelectedCategoryCompletedEventArgs e)
        {
            ((Action<PS.setSelectedCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getFeatureSelection
        #region getFeatureSelection

        /// <summary>
        /// 識別情報取得サービスを呼び出します。
        /// </summary>
        /// <param name="category">対象機能カテゴリ名</param>
        /// <param name="callback">コールバック</param>
        public void GetFeatureSelection(string category, Action<PS.ServiceResult, PS.PropDict> callback)
        {
            Logger.Debug("calling GetFeatureSelection");
            // Unlike GetSelectedCategory, this reads the information for a named category, not
            // only the selected one.
            var key = string.Format("SystemSetting_getFeatureSelection_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // category is captured and resent unchanged on a retry.
                ServiceProxy.getFeatureSelectionAsync(category, new Action<PS.getFeatureSelectionCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error with a null dictionary when no retry is allowed.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // As in GetSelectedCategory, the status is e.Result and the data is e.dict.
                    callback(e.Result, e.dict);
                }));
            }, true);
        }

        /// <summary>
        /// 識別情報取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getFeatureSelectionCompleted(object sender, PS.getFeatureSelectionCompletedEventArgs e)
        {
            ((Action<PS.getFeatureSelectionCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // setFeatureSelection
        #region setFeatureSelection

        /// <summary>
        /// 識別情報指定サービスを呼び出します。
        /// </summary>
        /// <param name="category">対象機能カテゴリ名</param>
        /// <param name="dict">識別情報</param>
        /// <param name="callback">コールバック</param>
        public void SetFeatureSelection(string category, PS.PropDict dict, Action<PS.ServiceResult> callback)
        {
            // Writes information for a named category; pairs with GetFeatureSelection, which reads
            // it back.
            Logger.Debug("calling SetFeatureSelection");
            var key = string.Format("SystemSetting_setFeatureSelection_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // category and dict are both captured, so a retry writes the same dictionary to
                // the same category.
                ServiceProxy.setFeatureSelectionAsync(category, dict, new Action<PS.setFeatureSelectionCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed write is reported as ServiceResult.Error; the stored values
                            // may or may not have changed.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The write status is returned as received.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 識別情報指定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setFeatureSelectionCompleted(object sender, PS.setFeatureSelectionCompletedEventArgs e)
        {
            ((Action<PS.setFeatureSelectionCompletedEventArgs>)e.UserState)(e);
        }

        #endregion


        // getFeatureCategory
        #region getFeatureCategory

        /// <summary>
        /// 機能カテゴリ取得を呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetFeatureCategory(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Lists the feature categories that the copy, edit and delete calls below work on.
            Logger.Debug("calling GetFeatureCategory");
            var key = string.Format("SystemSetting_getFeatureCategory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request data; the category list comes back in the completion args.
                ServiceProxy.getFeatureCategoryAsync(new Action<PS.getFeatureCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A null list accompanies ServiceResult.Error on failure.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The status is e.Result and the list is the named field categoryList.
                    callback(e.Result, e.categoryList);
                }));
            }, true);
        }

        /// <summary>
        /// 機能カテゴリ取得のコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getFeatureCategoryCompleted(object sender, PS.getFeatureCategoryCompletedEventArgs e)
        {
            ((Action<PS.getFeatureCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #region CopyFeatureCategory

        /// <summary>
        /// 機能カテゴリ複製を呼び出します。
        /// </summary>
        /// <param name="key">機能カテゴリ</param>
        /// <param name="category">カテゴリ新規名</param>
        /// <param name="comment">カテゴリコメント</param>
        /// <param name="callback">コールバック</param>
        public void CopyFeatureCategory(string key, string category, string comment, Action<PS.ServiceResult> callback)
        {
            Logger.Debug("calling CopyFeatureCategory");
            // The parameter named key is the source category, so the retry key lives in key2.
            // Mixing the two would send the retry string to the service as the source category.
            var key2 = string.Format("SystemSetting_copyFeatureCategory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key2, () =>
            {
                // key (source), category (new name) and comment are captured. A retried copy may
                // try to create the same new category a second time.
                ServiceProxy.copyFeatureCategoryAsync(key, category, comment, new Action<PS.copyFeatureCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    // stop and the restart both use key2, never the caller's key argument.
                    RetryableServiceProxy.stop(key2, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key2);
                            RetryableServiceProxy.start(key2, retry, false);
                        }
                        else
                        {
                            // A failed copy is reported as ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the copy status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 機能カテゴリ複製サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_copyFeatureCategoryCompleted(object sender, PS.copyFeatureCategoryCompletedEventArgs e)
        {
            ((Action<PS.copyFeatureCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #region EditFeatureCategory

        /// <summary>
        /// 機能カテゴリ編集を呼び出します。
        /// </summary>
        /// <param name="key">機能カテゴリ</param>
        /// <param name="comment">カテゴリコメント</param>
        /// <param name="callback">コールバック</param>
        public void EditFeatureCategory(string key, string comment, Action<PS.ServiceResult> callback)
        {
            Logger.Debug("calling EditFeatureCategory");
            // As in CopyFeatureCategory, key is the category being edited and key2 holds the retry
            // key.
            var key2 = string.Format("SystemSetting_editFeatureCategory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key2, () =>
            {
                // Only the comment is changed: key and comment are the whole request.
                ServiceProxy.editFeatureCategoryAsync(key, comment, new Action<PS.editFeatureCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key2, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key2);
                            RetryableServiceProxy.start(key2, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error leaves the comment's final state unknown to the
                            // caller.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The edit status is forwarded as received.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 機能カテゴリ編集サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_editFeatureCategoryCompleted(object sender, PS.editFeatureCategoryCompletedEventArgs e)
        {
            ((Action<PS.editFeatureCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #region DeleteFeatureCategory

        /// <summary>
        /// 機能カテゴリ削除を呼び出します。
        /// </summary>
        /// <param name="key">機能カテゴリ</param>
        /// <param name="callback">コールバック</param>
        public void DeleteFeatureCategory(string key, Action<PS.ServiceResult> callback)
        {
            Logger.Debug("calling DeleteFeatureCategory");
            var key2 = string.Format("SystemSetting_deleteFeatureCategory_{0}", RetryableServiceProxy.cmdId);
            // key2 holds the retry key, because key is the category to delete.
            RetryableServiceProxy.start(key2, () =>
            {
                // The category named by key is sent on each attempt, so a retry may reach a
                // category that the first attempt already removed.
                ServiceProxy.deleteFeatureCategoryAsync(key, new Action<PS.deleteFeatureCategoryCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key2, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key2);
                            RetryableServiceProxy.start(key2, retry, false);
                        }
                        else
                        {
                            // A failed delete is reported as ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the delete status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 機能カテゴリ削除サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_deleteFeatureCategoryCompleted(object sender, PS.deleteFeatureCategoryCompletedEventArgs e)
        {
            ((Action<PS.deleteFeatureCategoryCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region バックアップ＆リストア

        // startBackup
        #region startBackup

        /// <summary>
        /// バックアップ開始サービスを呼び出します。
        /// </summary>
        /// <param name="dict">バックアップ対象部位</param>
        /// <param name="callback">コールバック</param>
        public void StartBackup(PS.PropDict dict, Action<PS.ServiceResult> callback)
        {
            // Each backup step is its own proxied call with its own key. Nothing here enforces the
            // order StartBackup, ContinueBackup, then EndBackup or CancelBackup; sequencing them
            // is the caller's job.
            var key = string.Format("SystemSetting_startBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // dict selects what to back up and is resent unchanged if the start is retried.
                ServiceProxy.startBackupAsync(dict, new Action<PS.startBackupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed start reports ServiceResult.Error; a caller should not
                            // proceed to ContinueBackup on this status.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the start status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// バックアップ開始サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_startBackupCompleted(object sender, PS.startBackupCompletedEventArgs e)
        {
            ((Action<PS.startBackupCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // continueBackup
        #region continueBackup

        /// <summary>
        /// バックアップ継続サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void ContinueBackup(Action<PS.ServiceResult> callback)
        {
            // The continue step carries no data of its own; the service tracks the running backup.
            var key = string.Format("SystemSetting_continueBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Only the completion Action is passed, so a retry repeats an identical continue
                // request.
                ServiceProxy.continueBackupAsync(new Action<PS.continueBackupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error here leaves the backup in whatever state the
                            // service reached.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The continue status is forwarded unchanged; the caller decides whether to
                    // continue again, end or cancel.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// バックアップ継続サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_continueBackupCompleted(object sender, PS.continueBackupCompletedEventArgs e)
        {
            ((Action<PS.continueBackupCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // cancelBackup
        #region cancelBackup

        /// <summary>
        /// バックアップ中止サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void CancelBackup(Action<PS.ServiceResult> callback)
        {
            // Cancels the backup through the same retry path as the other steps, under the key
            // name cancelBackup.
            var key = string.Format("SystemSetting_cancelBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments; the service knows which backup is running.
                ServiceProxy.cancelBackupAsync(new Action<PS.cancelBackupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed cancel is reported only as ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the cancel status as received.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// バックアップ中止サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_cancelBackupCompleted(object sender, PS.cancelBackupCompletedEventArgs e)
        {
            ((Action<PS.cancelBackupCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // endBackup
        #region endBackup

        /// <summary>
        /// バックアップ終了サービスを呼び出します。
        /// </summary>
        /// <param name="doCompress">圧縮フラグ</param>
        /// <param name="callback">コールバック</param>
        public void EndBackup(bool doCompress, Action<PS.ServiceResult> callback)
        {
            // Finishes the backup; doCompress is the only value sent.
            var key = string.Format("SystemSetting_endBackup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // doCompress is captured by value, so a retried end uses the same choice.
                ServiceProxy.endBackupAsync(doCompress, new Action<PS.endBackupCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // If the end step fails without a retry, the caller sees
                            // ServiceResult.Error and the backup's completion is unknown.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the end status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// バックアップ終了サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_endBackupCompleted(object sender, PS.endBackupCompletedEventArgs e)
        {
            ((Action<PS.endBackupCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // getRestoreFiles
        #region getRestoreFiles

        /// <summary>
        /// リストア対象ファイル名一覧取得サービスを呼び出します。
        /// </summary>
        /// <param name="path">パス</param>
        /// <param name="callback">コールバック</param>
        public void GetRestoreFiles(string path, Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Lists candidate restore files under path, usually before StartRestore and
            // ContinueRestore.
            var key = string.Format("SystemSetting_getRestoreFiles_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // path is sent as given and resent unchanged on a retry.
                ServiceProxy.getRestoreFilesAsync(path, new Action<PS.getRestoreFilesCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Null list plus ServiceResult.Error on failure.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Here the status field is named e.status, unlike the result1 field used by
                    // other readers; the list is e.Result.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// リストア対象ファイル名一覧取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getRestoreFilesCompleted(object sender, PS.getRestoreFilesCompletedEventArgs e)
        {
            ((Action<PS.getRestoreFilesCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // startRestore
        #region startRestore

        /// <summary>
        /// リストア開始サービスを呼び出します。
        /// </summary>
        /// <param name="props">リストア対象部位</param>
        /// <param name="callback">コールバック</param>
        public void StartRestore(PS.PropDict props, Action<PS.ServiceResult> callback)
        {
            // Starts a restore; like the backup steps, the order of the restore calls is left to
            // the caller.
            var key = string.Format("SystemSetting_startRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props selects what to restore and is resent unchanged if a retry happens.
                ServiceProxy.startRestoreAsync(props, new Action<PS.startRestoreCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed start is reported as ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the start status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// リストア開始サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_startRestoreCompleted(object sender, PS.startRestoreCompletedEventArgs e)
        {
            ((Action<PS.startRestoreCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // continueRestore
        #region continueRestore

        /// <summary>
        /// リストア継続サービスを呼び出します。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="callback">コールバック</param>
        public void ContinueRestore(string fileName, Action<PS.ServiceResult> callback)
        {
            // Each continue call names one file, for example a name taken from GetRestoreFiles.
            var key = string.Format("SystemSetting_continueRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // fileName is captured, so a retry resends the same file name.
                ServiceProxy.continueRestoreAsync(fileName, new Action<PS.continueRestoreCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error means this step's outcome is unknown.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // The continue status is returned as received.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// リストア継続サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_continueRestoreCompleted(object sender, PS.continueRestoreCompletedEventArgs e)
        {
            ((Action<PS.continueRestoreCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // cancelRestore
        #region cancelRestore

        /// <summary>
        /// リストア中止サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void CancelRestore(Action<PS.ServiceResult> callback)
        {
            // Cancels the restore under its own key name, cancelRestore.
            var key = string.Format("SystemSetting_cancelRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments; the service identifies the running restore.
                ServiceProxy.cancelRestoreAsync(new Action<PS.cancelRestoreCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failed cancel is reported as ServiceResult.Error.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the cancel status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// リストア中止サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        public void ServiceProxy_cancelRestoreCompleted(object sender, PS.cancelRestoreCompletedEventArgs e)
        {
            ((Action<PS.cancelRestoreCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // endRestore
        #region endRestore

        /// <summary>
        /// リストア終了サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void EndRestore(Action<PS.ServiceResult> callback)
        {
            // Closes the restore sequence.
            var key = string.Format("SystemSetting_endRestore_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request data; a retry is identical to the first attempt.
                ServiceProxy.endRestoreAsync(new Action<PS.endRestoreCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error leaves the restore's completion unknown.
                            callback(PS.ServiceResult.Error);
                        }
                        return;
                    }
                    // Forwards the end status unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// リストア終了サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_endRestoreCompleted(object sender, PS.endRestoreCompletedEventArgs e)
        {
            ((Action<PS.endRestoreCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region 本体操作情報表示

        // getMessageSettingList
        #region getMessageSettingList

        /// <summary>
        /// 本体操作情報表示設定（一括）取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetMessageSettingList(Action<PS.ServiceResult, PS.PropArray> callback)
        {
            // Reads all message display settings in one call.
            Logger.Debug("calling GetMessageSettingList");
            var key = string.Format("SystemSetting_getMessageSettingList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments; the settings come back as a list in the completion args.
                ServiceProxy.getMessageSettingListAsync(new Action<PS.getMessageSettingListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Null list with ServiceResult.Error on failure.
                            callback(PS.ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Status from result1 and settings from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 本体操作情報表示設定（一括）取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getMessageSettingListCompleted(object sender, PS.getMessageSettingListCompletedEventArgs e)
        {
            ((Action<PS.getMessageSettingListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        // setMessageSettingList
        #region setMessageSettingList

        /// <summary>
        /// 本体操作情報表示設定（一括）サービスを呼び出します。
        /// </summary>
        /// <param name="select">情報種別</param>
        /// <param name="bValue">情報表示「なし」/「あり」</param>
        /// <param name="callback">コールバック</param>
        public void SetMessageSettingList(uint select, bool bValue, Action<PS.ServiceResult, int> callback)
        {
            // Sets one setting at a time: select picks which one and bValue turns it on or off.
            Logger.Debug("calling SetMessageSettingList");
            var key = string.Format("SystemSetting_setMessageSettingList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Both values are captured by value, so a retry sends the same pair.
                ServiceProxy.setMessageSettingListAsync(select, bValue, new Action<PS.setMessageSettingListCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure the reason code is 0. Callers must use the status, not a
                            // zero reason, to detect the failure.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The status is e.Result and the extra int is e.nReason.
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }

        /// <summary>
        /// 本体操作情報表示設定（一括）サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setMessageSettingListCompleted(object sender, PS.setMessageSettingListCompletedEventArgs e)
        {
            ((Action<PS.setMessageSettingListCompletedEventArgs>)e.UserState)(e);
        }

        #endregion

        #endregion

        #region IOT / TRCの振り分け

        // getIotTrcMode
        #region getIotTrcMode

        /// <summary>
        /// IOT / TRCの振り分け(用紙切れ)取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetIotTrcMode(Action<PS.ServiceResult, uint> callback)
        {
            // Reads a single unsigned mode value.
            Logger.Debug("calling GetIotTrcMode");
            var key = string.Format("SystemSetting_getIotTrcMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments are sent.
                ServiceProxy.getIotTrcModeAsync(new Action<PS.getIotTrcModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // A failure yields ServiceResult.Error and mode 0, so 0 is only
                            // meaningful when the status reports success.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from result1 and the mode value from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// IOT / TRCの振り分け取得(用紙切れ)サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getIotTrcModeCompleted(object sender, PS.getIotTrcModeCompletedEventArgs e)
        {
            ((Action<PS.getIotTrcModeCompletedEventArgs>)e.UserState)(e);
        }


        #endregion

        // setIotTrcMode
        #region setIotTrcMode
        /// <summary>
        /// IOT / TRCの振り分け(用紙切れ)設定サービスを呼び出します。
        /// </summary>
        /// <param name="nValue">振り分け先</param>
        /// <param name="callback">コールバック</param>
        public void SetIotTrcMode(uint nValue, Action<PS.ServiceResult, int> callback)
        {
            // Writes the mode that GetIotTrcMode reads. nValue is passed without range checks, so
            // the service rejects invalid values, if at all.
            Logger.Debug("calling SetIotTrcMode");
            var key = string.Format("SystemSetting_setIotTrcMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // nValue is captured by value and resent unchanged on a retry.
                ServiceProxy.setIotTrcModeAsync(nValue, new Action<PS.setIotTrcModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The reason code is 0 on failure; the status alone signals the error.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from e.Result and the reason from e.nReason.
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }

        /// <summary>
        /// IOT / TRCの振り分け(用紙切れ)設定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setIotTrcModeCompleted(object sender, PS.setIotTrcModeCompletedEventArgs e)
        {
            ((Action<PS.setIotTrcModeCompletedEventArgs>)e.UserState)(e);
        }

        #endregion
        #endregion

        #region 部数不一致検知設定
        // getShipCheckMode
        #region getShipCheckMode

        /// <summary>
        /// 部数不一致検知設定取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetShipCheckMode(Action<PS.ServiceResult, uint> callback)
        {
            // Same get shape as GetIotTrcMode: one unsigned value plus a status.
            Logger.Debug("calling GetShipCheckMode");
            var key = string.Format("SystemSetting_getShipCheckMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request has no arguments.
                ServiceProxy.getShipCheckModeAsync(new Action<PS.getShipCheckModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // ServiceResult.Error with value 0; the status must be checked before
                            // trusting the 0.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from result1 and mode from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 部数不一致検知設定取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getShipCheckModeCompleted(object sender, PS.getShipCheckModeCompletedEventArgs e)
        {
            ((Action<PS.getShipCheckModeCompletedEventArgs>)e.UserState)(e);
        }
        #endregion

        // setShipCheckMode
        #region setShipCheckMode

        /// <summary>
        /// 部数不一致検知設定設定サービスを呼び出します。
        /// </summary>
        /// <param name="nValue">部数不一致検知設定</param>
        /// <param name="callback">コールバック</param>
        public void SetShipCheckMode(uint nValue, Action<PS.ServiceResult, int> callback)
        {
            // Writes the value read by GetShipCheckMode; no range check happens here.
            Logger.Debug("calling SetShipCheckMode");
            var key = string.Format("SystemSetting_setShipCheckMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // nValue is resent unchanged if a retry occurs.
                ServiceProxy.setShipCheckModeAsync(nValue, new Action<PS.setShipCheckModeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The reason defaults to 0 on failure.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from e.Result and reason from e.nReason.
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }

        /// <summary>
        /// 部数不一致検知設定設定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setShipCheckModeCompleted(object sender, PS.setShipCheckModeCompletedEventArgs e)
        {
            ((Action<PS.setShipCheckModeCompletedEventArgs>)e.UserState)(e);
        }
        #endregion
        #endregion

        #region 部数不一致検知後のジョブ状態
        // getAdjustNumOfPrtCheck
        #region getAdjustNumOfPrtCheck

        /// <summary>
        /// 部数不一致検知後のジョブ状態取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetAdjustNumOfPrtCheck(Action<PS.ServiceResult, uint> callback)
        {
            // Reads another unsigned setting; pairs with SetAdjustNumOfPrtCheck.
            Logger.Debug("calling GetAdjustNumOfPrtCheck");
            var key = string.Format("SystemSetting_getAdjustNumOfPrtCheck_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request data.
                ServiceProxy.getAdjustNumOfPrtCheckAsync(new Action<PS.getAdjustNumOfPrtCheckCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Value 0 with ServiceResult.Error on failure.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from result1 and value from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 部数不一致検知後のジョブ状態取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getAdjustNumOfPrtCheckCompleted(object sender, PS.getAdjustNumOfPrtCheckCompletedEventArgs e)
        {
            ((Action<PS.getAdjustNumOfPrtCheckCompletedEventArgs>)e.UserState)(e);
        }
        #endregion

        // setAdjustNumOfPrtCheck
        #region setAdjustNumOfPrtCheck

        /// <summary>
        /// 部数不一致検知後のジョブ状態設定サービスを呼び出します。
        /// </summary>
        /// <param name="nValue">部数不一致検知後のジョブ状態</param>
        /// <param name="callback">コールバック</param>
        public void SetAdjustNumOfPrtCheck(uint nValue, Action<PS.ServiceResult, int> callback)
        {
            // Writes the value read by GetAdjustNumOfPrtCheck, without validation.
            Logger.Debug("calling SetAdjustNumOfPrtCheck");
            var key = string.Format("SystemSetting_setAdjustNumOfPrtCheck_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // nValue is captured by value and resent on a retry.
                ServiceProxy.setAdjustNumOfPrtCheckAsync(nValue, new Action<PS.setAdjustNumOfPrtCheckCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure the reason code is 0.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from e.Result and reason from e.nReason.
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }

        /// <summary>
        /// 部数不一致検知後のジョブ状態設定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setAdjustNumOfPrtCheckCompleted(object sender, PS.setAdjustNumOfPrtCheckCompletedEventArgs e)
        {
            ((Action<PS.setAdjustNumOfPrtCheckCompletedEventArgs>)e.UserState)(e);
        }
        #endregion
        #endregion

        #region 静電破壊検知モード設定
        // getDetectingDischarge
        #region getDetectingDischarge

        /// <summary>
        /// 静電破壊検知モード取得サービスを呼び出します。
        /// </summary>
        /// <param name="callback">コールバック</param>
        public void GetDetectingDischarge(Action<PS.ServiceResult, bool> callback)
        {
            // Unlike the other mode getters, this one returns a bool.
            Logger.Debug("calling GetDetectingDischarge");
            var key = string.Format("SystemSetting_getDetectingDischarge_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No arguments are sent.
                ServiceProxy.getDetectingDischargeAsync(new Action<PS.getDetectingDischargeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // On failure the flag is false, which looks the same as a genuine off
                            // value; only the status tells them apart.
                            callback(PS.ServiceResult.Error, false);
                        }
                        return;
                    }
                    // Status from result1 and flag from Result.
                    callback(e.result1, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// 静電破壊検知モード取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_getDetectingDischargeCompleted(object sender, PS.getDetectingDischargeCompletedEventArgs e)
        {
            ((Action<PS.getDetectingDischargeCompletedEventArgs>)e.UserState)(e);
        }
        #endregion

        // setDetectingDischarge
        #region setDetectingDischarge

        /// <summary>
        /// 静電破壊検知モード設定サービスを呼び出します。
        /// </summary>
        /// <param name="bValue">静電破壊検知モード</param>
        /// <param name="callback">コールバック</param>
        public void SetDetectingDischarge(bool bValue, Action<PS.ServiceResult, int> callback)
        {
            // Writes the flag read by GetDetectingDischarge.
            Logger.Debug("calling SetDetectingDischarge");
            var key = string.Format("SystemSetting_setDetectingDischarge_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // bValue is captured by value, so a retry sends the same flag.
                ServiceProxy.setDetectingDischargeAsync(bValue, new Action<PS.setDetectingDischargeCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // The reason is 0 on failure.
                            callback(PS.ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Status from e.Result and reason from e.nReason.
                    callback(e.Result, e.nReason);
                }));
            }, true);
        }

        /// <summary>
        /// 静電破壊検知モード設定サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_setDetectingDischargeCompleted(object sender, PS.setDetectingDischargeCompletedEventArgs e)
        {
            ((Action<PS.setDetectingDischargeCompletedEventArgs>)e.UserState)(e);
        }
        #endregion
        #endregion

        #region 機能基本情報
        //CheckDBCSLeadByteEx
        #region CheckDBCSLeadByteEx

        /// <summary>
        /// 用紙タグ文字コード方式取得を呼び出します
        /// </summary>
        /// <param name="nCodePage">コードページ番号</param>
        /// <param name="name">フォルダ名</param>
        /// <param name="callback">コールバック</param>
        public void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<PS.ServiceResult, bool, bool> callback)
        {
            // Sends a code page number and a name, and gets back a status plus two flags.
            Logger.Debug("calling CheckDBCSLeadByteEx");
            // The key omits the SystemSetting_ prefix the other methods use, so log entries and
            // retry entries for this call appear as CheckDBCSLeadByteEx_ followed by cmdId.
            var key = string.Format("CheckDBCSLeadByteEx_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // nCodePage and name are both captured and resent unchanged on a retry.
                ServiceProxy.CheckDBCSLeadByteExAsync(nCodePage, name, new Action<PS.CheckDBCSLeadByteExCompletedEventArgs>(e =>
                {
                    bool retryable;
                    Action retry;
                    RetryableServiceProxy.stop(key, out retryable, out retry);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                        }
                        else
                        {
                            // Both flags are false on failure, which is the same as a successful
                            // answer of false and false; callers must check the status first.
                            callback(PS.ServiceResult.Error, false, false);
                        }
                        return;
                    }
                    // The status is e.Result, the second argument is e.isDBCS and the third is
                    // e.noSuport. The last field name must match the proxy exactly as spelled.
                    callback(e.Result, e.isDBCS, e.noSuport);
                }));
            }, true);
        }

        /// <summary>
        /// 用紙タグ文字コード方式取得サービスのコールバックです。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        private void ServiceProxy_CheckDBCSLeadByteExCompleted(object sender, PS.CheckDBCSLeadByteExCompletedEventArgs e)
        {
            ((Action<PS.CheckDBCSLeadByteExCompletedEventArgs>)e.UserState)(e);
        }

        #endregion
        #endregion
    }
}
