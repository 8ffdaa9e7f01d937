/*
 * Wraps remote color-management requests for CMYK input, RGB input and output profiles, all built
 * on one pattern. Each public method builds a key from a fixed operation name plus
 * RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start a lambda that issues the
 * matching ServiceProxy Async request with a completion lambda attached. That completion lambda
 * calls RetryableServiceProxy.stop with the same key, which reports whether this was the first
 * attempt and hands back an action. On error, a first attempt restarts that action under the same
 * key with false; any other failure reaches the caller as ResourceResult.Error. Each private
 * Completed handler takes an Action of its event-args type out of UserState and calls it with the
 * event args.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Windows.Threading;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Implements ICmsService on ServiceBase; these members keep no fields, so all per-request
    /// state lives in locals captured by the lambdas: the key, the caller's arguments and the
    /// callback.
    /// </summary>
    public class CmsServiceImpl : ServiceBase, TalviTec.PPSP.Services.ICmsService
    {
        #region ICmsService Members

        /// <summary>
        /// Asks the server to remove one CMYK input profile described by paramDict and reports a
        /// single ResourceResult through callback. The request is started here but its outcome
        /// arrives in the completion lambda, so callers must act inside callback rather than after
        /// this method returns.
        /// </summary>
        public void DeleteSingleCMYKInputProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleCMYKInputkProfile: props=%s", paramDict);
            // The key is built once, before start, and captured by both lambdas, so start, stop
            // and any restart all name the same operation. For example, if cmdId reads 7 here, the
            // key is CmsService_deleteSingleCMYKInputProfile_7. cmdId is read only at this moment,
            // so a later change to it does not alter this request's key.
            string key = string.Format("CmsService_deleteSingleCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
            // The first start passes true while the restart below passes false; that flag is the
            // only difference between the two start calls in this method.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda is handed to the async request as its last argument rather
                // than run here, and every outcome of this request is decided inside it.
                ServiceProxy.deleteSingleCMYKInputProfileAsync(paramDict, new System.Action<TalviTec.PPSP.PrintService.deleteSingleCMYKInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.deleteSingleCMYKInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop has to run before the error check because it supplies both isFirstTime
                    // and actionFinally, which choose between retrying and failing. It also runs
                    // on success, where its out values go unused.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    // A non-null Error means the request failed, and e.Result is not read on this
                    // branch.
                    if (e.Error != null)
                    {
                        // The full exception text, including its stack trace, is logged before any
                        // retry, so a failure that is retried still leaves a record.
                        Logger.Error(e.Error.ToString());
                        // Only an attempt that stop reports as the first is retried; any other
                        // failed attempt goes straight to the caller as ResourceResult.Error.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the same key and runs the action returned by
                            // stop, not a new request built here. The caller's callback is not
                            // invoked on this path, so what the caller hears depends on that
                            // restarted action.
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Takes the per-request completion delegate out of UserState and calls it with the event
        /// args. If UserState is null or holds another delegate type, the as cast yields null and
        /// the call throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_deleteSingleCMYKInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.deleteSingleCMYKInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.deleteSingleCMYKInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.deleteSingleCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends bForce, updateFlag, rscName and props unchanged to the CMYK input update request
        /// and reports one ResourceResult. The lambda passed to start captures these arguments, so
        /// each time that lambda runs it sends the same values.
        /// </summary>
        public void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateCmykInputProfile: bForce=%d", bForce);
            // The key text uses updateCMYKInputProfile, matching the proxy method name rather than
            // the casing of this method's name; any code that looks the key up must use this exact
            // text.
            string key = string.Format("CmsService_updateCMYKInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateCMYKInputProfileAsync(bForce, updateFlag, rscName, props, new System.Action<TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // As in every method here, stop runs with this request's own key before the
                    // outcome is examined, and its out values are needed only on the error branch.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A failed first attempt is restarted; a failure that stop does not report
                        // as first ends with ResourceResult.Error.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState unwrapping as the other handlers, typed for the CMYK update event args;
        /// it only works when UserState holds exactly that Action type.
        /// </summary>
        private void ServiceProxy_updateCMYKInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// This is a query method: the callback takes a status and a PropDict. On success both come
        /// from the reply, as e.status and e.Result. On a final failure it gets
        /// ResourceResult.Error and a null PropDict, so callbacks must check the status before
        /// reading the dictionary.
        /// </summary>
        public void GetCmykInputProperties(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ResourceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetCmykInputProperties: props=%s", props);
            // With cmdId at 7, this key would be CmsService_getCMYKInputProperties_7; the same
            // text is given to start, stop and the restart.
            string key = string.Format("CmsService_getCMYKInputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getCMYKInputPropertiesAsync(props, new System.Action<TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs>((TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop runs before the reply is examined, so its isFirstTime value is known
                    // before the error branch decides whether to retry.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Only a first failed attempt is restarted; a later failure reaches the
                        // caller as ResourceResult.Error with a null dictionary.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps UserState into the Action typed for getCMYKInputPropertiesCompletedEventArgs and
        /// calls it; any other UserState type ends in NullReferenceException.
        /// </summary>
        private void ServiceProxy_getCMYKInputPropertiesCompleted(object sender, TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Fetches the measurement pattern list for CMYK input as a PropDict, with the same
        /// status-plus-dictionary callback as GetCmykInputProperties: both values come from the
        /// reply on success, and Error with null after a failed retry.
        /// </summary>
        public void GetCMYKInputMesPatternList(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ResourceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputMesPatternList: props=%s", props);
            string key = string.Format("CmsService_getCMYKInputMesPatternList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props goes to the server unchanged, and the completion lambda built here handles
                // every outcome of this request.
                ServiceProxy.getCMYKInputMesPatternListAsync(props, new System.Action<TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs>((TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is called with the key captured above; reading isFirstTime and
                    // actionFinally from it is what lets this lambda choose between a restart and
                    // a final error.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A failed first attempt is restarted instead of reported, so the callback
                        // is not called on that path.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate stored in UserState; it must be an Action of
        /// getCMYKInputMesPatternListCompletedEventArgs or the cast yields null.
        /// </summary>
        private void ServiceProxy_getCMYKInputMesPatternListCompleted(object sender, TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports a CMYK input ICC profile described by props and reports one ResourceResult. The
        /// debug log line omits props, unlike the query methods.
        /// </summary>
        public void ImportCMYKInputICCProfile(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputICCProfile");
            string key = string.Format("CmsService_importCMYKInputICCProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The request and its completion lambda follow the shared pattern; e.Result is
                // passed to the caller only when Error is null.
                ServiceProxy.importCMYKInputICCProfileAsync(props, new System.Action<TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is called with this request's key before the Error check, on both
                    // success and failure.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // The one restart uses the action from stop under the same key, with false
                        // in place of the true used for the first start.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same unwrapping of UserState into a typed Action as the other handlers, here for the ICC
        /// import event args.
        /// </summary>
        private void ServiceProxy_importCMYKInputICCProfileCompleted(object sender, TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports a CMYK input measurement profile from props and reports one ResourceResult;
        /// apart from the operation name and key text, it matches ImportCMYKInputICCProfile.
        /// </summary>
        public void ImportCMYKInputMesProfile(TalviTec.PPSP.PrintService.PropDict props, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            Logger.Debug("calling ImportCMYKInputMesProfile");
            string key = string.Format("CmsService_importCMYKInputMesProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The async request gets props unchanged plus the completion lambda that chooses
                // between restart, failure and success.
                ServiceProxy.importCMYKInputMesProfileAsync(props, new System.Action<TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop must run before the branch below, since isFirstTime decides whether a
                    // failure is restarted or reported.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Takes the delegate out of UserState and calls it with the import event args; a
        /// mismatched UserState type throws when the delegate is called.
        /// </summary>
        private void ServiceProxy_importCMYKInputMesProfileCompleted(object sender, TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Looks up a CMYK input profile path and returns it in a PropDict with a status. The short
        /// type names PropDict and Action resolve through the using directives to the same types
        /// used elsewhere in this class.
        /// </summary>
        public void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCMYKInputProfilePath: props=%s", props);
            string key = string.Format("CmsService_getCMYKInputProfilePath_{0}", RetryableServiceProxy.cmdId);
            // The request lambda given to start captures props and callback, so every run of it
            // uses the arguments of this call.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getCMYKInputProfilePathAsync(props, new System.Action<TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs>((TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop ties this completion to the key built above; its out values matter only
                    // when Error is set.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // As in the other query methods, a failure that stop does not report as
                        // first reaches the caller as Error with a null dictionary.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate stored in UserState with the path lookup's event args.
        /// </summary>
        private void ServiceProxy_getCMYKInputProfilePathCompleted(object sender, TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Asks the server to check the type of a selected file. This callback takes its arguments
        /// in the opposite order to the other query methods: the PropDict first, then the status.
        /// On success it gets e.Result then e.status; on a final failure it gets null then
        /// ResourceResult.Error.
        /// </summary>
        public void CheckSelectedFileType(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict, ResourceResult> callback)
        {
            Logger.Debug("calling CheckSelectedFileType: props=%s", paramDict);
            string key = string.Format("CmsService_checkSelectedFileType_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // paramDict goes to the server unchanged; the completion lambda below is the only
                // place this request's outcome is handled.
                ServiceProxy.checkSelectedFileTypeAsync(paramDict, new System.Action<TalviTec.PPSP.PrintService.checkSelectedFileTypeCompletedEventArgs>((TalviTec.PPSP.PrintService.checkSelectedFileTypeCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    // Because of the reversed argument order, any edit to the final-failure call
                    // below must keep null first and Error second, or it will not match the
                    // declared callback type.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart under the same key runs the action returned by stop; the
                            // caller is not notified on this path.
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(null, ResourceResult.Error);
                    }
                    else
                        callback(e.Result, e.status);
                }));
            }, true);
        }

        /// <summary>
        /// Unwraps UserState into the Action typed for the file-type check and calls it with the
        /// event args.
        /// </summary>
        private void ServiceProxy_checkSelectedFileTypeCompleted(object sender, TalviTec.PPSP.PrintService.checkSelectedFileTypeCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.checkSelectedFileTypeCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.checkSelectedFileTypeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Lists RGB input profiles: the callback gets a status and a PropArray rather than a
        /// PropDict. It gets e.status and e.Result on success, and Error with null after a failed
        /// retry.
        /// </summary>
        public void GetRgbInputProfileResourceList(TalviTec.PPSP.PrintService.PropDict p, System.Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getRGBInputProfileList");
            // The key text and the proxy method name both use getRGBInputProfileList, not this
            // method's own name, so searches for this operation in logs must use that text.
            string key = string.Format("CmsService_getRGBInputProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The parameter p goes to the server unchanged; it is the only request argument
                // besides the completion lambda.
                ServiceProxy.getRGBInputProfileListAsync(p, new System.Action<TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs>((TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop runs before the error branch, so the retry decision is based on this
                    // key's own state.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate held in UserState with the RGB list event args; any other UserState
        /// type makes the cast yield null.
        /// </summary>
        private void ServiceProxy_getRGBInputProfileListCompleted(object sender, TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Imports a list of RGB input profile files, with bForce passed through unchanged, and
        /// reports one ResourceResult.
        /// </summary>
        public void ImportRgbInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportRgbInputProfile: bForce=%d", bForce);
            string key = string.Format("CmsService_importRGBInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // bForce and fileList are captured by the request lambda, so each run of that
                // lambda sends the same list.
                ServiceProxy.importRGBInputProfileAsync(bForce, fileList, new System.Action<TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is called for this key on every completion, whether or not the request
                    // failed.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A failed first attempt is restarted under the same key; a later failure
                        // goes to the caller as ResourceResult.Error.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState unwrapping, typed for the RGB import event args.
        /// </summary>
        private void ServiceProxy_importRGBInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes a list of RGB input profiles. The key text uses deleteRgbInputProfile while the
        /// proxy method uses RGB, so the key and the server operation differ in casing.
        /// </summary>
        public void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteRgbInputProfile: bForce=%d", bForce);
            string key = string.Format("CmsService_deleteRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // bForce and fileList are passed through unchanged, together with the completion
                // lambda that handles retry and reporting.
                ServiceProxy.deleteRGBInputProfileAsync(bForce, fileList, new System.Action<TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is called with the deleteRgbInputProfile key built above, the same text
                    // given to start and to any restart.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// The handler name uses Rgb while its event-args type uses RGB; it calls the delegate
        /// stored in UserState.
        /// </summary>
        private void ServiceProxy_deleteRgbInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes one RGB input profile described by paramDict and reports one ResourceResult,
        /// matching the single CMYK delete apart from the operation.
        /// </summary>
        public void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleRgbInputkProfile: props=%s", paramDict);
            string key = string.Format("CmsService_deleteSingleRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // paramDict goes to the server unchanged; the completion lambda below handles
                // retry and reporting.
                ServiceProxy.deleteSingleRgbInputProfileAsync(paramDict, new System.Action<TalviTec.PPSP.PrintService.deleteSingleRgbInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.deleteSingleRgbInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop runs before the error check, so its isFirstTime value decides whether a
                    // failure is restarted.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // Only a first failed attempt is restarted; any other failure ends with
                        // ResourceResult.Error.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate held in UserState with the single RGB delete event args.
        /// </summary>
        private void ServiceProxy_deleteSingleRgbInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.deleteSingleRgbInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.deleteSingleRgbInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.deleteSingleRgbInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends bForce, updateFlag, rscName and props to the RGB input update request and reports
        /// one ResourceResult, matching UpdateCmykInputProfile.
        /// </summary>
        public void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateRgbInputProfile: bForce=%d", bForce);
            // This key uses updateRgbInputProfile while the proxy method uses RGB, so lookups by
            // key must use this casing.
            string key = string.Format("CmsService_updateRgbInputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateRGBInputProfileAsync(bForce, updateFlag, rscName, props, new System.Action<TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop runs for this key on every completion; on success its out values are
                    // ignored.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState unwrapping as the other handlers, typed for the RGB update event args.
        /// </summary>
        private void ServiceProxy_updateRgbInputProfileCompleted(object sender, TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Returns RGB input properties as a status and a PropDict; callers get a null dictionary
        /// alongside Error once a retry is not allowed.
        /// </summary>
        public void GetRgbInputProperties(TalviTec.PPSP.PrintService.PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetRgbInputProperties: props=%s", props);
            string key = string.Format("CmsService_getRGBInputProperties_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getRGBInputPropertiesAsync(props, new System.Action<TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs>((TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop has to run first so that isFirstTime is known before the error branch.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A first failure is restarted rather than reported; the callback is not
                        // called on that path.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Takes the Action for the RGB properties event args out of UserState and calls it.
        /// </summary>
        private void ServiceProxy_getRGBInputPropertiesCompleted(object sender, TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// Lists output profiles, returning a status and a PropArray. Unlike the input lists, the
        /// request also takes an iotId.
        /// </summary>
        public void GetOutputProfileResourceList(TalviTec.PPSP.PrintService.PropDict props, System.Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getOutputProfileList");

            // iotId is fixed at 1 here rather than taken from the caller, so every call of this
            // method sends that same value; the request lambda captures it.
            uint iotId = 1;
            string key = string.Format("CmsService_getOutputProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getOutputProfileListAsync(iotId, props, new System.Action<TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs>((TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is keyed by getOutputProfileList, the same text used for start and any
                    // restart.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // After a failure that stop does not report as first, the caller gets
                        // Error and a null array.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate held in UserState with the output list event args.
        /// </summary>
        private void ServiceProxy_getOutputProfileListCompleted(object sender, TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes a list of output profiles with bForce, reporting one ResourceResult, and uses
        /// the same fixed iotId as GetOutputProfileResourceList.
        /// </summary>
        public void DeleteOutputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteOutputProfile: bForce=%d", bForce);

            // iotId is set to 1 inside the method; a caller cannot choose another value through
            // this method.
            uint iotId = 1;
            string key = string.Format("CmsService_deleteOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteOutputProfileAsync(iotId, bForce, fileList, new System.Action<TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop runs before the error check, and its isFirstTime decides whether this
                    // failure is restarted.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState unwrapping, typed for the output delete event args.
        /// </summary>
        private void ServiceProxy_deleteOutputProfileCompleted(object sender, TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes one output profile described by paramDict and reports one ResourceResult; unlike
        /// the list and bulk delete, this request sends no iotId.
        /// </summary>
        public void DeleteSingleOutputProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleOutputkProfile: props=%s", paramDict);
            string key = string.Format("CmsService_deleteSingleOutputProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteSingleOutputProfileAsync(paramDict, new System.Action<TalviTec.PPSP.PrintService.deleteSingleOutputProfileCompletedEventArgs>((TalviTec.PPSP.PrintService.deleteSingleOutputProfileCompletedEventArgs e) =>
                {
                    bool isFirstTime;
                    System.Action actionFinally;
                    // stop is called with this request's key so the retry decision below uses this
                    // key's own state.
                    RetryableServiceProxy.stop(key, out isFirstTime, out actionFinally);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // A first failure is restarted under the same key with false; any later
                        // failure becomes ResourceResult.Error for the caller.
                        if (isFirstTime)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, actionFinally, false);
                        }
                        else
                            callback(ResourceResult.Error);
                    }
                    else
                        callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Calls the delegate stored in UserState with the single output delete event args; a
        /// UserState of any other type makes the cast yield null.
        /// </summary>
        private void ServiceProxy_deleteSingleOutputProfileCompleted(object sender, TalviTec.PPSP.PrintService.deleteSingleOutputProfileCompletedEventArgs e)
        {
            System.Action<TalviTec.PPSP.PrintService.deleteSingleOutputProfileCompletedEventArgs> callback = e.UserState as System.Action<TalviTec.PPSP.PrintService.deleteSingleOutputProfileCompletedEventArgs>;
            callback(e);
        }

        #endregion

    }
}
