/*
 * Calls remote colour-management operations for CMYK device-link profiles, adjustment targets,
 * calibration files, LUT calculation and saving, and calibration schedules, and passes each reply
 * to a caller-supplied callback. Each public method builds a key from the operation name and
 * RetryableServiceProxy.cmdId, then starts a lambda under that key through RetryableServiceProxy.
 * The lambda wraps the caller's dictionary in a request object and calls the matching async proxy
 * method, giving it a typed completion delegate. When the reply arrives, most completions stop the
 * key and then either rerun the same lambda once with the retry flag cleared or turn the reply
 * into callback arguments. CalibStartCalc handles retries in its own way, and the private
 * Completed handlers invoke the delegate carried in the event's UserState.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Sends paramDict unchanged to the remote operation and reports only a status:
        /// ResourceResult.Error when the call fails with no retry left, otherwise the status
        /// carried in the reply.
        /// </summary>
        public void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveCMYKDeviceLinkProfileAsTxtFile: PropDict=%s", paramDict);

            // The key joins the operation name with the cmdId value read at this moment. The
            // lambdas capture this same string, so the stop call and any retry start refer to the
            // same entry.
            string key = string.Format("CmsService_saveCMYKDeviceLinkProfileAsTxtFile_{0}", RetryableServiceProxy.cmdId);

            // RetryableServiceProxy runs this lambda and can later return it as retryAction.
            // Because the lambda builds the request object inside itself, a rerun sends a new
            // request that holds the same paramDict. This first start passes true, and the retry
            // path below passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                saveCMYKDeviceLinkProfileAsTxtFile paramRef = new saveCMYKDeviceLinkProfileAsTxtFile
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramRef, new Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>((e) =>
                {
                    // Both locals are filled only by stop's out parameters. Their values tell this
                    // completion whether it may rerun the call and which action to rerun.
                    Action retryAction; bool retry;
                    // stop runs before the reply is examined, so the key's entry is closed on
                    // success and failure alike. Its out values are what the error branch uses to
                    // choose between a retry and an error callback.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    // A non-null e.Error means the async call failed. That is why e.Result is read
                    // only in the else branch.
                    if (null != e.Error)
                    {
                        // The full exception text goes to the error log on every failure,
                        // including failures that will be retried.
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reruns the captured request lambda under the same key with false,
                            // which the log line above calls the only retry. The callback is not
                            // invoked on this branch; the rerun's own completion reports the
                            // outcome, so the caller receives one callback per successful or
                            // finally failed attempt.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // No retry is left, so the caller gets a generic error, and the
                            // exception detail exists only in the log.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the service's own status passes through, and it may itself
                        // signal a failure on the service side.
                        callback(e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// The handler expects UserState to be the completion delegate of this exact event-args
        /// type. The as cast gives null for any other state, and Invoke would then throw, so state
        /// and handler must stay paired.
        /// </summary>
        private void ServiceProxy_saveCMYKDeviceLinkProfileAsTxtFileCompleted(object sender, saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Works like the save call above, but the reply carries a PropDict result as well as a
        /// status. The callback receives them in the order (result, status).
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFB: PropDict=%s", paramDict);

            // The FB and FBEnd operations use separate key prefixes, so their retry entries stay
            // apart even when cmdId has the same value.
            string key = string.Format("CmsService_makeCMYKDeviceLinkProfileFB_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                makeCMYKDeviceLinkProfileFB paramRef = new makeCMYKDeviceLinkProfileFB
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.makeCMYKDeviceLinkProfileFBAsync(paramRef, new Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The key is stopped before the error check, just as in the save call, so the
                    // retry decision depends only on what stop reports.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The rerun repeats the whole request with the same paramDict; a
                            // second failure reaches the else branch because this start passed
                            // false.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the PropDict argument is null, so callers must
                            // check it before reading the result dictionary.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result.result and e.Result.status are passed through without any
                        // check; a status that is not an error still comes with whatever
                        // dictionary the service returned.
                        callback(e.Result.result, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// The same UserState dispatch as the other handlers, typed for the FB reply.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBCompleted(object sender, makeCMYKDeviceLinkProfileFBCompletedEventArgs e)
        {
            (e.UserState as Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same request and reply shape as MakeCMYKDeviceLinkProfileFB, sent to the FBEnd
        /// operation. Its reply also gives (result, status), and the result is null on final
        /// failure.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBEnd: PropDict=%s", paramDict);

            string key = string.Format("CmsService_makeCMYKDeviceLinkProfileFBEnd_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                makeCMYKDeviceLinkProfileFBEnd paramRef = new makeCMYKDeviceLinkProfileFBEnd
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.makeCMYKDeviceLinkProfileFBEndAsync(paramRef, new Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The key's entry is released here before either branch runs, whatever the
                    // outcome.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the result is null and the status is the generic
                            // ResourceResult.Error.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the FBEnd completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBEndCompleted(object sender, makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e)
        {
            (e.UserState as Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a cancel request for device-link profile creation, carrying paramDict, and reports
        /// only a ResourceResult. On failure it takes the same one-retry path as the save call.
        /// </summary>
        public void CancelMakeCMYKDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelMakeCMYKDeviceLinkProfile: PropDict=%s", paramDict);

            string key = string.Format("CmsService_cancelMakeCMYKDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                cancelMakeCMYKDeviceLinkProfile paramRef = new cancelMakeCMYKDeviceLinkProfile
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.cancelMakeCMYKDeviceLinkProfileAsync(paramRef, new Action<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // As in the other single-status calls, stop decides whether the error branch
                    // reruns the request or reports an error.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Once the retry is spent, the caller learns only that the cancel
                            // request failed; the service's status is not available.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The service status passes through, so callers tell a refused cancel from
                        // an accepted one by this value.
                        callback(e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the cancel completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted(object sender, cancelMakeCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// The debug line here leaves out paramDict, unlike the profile calls above. The reply
        /// gives a PropDict result and a status, in that order.
        /// </summary>
        public void CreateAdjustCMYKTarget(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling CreateAdjustCMYKTarget");

            string key = string.Format("CmsService_createAdjustCMYKTarget_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                createAdjustCMYKTarget paramRef = new createAdjustCMYKTarget
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.createAdjustCMYKTargetAsync(paramRef, new Action<createAdjustCMYKTargetCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // stop closes this key's entry and yields the retry permission used when
                    // e.Error is set.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the result is null, matching the other (PropDict,
                            // ResourceResult) callbacks.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The created target's data comes back in e.Result.result together with
                        // its status.
                        callback(e.Result.result, e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed UserState dispatch for the create-target completion.
        /// </summary>
        private void ServiceProxy_createAdjustCMYKTargetCompleted(object sender, createAdjustCMYKTargetCompletedEventArgs e)
        {
            (e.UserState as Action<createAdjustCMYKTargetCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Cancels an adjustment-target operation with the given dictionary and reports only the
        /// ResourceResult status. Retries follow the same one-time pattern.
        /// </summary>
        public void CancelAdjustCMYKTarget(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelAdjustCMYKTarget");

            string key = string.Format("CmsService_cancelAdjustCMYKTarget_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                cancelAdjustCMYKTarget paramRef = new cancelAdjustCMYKTarget
                {
                    paramDict = paramDict
                };

                // call the service method
                ServiceProxy.cancelAdjustCMYKTargetAsync(paramRef, new Action<cancelAdjustCMYKTargetCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the captured lambda, so the same paramDict is sent
                            // again.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // With no retry left, the caller receives ResourceResult.Error and
                            // nothing else.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.status);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the cancel-target completion from UserState.
        /// </summary>
        private void ServiceProxy_cancelAdjustCMYKTargetCompleted(object sender, cancelAdjustCMYKTargetCompletedEventArgs e)
        {
            (e.UserState as Action<cancelAdjustCMYKTargetCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// The request object stores the dictionary in its initDict field. The callback order is
        /// reversed compared with the target calls: status first, then the PropArray list.
        /// </summary>
        public void GetCalibFileList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            string key = string.Format("CmsService_getCalibFileList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                getCalibFileList paramRef = new getCalibFileList
                {
                    initDict = reqInfo
                };

                // call the service method
                ServiceProxy.getCalibFileListAsync(paramRef, new Action<getCalibFileListCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // stop runs first, so the entry is released before the list or the error is
                    // handled.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the list argument is null, so callers should test
                            // it before iterating.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The reply's arry field carries the file list and is passed on unchanged
                        // beside its status.
                        callback(e.Result.status, e.Result.arry);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the file-list completion delegate.
        /// </summary>
        private void ServiceProxy_getCalibFileListCompleted(object sender, getCalibFileListCompletedEventArgs e)
        {
            (e.UserState as Action<getCalibFileListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Reports through CmsResResult instead of ResourceResult. The reply's props dictionary
        /// holds the initial calibration data, and the callback order is (status, props).
        /// </summary>
        public void GetCalibInitData(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            string key = string.Format("CmsService_getCalibInitData_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                getCalibInitData paramRef = new getCalibInitData
                {
                    initDict = reqInfo
                };

                // call the service method
                ServiceProxy.getCalibInitDataAsync(paramRef, new Action<getCalibInitDataCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The out parameters filled by stop drive the one-time retry below.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // The failure value here is CmsResResult.Error, and the data
                            // dictionary is null.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status and props come straight from the reply, with no check that
                        // props is non-null.
                        callback(e.Result.status, e.Result.props);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the init-data completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_getCalibInitDataCompleted(object sender, getCalibInitDataCompletedEventArgs e)
        {
            (e.UserState as Action<getCalibInitDataCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends reqInfo as the request's inData and returns a ResourceResult with a props
        /// dictionary, using the same one-retry handling as the calls above.
        /// </summary>
        public void CalcUICalibLutPreCheck(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
            string key = string.Format("CmsService_calcUICalibLutPreCheck_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                calcUICalibLutPreCheck paramRef = new calcUICalibLutPreCheck
                {
                    inData = reqInfo
                };

                // call the service method
                ServiceProxy.calcUICalibLutPreCheckAsync(paramRef, new Action<calcUICalibLutPreCheckCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The key entry is closed before the branch runs, as in every other completion
                    // in this class except CalibStartCalc's retry check.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure props is null and the status is
                            // ResourceResult.Error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The pre-check outcome arrives as status plus props; a status that is not
                        // an error can still carry details in props.
                        callback(e.Result.status, e.Result.props);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the pre-check completion delegate.
        /// </summary>
        private void ServiceProxy_calcUICalibLutPreCheckCompleted(object sender, calcUICalibLutPreCheckCompletedEventArgs e)
        {
            (e.UserState as Action<calcUICalibLutPreCheckCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Retry handling differs from the other calls: the started action checks for a rerun
        /// itself, and the completion never starts a new attempt.
        /// </summary>
        public void CalibStartCalc(PropDict reqInfo, Action<ResourceResult, PropDict> callback)
        {
            string key = string.Format("CmsService_calibStartCalc_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // These locals are shared by the retry check and the completion lambda, and both
                // fill them through stop's out parameters.
                bool retry = false;
                System.Action retryAction = null;

                // When RetryableServiceProxy.retry reports this key, the action closes the entry
                // and returns ResourceResult.Error with null props. It does not send the request
                // again, so a rerun of this calculation ends in an error without a second service
                // call.
                if (RetryableServiceProxy.retry(key))
                {
                    // The values written by this stop call are not read afterwards; the call
                    // serves to close the key's entry before the error callback.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    callback(ResourceResult.Error, null);
                }
                else
                {
                    // construct the request message
                    calibStartCalc paramRef = new calibStartCalc
                    {
                        inData = reqInfo
                    };

                    // call the service method
                    ServiceProxy.calibStartCalcAsync(paramRef, new Action<calibStartCalcCompletedEventArgs>((e) =>
                    {

                        // Here the retry flag from stop controls delivery: when it is false, the
                        // completion returns without invoking callback, so the caller receives
                        // nothing for that reply. Only when it is true does the reply or error
                        // reach the caller.
                        RetryableServiceProxy.stop(key, out retry, out retryAction);
                        if (!retry) { return; }

                        if (null != e.Error)
                        {
                            Logger.Error(e.Error.ToString());
                            // On failure this method passes an empty PropDict rather than null, so
                            // callers can read props without a null check in this case.
                            callback(ResourceResult.Error, new PropDict());
                        }
                        else
                        {
                            // The calculation's status and result props pass through unchanged.
                            callback(e.Result.status, e.Result.props);
                        }
                    }));
                }


            }, true);
        }

        /// <summary>
        /// Dispatches the calculation completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_calibStartCalcCompleted(object sender, calibStartCalcCompletedEventArgs e)
        {
            (e.UserState as Action<calibStartCalcCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Carries props in the request and reports a ServiceResult, a different result type from
        /// the calibration-file calls. The retry pattern is the same one-time rerun.
        /// </summary>
        public void StopCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {
            string key = string.Format("CmsService_stopCalibSchedule_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                stopCalibSchedule paramRef = new stopCalibSchedule
                {
                    props = props
                };

                // call the service method
                ServiceProxy.stopCalibScheduleAsync(paramRef, new Action<stopCalibScheduleCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // stop must run before the error check so that the retry decision reflects
                    // this key's state.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // With no retry left, the caller receives ServiceResult.Error, and the
                            // exception is only logged.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the reply's result field, not a status field, becomes the
                        // callback value.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the stop-schedule completion.
        /// </summary>
        private void ServiceProxy_stopCalibScheduleCompleted(object sender, stopCalibScheduleCompletedEventArgs e)
        {
            (e.UserState as Action<stopCalibScheduleCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// The counterpart of StopCalibSchedule, with the same request shape, ServiceResult
        /// reporting and one-time retry.
        /// </summary>
        public void StartCalibSchedule(PropDict props, Action<ServiceResult> callback)
        {
            string key = string.Format("CmsService_startCalibSchedule_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                startCalibSchedule paramRef = new startCalibSchedule
                {
                    props = props
                };

                // call the service method
                ServiceProxy.startCalibScheduleAsync(paramRef, new Action<startCalibScheduleCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The entry for this key is closed here, whatever the reply.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Final failure is reported as ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // The reply's result field is passed to the caller as the schedule
                        // outcome.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the start-schedule completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_startCalibScheduleCompleted(object sender, startCalibScheduleCompletedEventArgs e)
        {
            (e.UserState as Action<startCalibScheduleCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Saves the calculated LUT through the service. It reports a CmsResResult with a props
        /// dictionary, in the order (status, props).
        /// </summary>
        public void CalibSaveLutFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback)
        {
            string key = string.Format("CmsService_calibSaveLutFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                calibSaveLutFile paramRef = new calibSaveLutFile
                {
                    inData = reqInfo
                };

                // call the service method
                ServiceProxy.calibSaveLutFileAsync(paramRef, new Action<calibSaveLutFileCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // stop gives the retry permission before the reply is examined.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Final failure gives CmsResResult.Error with null props.
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else
                    {
                        // The save status and any returned props pass through unchanged.
                        callback(e.Result.status, e.Result.props);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the LUT-save completion.
        /// </summary>
        private void ServiceProxy_calibSaveLutFileCompleted(object sender, calibSaveLutFileCompletedEventArgs e)
        {
            (e.UserState as Action<calibSaveLutFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Lists calibration targets: initDict carries the request, and the callback receives
        /// (status, PropArray), mirroring GetCalibFileList.
        /// </summary>
        public void GetCalTargetList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            string key = string.Format("CmsService_getCalTargetList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                getCalTargetList paramRef = new getCalTargetList
                {
                    initDict = reqInfo
                };

                // call the service method
                ServiceProxy.getCalTargetListAsync(paramRef, new Action<getCalTargetListCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The entry is released before the list or the error is handled.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // A failed listing reaches the caller as ResourceResult.Error with a
                            // null array.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The target list comes from the reply's arry field.
                        callback(e.Result.status, e.Result.arry);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the target-list completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_getCalTargetListCompleted(object sender, getCalTargetListCompletedEventArgs e)
        {
            (e.UserState as Action<getCalTargetListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Deletes a target file named by the dictionary, sent in the request's dict field. It
        /// reports a CmsResResult taken from the reply's result field.
        /// </summary>
        public void DelUICalibTargetFile(PropDict reqInfo, Action<CmsResResult> callback)
        {
            string key = string.Format("CmsService_delUICalibTargetFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                delUICalibTargetFile paramRef = new delUICalibTargetFile
                {
                    dict = reqInfo
                };

                // call the service method
                ServiceProxy.delUICalibTargetFileAsync(paramRef, new Action<delUICalibTargetFileCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // stop decides whether a failed delete is rerun once or reported.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retried delete sends the same dictionary again.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // Final failure is reported as CmsResResult.Error.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Typed dispatch of the delete-target completion.
        /// </summary>
        private void ServiceProxy_delUICalibTargetFileCompleted(object sender, delUICalibTargetFileCompletedEventArgs e)
        {
            (e.UserState as Action<delUICalibTargetFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Like DelUICalibTargetFile but for scan-adjust files, and it reports a ResourceResult
        /// instead of a CmsResResult.
        /// </summary>
        public void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            string key = string.Format("CmsService_delUICalibScanAdjustFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                delUICalibScanAdjustFile paramRef = new delUICalibScanAdjustFile
                {
                    dict = reqInfo
                };

                // call the service method
                ServiceProxy.delUICalibScanAdjustFileAsync(paramRef, new Action<delUICalibScanAdjustFileCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // As elsewhere, stop runs first so the retry flag is ready for the error
                    // branch.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // When no retry is left, the caller gets ResourceResult.Error.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The delete outcome comes from e.Result.result.
                        callback(e.Result.result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// Dispatches the scan-adjust delete completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_delUICalibScanAdjustFileCompleted(object sender, delUICalibScanAdjustFileCompletedEventArgs e)
        {
            (e.UserState as Action<delUICalibScanAdjustFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Lists scan-adjust entries using initDict, with the same (status, PropArray) callback and
        /// one-time retry as the other list calls.
        /// </summary>
        public void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback)
        {
            string key = string.Format("CmsService_getCalScanAdjustList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // construct the request message
                getCalScanAdjustList paramRef = new getCalScanAdjustList
                {
                    initDict = reqInfo
                };

                // call the service method
                ServiceProxy.getCalScanAdjustListAsync(paramRef, new Action<getCalScanAdjustListCompletedEventArgs>((e) =>
                {
                    Action retryAction; bool retry;
                    // The entry is released before the branch, so a retry starts from a stopped
                    // key.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                        {
                            // On final failure the array is null, so callers must check it before
                            // iterating.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The reply's arry field and status are passed to the caller unchanged.
                        callback(e.Result.status, e.Result.arry);
                    }
                }));

            }, true);
        }
    }
}
