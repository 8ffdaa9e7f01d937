/*
 * Forwards device-link profile adjustment and feedback-profile requests to a remote service proxy,
 * wrapping each call in a keyed retry registration on RetryableServiceProxy. Each public method
 * builds a key from its operation name and RetryableServiceProxy.cmdId, then registers a lambda
 * under that key with start. That lambda builds a fresh request and issues the asynchronous proxy
 * call, passing a completion delegate as the user state. On completion, stop is called with the
 * same key; it says whether one more attempt is allowed and hands back the action to restart. A
 * failure is retried with false or reported to the caller's callback, and a success passes the
 * server's reply straight through. The private Completed handlers take that completion delegate
 * back out of UserState and invoke it, so all per-call logic lives in the closures rather than in
 * fields.
 */
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Sends props to the remote calcInputOutputCMYK operation and reports the outcome
        /// asynchronously through callback. The method returns as soon as the work is registered.
        /// The callback runs later, on whatever thread the proxy raises completion on. It receives
        /// the server's status and result props on success. If the call fails and no further
        /// attempt is allowed, it receives CmsResDlpAdjustResult.Error with null props. It is
        /// called once per finished attempt chain, never on a failed attempt that is being retried.
        /// </summary>
        public void CalcInputOutputCMYK(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            // Logs the incoming props before anything is sent, so a request that never completes
            // still leaves a trace of what was asked.
            VELDEVAN.Foundation.Logger.Debug("calling CalcInputOutputCMYK: props=%s", props);
            // Every device-link adjustment call in this class sends iotId 1; callers cannot pass a
            // different value through these methods.
            uint iotId = 1;
            // The key ties start and stop together for this one call. With cmdId reading 7 at this
            // moment, the key is "CmsService_calcInputOutputCMYK_7". It is computed once and
            // captured by the closures, so the retry started from the completion delegate reuses
            // this exact key.
            string key = string.Format("CmsService_calcInputOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            // The first registration passes true, while the retry further down passes false. That
            // flag is the only difference between the initial attempt and the single retry.
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                // The request is created inside the registered lambda, so each attempt, including
                // a retry, sends a new request object. It still carries the same props reference
                // captured from the caller.
                VELDEVAN.PrintService.calcInputOutputCMYK req = new VELDEVAN.PrintService.calcInputOutputCMYK();
                req.iotId = iotId;
                req.props = props;
                // The lambda is cast to a concrete Action type because a lambda has no type of its
                // own and cannot be passed where the proxy expects a plain object user state. The
                // same delegate object returns as e.UserState in the Completed handler.
                CmsServiceImpl.ServiceProxy.calcInputOutputCMYKAsync(req,
                    (Action<VELDEVAN.PrintService.calcInputOutputCMYKCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // stop is called on every completion, before the error check, so the key
                        // is handed back to RetryableServiceProxy whether the call succeeded or
                        // failed. Its out values decide what happens next: again gates the retry
                        // and action is the work to restart.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        // e.Result is read only on the path where Error is null, so the reply's
                        // status and props are never touched after a failed call.
                        if (e.Error != null)
                        {
                            // The full exception text is logged here. The caller never sees the
                            // exception itself; it only sees the Error status through the
                            // callback.
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            // Example trace: the first attempt fails, stop reports again as true,
                            // the error is logged and the retry starts, and the callback is not
                            // called yet. If the retry fails too and stop then reports again as
                            // false, the else branch calls back with Error and null.
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                // Restarts the action returned by stop under the same key. Passing
                                // false here, unlike the true used on the first start, marks this
                                // as the retry attempt described by the log line above.
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// Completion handler for calcInputOutputCMYK. It treats e.UserState as the delegate given
        /// to calcInputOutputCMYKAsync and invokes it with e. The handler keeps no state of its
        /// own. The as cast yields null if UserState holds any other type, and invoking that would
        /// throw NullReferenceException, so the delegate type passed to the async call must match
        /// this cast exactly.
        /// </summary>
        private void ServiceProxy_calcInputOutputCMYKCompleted(
          object sender,
          VELDEVAN.PrintService.calcInputOutputCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.calcInputOutputCMYKCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends props to the remote calcOutputCMYK operation using the same flow as
        /// CalcInputOutputCMYK: register with true, retry with false when stop allows it, and
        /// otherwise report. Only the request type, proxy method and key prefix differ.
        /// </summary>
        public void CalcOutputCMYK(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling CalcOutputCMYK: props=%s", props);
            uint iotId = 1;
            // The key prefix names the operation, so registrations for different operations issued
            // under the same cmdId value still get distinct keys.
            string key = string.Format("CmsService_calcOutputCMYK_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.calcOutputCMYK req = new VELDEVAN.PrintService.calcOutputCMYK();
                req.iotId = iotId;
                req.props = props;
                // The completion delegate, not the handler below, holds key and callback. Two
                // overlapping CalcOutputCMYK calls therefore each complete into their own closure.
                CmsServiceImpl.ServiceProxy.calcOutputCMYKAsync(req,
                    (Action<VELDEVAN.PrintService.calcOutputCMYKCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // Whether the call succeeded or failed, stop runs before both the retry
                        // decision and the callback.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for calcOutputCMYK, typed to match the delegate passed to
        /// calcOutputCMYKAsync above.
        /// </summary>
        private void ServiceProxy_calcOutputCMYKCompleted(
          object sender,
          VELDEVAN.PrintService.calcOutputCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.calcOutputCMYKCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests a grid-based device-link profile adjustment. props goes to the server as given,
        /// and the reply's status and props reach the callback without any local processing.
        /// </summary>
        public void AdjustDeviceLinkProfileByGrid(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling AdjustDeviceLinkProfileByGrid: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_adjustDeviceLinkProfileByGrid_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                // Because the request is rebuilt per attempt but props is the caller's own
                // reference, any change the caller makes to that dictionary before a retry fires
                // is what the retry sends.
                VELDEVAN.PrintService.adjustDeviceLinkProfileByGrid req = new VELDEVAN.PrintService.adjustDeviceLinkProfileByGrid();
                req.iotId = iotId;
                req.props = props;
                CmsServiceImpl.ServiceProxy.adjustDeviceLinkProfileByGridAsync(req,
                    (Action<VELDEVAN.PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // The action that stop hands back is what a retry restarts. This method
                        // keeps no copy of the lambda it registered.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            // If again is false on the first failure, no retry happens at all and
                            // the callback immediately receives Error with null props.
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for adjustDeviceLinkProfileByGrid. It must stay in step with the
        /// delegate type used in AdjustDeviceLinkProfileByGrid.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByGridCompleted(
          object sender,
          VELDEVAN.PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests a CMYK-value adjustment of the device-link profile. It mirrors
        /// AdjustDeviceLinkProfileByGrid except for the request type, proxy method and key prefix.
        /// </summary>
        public void AdjustDeviceLinkProfileByCMYK(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling AdjustDeviceLinkProfileByCMYK: props=%s", props);
            uint iotId = 1;
            // Built once per call. Calling this method again reads cmdId anew, so each public call
            // gets its own key string when cmdId has changed in between.
            string key = string.Format("CmsService_adjustDeviceLinkProfileByCMYK_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYK req = new VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYK();
                req.iotId = iotId;
                req.props = props;
                CmsServiceImpl.ServiceProxy.adjustDeviceLinkProfileByCMYKAsync(req,
                    (Action<VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // Nothing in this method counts attempts. The number of tries depends
                        // entirely on the again value that stop returns.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            // On the retry path this completion returns without calling callback.
                            // The caller's only signal comes from the retried attempt's
                            // completion.
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for adjustDeviceLinkProfileByCMYK.
        /// </summary>
        private void ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted(
          object sender,
          VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Despite its name, this method has the same shape as the adjustment calls: iotId 1 plus
        /// props go out, and status plus props come back through callback. Any selection criteria
        /// have to be carried inside props.
        /// </summary>
        public void GetSelectUserAdjustmentCurve(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling GetSelectUserAdjustmentCurve: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_getSelectUserAdjustmentCurve_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                // A fresh request per attempt, as in the other operations. Only iotId and props
                // are set, so any other request field keeps its default value.
                VELDEVAN.PrintService.getSelectUserAdjustmentCurve req = new VELDEVAN.PrintService.getSelectUserAdjustmentCurve();
                req.iotId = iotId;
                req.props = props;
                CmsServiceImpl.ServiceProxy.getSelectUserAdjustmentCurveAsync(req,
                    (Action<VELDEVAN.PrintService.getSelectUserAdjustmentCurveCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // stop receives the key captured from the outer method, so it matches the
                        // start call made for this operation.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for getSelectUserAdjustmentCurve.
        /// </summary>
        private void ServiceProxy_getSelectUserAdjustmentCurveCompleted(
          object sender,
          VELDEVAN.PrintService.getSelectUserAdjustmentCurveCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.getSelectUserAdjustmentCurveCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to composite user adjustment curves from the data in props. Success and
        /// failure reach the caller the same way as in the other device-link calls.
        /// </summary>
        public void CompositeUserAdjustmentCurve(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling CompositeUserAdjustmentCurve: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_compositeUserAdjustmentCurve_{0}", RetryableServiceProxy.cmdId);
            // Registration and retry here use the key "CmsService_compositeUserAdjustmentCurve_"
            // followed by the cmdId read just above.
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.compositeUserAdjustmentCurve req = new VELDEVAN.PrintService.compositeUserAdjustmentCurve();
                req.iotId = iotId;
                req.props = props;
                CmsServiceImpl.ServiceProxy.compositeUserAdjustmentCurveAsync(req,
                    (Action<VELDEVAN.PrintService.compositeUserAdjustmentCurveCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // If the retried attempt succeeds, this same code path calls back with the
                        // server's status and props. The caller cannot tell a first-try success
                        // from a retry success.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for compositeUserAdjustmentCurve.
        /// </summary>
        private void ServiceProxy_compositeUserAdjustmentCurveCompleted(
          object sender,
          VELDEVAN.PrintService.compositeUserAdjustmentCurveCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.compositeUserAdjustmentCurveCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the keep-pure-color setting in props to the server and relays the resulting status
        /// and props.
        /// </summary>
        public void SetKeepPureColor(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling SetKeepPureColor: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_setKeepPureColor_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.setKeepPureColor req = new VELDEVAN.PrintService.setKeepPureColor();
                req.iotId = iotId;
                req.props = props;
                // The call returns immediately. A failure shows up later, only through the
                // completion delegate.
                CmsServiceImpl.ServiceProxy.setKeepPureColorAsync(req,
                    (Action<VELDEVAN.PrintService.setKeepPureColorCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            // Failures are logged and turned into a status value. No exception
                            // reaches the caller, so the caller must check for
                            // CmsResDlpAdjustResult.Error.
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for setKeepPureColor.
        /// </summary>
        private void ServiceProxy_setKeepPureColorCompleted(
          object sender,
          VELDEVAN.PrintService.setKeepPureColorCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.setKeepPureColorCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to reload the device-link profile named or described in props. This
        /// method keeps no local copy, so there is nothing to refresh on this side.
        /// </summary>
        public void ReloadDeviceLinkProfile(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling ReloadDeviceLinkProfile: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_reloadDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.reloadDeviceLinkProfile req = new VELDEVAN.PrintService.reloadDeviceLinkProfile();
                req.iotId = iotId;
                req.props = props;
                // Uses the reloadDeviceLinkProfileAsync overload that takes a user state, which is
                // what lets the Completed handler find this completion delegate.
                CmsServiceImpl.ServiceProxy.reloadDeviceLinkProfileAsync(req,
                    (Action<VELDEVAN.PrintService.reloadDeviceLinkProfileCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            // This line runs on both the first failure and the retry's failure, so
                            // a failed call that was retried leaves two error entries in the log.
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for reloadDeviceLinkProfile.
        /// </summary>
        private void ServiceProxy_reloadDeviceLinkProfileCompleted(
          object sender,
          VELDEVAN.PrintService.reloadDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.reloadDeviceLinkProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Forwards an undo request for device-link profile modifications. This class keeps no
        /// modification history; the server's reply, status and props, is passed straight to
        /// callback.
        /// </summary>
        public void UndoDeviceLinkProfileModified(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling UndoDeviceLinkProfileModified: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_undoDeviceLinkProfileModified_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.undoDeviceLinkProfileModified req = new VELDEVAN.PrintService.undoDeviceLinkProfileModified();
                req.iotId = iotId;
                req.props = props;
                // If a retry fires, the undo request is sent a second time with the same props.
                // Only the first attempt's error outcome decides whether that happens.
                CmsServiceImpl.ServiceProxy.undoDeviceLinkProfileModifiedAsync(req,
                    (Action<VELDEVAN.PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // Called here as in every operation, so undo follows the same one-retry
                        // rule as the other device-link calls.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for undoDeviceLinkProfileModified.
        /// </summary>
        private void ServiceProxy_undoDeviceLinkProfileModifiedCompleted(
          object sender,
          VELDEVAN.PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Forwards a redo request for device-link profile modifications. It pairs with
        /// UndoDeviceLinkProfileModified and uses the identical request and retry shape.
        /// </summary>
        public void RedoDeviceLinkProfileModified(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling RedoDeviceLinkProfileModified: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_redoDeviceLinkProfileModified_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.redoDeviceLinkProfileModified req = new VELDEVAN.PrintService.redoDeviceLinkProfileModified();
                req.iotId = iotId;
                req.props = props;
                CmsServiceImpl.ServiceProxy.redoDeviceLinkProfileModifiedAsync(req,
                    (Action<VELDEVAN.PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // Once stop has run, the retry (if any) is driven entirely by the returned
                        // action. This closure does not run again unless that action issues a new
                        // call.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for redoDeviceLinkProfileModified.
        /// </summary>
        private void ServiceProxy_redoDeviceLinkProfileModifiedCompleted(
          object sender,
          VELDEVAN.PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the request that ends a device-link profile modification session, with props as
        /// given, and reports the server's status and props.
        /// </summary>
        public void EndModifierDeviceLinkProfile(VELDEVAN.PrintService.PropDict props, Action<VELDEVAN.PrintService.CmsResDlpAdjustResult, VELDEVAN.PrintService.PropDict> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling EndModifierDeviceLinkProfile: props=%s", props);
            uint iotId = 1;
            string key = string.Format("CmsService_endModifierDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.endModifierDeviceLinkProfile req = new VELDEVAN.PrintService.endModifierDeviceLinkProfile();
                req.iotId = iotId;
                req.props = props;
                // The completion delegate passed here is the only place that decides between
                // retry, error report and success report for this operation.
                CmsServiceImpl.ServiceProxy.endModifierDeviceLinkProfileAsync(req,
                    (Action<VELDEVAN.PrintService.endModifierDeviceLinkProfileCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // stop is given the same key as the start call for this operation, which
                        // is what lets it return the action needed for a retry.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(VELDEVAN.PrintService.CmsResDlpAdjustResult.Error, null);
                        }
                        else
                            callback(e.Result.status, e.Result.props);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for endModifierDeviceLinkProfile.
        /// </summary>
        private void ServiceProxy_endModifierDeviceLinkProfileCompleted(
          object sender,
          VELDEVAN.PrintService.endModifierDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.endModifierDeviceLinkProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Starts the feedback-profile group, which differs from the device-link calls above in two
        /// ways. The request carries only paramDict, with no iotId. The callback takes the result
        /// dictionary first and a ResourceResult second, the reverse order of the adjustment
        /// callbacks.
        /// </summary>
        public void GetFeedBackProfileList(VELDEVAN.PrintService.PropDict paramDict, Action<VELDEVAN.PrintService.PropDict, VELDEVAN.PrintService.ResourceResult> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling GetFeedBackProfileList: PropDict=%s", paramDict);
            // Same key scheme as above with this operation's name. No iotId local exists here
            // because the request type has no such field set.
            string key = string.Format("CmsService_getFeedBackProfileList_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getFeedBackProfileList req = new VELDEVAN.PrintService.getFeedBackProfileList();
                // paramDict is the caller's dictionary reference, sent unchanged on every attempt.
                req.paramDict = paramDict;
                CmsServiceImpl.ServiceProxy.getFeedBackProfileListAsync(req,
                    (Action<VELDEVAN.PrintService.getFeedBackProfileListCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            // Retry handling is identical to the device-link calls; only the
                            // failure report differs.
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(null, VELDEVAN.PrintService.ResourceResult.Error);
                        }
                        else
                            callback(e.Result.result, e.Result.status);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for getFeedBackProfileList.
        /// </summary>
        private void ServiceProxy_getFeedBackProfileListCompleted(
          object sender,
          VELDEVAN.PrintService.getFeedBackProfileListCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.getFeedBackProfileListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests a CMYK device-link profile built from feedback difference data. The parameter
        /// is named infoDict, but it goes into the request's paramDict field like its siblings.
        /// </summary>
        public void MakeCMYKDeviceLinkProfileFBDifference(VELDEVAN.PrintService.PropDict infoDict, Action<VELDEVAN.PrintService.PropDict, VELDEVAN.PrintService.ResourceResult> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling MakeCMYKDeviceLinkProfileFBDifference: PropDict=%s", infoDict);
            string key = string.Format("CmsService_makeCMYKDeviceLinkProfileFBDifference_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.makeCMYKDeviceLinkProfileFBDifference req = new VELDEVAN.PrintService.makeCMYKDeviceLinkProfileFBDifference();
                // The only input sent. Whatever the server needs to compute the difference must
                // already be inside infoDict.
                req.paramDict = infoDict;
                CmsServiceImpl.ServiceProxy.makeCMYKDeviceLinkProfileFBDifferenceAsync(req,
                    (Action<VELDEVAN.PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // The reply's result dictionary and status are read only on the success
                        // branch below. A final failure reports a null dictionary with
                        // ResourceResult.Error.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(null, VELDEVAN.PrintService.ResourceResult.Error);
                        }
                        else
                            callback(e.Result.result, e.Result.status);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for makeCMYKDeviceLinkProfileFBDifference.
        /// </summary>
        private void ServiceProxy_makeCMYKDeviceLinkProfileFBDifferenceCompleted(
          object sender,
          VELDEVAN.PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches feedback information data described by paramDict. It follows the
        /// dictionary-first callback order of GetFeedBackProfileList.
        /// </summary>
        public void GetFeedBackInfoData(VELDEVAN.PrintService.PropDict paramDict, Action<VELDEVAN.PrintService.PropDict, VELDEVAN.PrintService.ResourceResult> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling GetFeedBackInfoData: PropDict=%s", paramDict);
            string key = string.Format("CmsService_getFeedBackInfoData_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.getFeedBackInfoData req = new VELDEVAN.PrintService.getFeedBackInfoData();
                req.paramDict = paramDict;
                // The request sends paramDict alone; no iotId is set for this group of operations.
                CmsServiceImpl.ServiceProxy.getFeedBackInfoDataAsync(req,
                    (Action<VELDEVAN.PrintService.getFeedBackInfoDataCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                // Logs the key, not the parameters, so the earlier Debug entry is
                                // where the retried request's contents can be matched by key.
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(null, VELDEVAN.PrintService.ResourceResult.Error);
                        }
                        else
                            callback(e.Result.result, e.Result.status);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for getFeedBackInfoData.
        /// </summary>
        private void ServiceProxy_getFeedBackInfoDataCompleted(
          object sender,
          VELDEVAN.PrintService.getFeedBackInfoDataCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.getFeedBackInfoDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the server to create a CMYK device-link profile from paramDict. The new profile
        /// data, if any, comes back in the result dictionary alongside a ResourceResult status.
        /// </summary>
        public void CreateCMYKDeviceLinkProfile(VELDEVAN.PrintService.PropDict paramDict, Action<VELDEVAN.PrintService.PropDict, VELDEVAN.PrintService.ResourceResult> callback)
        {
            VELDEVAN.Foundation.Logger.Debug("calling CreateCMYKDeviceLinkProfile: PropDict=%s", paramDict);
            string key = string.Format("CmsService_createCMYKDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);
            VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, () =>
            {
                VELDEVAN.PrintService.createCMYKDeviceLinkProfile req = new VELDEVAN.PrintService.createCMYKDeviceLinkProfile();
                req.paramDict = paramDict;
                CmsServiceImpl.ServiceProxy.createCMYKDeviceLinkProfileAsync(req,
                    (Action<VELDEVAN.PrintService.createCMYKDeviceLinkProfileCompletedEventArgs>)(e =>
                    {
                        bool again;
                        Action action;
                        // As in every operation here, stop runs before the outcome is examined, so
                        // the retry registration for this key is resolved before either the retry
                        // or the callback.
                        VELDEVAN.Services.Impls.RetryableServiceProxy.stop(key, out again, out action);
                        if (e.Error != null)
                        {
                            VELDEVAN.Foundation.Logger.Error(e.Error.ToString());
                            if (again)
                            {
                                VELDEVAN.Foundation.Logger.Info("{0} retry(only once)", new object[] { key });
                                VELDEVAN.Services.Impls.RetryableServiceProxy.start(key, action, false);
                            }
                            else
                                callback(null, VELDEVAN.PrintService.ResourceResult.Error);
                        }
                        else
                            callback(e.Result.result, e.Result.status);
                    })
                );
            }, true);
        }

        /// <summary>
        /// UserState dispatch for createCMYKDeviceLinkProfile. Like every handler in this class, it
        /// only works when the delegate given to the matching Async call has exactly this Action
        /// type.
        /// </summary>
        private void ServiceProxy_createCMYKDeviceLinkProfileCompleted(
          object sender,
          VELDEVAN.PrintService.createCMYKDeviceLinkProfileCompletedEventArgs e)
        {
            (e.UserState as Action<VELDEVAN.PrintService.createCMYKDeviceLinkProfileCompletedEventArgs>)(e);
        }
    }
}
