/*
 * Sends spot-colour, tint, palette and CMS spot-data requests through one shared pattern. Each
 * public method builds a key from an operation name and RetryableServiceProxy.cmdId, then hands
 * RetryableServiceProxy.start a closure that issues the proxy's matching ...Async call, with a
 * completion lambda as its user state. When the proxy raises the matching ...Completed event, the
 * private handler takes that lambda back out of UserState and runs it. The lambda first calls
 * RetryableServiceProxy.stop with the same key to get a retry flag and the action to rerun. On
 * error it either restarts that action with start(..., false) or hands an error value to the
 * caller's callback, and on success it forwards the service's result.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Exceptions;
using TalviTec.PPSP.Services.Utils;
using System.Diagnostics;
using System.Windows;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {

        // getReadTintCurveListAsync
        private void ServiceProxy_getReadTintCurveListCompleted(
            object sender,
            getReadTintCurveListCompletedEventArgs e)
        {
            (e.UserState as Action<getReadTintCurveListCompletedEventArgs>)
                    .Invoke(e);
        }

        //createSpotColorUserTintAsync
        public void CreateSpotColorUserTint(bool bForce, PropDict dict,
            Action<ResourceResult> callback)
        {
            // Only bForce is logged; the contents of dict are not written to the log.
            Logger.Debug("calling createSpotColorUserTint: bForce={0}", bForce);
            // The key joins the operation name with the value cmdId has at this moment. The lambda
            // below captures this same string, so start, stop and any restart are all given one
            // identical key for this call.
            var key = string.Format("CmsService_createSpotColorUserTint_{0}",
                RetryableServiceProxy.cmdId);
            // The closure goes to start instead of being called here, so the request is issued
            // through RetryableServiceProxy. The Action built inside is passed as the async call's
            // user state and comes back as e.UserState in
            // ServiceProxy_createSpotColorUserTintCompleted, which invokes it. The trailing true
            // is passed on this first attempt, while the restart below passes false.
            RetryableServiceProxy.start(key, () => ServiceProxy.createSpotColorUserTintAsync(bForce, dict,
                    new Action<createSpotColorUserTintCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        // stop is called before the outcome is examined, on success and on failure
                        // alike. It yields whether another attempt is allowed (retry) and the
                        // action to rerun for this key (r).
                        RetryableServiceProxy.stop(key, out retry, out r);
                        // Only a transport-level error in e.Error counts as failure here; a
                        // failure value carried inside e.Result is not inspected and reaches the
                        // callback as is.
                        if (e.Error != null)
                        {
                            // Exception.ToString writes the message together with the stack trace
                            // and any inner exceptions before the retry decision is made.
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarting r under the same key reissues the request, and the
                                // callback is not called on this path. The caller therefore hears
                                // only the outcome of the restarted attempt, which runs this same
                                // lambda again when it completes.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // With no retry granted, the caller receives ResourceResult.Error
                                // in place of a service value.
                                callback.Invoke(ResourceResult.Error);
                            }

                            // Returning here keeps the error path from also reaching the success
                            // callback, so one completion produces at most one callback.
                            return;
                        }
                        // On success the ResourceResult from the service is forwarded without
                        // change.
                        callback.Invoke(e.Result);
                        return;
                    })), true);
            
        }

        /// <summary>
        /// The lambda passed as the last argument of createSpotColorUserTintAsync arrives here as
        /// UserState. The as cast yields null if UserState holds any other type, and Invoke on that
        /// null throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_createSpotColorUserTintCompleted(
            object sender,
            createSpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<createSpotColorUserTintCompletedEventArgs>)
                    .Invoke(e);
        }

        //deleteSpotColorUserTintAsync
        public void DeleteSpotColorUserTint(bool bForce, PropDict props,
            Action<ResourceResult> callback)
        {
            // Follows the same flow as CreateSpotColorUserTint; only the operation name in the key
            // and the proxy method differ.
            Logger.Debug("calling DeleteSpotColorUserTint: bForce={0}", bForce);
            var key = string.Format("CmsService_deleteSpotColorUserTint_{0}",
                RetryableServiceProxy.cmdId);
            // The closure captures bForce and props, so every run of it, first or restarted, sends
            // those same values.
            RetryableServiceProxy.start(key, () => ServiceProxy.deleteSpotColorUserTintAsync(bForce,
                    props, new Action<deleteSpotColorUserTintCompletedEventArgs>(
                        e =>
                        {
                            bool retry; Action r;
                            // key is the string built above and captured here, so stop is asked
                            // about the same key that start was given for this call.
                            RetryableServiceProxy.stop(key, out retry, out r);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // 失敗した場合１度のみリトライする。
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The restarted delete reuses the captured arguments; whether
                                    // its own failure is retried again depends on the flag stop
                                    // returns at that point.
                                    RetryableServiceProxy.start(key, r, false);
                                }
                                else
                                {
                                    // On final failure the caller gets ResourceResult.Error, and
                                    // any error detail exists only in the log line above.
                                    callback.Invoke(ResourceResult.Error);
                                }
                                return;
                            }
                            // Success forwards the service's ResourceResult unchanged.
                            callback.Invoke(e.Result);
                            return;
                        })), true);
        }

        /// <summary>
        /// Receives the completion of deleteSpotColorUserTintAsync and runs the lambda carried in
        /// UserState; the whole result handling lives in that lambda, not here.
        /// </summary>
        private void ServiceProxy_deleteSpotColorUserTintCompleted(
            object sender,
            deleteSpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<deleteSpotColorUserTintCompletedEventArgs>).
                Invoke(e);
            return;
        }

        //copySpotColorUserTintAsync
        public void CopySpotColorUserTint(bool bForce, PropDict props,
            Action<ResourceResult> callback)
        {
            // Same flow as the other tint methods, with bForce and props passed straight to
            // copySpotColorUserTintAsync.
            Logger.Debug("calling CopySpotColorUserTint: bForce={0}", bForce);
            var key = string.Format("CmsService_copySpotColorUserTint_{0}",
                RetryableServiceProxy.cmdId);
            // The true argument is given only on this first start; the restart in the error branch
            // passes false.
            RetryableServiceProxy.start(key, () => ServiceProxy.copySpotColorUserTintAsync(bForce,
                    props, new Action<copySpotColorUserTintCompletedEventArgs>(
                        e =>
                        {
                            bool retry; Action r;
                            // stop runs first so the key's state is settled before either the
                            // callback or a restart happens.
                            RetryableServiceProxy.stop(key, out retry, out r);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // 失敗した場合１度のみリトライする。
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // A restart sends the copy request again with the same bForce
                                    // and props; no callback is made until that attempt completes.
                                    RetryableServiceProxy.start(key, r, false);
                                }
                                else
                                {
                                    // Without a granted retry the copy reports
                                    // ResourceResult.Error.
                                    callback.Invoke(ResourceResult.Error);
                                }

                                return;
                            }
                            // Success passes the service's ResourceResult through as received.
                            callback.Invoke(e.Result);
                            return;
                        })), true);
        }

        /// <summary>
        /// Runs the completion lambda that copySpotColorUserTintAsync carried as its user state; a
        /// UserState of another type would make the as cast null and Invoke throw.
        /// </summary>
        private void ServiceProxy_copySpotColorUserTintCompleted(
            object sender,
            copySpotColorUserTintCompletedEventArgs e)
        {
            (e.UserState as Action<copySpotColorUserTintCompletedEventArgs>)
                .Invoke(e);
            return;
        }

        //getSpotColorAllInfoListDataAsync
        public void GetSpotColorAllInfoListData(PropDict dict,
            global::System.Action<ResourceResult, PropArray> callback)
        {
            // Unlike the tint methods, this request returns data, so the callback receives a
            // status and a PropArray.
            Logger.Debug("calling getSpotColorAllInfoListData");
            // The fixed iotId of 1 is placed into dict with Add, where the palette and list
            // methods below use Set. It goes in before start, so both the first request and any
            // rerun of the closure send it.
            dict.Add<uint>("iotId", 1);
            var key = string.Format(
                "CmsService_getSpotColorAllInfoListData_{0}",
                RetryableServiceProxy.cmdId);
            // The closure captures dict after the iotId entry was added, so a rerun sends the same
            // contents.
            RetryableServiceProxy.start(key, () => ServiceProxy.getSpotColorAllInfoListDataAsync(dict,
                    new Action<getSpotColorAllInfoListDataCompletedEventArgs>(
                        e =>
                        {
                            bool retry; Action r;
                            // The retry decision comes only from stop's out value for this key;
                            // the lambda keeps no count of its own.
                            RetryableServiceProxy.stop(key, out retry, out r);
                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // 失敗した場合１度のみリトライする。
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // On restart the caller is not called yet; the restarted
                                    // request's completion runs this lambda again and delivers the
                                    // final status and data.
                                    RetryableServiceProxy.start(key, r, false);
                                }
                                else
                                {
                                    // On final failure the data argument is null, so callers need
                                    // to check the status before reading the PropArray.
                                    callback.Invoke(ResourceResult.Error,
                                        null);
                                }
                                return;
                            }
                            // Both e.status and e.Result are forwarded; a non-success status from
                            // the service still arrives here together with whatever array the
                            // service returned.
                            callback.Invoke(e.status, e.Result);
                            return;
                        })), true);
        }

        /// <summary>
        /// Hands the completion of getSpotColorAllInfoListDataAsync to the lambda stored in
        /// UserState, which then handles status, data and retry.
        /// </summary>
        private void ServiceProxy_getSpotColorAllInfoListDataCompleted(
            object sender,
            getSpotColorAllInfoListDataCompletedEventArgs e)
        {
            (e.UserState as Action<getSpotColorAllInfoListDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }


        //spotDataInitAsync
        public void SpotDataInit(PropDict dict,
            Action<ResourceResult> callback)
        {
            // No bForce flag here; dict alone is sent, unchanged by this method.
            Logger.Debug("calling SpotDataInit");
            var key = string.Format("CmsService_spotDataInit_{0}", RetryableServiceProxy.cmdId);
            // As elsewhere, the completion lambda rides along as the async call's user state and
            // is run by ServiceProxy_spotDataInitCompleted.
            RetryableServiceProxy.start(key, () => ServiceProxy.spotDataInitAsync(dict,
                    new Action<spotDataInitCompletedEventArgs>(e =>
                        {
                            bool retry; Action r;
                            // stop is called with the captured key before success or failure is
                            // decided.
                            RetryableServiceProxy.stop(key, out retry, out r);

                            if (e.Error != null)
                            {
                                Logger.Error(e.Error.ToString());
                                // 失敗した場合１度のみリトライする。
                                if (retry)
                                {
                                    Logger.Info("{0} retry(only once)", key);
                                    // The restart repeats spotDataInitAsync with the same captured
                                    // dict.
                                    RetryableServiceProxy.start(key, r, false);
                                }
                                else
                                {
                                    // Final failure reports ResourceResult.Error to the caller.
                                    callback.Invoke(ResourceResult.Error);
                                }
                                return;
                            }
                            // Success forwards the service's ResourceResult unchanged.
                            callback.Invoke(e.Result);
                            return;

                        })), true);
        }

        /// <summary>
        /// Runs the lambda from UserState for spotDataInitAsync completions.
        /// </summary>
        private void ServiceProxy_spotDataInitCompleted(object sender,
            spotDataInitCompletedEventArgs e)
        {
            (e.UserState as Action<spotDataInitCompletedEventArgs>)
                .Invoke(e);
            return;
        }


        //spotDataEndAsync
        public void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            // Same shape as SpotDataInit: dict is sent untouched and the callback takes only a
            // ResourceResult.
            Logger.Debug("calling SpotDataEnd");
            var key = string.Format("CmsService_spotDataEnd_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.spotDataEndAsync(dict,
                new Action<spotDataEndCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    // The out values from stop decide whether a failed spotDataEnd is reissued or
                    // reported.
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart sends the same dict again, and the callback waits for
                            // that attempt's completion.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // Without a retry the caller receives ResourceResult.Error.
                            callback.Invoke(ResourceResult.Error);
                        }
                        return;
                    }
                    // The ResourceResult from the service is passed on as received.
                    callback.Invoke(e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Dispatches spotDataEndAsync completions to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_spotDataEndCompleted(object sender,
            spotDataEndCompletedEventArgs e)
        {
            (e.UserState as Action<spotDataEndCompletedEventArgs>)
                    .Invoke(e);
            return;
        }


        //deleteCmsSpotDataAsync
        public void DeleteCmsSpotData(PropDict dict,
            Action<CmsResResult> callback)
        {
            // The CMS spot-data operations report CmsResResult instead of ResourceResult, so their
            // error value on final failure is CmsResResult.Error.
            Logger.Debug("calling DeleteCmsSpotData");
            var key = string.Format("CmsService_deleteCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.deleteCmsSpotDataAsync(dict,
                new Action<deleteCmsSpotDataCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        // stop is called with the captured key on every completion, whether it
                        // succeeded or failed.
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // A restart reissues deleteCmsSpotDataAsync with the same dict;
                                // the callback is deferred until that attempt completes.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // Final failure reports CmsResResult.Error.
                                callback.Invoke(CmsResResult.Error);
                            }
                            return;
                        }
                        // Success forwards the service's CmsResResult unchanged.
                        callback.Invoke(e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Runs the completion lambda for deleteCmsSpotDataAsync taken from UserState.
        /// </summary>
        private void ServiceProxy_deleteCmsSpotDataCompleted(object sender,
            deleteCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<deleteCmsSpotDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }


        //restoreCmsSpotDataAsync
        public void RestoreCmsSpotData(PropDict dict,
            Action<CmsResResult> callback)
        {
            // Same flow as DeleteCmsSpotData, with dict passed untouched to
            // restoreCmsSpotDataAsync.
            Logger.Debug("calling RestoreCmsSpotData");
            var key = string.Format("CmsService_restoreCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.restoreCmsSpotDataAsync(dict,
                new Action<restoreCmsSpotDataCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarting keeps the same key, so the next completion's stop call is
                            // asked about that same key.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // Without a retry the caller gets CmsResResult.Error.
                            callback.Invoke(CmsResResult.Error);
                        }
                        return;
                    }
                    // The service's CmsResResult reaches the caller as received.
                    callback.Invoke(e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Dispatches restoreCmsSpotDataAsync completions to the lambda in UserState.
        /// </summary>
        private void ServiceProxy_restoreCmsSpotDataCompleted(object sender,
            restoreCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<restoreCmsSpotDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }



        //createCmsSpotDataAsync
        public void CreateCmsSpotData(PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling createCmsSpotData");
            // Here the fixed iotId of 1 is sent as a separate first argument of
            // createCmsSpotDataAsync instead of as a dict entry, so dict itself is sent as given.
            var iotId = (uint)1;
            var key = string.Format("CmsService_createCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            // The closure captures iotId and dict, so a rerun sends both unchanged.
            RetryableServiceProxy.start(key, () => ServiceProxy.createCmsSpotDataAsync(iotId,
                dict, new Action<createCmsSpotDataCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The restarted create repeats the request with the same iotId and
                                // dict.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // Final failure reports CmsResResult.Error.
                                callback.Invoke(CmsResResult.Error);
                            }
                            return;
                        }
                        // The CmsResResult from the service is forwarded unchanged.
                        callback.Invoke(e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Runs the lambda from UserState for createCmsSpotDataAsync completions.
        /// </summary>
        private void ServiceProxy_createCmsSpotDataCompleted(object sender,
            createCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<createCmsSpotDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }



        //updateCmsSpotDataAsync
        public void UpdateCmsSpotData(PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling updateCmsSpotData");
            // As in CreateCmsSpotData, iotId 1 travels as its own argument and dict is left as the
            // caller supplied it.
            var iotId = (uint)1;
            var key = string.Format("CmsService_updateCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.updateCmsSpotDataAsync(iotId,
                dict, new Action<updateCmsSpotDataCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    // stop settles the key's state before success or failure is handled.
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart sends the update again with the same iotId and dict.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // Without a retry the caller receives CmsResResult.Error.
                            callback.Invoke(CmsResResult.Error);
                        }
                        return;
                    }
                    // The service's CmsResResult is passed through.
                    callback.Invoke(e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Dispatches updateCmsSpotDataAsync completions to the lambda in UserState.
        /// </summary>
        private void ServiceProxy_updateCmsSpotDataCompleted(object sender,
            updateCmsSpotDataCompletedEventArgs e)
        {
            (e.UserState as Action<updateCmsSpotDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }



        //createPaletteDataAsync
        public void CreatePaletteData(PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling createPaletteData");
            // Unlike the CMS spot-data calls, the palette calls carry iotId inside dict. Set
            // writes the value 1 there before start, so each run of the closure sends it.
            dict.Set<uint>("iotId", 1);
            var key = string.Format("CmsService_createPaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.createPaletteDataAsync(dict,
                new Action<createPaletteDataCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        // The retry flag and rerun action for this key come from stop before the
                        // outcome is checked.
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The restart repeats createPaletteDataAsync with dict, including
                                // the iotId entry set above.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // Final failure reports CmsResResult.Error.
                                callback.Invoke(CmsResResult.Error);
                            }
                            return;
                        }
                        // Success forwards the service's CmsResResult.
                        callback.Invoke(e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Runs the completion lambda for createPaletteDataAsync held in UserState.
        /// </summary>
        private void ServiceProxy_createPaletteDataCompleted(object sender,
            createPaletteDataCompletedEventArgs e)
        {
            (e.UserState as Action<createPaletteDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }


        //updatePaletteDataAsync
        public void UpdatePaletteData(PropDict dict,
            Action<CmsResResult> callback)
        {
            Logger.Debug("calling updatePaletteData");
            // As in CreatePaletteData, iotId 1 is set in dict before the request is started.
            dict.Set<uint>("iotId", 1);
            var key = string.Format("CmsService_updatePaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.updatePaletteDataAsync(dict,
                new Action<updatePaletteDataCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        // stop is called with the captured key on every completion.
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // A restarted update sends the same dict, iotId included.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // Without a retry the caller receives CmsResResult.Error.
                                callback.Invoke(CmsResResult.Error);
                            }
                            return;
                        }
                        // The service's CmsResResult is passed on unchanged.
                        callback.Invoke(e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Dispatches updatePaletteDataAsync completions to the lambda in UserState.
        /// </summary>
        private void ServiceProxy_updatePaletteDataCompleted(object sender,
            updatePaletteDataCompletedEventArgs e)
        {
            (e.UserState as Action<updatePaletteDataCompletedEventArgs>)
                    .Invoke(e);
            return;
        }



        //getCmsSpotGetAllListDataAsync
        public void GetCmsSpotGetAllListData(PropDict dict,
            Action<ServiceResult, PropArray> callback)
        {
            // This list request reports a ServiceResult with a PropArray, not a ResourceResult or
            // CmsResResult.
            Logger.Debug("calling getCmsSpotGetAllListData");
            // iotId 1 is set in dict before start, so the first request and any rerun both carry
            // it.
            dict.Set<uint>("iotId", 1);
            var key = string.Format("CmsService_getCmsSpotGetAllListData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.getCmsSpotGetAllListDataAsync(dict,
                new Action<getCmsSpotGetAllListDataCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The restart repeats the list request; the caller is called only
                                // after that attempt completes.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // On final failure the array argument is null alongside
                                // ServiceResult.Error.
                                callback.Invoke(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // e.status and e.Result are forwarded together; a non-success status is
                        // passed through unchanged with whatever array came back.
                        callback.Invoke(e.status, e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Runs the lambda from UserState for getCmsSpotGetAllListDataAsync completions.
        /// </summary>
        private void ServiceProxy_getCmsSpotGetAllListDataCompleted(object sender,
            getCmsSpotGetAllListDataCompletedEventArgs e)
        {
            (e.UserState as Action<getCmsSpotGetAllListDataCompletedEventArgs>)
                    .Invoke(e);
        }


        //getTwoColorPressSimulationSpotAsync
        public void GetTwoColorPressSimulationSpot(PropDict dict,
            Action<ResourceResult, PropDict> callback)
        {
            // The callback here gets a ResourceResult with a single PropDict instead of an array.
            Logger.Debug("calling getTwoColorPressSimulationSpot");
            // iotId 1 is set in dict before the request starts, as in the palette and list
            // methods.
            dict.Set<uint>("iotId", 1);
            var key = string.Format("CmsService_getTwoColorPressSimulationSpot_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.getTwoColorPressSimulationSpotAsync(dict,
                new Action<getTwoColorPressSimulationSpotCompletedEventArgs>(e =>
                    {
                        bool retry; Action r;
                        RetryableServiceProxy.stop(key, out retry, out r);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            // 失敗した場合１度のみリトライする。
                            if (retry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The restart reissues the simulation request with the same dict.
                                RetryableServiceProxy.start(key, r, false);
                            }
                            else
                            {
                                // On final failure the PropDict argument is null, so callers check
                                // the status before using it.
                                callback.Invoke(ResourceResult.Error, null);
                            }

                            return;
                        }
                        // Status and result dictionary are forwarded together exactly as the
                        // service returned them.
                        callback.Invoke(e.status, e.Result);
                        return;
                    })), true);
        }

        /// <summary>
        /// Dispatches getTwoColorPressSimulationSpotAsync completions to the lambda held in
        /// UserState.
        /// </summary>
        private void ServiceProxy_getTwoColorPressSimulationSpotCompleted(object sender,
            getTwoColorPressSimulationSpotCompletedEventArgs e)
        {
            (e.UserState as Action<getTwoColorPressSimulationSpotCompletedEventArgs>)
                    .Invoke(e);
        }



        //spotPrintValiationChartAsync
        public void SpotPrintValiationChart(PropDict dict,
            Action<ServiceResult, PropArray> callback)
        {
            // No iotId is added here; dict is sent as given, and the callback takes a
            // ServiceResult with a PropArray.
            Logger.Debug("calling spotPrintValiationChart");
            var key = string.Format("CmsService_spotPrintValiationChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.spotPrintValiationChartAsync(dict,
                new Action<spotPrintValiationChartCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    // The out values from stop decide between restarting and reporting a failure.
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A restart reissues spotPrintValiationChartAsync with the same dict.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // Final failure passes ServiceResult.Error with a null array.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Success forwards e.status and e.Result unchanged.
                    callback.Invoke(e.status, e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Runs the lambda from UserState for spotPrintValiationChartAsync completions.
        /// </summary>
        private void ServiceProxy_spotPrintValiationChartCompleted(object sender,
            spotPrintValiationChartCompletedEventArgs e)
        {
            (e.UserState as Action<spotPrintValiationChartCompletedEventArgs>)
                    .Invoke(e);
        }



        //spotPrintColorChartAsync
        public void SpotPrintColorChart(PropDict dict,
            Action<CmsResResult> callback)
        {
            // Sends dict unchanged and reports only a CmsResResult; no iotId is added.
            Logger.Debug("calling spotPrintColorChart");
            var key = string.Format("CmsService_spotPrintColorChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.spotPrintColorChartAsync(dict,
                new Action<spotPrintColorChartCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    // stop is called with the captured key before the outcome is handled.
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart sends the same chart request again.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // Without a retry the caller receives CmsResResult.Error.
                            callback.Invoke(CmsResResult.Error);
                        }
                        return;
                    }
                    // The service's CmsResResult is forwarded as received.
                    callback.Invoke(e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Dispatches spotPrintColorChartAsync completions to the lambda in UserState.
        /// </summary>
        private void ServiceProxy_spotPrintColorChartCompleted(object sender,
            spotPrintColorChartCompletedEventArgs e)
        {
            (e.UserState as Action<spotPrintColorChartCompletedEventArgs>)
                    .Invoke(e);
        }



        //getCmsSpotSingleDataAsync
        public void GetCmsSpotSingleData(PropDict dict,
            Action<ServiceResult, PropDict> callback)
        {
            // Fetches a single entry: the callback gets a ServiceResult with one PropDict.
            Logger.Debug("calling getCmsSpotSingleData");
            // As in the create and update spot-data calls, iotId 1 is a separate argument, and
            // dict is not modified.
            var iotId = (uint)1;
            var key = string.Format("CmsService_getCmsSpotSingleData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => ServiceProxy.getCmsSpotSingleDataAsync(iotId,
                dict, new Action<getCmsSpotSingleDataCompletedEventArgs>(e =>
                {
                    bool retry; Action r;
                    // stop yields the retry flag and the rerun action for this key before the
                    // outcome is checked.
                    RetryableServiceProxy.stop(key, out retry, out r);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // 失敗した場合１度のみリトライする。
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart repeats the request with the same iotId and dict.
                            RetryableServiceProxy.start(key, r, false);
                        }
                        else
                        {
                            // On final failure the PropDict argument is null alongside
                            // ServiceResult.Error.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Success forwards e.status and e.Result together.
                    callback.Invoke(e.status, e.Result);
                    return;
                })), true);
        }

        /// <summary>
        /// Runs the lambda from UserState for getCmsSpotSingleDataAsync completions; a UserState of
        /// another type makes the as cast null and Invoke throw.
        /// </summary>
        private void ServiceProxy_getCmsSpotSingleDataCompleted(object sender,
            getCmsSpotSingleDataCompletedEventArgs e)
        {
            (e.UserState as Action<getCmsSpotSingleDataCompletedEventArgs>)
                    .Invoke(e);
        }
    }
}
