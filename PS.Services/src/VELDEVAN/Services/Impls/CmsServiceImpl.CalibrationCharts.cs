/*
 * Forwards the calibration requests of the CMS service to the print service asynchronously: ILS,
 * ACQS and platen chart printing with their cancel and end steps, colorant concentration,
 * scan-adjust files, and scan, target and chart attributes. Each public method builds a key from
 * the operation name and RetryableServiceProxy.cmdId and hands a task lambda to
 * RetryableServiceProxy.start. That lambda wraps the caller's PropDict in a request object and
 * calls the matching ServiceProxy ...Async method with a completion Action. On completion the
 * Action calls RetryableServiceProxy.stop for the same key, then re-starts the returned task,
 * reports an error value, or passes the response's values to the caller's callback. The private
 * ...Completed handlers run the Action carried in the event's UserState, which has the same type
 * each ...Async call is given.
 */
namespace VELDEVAN.Services.Impls
{
    using System;
    using VELDEVAN.Foundation;
    using VELDEVAN.PrintService;

    /// <summary>
    /// CmsService interface implementation
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region "Calib ILS Chart"

        /// <summary>
        /// CalibILSPrintChartStart
        /// </summary>
        /// <param name="dict">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CalibILSPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            // Entry is logged before the key exists; of the public methods here, only the three
            // chart-start methods and GetUICalibScanAdjustFileList write a debug line like this.
            Logger.Debug("calling CalibILSPrintChartStart");

