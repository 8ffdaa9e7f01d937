/*
 * Forwards each device-link-profile, calibration-target and CMYK operation of the CMS service to
 * an asynchronous ServiceProxy call and reports the outcome through a callback supplied by the
 * caller. Every public method builds an id from its operation name and
 * RetryableServiceProxy.cmdId, then gives RetryableServiceProxy.start a delegate that issues the
 * proxy call. The completion delegate calls RetryableServiceProxy.stop under that same id. A
 * transport error is logged and, when stop reports that a retry is allowed, the func returned by
 * stop is started again under the same id; otherwise the callback gets an Error value. The private
 * Completed handlers take the completion delegate out of e.UserState and invoke it.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region ICmsService メンバ
        #region  getDeviceLinkProfileDefaultData
        /// <summary>
        /// Requests default device-link profile data, passing inData through unchanged. The result
        /// comes back only through callback: the service status and result dictionary on success,
        /// or ResourceResult.Error with a null dictionary when the call failed and no retry was
        /// allowed.
        /// </summary>
        public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            // cmdId is read once, when the method runs, and the resulting string is captured by
            // both delegates below, so stop and any re-start use the same key; with cmdId 7 the id
            // is CmsService_getDeviceLinkProfileDefaultData_7.
            string id = String.Format("CmsService_getDeviceLinkProfileDefaultData_{0}", RetryableServiceProxy.cmdId);
            // The trailing true is the flag for the first start; the re-start in the error branch
            // passes false instead, and its log line calls that retry only once.
            RetryableServiceProxy.start(id, delegate
            {
                // The completion delegate is passed as the last argument of the proxy call, and
                // the Completed handler further down expects to find it again in e.UserState.
                ServiceProxy.getDeviceLinkProfileDefaultDataAsync(inData, new Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>(delegate(getDeviceLinkProfileDefaultDataCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    // stop runs before the error check, so the entry for id is ended on both
                    // success and failure; the retry flag and func it returns only matter in the
                    // error branch.
                    RetryableServiceProxy.stop(id, out retry, out func);
                    // Only a transport-level failure, reported in e.Error, reaches this branch; a
                    // service that answers with a non-success status goes to the else branch, and
                    // the callback sees that status.
                    if (e.Error != null)
                    {
                        // The full exception text is logged on every failure, including a failure
                        // that is then retried.
                        Logger.Error(e.Error.ToString());
                        // When stop reports that no retry is allowed, the failure goes straight to
                        // the caller.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // Re-starts func under the same id, so the stop call made when the
                            // repeat completes matches this entry. Nothing calls callback on this
                            // path; the caller hears only from the repeated call's completion.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // A null dictionary goes with the Error status, so callers must check
                            // the status before they read the data.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and result are handed over exactly as they came in the event
                        // arguments, with no translation.
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Expects e.UserState to be the completion delegate given to
        /// getDeviceLinkProfileDefaultDataAsync; for any other value the as cast yields null and
        /// the call throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileDefaultDataCompleted(object sender, getDeviceLinkProfileDefaultDataCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>)(e);
        }
        #endregion
        #region getDeviceLinkProfileAttribute
        /// <summary>
        /// Fetches device-link profile attributes for props. This method reports a ServiceResult
        /// instead of a ResourceResult and also sends the fixed iotId to the proxy.
        /// </summary>
        public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDeviceLinkProfileAttribute: props=%s", props);

            // iotId is the constant 1 here and in every other method of this class that sends one,
            // so no caller can pass a different value.
            uint iotId = 1;
            // The id is unique per operation name and cmdId, which keeps a pending attribute
            // request apart from other CMS requests in RetryableServiceProxy.
            string id = String.Format("CmsService_getDeviceLinkProfileAttribute_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // iotId and props are captured by the delegate, so a retry sends the same iotId
                // and the same props variable again.
                ServiceProxy.getDeviceLinkProfileAttributeAsync(iotId, props, new Action<getDeviceLinkProfileAttributeCompletedEventArgs>(delegate(getDeviceLinkProfileAttributeCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    // stop reports whether this id may still be retried and returns the delegate
                    // to re-run; both values are used only if e.Error is set.
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // A retry re-issues getDeviceLinkProfileAttributeAsync under the same
                            // id with false in place of the initial true.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The failure value here is ServiceResult.Error with a null
                            // dictionary, unlike the ResourceResult used by the default-data call.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // On transport success, e.status is passed first and e.Result second,
                        // matching the callback's parameter order.
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Routes the proxy completion back to the completion delegate built in
        /// GetDeviceLinkProfileAttribute by casting e.UserState.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileAttributeCompleted(object sender, getDeviceLinkProfileAttributeCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceLinkProfileAttributeCompletedEventArgs>)(e);
        }
        #endregion
        #region updateDeviceLinkProfile
        /// <summary>
        /// Updates a device-link profile by sending iotId, bForce, updateFlag, rscName and props to
        /// the proxy. The callback receives one CmsResResult: the service's own result on success,
        /// or CmsResResult.Error after a failure with no retry left.
        /// </summary>
        public void UpdateDeviceLinkProfile(String resSet, bool bForce, bool updateFlag, String rscName, PropDict props, Action<CmsResResult> callback)
        {
            Logger.Debug("calling UpdateDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            // Fixed at 1, as in the other iotId-based calls.
            uint iotId = 1;
            string id = String.Format("CmsService_updateDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // Argument order here must match updateDeviceLinkProfileAsync: iotId, bForce,
                // updateFlag, rscName, props, then the completion delegate.
                ServiceProxy.updateDeviceLinkProfileAsync(iotId, bForce, updateFlag, rscName, props, new Action<updateDeviceLinkProfileCompletedEventArgs>(delegate(updateDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    // The entry for this update is closed before the outcome is examined, so a
                    // retry always opens a new entry under the same id.
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The update is sent again with the same bForce, updateFlag, rscName
                            // and props values that the delegate captured.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // Only an error code goes back; there is no data payload for update
                            // operations.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result is itself the CmsResResult, so no separate status field is
                        // read.
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Casts e.UserState back to the update completion delegate and invokes it with the event
        /// arguments.
        /// </summary>
        private void ServiceProxy_updateDeviceLinkProfileCompleted(object sender, updateDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<updateDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region copyDeviceLinkProfile
        /// <summary>
        /// Copies a device-link profile by sending iotId, bForce and props; the outcome is reported
        /// as a single CmsResResult.
        /// </summary>
        public void CopyDeviceLinkProfile(String resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            Logger.Debug("calling CopyDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            // Same fixed identifier value of 1 as the other profile operations.
            uint iotId = 1;
            string id = String.Format("CmsService_copyDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // A repeat after a failure sends the same iotId, bForce and props again.
                ServiceProxy.copyDeviceLinkProfileAsync(iotId, bForce, props, new Action<copyDeviceLinkProfileCompletedEventArgs>(delegate(copyDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // CmsResResult.Error tells the caller that the copy request failed at
                            // the transport level and was not retried again.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        // The service's own CmsResResult is passed through unchanged.
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Expects e.UserState to be the copy completion delegate; any other value makes the as
        /// cast null and the invocation throws.
        /// </summary>
        private void ServiceProxy_copyDeviceLinkProfileCompleted(object sender, copyDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<copyDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region deleteDeviceLinkProfile
        /// <summary>
        /// Deletes the device-link profiles listed in fileList, sent together with iotId and
        /// bForce; the outcome is a single CmsResResult.
        /// </summary>
        public void DeleteDeviceLinkProfile(String resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            Logger.Debug("calling DeleteDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            uint iotId = 1;
            string id = String.Format("CmsService_deleteDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // fileList is captured, so a retried delete sends the same list variable again.
                ServiceProxy.deleteDeviceLinkProfileAsync(iotId, bForce, fileList, new Action<deleteDeviceLinkProfileCompletedEventArgs>(delegate(deleteDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The repeated delete runs under the same id, with false in place of
                            // the initial true.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // After a failure with no retry allowed, the caller receives only
                            // CmsResResult.Error.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the delete completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_deleteDeviceLinkProfileCompleted(object sender, deleteDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<deleteDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region deleteSingleDeviceLinkProfile
        /// <summary>
        /// Deletes one device-link profile described by paramDict. Unlike DeleteDeviceLinkProfile,
        /// it sends no iotId or bForce and reports a ResourceResult instead of a CmsResResult.
        /// </summary>
        public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleDeviceLinkProfile: props=%s", paramDict);

            string id = String.Format("CmsService_deleteSingleDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // paramDict is the only request data; the completion delegate is the final
                // argument, as in every call here.
                ServiceProxy.deleteSingleDeviceLinkProfileAsync(paramDict, new Action<deleteSingleDeviceLinkProfileCompletedEventArgs>(delegate(deleteSingleDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The retry sends the same paramDict again under the same id.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The caller gets ResourceResult.Error with no further detail; the
                            // exception text is in the error log line above.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // On success e.Result is already a ResourceResult and is passed through.
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the single-delete completion delegate taken from e.UserState.
        /// </summary>
        private void ServiceProxy_deleteSingleDeviceLinkProfileCompleted(object sender, deleteSingleDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<deleteSingleDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region saveDeviceLinkProfile
        /// <summary>
        /// Saves a device-link profile described by props and reports a ResourceResult; only the
        /// method name is logged, not props.
        /// </summary>
        public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveDeviceLinkProfile");

            string id = String.Format("CmsService_saveDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // props is captured by the delegate, so a retry saves the same props again.
                ServiceProxy.saveDeviceLinkProfileAsync(props, new Action<saveDeviceLinkProfileCompletedEventArgs>(delegate(saveDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // Re-started with false, following the same one-retry pattern as the
                            // other methods.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The caller sees ResourceResult.Error only when the save failed and
                            // stop did not allow a retry.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the save completion delegate taken from e.UserState.
        /// </summary>
        private void ServiceProxy_saveDeviceLinkProfileCompleted(object sender, saveDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<saveDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region importDeviceLinkProfile
        /// <summary>
        /// Imports the device-link profiles listed in fileList, sent with iotId and bForce; reports
        /// one CmsResResult, like DeleteDeviceLinkProfile, which takes the same parameters.
        /// </summary>
        public void ImportDeviceLinkProfile(String resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            Logger.Debug("calling ImportDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);

            uint iotId = 1;
            string id = String.Format("CmsService_importDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // Same call shape as the delete call: iotId, bForce, fileList, then the completion
                // delegate.
                ServiceProxy.importDeviceLinkProfileAsync(iotId, bForce, fileList, new Action<importDeviceLinkProfileCompletedEventArgs>(delegate(importDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // A failed import is repeated under the same id with the same
                            // fileList.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // CmsResResult.Error is the only failure value the caller receives.
                            callback(CmsResResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the import completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_importDeviceLinkProfileCompleted(object sender, importDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<importDeviceLinkProfileCompletedEventArgs>)(e);
        }
        #endregion
        #region importCalibTaget
        /// <summary>
        /// Imports a calibration target described by paramDict and reports a ResourceResult; the
        /// method and proxy names are used as spelled.
        /// </summary>
        public void importCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling importCalibTaget");

            string id = String.Format("CmsService_importCalibTaget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // No iotId is sent; paramDict goes to importCalibTagetAsync as it is.
                ServiceProxy.importCalibTagetAsync(paramDict, new Action<importCalibTagetCompletedEventArgs>(delegate(importCalibTagetCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The retry repeats importCalibTagetAsync with the same paramDict.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The caller gets ResourceResult.Error after a failure that was not
                            // retried.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the calibration-target import delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_importCalibTagetCompleted(object sender, importCalibTagetCompletedEventArgs e)
        {
            (e.UserState as Action<importCalibTagetCompletedEventArgs>)(e);
        }
        #endregion
        #region exportCalibTaget
        /// <summary>
        /// Exports a calibration target described by paramDict, using the same request and result
        /// shapes as importCalibTaget.
        /// </summary>
        public void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling exportCalibTaget");

            string id = String.Format("CmsService_exportCalibTaget_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // paramDict is passed through unchanged to exportCalibTagetAsync.
                ServiceProxy.exportCalibTagetAsync(paramDict, new Action<exportCalibTagetCompletedEventArgs>(delegate(exportCalibTagetCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // A failed export is re-run once under the same id, with false in
                            // place of the initial true.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // Reported as ResourceResult.Error, the same value that an import
                            // failure produces.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the calibration-target export delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_exportCalibTagetCompleted(object sender, exportCalibTagetCompletedEventArgs e)
        {
            (e.UserState as Action<exportCalibTagetCompletedEventArgs>)(e);
        }
        #endregion
        #region getCMYKDLPDataFormat
        /// <summary>
        /// Asks for the CMYK data format of the profile in profileDict. Unlike the other getters,
        /// the callback gets the uint value first and the status second.
        /// </summary>
        public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            Logger.Debug("calling GetCMYKDLPDataFormat: profileDict=%s", profileDict);

            string id = String.Format("CmsService_getCMYKDLPDataFormat_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // profileDict is captured, so a retry asks again about the same profile
                // dictionary.
                ServiceProxy.getCMYKDLPDataFormatAsync(profileDict, new Action<getCMYKDLPDataFormatCompletedEventArgs>(delegate(getCMYKDLPDataFormatCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The format request is repeated under the same id after a transport
                            // error.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // On failure the value is 0 together with ResourceResult.Error, so
                            // callers must check the status before they use the number.
                            callback(0, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Result comes before status here, following the callback's (uint,
                        // ResourceResult) order, which is the reverse of the order used for
                        // e.status and e.Result in the other methods.
                        callback(e.Result, e.status);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the format completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_getCMYKDLPDataFormatCompleted(object sender, getCMYKDLPDataFormatCompletedEventArgs e)
        {
            (e.UserState as Action<getCMYKDLPDataFormatCompletedEventArgs>)(e);
        }
        #endregion
        #region editDeviceLinkProfileProperty
        /// <summary>
        /// Edits the properties of a device-link profile from props and reports only a
        /// ResourceResult, with no data returned.
        /// </summary>
        public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling EditDeviceLinkProfileProperty: profileDict=%s", props);

            string id = String.Format("CmsService_editDeviceLinkProfileProperty_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // props is sent as the only request argument, with no iotId.
                ServiceProxy.editDeviceLinkProfilePropertyAsync(props, new Action<editDeviceLinkProfilePropertyCompletedEventArgs>(delegate(editDeviceLinkProfilePropertyCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The same props are sent again on the single retry.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // Edit failures are reported as ResourceResult.Error; the log holds
                            // the exception detail.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The service's ResourceResult is passed through as it is.
                        callback(e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the edit completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_editDeviceLinkProfilePropertyCompleted(object sender, editDeviceLinkProfilePropertyCompletedEventArgs e)
        {
            (e.UserState as Action<editDeviceLinkProfilePropertyCompletedEventArgs>)(e);
        }
        #endregion
        #region getDeviceLinkProfile
        /// <summary>
        /// Reads a device-link profile for props. The callback gets a CmsResDlpAdjustResult status
        /// and a PropDict, a pair that this method shares with the set, calculation and grid-adjust
        /// calls below.
        /// </summary>
        public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling GetDeviceLinkProfile: props=%s", props);

            uint iotId = 1;
            string id = String.Format("CmsService_getDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // Sends iotId and props; the completion delegate again comes last.
                ServiceProxy.getDeviceLinkProfileAsync(iotId, props, new Action<getDeviceLinkProfileCompletedEventArgs>(delegate(getDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // A failed read is repeated under the same id, with false in place of
                            // the initial true.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The failure pair is CmsResDlpAdjustResult.Error and a null
                            // dictionary.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // On transport success, status and data come straight from the event
                        // arguments.
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }
        
        /// <summary>
        /// Invokes the profile-read completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_getDeviceLinkProfileCompleted(object sender, getDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceLinkProfileCompletedEventArgs>)(e);
        }

        #endregion
        #region setDeviceLinkProfile
        /// <summary>
        /// Writes a device-link profile from props, sent with iotId; the callback receives a
        /// CmsResDlpAdjustResult status plus the dictionary the service returns.
        /// </summary>
        public void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling SetDeviceLinkProfile: props=%s", props);

            uint iotId = 1;
            string id = String.Format("CmsService_setDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // iotId and props are captured, so the single retry writes the same values again.
                ServiceProxy.setDeviceLinkProfileAsync(iotId, props, new Action<setDeviceLinkProfileCompletedEventArgs>(delegate(setDeviceLinkProfileCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // A null dictionary comes with the Error status when the write failed
                            // without a retry.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // The returned dictionary is passed on even when e.status is not a success
                        // value, and callers decide from the status.
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the profile-write completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_setDeviceLinkProfileCompleted(object sender, setDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<setDeviceLinkProfileCompletedEventArgs>)(e);
        }

        #endregion
        #region calcInputOutputCMYK
        /// <summary>
        /// Asks the service to calculate input and output CMYK values from props, sent with iotId;
        /// the result dictionary and status come back through callback.
        /// </summary>
        public void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling CalcInputOutputCMYK: props=%s", props);

            uint iotId = 1;
            string id = String.Format("CmsService_calcInputOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // Uses the same iotId-and-props call shape as getDeviceLinkProfileAsync.
                ServiceProxy.calcInputOutputCMYKAsync(iotId, props, new Action<calcInputOutputCMYKCompletedEventArgs>(delegate(calcInputOutputCMYKCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // The calculation is re-run once under the same id after a transport
                            // error.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // No calculated values reach the caller on failure: the dictionary is
                            // null.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the input/output CMYK completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_calcInputOutputCMYKCompleted(object sender, calcInputOutputCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<calcInputOutputCMYKCompletedEventArgs>)(e);
        }
        #endregion

        #region calcOutputCMYK
        /// <summary>
        /// Asks the service to calculate output CMYK values only, with the same request and
        /// callback shape as CalcInputOutputCMYK.
        /// </summary>
        public void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling CalcOutputCMYK: props=%s", props);

            uint iotId = 1;
            string id = String.Format("CmsService_calcOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // Sends iotId and props to calcOutputCMYKAsync.
                ServiceProxy.calcOutputCMYKAsync(iotId, props, new Action<calcOutputCMYKCompletedEventArgs>(delegate(calcOutputCMYKCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The failure pair is CmsResDlpAdjustResult.Error with a null
                            // dictionary, as for the other adjust-result calls.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }

        /// <summary>
        /// Invokes the output CMYK completion delegate carried in e.UserState.
        /// </summary>
        private void ServiceProxy_calcOutputCMYKCompleted(object sender, calcOutputCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<calcOutputCMYKCompletedEventArgs>)(e);
        }
        #endregion
        #region adjustDeviceLinkProfileByGrid
        /// <summary>
        /// Adjusts a device-link profile using grid data in props, sent with iotId; the callback
        /// receives a CmsResDlpAdjustResult status and the returned dictionary.
        /// </summary>
        public void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling AdjustDeviceLinkProfileByGrid: props=%s", props);

            uint iotId = 1;
            string id = String.Format("CmsService_adjustDeviceLinkProfileByGrid_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(id, delegate
            {
                // adjustDeviceLinkProfileByGridAsync receives the completion delegate as its last
                // argument, as the other proxy calls do.
                ServiceProxy.adjustDeviceLinkProfileByGridAsync(iotId, props, new Action<adjustDeviceLinkProfileByGridCompletedEventArgs>(delegate(adjustDeviceLinkProfileByGridCompletedEventArgs e)
                {
                    bool retry;
                    Action func;
                    RetryableServiceProxy.stop(id, out retry, out func);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", id);
                            // A failed grid adjustment is repeated under the same id, with false
                            // in place of the initial true.
                            RetryableServiceProxy.start(id, func, false);
                        }
                        else
                        {
                            // The caller gets CmsResDlpAdjustResult.Error and a null dictionary
                            // when no retry remains.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // On transport success, the service's status and dictionary are passed
                        // through unchanged.
                        callback(e.status, e.Result);
                    }
                }));
            }
            , true);
        }
        #endregion
        #endregion
    }
}
