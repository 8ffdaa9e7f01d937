/*
 * Sends system-setting requests to a print-service proxy and reports each outcome through a
 * callback supplied by the caller. A public method records a key with RetryableServiceProxy,
 * builds a new request inside the action it registers, and calls the matching ServiceProxy
 * ...Async method with a completion lambda as the user state. The constructor subscribes one
 * Completed handler per operation. That handler casts the user state back and invokes it, so the
 * lambda runs when the event fires. The lambda calls RetryableServiceProxy.stop with the same key.
 * It then restarts the stored action, reports ServiceResult.Error, or passes the response fields
 * to the callback. The key string is the only thing that ties the start call, the stop call and
 * any restart of one request together.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services.Impls
{
    /// <summary>
    /// Client-side facade for system-setting operations. Most methods send a request to the print
    /// service and report the outcome only through the callback, never through a return value. A
    /// transport failure is retried once. After that it is reported as ServiceResult.Error with
    /// empty companion values (null, 0 or false). Backup-file, font-disk, font-download-mode and
    /// certificate members delegate to SystemSettingServiceMock instead.
    /// </summary>
    public class SystemSettingServiceImpl : ServiceBase, ISystemSettingService
    {
        #region mock
        /// <summary>
        /// Backing field for Mock. It stays null until a mock-backed member is first called. No
        /// other member reads or writes it directly, so the Mock getter is the one place that
        /// decides when the instance is built.
        /// </summary>
        private SystemSettingServiceMock _mock;
        /// <summary>
        /// Created lazily on first use, so instances that never call a mock-backed member never
        /// construct the mock. The ?? assignment is not synchronised: two threads touching it first
        /// at the same moment could each build one.
        /// </summary>
        private SystemSettingServiceMock Mock
        {
            get
            {
                // The assignment expression yields the new instance, so the first call both stores
                // and returns it, and later calls return the stored one. For example, if
                // GetFontDiskList is the first mock-backed call, it builds the mock, and a later
                // GetBackupItems on the same object reuses that instance rather than building a
                // second one.
                return _mock ?? (_mock = new SystemSettingServiceMock());
            }
        }
        #endregion

        /// <summary>
        /// Every async operation raises its own Completed event. Each handler is subscribed here
        /// once per instance. A handler dispatches to the lambda passed as userState to the
        /// matching ...Async call. An operation whose event is not wired here would never reach its
        /// callback.
        /// </summary>
        public SystemSettingServiceImpl()
        {
            // Subscriptions are added with += and no member of this class removes them with -=.
            // The handlers therefore stay attached for as long as ServiceProxy holds these
            // delegates, which also keeps this instance reachable from the proxy.
            ServiceProxy.printStartupPageCompleted += ServiceProxy_printStartupPageCompleted;
            ServiceProxy.printDiagChartCompleted += ServiceProxy_printDiagChartCompleted;
            ServiceProxy.cancelPrintDiagChartCompleted += ServiceProxy_cancelPrintDiagChartCompleted;
            ServiceProxy.uploadDiagChartCompleted += ServiceProxy_uploadDiagChartCompleted;
            ServiceProxy.cancelUploadDiagChartCompleted += ServiceProxy_cancelUploadDiagChartCompleted;
            // Three separate events cover saveErrorInfo, saveErrorInfoAuto and
            // saveErrorInfoManual. Each has its own request type and its own handler, so a
            // completion of one never reaches the lambda of another.
            ServiceProxy.saveErrorInfoCompleted += ServiceProxy_saveErrorInfoCompleted;
            ServiceProxy.saveErrorInfoAutoCompleted += ServiceProxy_saveErrorInfoAutoCompleted;
            ServiceProxy.saveErrorInfoManualCompleted += ServiceProxy_saveErrorInfoManualCompleted;
            ServiceProxy.cancelSaveErrorInfoCompleted += ServiceProxy_cancelSaveErrorInfoCompleted;
            ServiceProxy.sendErrorInfoToCloudCompleted += ServiceProxy_sendErrorInfoToCloudCompleted;
            ServiceProxy.cancelSendErrorInfoToCloudCompleted += ServiceProxy_cancelSendErrorInfoToCloudCompleted;
            // The comLogs getter and setter are wired as a pair. GetComLogsSetting and
            // SetComLogsSetting each depend on their own handler to reach the lambda they pass as
            // user state.
            ServiceProxy.getComLogsSettingCompleted += ServiceProxy_getComLogsSettingCompleted;
            ServiceProxy.setComLogsSettingCompleted += ServiceProxy_setComLogsSettingCompleted;
            ServiceProxy.getSendLogsCompleted += ServiceProxy_getSendLogsCompleted;
            ServiceProxy.getReceiveLogsCompleted += ServiceProxy_getReceiveLogsCompleted;
            ServiceProxy.getTransferLogsCompleted += ServiceProxy_getTransferLogsCompleted;
            ServiceProxy.printComLogsCompleted += ServiceProxy_printComLogsCompleted;
            ServiceProxy.saveComLogsCompleted += ServiceProxy_saveComLogsCompleted;
            // The delimiter variant has its own event, separate from saveComLogs. Each SaveComLogs
            // overload therefore reaches its lambda through a different handler.
            ServiceProxy.saveComLogsWithDelimiterCompleted += ServiceProxy_saveComLogsWithDelimiterCompleted;
            ServiceProxy.getDestinationListCompleted += ServiceProxy_getDestinationListCompleted;
            ServiceProxy.addFtpServerCompleted += ServiceProxy_addFtpServerCompleted;
            ServiceProxy.addWinShareFolderCompleted += ServiceProxy_addWinShareFolderCompleted;
            ServiceProxy.editFtpServerCompleted += ServiceProxy_editFtpServerCompleted;
            ServiceProxy.editWinShareFolderCompleted += ServiceProxy_editWinShareFolderCompleted;
            ServiceProxy.deleteFtpServerCompleted += ServiceProxy_deleteFtpServerCompleted;
            ServiceProxy.deleteWinShareFolderCompleted += ServiceProxy_deleteWinShareFolderCompleted;
            // getMountDestList, mountDestination and unmountDestination back
            // GetVippRemoteHostList, AddVippRemoteHost and DeleteVippRemoteHost. The public names
            // differ from the wire operation names, so a search by method name will not find these
            // events.
            ServiceProxy.getMountDestListCompleted += ServiceProxy_getMountDestListCompleted;
            ServiceProxy.mountDestinationCompleted += ServiceProxy_mountDestinationCompleted;
            ServiceProxy.unmountDestinationCompleted += ServiceProxy_unmountDestinationCompleted;
            ServiceProxy.getDirCompleted += ServiceProxy_getDirCompleted;
            // Start and stop of font download mode are wired here. GetFontDownloadMode has no
            // event in this list because it calls the mock directly.
            ServiceProxy.startFontDownloadModeCompleted += ServiceProxy_startFontDownloadModeCompleted;
            ServiceProxy.stopFontDownloadModeCompleted += ServiceProxy_stopFontDownloadModeCompleted;
            ServiceProxy.getFontListCompleted += ServiceProxy_getFontListCompleted;
            ServiceProxy.printFontListCompleted += ServiceProxy_printFontListCompleted;
            ServiceProxy.updateFontListCompleted += ServiceProxy_updateFontListCompleted;
            ServiceProxy.getHostIDCompleted += ServiceProxy_getHostIDCompleted;
            ServiceProxy.getPackageListCompleted += ServiceProxy_getPackageListCompleted;
            ServiceProxy.getLicenseFileListCompleted += ServiceProxy_getLicenseFileListCompleted;
            ServiceProxy.getOptionListCompleted += ServiceProxy_getOptionListCompleted;
            // installFromDirectInput and installFromFile have separate events.
            // InstallFromDirectInput and InstallFromFile send different request types, so each
            // needs its own dispatch.
            ServiceProxy.installFromDirectInputCompleted += ServiceProxy_installFromDirectInputCompleted;
            ServiceProxy.installFromFileCompleted += ServiceProxy_installFromFileCompleted;
            ServiceProxy.uninstallCompleted += ServiceProxy_uninstallCompleted;
            ServiceProxy.getSelectedCategoryCompleted += ServiceProxy_getSelectedCategoryCompleted;
            ServiceProxy.getFeatureCategoryCompleted += ServiceProxy_getFeatureCategoryCompleted;
            ServiceProxy.getFeatureSelectionCompleted += ServiceProxy_getFeatureSelectionCompleted;
            ServiceProxy.setFeatureSelectionCompleted += ServiceProxy_setFeatureSelectionCompleted;
            ServiceProxy.deleteFeatureCategoryCompleted += ServiceProxy_deleteFeatureCategoryCompleted;
            ServiceProxy.editFeatureCategoryCompleted += ServiceProxy_editFeatureCategoryCompleted;
            ServiceProxy.copyFeatureCategoryCompleted += ServiceProxy_copyFeatureCategoryCompleted;
            ServiceProxy.setSelectedCategoryCompleted += ServiceProxy_setSelectedCategoryCompleted;
            // Only startBackup and cancelBackup of the backup sequence are wired here.
            // continueBackup and endBackup follow at the end of the constructor. The order of
            // these statements does not affect dispatch, because each event has its own handler.
            ServiceProxy.startBackupCompleted += ServiceProxy_startBackupCompleted;
            ServiceProxy.cancelBackupCompleted += ServiceProxy_cancelBackupCompleted;
            ServiceProxy.getRestoreFilesCompleted += ServiceProxy_getRestoreFilesCompleted;
            ServiceProxy.startRestoreCompleted += ServiceProxy_startRestoreCompleted;
            ServiceProxy.skipRestoreCompleted += ServiceProxy_skipRestoreCompleted;
            ServiceProxy.cancelRestoreCompleted += ServiceProxy_cancelRestoreCompleted;
            ServiceProxy.getMessageSettingListCompleted += ServiceProxy_getMessageSettingListCompleted;
            ServiceProxy.setMessageSettingListCompleted += ServiceProxy_setMessageSettingListCompleted;
            // The IoT-trace, ship-check, print-check and discharge settings are wired as get/set
            // pairs. Every setter in this group reports nReason, and every getter reports a single
            // value.
            ServiceProxy.getIotTrcModeCompleted += ServiceProxy_getIotTrcModeCompleted;
            ServiceProxy.setIotTrcModeCompleted += ServiceProxy_setIotTrcModeCompleted;
            ServiceProxy.getShipCheckModeCompleted += ServiceProxy_getShipCheckModeCompleted;
            ServiceProxy.setShipCheckModeCompleted += ServiceProxy_setShipCheckModeCompleted;
            ServiceProxy.getAdjustNumOfPrtCheckCompleted += ServiceProxy_getAdjustNumOfPrtCheckCompleted;
            ServiceProxy.setAdjustNumOfPrtCheckCompleted += ServiceProxy_setAdjustNumOfPrtCheckCompleted;
            ServiceProxy.getDetectingDischargeCompleted += ServiceProxy_getDetectingDischargeCompleted;
            ServiceProxy.setDetectingDischargeCompleted += ServiceProxy_setDetectingDischargeCompleted;
            // The event name starts with a capital letter, matching CheckDBCSLeadByteExAsync and
            // the request type as they stand on the proxy.
            ServiceProxy.CheckDBCSLeadByteExCompleted += ServiceProxy_CheckDBCSLeadByteExCompleted;

            // These certificate events are wired up, but the certificate members further down call
            // the mock rather than the proxy.
            ServiceProxy.getCertificateListCompleted += ServiceProxy_getCertificateListCompleted;
            ServiceProxy.certificatesImportCompleted += ServiceProxy_certificatesImportCompleted;
            ServiceProxy.certificatesExportCompleted += ServiceProxy_certificatesExportCompleted;
            ServiceProxy.certificatesDeleteCompleted += ServiceProxy_certificatesDeleteCompleted;
            ServiceProxy.certificatesGenerateCompleted += ServiceProxy_certificatesGenerateCompleted;
            ServiceProxy.certificatesGenerateCsrCompleted += ServiceProxy_certificatesGenerateCsrCompleted;
            // The continue and end steps for backup and restore are subscribed after the
            // certificate events. These four operations go through the proxy and retry logic like
            // the other non-mock calls.
            ServiceProxy.continueBackupCompleted += ServiceProxy_continueBackupCompleted;
            ServiceProxy.endBackupCompleted += ServiceProxy_endBackupCompleted;
            ServiceProxy.continueRestoreCompleted += ServiceProxy_continueRestoreCompleted;
            ServiceProxy.endRestoreCompleted += ServiceProxy_endRestoreCompleted;
        }

        /// <summary>
        /// Template for the retryable calls below. The key is built once from cmdId at call time.
        /// The retry reuses the same key string, so stop finds the same entry on both attempts.
        /// </summary>
        public void PrintStartupPage(uint tray, Action<ServiceResult> callback)
        {
            // The key captures cmdId when the call starts. Reading cmdId again inside the lambda
            // could yield a different key than the one registered by start.
            var key = $"SystemSetting_printStartupPage_{RetryableServiceProxy.cmdId}";
            // The first attempt is started with true and the retry with false. Only the first
            // completion can receive retry == true, so each call gets at most two attempts.
            RetryableServiceProxy.start(key, () =>
            {
                // A new request object is built on every run of this lambda. A retry therefore
                // sends a fresh printStartupPage built from the same captured tray value rather
                // than reusing the first attempt's object.
                var req = new printStartupPage();
                req.tray = tray;
                // The lambda is the userState. ServiceProxy_printStartupPageCompleted casts it
                // back and invokes it, which is how the result reaches this closure.
                ServiceProxy.printStartupPageAsync(req, new Action<printStartupPageCompletedEventArgs>((e) =>
                {
                    // Both locals are declared without values because stop assigns them through
                    // out parameters before either is read.
                    bool retry;
                    Action action;
                    // stop is called before the error check, so the key is released on success and
                    // on failure alike. It also hands back the action to rerun.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    // Only a transport failure, signalled by e.Error, leads to the retry path. A
                    // response that arrives with a non-success result goes to the callback
                    // unchanged, with no second attempt.
                    if (e.Error != null)
                    {
                        // The exception is logged on every failed attempt. A call that fails twice
                        // leaves an Error entry, an Info entry for the retry, and a second Error
                        // entry.
                        Logger.Error(e.Error.ToString());
                        // On the first failure the callback is not called; it is deferred to the
                        // retry's completion. A caller therefore receives exactly one callback,
                        // after either one or two attempts.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The action handed back by stop is passed in, not a new lambda. The
                            // restart therefore reruns this same closure, with the same key and
                            // the same captured arguments.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller sees only the Error value. The exception text goes to the
                            // log and is not forwarded through the callback.
                            callback(ServiceResult.Error);
                        }
                        // Without this return, the code would go on to read e.Result, which is not
                        // usable when e.Error is set.
                        return;
                    }
                    // The service's result code is passed through as is. This class neither maps
                    // nor checks result codes from successful responses.
                    callback(e.Result.result);
                }));
            }, true);
        }
        /// <summary>
        /// The cast uses as. If UserState were anything other than this exact Action type, the
        /// result would be null and the invocation would throw NullReferenceException on the
        /// completion thread.
        /// </summary>
        private void ServiceProxy_printStartupPageCompleted(object sender, printStartupPageCompletedEventArgs e)
        {
            (e.UserState as Action<printStartupPageCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Unlike its neighbours, this call is not routed through RetryableServiceProxy. A
        /// transport error goes straight to the callback with Error and null props, after a single
        /// attempt.
        /// </summary>
        public void PrintDiagChart(uint chartNo, uint tray, uint side, uint colormode, uint density, Action<ServiceResult, PropDict> callback)
        {
            // Every argument is copied into one request before a single async call. With no
            // closure registered for rerunning, nothing here can send this request a second time.
            var req = new printDiagChart();
            req.chartNo = chartNo;
            req.tray = tray;
            // The side argument is sent in the request's duplex field.
            req.duplex = side;
            req.colormode = colormode;
            req.density = density;
            // The lambda still reaches the caller through ServiceProxy_printDiagChartCompleted as
            // user state, the same dispatch path the retryable calls use. Nothing is registered
            // with RetryableServiceProxy for this operation, though.
            ServiceProxy.printDiagChartAsync(req, new Action<printDiagChartCompletedEventArgs>((e) =>
            {
                // There is no key to release here, so this branch only logs the exception and
                // reports Error.
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    // Failure passes null for the props. Callers must check the result before
                    // using the dictionary.
                    callback(ServiceResult.Error, null);
                    return;
                }
                // On success, both the result code and the props dictionary are read directly from
                // the response object.
                callback(e.Result.result, e.Result.props);
            }));
        }

        /// <summary>
        /// This handler serves PrintDiagChart completions even though that call skips the retry
        /// wrapper. Dispatch depends only on the user state, not on how the request was started.
        /// </summary>
        private void ServiceProxy_printDiagChartCompleted(object sender, printDiagChartCompletedEventArgs e)
        {
            (e.UserState as Action<printDiagChartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The cancel request carries no fields. Nothing in it names the chart print being
        /// cancelled.
        /// </summary>
        public void CancelPrintDiagChart(Action<ServiceResult> callback)
        {
            // If cmdId were 7 when the call starts, the key would be
            // SystemSetting_cancelPrintDiagChart_7. The stop call and any restart below use
            // exactly that string.
            var key = $"SystemSetting_cancelPrintDiagChart_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelPrintDiagChart();
                ServiceProxy.cancelPrintDiagChartAsync(req, new Action<cancelPrintDiagChartCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    // stop runs before the success path as well. After a normal result the key is
                    // no longer held, and the callback runs after it is released.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success reports only the result code, because the cancel response carries
                    // nothing else that this method reads.
                    callback(e.Result.result);
                }));
            }, true);
        }
        /// <summary>
        /// This handler dispatches both the first attempt and any retry of CancelPrintDiagChart,
        /// since both pass a lambda of the same Action type as user state.
        /// </summary>
        private void ServiceProxy_cancelPrintDiagChartCompleted(object sender, cancelPrintDiagChartCompletedEventArgs e)
        {
            (e.UserState as Action<cancelPrintDiagChartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// jobNo and infoFile are copied into the request without any check, so an empty string or
        /// zero reaches the proxy unchanged.
        /// </summary>
        public void UploadDiagChart(uint jobNo, string infoFile, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_uploadDiagChart_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new uploadDiagChart();
                // The jobNo argument is sent as the request's jobId.
                req.jobId = jobNo;
                req.infoFile = infoFile;
                // The closure captures jobNo and infoFile. A retry rebuilds the request from those
                // same captured parameters.
                ServiceProxy.uploadDiagChartAsync(req, new Action<uploadDiagChartCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A non-success result from the service is delivered without a retry. Only an
                    // exception in e.Error sends the call back through the restart.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_uploadDiagChartCompleted(object sender, uploadDiagChartCompletedEventArgs e)
        {
            (e.UserState as Action<uploadDiagChartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Like the other cancel calls in this class, the request has no fields. Only the operation
        /// type tells the service what to stop.
        /// </summary>
        public void CancelUploadDiagChart(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_cancelUploadDiagChart_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelUploadDiagChart();
                ServiceProxy.cancelUploadDiagChartAsync(req, new Action<cancelUploadDiagChartCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    // The key was fixed when CancelUploadDiagChart began. The value of cmdId at
                    // the moment this lambda runs plays no part here.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback receives only the result code. A caller that needs more detail
                    // has no other field to read from this response.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_cancelUploadDiagChartCompleted(object sender, cancelUploadDiagChartCompletedEventArgs e)
        {
            (e.UserState as Action<cancelUploadDiagChartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The path parameter is sent as dirPath. The request also carries isLocal, the date
        /// window, the job history id and the two log flags, all unchanged.
        /// </summary>
        public void SaveErrorInfo(int requestID,
            string path,
            bool isLocal,
            DateTime startDate,
            DateTime endDate,
            uint jobHistoryId,
            bool saveHWLog,
            bool saveIOTLog,
            Action<ServiceResult> callback)
        {
            // requestID is copied into the request as given. This method neither generates it nor
            // checks it for uniqueness, so the caller chooses the value.
            var key = $"SystemSetting_saveErrorInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new saveErrorInfo();
                req.requestID = requestID;
                req.dirPath = path;
                req.isLocal = isLocal;
                // The date window is copied as two DateTime values, with no check that startDate
                // comes before endDate.
                req.startDate = startDate;
                req.endDate = endDate;
                // jobHistoryId is a uint forwarded unchanged. Zero is sent like any other value.
                req.jobHistoryId = jobHistoryId;
                req.saveHWLog = saveHWLog;
                req.saveIOTLog = saveIOTLog;
                ServiceProxy.saveErrorInfoAsync(req, new Action<saveErrorInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A single callback carries the outcome. There is no progress reporting
                    // through this method, only the final result code.
                    callback(e.Result.result);
                }));
            }, true);
        }
        /// <summary>
        /// The handler that reaches SaveErrorInfo's lambda. It must stay subscribed in the
        /// constructor for that method's callback to run.
        /// </summary>
        private void ServiceProxy_saveErrorInfoCompleted(object sender, saveErrorInfoCompletedEventArgs e)
        {
            (e.UserState as Action<saveErrorInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// No arguments reach the request. It is sent empty, unlike SaveErrorInfoManual, which
        /// carries a date window and log flags.
        /// </summary>
        public void SaveErrorInfoAuto(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_saveErrorInfoAuto_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new saveErrorInfoAuto();
                ServiceProxy.saveErrorInfoAutoAsync(req, new Action<saveErrorInfoAutoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    // Releasing the key before the error check also means a successful auto save
                    // does not leave an entry behind for a later call to collide with.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_saveErrorInfoAutoCompleted(object sender, saveErrorInfoAutoCompletedEventArgs e)
        {
            (e.UserState as Action<saveErrorInfoAutoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// This call carries the same date, job-history and log-flag fields as SaveErrorInfo, but
        /// no requestID, path or isLocal.
        /// </summary>
        public void SaveErrorInfoManual(DateTime startDate,
            DateTime endDate,
            uint jobHistoryId,
            bool saveHWLog,
            bool saveIOTLog,
            Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_saveErrorInfoManual_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new saveErrorInfoManual();
                req.startDate = startDate;
                req.endDate = endDate;
                req.jobHistoryId = jobHistoryId;
                req.saveHWLog = saveHWLog;
                // Both log flags are forwarded independently, so any combination of true and false
                // reaches the service as given.
                req.saveIOTLog = saveIOTLog;
                ServiceProxy.saveErrorInfoManualAsync(req, new Action<saveErrorInfoManualCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A successful response contributes only its result code. Nothing about the
                    // saved data is returned.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_saveErrorInfoManualCompleted(object sender, saveErrorInfoManualCompletedEventArgs e)
        {
            (e.UserState as Action<saveErrorInfoManualCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Unlike CancelSendErrorInfoToCloud, this cancel takes no requestID. Its request object is
        /// sent with no fields set.
        /// </summary>
        public void CancelSaveErrorInfo(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_cancelSaveErrorInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelSaveErrorInfo();
                ServiceProxy.cancelSaveErrorInfoAsync(req, new Action<cancelSaveErrorInfoCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback runs inside the Completed handler, on whichever thread raises
                    // that event. Any exception it throws propagates out of the handler.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_cancelSaveErrorInfoCompleted(object sender, cancelSaveErrorInfoCompletedEventArgs e)
        {
            (e.UserState as Action<cancelSaveErrorInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// requestID is passed through unchanged. CancelSendErrorInfoToCloud takes a requestID of
        /// its own, so presumably the same value identifies the upload to cancel.
        /// </summary>
        public void SendErrorInfoToCloud(int requestID, string comment, Action<ServiceResult> callback)
        {
            // The key includes the operation name, not requestID. Two cloud sends issued with
            // different cmdId values keep separate retry entries, whatever their requestIDs are.
            var key = $"SystemSetting_sendErrorInfoToCloud_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new sendErrorInfoToCloud();
                req.requestID = requestID;
                // comment is forwarded unchanged. An empty or null text is not replaced here.
                req.comment = comment;
                ServiceProxy.sendErrorInfoToCloudAsync(req, new Action<sendErrorInfoToCloudCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A non-success result from the service is passed to the callback without
                    // logging, since the logger calls in this lambda are all on the exception
                    // path.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_sendErrorInfoToCloudCompleted(object sender, sendErrorInfoToCloudCompletedEventArgs e)
        {
            (e.UserState as Action<sendErrorInfoToCloudCompletedEventArgs>)(e);
        }

        /// <summary>
        /// requestID is the only field sent. It is captured once, so a retry cancels with the same
        /// value.
        /// </summary>
        public void CancelSendErrorInfoToCloud(int requestID, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_cancelSendErrorInfoToCloud_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelSendErrorInfoToCloud();
                req.requestID = requestID;
                ServiceProxy.cancelSendErrorInfoToCloudAsync(req, new Action<cancelSendErrorInfoToCloudCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success reports only the result code, with no detail about the cancelled
                    // upload.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_cancelSendErrorInfoToCloudCompleted(object sender, cancelSendErrorInfoToCloudCompletedEventArgs e)
        {
            (e.UserState as Action<cancelSendErrorInfoToCloudCompletedEventArgs>)(e);
        }


        /// <summary>
        /// On success the callback receives the service's setting dictionary. On final failure it
        /// receives null.
        /// </summary>
        public void GetComLogsSetting(Action<ServiceResult, PropDict> callback)
        {
            // The debug line is written once per call, before the key is built. A retry does not
            // write it again, because only the lambda given to start is rerun.
            Logger.Debug("calling GetComLogsSetting");

            var key = $"SystemSetting_getComLogsSetting_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getComLogsSetting();
                ServiceProxy.getComLogsSettingAsync(req, new Action<getComLogsSettingCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The null dictionary tells the caller that no setting was read. It
                            // always comes paired with the Error result on this path.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The dictionary passed on is the response's setting field, which is not
                    // copied or filtered here.
                    callback(e.Result.result, e.Result.setting);
                }));
            }, true);
        }
        private void ServiceProxy_getComLogsSettingCompleted(object sender, getComLogsSettingCompletedEventArgs e)
        {
            (e.UserState as Action<getComLogsSettingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the whole setting dictionary in one request. This method does not merge it with
        /// values read by GetComLogsSetting.
        /// </summary>
        public void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetComLogsSetting");

            var key = $"SystemSetting_setComLogsSetting_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setComLogsSetting();
                // Each attempt reads the captured setting parameter when it builds its request, so
                // the first attempt and a retry both draw on the same parameter.
                req.setting = setting;
                ServiceProxy.setComLogsSettingAsync(req, new Action<setComLogsSettingCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code comes back. The caller must read the settings again
                    // with GetComLogsSetting to see what the service kept.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_setComLogsSettingCompleted(object sender, setComLogsSettingCompletedEventArgs e)
        {
            (e.UserState as Action<setComLogsSettingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// GetSendLogs, GetReceiveLogs and GetTransferLogs differ only in the request type. Each
        /// returns the logs array, or null after a failed retry.
        /// </summary>
        public void GetSendLogs(Action<ServiceResult, PropArray> callback)
        {
            // This debug text appears once per call, even when a retry follows.
            Logger.Debug("calling GetSendLogs");

            var key = $"SystemSetting_getSendLogs_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getSendLogs();
                ServiceProxy.getSendLogsAsync(req, new Action<getSendLogsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // After a failed retry the logs argument is null, not an empty array.
                            // Callers should test for null before iterating.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The array passed on is the response's logs field.
                    callback(e.Result.result, e.Result.logs);
                }));
            }, true);
        }
        private void ServiceProxy_getSendLogsCompleted(object sender, getSendLogsCompletedEventArgs e)
        {
            (e.UserState as Action<getSendLogsCompletedEventArgs>)(e);
        }

        public void GetReceiveLogs(Action<ServiceResult, PropArray> callback)
        {
            // Apart from the request type and the key prefix, this method has the same shape as
            // GetSendLogs.
            Logger.Debug("calling GetReceiveLogs");

            var key = $"SystemSetting_getReceiveLogs_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getReceiveLogs();
                ServiceProxy.getReceiveLogsAsync(req, new Action<getReceiveLogsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // As with the send logs, a final transport failure yields null rather
                            // than an empty array.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The receive logs come from a field named logs, the same field name the send
                    // and transfer responses use.
                    callback(e.Result.result, e.Result.logs);
                }));
            }, true);
        }
        private void ServiceProxy_getReceiveLogsCompleted(object sender, getReceiveLogsCompletedEventArgs e)
        {
            (e.UserState as Action<getReceiveLogsCompletedEventArgs>)(e);
        }

        public void GetTransferLogs(Action<ServiceResult, PropArray> callback)
        {
            // The key prefix getTransferLogs keeps retry entries for transfer logs apart from
            // those of the send and receive variants.
            Logger.Debug("calling GetTransferLogs");

            var key = $"SystemSetting_getTransferLogs_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getTransferLogs();
                ServiceProxy.getTransferLogsAsync(req, new Action<getTransferLogsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The transfer log array is passed through unchanged from e.Result.logs.
                    callback(e.Result.result, e.Result.logs);
                }));
            }, true);
        }
        private void ServiceProxy_getTransferLogsCompleted(object sender, getTransferLogsCompletedEventArgs e)
        {
            (e.UserState as Action<getTransferLogsCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Overload without a delimiter. It uses the saveComLogs operation and a key prefix
        /// different from the delimiter overload, so the two never share a retry entry.
        /// </summary>
        public void SaveComLogs(int requestID,
            uint type,
            string folderPath,
            string fileName,
            uint code,
            Action<ServiceResult> callback)
        {
            // Both SaveComLogs overloads write the same debug text. Only the Info line written on
            // a retry includes the key, which does tell them apart.
            Logger.Debug("calling Save ComLogs");
            var key = $"SystemSetting_saveComLogs_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                saveComLogs req = new saveComLogs();
                req.requestID = requestID;
                // type and code are uints forwarded without range checks. Their meaning is left to
                // the service.
                req.type = type;
                req.folderPath = folderPath;
                req.fileName = fileName;
                // The code argument is sent as charCode.
                req.charCode = code;
                // The response is read only for its result code. No file name or path comes back.
                ServiceProxy.saveComLogsAsync(req, new Action<saveComLogsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // A failed save that the service reports in its result code reaches the caller
                    // here, with no retry, because e.Error is null in that case.
                    callback(e.Result.result);
                }));
            }, true);

        }
        private void ServiceProxy_saveComLogsCompleted(object sender, saveComLogsCompletedEventArgs e)
        {
            (e.UserState as Action<saveComLogsCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Overload with a sbyte delimiter. It maps to the separate saveComLogsWithDelimiter
        /// operation rather than adding a field to saveComLogs.
        /// </summary>
        public void SaveComLogs(int requestID,
            uint type,
            string folderPath,
            string fileName,
            uint code,
            sbyte delimiter,
            Action<ServiceResult> callback)
        {
            // The debug line is the same as the other overload's, so logs show "calling Save
            // ComLogs" for both variants.
            Logger.Debug("calling Save ComLogs");
            // Its own key prefix keeps its retry state apart from the plain SaveComLogs overload.
            var key = $"SystemSetting_saveComLogsWithDelimiter_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new saveComLogsWithDelimiter();
                req.requestID = requestID;
                req.type = type;
                req.folderPath = folderPath;
                req.fileName = fileName;
                req.charCode = code;
                // delimiter is an sbyte, so it holds values from -128 to 127. It is copied into
                // the request unchanged.
                req.delimiter = delimiter;
                ServiceProxy.saveComLogsWithDelimiterAsync(req, new Action<saveComLogsWithDelimiterCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success returns the result code only, just as the overload without a
                    // delimiter does.
                    callback(e.Result.result);
                }));
            }, true);

        }
        private void ServiceProxy_saveComLogsWithDelimiterCompleted(object sender, saveComLogsWithDelimiterCompletedEventArgs e)
        {
            (e.UserState as Action<saveComLogsWithDelimiterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends one print request for one log type to one tray. The callback reports whether the
        /// service accepted it.
        /// </summary>
        public void PrintComLogs(uint type,
            uint tray,
            Action<ServiceResult> callback)
        {
            Logger.Debug("calling PrintComLogs");
            var key = $"SystemSetting_printComLogs_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                printComLogs req = new printComLogs();
                req.type = type;
                // tray is forwarded as a uint without checking it against any tray list.
                req.tray = tray;
                ServiceProxy.printComLogsAsync(req, new Action<printComLogsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback gets the service result code, the same shape as the other print
                    // calls in this class.
                    callback(e.Result.result);
                }));
            }, true);

        }
        /// <summary>
        /// This handler invokes the PrintComLogs lambda. No retry logic lives here; the lambda does
        /// all of that work.
        /// </summary>
        private void ServiceProxy_printComLogsCompleted(object sender, printComLogsCompletedEventArgs e)
        {
            (e.UserState as Action<printComLogsCompletedEventArgs>)(e);
        }

        /// <summary>
        /// From here to GetFontDownloadMode, the calls are answered by SystemSettingServiceMock and
        /// never reach the print service. The retry and logging rules above do not apply to them.
        /// </summary>
        public void SaveBackupFile(
            PropDict backupItemps,
            string path,
            Action<ServiceResult> callback)
        {
            // backupItemps is passed on under that spelling. The callback reaches the caller
            // through SystemSettingServiceMock, so its timing and thread depend on that class.
            Mock.SaveBackupFile(backupItemps, path, callback);
        }

        public void GetBackupItems(
            string path,
            Action<ServiceResult, PropDict> callback)
        {
            // The lambda-and-handler pattern is not used. The callback goes straight to the mock,
            // and no key or log entry is produced.
            Mock.GetBackupItems(path, callback);
        }

        public void RestoreBackupFile(
            PropDict restoreItems,
            string path,
            Action<ServiceResult> callback)
        {
            // restoreItems and path are forwarded unchanged to the mock.
            Mock.RestoreBackupFile(restoreItems, path, callback);
        }

        /// <summary>
        /// Served by the mock, with no proxy call.
        /// </summary>
        public void GetFontDiskList(
            Action<ServiceResult, PropArray> callback)
        {
            // No debug line is written. Calls that go to the mock leave no trace in this class's
            // log output.
            Mock.GetFontDiskList(callback);
        }

        public void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback)
        {
            // This call forwards only the callback, since the mock method takes no other
            // arguments.
            Mock.GetNoFontDiskDriveList(callback);
        }

        public void AddFontDisk(string drive, Action<ServiceResult> callback)
        {
            // drive is forwarded unchanged. No format check is made on the drive string.
            Mock.AddFontDisk(drive, callback);
        }

        public void ChangeFontDisk(int diskNumber, string drive, Action<ServiceResult> callback)
        {
            // diskNumber is an int here, unlike the uint values most proxy-backed requests carry.
            Mock.ChangeFontDisk(diskNumber, drive, callback);
        }

        public void DeleteFontDisk(int diskNumber, Action<ServiceResult> callback)
        {
            // Deletion is keyed by diskNumber alone, the same number ChangeFontDisk takes.
            Mock.DeleteFontDisk(diskNumber, callback);
        }

        /// <summary>
        /// Served by the mock. The mode comes back as an int, unlike the uint modes used by the
        /// IoT-trace and ship-check getters.
        /// </summary>
        public void GetFontDownloadMode(Action<ServiceResult, int> callback)
        {
            // The first call to any mock-backed member, this one included, constructs the shared
            // mock instance.
            Mock.GetFontDownloadMode(callback);
        }


        /// <summary>
        /// Starting font download mode goes through the proxy with retry, even though the matching
        /// mode getter is served by the mock.
        /// </summary>
        public void StartFontDownloadMode(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_startFontDownloadMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new startFontDownloadMode();
                ServiceProxy.startFontDownloadModeAsync(req, new Action<startFontDownloadModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code is reported. The caller cannot read the new mode from
                    // this response.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_startFontDownloadModeCompleted(object sender, startFontDownloadModeCompletedEventArgs e)
        {
            (e.UserState as Action<startFontDownloadModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// This is the stop counterpart of StartFontDownloadMode, with an empty request and its own
        /// key prefix.
        /// </summary>
        public void StopFontDownloadMode(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_stopFontDownloadMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new stopFontDownloadMode();
                ServiceProxy.stopFontDownloadModeAsync(req, new Action<stopFontDownloadModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The stop result reaches the caller as is. No state in this class records
                    // whether download mode is on.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_stopFontDownloadModeCompleted(object sender, stopFontDownloadModeCompletedEventArgs e)
        {
            (e.UserState as Action<stopFontDownloadModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// On success the callback receives the service's InvalidFontList array, not the full font
        /// list.
        /// </summary>
        public void UpdateFontList(Action<ServiceResult, PropArray> callback)
        {
            // The key prefix updateFontList keeps this call's retry entry apart from getFontList
            // and printFontList.
            var key = $"SystemSetting_updateFontList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new updateFontList();
                ServiceProxy.updateFontListAsync(req, new Action<updateFontListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // When both attempts fail, the invalid-font array is null rather than
                            // empty.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result.result, e.Result.InvalidFontList);
                }));
            }, true);
        }
        private void ServiceProxy_updateFontListCompleted(object sender, updateFontListCompletedEventArgs e)
        {
            (e.UserState as Action<updateFontListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The host ID arrives as a PropDict read from the response's hostID field, not as a single
        /// string.
        /// </summary>
        public void GetHostID(Action<ServiceResult, PropDict> callback)
        {
            var key = $"SystemSetting_getHostID_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getHostID();
                ServiceProxy.getHostIDAsync(req, new Action<getHostIDCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The dictionary is handed over without any lookup of entries inside it.
                    callback(e.Result.result, e.Result.hostID);
                }));
            }, true);
        }
        private void ServiceProxy_getHostIDCompleted(object sender, getHostIDCompletedEventArgs e)
        {
            (e.UserState as Action<getHostIDCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The package list comes back as a PropArray. The request carries no filter.
        /// </summary>
        public void GetPackageList(Action<ServiceResult, PropArray> callback)
        {
            var key = $"SystemSetting_getPackageList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getPackageList();
                ServiceProxy.getPackageListAsync(req, new Action<getPackageListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The array is read from the response's packageList field.
                    callback(e.Result.result, e.Result.packageList);
                }));
            }, true);
        }
        private void ServiceProxy_getPackageListCompleted(object sender, getPackageListCompletedEventArgs e)
        {
            (e.UserState as Action<getPackageListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The option list is read from the response's packageList field, the same field name
        /// GetPackageList uses.
        /// </summary>
        public void GetOptionList(Action<ServiceResult, PropArray> callback)
        {
            // The key prefix getOptionList is distinct from getPackageList, even though both read
            // a packageList field from their responses.
            var key = $"SystemSetting_getOptionList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getOptionList();
                ServiceProxy.getOptionListAsync(req, new Action<getOptionListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A null array after final failure matches the other list getters in
                            // this class.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    callback(e.Result.result, e.Result.packageList);
                }));
            }, true);
        }
        private void ServiceProxy_getOptionListCompleted(object sender, getOptionListCompletedEventArgs e)
        {
            (e.UserState as Action<getOptionListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Licence files are listed with an empty request, so there is no directory argument here.
        /// </summary>
        public void GetLicenseFileList(Action<ServiceResult, PropArray> callback)
        {
            var key = $"SystemSetting_getLicenseFileList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getLicenseFileList();
                ServiceProxy.getLicenseFileListAsync(req, new Action<getLicenseFileListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The list comes from fileList, the same field name GetDir reads.
                    callback(e.Result.result, e.Result.fileList);
                }));
            }, true);
        }
        private void ServiceProxy_getLicenseFileListCompleted(object sender, getLicenseFileListCompletedEventArgs e)
        {
            (e.UserState as Action<getLicenseFileListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// path, isLocal and filename are sent as three separate fields. This method does not join
        /// path and filename.
        /// </summary>
        public void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_installFromFile_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new installFromFile();
                req.path = path;
                req.isLocal = isLocal;
                // filename is copied as given. An empty name is not rejected here.
                req.filename = filename;
                ServiceProxy.installFromFileAsync(req, new Action<installFromFileCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code reports whether the install succeeded.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_installFromFileCompleted(object sender, installFromFileCompletedEventArgs e)
        {
            (e.UserState as Action<installFromFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The parameter named key is the licence value sent in the request. The retry key is
        /// therefore named key1 so that it does not shadow that parameter.
        /// </summary>
        public void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<ServiceResult> callback)
        {
            // If cmdId were 12 at call time, key1 would be
            // SystemSetting_installFromDirectInput_12. The licence string in key never enters this
            // retry key.
            var key1 = $"SystemSetting_installFromDirectInput_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key1, () =>
            {
                var req = new installFromDirectInput();
                req.package = package;
                // This is the licence parameter, not the retry key1.
                req.key = key;
                req.isDefinite = isDefinite;
                // year, month and day are forwarded as separate ints. No date validation is done
                // here.
                req.year = year;
                req.month = month;
                req.day = day;
                ServiceProxy.installFromDirectInputAsync(req, new Action<installFromDirectInputCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    // stop receives key1, the same string passed to start. Using the licence
                    // parameter here would not match the registered entry.
                    RetryableServiceProxy.stop(key1, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key1);
                            // The restart uses key1 as well, so the second attempt is tracked
                            // under the same entry.
                            RetryableServiceProxy.start(key1, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_installFromDirectInputCompleted(object sender, installFromDirectInputCompletedEventArgs e)
        {
            (e.UserState as Action<installFromDirectInputCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Removes a package by name. The package string is copied into the request unchanged.
        /// </summary>
        public void Uninstall(string package, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_uninstall_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new uninstall();
                req.package = package;
                ServiceProxy.uninstallAsync(req, new Action<uninstallCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback gets the service's result code. No package list is returned
                    // after removal.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_uninstallCompleted(object sender, uninstallCompletedEventArgs e)
        {
            (e.UserState as Action<uninstallCompletedEventArgs>)(e);
        }

        /// <summary>
        /// On success the callback receives destList. On final failure it receives null.
        /// </summary>
        public void GetDestinationList(Action<ServiceResult, PropArray> callback)
        {
            // The debug line runs before the key is built, once per call.
            Logger.Debug("calling GetDestinationList");

            var key = $"SystemSetting_getDestinationList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getDestinationList();
                ServiceProxy.getDestinationListAsync(req, new Action<getDestinationListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The destination array is read from the response's destList field.
                    callback(e.Result.result, e.Result.destList);
                }));
            }, true);
        }
        private void ServiceProxy_getDestinationListCompleted(object sender, getDestinationListCompletedEventArgs e)
        {
            (e.UserState as Action<getDestinationListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The setting dictionary describes the server to add. Its entries are not inspected in
        /// this class.
        /// </summary>
        public void AddFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddFtpServer");

            var key = $"SystemSetting_addFtpServer_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new addFtpServer();
                // Each attempt assigns the captured setting parameter to a new addFtpServer
                // request.
                req.setting = setting;
                ServiceProxy.addFtpServerAsync(req, new Action<addFtpServerCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback reports only the result code, so the caller has to read the
                    // list again with GetDestinationList to see the new entry.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_addFtpServerCompleted(object sender, addFtpServerCompletedEventArgs e)
        {
            (e.UserState as Action<addFtpServerCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as AddFtpServer, but with the addWinShareFolder request and its own key
        /// prefix.
        /// </summary>
        public void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddWinShareFolder");

            var key = $"SystemSetting_addWinShareFolder_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new addWinShareFolder();
                req.setting = setting;
                ServiceProxy.addWinShareFolderAsync(req, new Action<addWinShareFolderCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success returns the result code only.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_addWinShareFolderCompleted(object sender, addWinShareFolderCompletedEventArgs e)
        {
            (e.UserState as Action<addWinShareFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Editing sends a whole setting dictionary. Which destination it targets must be expressed
        /// inside that dictionary, since there is no separate name argument.
        /// </summary>
        public void EditFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditFtpServer");

            var key = $"SystemSetting_editFtpServer_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new editFtpServer();
                req.setting = setting;
                ServiceProxy.editFtpServerAsync(req, new Action<editFtpServerCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback gets the result code, as in the add calls.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_editFtpServerCompleted(object sender, editFtpServerCompletedEventArgs e)
        {
            (e.UserState as Action<editFtpServerCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as EditFtpServer, with the editWinShareFolder request.
        /// </summary>
        public void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditWinShareFolder");

            var key = $"SystemSetting_editWinShareFolder_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new editWinShareFolder();
                req.setting = setting;
                ServiceProxy.editWinShareFolderAsync(req, new Action<editWinShareFolderCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_editWinShareFolderCompleted(object sender, editWinShareFolderCompletedEventArgs e)
        {
            (e.UserState as Action<editWinShareFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletion takes destName rather than a setting dictionary.
        /// </summary>
        public void DeleteFtpServer(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteFtpServer");

            var key = $"SystemSetting_deleteFtpServer_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new deleteFtpServer();
                // destName is copied unchanged. No lookup against the destination list is made
                // first.
                req.destName = destName;
                ServiceProxy.deleteFtpServerAsync(req, new Action<deleteFtpServerCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_deleteFtpServerCompleted(object sender, deleteFtpServerCompletedEventArgs e)
        {
            (e.UserState as Action<deleteFtpServerCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as DeleteFtpServer, with the deleteWinShareFolder request and key prefix.
        /// </summary>
        public void DeleteWinShareFolder(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteWinShareFolder");

            var key = $"SystemSetting_deleteWinShareFolder_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new deleteWinShareFolder();
                req.destName = destName;
                ServiceProxy.deleteWinShareFolderAsync(req, new Action<deleteWinShareFolderCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code comes back.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_deleteWinShareFolderCompleted(object sender, deleteWinShareFolderCompletedEventArgs e)
        {
            (e.UserState as Action<deleteWinShareFolderCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The public name speaks of remote hosts, but the wire operation is getMountDestList. The
        /// key uses the operation name, so log lines show getMountDestList.
        /// </summary>
        public void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback)
        {
            // The debug text uses the public method name, while the key uses getMountDestList.
            Logger.Debug("calling GetVippRemoteHostList");

            var key = $"SystemSetting_getMountDestList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getMountDestList();
                ServiceProxy.getMountDestListAsync(req, new Action<getMountDestListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The remote host list is read from the response's mountList field.
                    callback(e.Result.result, e.Result.mountList);
                }));
            }, true);
        }
        private void ServiceProxy_getMountDestListCompleted(object sender, getMountDestListCompletedEventArgs e)
        {
            (e.UserState as Action<getMountDestListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Adding a host maps to mountDestination, with host sent in the dest field.
        /// </summary>
        public void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            // The debug text names AddVippRemoteHost, while the key and any retry log line show
            // mountDestination.
            Logger.Debug("calling AddVippRemoteHost");

            var key = $"SystemSetting_mountDestination_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new mountDestination();
                req.drive = drive;
                // The request field is dest, so the host argument is stored there and drive goes
                // into drive.
                req.dest = host;
                ServiceProxy.mountDestinationAsync(req, new Action<mountDestinationCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success reports only the result code.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_mountDestinationCompleted(object sender, mountDestinationCompletedEventArgs e)
        {
            (e.UserState as Action<mountDestinationCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deleting a host maps to unmountDestination. It takes the same drive and host pair that
        /// was used to add it.
        /// </summary>
        public void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            // The key prefix unmountDestination appears in the retry log line, not the public
            // method name.
            Logger.Debug("calling DeleteVippRemoteHost");

            var key = $"SystemSetting_unmountDestination_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new unmountDestination();
                req.drive = drive;
                // As in AddVippRemoteHost, host is sent in the dest field.
                req.dest = host;
                ServiceProxy.unmountDestinationAsync(req, new Action<unmountDestinationCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_unmountDestinationCompleted(object sender, unmountDestinationCompletedEventArgs e)
        {
            (e.UserState as Action<unmountDestinationCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists a directory for the given path. The path is forwarded unchanged.
        /// </summary>
        public void GetDir(string path, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetDir");

            var key = $"SystemSetting_getDir_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getDir();
                // The captured path is reused when a retry rebuilds the request.
                req.path = path;
                ServiceProxy.getDirAsync(req, new Action<getDirCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Entries come from the response's fileList field. After a final failure the
                    // array is null.
                    callback(e.Result.result, e.Result.fileList);
                }));
            }, true);
        }
        private void ServiceProxy_getDirCompleted(object sender, getDirCompletedEventArgs e)
        {
            (e.UserState as Action<getDirCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The callback takes two arrays: standard fonts first, then optional fonts. On final
        /// failure both are null.
        /// </summary>
        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback)
        {
            // The debug text reads GetDir, so log lines for this call do not name GetFontList.
            Logger.Debug("calling GetDir");

            // The key uses getFontList, so the retry log line names the right operation even
            // though the debug line above does not.
            var key = $"SystemSetting_getFontList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getFontList();
                // The language argument is sent in the request's lang field.
                req.lang = language;
                ServiceProxy.getFontListAsync(req, new Action<getFontListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Both arrays are null on this path, so neither the standard list nor
                            // the optional list can be read.
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // The two arrays are passed in this order: stdFontList, then optFontList.
                    callback(e.Result.result, e.Result.stdFontList, e.Result.optFontList);
                }));
            }, true);
        }
        private void ServiceProxy_getFontListCompleted(object sender, getFontListCompletedEventArgs e)
        {
            (e.UserState as Action<getFontListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The four print flags and the tray are forwarded as independent values. No combination is
        /// rejected here, including all four flags false.
        /// </summary>
        public void PrintFontList(bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_printFontList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new printFontList();
                req.printStdFont = printStdFont;
                req.printAddFont = printAddFont;
                req.printSample = printSample;
                req.printInvalidFont = printInvalidFont;
                // tray is a uint copied without checks, as in the other print requests.
                req.tray = tray;
                ServiceProxy.printFontListAsync(req, new Action<printFontListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback reports the print request's result code only.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_printFontListCompleted(object sender, printFontListCompletedEventArgs e)
        {
            (e.UserState as Action<printFontListCompletedEventArgs>)(e);
        }

        public void GetSelectedCategory(Action<ServiceResult, PropDict> callback)
        {
            // Reads the currently selected category. The request carries no arguments.
            Logger.Debug("calling GetSelectedCategory");

            var key = $"SystemSetting_getSelectedCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getSelectedCategory();
                ServiceProxy.getSelectedCategoryAsync(req, new Action<getSelectedCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The category information comes back in the response's dict field.
                    callback(e.Result.result, e.Result.dict);
                }));
            }, true);
        }
        private void ServiceProxy_getSelectedCategoryCompleted(object sender, getSelectedCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<getSelectedCategoryCompletedEventArgs>)(e);
        }

        public void SetSelectedCategory(string category, Action<ServiceResult> callback)
        {
            // The debug text names SetFeatureSelection, although this call sends
            // setSelectedCategory.
            Logger.Debug("calling SetFeatureSelection");

            // The key uses setSelectedCategory, which is the operation this method actually sends.
            var key = $"SystemSetting_setSelectedCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setSelectedCategory();
                // category is the only field sent.
                req.category = category;
                ServiceProxy.setSelectedCategoryAsync(req, new Action<setSelectedCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_setSelectedCategoryCompleted(object sender, setSelectedCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<setSelectedCategoryCompletedEventArgs>)(e);
        }

        /// <summary>
        /// category selects which feature selection to read. It is forwarded unchanged.
        /// </summary>
        public void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetFeatureSelection");

            var key = $"SystemSetting_getFeatureSelection_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getFeatureSelection();
                req.category = category;
                ServiceProxy.getFeatureSelectionAsync(req, new Action<getFeatureSelectionCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The selection dictionary comes from the response's dict field, the same
                    // field name GetSelectedCategory reads.
                    callback(e.Result.result, e.Result.dict);
                }));
            }, true);
        }
        private void ServiceProxy_getFeatureSelectionCompleted(object sender, getFeatureSelectionCompletedEventArgs e)
        {
            (e.UserState as Action<getFeatureSelectionCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a category name together with a whole selection dictionary in one request.
        /// </summary>
        public void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFeatureSelection");

            var key = $"SystemSetting_setFeatureSelection_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setFeatureSelection();
                req.category = category;
                // The captured dict is assigned when each attempt builds its request.
                req.dict = dict;
                ServiceProxy.setFeatureSelectionAsync(req, new Action<setFeatureSelectionCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_setFeatureSelectionCompleted(object sender, setFeatureSelectionCompletedEventArgs e)
        {
            (e.UserState as Action<setFeatureSelectionCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists the feature categories. The request has no fields.
        /// </summary>
        public void GetFeatureCategory(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetFeatureCategory");

            var key = $"SystemSetting_getFeatureCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getFeatureCategory();
                ServiceProxy.getFeatureCategoryAsync(req, new Action<getFeatureCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The list is read from the response's categoryList field.
                    callback(e.Result.result, e.Result.categoryList);
                }));
            }, true);
        }
        private void ServiceProxy_getFeatureCategoryCompleted(object sender, getFeatureCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<getFeatureCategoryCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Here too, key is a value sent to the service, so the retry key is key1.
        /// </summary>
        public void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback)
        {
            // Three strings go into the request: key, category and comment. None is checked here.
            Logger.Debug("calling CopyFeatureCategory");

            // key1 holds the retry key, because the parameter name key is taken by a value sent to
            // the service.
            var key1 = $"SystemSetting_copyFeatureCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key1, () =>
            {
                var req = new copyFeatureCategory();
                // This is the category key sent to the service, not the retry key1.
                req.key = key;
                req.category = category;
                req.comment = comment;
                ServiceProxy.copyFeatureCategoryAsync(req, new Action<copyFeatureCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    // stop uses key1, the retry key, not the category key parameter.
                    RetryableServiceProxy.stop(key1, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key1);
                            RetryableServiceProxy.start(key1, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_copyFeatureCategoryCompleted(object sender, copyFeatureCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<copyFeatureCategoryCompletedEventArgs>)(e);
        }

        /// <summary>
        /// key identifies the category being edited, and key1 is the retry key.
        /// </summary>
        public void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback)
        {
            // Only key and comment are sent. There is no category field, unlike
            // CopyFeatureCategory.
            Logger.Debug("calling EditFeatureCategory");

            var key1 = $"SystemSetting_editFeatureCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key1, () =>
            {
                var req = new editFeatureCategory();
                // This key is the service-side category identifier copied into the request.
                req.key = key;
                req.comment = comment;
                ServiceProxy.editFeatureCategoryAsync(req, new Action<editFeatureCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key1, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key1);
                            RetryableServiceProxy.start(key1, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_editFeatureCategoryCompleted(object sender, editFeatureCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<editFeatureCategoryCompletedEventArgs>)(e);
        }

        /// <summary>
        /// key identifies the category to delete, and key1 is the retry key.
        /// </summary>
        public void DeleteFeatureCategory(string key, Action<ServiceResult> callback)
        {
            // Deleting needs only the category key.
            Logger.Debug("calling DeleteFeatureCategory");

            var key1 = $"SystemSetting_deleteFeatureCategory_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key1, () =>
            {
                var req = new deleteFeatureCategory();
                // req.key receives the parameter key, while retry tracking continues under key1.
                req.key = key;
                ServiceProxy.deleteFeatureCategoryAsync(req, new Action<deleteFeatureCategoryCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key1, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key1);
                            RetryableServiceProxy.start(key1, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_deleteFeatureCategoryCompleted(object sender, deleteFeatureCategoryCompletedEventArgs e)
        {
            (e.UserState as Action<deleteFeatureCategoryCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Starts a backup with the given dictionary. The continue and end steps are separate calls
        /// further down.
        /// </summary>
        public void StartBackup(PropDict dict, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_startBackup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new startBackup();
                // dict is copied into the request unchanged. Its entries are not checked here.
                req.dict = dict;
                ServiceProxy.startBackupAsync(req, new Action<startBackupCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback reports whether the start was accepted. Backup progress is not
                    // reported through this method.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_startBackupCompleted(object sender, startBackupCompletedEventArgs e)
        {
            (e.UserState as Action<startBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Cancels backup with an empty request. Nothing in the request identifies a particular
        /// backup.
        /// </summary>
        public void CancelBackup(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_cancelBackup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelBackup();
                ServiceProxy.cancelBackupAsync(req, new Action<cancelBackupCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_cancelBackupCompleted(object sender, cancelBackupCompletedEventArgs e)
        {
            (e.UserState as Action<cancelBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// This response carries its outcome in status rather than result. The callback's first
        /// argument is read from that field.
        /// </summary>
        public void GetRestoreFiles(string path, Action<ServiceResult, PropDict> callback)
        {
            // The key prefix getRestoreFiles keeps this lookup's retry entry apart from the
            // restore steps.
            var key = $"SystemSetting_getRestoreFiles_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getRestoreFiles();
                // path is forwarded unchanged and is the only request field.
                req.path = path;
                ServiceProxy.getRestoreFilesAsync(req, new Action<getRestoreFilesCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A null dictionary goes with the Error value when both attempts fail.
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // The outcome is read from e.Result.status, because this response type has no
                    // result field.
                    callback(e.Result.status, e.Result.dict);
                }));
            }, true);
        }
        private void ServiceProxy_getRestoreFilesCompleted(object sender, getRestoreFilesCompletedEventArgs e)
        {
            (e.UserState as Action<getRestoreFilesCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Starts a restore using the given props. The continue, skip and end steps are separate
        /// calls.
        /// </summary>
        public void StartRestore(PropDict props, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_startRestore_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new startRestore();
                // The request field is named props here, while StartBackup's is named dict.
                req.props = props;
                ServiceProxy.startRestoreAsync(req, new Action<startRestoreCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code comes back from starting the restore.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_startRestoreCompleted(object sender, startRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<startRestoreCompletedEventArgs>)(e);
        }

        /// <summary>
        /// skipAll is forwarded as given. The choice between skipping everything and skipping the
        /// current item is left to the service.
        /// </summary>
        public void SkipRestore(bool skipAll, Action<ServiceResult> callback)
        {
            // A single flag is sent. This method does not track which item is being skipped.
            var key = $"SystemSetting_skipRestore_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new skipRestore();
                // skipAll is copied unchanged into the request.
                req.skipAll = skipAll;
                ServiceProxy.skipRestoreAsync(req, new Action<skipRestoreCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_skipRestoreCompleted(object sender, skipRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<skipRestoreCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The cancel request is empty, like CancelBackup.
        /// </summary>
        public void CancelRestore(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_cancelRestore_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new cancelRestore();
                ServiceProxy.cancelRestoreAsync(req, new Action<cancelRestoreCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback gets the result code. Its completion handler is the public one
                    // right below.
                    callback(e.Result.result);
                }));
            }, true);
        }
        /// <summary>
        /// This handler is public, unlike its neighbours. It still only forwards to the userState
        /// lambda.
        /// </summary>
        public void ServiceProxy_cancelRestoreCompleted(object sender, cancelRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<cancelRestoreCompletedEventArgs>)(e);
        }

        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback)
        {
            // Reads the message-setting list with an empty request.
            Logger.Debug("calling GetMessageSettingList");

            var key = $"SystemSetting_getMessageSettingList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getMessageSettingList();
                ServiceProxy.getMessageSettingListAsync(req, new Action<getMessageSettingListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }

                    // The list comes from the response's msgsetList field.
                    callback(e.Result.result, e.Result.msgsetList);
                }));
            }, true);
        }
        private void ServiceProxy_getMessageSettingListCompleted(object sender, getMessageSettingListCompletedEventArgs e)
        {
            (e.UserState as Action<getMessageSettingListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The int passed to the callback is the service's nReason. After a failed retry the
        /// callback receives 0, which cannot be told apart from a reason value of 0.
        /// </summary>
        public void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback)
        {
            // select and bValue are forwarded as given. This method does not check select against
            // the list from GetMessageSettingList.
            Logger.Debug("calling SetMessageSettingList");

            var key = $"SystemSetting_setMessageSettingList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setMessageSettingList();
                // select is a uint chosen by the caller.
                req.select = select;
                req.bValue = bValue;
                ServiceProxy.setMessageSettingListAsync(req, new Action<setMessageSettingListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // 0 is the fallback reason when there is no response to read.
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The reason code is read from nReason and passed on as an int.
                    callback(e.Result.result, e.Result.nReason);
                }));
            }, true);
        }
        private void ServiceProxy_setMessageSettingListCompleted(object sender, setMessageSettingListCompletedEventArgs e)
        {
            (e.UserState as Action<setMessageSettingListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// After a failed retry the callback receives 0 as the mode. Callers must check the result
        /// before trusting the value.
        /// </summary>
        public void GetIotTrcMode(Action<ServiceResult, uint> callback)
        {
            // The debug line is written once per call, before the key is built.
            Logger.Debug("calling GetIotTrcMode");

            var key = $"SystemSetting_getIotTrcMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getIotTrcMode();
                ServiceProxy.getIotTrcModeAsync(req, new Action<getIotTrcModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The mode comes from trcMode as a uint.
                    callback(e.Result.result, e.Result.trcMode);
                }));
            }, true);
        }
        private void ServiceProxy_getIotTrcModeCompleted(object sender, getIotTrcModeCompletedEventArgs e)
        {
            (e.UserState as Action<getIotTrcModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Set* members in this group all return nReason as an int, with 0 after a final failure.
        /// </summary>
        public void SetIotTrcMode(uint nValue, Action<ServiceResult, int> callback)
        {
            // nValue is the only request field, and it is forwarded unchanged.
            Logger.Debug("calling SetIotTrcMode");

            var key = $"SystemSetting_setIotTrcMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setIotTrcMode();
                // If nValue were 2 and both attempts failed, the steps would be stop, Error log,
                // Info log, restart, then stop, Error log and callback(Error, 0), provided stop
                // reports retry as false the second time.
                req.nValue = nValue;
                ServiceProxy.setIotTrcModeAsync(req, new Action<setIotTrcModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // nReason is passed on from the response. A success result may still come with
                    // a non-zero reason, which the caller has to interpret.
                    callback(e.Result.result, e.Result.nReason);
                }));
            }, true);
        }
        private void ServiceProxy_setIotTrcModeCompleted(object sender, setIotTrcModeCompletedEventArgs e)
        {
            (e.UserState as Action<setIotTrcModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// checkMode is passed as a uint, with 0 on final failure.
        /// </summary>
        public void GetShipCheckMode(Action<ServiceResult, uint> callback)
        {
            // Reads the ship-check mode with an empty request.
            Logger.Debug("calling GetShipCheckMode");

            var key = $"SystemSetting_getShipCheckMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getShipCheckMode();
                ServiceProxy.getShipCheckModeAsync(req, new Action<getShipCheckModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The value is read from the response's checkMode field.
                    callback(e.Result.result, e.Result.checkMode);
                }));
            }, true);
        }
        private void ServiceProxy_getShipCheckModeCompleted(object sender, getShipCheckModeCompletedEventArgs e)
        {
            (e.UserState as Action<getShipCheckModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same shape as SetIotTrcMode, with the setShipCheckMode request and key prefix.
        /// </summary>
        public void SetShipCheckMode(uint nValue, Action<ServiceResult, int> callback)
        {
            Logger.Debug("calling SetShipCheckMode");

            var key = $"SystemSetting_setShipCheckMode_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setShipCheckMode();
                // nValue is copied unchanged, with no range check.
                req.nValue = nValue;
                ServiceProxy.setShipCheckModeAsync(req, new Action<setShipCheckModeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The int reported is the response's nReason.
                    callback(e.Result.result, e.Result.nReason);
                }));
            }, true);
        }
        private void ServiceProxy_setShipCheckModeCompleted(object sender, setShipCheckModeCompletedEventArgs e)
        {
            (e.UserState as Action<setShipCheckModeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// adjustNum is passed as a uint, with 0 on final failure.
        /// </summary>
        public void GetAdjustNumOfPrtCheck(Action<ServiceResult, uint> callback)
        {
            // Reads the adjustment number with an empty request.
            Logger.Debug("calling GetAdjustNumOfPrtCheck");

            var key = $"SystemSetting_getAdjustNumOfPrtCheck_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getAdjustNumOfPrtCheck();
                ServiceProxy.getAdjustNumOfPrtCheckAsync(req, new Action<getAdjustNumOfPrtCheckCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // The number comes from the response's adjustNum field.
                    callback(e.Result.result, e.Result.adjustNum);
                }));
            }, true);
        }
        private void ServiceProxy_getAdjustNumOfPrtCheckCompleted(object sender, getAdjustNumOfPrtCheckCompletedEventArgs e)
        {
            (e.UserState as Action<getAdjustNumOfPrtCheckCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a single uint setting and reports the service's nReason.
        /// </summary>
        public void SetAdjustNumOfPrtCheck(uint nValue, Action<ServiceResult, int> callback)
        {
            Logger.Debug("calling SetAdjustNumOfPrtCheck");

            var key = $"SystemSetting_setAdjustNumOfPrtCheck_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setAdjustNumOfPrtCheck();
                // nValue is forwarded unchanged, so zero is sent like any other value.
                req.nValue = nValue;
                ServiceProxy.setAdjustNumOfPrtCheckAsync(req, new Action<setAdjustNumOfPrtCheckCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    // Both the result code and nReason come straight from the response.
                    callback(e.Result.result, e.Result.nReason);
                }));
            }, true);
        }
        private void ServiceProxy_setAdjustNumOfPrtCheckCompleted(object sender, setAdjustNumOfPrtCheckCompletedEventArgs e)
        {
            (e.UserState as Action<setAdjustNumOfPrtCheckCompletedEventArgs>)(e);
        }

        /// <summary>
        /// On final failure the flag is reported as false, so a false value is only meaningful when
        /// the result is not Error.
        /// </summary>
        public void GetDetectingDischarge(Action<ServiceResult, bool> callback)
        {
            // Reads one boolean flag through an empty request.
            Logger.Debug("calling GetDetectingDischarge");

            var key = $"SystemSetting_getDetectingDischarge_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new getDetectingDischarge();
                ServiceProxy.getDetectingDischargeAsync(req, new Action<getDetectingDischargeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, false);
                        }
                        return;
                    }
                    // The response field is spelled detectDisCharge.
                    callback(e.Result.result, e.Result.detectDisCharge);
                }));
            }, true);
        }
        private void ServiceProxy_getDetectingDischargeCompleted(object sender, getDetectingDischargeCompletedEventArgs e)
        {
            (e.UserState as Action<getDetectingDischargeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The setter takes a bool, while the other setters in this group take a uint nValue.
        /// </summary>
        public void SetDetectingDischarge(bool bValue, Action<ServiceResult, int> callback)
        {
            Logger.Debug("calling SetDetectingDischarge");

            var key = $"SystemSetting_setDetectingDischarge_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new setDetectingDischarge();
                // bValue is copied into the request's bValue field unchanged.
                req.bValue = bValue;
                ServiceProxy.setDetectingDischargeAsync(req, new Action<setDetectingDischargeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // As with the other setters in this group, 0 stands in for nReason
                            // when no response could be read.
                            callback(ServiceResult.Error, 0);
                        }
                        return;
                    }
                    callback(e.Result.result, e.Result.nReason);
                }));
            }, true);
        }
        private void ServiceProxy_setDetectingDischargeCompleted(object sender, setDetectingDischargeCompletedEventArgs e)
        {
            (e.UserState as Action<setDetectingDischargeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The key has no SystemSetting_ prefix, unlike every other retryable call in this class.
        /// </summary>
        public void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<ServiceResult, bool, bool> callback)
        {
            // The debug line names the method, and it runs once per call, before the key is built.
            Logger.Debug("calling CheckDBCSLeadByteEx");

            // If cmdId were 3, the key would be CheckDBCSLeadByteEx_3. A log search for the prefix
            // SystemSetting_ therefore misses this call.
            var key = $"CheckDBCSLeadByteEx_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new CheckDBCSLeadByteEx();
                // The code page number and the name string are both forwarded unchanged.
                req.nCodePage = nCodePage;
                req.name = name;
                ServiceProxy.CheckDBCSLeadByteExAsync(req, new Action<CheckDBCSLeadByteExCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Both flags are false on final failure.
                            callback(ServiceResult.Error, false, false);
                        }
                        return;
                    }
                    // The callback order is result, then isDBCS, then the service's noSuport flag.
                    callback(e.Result.result, e.Result.isDBCS, e.Result.noSuport);
                }));
            }, true);
        }
        private void ServiceProxy_CheckDBCSLeadByteExCompleted(object sender, CheckDBCSLeadByteExCompletedEventArgs e)
        {
            (e.UserState as Action<CheckDBCSLeadByteExCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The certificate members delegate to the mock. The matching Completed handlers below are
        /// subscribed but are not reached through these methods.
        /// </summary>
        public void GetCertificateList(PropDict props, Action<ServiceResult, PropArray> callback)
        {
            // The props dictionary goes to the mock unchanged, with no key, logging or retry.
            Mock.GetCertificateList(props, callback);
        }
        private void ServiceProxy_getCertificateListCompleted(object sender, getCertificateListCompletedEventArgs e)
        {
            (e.UserState as Action<getCertificateListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Importing is handled by the mock. No proxy request is built.
        /// </summary>
        public void CertificatesImport(PropDict props, Action<ServiceResult> callback)
        {
            Mock.CertificatesImport(props, callback);
        }
        private void ServiceProxy_certificatesImportCompleted(object sender, certificatesImportCompletedEventArgs e)
        {
            (e.UserState as Action<certificatesImportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exporting is handled by the mock in the same way as importing.
        /// </summary>
        public void CertificatesExport(PropDict props, Action<ServiceResult> callback)
        {
            Mock.CertificatesExport(props, callback);
        }
        private void ServiceProxy_certificatesExportCompleted(object sender, certificatesExportCompletedEventArgs e)
        {
            (e.UserState as Action<certificatesExportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletion goes to the mock, and its callback reports only a result.
        /// </summary>
        public void CertificatesDelete(PropDict props, Action<ServiceResult> callback)
        {
            Mock.CertificatesDelete(props, callback);
        }
        private void ServiceProxy_certificatesDeleteCompleted(object sender, certificatesDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<certificatesDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The generated data arrives through the PropDict parameter of the callback, as the mock
        /// supplies it.
        /// </summary>
        public void CertificatesGenerate(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Mock.CertificatesGenerate(props, callback);
        }
        private void ServiceProxy_certificatesGenerateCompleted(object sender, certificatesGenerateCompletedEventArgs e)
        {
            (e.UserState as Action<certificatesGenerateCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Like CertificatesGenerate, the callback receives a result and a PropDict from the mock.
        /// </summary>
        public void CertificatesGenerateCsr(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Mock.CertificatesGenerateCsr(props, callback);
        }
        private void ServiceProxy_certificatesGenerateCsrCompleted(object sender, certificatesGenerateCsrCompletedEventArgs e)
        {
            (e.UserState as Action<certificatesGenerateCsrCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Continues a backup started by StartBackup. The request has no fields.
        /// </summary>
        public void ContinueBackup(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_continueBackup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new continueBackup();
                ServiceProxy.continueBackupAsync(req, new Action<continueBackupCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback reports whether the continue step was accepted.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_continueBackupCompleted(object sender, continueBackupCompletedEventArgs e)
        {
            (e.UserState as Action<continueBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// doCompress is the only request field, and it is forwarded as given.
        /// </summary>
        public void EndBackup(bool doCompress, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_endBackup_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new endBackup();
                // The captured doCompress is reused if the request is rebuilt for a retry.
                req.doCompress = doCompress;
                ServiceProxy.endBackupAsync(req, new Action<endBackupCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Only the result code comes back from ending the backup.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_endBackupCompleted(object sender, endBackupCompletedEventArgs e)
        {
            (e.UserState as Action<endBackupCompletedEventArgs>)(e);
        }

        /// <summary>
        /// fileName is the only field sent with the continue step of a restore.
        /// </summary>
        public void ContinueRestore(string fileName, Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_continueRestore_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new continueRestore();
                // fileName is copied unchanged. An empty name is not rejected here.
                req.fileName = fileName;
                ServiceProxy.continueRestoreAsync(req, new Action<continueRestoreCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // The callback reports the result code of the continue step.
                    callback(e.Result.result);
                }));
            }, true);
        }
        private void ServiceProxy_continueRestoreCompleted(object sender, continueRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<continueRestoreCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Ends a restore with an empty request, under its own key prefix.
        /// </summary>
        public void EndRestore(Action<ServiceResult> callback)
        {
            var key = $"SystemSetting_endRestore_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                var req = new endRestore();
                ServiceProxy.endRestoreAsync(req, new Action<endRestoreCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    // Success returns only the result code, which closes the restore sequence from
                    // the caller's side.
                    callback(e.Result.result);
                }));
            }, true);
        }
        /// <summary>
        /// Like the other handlers, this one has no logic of its own. The EndRestore lambda passed
        /// as user state does the stop, retry and callback work.
        /// </summary>
        private void ServiceProxy_endRestoreCompleted(object sender, endRestoreCompletedEventArgs e)
        {
            (e.UserState as Action<endRestoreCompletedEventArgs>)(e);
        }
    }
}
