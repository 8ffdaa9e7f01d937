/*
 * Wraps printer-side remote operations as callback-style methods of the printer service: resource
 * list delete, copy, export and import, tray and paper settings, media calibration and
 * authentication queries, timeline history and chart print requests. Each method that has a body
 * builds a key from the operation name and RetryableServiceProxy.cmdId. It hands
 * RetryableServiceProxy.start a closure that fills a request object from the captured arguments
 * and calls the matching Async operation on ServiceProxy with a continuation. The continuation
 * first calls RetryableServiceProxy.stop with the same key, then forwards the reply payload,
 * re-starts the action stop returns, or reports a fixed failure value. The private handlers
 * recover that continuation from the event's UserState and run it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        #region StkCfResourceListDelete

        /// <summary>
        /// Asks the device identified by iotid to delete what select picks out of recSet, with
        /// bForce passed through unchanged. The method returns at once; the outcome arrives only
        /// through callback. On success callback gets the reply's props dictionary. If the call
        /// errors and no retry is taken, it gets a new dictionary with bResult false and nDetail
        /// 54.
        /// </summary>
        public void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListDelete");

            // The key is built once, outside the closure, so the continuation's stop call and any
            // re-start use the very same string. cmdId is read here at call time, so two calls
            // made while it holds the same value produce identical keys.
            string key = string.Format("PrinterService_StkCfResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            // The closure rebuilds the request from the captured parameters every time it is
            // invoked, so running it again sends the same argument values. This first start passes
            // true, while the re-start in the error branch passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // The braces after the constructor are an ordinary block, not an object
                // initializer; they only group the field assignments on reqData.
                StkCfResourceListDelete reqData = new StkCfResourceListDelete();
                {
                    // iotid travels in the request field named type, as in most requests below.
                    reqData.type = iotid;
                    reqData.recSet = recSet;
                    reqData.select = select;
                    reqData.bForce = bForce;
                }
                // The lambda passed as the second argument is the continuation.
                // ServiceProxy_StkCfResourceListDeleteCompleted below casts it back out of
                // UserState and invokes it with the event args.
                ServiceProxy.StkCfResourceListDeleteAsync(reqData, new Action<StkCfResourceListDeleteCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    // stop runs first on every completion, success or error, and always with the
                    // captured key. Its two out values drive only the error branch; on success
                    // they are read but ignored.
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        // Exception.ToString writes the message, the type, the stack trace and any
                        // inner exceptions, so the log holds the full failure before the retry
                        // decision.
                        Logger.Error(e.Error.ToString());

                        // When stop reports retried, the error is not passed on. The action stop
                        // returned is started again under the same key with false, and callback is
                        // not invoked from this completion. The return keeps the failure
                        // dictionary below from also being sent.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // Reached only when the call errored and stop did not ask for a retry.
                        // Callers can tell this case apart from a device reply by bResult being
                        // false together with nDetail 54.
                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        callback(resData);
                    }
                    else
                        callback(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the delete operation. It casts UserState to the continuation type
        /// and runs it, so the per-call lambda rather than this handler decides retry and callback
        /// behaviour.
        /// </summary>
        private void ServiceProxy_StkCfResourceListDeleteCompleted(object sender, StkCfResourceListDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListDeleteCompletedEventArgs>)(e);
        }
        #endregion

        #region StkCfResourceListCopy

        /// <summary>
        /// Sends a copy request from the list strSrcList in set strSrcSet to the list strDistList
        /// in set strDistSet, with bForce passed through. It uses the same key, start, stop and
        /// retry flow as StkCfResourceListDelete, and callback receives either the reply's props or
        /// the bResult false, nDetail 54 dictionary.
        /// </summary>
        public void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListCopy");

            // The operation name in the key keeps copy calls from sharing an entry with other
            // operations that read the same cmdId value.
            string key = string.Format("PrinterService_StkCfResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                StkCfResourceListCopy reqData = new StkCfResourceListCopy();
                {
                    reqData.type = iotid;
                    reqData.strSrcSet = strSrcSet;
                    reqData.strSrcList = strSrcList;
                    reqData.strDistSet = strDistSet;
                    reqData.strDistList = strDistList;
                    reqData.bForce = bForce;
                }
                ServiceProxy.StkCfResourceListCopyAsync(reqData, new Action<StkCfResourceListCopyCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    // stop is keyed by the string captured above, so the entry opened by this
                    // copy's start is the one consulted here.
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // A retry re-runs the action from stop under the same key with false, and
                        // this completion then ends without calling back.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        callback(resData);
                    }
                    else
                        callback(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the copy continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_StkCfResourceListCopyCompleted(object sender, StkCfResourceListCopyCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListCopyCompletedEventArgs>)(e);
        }
        #endregion

        #region StkCfResourceListExport

        /// <summary>
        /// Exports the lists chosen by select from recSet to the path recPath, passing nMode and
        /// bForce through. Reply and failure shapes match the other list operations: props on
        /// success, or the bResult false, nDetail 54 dictionary after a final error.
        /// </summary>
        public void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListExport");

            string key = string.Format("PrinterService_StkCfResourceListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                StkCfResourceListExport reqData = new StkCfResourceListExport();
                {
                    reqData.type = iotid;
                    reqData.recSet = recSet;
                    reqData.select = select;
                    // The recPath parameter is stored in the request field recExpPath, whereas the
                    // import request below uses a field named recPath.
                    reqData.recExpPath = recPath;
                    reqData.nMode = nMode;
                    reqData.bForce = bForce;
                }
                ServiceProxy.StkCfResourceListExportAsync(reqData, new Action<StkCfResourceListExportCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // After a retry this completion returns without calling back, so callback
                        // is never given both an error dictionary and a later result from this
                        // path.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        callback(resData);
                    }
                    else
                        callback(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the export continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_StkCfResourceListExportCompleted(object sender, StkCfResourceListExportCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListExportCompletedEventArgs>)(e);
        }
        #endregion

        #region StkCfResourceListImport

        /// <summary>
        /// Imports lists from recPath into recSet, with select, comment, bForce and nMode
        /// forwarded. Here bForce comes before nMode, the reverse of StkCfResourceListExport, so
        /// positional callers must match each signature separately. The result flow is the same as
        /// the other list operations.
        /// </summary>
        public void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListImport");

            string key = string.Format("PrinterService_StkCfResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                StkCfResourceListImport reqData = new StkCfResourceListImport();
                {
                    reqData.type = iotid;
                    reqData.recSet = recSet;
                    reqData.select = select;
                    // comment is the only field this request carries that the export request does
                    // not.
                    reqData.comment = comment;
                    reqData.recPath = recPath;
                    reqData.bForce = bForce;
                    reqData.nMode = nMode;
                }
                ServiceProxy.StkCfResourceListImportAsync(reqData, new Action<StkCfResourceListImportCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // The retry branch matches the other operations: re-start with the action
                        // from stop, log the retry and skip the callback.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        callback(resData);
                    }
                    else
                        callback(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the import continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_StkCfResourceListImportCompleted(object sender, StkCfResourceListImportCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListImportCompletedEventArgs>)(e);
        }
        #endregion

        #region SetTrayInfoList

        /// <summary>
        /// Sends a tray info list and a media dictionary for the device iotid. The caller's
        /// delegate is named result here, but it is used exactly like callback in the list
        /// operations: props on success, or bResult false and nDetail 54 after a final error.
        /// </summary>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict media, Action<PropDict> result)
        {
            Logger.Debug("calling SetTrayInfoList");

            string key = string.Format("PrinterService_SetTrayInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                SetTrayInfoList reqData = new SetTrayInfoList();
                {
                    reqData.type = iotid;
                    // list and media are assigned to the request as given; nothing here checks
                    // them for null or empty contents.
                    reqData.list = list;
                    reqData.media = media;
                }
                ServiceProxy.SetTrayInfoListAsync(reqData, new Action<SetTrayInfoListCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // The failure dictionary is created fresh on each failing completion, so a
                        // caller may keep or change it without affecting other calls.
                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        result(resData);
                    }
                    else
                        result(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the tray-list continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_SetTrayInfoListCompleted(object sender, SetTrayInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<SetTrayInfoListCompletedEventArgs>)(e);
        }
        #endregion
        
        #region SetPaperSettingTrayInfoList

        /// <summary>
        /// Sends the resource set rscSetName and resource rscName for clientid and iotid. Unlike
        /// the tray and list calls, the success payload comes from the reply's res member rather
        /// than props. On a final error, result gets the bResult false, nDetail 54 dictionary.
        /// </summary>
        public void setPaperSetting(int clientid, uint iotid, string rscSetName, string rscName, Action<PropDict> result)
        {
            Logger.Debug("calling setPaperSetting");

            string key = string.Format("PrinterService_setPaperSetting_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                setPaperSetting reqData = new setPaperSetting();
                {
                    reqData.clientid = clientid;
                    // This request has a field named iotid; the tray and list requests take the
                    // same kind of value in type.
                    reqData.iotid = iotid;
                    reqData.rscSetName = rscSetName;
                    reqData.rscName = rscName;
                }
                ServiceProxy.setPaperSettingAsync(reqData, new Action<setPaperSettingCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // A failed call that stop marks for retry is re-run once more under the
                        // same key; only the non-retried failure reaches result.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        result(resData);
                    }
                    else
                        result(e.Result.res);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the setPaperSetting continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_setPaperSettingCompleted(object sender, setPaperSettingCompletedEventArgs e)
        {
            (e.UserState as Action<setPaperSettingCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a request carrying only clientid. The reply's res dictionary goes to result, or
        /// the standard failure dictionary after a final error.
        /// </summary>
        public void setPaperSettingCommit(int clientid, Action<PropDict> result)
        {
            Logger.Debug("calling setPaperSettingCommit");

            string key = string.Format("PrinterService_setPaperSettingCommit_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                setPaperSettingCommit reqData = new setPaperSettingCommit();
                {
                    // clientid is the only data sent; it identifies the client just as it does in
                    // setPaperSetting.
                    reqData.clientid = clientid;
                }
                ServiceProxy.setPaperSettingCommitAsync(reqData, new Action<setPaperSettingCommitCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // Same retry rule as the other calls: the retry is decided by stop, not
                        // counted here.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        result(resData);
                    }
                    else
                        result(e.Result.res);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the setPaperSettingCommit continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_setPaperSettingCommitCompleted(object sender, setPaperSettingCommitCompletedEventArgs e)
        {
            (e.UserState as Action<setPaperSettingCommitCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a rollback request carrying only clientid, with the same reply handling as
        /// setPaperSettingCommit: res on success, or the bResult false, nDetail 54 dictionary.
        /// </summary>
        public void setPaperSettingRollback(int clientid, Action<PropDict> result)
        {
            Logger.Debug("calling setPaperSettingRollback");

            string key = string.Format("PrinterService_setPaperSettingRollback_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                setPaperSettingRollback reqData = new setPaperSettingRollback();
                {
                    reqData.clientid = clientid;
                }
                ServiceProxy.setPaperSettingRollbackAsync(reqData, new Action<setPaperSettingRollbackCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // On retry, result is not called from this completion; a caller waiting on
                        // it hears nothing until a later completion.
                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        result(resData);
                    }
                    else
                        result(e.Result.res);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the setPaperSettingRollback continuation carried in the completed event's
        /// UserState.
        /// </summary>
        private void ServiceProxy_setPaperSettingRollbackCompleted(object sender, setPaperSettingRollbackCompletedEventArgs e)
        {
            (e.UserState as Action<setPaperSettingRollbackCompletedEventArgs>)(e);
        }
        #endregion
        
        #region ReleaseTrayInfo

        /// <summary>
        /// Sends a release for tray trayid on device iotid. result receives the reply's props, or
        /// the standard failure dictionary after a final error.
        /// </summary>
        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            Logger.Debug("calling ReleaseTrayInfo");

            string key = string.Format("PrinterService_ReleaseTrayInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ReleaseTrayInfo reqData = new ReleaseTrayInfo();
                {
                    reqData.type = iotid;
                    // trayid is stored in the request field named tray.
                    reqData.tray = trayid;
                }
                ServiceProxy.ReleaseTrayInfoAsync(reqData, new Action<ReleaseTrayInfoCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        PropDict resData = new PropDict();
                        resData.Add("bResult", false);
                        resData.Add("nDetail", 54);
                        result(resData);
                    }
                    else
                        result(e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the ReleaseTrayInfo continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_ReleaseTrayInfoCompleted(object sender, ReleaseTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<ReleaseTrayInfoCompletedEventArgs>)(e);
        }
        #endregion

        #region GetIotType

        public void GetIotType(Action<int> callback)
        {
        }
        #endregion

        #region GetMediaCalibInfo

        /// <summary>
        /// Sends mediaInfo as the request's props and reports through a two-argument callback. On
        /// success the arguments are the reply's status and info. After a final error they are
        /// ResourceResult.Error and null, so callers must check the status before using the
        /// dictionary.
        /// </summary>
        public void GetMediaCalibInfo(PropDict mediaInfo, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetMediaCalibInfo");

            // The key uses the lower-case operation name getMediaCalibInfo, matching the proxy
            // method rather than this public method's name.
            string key = string.Format("PrinterService_getMediaCalibInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getMediaCalibInfo reqData = new getMediaCalibInfo();
                {
                    reqData.props = mediaInfo;
                }
                ServiceProxy.getMediaCalibInfoAsync(reqData, new Action<getMediaCalibInfoCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // The failure path uses ResourceResult, not ServiceResult, because that is
                        // this callback's first parameter type.
                        callback(ResourceResult.Error, null);
                    }
                    else
                        callback(e.Result.status, e.Result.info);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the getMediaCalibInfo continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_getMediaCalibInfoCompleted(object sender, getMediaCalibInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getMediaCalibInfoCompletedEventArgs>)(e);
        }
        #endregion

        #region GetAuthentificationMode

        /// <summary>
        /// Requests the authentication mode for iotId; it writes no debug line before starting.
        /// callback gets the reply's status and dict, or ServiceResult.Error with a null dictionary
        /// after a final error.
        /// </summary>
        public void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("PrinterService_getAuthentificationMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getAuthentificationMode reqData = new getAuthentificationMode();
                {
                    reqData.iotId = iotId;
                }
                ServiceProxy.getAuthentificationModeAsync(reqData, new Action<getAuthentificationModeCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // A null dictionary comes together with ServiceResult.Error, so the status
                        // alone tells whether the second argument can be used.
                        callback(ServiceResult.Error, null);
                    }
                    else
                        callback(e.Result.status, e.Result.dict);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the getAuthentificationMode continuation carried in the completed event's
        /// UserState.
        /// </summary>
        private void ServiceProxy_getAuthentificationModeCompleted(object sender, getAuthentificationModeCompletedEventArgs e)
        {
            (e.UserState as Action<getAuthentificationModeCompletedEventArgs>)(e);
        }
        #endregion

        #region GetPaperSizeList

        public void GetPaperSizeList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPaperSetupList

        public void GetPaperSetupList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterSetupList

        public void GetPrinterSetupList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterHeadList

        public void GetPrinterHeadList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterUpdateHeadList

        public void GetPrinterUpdateHeadList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterCorrectionList

        public void GetPrinterCorrectionList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterCorrectionUpdateList

        public void GetPrinterCorrectionUpdateList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterHorizonList

        public void GetPrinterHorizonList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrinterHorizonUpdateList

        public void GetPrinterHorizonUpdateList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetRollerList

        public void GetRollerList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetSpeedAdjustList

        public void GetSpeedAdjustList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetSpeedAdjustUpdateList

        public void GetSpeedAdjustUpdateList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetPrintHeadList

        public void GetPrintHeadList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetHeadCorrectionList

        public void GetHeadCorrectionList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetHeadLocalList

        public void GetHeadLocalList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetExternalOutputList

        public void GetExternalOutputList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetSpeedCorrectionLeftList

        public void GetSpeedCorrectionLeftList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetSpeedCorrectionRightList

        public void GetSpeedCorrectionRightList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetMotorList

        public void GetMotorList(Action<PropArray> callback)
        {
        }
        #endregion
        
        #region GetDistributeTankHeaterList

        public void GetDistributeTankHeaterList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetHeadHeaterList

        public void GetHeadHeaterList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetLoadRateDisplayList

        public void GetLoadRateDisplayList(Action<PropArray> callback)
        {
        }
        #endregion

        #region GetTimelineHistory

        /// <summary>
        /// Requests timeline history between startDate and endDate under requestID, with recover
        /// passed through. The dates are forwarded as given, without any ordering check. callback
        /// gets the reply's status and props, or CommunicationError and null after a final error.
        /// </summary>
        public void GetTimelineHistory(int requestID, DateTime startDate, DateTime endDate, bool recover, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getTimelineHistory");

            string key = string.Format("PrinterService_getTimelineHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                getTimelineHistory reqData = new getTimelineHistory();
                {
                    reqData.requestID = requestID;
                    reqData.startDate = startDate;
                    reqData.endDate = endDate;
                    reqData.recover = recover;
                }
                ServiceProxy.getTimelineHistoryAsync(reqData, new Action<getTimelineHistoryCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // This operation reports ServiceResult.CommunicationError on failure,
                        // where GetAuthentificationMode and the chart requests report
                        // ServiceResult.Error, so callers that compare statuses must handle each
                        // value separately.
                        callback(ServiceResult.CommunicationError, null);
                    }
                    else
                        callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the getTimelineHistory continuation carried in the completed event's UserState.
        /// </summary>
        private void ServiceProxy_getTimelineHistoryCompleted(object sender, getTimelineHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getTimelineHistoryCompletedEventArgs>)(e);
        }
        #endregion

        /// <summary>
        /// Sends props as a chart print start request. The callback takes the dictionary first and
        /// the status second, the reverse of GetAuthentificationMode and GetTimelineHistory. After
        /// a final error it receives null and ServiceResult.Error.
        /// </summary>
        public void ChartPrintStartReq(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling ChartPrintStartReq");

            string key = string.Format("PrinterService_ChartPrintStartReq_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ChartPrintStartReq reqData = new ChartPrintStartReq();
                {
                    reqData.props = props;
                }
                ServiceProxy.ChartPrintStartReqAsync(reqData, new Action<ChartPrintStartReqCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        // Argument order here is dictionary then status; swapping them would not
                        // compile, since the types differ.
                        callback(null, ServiceResult.Error);
                    }
                    else
                        callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the ChartPrintStartReq continuation carried in the event's UserState. Unlike the
        /// other handlers, its name has no Completed suffix.
        /// </summary>
        private void ServiceProxy_ChartPrintStartReq(object sender, ChartPrintStartReqCompletedEventArgs e)
        {
            (e.UserState as Action<ChartPrintStartReqCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Sends props as a chart print end request. Its callback order, retry rule and failure
        /// values are the same as ChartPrintStartReq.
        /// </summary>
        public void ChartPrintEndReq(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling ChartPrintEndReq");

            string key = string.Format("PrinterService_ChartPrintEndReq_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ChartPrintEndReq reqData = new ChartPrintEndReq();
                {
                    reqData.props = props;
                }
                ServiceProxy.ChartPrintEndReqAsync(reqData, new Action<ChartPrintEndReqCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        callback(null, ServiceResult.Error);
                    }
                    else
                        callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Runs the ChartPrintEndReq continuation carried in the event's UserState.
        /// </summary>
        private void ServiceProxy_ChartPrintEndReq(object sender, ChartPrintEndReqCompletedEventArgs e)
        {
            (e.UserState as Action<ChartPrintEndReqCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Sends props as a chart print cancel request, using the same start, stop and retry flow
        /// as the other chart requests. callback gets the reply's dict and status, or null and
        /// ServiceResult.Error after a final error.
        /// </summary>
        public void ChartPrintCancelReq(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling ChartPrintCancelReq");

            string key = string.Format("PrinterService_ChartPrintCancelReq_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ChartPrintCancelReq reqData = new ChartPrintCancelReq();
                {
                    reqData.props = props;
                }
                ServiceProxy.ChartPrintCancelReqAsync(reqData, new Action<ChartPrintCancelReqCompletedEventArgs>((e) =>
                {
                    bool retried;
                    Action retryFunc;
                    RetryableServiceProxy.stop(key, out retried, out retryFunc);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (retried)
                        {
                            // The key logged here includes the cmdId value read when
                            // ChartPrintCancelReq was called, which links this retry line to the
                            // attempt that failed.
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryFunc, false);
                            return;
                        }

                        callback(null, ServiceResult.Error);
                    }
                    else
                        callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }
    }
}
