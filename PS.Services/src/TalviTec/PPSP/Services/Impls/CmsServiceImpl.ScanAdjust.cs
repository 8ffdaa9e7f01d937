/*
 * Wraps calibration, scan-adjust, scanner-adjust, chart-type and tint-list calls on the shared
 * ServiceBase.ServiceProxy in one callback-based request pattern. Each public method builds a key
 * from the operation name and RetryableServiceProxy.cmdId, then hands RetryableServiceProxy.start
 * a closure that issues the matching Async proxy call with a completion lambda. On completion the
 * lambda first calls stop with the same key, which yields the retry flag and reIssue action. On
 * error it either re-issues through start or reports an Error status. On success it passes the
 * server's status and payload to the caller. The private ServiceProxy_*Completed handlers take the
 * Action held in the event's UserState and invoke it with the event args.
 */
using System;
using System.Diagnostics;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Communication;
using PS = TalviTec.PPSP.PrintService;

using CR = TalviTec.PPSP.Foundation.CommonResource;
using SR = TalviTec.PPSP.Foundation.StringResource;
using CI = TalviTec.PPSP.Foundation.CommonInformation;
namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// CmsService 实现
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {

        #region ICmsService 成员

        /// <summary>
        /// get the calibration scan adjust file list with pdf image
        /// </summary>
        public void GetUICalibScanAdjustFileList(PS.PropDict dict, Action<PS.CmsResResult, PS.PropDict> callback)
        {
            // Logged before the call is queued, so this line appears even if the request later
            // fails or is retried.
            Logger.Debug("calling GetUICalibScanAdjustFileList");

            // The key is fixed here by reading cmdId once, and the closures below capture this
            // string. Start, stop and any re-issue therefore all refer to the same entry even if
            // cmdId changes before the reply arrives.
            string id = string.Format("CmsService_getUICalibScanAdjustFileList_{0}", RetryableServiceProxy.cmdId);

            // start receives a deferred action rather than the result of the Async call. The
            // request is only sent when RetryableServiceProxy runs that action, and the completion
            // lambda is created inside it.
            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getUICalibScanAdjustFileListAsync(dict, new Action<PS.getUICalibScanAdjustFileListCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop runs on every completion, success or error, before anything is
                        // checked. It returns whether one more attempt is allowed and the action
                        // to repeat.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        // e.Error is examined before e.status or e.Result, so the result
                        // properties are never read from a failed call.
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // With retry set, the caller's callback is not invoked on this path.
                            // The caller hears nothing from this attempt and waits for the outcome
                            // of the re-issued request.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                // The re-issue reuses the same key and passes false as the third
                                // argument, unlike the first start, which uses the two-argument
                                // form. The log line above marks this as the single retry.
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // When no retry is left, the caller gets CmsResResult.Error with a
                            // null dictionary, so callers must not dereference the second argument
                            // on this status.
                            callback(PS.CmsResResult.Error, null);
                            return;
                        }

                        // On success the server-supplied status and PropDict pass through
                        // unchanged. A non-error status from the server still arrives here, so
                        // callers must check the status themselves.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Event-style counterpart of the completion lambda. It expects the event's UserState to
        /// hold an Action of exactly this event-args type.
        /// </summary>
        private void ServiceProxy_getUICalibScanAdjustFileListCompleted(object sender, TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListCompletedEventArgs e)
        {
            // The as cast yields null when UserState holds anything else, so the invocation on the
            // next line depends on the state always being this Action type.
            Action<PS.getUICalibScanAdjustFileListCompletedEventArgs> callback = e.UserState as Action<PS.getUICalibScanAdjustFileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// calibration Platen(Auto) Print Chart
        /// </summary>
        public void CalibPlatenPrintChartStart(PS.PropDict dict, Action<PS.CmsResResult, PS.PropDict> callback)
        {
            // Logs entry for the platen chart-print request before it is queued through
            // RetryableServiceProxy.
            Logger.Debug("calling CalibPlatenPrintChartStart");

            // Key for start, stop and any retry of the platen print-chart request, fixed at the
            // current cmdId.
            string id = string.Format("CmsService_calibPlatenPrintChartStart_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.calibPlatenPrintChartStartAsync(dict, new Action<PS.calibPlatenPrintChartStartCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // Calling stop first clears this key's pending state before the error
                        // branch decides whether to resend.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // A retry takes priority over the timeout check below. A timeout on
                            // the first attempt is re-issued rather than reported, and TimeOut is
                            // only reported once no retry remains.
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // This is the only method here that separates timeouts from other
                            // errors. A TimeoutException maps to CmsResResult.TimeOut, and every
                            // other exception maps to Error further down.
                            if (e.Error is TimeoutException)
                            {
                                Logger.Error("CalibPlatenPrintChartStart error:TimeoutException)");
                                callback(PS.CmsResResult.TimeOut, null);
                                return;
                            }

                            // Non-timeout failures are logged again with the key so the failing
                            // request can be matched to its start and retry log lines.
                            Logger.Error("CalibPlatenPrintChartStart error:{0}, key:{1})", e.Error, id);
                            callback(PS.CmsResResult.Error, null);
                            return;
                        }
                        // A successful chart-start returns the server status together with its
                        // PropDict unchanged.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Routes the platen chart completion event to the Action in UserState. This is the same
        /// Action type as the lambda passed to calibPlatenPrintChartStartAsync.
        /// </summary>
        private void ServiceProxy_calibPlatenPrintChartStartCompleted(object sender, TalviTec.PPSP.PrintService.calibPlatenPrintChartStartCompletedEventArgs e)
        {
            Action<PS.calibPlatenPrintChartStartCompletedEventArgs> callback = e.UserState as Action<PS.calibPlatenPrintChartStartCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// cancel the calib platen
        /// </summary>
        public void CancelCalibPlaten(PS.PropDict props, Action<PS.CmsResResult> callback)
        {

            // Unlike the calls above, no debug line is written on entry, so only errors and
            // retries of the cancel request reach the log.
            string id = string.Format("CmsService_cancelCalibPlaten_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.cancelCalibPlatenAsync(props, new Action<PS.cancelCalibPlatenCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop must run before the retry check, because its out values drive the
                        // branch that follows.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // The callback here takes only a status, so a failure is reported as
                            // CmsResResult.Error with no payload.
                            callback(PS.CmsResResult.Error);
                            return;
                        }
                        // e.Result is itself the CmsResResult passed straight to the caller,
                        // because this operation returns no separate dictionary.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Same UserState dispatch as the other handlers, for the cancel-platen completion.
        /// </summary>
        private void ServiceProxy_cancelCalibPlatenCompleted(object sender, TalviTec.PPSP.PrintService.cancelCalibPlatenCompletedEventArgs e)
        {
            Action<PS.cancelCalibPlatenCompletedEventArgs> callback = e.UserState as Action<PS.cancelCalibPlatenCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// ending the calib platen
        /// </summary>
        public void EndCalibPlaten(PS.PropDict props, Action<PS.CmsResResult> callback)
        {

            // Key for ending the platen calibration. It follows the same start/stop/retry pattern
            // as cancel, with no debug log on entry.
            string id = string.Format("CmsService_endCalibPlaten_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.endCalibPlatenAsync(props, new Action<PS.endCalibPlatenCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The out values from stop decide between a single re-issue and reporting
                        // Error.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            callback(PS.CmsResResult.Error);
                            return;
                        }
                        // On success the server's CmsResResult is the only value the caller
                        // receives.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Dispatches the end-platen completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_endCalibPlatenCompleted(object sender, TalviTec.PPSP.PrintService.endCalibPlatenCompletedEventArgs e)
        {
            Action<PS.endCalibPlatenCompletedEventArgs> callback = e.UserState as Action<PS.endCalibPlatenCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// save the calibration scan adjust file
        /// </summary>
        public void SaveUICalibScanAdjustFile(PS.PropDict props, Action<PS.CmsResResult> callback)
        {
            // Key for saving a scan-adjust file. The properties dictionary is captured by the
            // closure and sent again unchanged if the request is re-issued.
            string id = string.Format("CmsService_saveUICalibScanAdjustFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.saveUICalibScanAdjustFileAsync(props, new Action<PS.saveUICalibScanAdjustFileCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The completion lambda always releases the key through stop before
                        // reacting to the outcome.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            callback(PS.CmsResResult.Error);
                            return;
                        }
                        // The save result is delivered as a bare CmsResResult. Any reply data
                        // beyond the status is not exposed to the caller.
                        callback(e.Result);
                    })));
        }

        /// <summary>
        /// Handler for the save completion event. It relies on UserState being the matching Action
        /// type.
        /// </summary>
        private void ServiceProxy_saveUICalibScanAdjustFileCompleted(object sender, TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileCompletedEventArgs e)
        {
            Action<PS.saveUICalibScanAdjustFileCompletedEventArgs> callback = e.UserState as Action<PS.saveUICalibScanAdjustFileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// calc the calibration scan adjust parameter
        /// </summary>
        public void CalcUIScanAdjustParam(PS.PropDict props, Action<PS.CmsResResult> callback)
        {

            // Key for computing scan-adjust parameters. Requests started under different cmdId
            // values get distinct keys.
            string id = string.Format("CmsService_calcUIScanAdjustParam_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.calcUIScanAdjustParamAsync(props, new Action<PS.calcUIScanAdjustParamCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // Retry eligibility comes from stop, not from the error type, so any
                        // exception may trigger the single re-issue.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            callback(PS.CmsResResult.Error);
                            return;
                        }
                        // Success passes the computed status through. The parameters themselves
                        // are not returned in this callback.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Forwards the calc completion event to the Action in UserState.
        /// </summary>
        private void ServiceProxy_calcUIScanAdjustParamCompleted(object sender, TalviTec.PPSP.PrintService.calcUIScanAdjustParamCompletedEventArgs e)
        {
            Action<PS.calcUIScanAdjustParamCompletedEventArgs> callback = e.UserState as Action<PS.calcUIScanAdjustParamCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// get the calibration scan attribute
        /// </summary>
        public void GetCalibScanAttribute(PS.PropDict props, Action<PS.ResourceResult, PS.PropDict> callback)
        {
            // From here on, callbacks use PS.ResourceResult instead of CmsResResult, although the
            // request and retry flow is the same.
            string id = string.Format("CmsService_getCalibScanAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getCalibScanAttributeAsync(props, new Action<PS.getCalibScanAttributeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // Releases this key's pending entry on every completion before the error
                        // test.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // Failure yields ResourceResult.Error and a null PropDict. The null
                            // case only occurs together with the Error status produced here.
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // The scan attribute dictionary comes back with the server's status,
                        // whatever that status is.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// UserState dispatch for the scan-attribute completion.
        /// </summary>
        private void ServiceProxy_getCalibScanAttributeCompleted(object sender, TalviTec.PPSP.PrintService.getCalibScanAttributeCompletedEventArgs e)
        {
            Action<PS.getCalibScanAttributeCompletedEventArgs> callback = e.UserState as Action<PS.getCalibScanAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// set the calibration scan adjust attribute
        /// </summary>
        public void SetCalScanAdjustAttribute(PS.PropDict props, Action<PS.ResourceResult> callback)
        {
            // Key for writing scan-adjust attributes. The props dictionary is the only data sent.
            string id = string.Format("CmsService_setCalScanAdjustAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.setCalScanAdjustAttributeAsync(props, new Action<PS.setCalScanAdjustAttributeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop hands back reIssue, which is run instead of building a new request
                        // when a retry is allowed.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            callback(PS.ResourceResult.Error);
                            return;
                        }
                        // The setter reports only the ResourceResult from the server.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Forwards the set-attribute completion to the Action in UserState.
        /// </summary>
        private void ServiceProxy_setCalScanAdjustAttributeCompleted(object sender, TalviTec.PPSP.PrintService.setCalScanAdjustAttributeCompletedEventArgs e)
        {
            Action<PS.setCalScanAdjustAttributeCompletedEventArgs> callback = e.UserState as Action<PS.setCalScanAdjustAttributeCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// get the calibration scan target attribute
        /// </summary>
        public void GetCalTargetAttribute(PS.PropDict props, Action<PS.ResourceResult, PS.PropDict> callback)
        {
            // Key for reading target attributes, with the same one-retry flow as the other
            // getters.
            string id = string.Format("CmsService_getCalTargetAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getCalTargetAttributeAsync(props, new Action<PS.getCalTargetAttributeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The key must be stopped before a re-issue so that the restart with the
                        // same key begins a fresh entry.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // Failure gives ResourceResult.Error with a null dictionary. Callers
                            // should test the status before reading the PropDict.
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // The target attribute PropDict from the server is delivered alongside its
                        // status.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Dispatches the target-attribute completion event to the stored Action.
        /// </summary>
        private void ServiceProxy_getCalTargetAttributeCompleted(object sender, TalviTec.PPSP.PrintService.getCalTargetAttributeCompletedEventArgs e)
        {
            Action<PS.getCalTargetAttributeCompletedEventArgs> callback = e.UserState as Action<PS.getCalTargetAttributeCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// get the ui chart type
        /// </summary>
        public void GetUIChartType(PS.PropDict props, Action<PS.ResourceResult, PS.PropDict> callback)
        {
            // Key for fetching the chart type. As with the other getters, the result arrives only
            // through the callback.
            string id = string.Format("CmsService_getUIChartType_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getUIChartTypeAsync(props, new Action<PS.getUIChartTypeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The completion lambda always stops the key first, so no entry for it
                        // stays pending after a reply.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // Chart type data arrives in the PropDict, paired with the server's
                        // status.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Routes the chart-type completion to the Action in UserState.
        /// </summary>
        private void ServiceProxy_getUIChartTypeCompleted(object sender, TalviTec.PPSP.PrintService.getUIChartTypeCompletedEventArgs e)
        {
            Action<PS.getUIChartTypeCompletedEventArgs> callback = e.UserState as Action<PS.getUIChartTypeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// save the calibration Color Scan adjust file
        /// </summary>
        public void SaveCalibScannerAdjustFile(PS.PropDict props, Action<PS.ResourceResult> callback)
        {
            // Logs entry for the scanner-adjust save before it is queued.
            Logger.Debug("calling SaveCalibScannerAdjustFile");

            string id = string.Format("CmsService_saveCalibScannerAdjustFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.saveCalibScannerAdjustFileAsync(props, new Action<PS.saveCalibScannerAdjustFileCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The retry flag and reIssue from stop select between a second attempt and
                        // an Error report.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            // Exhausted retries surface as ResourceResult.Error, with no exception
                            // passed to the caller.
                            callback(PS.ResourceResult.Error);
                            return;
                        }
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// UserState dispatch for the scanner-adjust save completion.
        /// </summary>
        private void ServiceProxy_saveCalibScannerAdjustFileCompleted(object sender, TalviTec.PPSP.PrintService.saveCalibScannerAdjustFileCompletedEventArgs e)
        {
            Action<PS.saveCalibScannerAdjustFileCompletedEventArgs> callback = e.UserState as Action<PS.saveCalibScannerAdjustFileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// calc the calibration scan adjust parameter
        /// </summary>
        public void CalcUIScannerAdjustParam(PS.PropDict props, Action<PS.ResourceResult> callback)
        {
            // Logs entry for the scanner-adjust parameter calculation.
            Logger.Debug("calling CalcUIScannerAdjustParam");

            string id = string.Format("CmsService_calcUIScannerAdjustParam_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.calcUIScannerAdjustParamAsync(props, new Action<PS.calcUIScannerAdjustParamCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop is called before the error test, so a retry restarts a key that has
                        // already been released.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            callback(PS.ResourceResult.Error);
                            return;
                        }
                        // Only the server's ResourceResult is returned. The computed parameters
                        // are not part of this callback.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Forwards the scanner calc completion to the stored Action.
        /// </summary>
        private void ServiceProxy_calcUIScannerAdjustParamCompleted(object sender, TalviTec.PPSP.PrintService.calcUIScannerAdjustParamCompletedEventArgs e)
        {
            Action<PS.calcUIScannerAdjustParamCompletedEventArgs> callback = e.UserState as Action<PS.calcUIScannerAdjustParamCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// get the calibration scanner adjust File list with pdf image
        /// </summary>
        public void GetCalScannerAdjustList(PS.PropDict props, Action<PS.ResourceResult, PS.PropArray> callback)
        {
            // Logs entry for listing scanner-adjust files. Unlike the dictionary getters, this
            // result arrives as a PropArray.
            Logger.Debug("calling GetCalScannerAdjustList");
            
            string id = string.Format("CmsService_getCalScannerAdjustList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getCalScannerAdjustListAsync(props, new Action<PS.getCalScannerAdjustListCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // Completion first releases the list request's key through stop.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)",id);
                                RetryableServiceProxy.start(id, reIssue,false);
                                return;
                            }
                            // On failure the list argument is null rather than an empty PropArray,
                            // so callers must guard against null.
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // The server's list and status pass through together, and an empty list
                        // from the server arrives as the server sent it.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Dispatches the list completion event to the Action in UserState.
        /// </summary>
        private void ServiceProxy_getCalScannerAdjustListCompleted(object sender, TalviTec.PPSP.PrintService.getCalScannerAdjustListCompletedEventArgs e)
        {
            Action<PS.getCalScannerAdjustListCompletedEventArgs> callback = e.UserState as Action<PS.getCalScannerAdjustListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// delete the calibration Color Scan adjust file 
        /// </summary>
        public void DelCalScannerAdjust(PS.PropDict props, Action<PS.ResourceResult> callback)
        {
            // Logs entry for deleting a scanner-adjust entry selected by props.
            Logger.Debug("calling DelCalScannerAdjust");

            string id = string.Format("CmsService_delCalScannerAdjust_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.delCalScannerAdjustAsync(props, new Action<PS.delCalScannerAdjustCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // As elsewhere, the key is stopped before the retry decision.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            callback(PS.ResourceResult.Error);
                            return;
                        }
                        // The deletion outcome is the server's ResourceResult alone.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Forwards the delete completion to the stored Action.
        /// </summary>
        private void ServiceProxy_delCalScannerAdjustCompleted(object sender, TalviTec.PPSP.PrintService.delCalScannerAdjustCompletedEventArgs e)
        {
            Action<PS.delCalScannerAdjustCompletedEventArgs> callback = e.UserState as Action<PS.delCalScannerAdjustCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// get the calibration Color Scan attribute
        /// </summary>
        public void GetCalibScannerAttribute(PS.PropDict props, Action<PS.ResourceResult, PS.PropDict> callback)
        {            
            // Key for reading scanner attributes. No debug line is written on entry.
            string id = string.Format("CmsService_getCalibScannerAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getCalibScannerAttributeAsync(props, new Action<PS.getCalibScannerAttributeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop's out values decide whether this failure is re-issued.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            // Error is paired with a null PropDict when no retry remains.
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // Scanner attributes arrive in the PropDict with the server's status.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// UserState dispatch for the scanner-attribute read.
        /// </summary>
        private void ServiceProxy_getCalibScannerAttributeCompleted(object sender, TalviTec.PPSP.PrintService.getCalibScannerAttributeCompletedEventArgs e)
        {
            Action<PS.getCalibScannerAttributeCompletedEventArgs> callback = e.UserState as Action<PS.getCalibScannerAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// set the calibration color scan attribute
        /// </summary>
        public void SetCalScannerAttribute(PS.PropDict props, Action<PS.ResourceResult> callback)
        {
            // Key for writing scanner attributes, following the same start/stop pattern as the
            // other setters.
            string id = string.Format("CmsService_setCalScannerAttribute_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.setCalScannerAttributeAsync(props, new Action<PS.setCalScannerAttributeCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // The key is released here on every completion, including success.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            callback(PS.ResourceResult.Error);
                            return;
                        }
                        // The setter returns only the server's ResourceResult.
                        callback(e.Result);
                    })));
        }
        /// <summary>
        /// Forwards the scanner-attribute write completion to the Action in UserState.
        /// </summary>
        private void ServiceProxy_setCalScannerAttributeCompleted(object sender, TalviTec.PPSP.PrintService.setCalScannerAttributeCompletedEventArgs e)
        {
            Action<PS.setCalScannerAttributeCompletedEventArgs> callback = e.UserState as Action<PS.setCalScannerAttributeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// get userdefine list 
        /// </summary>
        public void GetSpotColorUserTintListData(PS.PropDict dict, Action<PS.ResourceResult, PS.PropArray> callback)
        {
            Logger.Debug("calling getSpotColorUserTintList");

            // Key for the user tint list. The list is returned as a PropArray, as with the
            // scanner-adjust list.
            string id = string.Format("CmsService_getSpotColorUserTintListData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getSpotColorUserTintListDataAsync(dict, new Action<PS.getSpotColorUserTintListDataCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // stop runs first, and its retry flag governs the single re-issue below.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            // Failure delivers ResourceResult.Error and a null list.
                            callback(PS.ResourceResult.Error, null);
                            return;
                        }

                        // The tint list and status are passed on exactly as the server returned
                        // them.
                        callback(e.status, e.Result);
                    })));
        }
        /// <summary>
        /// Dispatches the tint-list completion to the stored Action.
        /// </summary>
        private void ServiceProxy_getSpotColorUserTintListDataCompleted(object sender, TalviTec.PPSP.PrintService.getSpotColorUserTintListDataCompletedEventArgs e)
        {
            Action<PS.getSpotColorUserTintListDataCompletedEventArgs> callback = e.UserState as Action<PS.getSpotColorUserTintListDataCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// get the calibration Color read tint curve list
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetReadTintCurveList(PS.PropDict props, Action<PS.ResourceResult, PS.PropArray, PS.PropDict> callback)
        {
            // Logs entry for the tint curve list request, the only call here whose callback takes
            // three values.
            Logger.Debug("calling getReadTintCurveList");

            string id = string.Format("CmsService_getReadTintCurveList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(
                id, () => ServiceBase.ServiceProxy.getReadTintCurveListAsync(props, new Action<PS.getReadTintCurveListCompletedEventArgs>(
                    (e) =>
                    {
                        bool retry;
                        Action reIssue;
                        // As in every other method, stop releases the key before the error is
                        // examined.
                        RetryableServiceProxy.stop(id, out retry, out reIssue);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", id);
                                RetryableServiceProxy.start(id, reIssue, false);
                                return;
                            }
                            // On failure both payloads are null: first the PropArray, then the
                            // PropDict.
                            callback(PS.ResourceResult.Error, null, null);
                            return;
                        }

                        // The argument order differs from the event's fields. e.resTintInfo goes
                        // in the PropArray slot and e.Result in the PropDict slot, after the
                        // status.
                        callback(e.status, e.resTintInfo, e.Result);
                    })));
        }
        #endregion
    }
}
