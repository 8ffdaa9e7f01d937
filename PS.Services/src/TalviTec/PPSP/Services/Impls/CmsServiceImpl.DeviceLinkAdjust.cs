/*
 * Forwards device-link profile edits and feedback-profile requests to a remote CMS service and
 * hands each outcome to a callback supplied by the caller. Every public method builds a key from
 * its operation name and RetryableServiceProxy.cmdId. It then gives RetryableServiceProxy.start an
 * action that issues the matching Async call on the shared ServiceBase.ServiceProxy, with a
 * completion delegate as the user state. Each private ServiceProxy_...Completed method takes a
 * completed event's args, casts UserState back to that delegate and runs it. The delegate calls
 * stop for the key first, then re-sends once through start, reports an error result, or passes the
 * service's status and result to the callback.
 */
namespace TalviTec.PPSP.Services.Impls
{
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Relays a completed grid-adjust event to the Action carried as its user state. UserState
        /// must hold an Action of exactly this args type, because the as cast only yields the
        /// delegate for that type. All handling of the result lives in that delegate, not here.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByGridCompleted(object sender, adjustDeviceLinkProfileByGridCompletedEventArgs e)
        {
            (e.UserState as Action<adjustDeviceLinkProfileByGridCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a CMYK adjustment request and reports back through callback with a
        /// CmsResDlpAdjustResult and a PropDict. The method returns once start has been called. The
        /// callback runs later from the completion delegate, not before this method returns.
        /// </summary>
        public void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling AdjustDeviceLinkProfileByCMYK: props=%s", new object[] { props });
            // A fixed value of 1 is sent as the first argument of every device-link call in this
            // group. The feedback-profile methods further down send no such argument.
            uint iotId = 1u;
            // The key ties start, stop and any retry to one request. With cmdId at 7, for example,
            // it reads CmsService_adjustDeviceLinkProfileByCMYK_7. The operation name is
            // hard-coded per method, and no two methods here use the same name.
            string key = string.Format("CmsService_{0}_{1}", "adjustDeviceLinkProfileByCMYK", RetryableServiceProxy.cmdId);
            // The Async call is wrapped in a parameterless action instead of being issued
            // directly. This lets start hold it, and lets the retry path run it again with the
            // same iotId, props and callback captured by the closure. This first start passes
            // true, while the retry further down passes false.
            RetryableServiceProxy.start(key, () => {
                // The completion delegate is passed as the last argument, the user state that
                // ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted casts back and invokes.
                ServiceBase.ServiceProxy.adjustDeviceLinkProfileByCMYKAsync(iotId, props, new Action<adjustDeviceLinkProfileByCMYKCompletedEventArgs>(delegate (adjustDeviceLinkProfileByCMYKCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    // stop runs before the result is checked, on success and on failure alike. It
                    // hands back canRetry and the stored action, which the error branch needs to
                    // decide whether to re-send.
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    // Result and status are read only on the success branch. With generated proxy
                    // event args, reading Result after a failed call rethrows the stored error
                    // instead of returning a value.
                    if (e.Error != null)
                    {
                        // The full exception text goes to the error log before either branch runs,
                        // so a failure that is later retried still leaves a record.
                        Logger.Error(e.Error.ToString(), new object[0]);
                        // A retry happens only when stop reports canRetry set. The retry re-runs the
                        // stored action under the same key, and the caller's callback is not
                        // invoked for this failed attempt.
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Once no retry is allowed, the caller sees Error with a null
                            // PropDict. Callbacks must check the result before reading the
                            // dictionary.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // On success both values come from the service. status is passed through
                        // without being checked here, and Result becomes the PropDict handed to
                        // the callback.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Receives the completed CMYK-adjust event and runs the delegate that
        /// AdjustDeviceLinkProfileByCMYK placed in UserState, where stop, the retry decision and
        /// the callback all happen.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted(object sender, adjustDeviceLinkProfileByCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<adjustDeviceLinkProfileByCMYKCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Requests the selected user adjustment curve. It follows the same start, Async call, stop
        /// and retry sequence as AdjustDeviceLinkProfileByCMYK. Only the operation name in the key
        /// and the proxy method differ.
        /// </summary>
        public void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling GetSelectUserAdjustmentCurve: props=%s", new object[] { props });
            uint iotId = 1u;
            // With cmdId at 3, for example, the key is CmsService_getSelectUserAdjustmentCurve_3.
            // The retry below is started under this same string.
            string key = string.Format("CmsService_{0}_{1}", "getSelectUserAdjustmentCurve", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.getSelectUserAdjustmentCurveAsync(iotId, props, new Action<getSelectUserAdjustmentCurveCompletedEventArgs>(delegate (getSelectUserAdjustmentCurveCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        // On retry, the next completion runs this same delegate again. It calls
                        // stop on the same key and again chooses between another start and the
                        // Error callback.
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The failed attempt is reported as CmsResDlpAdjustResult.Error with
                            // no dictionary.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // The curve data, if any, arrives in e.Result, and the service's own
                        // status accompanies it.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps UserState into the getSelectUserAdjustmentCurve completion delegate and invokes
        /// it with the same args.
        /// </summary>
        private void ServiceProxy_getSelectUserAdjustmentCurveCompleted(object sender, getSelectUserAdjustmentCurveCompletedEventArgs e)
        {
            (e.UserState as Action<getSelectUserAdjustmentCurveCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to composite a user adjustment curve, using the same keyed start, stop
        /// and single-retry flow as the methods above.
        /// </summary>
        public void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling CompositeUserAdjustmentCurve: props=%s", new object[] { props });
            uint iotId = 1u;
            string key = string.Format("CmsService_{0}_{1}", "compositeUserAdjustmentCurve", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                // props is sent as given. Nothing here checks or copies it, and a retry sends the
                // same props variable captured by the closure.
                ServiceBase.ServiceProxy.compositeUserAdjustmentCurveAsync(iotId, props, new Action<compositeUserAdjustmentCurveCompletedEventArgs>(delegate (compositeUserAdjustmentCurveCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // Passing the action returned by stop, not a new lambda, keeps the
                            // retry pointed at the composite call with the original arguments.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller gets Error and null only after the error has been logged
                            // and no retry was allowed.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // A completion without an exception goes straight to the callback,
                        // including when status is not a success value.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Passes the compositeUserAdjustmentCurve completion to the delegate stored as its user
        /// state.
        /// </summary>
        private void ServiceProxy_compositeUserAdjustmentCurveCompleted(object sender, compositeUserAdjustmentCurveCompletedEventArgs e)
        {
            (e.UserState as Action<compositeUserAdjustmentCurveCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends the keep-pure-color setting carried in props through the shared keyed,
        /// single-retry request flow.
        /// </summary>
        public void SetKeepPureColor(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling SetKeepPureColor: props=%s", new object[] { props });
            uint iotId = 1u;
            // With cmdId at 12, for example, the key reads CmsService_setKeepPureColor_12.
            string key = string.Format("CmsService_{0}_{1}", "setKeepPureColor", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.setKeepPureColorAsync(iotId, props, new Action<setKeepPureColorCompletedEventArgs>(delegate (setKeepPureColorCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // A retry re-sends the whole setting request. Any effect the failed
                            // first attempt had on the service side is not checked here.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // No PropDict is returned on this path, so a caller cannot tell from
                            // the dictionary which setting failed.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // The service's status and returned dictionary are handed over unchanged.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the setKeepPureColor completion to its UserState delegate.
        /// </summary>
        private void ServiceProxy_setKeepPureColorCompleted(object sender, setKeepPureColorCompletedEventArgs e)
        {
            (e.UserState as Action<setKeepPureColorCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to reload the device-link profile. The outcome comes back only through
        /// callback.
        /// </summary>
        public void ReloadDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling ReloadDeviceLinkProfile: props=%s", new object[] { props });
            uint iotId = 1u;
            // The reload request gets its own key, so its start and stop pairing is kept apart
            // from the other operations in this file.
            string key = string.Format("CmsService_{0}_{1}", "reloadDeviceLinkProfile", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.reloadDeviceLinkProfileAsync(iotId, props, new Action<reloadDeviceLinkProfileCompletedEventArgs>(delegate (reloadDeviceLinkProfileCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // The reload is re-issued under the same key with the captured iotId
                            // and props.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A reload that fails with no retry allowed is reported as Error with
                            // a null dictionary.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // The caller receives the status and dictionary the service returned for
                        // the reload.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the reloadDeviceLinkProfile completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_reloadDeviceLinkProfileCompleted(object sender, reloadDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<reloadDeviceLinkProfileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends an undo request for device-link profile modifications, using the same keyed,
        /// single-retry flow.
        /// </summary>
        public void UndoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling UndoDeviceLinkProfileModified: props=%s", new object[] { props });
            uint iotId = 1u;
            // With cmdId at 5, for example, the key reads
            // CmsService_undoDeviceLinkProfileModified_5.
            string key = string.Format("CmsService_{0}_{1}", "undoDeviceLinkProfileModified", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.undoDeviceLinkProfileModifiedAsync(iotId, props, new Action<undoDeviceLinkProfileModifiedCompletedEventArgs>(delegate (undoDeviceLinkProfileModifiedCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // The undo is re-sent if the first attempt threw. The code does not
                            // check whether the first attempt already reached the service.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller sees Error and null after the logged failure when no
                            // retry is allowed.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and dictionary from the service go to the caller as received.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the undoDeviceLinkProfileModified completion to the stored delegate.
        /// </summary>
        private void ServiceProxy_undoDeviceLinkProfileModifiedCompleted(object sender, undoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<undoDeviceLinkProfileModifiedCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a redo request for device-link profile modifications. It mirrors
        /// UndoDeviceLinkProfileModified except for the operation name and proxy method.
        /// </summary>
        public void RedoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling RedoDeviceLinkProfileModified: props=%s", new object[] { props });
            uint iotId = 1u;
            // The key embeds redoDeviceLinkProfileModified, so an undo and a redo issued under the
            // same cmdId still get different keys.
            string key = string.Format("CmsService_{0}_{1}", "redoDeviceLinkProfileModified", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.redoDeviceLinkProfileModifiedAsync(iotId, props, new Action<redoDeviceLinkProfileModifiedCompletedEventArgs>(delegate (redoDeviceLinkProfileModifiedCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // The captured redo action is started again under the same key.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A failed redo with no retry allowed yields Error and a null
                            // PropDict.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // The service's status and dictionary for the redo are forwarded.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the redoDeviceLinkProfileModified completion delegate taken from UserState.
        /// </summary>
        private void ServiceProxy_redoDeviceLinkProfileModifiedCompleted(object sender, redoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<redoDeviceLinkProfileModifiedCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends the request that ends a device-link profile modification, reporting through the
        /// same CmsResDlpAdjustResult and PropDict callback shape.
        /// </summary>
        public void EndModifierDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            Logger.Debug("calling EndModifierDeviceLinkProfile: props=%s", new object[] { props });
            uint iotId = 1u;
            // With cmdId at 9, for example, the key reads
            // CmsService_endModifierDeviceLinkProfile_9.
            string key = string.Format("CmsService_{0}_{1}", "endModifierDeviceLinkProfile", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.endModifierDeviceLinkProfileAsync(iotId, props, new Action<endModifierDeviceLinkProfileCompletedEventArgs>(delegate (endModifierDeviceLinkProfileCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // The retry re-runs the end request with the same fixed iotId and
                            // props.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller receives Error and null when the end request fails with
                            // no retry allowed.
                            callback(CmsResDlpAdjustResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and dictionary from the end request are passed through.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the endModifierDeviceLinkProfile completion to its user-state delegate.
        /// </summary>
        private void ServiceProxy_endModifierDeviceLinkProfileCompleted(object sender, endModifierDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<endModifierDeviceLinkProfileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches the feedback profile list. Unlike the device-link methods above, the callback
        /// takes the PropDict first and a ResourceResult second, and no fixed id is sent.
        /// </summary>
        public void GetFeedBackProfileList(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling GetFeedBackProfileList: PropDict=%s", new object[] { paramDict });
            string key = string.Format("CmsService_{0}_{1}", "getFeedBackProfileList", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                // The Async call takes only the dictionary plus the completion delegate as user
                // state.
                ServiceBase.ServiceProxy.getFeedBackProfileListAsync(paramDict, new Action<getFeedBackProfileListCompletedEventArgs>(delegate (getFeedBackProfileListCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The argument order is reversed compared with the device-link
                            // methods: the null dictionary comes first and ResourceResult.Error
                            // second.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result, the returned dictionary, goes first and e.status second,
                        // matching the callback's PropDict then ResourceResult order.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the getFeedBackProfileList completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_getFeedBackProfileListCompleted(object sender, getFeedBackProfileListCompletedEventArgs e)
        {
            (e.UserState as Action<getFeedBackProfileListCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends infoDict to build a CMYK device-link feedback difference. It reports a PropDict
        /// and a ResourceResult through the same keyed, single-retry flow.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBDifference(PropDict infoDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBDifference: PropDict=%s", new object[] { infoDict });
            // With cmdId at 2, for example, the key reads
            // CmsService_makeCMYKDeviceLinkProfileFBDifference_2.
            string key = string.Format("CmsService_{0}_{1}", "makeCMYKDeviceLinkProfileFBDifference", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.makeCMYKDeviceLinkProfileFBDifferenceAsync(infoDict, new Action<makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>(delegate (makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // The retry re-sends the captured infoDict under the same key.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A failure with no retry allowed gives the caller a null dictionary
                            // and ResourceResult.Error.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The difference data and the service status are passed on in
                        // dictionary-then-status order.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the makeCMYKDeviceLinkProfileFBDifference completion to its delegate.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBDifferenceCompleted(object sender, makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs e)
        {
            (e.UserState as Action<makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Fetches feedback info data for the values in paramDict, returning a dictionary and a
        /// ResourceResult.
        /// </summary>
        public void GetFeedBackInfoData(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling GetFeedBackInfoData: PropDict=%s", new object[] { paramDict });
            // The operation name in the key is getFeedBackInfoData, distinct from
            // getFeedBackProfileList, so the two fetches never share a key.
            string key = string.Format("CmsService_{0}_{1}", "getFeedBackInfoData", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.getFeedBackInfoDataAsync(paramDict, new Action<getFeedBackInfoDataCompletedEventArgs>(delegate (getFeedBackInfoDataCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The caller gets null and ResourceResult.Error when the fetch fails
                            // with no retry allowed.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The fetched dictionary and the status are handed to the callback as
                        // received.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the getFeedBackInfoData completion delegate carried in UserState.
        /// </summary>
        private void ServiceProxy_getFeedBackInfoDataCompleted(object sender, getFeedBackInfoDataCompletedEventArgs e)
        {
            (e.UserState as Action<getFeedBackInfoDataCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to create a CMYK device-link profile from paramDict, with the same
        /// keyed, single-retry handling.
        /// </summary>
        public void CreateCMYKDeviceLinkProfile(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling CreateCMYKDeviceLinkProfile: PropDict=%s", new object[] { paramDict });
            // With cmdId at 4, for example, the key reads
            // CmsService_createCMYKDeviceLinkProfile_4.
            string key = string.Format("CmsService_{0}_{1}", "createCMYKDeviceLinkProfile", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.createCMYKDeviceLinkProfileAsync(paramDict, new Action<createCMYKDeviceLinkProfileCompletedEventArgs>(delegate (createCMYKDeviceLinkProfileCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            // A retry re-sends the create request with the same captured
                            // paramDict.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A create that fails with no retry allowed is reported as a null
                            // dictionary with ResourceResult.Error.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The created profile's returned dictionary and the status go to the
                        // caller.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the createCMYKDeviceLinkProfile completion to the stored delegate.
        /// </summary>
        private void ServiceProxy_createCMYKDeviceLinkProfileCompleted(object sender, createCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<createCMYKDeviceLinkProfileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Asks the service to save the CMYK device-link profile as a text file. Unlike the other
        /// methods here, the callback receives only a ResourceResult and no dictionary.
        /// </summary>
        public void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SaveCMYKDeviceLinkProfileAsTxtFile: PropDict=%s", new object[] { paramDict });
            // With cmdId at 6, for example, the key reads
            // CmsService_saveCMYKDeviceLinkProfileAsTxtFile_6.
            string key = string.Format("CmsService_{0}_{1}", "saveCMYKDeviceLinkProfileAsTxtFile", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramDict, new Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>(delegate (saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The only value on failure is ResourceResult.Error, since this
                            // callback has no dictionary argument.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Here e.Result is itself the ResourceResult, so it is passed alone, with
                        // no separate status field read.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the saveCMYKDeviceLinkProfileAsTxtFile completion delegate from UserState.
        /// </summary>
        private void ServiceProxy_saveCMYKDeviceLinkProfileAsTxtFileCompleted(object sender, saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends paramDict to make a CMYK device-link feedback profile. It reports a dictionary and
        /// a ResourceResult through the shared keyed, single-retry flow.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFB: PropDict=%s", new object[] { paramDict });
            // With cmdId at 8, for example, the key reads
            // CmsService_makeCMYKDeviceLinkProfileFB_8, which differs from the FBEnd and
            // FBDifference keys.
            string key = string.Format("CmsService_{0}_{1}", "makeCMYKDeviceLinkProfileFB", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.makeCMYKDeviceLinkProfileFBAsync(paramDict, new Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>(delegate (makeCMYKDeviceLinkProfileFBCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A failure with no retry allowed yields a null dictionary and
                            // ResourceResult.Error.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The returned dictionary and the service status are forwarded in that
                        // order.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Relays the makeCMYKDeviceLinkProfileFB completion to its user-state delegate.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBCompleted(object sender, makeCMYKDeviceLinkProfileFBCompletedEventArgs e)
        {
            (e.UserState as Action<makeCMYKDeviceLinkProfileFBCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends paramDict for the closing step of making a CMYK device-link feedback profile, with
        /// the same result shape as MakeCMYKDeviceLinkProfileFB.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling MakeCMYKDeviceLinkProfileFBEnd: PropDict=%s", new object[] { paramDict });
            // The key embeds makeCMYKDeviceLinkProfileFBEnd, so this step's start and stop stay
            // apart from the make step.
            string key = string.Format("CmsService_{0}_{1}", "makeCMYKDeviceLinkProfileFBEnd", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                ServiceBase.ServiceProxy.makeCMYKDeviceLinkProfileFBEndAsync(paramDict, new Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>(delegate (makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e) {
                    bool canRetry;
                    Action action;
                    RetryableServiceProxy.stop(key, out canRetry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString(), new object[0]);
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", new object[] { key });
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // If this step fails with no retry allowed, the caller receives null
                            // and ResourceResult.Error.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // The dictionary and status from the service are passed on unchanged.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the makeCMYKDeviceLinkProfileFBEnd completion delegate stored in UserState.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBEndCompleted(object sender, makeCMYKDeviceLinkProfileFBEndCompletedEventArgs e)
        {
            (e.UserState as Action<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>).Invoke(e);
        }
    }
}