            // The key joins the operation name with cmdId as read at this moment, so with cmdId 12
            // it is "CmsService_calibILSPrintChartStart_12"; the completion Action captures this
            // same string, so stop and any re-start address the entry opened here.
            string key = string.Format("CmsService_{0}_{1}", "calibILSPrintChartStart", RetryableServiceProxy.cmdId);
            // The request is built and sent only when this lambda runs, and start receives the
            // lambda together with true; the re-start after a failed attempt passes false instead.
            RetryableServiceProxy.start(key,
                () =>
                {
                    // A new request object is created each time the lambda runs, so a re-run sends
                    // a new request holding the same dict the caller passed.
                    var service = new VELDEVAN.PrintService.calibILSPrintChartStart();
                    service.inData = dict;
                    // The Action given as the second argument is the continuation for this
                    // attempt; it has the event-args type that
                    // ServiceProxy_calibILSPrintChartStartCompleted expects to find in UserState.
                    ServiceProxy.calibILSPrintChartStartAsync(service, new Action<VELDEVAN.PrintService.calibILSPrintChartStartCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop runs on every completion before any branch, whether the call failed
                        // or succeeded; its out values, the retry flag and the task to re-run,
                        // drive the error path below.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        // e.Result is read only when e.Error is null, so every failure takes this
                        // branch before any response value is touched.
                        if (e.Error != null)
                        {
                            // The full exception text is logged before choosing between retry and
                            // report, so a failure that is retried still leaves a trace.
                            Logger.Error(e.Error.ToString());
                            // Retry is checked before the exception type, so a TimeoutException on
                            // an attempt that stop marks as retryable is re-run instead of
                            // reported; TimeOut is reported only when retry is false.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The task from stop is restarted under the same key with false,
                                // and the method returns without calling callback, so the caller
                                // receives only the outcome of the re-run.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else if (e.Error is System.TimeoutException)
                            {
                                // A timeout is reported as CmsResResult.TimeOut with null props,
                                // which lets the caller tell it apart from other failures; the
                                // callback has to cope with a null PropDict.
                                Logger.Error("CalibILSPrintChartStart error:TimeoutException)");
                                callback(CmsResResult.TimeOut, null);
                                return;
                            }
                            else
                            {
                                // Any other exception becomes CmsResResult.Error, again with null
                                // props, after a second log line that includes the key.
                                Logger.Error("CalibILSPrintChartStart error:{0}, key:{1})", e.Error, key);
                                callback(CmsResResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // On success the response's status and props reach the caller
                            // unchanged; no status values are mapped here.
                            callback(e.Result.status, e.Result.props);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// UserState must hold an Action of exactly this event-args type: the as-cast yields null
        /// for any other object, and invoking null throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_calibILSPrintChartStartCompleted(object sender, VELDEVAN.PrintService.calibILSPrintChartStartCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.calibILSPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// CancelCalibILS
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // No entry log here; the key follows the same pattern, for example
            // "CmsService_cancelCalibILS_3" when cmdId is 3, and is captured for stop and
            // re-start.
            string key = string.Format("CmsService_{0}_{1}", "cancelCalibILS", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    // Built inside the lambda, so a re-run after an error sends a new
                    // cancelCalibILS request with the same props.
                    var service = new VELDEVAN.PrintService.cancelCalibILS();
                    service.inData = props;

                    // The continuation passed here has the type that
                    // ServiceProxy_cancelCalibILSCompleted casts UserState to.
                    ServiceProxy.cancelCalibILSAsync(service, new Action<VELDEVAN.PrintService.cancelCalibILSCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // The key is settled before the result is examined; retry and taskAction
                        // come from the proxy, not from the kind of error.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // Cancel has no timeout branch: once retry is false, a
                            // TimeoutException and every other exception alike end as
                            // CmsResResult.Error.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Re-run without notifying the caller; callback fires later from
                                // the re-run's own completion.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // The callback takes only a result code, so a failure carries
                                // nothing beyond Error; the exception text exists only in the log.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // Cancel reads the response's result field, not status, and passes it
                            // on unchanged.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Same precondition as the other handlers: a UserState of another type makes the cast null
        /// and the call throw.
        /// </summary>
        private void ServiceProxy_cancelCalibILSCompleted(object sender, VELDEVAN.PrintService.cancelCalibILSCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.cancelCalibILSCompletedEventArgs>)(e);
        }

        /// <summary>
        /// EndCalibILS
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            // End follows the cancel pattern; with cmdId 4 the key is "CmsService_endCalibILS_4".
            string key = string.Format("CmsService_{0}_{1}", "endCalibILS", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    // Each run of the lambda, first attempt or re-run, builds its own endCalibILS
                    // request from props.
                    var service = new VELDEVAN.PrintService.endCalibILS();
                    service.inData = props;

                    // The continuation type matches the cast of UserState in
                    // ServiceProxy_endCalibILSCompleted.
                    ServiceProxy.endCalibILSAsync(service, new Action<VELDEVAN.PrintService.endCalibILSCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop is called before any branch, so the retry decision for this key is
                        // taken once per completion.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // When stop allows a retry, the error is logged but not reported;
                            // otherwise the caller gets Error.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // End makes no timeout distinction either; every failure that is
                                // not retried becomes CmsResResult.Error.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The response's result field is the only value returned on success.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Takes the continuation out of UserState and runs it with these event args.
        /// </summary>
        private void ServiceProxy_endCalibILSCompleted(object sender, VELDEVAN.PrintService.endCalibILSCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.endCalibILSCompletedEventArgs>)(e);
        }
        #endregion

        #region "Calib Scanner&Printer Chart(ACQS)"
        /// <summary>
        /// CalibACQSPrintChartStart
        /// </summary>
        /// <param name="dict">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CalibACQSPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            // The ACQS chart start follows the ILS one step for step: entry log, key, start with
            // true, and the same three-way error handling.
            Logger.Debug("calling CalibACQSPrintChartStart");

            // Example key: "CmsService_calibACQSPrintChartStart_12" when cmdId is 12.
            string key = string.Format("CmsService_{0}_{1}", "calibACQSPrintChartStart", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    // The request is rebuilt on each run, so a re-run carries the same dict in a
                    // new calibACQSPrintChartStart object.
                    var service = new VELDEVAN.PrintService.calibACQSPrintChartStart();
                    service.inData = dict;
                    // The continuation is typed for
                    // ServiceProxy_calibACQSPrintChartStartCompleted.
                    ServiceProxy.calibACQSPrintChartStartAsync(service, new Action<VELDEVAN.PrintService.calibACQSPrintChartStartCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop is consulted first, so retry eligibility is known before the error
                        // type is checked.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // As in the ILS start, retry takes precedence over the timeout check,
                            // so a timeout on a retryable attempt is re-run without the caller
                            // seeing it.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Re-started with false under the same key; callback is left for
                                // the re-run's completion.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else if (e.Error is System.TimeoutException)
                            {
                                // A timeout that is not retried becomes CmsResResult.TimeOut with
                                // null props.
                                Logger.Error("CalibACQSPrintChartStart error:TimeoutException)");
                                callback(CmsResResult.TimeOut, null);
                                return;
                            }
                            else
                            {
                                // Other exceptions become CmsResResult.Error with null props; the
                                // key in the message links this line to the start and stop of the
                                // same attempt.
                                Logger.Error("CalibACQSPrintChartStart error:{0}, key:{1})", e.Error, key);
                                callback(CmsResResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // status and props pass through unchanged.
                            callback(e.Result.status, e.Result.props);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Runs the Action stored in UserState; a UserState of another type makes the cast null and
        /// the call throw.
        /// </summary>
        private void ServiceProxy_calibACQSPrintChartStartCompleted(object sender, VELDEVAN.PrintService.calibACQSPrintChartStartCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.calibACQSPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// CancelCalibACQS
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // With cmdId 3 the key is "CmsService_cancelCalibACQS_3"; no entry log is written.
            string key = string.Format("CmsService_{0}_{1}", "cancelCalibACQS", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.cancelCalibACQS();
                    service.inData = props;

                    // The continuation has the event-args type read back by
                    // ServiceProxy_cancelCalibACQSCompleted.
                    ServiceProxy.cancelCalibACQSAsync(service, new Action<VELDEVAN.PrintService.cancelCalibACQSCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop comes before any check of e.Error, so both outcomes settle the key.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarting returns at once, so a retried failure never reaches
                                // callback directly.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // No timeout branch: every failure that is not retried ends as
                                // CmsResResult.Error.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The result field of the response is passed on as is.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Unwraps and runs the continuation from UserState.
        /// </summary>
        private void ServiceProxy_cancelCalibACQSCompleted(object sender, VELDEVAN.PrintService.cancelCalibACQSCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.cancelCalibACQSCompletedEventArgs>)(e);
        }

        /// <summary>
        /// EndCalibACQS
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            // End for ACQS mirrors the ILS end; with cmdId 4 the key is
            // "CmsService_endCalibACQS_4".
            string key = string.Format("CmsService_{0}_{1}", "endCalibACQS", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.endCalibACQS();
                    service.inData = props;

                    // The continuation matches the cast in ServiceProxy_endCalibACQSCompleted.
                    ServiceProxy.endCalibACQSAsync(service, new Action<VELDEVAN.PrintService.endCalibACQSCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // retry and taskAction are read from the proxy for this key before the
                        // outcome is examined.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The re-run starts with false; the caller waits for its
                                // completion instead of this one.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Every failure that is not retried, timeouts included, becomes
                                // CmsResResult.Error.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // Only the result field is forwarded on success.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Same UserState requirement as the other handlers.
        /// </summary>
        private void ServiceProxy_endCalibACQSCompleted(object sender, VELDEVAN.PrintService.endCalibACQSCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.endCalibACQSCompletedEventArgs>)(e);
        }
        #endregion

        #region "Calib Colorant group concentration"

        /// <summary>
        /// setCalibConcentration
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void SetCalibConcentration(PropDict props, Action<ResourceResult> callback)
        {
            // With cmdId 5 the key is "CmsService_setCalibConcentration_5"; the shape matches the
            // cancel and end methods.
            string key = string.Format("CmsService_{0}_{1}", "setCalibConcentration", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.setCalibConcentration();
                    service.inData = props;

                    // The continuation has the type cast in
                    // ServiceProxy_setCalibConcentrationCompleted.
                    ServiceProxy.setCalibConcentrationAsync(service, new Action<VELDEVAN.PrintService.setCalibConcentrationCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop runs first, so both the retry path and the report path see the same
                        // retry decision.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retried once more under the same key with false; no callback for
                                // this attempt.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // This operation reports a ResourceResult rather than a
                                // CmsResResult, so its failure value is ResourceResult.Error.
                                callback(ResourceResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The response's result field is passed through as the ResourceResult.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Runs the continuation held in UserState.
        /// </summary>
        private void ServiceProxy_setCalibConcentrationCompleted(object sender, VELDEVAN.PrintService.setCalibConcentrationCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.setCalibConcentrationCompletedEventArgs>)(e);
        }

        #endregion

        #region "Calib UI Scan"

        /// <summary>
        /// getUICalibScanAdjustFileList
        /// </summary>
        /// <param name="dict">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void GetUICalibScanAdjustFileList(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            // Entry is logged, as in the chart-start methods.
            Logger.Debug("calling GetUICalibScanAdjustFileList");

            // With cmdId 6 the key is "CmsService_getUICalibScanAdjustFileList_6".
            string key = string.Format("CmsService_{0}_{1}", "getUICalibScanAdjustFileList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.getUICalibScanAdjustFileList();
                    service.inData = dict;
                    // The continuation has the type cast in
                    // ServiceProxy_getUICalibScanAdjustFileListCompleted.
                    ServiceProxy.getUICalibScanAdjustFileListAsync(service, new Action<VELDEVAN.PrintService.getUICalibScanAdjustFileListCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // stop settles the key before either branch runs.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The re-run uses the task from stop with false and suppresses the
                                // callback for this attempt.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Unlike the chart-start methods, this has no timeout branch:
                                // every failure that is not retried becomes CmsResResult.Error
                                // with null props.
                                callback(CmsResResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // On success status and props are forwarded unchanged.
                            callback(e.Result.status, e.Result.props);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Takes the continuation out of UserState and calls it.
        /// </summary>
        private void ServiceProxy_getUICalibScanAdjustFileListCompleted(object sender, VELDEVAN.PrintService.getUICalibScanAdjustFileListCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.getUICalibScanAdjustFileListCompletedEventArgs>)(e);
        }
        #endregion

        #region "Calib Platen"

        /// <summary>
        /// CalibPlatenPrintChartStart
        /// </summary>
        /// <param name="dict">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CalibPlatenPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            // The platen chart start uses the same flow as the ILS and ACQS starts, including the
            // TimeOut branch.
            Logger.Debug("calling CalibPlatenPrintChartStart");

            // With cmdId 12 the key is "CmsService_calibPlatenPrintChartStart_12".
            string key = string.Format("CmsService_{0}_{1}", "calibPlatenPrintChartStart", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.calibPlatenPrintChartStart();
                    service.inData = dict;
                    // The continuation has the type cast in
                    // ServiceProxy_calibPlatenPrintChartStartCompleted.
                    ServiceProxy.calibPlatenPrintChartStartAsync(service, new Action<VELDEVAN.PrintService.calibPlatenPrintChartStartCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // Called on every completion before the error is examined.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // Retry wins over the timeout check, so TimeOut is only reported from
                            // an attempt that stop did not mark as retryable.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else if (e.Error is System.TimeoutException)
                            {
                                Logger.Error("CalibPlatenPrintChartStart error:TimeoutException)");
                                // A timeout that is not retried yields CmsResResult.TimeOut with
                                // null props.
                                callback(CmsResResult.TimeOut, null);
                                return;
                            }
                            else
                            {
                                Logger.Error("CalibPlatenPrintChartStart error:{0}, key:{1})", e.Error, key);
                                // Any other failure yields CmsResResult.Error with null props,
                                // logged with the key.
                                callback(CmsResResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // status and props from the response go to the caller untouched.
                            callback(e.Result.status, e.Result.props);
                            return;
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Runs the stored continuation; another UserState type would make the cast null.
        /// </summary>
        private void ServiceProxy_calibPlatenPrintChartStartCompleted(object sender, VELDEVAN.PrintService.calibPlatenPrintChartStartCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.calibPlatenPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// CancelCalibPlaten
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // With cmdId 3 the key is "CmsService_cancelCalibPlaten_3".
            string key = string.Format("CmsService_{0}_{1}", "cancelCalibPlaten", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.cancelCalibPlaten();
                    service.inData = props;

                    // The continuation matches the cast in
                    // ServiceProxy_cancelCalibPlatenCompleted.
                    ServiceProxy.cancelCalibPlatenAsync(service, new Action<VELDEVAN.PrintService.cancelCalibPlatenCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        // The key is settled before the outcome is checked.
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // No timeout distinction; failures that are not retried report
                                // CmsResResult.Error.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The result field is returned on success.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_cancelCalibPlatenCompleted(object sender, VELDEVAN.PrintService.cancelCalibPlatenCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.cancelCalibPlatenCompletedEventArgs>)(e);
        }

        /// <summary>
        /// EndCalibPlaten
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            // With cmdId 4 the key is "CmsService_endCalibPlaten_4".
            string key = string.Format("CmsService_{0}_{1}", "endCalibPlaten", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.endCalibPlaten();
                    service.inData = props;

                    // The continuation has the type read back by
                    // ServiceProxy_endCalibPlatenCompleted.
                    ServiceProxy.endCalibPlatenAsync(service, new Action<VELDEVAN.PrintService.endCalibPlatenCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Retried with false under the same key; the caller is told only
                                // by the re-run.
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Every failure that is not retried maps to CmsResResult.Error.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // Only the response's result field reaches the caller.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_endCalibPlatenCompleted(object sender, VELDEVAN.PrintService.endCalibPlatenCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.endCalibPlatenCompletedEventArgs>)(e);
        }
        #endregion

        #region "Calib Shared"
        /// <summary>
        /// SaveUICalibScanAdjustFile
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void SaveUICalibScanAdjustFile(PropDict props, Action<CmsResResult> callback)
        {
            // With cmdId 8 the key is "CmsService_saveUICalibScanAdjustFile_8"; only a result code
            // is returned.
            string key = string.Format("CmsService_{0}_{1}", "saveUICalibScanAdjustFile", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.saveUICalibScanAdjustFile();
                    service.inData = props;

                    // The continuation type matches
                    // ServiceProxy_saveUICalibScanAdjustFileCompleted.
                    ServiceProxy.saveUICalibScanAdjustFileAsync(service, new Action<VELDEVAN.PrintService.saveUICalibScanAdjustFileCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Failures that are not retried become CmsResResult.Error; there
                                // is no TimeOut branch.
                                callback(CmsResResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The result field of the response is forwarded.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_saveUICalibScanAdjustFileCompleted(object sender, VELDEVAN.PrintService.saveUICalibScanAdjustFileCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.saveUICalibScanAdjustFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// CalcUIScanAdjust
        /// </summary>
        /// <param name="reqInfo">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void CalcUIScanAdjust(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            // With cmdId 9 the key is "CmsService_calcUIScanAdjust_9".
            string key = string.Format("CmsService_{0}_{1}", "calcUIScanAdjust", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.calcUIScanAdjust();
                    service.inData = reqInfo;

                    // The continuation has the type cast in
                    // ServiceProxy_calcUIScanAdjustCompleted.
                    ServiceProxy.calcUIScanAdjustAsync(service, new Action<VELDEVAN.PrintService.calcUIScanAdjustCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // On failure this callback gets a new, empty PropDict instead of
                                // null, unlike the other methods with a props argument, so the
                                // caller receives a non-null dictionary here.
                                callback(CmsResResult.Error, new PropDict());
                                return;
                            }
                        }
                        else
                        {
                            // Success pairs the response's result field, not status, with its
                            // props.
                            callback(e.Result.result, e.Result.props);
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_calcUIScanAdjustCompleted(object sender, VELDEVAN.PrintService.calcUIScanAdjustCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.calcUIScanAdjustCompletedEventArgs>)(e);
        }

        /// <summary>
        /// getCalibScanAttribute
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void GetCalibScanAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // With cmdId 10 the key is "CmsService_getCalibScanAttribute_10"; results come back as
            // a ResourceResult.
            string key = string.Format("CmsService_{0}_{1}", "getCalibScanAttribute", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.getCalibScanAttribute();
                    service.inData = props;

                    // The continuation matches the cast in
                    // ServiceProxy_getCalibScanAttributeCompleted.
                    ServiceProxy.getCalibScanAttributeAsync(service, new Action<VELDEVAN.PrintService.getCalibScanAttributeCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // A failure that is not retried reports ResourceResult.Error with
                                // null props.
                                callback(ResourceResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // The response's status and props go to the caller unchanged.
                            callback(e.Result.status, e.Result.props);
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_getCalibScanAttributeCompleted(object sender, VELDEVAN.PrintService.getCalibScanAttributeCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.getCalibScanAttributeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// setCalScanAdjustAttribute
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void SetCalScanAdjustAttribute(PropDict props, Action<ResourceResult> callback)
        {
            // With cmdId 11 the key is "CmsService_setCalScanAdjustAttribute_11".
            string key = string.Format("CmsService_{0}_{1}", "setCalScanAdjustAttribute", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.setCalScanAdjustAttribute();
                    service.inData = props;

                    // The continuation type matches
                    // ServiceProxy_setCalScanAdjustAttributeCompleted.
                    ServiceProxy.setCalScanAdjustAttributeAsync(service, new Action<VELDEVAN.PrintService.setCalScanAdjustAttributeCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Failures that are not retried report ResourceResult.Error.
                                callback(ResourceResult.Error);
                                return;
                            }
                        }
                        else
                        {
                            // The result field is passed through.
                            callback(e.Result.result);
                            return;
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_setCalScanAdjustAttributeCompleted(object sender, VELDEVAN.PrintService.setCalScanAdjustAttributeCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.setCalScanAdjustAttributeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// getCalTargetAttribute
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void GetCalTargetAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // With cmdId 13 the key is "CmsService_getCalTargetAttribute_13".
            string key = string.Format("CmsService_{0}_{1}", "getCalTargetAttribute", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.getCalTargetAttribute();
                    service.inData = props;

                    ServiceProxy.getCalTargetAttributeAsync(service, new Action<VELDEVAN.PrintService.getCalTargetAttributeCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // A failure that is not retried reports ResourceResult.Error with
                                // null props.
                                callback(ResourceResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // status and props are forwarded as received.
                            callback(e.Result.status, e.Result.props);
                        }
                        }));
                },
                true);
        }

        private void ServiceProxy_getCalTargetAttributeCompleted(object sender, VELDEVAN.PrintService.getCalTargetAttributeCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.getCalTargetAttributeCompletedEventArgs>)(e);
        }

        /// <summary>
        /// getUIChartType
        /// </summary>
        /// <param name="props">Property dictionary</param>
        /// <param name="callback">Callback</param>
        public void GetUIChartType(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            // With cmdId 14 the key is "CmsService_getUIChartType_14".
            string key = string.Format("CmsService_{0}_{1}", "getUIChartType", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key,
                () =>
                {
                    var service = new VELDEVAN.PrintService.getUIChartType();
                    service.inData = props;

                    // The continuation has the type cast in ServiceProxy_getUIChartTypeCompleted.
                    ServiceProxy.getUIChartTypeAsync(service, new Action<VELDEVAN.PrintService.getUIChartTypeCompletedEventArgs>((e) =>
                    {
                        bool retry;
                        Action taskAction;
                        RetryableServiceProxy.stop(key, out retry, out taskAction);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, taskAction, false);
                                return;
                            }
                            else
                            {
                                // Failures that are not retried report ResourceResult.Error with
                                // null props, so the callback must accept a null dictionary.
                                callback(ResourceResult.Error, null);
                                return;
                            }
                        }
                        else
                        {
                            // The response's status and props reach the caller unchanged.
                            callback(e.Result.status, e.Result.props);
                        }
                        }));
                },
                true);
        }

        /// <summary>
        /// Runs the continuation stored in UserState with these event args.
        /// </summary>
        private void ServiceProxy_getUIChartTypeCompleted(object sender, VELDEVAN.PrintService.getUIChartTypeCompletedEventArgs e)
        {
            // UserStateのActionを呼び出す
            (e.UserState as Action<VELDEVAN.PrintService.getUIChartTypeCompletedEventArgs>)(e);
        }
        #endregion
    }
}
