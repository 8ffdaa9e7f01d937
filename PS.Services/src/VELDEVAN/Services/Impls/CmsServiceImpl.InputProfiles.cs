/*
 * Runs CMYK input-profile, RGB input-profile and output-profile-list operations against
 * ServiceProxy and reports each outcome through a caller-supplied callback. Each public method
 * builds a key from a fixed operation string and RetryableServiceProxy.cmdId, then registers a
 * delegate with RetryableServiceProxy.start. That delegate fills a fresh request object and calls
 * the matching ServiceProxy ...Async method with a completion lambda. The lambda first calls
 * RetryableServiceProxy.stop with the same key, then either restarts the action stop handed back,
 * reports ResourceResult.Error, or passes fields of e.Result to the caller. The private
 * ...Completed handlers take an Action back out of the event args' UserState and invoke it with
 * those args.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl: ServiceBase, ICmsService
    {
        /// <summary>
        /// Asks the service to delete the CMYK input profiles listed in fileList and passes bForce
        /// through unchanged. The callback receives e.Result.result on success. It receives
        /// ResourceResult.Error when the call fails and stop reports no retry. When stop does allow
        /// a retry, the callback is not called in that pass.
        /// </summary>
        public void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteCmykInputProfile: bForce=%d", bForce);
            // The key is computed once per call, so the retry below reuses the exact same string.
            // With cmdId equal to 7 it reads CmsService_deleteCMYKInputProfile_7. stop and start
            // must see identical text for the pairing to match.
            String serviceKey = string.Format("CmsService_deleteCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
            // Nothing reaches ServiceProxy until RetryableServiceProxy.start runs this delegate,
            // because the delegate builds and sends the request. The first start passes true; the
            // retry path passes false.
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                // The request object is created inside the delegate, so every run of the delegate
                // builds a new request from the captured bForce and fileList.
                deleteCMYKInputProfile request = new deleteCMYKInputProfile();
                request.bForce = bForce;
                request.fileList = fileList;
                // The outcome reaches the caller only through this completion lambda. The delegate
                // does no further work after issuing the Async call.
                ServiceProxy.deleteCMYKInputProfileAsync(request, new Action<deleteCMYKInputProfileCompletedEventArgs>(delegate (deleteCMYKInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    // stop runs before the error check, so the key's entry is closed on success
                    // and failure alike. Its out values report whether another attempt is allowed
                    // and which action to rerun.
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On a retryable failure the key is started again with retryCallback and
                        // false. The caller's callback is not invoked on this path; the caller
                        // hears only from whatever completion the restarted action produces.
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // Every kind of final failure collapses into ResourceResult.Error. The
                            // exception text goes only to the error log written above.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result is read only when e.Error is null. This operation reports its
                        // outcome in the result field.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Takes the completion Action out of UserState and runs it with the same event args. The
        /// as-cast yields null if UserState holds anything other than an Action of exactly this
        /// event-args type. Invoking that null throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_deleteCMYKInputProfileCompleted(object sender, deleteCMYKInputProfileCompletedEventArgs e)
        {
            Action<deleteCMYKInputProfileCompletedEventArgs> callback = e.UserState as Action<deleteCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes a single CMYK input profile described by paramDict. No bForce flag is sent.
        /// Unlike the list delete above, success is read from e.Result.status rather than
        /// e.Result.result.
        /// </summary>
        public void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleCMYKInputkProfile: props=%s", paramDict);
            String serviceKey = string.Format("CmsService_deleteSingleCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                deleteSingleCMYKInputProfile request = new deleteSingleCMYKInputProfile();
                request.paramDict = paramDict;
                ServiceProxy.deleteSingleCMYKInputProfileAsync(request, new Action<deleteSingleCMYKInputProfileCompletedEventArgs>(delegate (deleteSingleCMYKInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // For this operation the status field, not a result field, carries the
                        // outcome.
                        callback(e.Result.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps UserState as an Action for this event-args type and calls it. A mismatched or
        /// absent UserState becomes null, and the call then throws.
        /// </summary>
        private void ServiceProxy_deleteSingleCMYKInputProfileCompleted(object sender, deleteSingleCMYKInputProfileCompletedEventArgs e)
        {
            Action<deleteSingleCMYKInputProfileCompletedEventArgs> callback = e.UserState as Action<deleteSingleCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends bForce, updateFlag, rscName and props together in one update request. None of them
        /// is checked here, so a null rscName or props is sent to the service as it is. The
        /// callback receives e.Result.result, or ResourceResult.Error on a final failure.
        /// </summary>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateCmykInputProfile: bForce=%d", bForce);
            String serviceKey = string.Format("CmsService_updateCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                updateCMYKInputProfile request = new updateCMYKInputProfile();
                request.bForce = bForce;
                request.updateFlag = updateFlag;
                request.rscName = rscName;
                request.props = props;
                // The four captured arguments are copied into each new request, so a retried run
                // sends the same values again.
                ServiceProxy.updateCMYKInputProfileAsync(request, new Action<updateCMYKInputProfileCompletedEventArgs>(delegate (updateCMYKInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Forwards the event args to the Action stored in UserState. It works only if UserState
        /// holds an Action of this exact event-args type.
        /// </summary>
        private void ServiceProxy_updateCMYKInputProfileCompleted(object sender, updateCMYKInputProfileCompletedEventArgs e)
        {
            Action<updateCMYKInputProfileCompletedEventArgs> callback = e.UserState as Action<updateCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Returns both a status and a PropDict. On success these are e.Result.status and
        /// e.Result.resInfo. On final failure they are ResourceResult.Error and a null PropDict, so
        /// callers must check the status before reading the dictionary.
        /// </summary>
        public void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCmykInputProperties: props=%s", props);
            String serviceKey = string.Format("CmsService_getCMYKInputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getCMYKInputProperties request = new getCMYKInputProperties();
                request.props = props;
                ServiceProxy.getCMYKInputPropertiesAsync(request, new Action<getCMYKInputPropertiesCompletedEventArgs>(delegate (getCMYKInputPropertiesCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // The PropDict is null whenever the status is Error here. A callback
                            // that reads it without checking the status will throw.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action recovered from UserState with these event args. The as-cast gives null
        /// when the stored state has another type.
        /// </summary>
        private void ServiceProxy_getCMYKInputPropertiesCompleted(object sender, getCMYKInputPropertiesCompletedEventArgs e)
        {
            Action<getCMYKInputPropertiesCompletedEventArgs> callback = e.UserState as Action<getCMYKInputPropertiesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Follows the same shape as GetCmykInputProperties: props in, and status plus the resInfo
        /// PropDict out. The only differences are the operation key and the request type.
        /// </summary>
        public void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputMesPatternList: props=%s", props);
            String serviceKey = string.Format("CmsService_getCMYKInputMesPatternList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getCMYKInputMesPatternList request = new getCMYKInputMesPatternList();
                request.props = props;
                ServiceProxy.getCMYKInputMesPatternListAsync(request, new Action<getCMYKInputMesPatternListCompletedEventArgs>(delegate (getCMYKInputMesPatternListCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // A final failure yields ResourceResult.Error and no dictionary, the
                            // same contract as the properties query.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Invokes the Action kept in UserState. If UserState is not that exact Action type, the
        /// cast result is null and the invocation throws.
        /// </summary>
        private void ServiceProxy_getCMYKInputMesPatternListCompleted(object sender, getCMYKInputMesPatternListCompletedEventArgs e)
        {
            Action<getCMYKInputMesPatternListCompletedEventArgs> callback = e.UserState as Action<getCMYKInputMesPatternListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports from whatever the props dictionary describes and reports a single ResourceResult
        /// taken from e.Result.result. The debug line logs no arguments, unlike the query methods.
        /// </summary>
        public void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputICCProfile");
            String serviceKey = string.Format("CmsService_importCMYKInputICCProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                importCMYKInputICCProfile request = new importCMYKInputICCProfile();
                request.props = props;
                ServiceProxy.importCMYKInputICCProfileAsync(request, new Action<importCMYKInputICCProfileCompletedEventArgs>(delegate (importCMYKInputICCProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Hands the event args to the Action carried in UserState. It requires UserState to be an
        /// Action of this event-args type.
        /// </summary>
        private void ServiceProxy_importCMYKInputICCProfileCompleted(object sender, importCMYKInputICCProfileCompletedEventArgs e)
        {
            Action<importCMYKInputICCProfileCompletedEventArgs> callback = e.UserState as Action<importCMYKInputICCProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Same flow as ImportCMYKInputICCProfile, but with its own request type and key. Only
        /// props is sent, and e.Result.result becomes the callback value.
        /// </summary>
        public void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputMesProfile");
            String serviceKey = string.Format("CmsService_importCMYKInputMesProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                importCMYKInputMesProfile request = new importCMYKInputMesProfile();
                request.props = props;
                ServiceProxy.importCMYKInputMesProfileAsync(request, new Action<importCMYKInputMesProfileCompletedEventArgs>(delegate (importCMYKInputMesProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Calls the Action found in UserState with the event args. Any other UserState type leads
        /// to a null invocation.
        /// </summary>
        private void ServiceProxy_importCMYKInputMesProfileCompleted(object sender, importCMYKInputMesProfileCompletedEventArgs e)
        {
            Action<importCMYKInputMesProfileCompletedEventArgs> callback = e.UserState as Action<importCMYKInputMesProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Queries with props and returns the status together with resInfo as a PropDict. On final
        /// failure the PropDict is null beside ResourceResult.Error.
        /// </summary>
        public void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputProfilePath: props=%s", props);
            String serviceKey = string.Format("CmsService_getCMYKInputProfilePath_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getCMYKInputProfilePath request = new getCMYKInputProfilePath();
                request.props = props;
                ServiceProxy.getCMYKInputProfilePathAsync(request, new Action<getCMYKInputProfilePathCompletedEventArgs>(delegate (getCMYKInputProfilePathCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches these event args to the Action stored as UserState. A wrong state type makes
        /// the cast null.
        /// </summary>
        private void ServiceProxy_getCMYKInputProfilePathCompleted(object sender, getCMYKInputProfilePathCompletedEventArgs e)
        {
            Action<getCMYKInputProfilePathCompletedEventArgs> callback = e.UserState as Action<getCMYKInputProfilePathCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The callback's parameters come in reverse order from the other query methods: data
        /// first, status second. Success passes e.Result.result as the PropDict and e.Result.status
        /// as the ResourceResult. Final failure passes null first and ResourceResult.Error second.
        /// </summary>
        public void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling CheckSelectedFileType: props=%s", paramDict);
            String serviceKey = string.Format("CmsService_checkSelectedFileType_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                checkSelectedFileType request = new checkSelectedFileType();
                request.paramDict = paramDict;
                ServiceProxy.checkSelectedFileTypeAsync(request, new Action<checkSelectedFileTypeCompletedEventArgs>(delegate (checkSelectedFileTypeCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // null comes first here because the PropDict parameter leads in this
                            // callback's signature.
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
        /// Recovers the Action from UserState and invokes it with the event args. A null cast
        /// result makes the invocation throw.
        /// </summary>
        private void ServiceProxy_checkSelectedFileTypeCompleted(object sender, checkSelectedFileTypeCompletedEventArgs e)
        {
            Action<checkSelectedFileTypeCompletedEventArgs> callback = e.UserState as Action<checkSelectedFileTypeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The caller's p is stored in the request's props field. The data handed back is a
        /// PropArray from e.Result.resInfo rather than a PropDict. The key string uses
        /// getRGBInputProfileList, not this method's name.
        /// </summary>
        public void GetRgbInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getRGBInputProfileList");
            String serviceKey = string.Format("CmsService_getRGBInputProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getRGBInputProfileList request = new getRGBInputProfileList();
                request.props = p;
                ServiceProxy.getRGBInputProfileListAsync(request, new Action<getRGBInputProfileListCompletedEventArgs>(delegate (getRGBInputProfileListCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // Final failure gives ResourceResult.Error with a null PropArray.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Passes the event args to the Action held in UserState. It expects exactly this Action
        /// type there.
        /// </summary>
        private void ServiceProxy_getRGBInputProfileListCompleted(object sender, getRGBInputProfileListCompletedEventArgs e)
        {
            Action<getRGBInputProfileListCompletedEventArgs> callback = e.UserState as Action<getRGBInputProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Unlike the CMYK imports, which send a props dictionary, this import sends bForce and a
        /// fileList. Its single ResourceResult comes from e.Result.result.
        /// </summary>
        public void ImportRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportRgbInputProfile: bForce=%d", bForce);
            String serviceKey = string.Format("CmsService_importRGBInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                importRGBInputProfile request = new importRGBInputProfile();
                request.bForce = bForce;
                request.fileList = fileList;
                ServiceProxy.importRGBInputProfileAsync(request, new Action<importRGBInputProfileCompletedEventArgs>(delegate (importRGBInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Runs the UserState Action with the args received. A UserState of any other type becomes
        /// null before the call.
        /// </summary>
        private void ServiceProxy_importRGBInputProfileCompleted(object sender, importRGBInputProfileCompletedEventArgs e)
        {
            Action<importRGBInputProfileCompletedEventArgs> callback = e.UserState as Action<importRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Mirrors DeleteCmykInputProfile for RGB profiles: bForce and fileList go in, and
        /// e.Result.result or ResourceResult.Error comes out.
        /// </summary>
        public void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteRgbInputProfile: bForce=%d", bForce);
            // The key spells the operation as deleteRgbInputProfile while the request type is
            // deleteRGBInputProfile. Only the key text matters for the start and stop pairing
            // within this call.
            String serviceKey = string.Format("CmsService_deleteRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                deleteRGBInputProfile request = new deleteRGBInputProfile();
                request.bForce = bForce;
                request.fileList = fileList;
                ServiceProxy.deleteRGBInputProfileAsync(request, new Action<deleteRGBInputProfileCompletedEventArgs>(delegate (deleteRGBInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Although the method name uses Rgb, it takes deleteRGBInputProfileCompletedEventArgs and
        /// expects an Action of that same type in UserState.
        /// </summary>
        private void ServiceProxy_deleteRgbInputProfileCompleted(object sender, deleteRGBInputProfileCompletedEventArgs e)
        {
            Action<deleteRGBInputProfileCompletedEventArgs> callback = e.UserState as Action<deleteRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Removes one RGB input profile described by paramDict. As with the single CMYK delete,
        /// the outcome comes from e.Result.status, not from a result field.
        /// </summary>
        public void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleRgbInputkProfile: props=%s", paramDict);
            String serviceKey = string.Format("CmsService_deleteSingleRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                deleteSingleRgbInputProfile request = new deleteSingleRgbInputProfile();
                request.paramDict = paramDict;
                ServiceProxy.deleteSingleRgbInputProfileAsync(request, new Action<deleteSingleRgbInputProfileCompletedEventArgs>(delegate (deleteSingleRgbInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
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
        /// Invokes the Action stored in UserState for this event-args type. Other state types give
        /// null and a throw.
        /// </summary>
        private void ServiceProxy_deleteSingleRgbInputProfileCompleted(object sender, deleteSingleRgbInputProfileCompletedEventArgs e)
        {
            Action<deleteSingleRgbInputProfileCompletedEventArgs> callback = e.UserState as Action<deleteSingleRgbInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends the same four fields as UpdateCmykInputProfile, but to the RGB update call and
        /// under its own key. e.Result.result is reported on success.
        /// </summary>
        public void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateRgbInputProfile: bForce=%d", bForce);
            String serviceKey = string.Format("CmsService_updateRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                updateRGBInputProfile request = new updateRGBInputProfile();
                request.bForce = bForce;
                request.updateFlag = updateFlag;
                request.rscName = rscName;
                request.props = props;
                ServiceProxy.updateRGBInputProfileAsync(request, new Action<updateRGBInputProfileCompletedEventArgs>(delegate (updateRGBInputProfileCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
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
        /// Forwards the args to the Action in UserState. It works only when UserState holds an
        /// Action of this event-args type.
        /// </summary>
        private void ServiceProxy_updateRgbInputProfileCompleted(object sender, updateRGBInputProfileCompletedEventArgs e)
        {
            Action<updateRGBInputProfileCompletedEventArgs> callback = e.UserState as Action<updateRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Status and the resInfo PropDict are returned on success. ResourceResult.Error with a
        /// null PropDict is returned after a final failure.
        /// </summary>
        public void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetRgbInputProperties: props=%s", props);
            String serviceKey = string.Format("CmsService_getRGBInputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getRGBInputProperties request = new getRGBInputProperties();
                request.props = props;
                ServiceProxy.getRGBInputPropertiesAsync(request, new Action<getRGBInputPropertiesCompletedEventArgs>(delegate (getRGBInputPropertiesCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Calls the Action recovered from UserState. A null cast result throws on invocation.
        /// </summary>
        private void ServiceProxy_getRGBInputPropertiesCompleted(object sender, getRGBInputPropertiesCompletedEventArgs e)
        {
            Action<getRGBInputPropertiesCompletedEventArgs> callback = e.UserState as Action<getRGBInputPropertiesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Lists output profiles and returns status plus a PropArray from e.Result.resInfo. Unlike
        /// the input-profile lists, the request also carries iotId.
        /// </summary>
        public void GetOutputProfileResourceList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getOutputProfileList");
            // iotId is fixed at 1 for every request from this method, and callers have no
            // parameter to change it. Because the delegate captures it, a retried run sends the
            // same value.
            UInt32 iotId = 1;
            String serviceKey = string.Format("CmsService_getOutputProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(serviceKey, delegate ()
            {
                getOutputProfileList request = new getOutputProfileList();
                request.iotId = iotId;
                request.props = props;
                ServiceProxy.getOutputProfileListAsync(request, new Action<getOutputProfileListCompletedEventArgs>(delegate (getOutputProfileListCompletedEventArgs e)
                {
                    bool retryable;
                    Action retryCallback;
                    RetryableServiceProxy.stop(serviceKey, out retryable, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryable)
                        {
                            Logger.Info("{0} retry(only once)", serviceKey);
                            RetryableServiceProxy.start(serviceKey, retryCallback, false);
                        }
                        else
                        {
                            // Final failure gives ResourceResult.Error with no PropArray.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Hands the args to the Action carried as UserState. It needs exactly that Action type, or
        /// the cast gives null and the call throws.
        /// </summary>
        private void ServiceProxy_getOutputProfileListCompleted(object sender, getOutputProfileListCompletedEventArgs e)
        {
            Action<getOutputProfileListCompletedEventArgs> callback = e.UserState as Action<getOutputProfileListCompletedEventArgs>;
            callback(e);
        }
    }
}
