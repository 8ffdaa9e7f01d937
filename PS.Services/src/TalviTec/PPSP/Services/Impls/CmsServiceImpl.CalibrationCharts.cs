/*
 * Sends calibration chart, LUT, tray and stock requests to a remote service and hands each outcome
 * back through a callback supplied by the caller. Every public method builds a key from an
 * operation name and RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start an
 * action that issues the matching ServiceProxy ...Async call with a completion lambda. That lambda
 * first calls RetryableServiceProxy.stop with the same key, which reports whether a retry is
 * allowed and which action to rerun. Errors are logged and then either rerun through start with
 * false or reported as an error code, while successes forward the service's result. Each
 * ServiceProxy_...Completed handler invokes the lambda it finds in the event's UserState.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability;

namespace TalviTec.PPSP.Services.Impls {
    public partial class CmsServiceImpl : ServiceBase, ICmsService {
        /// <summary>
        /// Returns at once; the callback runs later from the completion lambda with one
        /// ResourceResult. That value is the service's Result on success, or ResourceResult.Error
        /// when the call fails and stop grants no retry.
        /// </summary>
        public void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling DelCalibLutInfo");

            // The key ties this operation's start and stop calls together; with cmdId 7 it reads
            // CmsService_delCalibLutInfo_7. cmdId is read only once, when the string is built, so
            // the completion lambda and any retry reuse this exact key even if cmdId changes in
            // the meantime.
            String key =
                String.Format("CmsService_delCalibLutInfo_{0}", RetryableServiceProxy.cmdId);

            // The first attempt passes true to start, while the retry further down passes false,
            // so the two calls differ in that flag and in the action they run.
            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    delCalibLutInfoAsync(props,
                        new Action<delCalibLutInfoCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // stop runs first on every completion, success or failure, so each
                            // start with this key is matched by a stop. Its retry and helper
                            // outputs are read only when e.Error is set.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                // On a granted retry the callback is not called here. The caller
                                // hears nothing until whatever helper starts has completed.
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // With no retry left, the exception is reduced to
                                    // ResourceResult.Error; its full text survives only in the
                                    // error log written just above.
                                    callback(ResourceResult.Error);
                                }
                            } else {
                                // e.Result is read only on the branch where e.Error is null, and
                                // it is passed through unchanged, so the caller may still receive
                                // a failure code that the service itself reported.
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Expects e.UserState to hold an Action typed for delCalibLutInfoCompletedEventArgs and
        /// calls it with e. If UserState is null or holds another type, the as cast yields null and
        /// the invocation throws NullReferenceException.
        /// </summary>
        void ServiceProxy_delCalibLutInfoCompleted(object sender,
            delCalibLutInfoCompletedEventArgs e) {
            (e.UserState as Action<delCalibLutInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Follows the same request, retry and reporting flow as DelCalibLutInfo but calls
        /// renameCalTargetAsync. The callback again receives a single ResourceResult.
        /// </summary>
        public void RenameCalTarget(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling RenameCalTarget");

            // The prefix CmsService_renameCalTarget_ keeps this operation's start/stop pairing
            // apart from that of other operations, even when they share the same cmdId.
            String key =
                String.Format("CmsService_renameCalTarget_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    renameCalTargetAsync(props,
                        new Action<renameCalTargetCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // This stop is paired with the start above through the captured key;
                            // retry and helper are used only when the call failed.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The retry reruns helper, the action that stop returned,
                                    // under the same key. The completion of that rerun decides
                                    // what the caller finally receives.
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    callback(ResourceResult.Error);
                                }
                            } else {
                                // On success the service's ResourceResult goes straight to the
                                // caller, with no mapping.
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Routes renameCalTarget completions to the lambda that travels in UserState; the cast
        /// must name renameCalTargetCompletedEventArgs exactly.
        /// </summary>
        void ServiceProxy_renameCalTargetCompleted(object sender,
            renameCalTargetCompletedEventArgs e) {
            (e.UserState as Action<renameCalTargetCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reports its outcome as a CmsResResult rather than a ResourceResult. The failure path
        /// therefore uses CmsResResult.Error.
        /// </summary>
        public void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback) {
            Logger.Debug("calling CancelPrintCalibChart ");

            // The key is built the same way as in the other methods, using the prefix
            // CmsService_cancelPrintCalibChart_ and the current cmdId.
            String key =
                String.Format("CmsService_cancelPrintCalibChart_{0}",
                    RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    cancelPrintCalibChartAsync(props,
                        new Action<cancelPrintCalibChartCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // Releases the key pairing before anything else, so that both the
                            // success path and the error path see the retry decision made for this
                            // key.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // With the retry declined, the caller receives only
                                    // CmsResResult.Error and no detail about the exception.
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Invokes the cancelPrintCalibChart completion lambda stored in UserState; any other
        /// UserState content makes the call throw.
        /// </summary>
        void ServiceProxy_cancelPrintCalibChartCompleted(object sender,
            cancelPrintCalibChartCompletedEventArgs e) {
            (e.UserState as Action<cancelPrintCalibChartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Delivers two values: a status and a PropDict of chart information. On failure the
        /// PropDict is null, so callers must check the status before reading it.
        /// </summary>
        public void GetPrintCalibChartInfo(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling getPrintCalibChartInfo");

            // With cmdId 12 the key is CmsService_getPrintCalibChartInfo_12, and the retry reuses
            // this same value.
            String key =
                String.Format("CmsService_getPrintCalibChartInfo_{0}",
                    RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    getPrintCalibChartInfoAsync(dict,
                        new Action<getPrintCalibChartInfoCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // This stop is paired with the start above; retry and helper only
                            // matter on the error branch below.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // The error path fixes the status at ResourceResult.Error and
                                    // sends no data with it.
                                    callback(ResourceResult.Error, null);
                                }
                            } else {
                                // The status comes from e.status, not from a fixed success code,
                                // so a call that completes without e.Error can still report a
                                // non-success status alongside e.Result.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Dispatches getPrintCalibChartInfo completions by casting UserState back to the typed
        /// completion action.
        /// </summary>
        void ServiceProxy_getPrintCalibChartInfoCompleted(object sender,
            getPrintCalibChartInfoCompletedEventArgs e) {
            (e.UserState as Action<getPrintCalibChartInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Works like GetPrintCalibChartInfo but reports a CmsResResult together with a PropDict of
        /// initial tray settings.
        /// </summary>
        public void GetTraySettingInitData(PropDict dict, Action<CmsResResult, PropDict> callback) {
            Logger.Debug("calling GetTraySettingInitData");

            String key =
                String.Format("CmsService_getTraySettingInitData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    getTraySettingInitDataAsync(dict,
                        new Action<getTraySettingInitDataCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // Every completion passes through stop with this key before the result
                            // is examined.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // A failure with no retry gives CmsResResult.Error and a null
                                    // PropDict.
                                    callback(CmsResResult.Error, null);
                                }
                            } else {
                                // On success both the status and the PropDict are passed through
                                // from the event arguments as they are.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Calls the getTraySettingInitData lambda carried in UserState; it throws if UserState
        /// holds anything else.
        /// </summary>
        void ServiceProxy_getTraySettingInitDataCompleted(object sender,
            getTraySettingInitDataCompletedEventArgs e) {
            (e.UserState as Action<getTraySettingInitDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Restores a calibration LUT file through restoreCalibLutFileAsync and reports a
        /// CmsResResult together with a PropDict. The PropDict is null on the error path.
        /// </summary>
        public void RestoreCalibLutFile(PropDict dict, Action<CmsResResult, PropDict> callback) {
            Logger.Debug("calling RestoreCalibLutFile");

            String key =
                String.Format("CmsService_restoreCalibLutFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    restoreCalibLutFileAsync(dict,
                        new Action<restoreCalibLutFileCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // Closes the start/stop pair for this key and obtains the retry
                            // decision along with the action to rerun.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The retry hands helper back to start under the unchanged
                                    // key, so the same key covers both attempts.
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    callback(CmsResResult.Error, null);
                                }
                            } else {
                                // The status passes through unchanged and may still be a failure
                                // code sent by the service.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Runs the restoreCalibLutFile completion lambda that UserState carries.
        /// </summary>
        void ServiceProxy_restoreCalibLutFileCompleted(object sender,
            restoreCalibLutFileCompletedEventArgs e) {
            (e.UserState as Action<restoreCalibLutFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Adds timeout handling to the usual flow: after the retry check, a TimeoutException is
        /// reported as CmsResResult.TimeOut and any other failure as CmsResResult.Error.
        /// </summary>
        public void CalibPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback) {
            Logger.Debug("calling CalibPrintChartStart");
            String key =
                String.Format("CmsService_calibPrintChartStart_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    calibPrintChartStartAsync(dict,
                        new Action<calibPrintChartStartCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // stop runs before the timeout test, so a timeout on the first attempt
                            // is rerun when a retry is granted and is only reported as TimeOut
                            // when it is not.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // The is test also matches subclasses of TimeoutException.
                                    // Callers can thus tell a timeout apart from other failures,
                                    // which all collapse to Error.
                                    if (e.Error is System.TimeoutException) {
                                        Logger.Error("CalibPrintChartStart error:TimeoutException)");
                                        callback(CmsResResult.TimeOut, null);
                                    } else {
                                        // Logs the exception together with key, so the log line
                                        // shows which cmdId the failed attempt carried.
                                        Logger.Error("CalibPrintChartStart error:{0}, key:{1})", e.Error, key);
                                        callback(CmsResResult.Error, null);
                                    }
                                }
                            } else {
                                // On success the status and the PropDict come from the event
                                // arguments without any change.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Dispatches calibPrintChartStart completions to the typed lambda held in UserState.
        /// </summary>
        void ServiceProxy_calibPrintChartStartCompleted(object sender,
            calibPrintChartStartCompletedEventArgs e) {
            (e.UserState as Action<calibPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// This is the ResourceResult counterpart of CalibPrintChartStart. After a declined retry
        /// it maps a TimeoutException to ResourceResult.TimeOut and any other error to
        /// ResourceResult.Error, each paired with a null PropDict.
        /// </summary>
        public void ConfirmPrintCalibStart(PropDict dict,
            Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling ConfirmPrintCalibStart");
            String key =
                String.Format("CmsService_confirmPrintCalibStart_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    confirmPrintCalibStartAsync(dict,
                        new Action<confirmPrintCalibStartCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // The retry decision comes from stop for this key and must be obtained
                            // before the timeout branch below can run.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // A timeout is only told apart here, after the retry check; a
                                    // timeout that gets a retry is not reported to the caller at
                                    // this point.
                                    if (e.Error is System.TimeoutException) {
                                        Logger.Error("ConfirmPrintCalibStart error:TimeoutException)");
                                        callback(ResourceResult.TimeOut, null);
                                    } else {
                                        // Any failure that is not a timeout is logged with its
                                        // exception and key and is then reported as
                                        // ResourceResult.Error.
                                        Logger.Error("ConfirmPrintCalibStart error:{0}, key:{1})", e.Error, key);
                                        callback(ResourceResult.Error, null);
                                    }
                                }
                            } else {
                                // The status returned by the service reaches the caller unchanged,
                                // together with its PropDict.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Invokes the confirmPrintCalibStart lambda from UserState; a null or mistyped UserState
        /// makes the call throw.
        /// </summary>
        void ServiceProxy_confirmPrintCalibStartCompleted(object sender,
            confirmPrintCalibStartCompletedEventArgs e) {
            (e.UserState as Action<confirmPrintCalibStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Saves a calibration target file through calibSaveTargetFileAsync and reports a
        /// CmsResResult together with a PropDict. It writes no entry Debug log, so this call shows
        /// up in the log only on errors and retries.
        /// </summary>
        public void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback) {
            // The key is built from the prefix CmsService_calibSaveTargetFile_ and cmdId, which is
            // read at this moment.
            String key =
                String.Format("CmsService_calibSaveTargetFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    calibSaveTargetFileAsync(reqInfo,
                        new Action<calibSaveTargetFileCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // This stop closes the pair for this key on every completion, whether
                            // the call succeeded or failed.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // With the retry declined, the caller receives
                                    // CmsResResult.Error and a null PropDict.
                                    callback(CmsResResult.Error, null);
                                }
                            } else {
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Routes calibSaveTargetFile completions to their lambda through UserState.
        /// </summary>
        void ServiceProxy_calibSaveTargetFileCompleted(object sender,
            calibSaveTargetFileCompletedEventArgs e) {
            (e.UserState as Action<calibSaveTargetFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reports only a CmsResResult, so no data comes back from this call. It writes no entry
        /// Debug log.
        /// </summary>
        public void AssignCalibToTray(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_assignCalibToTray_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    assignCalibToTrayAsync(props,
                        new Action<assignCalibToTrayCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // stop is matched with the start above through the captured key before
                            // the error test runs.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    // A granted retry reruns helper and leaves the callback
                                    // uncalled for now.
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                // On success the service's CmsResResult reaches the caller as it
                                // is.
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// The cast must name assignCalibToTrayCompletedEventArgs exactly, since a lambda typed for
        /// another operation fails the as cast and the call then throws.
        /// </summary>
        void ServiceProxy_assignCalibToTrayCompleted(object sender,
            assignCalibToTrayCompletedEventArgs e) {
            (e.UserState as Action<assignCalibToTrayCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Has the same single-result shape as AssignCalibToTray but calls assignCalibToStockAsync,
        /// under a key with its own prefix.
        /// </summary>
        public void AssignCalibToStock(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_assignCalibToStock_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    assignCalibToStockAsync(props,
                        new Action<assignCalibToStockCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // Ends the start/stop pairing for this key; retry and helper are
                            // consulted only if the call failed.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // The exception detail is dropped in favour of
                                    // CmsResResult.Error once no retry is allowed.
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Calls the assignCalibToStock completion lambda stored in UserState.
        /// </summary>
        void ServiceProxy_assignCalibToStockCompleted(object sender,
            assignCalibToStockCompletedEventArgs e) {
            (e.UserState as Action<assignCalibToStockCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Uses the same timeout-aware flow as CalibPrintChartStart but calls
        /// calibFWAPrintChartStartAsync, keyed by the prefix CmsService_calibFWAPrintChartStart_.
        /// </summary>
        public void CalibFWAPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback) {
            Logger.Debug("calling CalibFWAPrintChartStart");
            String key =
                String.Format("CmsService_calibFWAPrintChartStart_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    calibFWAPrintChartStartAsync(dict,
                        new Action<calibFWAPrintChartStartCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // The retry check comes first, so only a failure that gets no retry
                            // reaches the timeout classification below.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // A TimeoutException, or any subclass of it, becomes
                                    // CmsResResult.TimeOut with a null PropDict.
                                    if (e.Error is System.TimeoutException) {
                                        Logger.Error("CalibFWAPrintChartStart error:TimeoutException)");
                                        callback(CmsResResult.TimeOut, null);
                                    } else {
                                        // The log line carries both the exception and the key,
                                        // which identifies the cmdId of the failed request.
                                        Logger.Error("CalibFWAPrintChartStart error:{0}, key:{1})", e.Error, key);
                                        callback(CmsResResult.Error, null);
                                    }
                                }
                            } else {
                                // The status and the PropDict are forwarded from the event
                                // arguments without change.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Dispatches calibFWAPrintChartStart completions through the UserState cast.
        /// </summary>
        void ServiceProxy_calibFWAPrintChartStartCompleted(object sender,
            calibFWAPrintChartStartCompletedEventArgs e) {
            (e.UserState as Action<calibFWAPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reports a single CmsResResult from cancelCalibILSAsync and returns no data.
        /// </summary>
        public void CancelCalibILS(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_cancelCalibILS_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    cancelCalibILSAsync(props,
                        new Action<cancelCalibILSCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // The pairing with start is closed for this key, and the retry
                            // decision is then used only on the error branch.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // Without a retry, every failure, timeouts included, is
                                    // reported as plain CmsResResult.Error; no timeout mapping is
                                    // done here.
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Invokes the cancelCalibILS lambda held in UserState and throws if UserState holds
        /// anything else.
        /// </summary>
        void ServiceProxy_cancelCalibILSCompleted(object sender,
            cancelCalibILSCompletedEventArgs e) {
            (e.UserState as Action<cancelCalibILSCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Follows the same flow as CancelCalibILS but calls endCalibILSAsync under the key prefix
        /// CmsService_endCalibILS_.
        /// </summary>
        public void EndCalibILS(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_endCalibILS_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    endCalibILSAsync(props,
                        new Action<endCalibILSCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // stop runs on every completion, so the key is matched with its start
                            // whether the call succeeded or failed.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // A failure with no retry is reported as CmsResResult.Error,
                                    // with the exception text kept only in the log.
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Routes endCalibILS completions to the typed lambda in UserState.
        /// </summary>
        void ServiceProxy_endCalibILSCompleted(object sender, endCalibILSCompletedEventArgs e) {
            (e.UserState as Action<endCalibILSCompletedEventArgs>)(e);
        }

        /// <summary>
        /// The ACQS variant of the timeout-aware chart start. After a declined retry it reports
        /// CmsResResult.TimeOut for timeouts, CmsResResult.Error for anything else, and a null
        /// PropDict in both cases.
        /// </summary>
        public void CalibACQSPrintChartStart(PropDict dict,
            Action<CmsResResult, PropDict> callback) {
            Logger.Debug("calling CalibACQSPrintChartStart");
            String key =
                String.Format("CmsService_calibACQSPrintChartStart_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    calibACQSPrintChartStartAsync(dict,
                        new Action<calibACQSPrintChartStartCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // The retry decision for this key is taken before the error is
                            // classified.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // The is check also accepts subclasses of TimeoutException,
                                    // and those are likewise reported as TimeOut.
                                    if (e.Error is System.TimeoutException) {
                                        Logger.Error("CalibACQSPrintChartStart error:TimeoutException)");
                                        callback(CmsResResult.TimeOut, null);
                                    } else {
                                        Logger.Error("CalibACQSPrintChartStart error:{0}, key:{1})", e.Error, key);
                                        callback(CmsResResult.Error, null);
                                    }
                                }
                            } else {
                                // Success forwards e.status and e.Result to the caller as they
                                // are.
                                callback(e.status, e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Invokes the calibACQSPrintChartStart lambda carried in UserState.
        /// </summary>
        void ServiceProxy_calibACQSPrintChartStartCompleted(object sender,
            calibACQSPrintChartStartCompletedEventArgs e) {
            (e.UserState as Action<calibACQSPrintChartStartCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reports one CmsResResult from cancelCalibACQSAsync and maps no timeouts.
        /// </summary>
        public void CancelCalibACQS(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_cancelCalibACQS_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    cancelCalibACQSAsync(props,
                        new Action<cancelCalibACQSCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // This stop is matched with the start above through the captured key;
                            // retry and helper matter only if e.Error is set.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    // Once the retry is declined, the caller receives
                                    // CmsResResult.Error and the exception appears only in the
                                    // log.
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Dispatches cancelCalibACQS completions by casting UserState to the matching action type.
        /// </summary>
        void ServiceProxy_cancelCalibACQSCompleted(object sender,
            cancelCalibACQSCompletedEventArgs e) {
            (e.UserState as Action<cancelCalibACQSCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes the same single-result path as CancelCalibACQS but calls endCalibACQSAsync under
        /// its own key prefix.
        /// </summary>
        public void EndCalibACQS(PropDict props, Action<CmsResResult> callback) {
            String key =
                String.Format("CmsService_endCalibACQS_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, new Action(() => {
                ServiceProxy.
                    endCalibACQSAsync(props,
                        new Action<endCalibACQSCompletedEventArgs>(e => {
                            bool retry;
                            Action helper;
                            // Closes the start/stop pair for this key before the result is
                            // inspected.
                            RetryableServiceProxy.stop(key, out retry, out helper);
                            if (e.Error != null) {
                                Logger.Error(e.Error.ToString());
                                if (retry) {
                                    Logger.Info("{0} retry(only once)", key);
                                    RetryableServiceProxy.start(key, helper, false);
                                } else {
                                    callback(CmsResResult.Error);
                                }
                            } else {
                                // On success the service's CmsResResult is forwarded without any
                                // mapping.
                                callback(e.Result);
                            }
                        }));
            }), true);
        }

        /// <summary>
        /// Calls the endCalibACQS completion lambda found in UserState; a null or mistyped
        /// UserState makes the call throw.
        /// </summary>
        void ServiceProxy_endCalibACQSCompleted(object sender,
            endCalibACQSCompletedEventArgs e) {
            (e.UserState as Action<endCalibACQSCompletedEventArgs>)(e);
        }
    }
}
