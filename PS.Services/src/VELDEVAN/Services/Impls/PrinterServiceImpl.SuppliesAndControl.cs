/*
 * Wraps the printer web service's supply and status queries (ink usage, toner coverage, waste
 * bottle and drum, dust box, disk usage, secure delete status, last-modified data) and its printer
 * control commands (pause, resume, reset, cancel, eject, wake-up, sample page, drain) as
 * callback-style methods of PrinterServiceImpl. Nearly every method builds a key from the
 * operation name and RetryableServiceProxy.cmdId, registers an action under that key with start,
 * and inside that action fires the generated ...Async call with a continuation lambda. When the
 * call completes, the lambda calls stop with the same key and then does one of three things:
 * passes the returned data and status to the caller, registers the retry action it got back, or
 * reports ServiceResult.Error with null data. ResetPrinter alone skips the key and retry steps.
 * Each private ...Completed handler takes the continuation back out of the event's UserState and
 * runs it, which links each async call to its own lambda.
 */
#define LOG
#define LOGSC

using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Impls
{
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        #region ink usage
        /// <summary>
        /// Asks the service for ink usage of the unit given by iotId and reports the PropArray it
        /// returns along with the server's status. On a failure where stop sets retLater, the
        /// callback is not called in this pass. It stays pending on the retried action, so callers
        /// must not treat silence right after an error as a final answer.
        /// </summary>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            // This is logged before the key is built and outside the registered action, so it
            // appears once per caller request and not again when a retry runs.
            Logger.Debug("calling getInkUsageInfoListAsync");

            // The key pairs the operation name with cmdId as read at this moment. For example, a
            // cmdId of 7 gives PrinterService_getInkUsageInfoList_7. The lambdas below capture
            // this string, so stop and any retry use exactly this key even if cmdId changes in the
            // meantime.
            var key = String.Format("PrinterService_getInkUsageInfoList_{0}", RetryableServiceProxy.cmdId);

            // The whole request is wrapped in an action registered under the key. The trailing
            // true is passed on this first registration, while the retry path passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // The request is built inside the action, so it is created when the action runs,
                // from the captured iotId, not when GetInkUsageInfoList is entered.
                var request = new getInkUsageInfoList
                {
                    iotId = iotId
                };

                // The continuation is passed as the second argument of the async call.
                // ServiceProxy_getInkUsageInfoListCompleted later reads it back as UserState and
                // invokes it with the event args.
                ServiceProxy.getInkUsageInfoListAsync(request, new Action<getInkUsageInfoListCompletedEventArgs>(e =>
                {
                    // Both locals are filled by stop. retLater chooses between retrying and
                    // failing, and retryAction is what gets registered again.
                    bool retLater;
                    Action retryAction;
                    // Stop runs before the error is inspected, so the key is released on both
                    // success and failure. On failure it also hands back the action to re-run.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        // The full exception text is logged at error level before the retry
                        // decision, so every failed attempt leaves a trace, including one that is
                        // then retried.
                        Logger.Error(e.Error.ToString());

                        // Retrying only when stop allows it keeps the choice in one place. When
                        // retLater is false, the error goes straight to the caller.
                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and passes false where the first start
                            // passed true. The log line above labels this path as a one-time
                            // retry.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // No data is sent on this path. The caller gets null and
                            // ServiceResult.Error, so it must check the result before touching the
                            // array.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Result is read only on this branch, because generated async event args
                        // throw when Result is read after a failed call. The server's status is
                        // passed through unchanged and is not inspected here.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Bridges the proxy's completed event to the lambda given to getInkUsageInfoListAsync. The
        /// as cast yields null for any other UserState type and the invocation then throws, so each
        /// such call must pass an Action of exactly this event-args type.
        /// </summary>
        private void ServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getInkUsageInfoListCompletedEventArgs>)(e);
        }
        #endregion
        #region TonerCoverage
        /// <summary>
        /// Queries toner coverage with the same start, stop and retry flow as the ink query, but
        /// with no device argument. The key varies only by cmdId.
        /// </summary>
        public void GetTonerCoverageInfoList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getTonerCoverageInfoListAsync");

            var key = String.Format("PrinterService_getTonerCoverageInfoList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The request is sent with no fields set, so every call asks the service the same
                // question.
                var request = new getTonerCoverageInfoList
                {
                };

                // The continuation lambda is handed over as user state, just as for the ink query,
                // and comes back through ServiceProxy_getTonerCoverageInfoListCompleted.
                ServiceProxy.getTonerCoverageInfoListAsync(request, new Action<getTonerCoverageInfoListCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // Only the retLater value from stop decides whether this failure is
                        // retried. A call whose key stop declines to retry reports Error at once.
                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retried action goes back under the captured key, not one rebuilt
                            // from the current cmdId.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A null array with Error keeps the callback's two-argument shape the
                            // same as in the success case.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Toner coverage arrives as a PropArray in ary, the same shape as the ink
                        // list.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Runs the continuation stored in UserState. It depends on getTonerCoverageInfoListAsync
        /// always being given an Action of this event-args type.
        /// </summary>
        private void ServiceProxy_getTonerCoverageInfoListCompleted(object sender, getTonerCoverageInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getTonerCoverageInfoListCompletedEventArgs>)(e);
        }
        #endregion
        #region Waste Bottle
        /// <summary>
        /// Queries waste bottle and drum information for one iotId. The flow and error handling
        /// match the ink usage query, and only the request type and key name differ.
        /// </summary>
        public void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getWasteBottleAndDrumInfoListAsync");

            var key = String.Format("PrinterService_getWasteBottleAndDrumInfoList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // iotId is copied into the request when the registered action runs, so a rerun of
                // that action sends the same unit id.
                var request = new getWasteBottleAndDrumInfoList
                {
                    iotId = iotId
                };

                // The completion lambda closes over key and callback. That is how the result finds
                // its way back to this caller without any shared field.
                ServiceProxy.getWasteBottleAndDrumInfoListAsync(request, new Action<getWasteBottleAndDrumInfoListCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is registered under the same key that stop was just called
                            // with, so the two stay paired.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On a final failure the caller gets null instead of an empty
                            // PropArray and must handle that case.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success passes the array and the server status straight through, without
                        // inspecting either.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Unpacks the continuation from UserState. A call made without it as user state would fail
        /// here with a null reference.
        /// </summary>
        private void ServiceProxy_getWasteBottleAndDrumInfoListCompleted(object sender, getWasteBottleAndDrumInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getWasteBottleAndDrumInfoListCompletedEventArgs>)(e);
        }
        #endregion
        #region DustBox
        /// <summary>
        /// Unlike the three list queries above, this returns a PropDict read from e.Result.dict
        /// instead of ary, so the callback type is Action&lt;PropDict, ServiceResult&gt;.
        /// </summary>
        public void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getDustboxInfoListAsync");

            var key = String.Format("PrinterService_getDustboxInfoList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The request carries only iotId, captured from the parameter when the registered
                // action runs.
                var request = new getDustboxInfoList
                {
                    iotId = iotId
                };

                ServiceProxy.getDustboxInfoListAsync(request, new Action<getDustboxInfoListCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop is called with the captured key before anything else in the completion,
                    // on both the success and the failure path.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A non-retried failure yields a null dictionary together with
                            // ServiceResult.Error.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The dictionary comes from dict, not ary, which is the one difference
                        // from the array-returning queries.
                        callback(e.Result.dict, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// The dust box completion is routed to the lambda stored as UserState.
        /// </summary>
        private void ServiceProxy_getDustboxInfoListCompleted(object sender, getDustboxInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getDustboxInfoListCompletedEventArgs>)(e);
        }
        #endregion
        #region DiskUsage
        /// <summary>
        /// Queries disk usage with an empty request and no device argument. The answer comes back
        /// as a PropArray.
        /// </summary>
        public void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getDiskUsageInfoAsync");

            var key = String.Format("PrinterService_getDiskUsageInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // No fields are set, so only the key, through cmdId, differs between calls.
                var request = new getDiskUsageInfo
                {
                };

                ServiceProxy.getDiskUsageInfoAsync(request, new Action<getDiskUsageInfoCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry mirrors the other queries: same key, flag false.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The array and status are passed through as the service returned them.
                        callback(e.Result.ary, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Routes the disk usage completion to its stored continuation.
        /// </summary>
        private void ServiceProxy_getDiskUsageInfoCompleted(object sender, getDiskUsageInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDiskUsageInfoCompletedEventArgs>)(e);
        }
        #endregion
        #region pausePrinter
        /// <summary>
        /// Control commands start here and return no data. The callback takes only a ServiceResult,
        /// which is e.Result.result on success and ServiceResult.Error on a failure that is not
        /// retried.
        /// </summary>
        public void PausePrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling PausePrinter");

            // Two pause calls made while cmdId holds the same value produce identical keys. How
            // start treats a key that is already registered is decided by RetryableServiceProxy.
            var key = String.Format("PrinterService_pausePrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new pausePrinter
                {
                    iotId = iotId
                };

                ServiceProxy.pausePrinterAsync(request, new Action<pausePrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop runs before the error check here as well, so the key is handed back
                    // whether the pause succeeded or failed.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A failed pause may be sent a second time through the retry action,
                            // and the caller is told nothing until that attempt completes.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Only the result code is reported, since a control command has no
                            // payload to null out.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's own result code is forwarded. Success at the transport
                        // level does not by itself mean the printer accepted the pause.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion for pause, unpacked from UserState like the query handlers.
        /// </summary>
        private void ServiceProxy_pausePrinterCompleted(object sender, pausePrinterCompletedEventArgs e)
        {
            (e.UserState as Action<pausePrinterCompletedEventArgs>)(e);
        }
        #endregion
        #region resumePrinter
        /// <summary>
        /// Counterpart to PausePrinter with identical retry handling. Only the request type and key
        /// prefix differ.
        /// </summary>
        public void ResumePrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ResumePrinter");

            var key = String.Format("PrinterService_resumePrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new resumePrinter
                {
                    iotId = iotId
                };

                ServiceProxy.resumePrinterAsync(request, new Action<resumePrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop comes first so the resume key is released before the outcome is
                    // examined.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The same key is reused for the one retry.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A resume that fails without a retry reports Error and nothing else.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The result code comes from the service response.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Hands the resume completion to the lambda passed as user state.
        /// </summary>
        private void ServiceProxy_resumePrinterCompleted(object sender, resumePrinterCompletedEventArgs e)
        {
            (e.UserState as Action<resumePrinterCompletedEventArgs>)(e);
        }
        #endregion
        #region resetPrinter
        /// <summary>
        /// Differs from the other commands here: there is no key, no start or stop, and no retry.
        /// The request goes out immediately, and any error becomes ServiceResult.Error at once.
        /// </summary>
        public void ResetPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling ResetPrinter");

            // The request is built at call time, because there is no deferred action to build it
            // in.
            var request = new resetPrinter
            {
                iotId = iotId
            };

            // The lambda is still passed as user state, so ServiceProxy_resetPrinterCompleted can
            // find it even without RetryableServiceProxy.
            ServiceProxy.resetPrinterAsync(request, new Action<resetPrinterCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    // One failed call is final for reset, and the caller decides whether to send
                    // it again.
                    callback(ServiceResult.Error);
                }
                else
                {
                    // On success, the service's result code is passed straight through.
                    callback(e.Result.result);
                }

            }));
        }

        /// <summary>
        /// Routes the reset completion to its continuation.
        /// </summary>
        private void ServiceProxy_resetPrinterCompleted(object sender, resetPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<resetPrinterCompletedEventArgs>)(e);
        }
        #endregion
        #region cancelPrinter
        /// <summary>
        /// Sends cancel for one iotId with the usual keyed start, stop and single-retry flow.
        /// </summary>
        public void CancelPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling CancelPrinter");

            var key = String.Format("PrinterService_cancelPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new cancelPrinter
                {
                    iotId = iotId
                };

                ServiceProxy.cancelPrinterAsync(request, new Action<cancelPrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // The key is released through stop before the error branch decides anything.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A failed cancel may be retried once under the same key, so the
                            // caller should expect one delayed callback rather than two.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Error is reported only when stop gives no retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's result code is forwarded unchanged.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for cancel, reading the continuation from UserState.
        /// </summary>
        private void ServiceProxy_cancelPrinterCompleted(object sender, cancelPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<cancelPrinterCompletedEventArgs>)(e);
        }
        #endregion

        #region ejectPrinter
        /// <summary>
        /// Sends an eject request for one iotId, with retry handling identical to the other
        /// commands.
        /// </summary>
        public void EjectPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EjectPrinter");

            var key = String.Format("PrinterService_ejectPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new ejectPrinter
                {
                    iotId = iotId
                };

                ServiceProxy.ejectPrinterAsync(request, new Action<ejectPrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop is called with the captured key on every completion.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is registered with false, unlike the first registration.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A non-retried failure reports Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The result code comes from the response.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for eject.
        /// </summary>
        private void ServiceProxy_ejectPrinterCompleted(object sender, ejectPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<ejectPrinterCompletedEventArgs>)(e);
        }
        #endregion

        #region ejectPrinterPageNo
        /// <summary>
        /// Same as EjectPrinter, but the request also carries pageNo. Both values are captured and
        /// written into the request when the action runs.
        /// </summary>
        public void EjectPrinterPageNo(uint iotId, uint pageNo, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EjectPrinterPageNo");

            var key = String.Format("PrinterService_ejectPrinterPageNo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotId and pageNo are set together, so a rerun of this action resends the same
                // page number.
                var request = new ejectPrinterPageNo
                {
                    iotId = iotId,
                    pageNo = pageNo
                };

                ServiceProxy.ejectPrinterPageNoAsync(request, new Action<ejectPrinterPageNoCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop releases the key before the outcome is checked.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry keeps the original key and therefore the cmdId that was
                            // current when EjectPrinterPageNo was called.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A final failure reports Error with no page information.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's result code is forwarded.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for the page-number eject.
        /// </summary>
        private void ServiceProxy_ejectPrinterPageNoCompleted(object sender, ejectPrinterPageNoCompletedEventArgs e)
        {
            (e.UserState as Action<ejectPrinterPageNoCompletedEventArgs>)(e);
        }
        #endregion

        #region wakeup
        /// <summary>
        /// Sends wake-up for one iotId through the keyed retry flow.
        /// </summary>
        public void WakeupPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling WakeupPrinter");

            var key = String.Format("PrinterService_wakeupPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new wakeupPrinter
                {
                    iotId = iotId
                };

                ServiceProxy.wakeupPrinterAsync(request, new Action<wakeupPrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // The key is released on every completion before the branch.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // At most this one re-registration happens from this lambda per
                            // completion.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Error is reported when no retry is offered.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The result code is passed through.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for wake-up.
        /// </summary>
        private void ServiceProxy_wakeupPrinterCompleted(object sender, wakeupPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<wakeupPrinterCompletedEventArgs>)(e);
        }
        #endregion
        #region output Sample Page
        /// <summary>
        /// Asks the printer to output a sample page for one iotId, using the same command flow as
        /// wake-up.
        /// </summary>
        public void OutputSamplePage(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling OutputSamplePage");

            var key = String.Format("PrinterService_outputSamplePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new outputSamplePage
                {
                    iotId = iotId
                };

                ServiceProxy.outputSamplePageAsync(request, new Action<outputSamplePageCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop runs first, as in every keyed method.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retried sample-page request is sent under the same key, so the
                            // caller should expect a single sample-page callback.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A final failure reports Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The result code comes from the response.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for the sample page.
        /// </summary>
        private void ServiceProxy_outputSamplePageCompleted(object sender, outputSamplePageCompletedEventArgs e)
        {
            (e.UserState as Action<outputSamplePageCompletedEventArgs>)(e);
        }

        #endregion
        #region SecureDelete
        /// <summary>
        /// Reads the secure delete status as a PropDict. The request is empty, so there is no
        /// device argument and the key has no per-device part.
        /// </summary>
        public void GetSecureDeleteStatus(Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getSecureDeleteStatusAsync");

            var key = String.Format("PrinterService_getSecureDeleteStatus_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // No fields are set on this request.
                var request = new getSecureDeleteStatus
                {
                };

                ServiceProxy.getSecureDeleteStatusAsync(request, new Action<getSecureDeleteStatusCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // The key is released before the error check.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the captured key.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // The caller gets a null dictionary and Error.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The dictionary and the server status are forwarded as received.
                        callback(e.Result.dict, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for the secure delete status.
        /// </summary>
        private void ServiceProxy_getSecureDeleteStatusCompleted(object sender, getSecureDeleteStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getSecureDeleteStatusCompletedEventArgs>)(e);
        }

        #endregion

        #region drainPrinter
        /// <summary>
        /// Sends drain for one iotId with the same keyed single-retry handling as the other
        /// commands.
        /// </summary>
        public void DrainPrinter(uint iotId, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DrainPrinter");

            var key = String.Format("PrinterService_drainPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                var request = new drainPrinter
                {
                    iotId = iotId
                };

                ServiceProxy.drainPrinterAsync(request, new Action<drainPrinterCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop is called before the error branch, releasing the key in both outcomes.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is registered under the same key with false.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Error is reported when stop gives no retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The result code from the service is forwarded.
                        callback(e.Result.result);
                    }
                }));

            }, true);


        }

        /// <summary>
        /// Completion handler for drain.
        /// </summary>
        private void ServiceProxy_drainPrinterCompleted(object sender, drainPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<drainPrinterCompletedEventArgs>)(e);
        }
        #endregion
        #region StkResourceSet
        public void GetStkResourceSetList(Action<VELDEVAN.PrintService.PropArray> callback)
        {
        }

        public void StkResourceSetAdd(string str, string str_memo, Action<bool> result)
        {
        }

        public void SelectStkResourceSet(string str)
        {
        }

        public void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {
        }

        public void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result)
        {
        }

        public void StkResourceSetDelete(string select, Action<bool> result)
        {
        }

        public void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result)
        {
        }

        public void GetDriveList(Action<PropArray> callback)
        {
        }

        public void GetDirList(string sel, Action<PropArray> callback)
        {
        }

        public void StkResourceSetRestore(string strPath, Action<bool> result)
        {
        }

        public void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result)
        {
        }

        #endregion
        #region last_modified
        /// <summary>
        /// Sends a caller-supplied PropDict to the service and returns the dictionary it answers
        /// with, along with the status. The props value is placed in the request as given, and no
        /// check is made here, including for null.
        /// </summary>
        public void getFtnLastModified(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getFtnLastModified");

            var key = String.Format("PrinterService_getFtnLastModified_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is captured and assigned when the action runs, so a rerun of the action
                // sends the same props reference.
                var request = new getFtnLastModified
                {
                    props = props
                };

                ServiceProxy.getFtnLastModifiedAsync(request, new Action<getFtnLastModifiedCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // Stop runs with the captured key before anything else.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is registered under the original key with false.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A final failure returns a null dictionary with Error.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The answer dictionary and status pass through unchanged.
                        callback(e.Result.dict, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for getFtnLastModified, which reads the continuation from UserState.
        /// </summary>
        private void ServiceProxy_getFtnLastModifiedCompleted(object sender, getFtnLastModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<getFtnLastModifiedCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Twin of getFtnLastModified for a different operation, with the same dictionary-in,
        /// dictionary-out shape and the same retry handling.
        /// </summary>
        public void getUnevenLastModified(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getUnevenLastModified");

            var key = String.Format("PrinterService_getUnevenLastModified_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is forwarded into the request as given.
                var request = new getUnevenLastModified
                {
                    props = props
                };

                ServiceProxy.getUnevenLastModifiedAsync(request, new Action<getUnevenLastModifiedCompletedEventArgs>(e =>
                {
                    bool retLater;
                    Action retryAction;
                    // The key is released before the outcome is examined.
                    RetryableServiceProxy.stop(key, out retLater, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retLater)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The single retry keeps the captured key.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A non-retried failure returns null and Error.
                            callback(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's dictionary and status are passed through.
                        callback(e.Result.dict, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Completion handler for getUnevenLastModified. Like the others, it needs an Action of
        /// exactly this event-args type as UserState.
        /// </summary>
        private void ServiceProxy_getUnevenLastModifiedCompleted(object sender, getUnevenLastModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<getUnevenLastModifiedCompletedEventArgs>)(e);
        }
        #endregion
    }

}
