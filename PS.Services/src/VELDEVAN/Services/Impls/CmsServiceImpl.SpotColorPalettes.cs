/*
 * Wraps calls on a service proxy for spot colors, palettes, tint curves, color charts, colorimetry
 * and Delta E, and reports each answer through a callback the caller supplies. Each public method
 * follows the same path. It builds a retry key from a fixed prefix and
 * RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start a delegate that fills a
 * request object from the caller's PropDict and fires the matching Async call, with a completion
 * Action as the user state. Each private ServiceProxy_…Completed handler casts that user state
 * back to the Action and runs it. The completion calls RetryableServiceProxy.stop first, then
 * either restarts the request, reports Error with a null payload, or passes the service's own
 * result through.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls {
    public partial class CmsServiceImpl : ServiceBase, ICmsService {
        /// <summary>
        /// Sends the caller's dict plus a separate iotId field of 1 as an update request and
        /// reports only the CmsResResult, with no payload. The caller's dict is placed on the
        /// request as is and is not changed here.
        /// </summary>
        public void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback) {
            Logger.Debug("calling updateCmsSpotData");

            // Captured by the delegate below, so the retried request sends the same iotId of 1 as
            // the first attempt.
            uint iotId = 1;
            // cmdId is read once, when the method is called, and baked into the key. The
            // completion handler and the retry both use this same string to find the pending
            // entry. For example, if cmdId is 7 at call time, start, stop and the retry all use
            // "CmsService_updateCmsSpotData_7", even if cmdId changes later.
            String key = string.Format("CmsService_updateCmsSpotData_{0}", RetryableServiceProxy.cmdId);
            // The delegate is only a request builder; RetryableServiceProxy decides when it runs.
            // The first start passes true and the retry below passes false. What that flag governs
            // is decided inside RetryableServiceProxy, so keep the two values as they are when
            // copying this pattern.
            RetryableServiceProxy.start(key, delegate {
                var param = new updateCmsSpotData();
                param.iotId = iotId;
                param.dict = dict;
                // The Action passed as the second argument comes back as UserState on the
                // completed event args, which is how ServiceProxy_updateCmsSpotDataCompleted finds
                // this handler. Without it the completed handler's cast would fail.
                ServiceProxy.updateCmsSpotDataAsync(param, new Action<updateCmsSpotDataCompletedEventArgs>(delegate (updateCmsSpotDataCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    // stop must run before the error check, because it is the only source of
                    // canRetry and of the delegate used for the retry. It runs on success and on
                    // failure alike, so the key's pending entry is always ended once per
                    // completion.
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    // Only transport or call failures land here. A service that answers with a
                    // failure status takes the success branch, and the status reaches the callback
                    // unchanged.
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // canRetry comes from stop for this key. When it is false the caller sees
                        // the error at once, with no further attempt from this method.
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with the delegate that stop returned, so
                            // the request is rebuilt from the same captured dict and iotId, and
                            // this completion Action is wired up again. The caller's callback has
                            // not run yet and runs only when a later attempt completes.
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // The failure outcome carries no exception detail; the exception text
                            // appears only in the error log line above.
                            callback(CmsResResult.Error);
                        }
                    }
                    else {
                        // e.Result is read only on this branch, because generated completed args
                        // throw when Result is read after an error.
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored as UserState by updateCmsSpotDataAsync. The cast throws
        /// InvalidCastException if UserState holds any other object, and a null UserState gives a
        /// NullReferenceException. Every …Completed handler below works the same way for its own
        /// call.
        /// </summary>
        private void ServiceProxy_updateCmsSpotDataCompleted(object sender, updateCmsSpotDataCompletedEventArgs e) {
            ((Action<updateCmsSpotDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Imports a spot color file described by the caller's dict. The callback gets a
        /// ResourceResult and a PropDict taken from the response's Result field; on a call error
        /// the PropDict is null.
        /// </summary>
        public void ImportSpotColorFile(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling ImportSpotColorFile");

            // No iotId is set for this call, neither as a request field nor inside the dict.
            String key = string.Format("CmsService_importSpotColorFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new importSpotColorFile();
                param.dict = dict;
                ServiceProxy.importSpotColorFileAsync(param, new Action<importSpotColorFileCompletedEventArgs>(delegate (importSpotColorFileCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // Callers must null-check the PropDict before use, because this branch
                            // always passes null with Error.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // status and Result are passed through as the service returned them; on
                        // this branch Result may still be empty when status is not a success
                        // value.
                        callback(e.Result.status, e.Result.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes importSpotColorFileAsync completions back to the handler passed as user state.
        /// </summary>
        private void ServiceProxy_importSpotColorFileCompleted(object sender, importSpotColorFileCompletedEventArgs e) {
            ((Action<importSpotColorFileCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Imports a tint curve file in the same way as ImportSpotColorFile. It sends only the
        /// caller's dict, returns a ResourceResult plus the response's Result PropDict, and gives
        /// null on error.
        /// </summary>
        public void ImportTintCurveFile(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling ImportTintCurveFile");

            String key = string.Format("CmsService_importTintCurveFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new importTintCurveFile();
                param.dict = dict;
                ServiceProxy.importTintCurveFileAsync(param, new Action<importTintCurveFileCompletedEventArgs>(delegate (importTintCurveFileCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // The null payload here matches the success branch's shape, so
                            // callbacks can share one null-checking path.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.Result.status, e.Result.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes importTintCurveFileAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_importTintCurveFileCompleted(object sender, importTintCurveFileCompletedEventArgs e) {
            ((Action<importTintCurveFileCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends an export request built from props and reports only a ResourceResult. The service
        /// returns no payload to the caller.
        /// </summary>
        public void ExportSpotColor(PropDict props, Action<ResourceResult> callback) {
            Logger.Debug("calling ExportColorSubstProfile");

            // The retry key and the Debug line use the exportColorSubstProfile wording, so log
            // searches for this call must look for that text rather than exportSpotColor.
            String key = string.Format("CmsService_exportColorSubstProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new exportSpotColor();
                param.dict = props;
                ServiceProxy.exportSpotColorAsync(param, new Action<exportSpotColorCompletedEventArgs>(delegate (exportSpotColorCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // Without canRetry the failure is final for this call, and the caller
                            // gets Error with nothing else.
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes exportSpotColorAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_exportSpotColorCompleted(object sender, exportSpotColorCompletedEventArgs e) {
            ((Action<exportSpotColorCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Creates palette data from the caller's dict and reports a CmsResResult.
        /// </summary>
        public void CreatePaletteData(PropDict dict, Action<CmsResResult> callback) {
            Logger.Debug("calling createPaletteData");
            // Writes iotId 1 into the caller's own PropDict before the request is sent. The
            // caller's object is changed, and an existing iotId in it is overwritten by 1. The
            // retry sends the same changed dict.
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_createPaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new createPaletteData();
                param.dict = dict;
                // The captured dict is read again on each attempt, so any change the caller makes
                // to it between the first attempt and the retry goes out with the retry.
                ServiceProxy.createPaletteDataAsync(param, new Action<createPaletteDataCompletedEventArgs>(delegate (createPaletteDataCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(CmsResResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes createPaletteDataAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_createPaletteDataCompleted(object sender, createPaletteDataCompletedEventArgs e) {
            ((Action<createPaletteDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Works like CreatePaletteData, but uses the Sp request and reports a ResourceResult
        /// instead of a CmsResResult. Callers switching between the two must handle a different
        /// result enum.
        /// </summary>
        public void CreatePaletteDataSp(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling createPaletteDataSp");
            // iotId travels inside the dict here too, and the caller's PropDict is changed in the
            // same way.
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_createPaletteDataSp_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new createPaletteDataSp();
                param.dict = dict;
                ServiceProxy.createPaletteDataSpAsync(param, new Action<createPaletteDataSpCompletedEventArgs>(delegate (createPaletteDataSpCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // On failure the result type differs from CreatePaletteData:
                            // ResourceResult.Error, not CmsResResult.Error.
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes createPaletteDataSpAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_createPaletteDataSpCompleted(object sender, createPaletteDataSpCompletedEventArgs e) {
            ((Action<createPaletteDataSpCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Updates palette data. The request shape matches CreatePaletteData, including the iotId
        /// written into the caller's dict, and the result is a CmsResResult.
        /// </summary>
        public void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback) {
            Logger.Debug("calling updatePaletteData");
            // Overwrites any iotId already in the dict with 1.
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_updatePaletteData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new updatePaletteData();
                param.dict = dict;
                ServiceProxy.updatePaletteDataAsync(param, new Action<updatePaletteDataCompletedEventArgs>(delegate (updatePaletteDataCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(CmsResResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes updatePaletteDataAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_updatePaletteDataCompleted(object sender, updatePaletteDataCompletedEventArgs e) {
            ((Action<updatePaletteDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// The Sp counterpart of UpdatePaletteData. It sets iotId in the dict, sends the Sp request
        /// and reports a ResourceResult.
        /// </summary>
        public void UpdatePaletteDataSp(PropDict dict, Action<ResourceResult> callback) {
            Logger.Debug("calling updatePaletteDataSp");
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_updatePaletteDataSp_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new updatePaletteDataSp();
                param.dict = dict;
                ServiceProxy.updatePaletteDataSpAsync(param, new Action<updatePaletteDataSpCompletedEventArgs>(delegate (updatePaletteDataSpCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ResourceResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes updatePaletteDataSpAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_updatePaletteDataSpCompleted(object sender, updatePaletteDataSpCompletedEventArgs e) {
            ((Action<updatePaletteDataSpCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Fetches a list of spot data as a PropArray, with a ServiceResult status.
        /// </summary>
        public void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling getCmsSpotGetAllListData");
            // As in the palette calls, iotId 1 is put into the dict itself, unlike
            // UpdateCmsSpotData and GetCmsSpotSingleData, which send it as a separate request
            // field.
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_getCmsSpotGetAllListData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new getCmsSpotGetAllListData();
                param.dict = dict;
                ServiceProxy.getCmsSpotGetAllListDataAsync(param, new Action<getCmsSpotGetAllListDataCompletedEventArgs>(delegate (getCmsSpotGetAllListDataCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // A failed call gives a null PropArray, not an empty one, so callers
                            // iterating the list must check for null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else {
                        // The list comes from the resInfo field of the response.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes getCmsSpotGetAllListDataAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_getCmsSpotGetAllListDataCompleted(object sender, getCmsSpotGetAllListDataCompletedEventArgs e) {
            ((Action<getCmsSpotGetAllListDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Requests spot color extraction and returns a CmsResResult with a PropArray of results.
        /// </summary>
        public void ExtractSpotColorAll(PropDict dict, Action<CmsResResult, PropArray> callback) {
            Logger.Debug("calling getExtractSpotColorAll");
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_extractSpotColorAll_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new extractSpotColorAll();
                // This request takes the dict in its initDict field rather than dict; the dict
                // already carries iotId 1 from the line above.
                param.initDict = dict;
                ServiceProxy.extractSpotColorAllAsync(param, new Action<extractSpotColorAllCompletedEventArgs>(delegate (extractSpotColorAllCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(CmsResResult.Error, null);
                        }
                    }
                    else {
                        // The status and the array come from the response's status and arry
                        // fields.
                        callback(e.Result.status, e.Result.arry);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes extractSpotColorAllAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_extractSpotColorAllCompleted(object sender, extractSpotColorAllCompletedEventArgs e) {
            ((Action<extractSpotColorAllCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Asks for a two-color press simulation of a spot color. It writes iotId 1 into the
        /// caller's dict and returns a ResourceResult with the response's resInfo PropDict.
        /// </summary>
        public void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling getTwoColorPressSimulationSpot");
            dict.Set<uint>("iotId", 1);

            String key = string.Format("CmsService_getTwoColorPressSimulationSpot_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new getTwoColorPressSimulationSpot();
                param.dict = dict;
                ServiceProxy.getTwoColorPressSimulationSpotAsync(param, new Action<getTwoColorPressSimulationSpotCompletedEventArgs>(delegate (getTwoColorPressSimulationSpotCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes getTwoColorPressSimulationSpotAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_getTwoColorPressSimulationSpotCompleted(object sender, getTwoColorPressSimulationSpotCompletedEventArgs e) {
            ((Action<getTwoColorPressSimulationSpotCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends the caller's dict unchanged for a validation chart request and returns a
        /// ServiceResult with a PropArray from resInfo, or null on a call error.
        /// </summary>
        public void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling spotPrintValiationChart");

            String key = string.Format("CmsService_spotPrintValiationChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new spotPrintValiationChart();
                param.dict = dict;
                ServiceProxy.spotPrintValiationChartAsync(param, new Action<spotPrintValiationChartCompletedEventArgs>(delegate (spotPrintValiationChartCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes spotPrintValiationChartAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_spotPrintValiationChartCompleted(object sender, spotPrintValiationChartCompletedEventArgs e) {
            ((Action<spotPrintValiationChartCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Sends a color chart print request and reports only the CmsResResult taken from the
        /// response's result field.
        /// </summary>
        public void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback) {
            Logger.Debug("calling spotPrintColorChart");

            String key = string.Format("CmsService_spotPrintColorChart_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new spotPrintColorChart();
                param.dict = dict;
                ServiceProxy.spotPrintColorChartAsync(param, new Action<spotPrintColorChartCompletedEventArgs>(delegate (spotPrintColorChartCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(CmsResResult.Error);
                        }
                    }
                    else {
                        callback(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes spotPrintColorChartAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_spotPrintColorChartCompleted(object sender, spotPrintColorChartCompletedEventArgs e) {
            ((Action<spotPrintColorChartCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reads a single spot data entry. It sends iotId 1 as a separate request field next to the
        /// untouched dict, and returns a ServiceResult with the response's resInfo PropDict.
        /// </summary>
        public void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling getCmsSpotSingleData");

            // As in UpdateCmsSpotData, the local is captured so each attempt, including the retry,
            // sends the same value.
            uint iotId = 1;
            String key = string.Format("CmsService_getCmsSpotSingleData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new getCmsSpotSingleData();
                param.iotId = iotId;
                param.dict = dict;
                ServiceProxy.getCmsSpotSingleDataAsync(param, new Action<getCmsSpotSingleDataCompletedEventArgs>(delegate (getCmsSpotSingleDataCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            // Callers get Error with a null PropDict whenever the call fails and
                            // stop does not allow a retry.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes getCmsSpotSingleDataAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_getCmsSpotSingleDataCompleted(object sender, getCmsSpotSingleDataCompletedEventArgs e) {
            ((Action<getCmsSpotSingleDataCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Asks the service for a Delta E result. The Debug line repeats the getCmsSpotSingleData
        /// text, so only the getDeltaE retry key tells this call apart in logs.
        /// </summary>
        public void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling getCmsSpotSingleData");

            String key = string.Format("CmsService_getDeltaE_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new getDeltaE();
                // This request takes the caller's dict in its infoDict field.
                param.infoDict = dict;
                ServiceProxy.getDeltaEAsync(param, new Action<getDeltaECompletedEventArgs>(delegate (getDeltaECompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // Unlike most calls here, the status comes from the response's result
                        // field and the data from props.
                        callback(e.Result.result, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes getDeltaEAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_getDeltaECompleted(object sender, getDeltaECompletedEventArgs e) {
            ((Action<getDeltaECompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Reads colorimetry information for the caller's dict and returns a ResourceResult with
        /// the response's props PropDict, or null on a call error.
        /// </summary>
        public void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling read colorimetry info");

            String key = string.Format("CmsService_readColorimetryInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new readColorimetryInfo();
                param.dict = dict;
                ServiceProxy.readColorimetryInfoAsync(param, new Action<readColorimetryInfoCompletedEventArgs>(delegate (readColorimetryInfoCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        callback(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Routes readColorimetryInfoAsync completions back to the stored handler.
        /// </summary>
        private void ServiceProxy_readColorimetryInfoCompleted(object sender, readColorimetryInfoCompletedEventArgs e) {
            ((Action<readColorimetryInfoCompletedEventArgs>)e.UserState)(e);
        }

        /// <summary>
        /// Requests CMYK color information and returns a ResourceResult with the response's
        /// resDict. The Debug text names the RGB call and uses a %s placeholder, so only the
        /// spotGetCMYKColorInfo retry key identifies this call in logs.
        /// </summary>
        public void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback) {
            Logger.Debug("calling SpotGetRGBColorInfo: props=%s", paramDict);

            String key = string.Format("CmsService_spotGetCMYKColorInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, delegate {
                var param = new spotGetCMYKColorInfo();
                // The caller's dict goes into the paramDict field of the request.
                param.paramDict = paramDict;
                ServiceProxy.spotGetCMYKColorInfoAsync(param, new Action<spotGetCMYKColorInfoCompletedEventArgs>(delegate (spotGetCMYKColorInfoCompletedEventArgs e) {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(key, out canRetry, out retryCallback);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (canRetry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryCallback, false);
                        }
                        else {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else {
                        // The data comes from resDict. On the error branch above, null is passed
                        // in its place.
                        callback(e.Result.status, e.Result.resDict);
                    }
                }));
            }, true);
        }
    }
}
