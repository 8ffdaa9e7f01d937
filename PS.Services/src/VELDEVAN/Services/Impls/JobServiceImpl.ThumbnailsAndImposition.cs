/*
 * Wraps remote thumbnail, resource and imposition calls on ServiceProxy as methods that report
 * back through a callback. Most of them build the request inside a delegate passed to
 * RetryableServiceProxy.start, under a key made from the operation name and cmdId. On completion
 * they call stop, and on an error either start one more attempt or hand (ServiceResult.Error,
 * null) to the caller. GetImpositionLayout, GetFinishedSize and GetImpositionSheetLayout call the
 * proxy directly, with no retry. Each Async call gets a delegate as user state, and the matching
 * ServiceProxy_...Completed handler reads it back from e.UserState to finish the work.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region getCreateThumbnailImageSettings service

        /// <summary>
        /// Sends props in a getCreateThumbnailImageSettings request and delivers either the reply's
        /// (status, props) or (ServiceResult.Error, null) to callback. The result never comes back
        /// as a return value; it only reaches the caller from the completion lambda below, after
        /// the proxy replies.
        /// </summary>
        public void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // cmdId is read once, when this method runs, and the string is captured by both
            // lambdas, so start, stop and the retry all use the same key. With a cmdId of 7 the
            // key is "JobService_getCreateThumbnailImageSettings_7".
            var serviceKey = string.Format("JobService_getCreateThumbnailImageSettings_{0}", RetryableServiceProxy.cmdId);
            // The request is built inside this delegate rather than before the call, so every run
            // of the delegate creates a new request object around the same props.
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getCreateThumbnailImageSettings requestObj = new getCreateThumbnailImageSettings();
                requestObj.props = props;

                // This lambda goes to the proxy as user state.
                // ServiceProxy_getCreateThumbnailImageSettingsCompleted reads it back from
                // e.UserState and invokes it, so that handler is what drives the code below.
                ServiceProxy.getCreateThumbnailImageSettingsAsync(requestObj, new Action<getCreateThumbnailImageSettingsCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    // stop runs first on every completion, success or error, so the key is closed
                    // before any branch is taken. Its outputs say whether one more attempt is
                    // allowed and which action to start for it.
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    // Only failures reported through e.Error land here. A reply with Error null
                    // goes to the else branch, and whatever status it carries is passed through
                    // unchanged.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // With a retry allowed, the same key and the action from stop are handed
                        // to start again, this time with false as the third argument. The caller
                        // is told nothing until that attempt completes.
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            // Returning here keeps callback from running twice, once for the
                            // failed attempt and again for the retry.
                            return;
                        }
                        else
                        {
                            // With no retry left, the caller gets ServiceResult.Error and a null
                            // dictionary, so callers need to check the status before reading the
                            // props.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The reply's status and props go to the caller as received, with no
                        // checks in this layer.
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Completion handler for the event-based proxy call. It only forwards the event args to
        /// the lambda given as user state, so all error and retry handling for this operation lives
        /// in GetCreateThumbnailImageSettings.
        /// </summary>
        public void ServiceProxy_getCreateThumbnailImageSettingsCompleted(object sender, getCreateThumbnailImageSettingsCompletedEventArgs e)
        {
            // The as cast expects UserState to be the lambda passed to
            // getCreateThumbnailImageSettingsAsync; any other user state gives null here.
            var callback = e.UserState as Action<getCreateThumbnailImageSettingsCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getCreatedThumbnailImagePage service

        /// <summary>
        /// Sends props in a getCreatedThumbnailImagePage request using the same one-retry flow as
        /// GetCreateThumbnailImageSettings. Only the request type, the proxy method and the key
        /// text differ.
        /// </summary>
        public void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The operation name in the key keeps it distinct from keys of other operations
            // started under the same cmdId, so their start and stop calls never pair up with each
            // other.
            var serviceKey = string.Format("JobService_getCreatedThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getCreatedThumbnailImagePage requestObj = new getCreatedThumbnailImagePage();
                requestObj.props = props;

                ServiceProxy.getCreatedThumbnailImagePageAsync(requestObj, new Action<getCreatedThumbnailImagePageCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    // The key passed to stop is the one captured above, not a fresh read of cmdId,
                    // so a cmdId change in the meantime does not affect which entry is closed.
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Hands the event args back to the lambda from GetCreatedThumbnailImagePage, which was
        /// passed as user state.
        /// </summary>
        public void ServiceProxy_getCreatedThumbnailImagePageCompleted(object sender, getCreatedThumbnailImagePageCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getCreatedThumbnailImagePageCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getExistThumbnailImagePage service

        /// <summary>
        /// Sends props in a getExistThumbnailImagePage request. On success the reply's status and
        /// props are handed to callback as they are; on a final failure it gets
        /// (ServiceResult.Error, null).
        /// </summary>
        public void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_getExistThumbnailImagePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getExistThumbnailImagePage requestObj = new getExistThumbnailImagePage();
                requestObj.props = props;

                ServiceProxy.getExistThumbnailImagePageAsync(requestObj, new Action<getExistThumbnailImagePageCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    // Both outputs of stop must be read before the error check, because the retry
                    // branch needs them and the success branch only needs stop to have run.
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            // The log line carries the full key, cmdId included, so a retry can be
                            // matched to the attempt that failed.
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from GetExistThumbnailImagePage carried in e.UserState.
        /// </summary>
        public void ServiceProxy_getExistThumbnailImagePageCompleted(object sender, getExistThumbnailImagePageCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getExistThumbnailImagePageCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getFormThumbnailInfo service

        /// <summary>
        /// Sends props in a getFormThumbnailInfo request under the one-retry flow. The caller gets
        /// the reply's props, or null when both attempts fail or no retry is allowed.
        /// </summary>
        public void GetFormThumbnailInfo(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_getFormThumbnailInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getFormThumbnailInfo requestObj = new getFormThumbnailInfo();
                requestObj.props = props;

                ServiceProxy.getFormThumbnailInfoAsync(requestObj, new Action<getFormThumbnailInfoCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        // The full exception text is logged before the retry decision, so a
                        // failure that is later retried still appears in the log.
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from GetFormThumbnailInfo stored as user state.
        /// </summary>
        public void ServiceProxy_getFormThumbnailInfoCompleted(object sender, getFormThumbnailInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getFormThumbnailInfoCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region MakeFormThumbnail service

        /// <summary>
        /// Sends props in a makeFormThumbnail request and reports the reply's status and props. It
        /// follows the same start, stop and single-retry sequence as the other thumbnail calls.
        /// </summary>
        public void MakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key spells the operation in lower camel case, as the proxy method does, so log
            // lines show "JobService_makeFormThumbnail_" followed by cmdId.
            var serviceKey = string.Format("JobService_makeFormThumbnail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                makeFormThumbnail requestObj = new makeFormThumbnail();
                requestObj.props = props;

                ServiceProxy.makeFormThumbnailAsync(requestObj, new Action<makeFormThumbnailCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from MakeFormThumbnail taken from e.UserState.
        /// </summary>
        public void ServiceProxy_makeFormThumbnailCompleted(object sender, makeFormThumbnailCompletedEventArgs e)
        {
            var callback = e.UserState as Action<makeFormThumbnailCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region cancelMakeFormThumbnail service

        /// <summary>
        /// Sends props in a cancelMakeFormThumbnail request using the same retry flow.
        /// </summary>
        public void CancelMakeFormThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // This key differs from MakeFormThumbnail's, so start and stop for a cancel never
            // share a key with a make call under the same cmdId.
            var serviceKey = string.Format("JobService_cancelMakeFormThumbnail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                cancelMakeFormThumbnail requestObj = new cancelMakeFormThumbnail();
                requestObj.props = props;

                ServiceProxy.cancelMakeFormThumbnailAsync(requestObj, new Action<cancelMakeFormThumbnailCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from CancelMakeFormThumbnail passed as user state.
        /// </summary>
        public void ServiceProxy_cancelMakeFormThumbnailCompleted(object sender, cancelMakeFormThumbnailCompletedEventArgs e)
        {
            var callback = e.UserState as Action<cancelMakeFormThumbnailCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region MakeJobResourceThumbnail service

        /// <summary>
        /// Sends props in a makeJobResourceThumbnail request and reports the reply's status and
        /// props, with at most the retry that stop allows.
        /// </summary>
        public void MakeJobResourceThumbnail(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_makeJobResourceThumbnail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                makeJobResourceThumbnail requestObj = new makeJobResourceThumbnail();
                requestObj.props = props;

                ServiceProxy.makeJobResourceThumbnailAsync(requestObj, new Action<makeJobResourceThumbnailCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            // Callers receive null here, not an empty dictionary.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from MakeJobResourceThumbnail held in e.UserState.
        /// </summary>
        public void ServiceProxy_makeJobResourceThumbnailCompleted(object sender, makeJobResourceThumbnailCompletedEventArgs e)
        {
            var callback = e.UserState as Action<makeJobResourceThumbnailCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region CheckRscPassword service

        /// <summary>
        /// Passes props unchanged in a checkRscPassword request. The outcome the caller sees is
        /// whatever status and props the reply carries; this layer does not read them.
        /// </summary>
        public void CheckRscPassword(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_checkRscPassword_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                checkRscPassword requestObj = new checkRscPassword();
                requestObj.props = props;

                ServiceProxy.checkRscPasswordAsync(requestObj, new Action<checkRscPasswordCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        // Only the exception is logged; the props sent with the request are not
                        // written to the log.
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from CheckRscPassword carried as user state.
        /// </summary>
        public void ServiceProxy_checkRscPasswordCompleted(object sender, checkRscPasswordCompletedEventArgs e)
        {
            var callback = e.UserState as Action<checkRscPasswordCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getResourcePrintOption service

        /// <summary>
        /// ジョブリソース単位で設定可能な印刷設定情報を取得します。(具体的には部数、ページ指定)
        /// </summary>
        public void GetResourcePrintOption(PropArray reqArray, Action<ServiceResult, PropArray> callback)
        {
            // The key uses the PascalCase method name, unlike the thumbnail keys above, so log
            // searches need this exact spelling.
            var serviceKey = string.Format("JobService_GetResourcePrintOption_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getResourcePrintOption requestObj = new getResourcePrintOption();
                // The request carries a PropArray in its ary field instead of a props dictionary,
                // matching the PropArray parameter of this method.
                requestObj.ary = reqArray;

                ServiceProxy.getResourcePrintOptionAsync(requestObj, new Action<getResourcePrintOptionCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            // null here stands for the PropArray argument, since this callback
                            // takes an array rather than a PropDict.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The payload comes from the reply's ary field, not props, which is why
                        // the callback type is Action<ServiceResult, PropArray>.
                        callback.Invoke(e.Result.status, e.Result.ary);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from GetResourcePrintOption stored in e.UserState.
        /// </summary>
        public void ServiceProxy_getResourcePrintOptionCompleted(object sender, getResourcePrintOptionCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getResourcePrintOptionCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getBlankSheetInsertAndEditData service

        /// <summary>
        /// Takes no input; the request is sent with no fields set, under the usual one-retry flow.
        /// </summary>
        public void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_GetBlankSheetInsertAndEditData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                // A new empty request object is created on every run of the delegate, so a retry
                // sends another fresh one.
                ServiceProxy.getBlankSheetInsertAndEditDataAsync(new getBlankSheetInsertAndEditData(), new Action<getBlankSheetInsertAndEditDataCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The payload is taken from blankSheetInsertAndEditDict rather than props.
                        callback.Invoke(e.Result.status, e.Result.blankSheetInsertAndEditDict);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from GetBlankSheetInsertAndEditData passed as user state.
        /// </summary>
        public void ServiceProxy_GetBlankSheetInsertAndEditDataCompleted(object sender, getBlankSheetInsertAndEditDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getBlankSheetInsertAndEditDataCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getImpositionTemplateJobId service

        /// <summary>
        /// Takes no input; it sends an empty getImpositionTemplateJobId request and returns the
        /// reply's status and props through callback.
        /// </summary>
        public void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_GetImpositionTemplateJobId_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                ServiceProxy.getImpositionTemplateJobIdAsync(new getImpositionTemplateJobId(), new Action<getImpositionTemplateJobIdCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Whatever the reply's props hold is passed on as is; this code reads no
                        // entries from it.
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from GetImpositionTemplateJobId found in e.UserState.
        /// </summary>
        public void ServiceProxy_GetImpositionTemplateJobIdCompleted(object sender, getImpositionTemplateJobIdCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getImpositionTemplateJobIdCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region GetLayoutPropsData service

        /// <summary>
        /// Sends only a job id, with no props, in a getLayoutPropsData request, and returns the
        /// reply's props under the one-retry flow.
        /// </summary>
        public void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            var serviceKey = string.Format("JobService_GetLayoutPropsData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getLayoutPropsData getLayoutPropsDataReq = new getLayoutPropsData();
                // jobId is captured by the delegate, so a retry sends the same id.
                getLayoutPropsDataReq.jobId = jobId;
                ServiceProxy.getLayoutPropsDataAsync(getLayoutPropsDataReq, new Action<getLayoutPropsDataCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from GetLayoutPropsData carried as user state.
        /// </summary>
        public void ServiceProxy_GetLayoutPropsDataCompleted(object sender, getLayoutPropsDataCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getLayoutPropsDataCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region getImpositionLayout service

        /// <summary>
        /// Uses no RetryableServiceProxy, so a failure is reported once with no second attempt. The
        /// caller's own three-argument callback goes to the proxy as user state, instead of a
        /// wrapping lambda, and ServiceProxy_GetImpositionLayoutCompleted maps the result.
        /// </summary>
        public void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback)
        {
            getImpositionLayout requestObj = new getImpositionLayout();
            requestObj.props = props;

            ServiceProxy.getImpositionLayoutAsync(requestObj, callback);
        }

        public void ServiceProxy_GetImpositionLayoutCompleted(object sender, getImpositionLayoutCompletedEventArgs e)
        {
            // The cast type must match the callback type that GetImpositionLayout passed as user
            // state.
            var callback = e.UserState as Action<ServiceResult, bool, PropDict>;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // The bool tells the caller whether the failure was a TimeoutException, so it can
                // treat a timeout differently from other errors.
                callback.Invoke(ServiceResult.Error, e.Error is TimeoutException, null);
            }
            else
            {
                // e.Error is null in this branch, so the middle argument is always false on
                // success.
                callback.Invoke(e.Result.status, e.Error is TimeoutException, e.Result.props);
            }
        }
        #endregion

        #region getImpositionGetFinishedSize service

        /// <summary>
        /// Like GetImpositionLayout, this makes no retry and passes the caller's callback directly
        /// as user state, but the callback has no timeout flag.
        /// </summary>
        public void GetFinishedSize(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            getFinishedSize requestObj = new getFinishedSize();
            requestObj.props = props;
            ServiceProxy.getFinishedSizeAsync(requestObj, callback);
        }

        public void ServiceProxy_GetFinishedSizeCompleted(object sender, getFinishedSizeCompletedEventArgs e)
        {
            // Expects the two-argument callback given to getFinishedSizeAsync in GetFinishedSize.
            var callback = e.UserState as Action<ServiceResult, PropDict>;

            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failure reaches the caller exactly once, as ServiceResult.Error with null
                // props, because nothing here starts another attempt.
                callback.Invoke(ServiceResult.Error, null);
            }
            else
            {
                callback.Invoke(e.Result.status, e.Result.props);
            }
        }

        #endregion

        #region getImpositionSheetLayout service

        /// <summary>
        /// Makes no retry, but unlike GetFinishedSize it wraps the callback in a lambda, so
        /// ServiceProxy_GetImpositionSheetLayoutCompleted only forwards and this lambda does the
        /// error mapping.
        /// </summary>
        public void GetImpositionSheetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            getImpositionSheetLayout requestObj = new getImpositionSheetLayout();
            requestObj.props = props;

            ServiceProxy.getImpositionSheetLayoutAsync(requestObj, new Action<getImpositionSheetLayoutCompletedEventArgs>(e =>
            {
                if (e.Error != null)
                {
                    Logger.Error(e.Error.ToString());
                    // Without a RetryableServiceProxy key, no stop call is needed before reporting
                    // the error.
                    callback.Invoke(ServiceResult.Error, null);
                }
                else
                {
                    callback.Invoke(e.Result.status, e.Result.props);
                }
            }));
        }

        /// <summary>
        /// Invokes the lambda from GetImpositionSheetLayout taken from e.UserState.
        /// </summary>
        public void ServiceProxy_GetImpositionSheetLayoutCompleted(object sender, getImpositionSheetLayoutCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getImpositionSheetLayoutCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region exitImposer service
        /// <summary>
        /// 配置結果表示画面を終了します。
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">処理結果コールバック</param>
        public void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key is built from the PascalCase name "ExitImposer" plus cmdId and follows the
            // same start, stop and single-retry sequence.
            var serviceKey = string.Format("JobService_ExitImposer_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                exitImposer requestObj = new exitImposer();
                requestObj.props = props;

                ServiceProxy.exitImposerAsync(requestObj, new Action<exitImposerCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            // The retry sends the same props again, so if the first request was
                            // already applied by the service it may run a second time.
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from ExitImposer passed as user state.
        /// </summary>
        public void ServiceProxy_ExitImposerCompleted(object sender, exitImposerCompletedEventArgs e)
        {
            var callback = e.UserState as Action<exitImposerCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region isReadyGetLayout service
        /// <summary>
        /// 配置・印刷設定結果レポート作成有無、配置結果レポート作成有無を取得する
        /// </summary>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">処理結果コールバック</param>
        public void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The key "JobService_IsReadyGetLayout_" plus cmdId pairs this operation's start and
            // stop calls.
            var serviceKey = string.Format("JobService_IsReadyGetLayout_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                isReadyGetLayout requestObj = new isReadyGetLayout();
                requestObj.props = props;

                ServiceProxy.isReadyGetLayoutAsync(requestObj, new Action<isReadyGetLayoutCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The reply's props are passed on as they are; this layer does not read
                        // them.
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Invokes the lambda from IsReadyGetLayout stored in e.UserState.
        /// </summary>
        public void ServiceProxy_IsReadyGetLayoutCompleted(object sender, isReadyGetLayoutCompletedEventArgs e)
        {
            var callback = e.UserState as Action<isReadyGetLayoutCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region getImpositionSpecialPages service
        /// <summary>
        /// インポーズ用データ特殊情報取得
        /// </summary>
        /// <param name="engineType">エンジン種類</param>
        /// <param name="props">パラメータ</param>
        /// <param name="callback">処理結果コールバック</param>
        public void GetImpositionSpecialPages(UPRTStructuresEnum.UPD_ENGINE engineType, PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The engine type is stored under "EngineType" as its int value. This happens before
            // start and outside the retried delegate, so a retry resends the same entry instead of
            // adding it a second time.
            props.Add("EngineType", (int)engineType);

            // The key is built after props has been updated, though the key itself does not depend
            // on props.
            var serviceKey = string.Format("JobService_GetImpositionSpecialPages_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, () =>
            {
                getImpositionSpecialPages requestObj = new getImpositionSpecialPages();
                requestObj.props = props;

                ServiceProxy.getImpositionSpecialPagesAsync(requestObj, new Action<getImpositionSpecialPagesCompletedEventArgs>(e =>
                {
                    bool anotherTryFlag;
                    Action anotherTry;
                    RetryableServiceProxy.stop(serviceKey, out anotherTryFlag, out anotherTry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (anotherTryFlag)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, anotherTry, false);
                            return;
                        }
                        else
                        {
                            // The caller gets a null dictionary here, not the props it sent with
                            // EngineType added.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            });
        }

        /// <summary>
        /// Forwards to the lambda from GetImpositionSpecialPages carried as user state.
        /// </summary>
        public void ServiceProxy_GetImpositionSpecialPagesCompleted(object sender, getImpositionSpecialPagesCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getImpositionSpecialPagesCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }
}
