/*
 * Wraps asynchronous calibration, calibration-schedule and CMYK target/profile calls on
 * ServiceProxy so that each reports to a caller-supplied callback and gets one more attempt after
 * an error. Each public method formats a retry key from an operation prefix and
 * RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start an action that issues the
 * matching ...Async call with a continuation lambda as its user state. The matching
 * ServiceProxy_...Completed handler takes that lambda back out of e.UserState and runs it. The
 * continuation first calls RetryableServiceProxy.stop for the same key, which says whether a retry
 * is allowed and hands back the action to rerun. On error it either restarts that action with
 * false or gives the caller an Error value with a null payload; on success it forwards the
 * service's values unchanged.
 */
using TalviTec.PPSP.Foundation;
using System;
using System.Windows;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Start cancelMakeCMYKDeviceLinkProfile
        /// </summary>
        /// <param name="paramDict">Operation instruction information</param>
        public void CancelMakeCMYKDeviceLinkProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            // Logs the request dictionary before sending; the other methods in this class log only
            // the operation name or nothing at all.
            Logger.Debug("calling CancelMakeCMYKDeviceLinkProfile: PropDict=%s", paramDict);

            // The key is formatted once and captured by both lambdas, so start, stop and any
            // restart all use one string; with cmdId 7 it reads
            // CmsService_cancelMakeCMYKDeviceLinkProfile_7. Two calls made while cmdId holds the
            // same value produce identical keys.
            string retryKey = string.Format("CmsService_cancelMakeCMYKDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            // The first start passes true; the only other start in this method is the restart in
            // the error branch, which passes false.
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The lambda goes in as the call's user-state argument, which is how
                // ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted finds it and runs it once
                // the call finishes.
                ServiceProxy.cancelMakeCMYKDeviceLinkProfileAsync(paramDict, (Action<PrintService.cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    Action retryProc;
                    // stop runs on every completion, success or failure, before anything else, and
                    // its two outputs drive the error branch below.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    // Only an exception reported by the async call takes this branch; a completed
                    // call whose result is a failure value goes to the success path.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // On this path the caller's callback is not invoked; the caller hears
                            // back only if the rerun action leads to a later completion.
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // Once no retry is allowed, the caller gets ResourceResult.Error in
                            // place of a service result.
                            callback(PrintService.ResourceResult.Error);
                        }
                        // Without this return, control would fall through and also invoke the
                        // callback with e.Result, so the caller could be answered twice.
                        return;
                    }
                    // The service's ResourceResult is passed through as is, so the caller must
                    // inspect it; a failure reported by the service is not treated as an error
                    // here.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Casts UserState back to the continuation stored by CancelMakeCMYKDeviceLinkProfile and
        /// invokes it with these args; if UserState is null or another type, the as-cast yields
        /// null and the invocation throws NullReferenceException.
        /// </summary>
        void ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted(object sender, PrintService.cancelMakeCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start CreateAdjustCMYKTarget
        /// </summary>
        /// <param name="paramDict">Operation instruction information</param>
        public void CreateAdjustCMYKTarget(PrintService.PropDict paramDict, Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            // Only the operation name is logged here, not the dictionary contents.
            Logger.Debug("calling CreateAdjustCMYKTarget");

            // With cmdId 12 this gives CmsService_createAdjustCMYKTarget_12; stop and any restart
            // below reuse this exact string.
            string retryKey = string.Format("CmsService_createAdjustCMYKTarget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The continuation is handed over as user state and runs from
                // ServiceProxy_createAdjustCMYKTargetCompleted.
                ServiceProxy.createAdjustCMYKTargetAsync(paramDict, (Action<PrintService.createAdjustCMYKTargetCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    Action retryProc;
                    // Called before the error check so it happens on both outcomes; canRetry and
                    // retryProc are read only in the error branch.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // The rerun uses the action returned by stop rather than rebuilding
                            // the call, and passes false where the first attempt passed true.
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // This callback takes the dictionary first and the status second, the
                            // reverse order of the list and lookup methods below; on failure the
                            // dictionary is null.
                            callback(null, PrintService.ResourceResult.Error);
                        }
                        return;
                    }
                    // Result dictionary from e.Result, status from e.status, both forwarded
                    // without inspection.
                    callback(e.Result, e.status);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored as user state by CreateAdjustCMYKTarget; a UserState that
        /// is not that Action type makes the as-cast null and the call throw.
        /// </summary>
        void ServiceProxy_createAdjustCMYKTargetCompleted(object sender, PrintService.createAdjustCMYKTargetCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.createAdjustCMYKTargetCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start CancelAdjustCMYKTarget
        /// </summary>
        /// <param name="paramDict">Operation instruction information</param>
        public void CancelAdjustCMYKTarget(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            // Logs just the name; the dictionary is sent unchanged as the request.
            Logger.Debug("calling CancelAdjustCMYKTarget");

            // One key per call; for cmdId 3 it is CmsService_cancelAdjustCMYKTarget_3.
            string retryKey = string.Format("CmsService_cancelAdjustCMYKTarget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.cancelAdjustCMYKTargetAsync(paramDict, (Action<PrintService.cancelAdjustCMYKTargetCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    Action retryProc;
                    // stop is called exactly once per completion, before branching, and supplies
                    // the retry decision.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // After this restart the method returns without telling the caller
                            // anything yet.
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // No retry left: the caller receives ResourceResult.Error and nothing
                            // else.
                            callback(PrintService.ResourceResult.Error);
                        }
                        return;
                    }
                    // The single ResourceResult from the service goes straight to the caller.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Invokes the continuation stored as user state by CancelAdjustCMYKTarget with these
        /// completion args.
        /// </summary>
        void ServiceProxy_cancelAdjustCMYKTargetCompleted(object sender, PrintService.cancelAdjustCMYKTargetCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.cancelAdjustCMYKTargetCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Start GetCalibFileList
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void GetCalibFileList(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            // Nothing is logged before the request; with cmdId 5 the key is
            // CmsService_getCalibFileList_5.
            string retryKey = string.Format("CmsService_getCalibFileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The PropDict is sent as is and the continuation travels as user state back to
                // ServiceProxy_getCalibFileListCompleted.
                ServiceProxy.getCalibFileListAsync(reqInfo, (Action<PrintService.getCalibFileListCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    // System.Action here is the same type as the unqualified Action used by the
                    // methods above.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // The false flag separates this restart from the first start call,
                            // which passed true.
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // On final failure the PropArray argument is null, so a caller that
                            // reads the list must check for null before using it.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                        return;
                    }
                    // Status comes first and the array second; the array is forwarded even when
                    // the status is not a success value.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetCalibFileList; any other UserState makes the
        /// invocation throw NullReferenceException.
        /// </summary>
        void ServiceProxy_getCalibFileListCompleted(object sender, PrintService.getCalibFileListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getCalibFileListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start GetCalibInitData
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void GetCalibInitData(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            // Key example: cmdId 9 gives CmsService_getCalibInitData_9.
            string retryKey = string.Format("CmsService_getCalibInitData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.getCalibInitDataAsync(reqInfo, (Action<PrintService.getCalibInitDataCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    // stop runs first on completion whatever the outcome, so the retry decision is
                    // made only after the call has finished.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // This method reports CmsResResult rather than ResourceResult, so its
                            // error value is CmsResResult.Error, paired with a null dictionary.
                            callback(PrintService.CmsResResult.Error, null);
                        }
                        return;
                    }
                    // Status from e.status and dictionary from e.Result are forwarded unchanged;
                    // the caller decides what a non-success status means.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetCalibInitData with these args.
        /// </summary>
        void ServiceProxy_getCalibInitDataCompleted(object sender, PrintService.getCalibInitDataCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getCalibInitDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start CalcUICalibLutPreCheck
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void CalcUICalibLutPreCheck(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            // The key is fixed for this call, so the restart reuses the same key as the first
            // attempt.
            string retryKey = string.Format("CmsService_calcUICalibLutPreCheck_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.calcUICalibLutPreCheckAsync(reqInfo, (Action<PrintService.calcUICalibLutPreCheckCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    // The retry decision comes from stop; this method keeps no retry count of its
                    // own.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // The error value is ResourceResult.Error, paired with a null
                            // dictionary.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                        return;
                    }
                    // On success the status comes first and the dictionary second, matching
                    // GetCalibInitData's order though with ResourceResult in place of
                    // CmsResResult.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by CalcUICalibLutPreCheck; this handler adds nothing beyond
        /// the cast and the call.
        /// </summary>
        void ServiceProxy_calcUICalibLutPreCheckCompleted(object sender, PrintService.calcUICalibLutPreCheckCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.calcUICalibLutPreCheckCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start CalibStartCalc
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void CalibStartCalc(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
             // With cmdId 4 the key is CmsService_calibStartCalc_4, shared by start, stop and any
             // restart.
             string retryKey = string.Format("CmsService_calibStartCalc_{0}", RetryableServiceProxy.cmdId);
             RetryableServiceProxy.start(retryKey, () =>
             {
                 ServiceProxy.calibStartCalcAsync(reqInfo, (Action<PrintService.calibStartCalcCompletedEventArgs>)(e =>
                 {
                     bool canRetry;
                     System.Action retryProc;
                     // Reading canRetry here, before the Error test, means a successful completion
                     // also consumes the stop call for this key.
                     RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                     if (e.Error != null)
                     {
                         Logger.Error(e.Error.ToString());
                         if (canRetry)
                         {
                             Logger.Info("{0} retry(only once)", retryKey);
                             // This restart reruns the action stop hands back; the caller's
                             // callback is left for that rerun's completion.
                             RetryableServiceProxy.start(retryKey, retryProc, false);
                         }
                         else
                         {
                             // ResourceResult.Error with a null dictionary is the only failure
                             // report the caller sees.
                             callback(PrintService.ResourceResult.Error, null);
                         }
                         return;
                     }
                     // Status and result dictionary are forwarded as received.
                     callback(e.status, e.Result);
                 }));
             }, true);
        }
        /// <summary>
        /// Runs the continuation stored by CalibStartCalc.
        /// </summary>
        void ServiceProxy_calibStartCalcCompleted(object sender, PrintService.calibStartCalcCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.calibStartCalcCompletedEventArgs>)(e);
        }

        /// <summary>
        /// settings unsignaled ScheduleCalib
        /// </summary>
        /// <param name="props">Request value(PropDict for each request)</param>
        public void StopCalibSchedule(PrintService.PropDict props, Action<PrintService.ServiceResult> callback)
        {
            // The schedule calls report a ServiceResult, a third result type besides
            // ResourceResult and CmsResResult.
            string retryKey = string.Format("CmsService_stopCalibSchedule_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                // The props dictionary is the whole request; the continuation rides along as user
                // state for ServiceProxy_stopCalibScheduleCompleted.
                ServiceProxy.stopCalibScheduleAsync(props,
                (Action<PrintService.stopCalibScheduleCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // Final failure maps to ServiceResult.Error; there is no payload
                            // argument to null out.
                            callback(PrintService.ServiceResult.Error);
                        }
                        return;
                    }
                    // The ServiceResult from the service is passed on unchanged.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by StopCalibSchedule; a mismatched UserState type makes the
        /// as-cast return null.
        /// </summary>
        void ServiceProxy_stopCalibScheduleCompleted(object sender, PrintService.stopCalibScheduleCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.stopCalibScheduleCompletedEventArgs>)(e);
        }

        /// <summary>
        /// settings signaled ScheduleCalib
        /// </summary>
        /// <param name="props">Request value(PropDict for each request)</param>
        public void StartCalibSchedule(PrintService.PropDict props, Action<PrintService.ServiceResult> callback)
        {
            // With cmdId 8 this yields CmsService_startCalibSchedule_8.
            string retryKey = string.Format("CmsService_startCalibSchedule_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.startCalibScheduleAsync(props, (Action<PrintService.startCalibScheduleCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            // This restart passes false, the first start in this method passed
                            // true.
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // With no retry left, the caller gets ServiceResult.Error.
                            callback(PrintService.ServiceResult.Error);
                        }
                        return;
                    }
                    // On success only e.Result is forwarded; this completion type provides no
                    // separate status here.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by StartCalibSchedule.
        /// </summary>
        void ServiceProxy_startCalibScheduleCompleted(object sender, PrintService.startCalibScheduleCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.startCalibScheduleCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start calibSaveLutFile
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void CalibSaveLutFile(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            // The key follows the same pattern: prefix CmsService_calibSaveLutFile_ followed by
            // cmdId.
            string retryKey = string.Format("CmsService_calibSaveLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.calibSaveLutFileAsync(reqInfo, (Action<PrintService.calibSaveLutFileCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // CmsResResult.Error and a null dictionary are sent when the error
                            // cannot be retried.
                            callback(PrintService.CmsResResult.Error, null);
                        }
                        return;
                    }
                    // Status first, dictionary second, both taken straight from the completion
                    // args.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by CalibSaveLutFile with these args.
        /// </summary>
        void ServiceProxy_calibSaveLutFileCompleted(object sender, PrintService.calibSaveLutFileCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.calibSaveLutFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start getCalTargetList
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void GetCalTargetList(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            // With cmdId 2 the key is CmsService_getCalTargetList_2.
            string retryKey = string.Format("CmsService_getCalTargetList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.getCalTargetListAsync(reqInfo, (Action<PrintService.getCalTargetListCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // The PropArray is null on failure; callers must not iterate it
                            // without a null check.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                        return;
                    }
                    // Status and array are forwarded together even if the status reports a
                    // problem.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetCalTargetList.
        /// </summary>
        void ServiceProxy_getCalTargetListCompleted(object sender, PrintService.getCalTargetListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getCalTargetListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start delUICalibTargetFile
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void DelUICalibTargetFile(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult> callback)
        {
            // The key uses the delUICalibTargetFile prefix and the current cmdId.
            string retryKey = string.Format("CmsService_delUICalibTargetFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.delUICalibTargetFileAsync(reqInfo, (Action<PrintService.delUICalibTargetFileCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // The only failure report is CmsResResult.Error.
                            callback(PrintService.CmsResResult.Error);
                        }
                        return;
                    }
                    // The CmsResResult from e.Result is the whole answer; there is no payload.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by DelUICalibTargetFile.
        /// </summary>
        void ServiceProxy_delUICalibTargetFileCompleted(object sender, PrintService.delUICalibTargetFileCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.delUICalibTargetFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start delUICalibScanAdjustFile
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void DelUICalibScanAdjustFile(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult> callback)
        {
            // Unlike DelUICalibTargetFile, this delete reports a ResourceResult; the key ends with
            // the current cmdId.
            string retryKey = string.Format("CmsService_delUICalibScanAdjustFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.delUICalibScanAdjustFileAsync(reqInfo, (Action<PrintService.delUICalibScanAdjustFileCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // ResourceResult.Error is sent only once stop disallows another
                            // attempt.
                            callback(PrintService.ResourceResult.Error);
                        }
                        return;
                    }
                    // The service's ResourceResult is forwarded without checking.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by DelUICalibScanAdjustFile.
        /// </summary>
        void ServiceProxy_delUICalibScanAdjustFileCompleted(object sender, PrintService.delUICalibScanAdjustFileCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.delUICalibScanAdjustFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start getCalScanAdjustList
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void GetCalScanAdjustList(PrintService.PropDict reqInfo, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            // With cmdId 6 the key is CmsService_getCalScanAdjustList_6.
            string retryKey = string.Format("CmsService_getCalScanAdjustList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.getCalScanAdjustListAsync(reqInfo, (Action<PrintService.getCalScanAdjustListCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // ResourceResult.Error with a null PropArray, so the caller must check
                            // for null.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                        return;
                    }
                    // The array from e.Result follows the status from e.status.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetCalScanAdjustList.
        /// </summary>
        void ServiceProxy_getCalScanAdjustListCompleted(object sender, PrintService.getCalScanAdjustListCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getCalScanAdjustListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start getNotifyCalibrationMaster
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void GetNotifyCalibrationMaster(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            // The getter and setter for the calibration master below both report CmsResResult
            // along with a dictionary.
            string retryKey = string.Format("CmsService_getNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.getNotifyCalibrationMasterAsync(reqInfo, (Action<PrintService.getNotifyCalibrationMasterCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // Final failure gives CmsResResult.Error and a null dictionary.
                            callback(PrintService.CmsResResult.Error, null);
                        }
                        return;
                    }
                    // Forwards the service's status and dictionary unchanged.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetNotifyCalibrationMaster.
        /// </summary>
        void ServiceProxy_getNotifyCalibrationMasterCompleted(object sender, PrintService.getNotifyCalibrationMasterCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getNotifyCalibrationMasterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start setNotifyCalibrationMaster
        /// </summary>
        /// <param name="reqInfo">Request value(PropDict for each request)</param>
        public void SetNotifyCalibrationMaster(PrintService.PropDict reqInfo, Action<PrintService.CmsResResult, PrintService.PropDict> callback)
        {
            // The set call builds its key from its own prefix, so it never shares a key with the
            // get call for the same cmdId.
            string retryKey = string.Format("CmsService_setNotifyCalibrationMaster_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.setNotifyCalibrationMasterAsync(reqInfo, (Action<PrintService.setNotifyCalibrationMasterCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    System.Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // CmsResResult.Error and a null dictionary once no retry is allowed.
                            callback(PrintService.CmsResResult.Error, null);
                        }
                        return;
                    }
                    // Any dictionary the service returns goes back to the caller alongside the
                    // status.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by SetNotifyCalibrationMaster.
        /// </summary>
        void ServiceProxy_setNotifyCalibrationMasterCompleted(object sender, PrintService.setNotifyCalibrationMasterCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.setNotifyCalibrationMasterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start GetUICalibLutInfo
        /// </summary>
        public void GetUICalibLutInfo(PrintService.PropDict dict, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            // Logs the operation name only, not the request dictionary.
            Logger.Debug("calling getUICalibLutInfo");

            // With cmdId 11 the key is CmsService_getUICalibLutInfo_11.
            string retryKey = string.Format("CmsService_getUICalibLutInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.getUICalibLutInfoAsync(dict, (Action<PrintService.getUICalibLutInfoCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    Action retryProc;
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // On final failure the caller gets ResourceResult.Error and a null
                            // dictionary.
                            callback(PrintService.ResourceResult.Error, null);
                        }
                        return;
                    }
                    // Status and LUT info dictionary are forwarded as received.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by GetUICalibLutInfo.
        /// </summary>
        void ServiceProxy_getUICalibLutInfoCompleted(object sender, PrintService.getUICalibLutInfoCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.getUICalibLutInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Start DelUICalibLutFile
        /// </summary>
        public void DelUICalibLutFile(PrintService.PropDict props, Action<PrintService.CmsResResult> callback)
        {
            // Logs the name before the request is sent.
            Logger.Debug("calling DelUICalibLutFile");

            // The key pairs the delUICalibLutFile prefix with cmdId.
            string retryKey = string.Format("CmsService_delUICalibLutFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryKey, () =>
            {
                ServiceProxy.delUICalibLutFileAsync(props,
                (Action<PrintService.delUICalibLutFileCompletedEventArgs>)(e =>
                {
                    bool canRetry;
                    Action retryProc;
                    // stop is called first on every completion and gives the retry flag and the
                    // rerun action.
                    RetryableServiceProxy.stop(retryKey, out canRetry, out retryProc);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", retryKey);
                            RetryableServiceProxy.start(retryKey, retryProc, false);
                        }
                        else
                        {
                            // CmsResResult.Error is the sole failure report; no payload is
                            // involved.
                            callback(PrintService.CmsResResult.Error);
                        }
                        return;
                    }
                    // The service's CmsResResult is passed straight through.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// Runs the continuation stored by DelUICalibLutFile; a UserState of any other type makes
        /// the invocation throw NullReferenceException.
        /// </summary>
        void ServiceProxy_delUICalibLutFileCompleted(object sender, PrintService.delUICalibLutFileCompletedEventArgs e)
        {
            (e.UserState as Action<PrintService.delUICalibLutFileCompletedEventArgs>)(e);
        }
    }
}
