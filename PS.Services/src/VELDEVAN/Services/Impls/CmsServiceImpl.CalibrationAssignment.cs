/*
 * Forwards calibration and color-management requests to a remote service proxy and reports each
 * outcome through a callback the caller supplies. Each public method builds a key from
 * RetryableServiceProxy.cmdId and registers a lambda with RetryableServiceProxy.start. Inside that
 * lambda it copies the caller's PropDict into a request object and issues the matching
 * ServiceProxy ...Async call. Every completion delegate first calls RetryableServiceProxy.stop. On
 * error it then either restarts the returned action under the same key or reports a failure value.
 * On success it passes the service's status and properties, or its single result, to the callback.
 * The private ...Completed handlers pull an Action out of the event's UserState and invoke it.
 */
using System;

using VELDEVAN.PrintService;
using VELDEVAN.Foundation;
using System.ServiceModel;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Invokes the Action&lt;getCalScanAdjustListCompletedEventArgs&gt; stored in UserState.
        /// Because of the as-cast, a UserState of any other type becomes null and Invoke then
        /// throws a NullReferenceException. Whatever starts this call must therefore store a
        /// delegate of exactly this type there.
        /// </summary>
        private void ServiceProxy_getCalScanAdjustListCompleted(object sender, getCalScanAdjustListCompletedEventArgs e)
        {
            (e.UserState as Action<getCalScanAdjustListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends reqInfo to the service as a getNotifyCalibrationMaster request. The callback
        /// receives either the service's status and props, or CmsResResult.Error with null props
        /// when the call fails and no retry is taken.
        /// </summary>
        public void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // The key is formatted once, from the cmdId value read at call time, and the closures
            // below capture it. So the first attempt, the stop call and any retry all use the same
            // key, even if cmdId has moved on by the time the completion arrives.
            String key = String.Format("CmsService_getNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            // The first attempt passes true as the last argument, and the retry below passes
            // false. That flag is the only difference between the two start calls in each method.
            RetryableServiceProxy.start(key, () =>
            {
                getNotifyCalibrationMaster args = new getNotifyCalibrationMaster();
                // This request carries the dictionary in initDict. Other requests in this class
                // use inData or dict, and each assignment has to match the field of its own
                // request type.
                args.initDict = reqInfo;
                ServiceProxy.getNotifyCalibrationMasterAsync(args, delegate (getNotifyCalibrationMasterCompletedEventArgs e)
                {
                    Action action;
                    // stop runs on every completion, success or failure, before anything else is
                    // inspected. It hands back canRetryIfNeeded and the action to restart, and
                    // both are used only on the error path.
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    // e.Result is read only after this check finds no error, so a faulted call
                    // never touches Result.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // When a retry is taken the callback is not called on this path. The
                        // caller hears nothing until a later completion reaches one of the
                        // callback lines.
                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // Failure without a retry reports CmsResResult.Error together with a null
                        // PropDict. Callbacks must therefore not assume the dictionary is present.
                        callback(CmsResResult.Error, null);
                        return;
                    }

                    // Success here only means the transport call completed. The status is passed
                    // through exactly as the service returned it and may itself be a failure code,
                    // so callers still have to inspect it.
                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Unwraps an Action&lt;getNotifyCalibrationMasterCompletedEventArgs&gt; from UserState and
        /// runs it. The delegate type matches the anonymous method GetNotifyCalibrationMaster
        /// passes to getNotifyCalibrationMasterAsync.
        /// </summary>
        private void ServiceProxy_getNotifyCalibrationMasterCompleted(object sender, getNotifyCalibrationMasterCompletedEventArgs e)
        {
            (e.UserState as Action<getNotifyCalibrationMasterCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same flow as GetNotifyCalibrationMaster, but it sends reqInfo as inData of a
        /// setNotifyCalibrationMaster request. Failure reports CmsResResult.Error with null props.
        /// </summary>
        public void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // The key prefix names the remote operation, so log lines from the retry path can be
            // matched to this call and its cmdId.
            String key = String.Format("CmsService_setNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                setNotifyCalibrationMaster args = new setNotifyCalibrationMaster();
                args.inData = reqInfo;
                ServiceProxy.setNotifyCalibrationMasterAsync(args, delegate (setNotifyCalibrationMasterCompletedEventArgs e)
                {
                    Action action;
                    // Called before the error check so the key's bookkeeping is released whether
                    // or not a retry follows.
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The captured key is reused, so the retry shares the original
                            // request's identity rather than taking a fresh cmdId.
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(CmsResResult.Error, null);
                        return;
                    }

                    // The service's props are forwarded as they are; no copy or validation is made
                    // here.
                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Expects UserState to hold an Action&lt;setNotifyCalibrationMasterCompletedEventArgs&gt;.
        /// Any other value makes the as-cast return null, and the Invoke then throws.
        /// </summary>
        private void ServiceProxy_setNotifyCalibrationMasterCompleted(object sender, setNotifyCalibrationMasterCompletedEventArgs e)
        {
            (e.UserState as Action<setNotifyCalibrationMasterCompletedEventArgs>).Invoke(e);
        }

        #region Cms Related

        /// <summary>
        /// Requests the calibration LUT information shown to the user. Unlike the notify methods,
        /// its outcome type is ResourceResult, so failure is reported as ResourceResult.Error with
        /// null props.
        /// </summary>
        public void GetUICalibLutInfo(PrintService.PropDict dict, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            // A debug trace is written before the key is built. It marks each call, including ones
            // whose completion later takes the retry path.
            Logger.Debug("calling getUICalibLutInfo");
            string key = string.Format("CmsService_getUICalibLutInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getUICalibLutInfo args = new getUICalibLutInfo();
                // The request field here is dict, not inData. Request types in this region use
                // dict while the tray and assignment ones use inData.
                args.dict = dict;
                ServiceProxy.getUICalibLutInfoAsync(args, delegate (getUICalibLutInfoCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarting with false lets RetryableServiceProxy tell the retry
                            // apart from the first attempt, which was started with true.
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // ResourceResult.Error and CmsResResult.Error are separate enum values. A
                        // caller that switches on the wrong enum type will not compile against
                        // this callback.
                        callback(ResourceResult.Error, null);
                        return;
                    }

                    // status and props come from the same response object, so they always describe
                    // one service reply.
                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Runs the Action&lt;getUICalibLutInfoCompletedEventArgs&gt; found in UserState. The cast
        /// must succeed, or Invoke fails on null.
        /// </summary>
        private void ServiceProxy_getUICalibLutInfoCompleted(object sender, getUICalibLutInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getUICalibLutInfoCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Asks the service to delete a user-interface calibration LUT file. The callback takes
        /// only a CmsResResult, because this response has a single result field rather than status
        /// plus props.
        /// </summary>
        public void DelUICalibLutFile(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            Logger.Debug("calling DelUICalibLutFile");
            string key = string.Format("CmsService_delUICalibLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                delUICalibLutFile args = new delUICalibLutFile();
                // The caller's PropDict is handed over as the request's dict, with no local
                // checks. An empty or null dictionary goes to the service as it is.
                args.dict = props;
                ServiceProxy.delUICalibLutFileAsync(args, delegate (delUICalibLutFileCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // With a one-argument callback, failure is signalled solely by
                        // CmsResResult.Error; there is no props value to null out.
                        callback(CmsResResult.Error);
                        return;
                    }

                    // e.Result.result is the service's own code and is passed through unchanged,
                    // including any failure code it reports.
                    callback(e.Result.result);
                    return;
                });
            }, true);
        }
        /// <summary>
        /// Unwraps and invokes the Action&lt;delUICalibLutFileCompletedEventArgs&gt; held in
        /// UserState.
        /// </summary>
        private void ServiceProxy_delUICalibLutFileCompleted(object sender, delUICalibLutFileCompletedEventArgs e)
        {
            (e.UserState as Action<delUICalibLutFileCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Deletes calibration LUT information through the service. Results are reported as a
        /// single ResourceResult: Error on an unretried failure, otherwise the service's result.
        /// </summary>
        public void DelCalibLutInfo(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling DelCalibLutInfo");
            string key = string.Format("CmsService_delCalibLutInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                delCalibLutInfo args = new delCalibLutInfo();
                // Like DelUICalibLutFile, it fills dict, but this method reports through
                // ResourceResult instead of CmsResResult.
                args.dict = props;
                ServiceProxy.delCalibLutInfoAsync(args, delegate (delCalibLutInfoCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // Reached only after the retry branch has been skipped, so a first failure
                        // may still be followed by a second attempt before this runs.
                        callback(ResourceResult.Error);
                        return;
                    }

                    callback(e.Result.result);
                    return;
                });
            }, true);
        }
        /// <summary>
        /// Invokes the Action&lt;delCalibLutInfoCompletedEventArgs&gt; from UserState. A missing or
        /// mistyped state object causes a NullReferenceException.
        /// </summary>
        private void ServiceProxy_delCalibLutInfoCompleted(object sender, delCalibLutInfoCompletedEventArgs e)
        {
            (e.UserState as Action<delCalibLutInfoCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Renames a calibration target via the service and reports a single ResourceResult.
        /// </summary>
        public void RenameCalTarget(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling RenameCalTarget");
            string key = string.Format("CmsService_renameCalTarget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                renameCalTarget args = new renameCalTarget();
                // The new and old names, or whatever identifies the target, travel inside props.
                // This method does not read or check any entry.
                args.dict = props;
                ServiceProxy.renameCalTargetAsync(args, delegate (renameCalTargetCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // An unretried transport failure becomes ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }

                    callback(e.Result.result);
                    return;
                });
            }, true);
        }
        /// <summary>
        /// Unwraps the Action&lt;renameCalTargetCompletedEventArgs&gt; from UserState and calls it.
        /// </summary>
        private void ServiceProxy_renameCalTargetCompleted(object sender, renameCalTargetCompletedEventArgs e)
        {
            (e.UserState as Action<renameCalTargetCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Cancels printing of a calibration chart. It uses the same one-argument CmsResResult
        /// callback shape as DelUICalibLutFile.
        /// </summary>
        public void CancelPrintCalibChart(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            Logger.Debug("calling CancelPrintCalibChart ");
            string key = string.Format("CmsService_cancelPrintCalibChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                cancelPrintCalibChart args = new cancelPrintCalibChart();
                args.dict = props;
                ServiceProxy.cancelPrintCalibChartAsync(args, delegate (cancelPrintCalibChartCompletedEventArgs e)
                {
                    Action action;
                    // stop must run here even for a cancel request, so the key registered by start
                    // does not stay active.
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // A cancel that fails without a retry still reports through the callback,
                        // as CmsResResult.Error, so callers learn it did not reach the service.
                        callback(CmsResResult.Error);
                        return;
                    }

                    callback(e.Result.result);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Runs the Action&lt;cancelPrintCalibChartCompletedEventArgs&gt; taken from UserState.
        /// </summary>
        private void ServiceProxy_cancelPrintCalibChartCompleted(object sender, cancelPrintCalibChartCompletedEventArgs e)
        {
            (e.UserState as Action<cancelPrintCalibChartCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches chart-print information and reports a ResourceResult with props. Its shape is
        /// the same as GetUICalibLutInfo.
        /// </summary>
        public void GetPrintCalibChartInfo(PrintService.PropDict dict, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling getPrintCalibChartInfo");
            string key = string.Format("CmsService_getPrintCalibChartInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getPrintCalibChartInfo args = new getPrintCalibChartInfo();
                // The caller's dictionary is sent as dict; the method itself reads no keys from
                // it.
                args.dict = dict;
                ServiceProxy.getPrintCalibChartInfoAsync(args, delegate (getPrintCalibChartInfoCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // props is null on this path, matching the other status-plus-props
                        // methods.
                        callback(ResourceResult.Error, null);
                        return;
                    }

                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Invokes the Action&lt;getPrintCalibChartInfoCompletedEventArgs&gt; stored in UserState.
        /// </summary>
        private void ServiceProxy_getPrintCalibChartInfoCompleted(object sender, getPrintCalibChartInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getPrintCalibChartInfoCompletedEventArgs>).Invoke(e);
        }

        #endregion


        #region SetColorCalibration

        /// <summary>
        /// Fetches initial data for the tray-setting step of color calibration. It returns
        /// CmsResResult with props, and its request field is inData.
        /// </summary>
        public void GetTraySettingInitData(PrintService.PropDict dict, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetTraySettingInitData");
            string key = string.Format("CmsService_getTraySettingInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getTraySettingInitData args = new getTraySettingInitData();
                // From this region on, requests use inData rather than dict, so this assignment
                // has to follow that field name.
                args.inData = dict;
                ServiceProxy.getTraySettingInitDataAsync(args, delegate (getTraySettingInitDataCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // The caller receives CmsResResult.Error and null props only after any
                        // permitted retry has been declined.
                        callback(CmsResResult.Error, null);
                        return;
                    }

                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Unwraps the Action&lt;getTraySettingInitDataCompletedEventArgs&gt; from UserState and
        /// runs it.
        /// </summary>
        private void ServiceProxy_getTraySettingInitDataCompleted(object sender, getTraySettingInitDataCompletedEventArgs e)
        {
            (e.UserState as Action<getTraySettingInitDataCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to restore a calibration LUT file. It uses the same
        /// CmsResResult-with-props callback and error handling as GetTraySettingInitData.
        /// </summary>
        public void RestoreCalibLutFile(PrintService.PropDict dict, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling RestoreCalibLutFile");
            string key = string.Format("CmsService_restoreCalibLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                restoreCalibLutFile args = new restoreCalibLutFile();
                args.inData = dict;
                ServiceProxy.restoreCalibLutFileAsync(args, delegate (restoreCalibLutFileCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry re-issues the request built from the same dict captured at
                            // call time. Changes the caller makes to that dictionary afterwards
                            // would be sent with it.
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        callback(CmsResResult.Error, null);
                        return;
                    }

                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Invokes the Action&lt;restoreCalibLutFileCompletedEventArgs&gt; carried in UserState.
        /// </summary>
        private void ServiceProxy_restoreCalibLutFileCompleted(object sender, restoreCalibLutFileCompletedEventArgs e)
        {
            (e.UserState as Action<restoreCalibLutFileCompletedEventArgs>).Invoke(e);
        }
        /// <summary>
        /// Starts printing a calibration chart. Unlike most methods here, it tells a timeout apart
        /// from other failures: CmsResResult.TimeOut versus CmsResResult.Error, both with null
        /// props.
        /// </summary>
        public void CalibPrintChartStart(PrintService.PropDict dict, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling CalibPrintChartStart");
            string key = string.Format("CmsService_calibPrintChartStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                calibPrintChartStart args = new calibPrintChartStart();
                args.inData = dict;
                ServiceProxy.calibPrintChartStartAsync(args, delegate (calibPrintChartStartCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    // Command time out limit
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // The timeout test comes after the retry branch, so a timeout is reported
                        // only when no retry is taken. For example, if the first attempt times out
                        // and canRetryIfNeeded is true, the call restarts and no callback fires.
                        // If that repeat times out and stop then yields false, the callback gets
                        // TimeOut. The is-check also matches subclasses of TimeoutException.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("CalibPrintChartStart error:TimeoutException)");
                            callback(CmsResResult.TimeOut, null);
                            return;
                        }

                        // Logs the error a second time, now with the key, so the failure can be
                        // tied to the cmdId that started it.
                        Logger.Error("CalibPrintChartStart error:{0}, key:{1})", e.Error, key);
                        callback(CmsResResult.Error, null);

                        return;
                    }

                    // Success forwards the service's status and props. A status such as TimeOut
                    // can also arrive here if the service itself reports it.
                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Runs the Action&lt;calibPrintChartStartCompletedEventArgs&gt; from UserState.
        /// </summary>
        private void ServiceProxy_calibPrintChartStartCompleted(object sender, calibPrintChartStartCompletedEventArgs e)
        {
            (e.UserState as Action<calibPrintChartStartCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Confirms the start of calibration printing. It follows the same timeout-aware flow as
        /// CalibPrintChartStart but reports ResourceResult values: TimeOut on a timeout, Error on
        /// any other unretried failure.
        /// </summary>
        public void ConfirmPrintCalibStart(PrintService.PropDict dict, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            Logger.Debug("calling ConfirmPrintCalibStart");
            string key = string.Format("CmsService_confirmPrintCalibStart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                confirmPrintCalibStart args = new confirmPrintCalibStart();
                args.inData = dict;
                ServiceProxy.confirmPrintCalibStartAsync(args, delegate (confirmPrintCalibStartCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    // Command time out limit
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // Exceptions other than TimeoutException and its subclasses fall through
                        // to the generic Error result below.
                        if (e.Error is TimeoutException)
                        {
                            Logger.Error("ConfirmPrintCalibStart error:TimeoutException)");
                            callback(ResourceResult.TimeOut, null);
                            return;
                        }

                        Logger.Error("ConfirmPrintCalibStart error:{0}, key:{1})", e.Error, key);
                        callback(ResourceResult.Error, null);

                        return;
                    }

                    // The service's own status and props are forwarded unchanged on success.
                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Unwraps and invokes the Action&lt;confirmPrintCalibStartCompletedEventArgs&gt; in
        /// UserState.
        /// </summary>
        private void ServiceProxy_confirmPrintCalibStartCompleted(object sender, confirmPrintCalibStartCompletedEventArgs e)
        {
            (e.UserState as Action<confirmPrintCalibStartCompletedEventArgs>).Invoke(e);
        }

        #endregion



        #region MeasurementRelated
        /// <summary>
        /// Saves a measured calibration target file through the service. It reports CmsResResult
        /// with props and has no timeout special case, so a timeout also becomes
        /// CmsResResult.Error.
        /// </summary>
        public void CalibSaveTargetFile(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            string key = string.Format("CmsService_calibSaveTargetFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                calibSaveTargetFile args = new calibSaveTargetFile();
                args.inData = reqInfo;
                ServiceProxy.calibSaveTargetFileAsync(args, delegate (calibSaveTargetFileCompletedEventArgs e)
                {
                    Action action;
                    // Releases the key before looking at the outcome, matching every other
                    // completion in this class.
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        // The failure is reported only after the retry option has been declined.
                        callback(CmsResResult.Error, null);
                        return;
                    }

                    callback(e.Result.status, e.Result.props);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Runs the Action&lt;calibSaveTargetFileCompletedEventArgs&gt; held in UserState.
        /// </summary>
        private void ServiceProxy_calibSaveTargetFileCompleted(object sender, calibSaveTargetFileCompletedEventArgs e)
        {
            (e.UserState as Action<calibSaveTargetFileCompletedEventArgs>).Invoke(e);
        }

        #endregion

        /// <summary>
        /// Assigns a calibration to a tray through the service. The single CmsResResult is either
        /// Error on an unretried failure or the service's result.
        /// </summary>
        public void AssignCalibToTray(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            string key = string.Format("CmsService_assignCalibToTray_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                assignCalibToTray args = new assignCalibToTray();
                // Which tray and which calibration are both carried inside props. This method only
                // forwards them as inData.
                args.inData = props;
                ServiceProxy.assignCalibToTrayAsync(args, delegate (assignCalibToTrayCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // No props accompany this callback, so Error alone marks the failure.
                        callback(CmsResResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                    return;
                });
            }, true);
        }
        /// <summary>
        /// Invokes the Action&lt;assignCalibToTrayCompletedEventArgs&gt; taken from UserState.
        /// </summary>
        private void ServiceProxy_assignCalibToTrayCompleted(object sender, assignCalibToTrayCompletedEventArgs e)
        {
            (e.UserState as Action<assignCalibToTrayCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Assigns a calibration to a single media entry. Its flow and callback shape match
        /// AssignCalibToTray.
        /// </summary>
        public void AssignCalibToMedia(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            string key = string.Format("CmsService_assignCalibToMedia_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                assignCalibToMedia args = new assignCalibToMedia();
                args.inData = props;
                ServiceProxy.assignCalibToMediaAsync(args, delegate (assignCalibToMediaCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        // Reported only when the failed call is not retried.
                        callback(CmsResResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Unwraps and runs the Action&lt;assignCalibToMediaCompletedEventArgs&gt; found in
        /// UserState.
        /// </summary>
        private void ServiceProxy_assignCalibToMediaCompleted(object sender, assignCalibToMediaCompletedEventArgs e)
        {
            (e.UserState as Action<assignCalibToMediaCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same flow as AssignCalibToMedia, for a list of media. The list travels inside props, and
        /// this method neither counts nor checks it, so an empty list is sent to the service as it
        /// is.
        /// </summary>
        public void AssignCalibToMediaList(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            string key = string.Format("CmsService_assignCalibToMediaList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                assignCalibToMediaList args = new assignCalibToMediaList();
                args.inData = props;
                ServiceProxy.assignCalibToMediaListAsync(args, delegate (assignCalibToMediaListCompletedEventArgs e)
                {
                    Action action;
                    RetryableServiceProxy.stop(key, out bool canRetryIfNeeded, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (canRetryIfNeeded)
                        {
                            // The log text labels the retry as a single one. Whether another retry
                            // may follow depends on the canRetryIfNeeded value the next stop call
                            // returns.
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }

                        callback(CmsResResult.Error);
                        return;
                    }
                    // One result code covers the whole list; the service returns nothing per item.
                    callback(e.Result.result);
                    return;
                });
            }, true);
        }

        /// <summary>
        /// Invokes the Action&lt;assignCalibToMediaListCompletedEventArgs&gt; stored in UserState.
        /// A missing or mistyped value makes Invoke throw on null.
        /// </summary>
        private void ServiceProxy_assignCalibToMediaListCompleted(object sender, assignCalibToMediaListCompletedEventArgs e)
        {
            (e.UserState as Action<assignCalibToMediaListCompletedEventArgs>).Invoke(e);
        }

    }
}
