/*
 * Wraps asynchronous calls to a remote printer service for stock resources, calibration, trays,
 * paper-size lists and clusters, and reports each outcome through a callback supplied by the
 * caller. Each request method builds a key from the operation name and
 * RetryableServiceProxy.cmdId. It hands start a lambda that fills a request object and calls the
 * matching ServiceProxy ...Async method, passing a completion lambda as that call's user state.
 * The private ...Completed handlers take that lambda back out of UserState and invoke it. The
 * completion lambda always calls stop with the same key first. On error it either restarts with
 * the action stop returns or reports a failure value specific to the method; on success it
 * forwards one field of e.Result.
 */
using System;
using VELDEVAN.Services;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls {
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService {
        /// <summary>
        /// Fetches the stock resource list for iotid, filtered by select. The bool given to
        /// callback is true only when the reply had no error. It is false, paired with an empty
        /// PropArray, once no retry is granted, so callers can tell a failed call from a genuinely
        /// empty list.
        /// </summary>
        public void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback) {
            Logger.Debug("calling GetStkResourceList");
            // The key is formatted once, before start, from the current cmdId, for example
            // PrinterService_GetStkResourceList_ followed by that value. The same string is later
            // passed to stop and to the retry start, so all three calls refer to one tracked
            // operation.
            var key = string.Format("PrinterService_GetStkResourceList_{0}", RetryableServiceProxy.cmdId);

            // Building and sending the request both sit inside one lambda so that start can run
            // them as a unit. The first attempt passes true, while the retry path below passes
            // false; that flag is the only difference between the two calls in this code.
            RetryableServiceProxy.start(key, () => {
                GetStkResourceList request = new GetStkResourceList();
                request.type = iotid;
                request.select = select;
                // The completion lambda travels as the async call's user state.
                // ServiceProxy_GetStkResourceListCompleted casts it back from e.UserState and
                // invokes it, which is how the reply reaches this code.
                ServiceProxy.GetStkResourceListAsync(request, new Action<GetStkResourceListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    // stop runs before any branch, on success and on error alike, so tracking for
                    // this key ends on every outcome. It also reports whether one more attempt is
                    // allowed and which action to rerun.
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    // Only e.Error decides the branch; on the success path e.Result is read with
                    // no further checks.
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with false. The callback is not invoked
                            // on this path, so the caller hears nothing until the rerun completes
                            // and comes back through this same lambda.
                            RetryableServiceProxy.start(key, retryAction, false);
                        } else {
                            // This is the final failure once no retry is granted: the callback
                            // receives an empty PropArray together with false.
                            PropArray pa = new PropArray();
                            callback(pa, false);
                        }
                        return;
                    }
                    // On success, resInfo from the reply is passed on unchanged, together with
                    // true.
                    callback(e.Result.resInfo, true);
                }));
            },true);
        }

        /// <summary>
        /// Invokes the completion lambda stored as user state with these event args. UserState must
        /// hold an Action of exactly this args type; otherwise the as cast yields null and the
        /// invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_GetStkResourceListCompleted(object sender, GetStkResourceListCompletedEventArgs e) {
            (e.UserState as Action<GetStkResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends list for iotid and returns the props of the reply. A final failure is reported as
        /// null rather than an empty PropDict, unlike the paper-size setters below, so callers must
        /// check for null before reading the result.
        /// </summary>
        public void SetStkResourceList(uint iotid, PropDict list,Action<PropDict> callback) {
            Logger.Debug("calling SetStkResourceList");
            var key = string.Format("PrinterService_SetStkResourceList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                SetStkResourceList request = new SetStkResourceList();
                request.type = iotid;
                request.list = list;
                // The completion lambda follows the same stop-then-branch order as the other
                // methods: stop must see the key before any retry reuses it.
                ServiceProxy.SetStkResourceListAsync(request, new Action<SetStkResourceListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // If a retry is granted, nothing reaches callback now. Otherwise
                        // callback(null) is the only signal of failure, because there is no flag
                        // alongside it.
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else
                            callback(null);
                        return;
                    }
                    // The props field of the reply is forwarded as is.
                    callback(e.Result.props);
                }));
            },true);
        }

        /// <summary>
        /// Same dispatch as the other handlers: the user state must be an Action of
        /// SetStkResourceListCompletedEventArgs, or the call throws.
        /// </summary>
        private void ServiceProxy_SetStkResourceListCompleted(object sender, SetStkResourceListCompletedEventArgs e) {
            (e.UserState as Action<SetStkResourceListCompletedEventArgs>)(e);
        }
        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result) {
        }
        public void StkResourceListDelete(string select, Action<bool> result) {
        }

        public void GetSelectStkResourceList(string select, Action<PropDict> callback) {

        }

        /// <summary>
        /// Fetches the calibration list for iotid. On a final failure the callback gets a new empty
        /// PropArray and no status, so a communication failure looks the same to the caller as a
        /// list with no entries.
        /// </summary>
        public void GetCalibrationList(uint iotid, Action<PropArray> callback) {
            Logger.Debug("calling GetCalibrationList");
            var key = string.Format("PrinterService_GetCalibrationList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                GetCalibrationList request = new GetCalibrationList();
                request.type = iotid;
                // The request carries only iotid, in its type field; no filter is sent.
                ServiceProxy.GetCalibrationListAsync(request, new Action<GetCalibrationListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // The retry restarts the action returned by stop under the unchanged key.
                        // The empty-array fallback runs only when stop refuses a retry.
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        } else
                            callback(new PropArray());
                        return;
                    }
                    // On success, resInfo is forwarded with no flag, matching the failure path's
                    // callback shape.
                    callback(e.Result.resInfo);
                }));
            },true);
        }

        /// <summary>
        /// Recovers the GetCalibrationListCompletedEventArgs lambda from UserState and runs it; a
        /// user state of any other type makes the cast null and the call throw.
        /// </summary>
        private void ServiceProxy_GetCalibrationListCompleted(object sender, GetCalibrationListCompletedEventArgs e) {
            (e.UserState as Action<GetCalibrationListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches tray information for iotid with the same retry and fallback rules as
        /// GetCalibrationList. A final failure yields an empty PropArray that cannot be told apart
        /// from an empty tray list.
        /// </summary>
        public void GetTrayInfoList(uint iotid, Action<PropArray> callback) {
            Logger.Debug("calling GetTrayInfoList");
            var key = string.Format("PrinterService_GetTrayInfoList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                GetTrayInfoList request = new GetTrayInfoList();
                request.type = iotid;
                // The reply arrives through ServiceProxy_GetTrayInfoListCompleted, which invokes
                // this lambda from the user state.
                ServiceProxy.GetTrayInfoListAsync(request, new Action<GetTrayInfoListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // Only one branch runs per completion: either a rerun is scheduled or the
                        // empty fallback is delivered, never both.
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        } else
                            callback(new PropArray());
                        return;
                    }
                    callback(e.Result.resInfo);
                }));
            },true);
        }

        /// <summary>
        /// Dispatches the tray-list completion to the lambda carried in UserState.
        /// </summary>
        private void ServiceProxy_GetTrayInfoListCompleted(object sender, GetTrayInfoListCompletedEventArgs e) {
            (e.UserState as Action<GetTrayInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches paper-size information for iotid and delivers only resInfo. A final failure
        /// gives an empty PropArray with no status; GetPaperSizeInfoListEx sends the same request
        /// when a status is needed.
        /// </summary>
        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback) {
            Logger.Debug("calling GetPaperSizeInfoList");
            var key = string.Format("PrinterService_GetPaperSizeInfoList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                GetPaperSizeInfoList request = new GetPaperSizeInfoList();
                request.type = iotid;
                // This lambda comes back through ServiceProxy_GetPaperSizeInfoListCompleted, which
                // it shares with GetPaperSizeInfoListEx.
                ServiceProxy.GetPaperSizeInfoListAsync(request, new Action<GetPaperSizeInfoListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // The retry reruns under this method's own key, separate from the Ex
                        // variant's key, so the two track their attempts independently.
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction,false);
                        } else
                            callback(new PropArray());
                        return;
                    }
                    // On success, resInfo is forwarded and the reply's status field is ignored.
                    callback(e.Result.resInfo);
                }));
            },true);
        }

        /// <summary>
        /// Sends the same GetPaperSizeInfoList request as GetPaperSizeInfoList but reports a
        /// ServiceResult as well. A final local failure gives ServiceResult.CommunicationError with
        /// an empty PropArray. On success the status from the reply is passed through unchanged,
        /// alongside resInfo.
        /// </summary>
        public void GetPaperSizeInfoListEx(uint iotid, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetPaperSizeInfoListEx");
            var key = string.Format("PrinterService_GetPaperSizeInfoListEx_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                GetPaperSizeInfoList request = new GetPaperSizeInfoList();
                request.type = iotid;
                // Both paper-size info methods use GetPaperSizeInfoListCompletedEventArgs, so one
                // completed handler serves both. The lambda stored in the user state decides which
                // callback shape runs.
                ServiceProxy.GetPaperSizeInfoListAsync(request, new Action<GetPaperSizeInfoListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        } else
                            callback(ServiceResult.CommunicationError, new PropArray());
                        return;
                    }
                    callback(e.Result.status, e.Result.resInfo);
                }));
            }, true);
        }

        /// <summary>
        /// Runs whichever paper-size info lambda, plain or Ex, was stored as user state for this
        /// call.
        /// </summary>
        private void ServiceProxy_GetPaperSizeInfoListCompleted(object sender, GetPaperSizeInfoListCompletedEventArgs e) {
            (e.UserState as Action<GetPaperSizeInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes list for iotid with the bForce flag and returns the props of the reply. A final
        /// failure delivers a new empty PropDict, not null, so callers can only detect failure from
        /// the dictionary's contents.
        /// </summary>
        public void SetPaperSizeList(uint iotid, PropDict list,bool bForce, Action<PropDict> result) {
            Logger.Debug("calling SetPaperSizeList");
            var key = string.Format("PrinterService_SetPaperSizeList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                SetPaperSizeList request = new SetPaperSizeList();
                request.type = iotid;
                request.list = list;
                // bForce is copied into the request unchanged; this class adds no handling of its
                // own for it.
                request.bForce = bForce;
                ServiceProxy.SetPaperSizeListAsync(request, new Action<SetPaperSizeListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry is issued with false under the same key. The result
                            // callback waits for the rerun's completion.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            // A fresh PropDict is created for each failure, so callers may change
                            // it without affecting anything else here.
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    // On success, the props of the reply are returned as is.
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Dispatches the set completion to the lambda in UserState; the user state must be an
        /// Action of SetPaperSizeListCompletedEventArgs.
        /// </summary>
        private void ServiceProxy_SetPaperSizeListCompleted(object sender, SetPaperSizeListCompletedEventArgs e) {
            (e.UserState as Action<SetPaperSizeListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes several paper-size lists in one request and uses the same failure rule as
        /// SetPaperSizeList: an empty PropDict after the retry is used up or refused.
        /// </summary>
        public void SetMultiPaperSizeList(uint iotid, PropDict lists,bool bForce, Action<PropDict> result) {
            Logger.Debug("calling SetMultiPaperSizeList");
            var key = string.Format("PrinterService_SetMultiPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () => {
                SetMultiPaperSizeList request = new SetMultiPaperSizeList();
                request.type = iotid;
                // The dictionary of lists goes into the request's selects field, not a list field.
                request.selects = lists;
                request.bForce = bForce;
                ServiceProxy.SetMultiPaperSizeListAsync(request, new Action<SetMultiPaperSizeListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Retry and fallback are exclusive: either the returned action is
                            // restarted or the empty dictionary is delivered.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Invokes the stored SetMultiPaperSizeList completion lambda with these args.
        /// </summary>
        private void ServiceProxy_SetMultiPaperSizeListCompleted(object sender, SetMultiPaperSizeListCompletedEventArgs e) {
            (e.UserState as Action<SetMultiPaperSizeListCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Sends a source and a destination dictionary for iotid together with bForce, and returns
        /// the props of the reply. On final failure the result callback receives an empty PropDict.
        /// </summary>
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result) {
            Logger.Debug("calling EditPaperSizeList");
            var key = string.Format("PrinterService_EditPaperSizeList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                EditPaperSizeList request = new EditPaperSizeList();
                request.type = iotid;
                // list_src and list_dist map to the request's listsrc and listdist fields, in that
                // order; swapping them would swap the two roles in the request.
                request.listsrc = list_src;
                request.listdist = list_dist;
                request.bForce = bForce;
                ServiceProxy.EditPaperSizeListAsync(request, new Action<EditPaperSizeListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // The rerun uses the action returned by stop under the same key, so
                            // the retry keeps this single operation's identity.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Dispatches the edit completion to the lambda held in UserState.
        /// </summary>
        private void ServiceProxy_EditPaperSizeListCompleted(object sender, EditPaperSizeListCompletedEventArgs e) {
            (e.UserState as Action<EditPaperSizeListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes the paper-size list named by the select string for iotid and returns the props
        /// of the reply. A final failure yields an empty PropDict.
        /// </summary>
        public void PaperSizeListDelete(uint iotid, string select, bool bForce, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListDelete");
            var key = string.Format("PrinterService_PaperSizeListDelete_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListDelete request = new PaperSizeListDelete();
                request.type = iotid;
                request.select = select;
                request.bForce = bForce;

                // The completion lambda is carried as user state and invoked by
                // ServiceProxy_PaperSizeListDeleteCompleted.
                ServiceProxy.PaperSizeListDeleteAsync(request, new Action<PaperSizeListDeleteCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // A retry only happens when stop grants one; otherwise the empty
                        // dictionary is the failure signal.
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Invokes the delete completion lambda taken from UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeListDeleteCompleted(object sender, PaperSizeListDeleteCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes several lists at once, taking their selectors as a PropDict rather than a single
        /// string, with the same empty-PropDict failure result as PaperSizeListDelete.
        /// </summary>
        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListMultiDelete");
            var key = string.Format("PrinterService_PaperSizeListMultiDelete_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListMultiDelete request = new PaperSizeListMultiDelete();
                request.type = iotid;
                request.selects = selects;
                request.bForce = bForce;
                // This lambda returns through ServiceProxy_PaperSizeListMultiDeleteCompleted.
                ServiceProxy.PaperSizeListMultiDeleteAsync(request, new Action<PaperSizeListMultiDeleteCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with false, and result is not called on
                            // this pass.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Runs the multi-delete completion stored as user state.
        /// </summary>
        private void ServiceProxy_PaperSizeListMultiDeleteCompleted(object sender, PaperSizeListMultiDeleteCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListMultiDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies the list named strSrcList to strDistList for iotid, with bForce, and returns the
        /// props of the reply. A final failure gives an empty PropDict.
        /// </summary>
        public void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListCopy");
            var key = string.Format("PrinterService_PaperSizeListCopy_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListCopy request = new PaperSizeListCopy();
                request.type = iotid;
                request.strSrcList = strSrcList;
                request.strDistList = strDistList;
                request.bForce = bForce;
                ServiceProxy.PaperSizeListCopyAsync(request, new Action<PaperSizeListCopyCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Same single retry path as the other methods: the action from stop is
                            // restarted under the unchanged key.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Dispatches the copy completion to the lambda in UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeListCopyCompleted(object sender, PaperSizeListCopyCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies several lists, with the sources in SrcDict and the destinations in DistDict, sent
        /// in those same-named request fields. The failure result is an empty PropDict.
        /// </summary>
        public void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListMultiCopy");
            var key = string.Format("PrinterService_PaperSizeListMultiCopy_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListMultiCopy request = new PaperSizeListMultiCopy();
                request.type = iotid;
                request.SrcDict = SrcDict;
                request.DistDict = DistDict;
                request.bForce = bForce;
                ServiceProxy.PaperSizeListMultiCopyAsync(request, new Action<PaperSizeListMultiCopyCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // A granted retry reruns the returned action; result is called only
                            // after the later completion.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Invokes the multi-copy completion lambda from UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeListMultiCopyCompleted(object sender, PaperSizeListMultiCopyCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListMultiCopyCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Exports the list named by select to dist_select using nMode. The three values go into
        /// the request's select, distselect and nMode fields, and the props of the reply come back.
        /// </summary>
        public void PaperSizeListExport(uint iotid, string select, string dist_select, int nMode, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListExport");
            var key = string.Format("PrinterService_PaperSizeListExport_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListExport request = new PaperSizeListExport();
                request.type = iotid;
                request.select = select;
                request.distselect = dist_select;
                request.nMode = nMode;

                // The reply comes back through ServiceProxy_PaperSizeListExportCompleted, which
                // invokes this lambda.
                ServiceProxy.PaperSizeListExportAsync(request, new Action<PaperSizeListExportCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            // Final failure: an empty PropDict is delivered, the same shape as on
                            // success but with no entries.
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Dispatches the export completion held in UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeListExportCompleted(object sender, PaperSizeListExportCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListExportCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Imports into the list named by select from recPath, sending comment, bForce and nMode as
        /// well, and returns the props of the reply. Every argument is copied into the request
        /// field of the same name.
        /// </summary>
        public void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> result) {
            Logger.Debug("calling PaperSizeListImport");
            var key = string.Format("PrinterService_PaperSizeListImport_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeListImport request = new PaperSizeListImport();
                request.type = iotid;
                request.select = select;
                request.comment = comment;
                request.recPath = recPath;
                request.bForce = bForce;
                request.nMode = nMode;
                ServiceProxy.PaperSizeListImportAsync(request, new Action<PaperSizeListImportCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry uses the same key and the action from stop. result is not
                            // called until the rerun completes.
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            PropDict data = new PropDict();
                            result(data);
                        }
                        return;
                    }
                    result(e.Result.props);

                }));
            },true);
        }

        /// <summary>
        /// Invokes the import completion lambda from UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeListImportCompleted(object sender, PaperSizeListImportCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeListImportCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Moves a paper-size file. Unlike the other methods, no iotid is sent. srcFile and
        /// distFile go into the strSrcList and strDistList fields, and the outcome is a
        /// ResourceResult rather than a dictionary.
        /// </summary>
        public void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, Action<ResourceResult> callback) {
            Logger.Debug("calling PaperSizeMoveFile");
            var key = string.Format("PrinterService_PaperSizeMoveFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                PaperSizeMoveFile request = new PaperSizeMoveFile();
                request.strSrcList = srcFile;
                request.strDistList = distFile;
                request.bForce = bForce;
                ServiceProxy.PaperSizeMoveFileAsync(request, new Action<PaperSizeMoveFileCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                        }
                        else {
                            // ResourceResult.Error is produced locally once no retry is granted;
                            // on success the server's result field is forwarded instead.
                            callback(ResourceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result.result);
                }));
            },true);
        }

        /// <summary>
        /// Dispatches the move-file completion to the lambda held in UserState.
        /// </summary>
        private void ServiceProxy_PaperSizeMoveFileCompleted(object sender, PaperSizeMoveFileCompletedEventArgs e) {
            (e.UserState as Action<PaperSizeMoveFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests the cluster list using only the props dictionary, with no iotid. Like
        /// GetStkResourceList, it pairs the PropArray with a bool that is true on success and false
        /// with an empty array after a final failure.
        /// </summary>
        public void GetClusterList(PropDict props, Action<PropArray,bool> callback) {
            Logger.Debug("calling GetClusterList");
            var key = string.Format("PrinterService_GetClusterList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {
                GetClusterList request = new GetClusterList();
                request.props = props;
                ServiceProxy.GetClusterListAsync(request, new Action<GetClusterListCompletedEventArgs>(e => {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(key, out retry, out retryAction);
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retry) {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarts under the same key with false. The callback runs only when
                            // the rerun completes.
                            RetryableServiceProxy.start(key, retryAction,false);
                        } else {
                            PropArray pa = new PropArray();
                            callback(pa,false);
                        }
                        return;
                    }
                    // On success, resInfo is forwarded with true.
                    callback(e.Result.resInfo,true);
                }));
            },true);
        }
    }
}
