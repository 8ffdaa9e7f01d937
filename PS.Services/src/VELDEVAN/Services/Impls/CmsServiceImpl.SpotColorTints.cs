/*
 * Wraps a set of remote scanner-calibration, spot-color tint, spot-data and CMS spot-data
 * operations in callback-style methods on one partial class. Each public method builds a request
 * object from the caller's dictionary and hands the send to RetryableServiceProxy.start under a
 * command id. When the proxy completes, it calls RetryableServiceProxy.stop with that same id,
 * logs any transport error, and either restarts once or passes a result to the caller's callback.
 * Each private Completed handler routes a finished call back to the lambda that started it, by
 * invoking the Action stored in the event's UserState.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Sends the caller's properties to the save-calibration-scanner-adjust operation and
        /// reports one ResourceResult through callback. Nothing is returned directly; the outcome
        /// arrives asynchronously, once the proxy completes and no restart is chosen.
        /// </summary>
        public void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveCalibScannerAdjustFile");
            // The id is a fixed prefix plus whatever RetryableServiceProxy.cmdId yields at call
            // time; if it yields 7, the id is "CmsService_saveCalibScannerAdjustFile_7". The same
            // string must reach start, stop and any restart, because they are matched only by this
            // id.
            string cmdId = $"CmsService_saveCalibScannerAdjustFile_{RetryableServiceProxy.cmdId}";
            // The request build and send are passed as a lambda rather than run inline, so
            // RetryableServiceProxy controls when the work runs under cmdId.
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new saveCalibScannerAdjustFile();
                prms.props = props;
                // The second argument is the userState of the event-based async call. It comes
                // back as e.UserState in ServiceProxy_saveCalibScannerAdjustFileCompleted, which
                // invokes it, so this lambda is the continuation for this one request.
                ServiceProxy.saveCalibScannerAdjustFileAsync(prms, new Action<saveCalibScannerAdjustFileCompletedEventArgs>(e =>
                {
                    // stop runs first on every completion, success or failure, so the command id
                    // is closed before anything else happens. It also supplies whether a restart
                    // is wanted and the action to run for it.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    // Only a transport-level failure recorded in e.Error takes this path. e.Result
                    // is not read here, since the Result getter of a generated completed-event
                    // args type rethrows the stored error.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On a restart the method returns without calling back. The caller hears
                        // nothing from this pass, only from whatever completes after retryCmd runs
                        // under the same cmdId.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            // The restart passes false as a third argument, which the first start
                            // call omits. The log line beside it labels this as the single retry.
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // When no restart is wanted, the caller gets ResourceResult.Error in place
                        // of a service result.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The service's result is forwarded unchanged. A failure code the service
                        // itself returns therefore also reaches the caller through this branch,
                        // not the Error one.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// UserState must be the Action passed to saveCalibScannerAdjustFileAsync. If it is
        /// anything else, the as cast yields null and the Invoke call throws
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_saveCalibScannerAdjustFileCompleted(object sender, saveCalibScannerAdjustFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveCalibScannerAdjustFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to calculate UI scanner adjust parameters from props. The caller gets
        /// only a ResourceResult; no computed values are passed back through this callback.
        /// </summary>
        public void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CalcUIScannerAdjustParam");
            // This id prefix is distinct from the other operations in this class, so a calc call
            // and a concurrent save call never share an id with start and stop.
            string cmdId = $"CmsService_calcUIScannerAdjustParam_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new calcUIScannerAdjustParam();
                prms.props = props;
                ServiceProxy.calcUIScannerAdjustParamAsync(prms, new Action<calcUIScannerAdjustParamCompletedEventArgs>(e =>
                {
                    // Closing the id here comes before the error check, so a failed request still
                    // releases its command id.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            // The retried work is whatever stop handed back, and it is started
                            // under the unchanged cmdId so its own completion can stop it again.
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // ResourceResult.Error reaches the caller only after the restart has been
                        // declined.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // Forwarded as received; e.Result is read only on this success path.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the calc completion to the lambda that sent it; a UserState of another type makes
        /// the cast null and Invoke throws.
        /// </summary>
        private void ServiceProxy_calcUIScannerAdjustParamCompleted(object sender, calcUIScannerAdjustParamCompletedEventArgs e)
        {
            (e.UserState as Action<calcUIScannerAdjustParamCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the list of calibration scanner adjust entries, returning a status and a
        /// PropArray together through callback.
        /// </summary>
        public void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetCalScannerAdjustList");
            string cmdId = $"CmsService_getCalScannerAdjustList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new getCalScannerAdjustList();
                prms.props = props;
                ServiceProxy.getCalScannerAdjustListAsync(prms, new Action<getCalScannerAdjustListCompletedEventArgs>(e =>
                {
                    // Stop precedes the branch, so the list request is closed whether it produced
                    // data or an error.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            // A restart here means the callback is not called yet, so callers must
                            // not assume one callback per failed attempt.
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // On a final transport error the array is null, so callers must check the
                        // status before touching the array.
                        callback.Invoke(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The status and the array come from separate fields of the response
                        // (status and arry) and are passed in that order.
                        callback.Invoke(e.Result.status, e.Result.arry);
                    }
                }));
            });
        }

        /// <summary>
        /// Dispatches the list completion through UserState to its own continuation; a mismatched
        /// UserState leads to a NullReferenceException.
        /// </summary>
        private void ServiceProxy_getCalScannerAdjustListCompleted(object sender, getCalScannerAdjustListCompletedEventArgs e)
        {
            (e.UserState as Action<getCalScannerAdjustListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests deletion of a calibration scanner adjust entry described by props, reporting
        /// only a ResourceResult.
        /// </summary>
        public void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DelCalScannerAdjust");
            // A delete started while another is pending gets its own id, as long as
            // RetryableServiceProxy.cmdId yields a new value per call.
            string cmdId = $"CmsService_delCalScannerAdjust_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new delCalScannerAdjust();
                prms.props = props;
                ServiceProxy.delCalScannerAdjustAsync(prms, new Action<delCalScannerAdjustCompletedEventArgs>(e =>
                {
                    // Stop is always called before the error check, keeping start and stop paired
                    // for this id.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A delete that fails at transport level and is not retried reports
                        // ResourceResult.Error.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The delete outcome the service returns is passed straight through.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Hands the delete completion back to the lambda stored as UserState.
        /// </summary>
        private void ServiceProxy_delCalScannerAdjustCompleted(object sender, delCalScannerAdjustCompletedEventArgs e)
        {
            (e.UserState as Action<delCalScannerAdjustCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Reads calibration scanner attributes and returns them as a PropDict with a status.
        /// Unlike most methods here, it writes no debug line before starting.
        /// </summary>
        public void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            string cmdId = $"CmsService_getCalibScannerAttribute_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new getCalibScannerAttribute();
                prms.props = props;
                ServiceProxy.getCalibScannerAttributeAsync(prms, new Action<getCalibScannerAttributeCompletedEventArgs>(e =>
                {
                    // Stop is called first, as in the other methods, so the retry decision is made
                    // before any result is used.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // On a final transport error the attribute dictionary is null and only the
                        // status is meaningful.
                        callback.Invoke(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The response carries its attributes in props, passed after status.
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the attribute-read completion to its continuation via UserState.
        /// </summary>
        private void ServiceProxy_getCalibScannerAttributeCompleted(object sender, getCalibScannerAttributeCompletedEventArgs e)
        {
            (e.UserState as Action<getCalibScannerAttributeCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Writes calibration scanner attributes from props and reports a single ResourceResult.
        /// Like the read, it logs nothing before starting.
        /// </summary>
        public void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback)
        {
            string cmdId = $"CmsService_setCalScannerAttribute_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new setCalScannerAttribute();
                prms.props = props;
                ServiceProxy.setCalScannerAttributeAsync(prms, new Action<setCalScannerAttributeCompletedEventArgs>(e =>
                {
                    // Stop closes the set request before the outcome is inspected.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // The caller receives ResourceResult.Error only once no restart is
                        // requested.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The set result from the service goes straight to the caller.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes a set request by invoking the Action carried in UserState.
        /// </summary>
        private void ServiceProxy_setCalScannerAttributeCompleted(object sender, setCalScannerAttributeCompletedEventArgs e)
        {
            (e.UserState as Action<setCalScannerAttributeCompletedEventArgs>).Invoke(e);
        }

        // Spot color
        public void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            // Fetches the spot color user tint list and delivers a status plus a PropArray.
            Logger.Debug("calling getSpotColorUserTintList");
            string cmdId = $"CmsService_getSpotColorUserTintListData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new getSpotColorUserTintListData();
                // This request type takes its input in a field named dict rather than props.
                prms.dict = dict;
                ServiceProxy.getSpotColorUserTintListDataAsync(prms, new Action<getSpotColorUserTintListDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A null array accompanies the error status, matching the other
                        // list-returning methods.
                        callback.Invoke(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The list comes from the response field resInfo.
                        callback.Invoke(e.Result.status, e.Result.resInfo);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the tint-list completion to the lambda stored in UserState.
        /// </summary>
        private void ServiceProxy_getSpotColorUserTintListDataCompleted(object sender, getSpotColorUserTintListDataCompletedEventArgs e)
        {
            (e.UserState as Action<getSpotColorUserTintListDataCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Reads the tint curve list and returns two data parts: a PropArray of tint entries and a
        /// PropDict of accompanying information.
        /// </summary>
        public void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            Logger.Debug("calling getReadTintCurveList");
            string cmdId = $"CmsService_getReadTintCurveList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new getReadTintCurveList();
                prms.props = props;
                ServiceProxy.getReadTintCurveListAsync(prms, new Action<getReadTintCurveListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // Both data arguments are null on a final transport error, so callers must
                        // check status before using either.
                        callback.Invoke(ResourceResult.Error, null, null);
                    }
                    else
                    {
                        // The response fields are mapped in order: resTintInfo goes to the array
                        // and resInfo to the dictionary.
                        callback.Invoke(e.Result.status, e.Result.resTintInfo, e.Result.resInfo);
                    }
                }));
            });
        }

        /// <summary>
        /// Sends the tint-curve completion back to its continuation through UserState.
        /// </summary>
        private void ServiceProxy_getReadTintCurveListCompleted(object sender, getReadTintCurveListCompletedEventArgs e)
        {
            (e.UserState as Action<getReadTintCurveListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Creates a spot color user tint from dict; bForce is forwarded to the service alongside
        /// the data.
        /// </summary>
        public void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling createSpotColorUserTint: bForce=%d", bForce);
            string cmdId = $"CmsService_createSpotColorUserTint_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new createSpotColorUserTint();
                // The lambda captures bForce, so every run of that lambda sends the value given to
                // this call.
                prms.bForce = bForce;
                prms.dict = dict;
                ServiceProxy.createSpotColorUserTintAsync(prms, new Action<createSpotColorUserTintCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    // Only e.Error counts as failure here; a refusal the service reports in its
                    // result goes through the success branch.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The creation result is passed back without being inspected.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes a create call by invoking the Action held in UserState.
        /// </summary>
        private void ServiceProxy_createSpotColorUserTintCompleted(object sender, createSpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<createSpotColorUserTintCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Deletes a spot color user tint described by props, forwarding bForce with the request.
        /// </summary>
        public void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSpotColorUserTint: bForce=%d", bForce);
            string cmdId = $"CmsService_deleteSpotColorUserTint_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new deleteSpotColorUserTint();
                // The flag travels in the request object next to props; the service decides how to
                // use it.
                prms.bForce = bForce;
                prms.props = props;
                ServiceProxy.deleteSpotColorUserTintAsync(prms, new Action<deleteSpotColorUserTintCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A final transport failure reports ResourceResult.Error; the delete
                        // outcome is unknown to the caller in that case.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The service's delete result is forwarded unchanged.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the delete-tint completion to its continuation via UserState.
        /// </summary>
        private void ServiceProxy_deleteSpotColorUserTintCompleted(object sender, deleteSpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<deleteSpotColorUserTintCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Copies a spot color user tint as described by props, with bForce forwarded to the
        /// service.
        /// </summary>
        public void CopySpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CopySpotColorUserTint: bForce=%d", bForce);
            string cmdId = $"CmsService_copySpotColorUserTint_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new copySpotColorUserTint();
                prms.bForce = bForce;
                prms.props = props;
                ServiceProxy.copySpotColorUserTintAsync(prms, new Action<copySpotColorUserTintCompletedEventArgs>(e =>
                {
                    // Stop happens before any branch, so the copy request's id is released on both
                    // success and failure.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // ResourceResult.Error is reported only when stop declines a restart.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes a copy call by invoking the stored continuation.
        /// </summary>
        private void ServiceProxy_copySpotColorUserTintCompleted(object sender, copySpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<copySpotColorUserTintCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the full spot color information list and returns a status plus a PropArray.
        /// </summary>
        public void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpotColorAllInfoListData");

            // Before the request is built, an iotId entry of 1 is added to the caller's own
            // dictionary as a uint, because of the u suffix. Since prms.dict refers to that same
            // object, the entry is sent with the request, and the caller's dictionary also holds
            // it after the call.
            dict.Add("iotId", 1u);

            string cmdId = $"CmsService_getSpotColorAllInfoListData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new getSpotColorAllInfoListData();
                prms.dict = dict;
                // The request is sent with the dictionary that now includes iotId; callers do not
                // need to supply it.
                ServiceProxy.getSpotColorAllInfoListDataAsync(prms, new Action<getSpotColorAllInfoListDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // As with the other list methods, the array is null when the call fails
                        // without a restart.
                        callback.Invoke(ResourceResult.Error, null);
                    }
                    else
                    {
                        // The list comes back in resInfo, as for the user tint list.
                        callback.Invoke(e.Result.status, e.Result.resInfo);
                    }
                }));
            });
        }

        /// <summary>
        /// Dispatches the all-info completion back to its continuation.
        /// </summary>
        private void ServiceProxy_getSpotColorAllInfoListDataCompleted(object sender, getSpotColorAllInfoListDataCompletedEventArgs e)
        {
            (e.UserState as Action<getSpotColorAllInfoListDataCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends dict to the spot data init operation and reports a ResourceResult. The parameter
        /// is named dict, but the request field it fills is props.
        /// </summary>
        public void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SpotDataInit");
            string cmdId = $"CmsService_spotDataInit_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new spotDataInit();
                prms.props = dict;
                ServiceProxy.spotDataInitAsync(prms, new Action<spotDataInitCompletedEventArgs>(e =>
                {
                    // The init request is stopped before its result is used, as elsewhere in this
                    // class.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // ResourceResult.Error on a final transport failure.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // Forwards the init result from the service.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes an init call through the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_spotDataInitCompleted(object sender, spotDataInitCompletedEventArgs e)
        {
            (e.UserState as Action<spotDataInitCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends dict to the spot data end operation; as with init, it goes into the request's
        /// props field.
        /// </summary>
        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SpotDataEnd");
            string cmdId = $"CmsService_spotDataEnd_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new spotDataEnd();
                prms.props = dict;
                ServiceProxy.spotDataEndAsync(prms, new Action<spotDataEndCompletedEventArgs>(e =>
                {
                    // Stop is called first so the end request's command id is released whatever
                    // the outcome.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A final transport error reaches the caller as ResourceResult.Error.
                        callback.Invoke(ResourceResult.Error);
                    }
                    else
                    {
                        // The end result from the service is passed through unchanged.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the end completion to its continuation.
        /// </summary>
        private void ServiceProxy_spotDataEndCompleted(object sender, spotDataEndCompletedEventArgs e)
        {
            (e.UserState as Action<spotDataEndCompletedEventArgs>).Invoke(e);
        }

        // CMS spot
        public void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Deletes CMS spot data. Unlike the spot color methods, this group reports a
            // CmsResResult instead of a ResourceResult.
            Logger.Debug("calling DeleteCmsSpotData");
            string cmdId = $"CmsService_deleteCmsSpotData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new deleteCmsSpotData();
                prms.dict = dict;
                ServiceProxy.deleteCmsSpotDataAsync(prms, new Action<deleteCmsSpotDataCompletedEventArgs>(e =>
                {
                    // Stop precedes the error check, keeping each start paired with a stop for
                    // this id.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // The error value comes from CmsResResult, so callers of this group
                        // compare against that type.
                        callback.Invoke(CmsResResult.Error);
                    }
                    else
                    {
                        // The response's result is already a CmsResResult and is forwarded as is.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes a CMS spot delete through the stored continuation.
        /// </summary>
        private void ServiceProxy_deleteCmsSpotDataCompleted(object sender, deleteCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<deleteCmsSpotDataCompletedEventArgs>).Invoke(e);
        }

        public void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Restores CMS spot data from dict and reports a CmsResResult.
            Logger.Debug("calling RestoreCmsSpotData");
            string cmdId = $"CmsService_restoreCmsSpotData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new restoreCmsSpotData();
                prms.dict = dict;
                ServiceProxy.restoreCmsSpotDataAsync(prms, new Action<restoreCmsSpotDataCompletedEventArgs>(e =>
                {
                    // The restore request's id is closed before any restart or callback.
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A final transport failure reports CmsResResult.Error.
                        callback.Invoke(CmsResResult.Error);
                    }
                    else
                    {
                        // Forwards the restore result unchanged.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Routes the restore completion to its continuation via UserState.
        /// </summary>
        private void ServiceProxy_restoreCmsSpotDataCompleted(object sender, restoreCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<restoreCmsSpotDataCompletedEventArgs>).Invoke(e);
        }

        public void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            // Creates CMS spot data from dict and reports a CmsResResult.
            Logger.Debug("calling createCmsSpotData");
            // Here iotId is a fixed value of 1 sent in its own request field, and dict is left
            // unchanged. GetSpotColorAllInfoListData instead puts the same value inside the
            // dictionary.
            uint iotId = 1;
            string cmdId = $"CmsService_createCmsSpotData_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(cmdId, () =>
            {
                var prms = new createCmsSpotData();
                // The value is captured by the lambda, so any run of the lambda sends 1.
                prms.iotId = iotId;
                prms.dict = dict;
                ServiceProxy.createCmsSpotDataAsync(prms, new Action<createCmsSpotDataCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(cmdId, out bool retry, out Action retryCmd);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", cmdId);
                            RetryableServiceProxy.start(cmdId, retryCmd, false);
                            return;
                        }
                        // A final transport error is reported as CmsResResult.Error.
                        callback.Invoke(CmsResResult.Error);
                    }
                    else
                    {
                        // The creation result from the service is passed straight to the caller.
                        callback.Invoke(e.Result.result);
                    }
                }));
            });
        }

        /// <summary>
        /// Completes a CMS spot create by invoking the Action carried in UserState; any other
        /// UserState makes the cast null and Invoke throws.
        /// </summary>
        private void ServiceProxy_createCmsSpotDataCompleted(object sender, createCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<createCmsSpotDataCompletedEventArgs>).Invoke(e);
        }
    }
}
