/*
 * Wraps a set of remote operations on the inherited ServiceProxy behind callback-style methods.
 * Each public method other than SetUnitID builds a request object, sends it with the matching
 * XxxAsync call on the proxy, and reports the outcome through the caller's callback. Every request
 * is registered with RetryableServiceProxy under a key made from an operation prefix and
 * RetryableServiceProxy.cmdId. The completion lambda travels to the proxy as its user state, and
 * the constructor subscribes one Completed handler per operation that casts UserState back to that
 * lambda and runs it, so all per-call logic lives in the lambdas. On error a lambda either
 * restarts the registered retry action or hands the callback a failure value; on success it
 * forwards fields of e.Result.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using System;
using System.IO.IsolatedStorage;
using System.ServiceModel;
using System.Windows;
using System.Windows.Resources;
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services.Impls {
    public class IotServiceImpl : ServiceBase, IIotService
    {
        /// <summary>
        /// Backing field for Mock; it stays null until the property's first read creates the
        /// instance.
        /// </summary>
        private IotServiceMock _mock = null;
        /// <summary>
        /// Unit id stamped into the requests of GetIotCommInfo, OperateIotComm, SetIotCommInfo,
        /// NotifyIotCommASYNC and releaseNotifyIotCommASYNC. new uint() is 0, so those requests
        /// carry unit 0 until SetUnitID stores another value.
        /// </summary>
        private uint _unit_Id = new uint();

        /// <summary>
        /// Returns this instance's IotServiceMock, building it on first access and reusing it
        /// afterwards.
        /// </summary>
        private IotServiceMock Mock
        {
            get
            {
                // The assignment inside the return stores the newly created mock, so the ?? finds
                // it on later reads and the same object is returned rather than a fresh one each
                // time.
                return (_mock = _mock ?? new IotServiceMock());
            }
        }
        
        /// <summary>
        /// Creates the service and attaches every completion handler it needs; nothing else in the
        /// class subscribes to proxy events, so a request can only reach its callback through the
        /// wiring done here.
        /// </summary>
        public IotServiceImpl()
            : base()
        {
            // Without these subscriptions the completion lambdas handed to the XxxAsync calls
            // would never run and no callback would fire. The handlers must be attached before any
            // request can complete, which is why this happens once in the constructor rather than
            // per call.
            ServiceProxy.GetIotCommInfoCompleted += new EventHandler<GetIotCommInfoCompletedEventArgs>(ServiceProxy_GetIotCommInfoCompleted);
            ServiceProxy.OperateIotCommCompleted += new EventHandler<OperateIotCommCompletedEventArgs>(ServiceProxy_OperateIotCommCompleted);
            ServiceProxy.SetIotCommInfoCompleted += new EventHandler<SetIotCommInfoCompletedEventArgs>(ServiceProxy_SetIotCommInfoCompleted);
            ServiceProxy.NotifyIotCommASYNCCompleted += new EventHandler<NotifyIotCommASYNCCompletedEventArgs>(ServiceProxy_NotifyIotCommASYNCCompleted);
            ServiceProxy.releaseNotifyIotCommASYNCCompleted += new EventHandler<releaseNotifyIotCommASYNCCompletedEventArgs>(ServiceProxy_releaseNotifyIotCommASYNCCompleted);
            ServiceProxy.StartPrintCompleted += new EventHandler<StartPrintCompletedEventArgs>(ServiceProxy_StartPrintCompleted);
            ServiceProxy.stopIotJobProcessingCompleted += new EventHandler<stopIotJobProcessingCompletedEventArgs>(ServiceProxy_stopIotJobProcessingCompleted);
            ServiceProxy.resumeIotJobProcessingCompleted += new EventHandler<resumeIotJobProcessingCompletedEventArgs>(ServiceProxy_resumeIotJobProcessingCompleted);
            ServiceProxy.stopIotJobMaintenanceCompleted += new EventHandler<stopIotJobMaintenanceCompletedEventArgs>(ServiceProxy_stopIotJobMaintenanceCompleted);
            ServiceProxy.resumeIotJobMaintenanceCompleted += new EventHandler<resumeIotJobMaintenanceCompletedEventArgs>(ServiceProxy_resumeIotJobMaintenanceCompleted);
            ServiceProxy.saveTextFileCompleted += new EventHandler<saveTextFileCompletedEventArgs>(ServiceProxy_saveTextFileCompleted);
            ServiceProxy.getConsumeExchangedHistoryCompleted += new EventHandler<getConsumeExchangedHistoryCompletedEventArgs>(ServiceProxy_getConsumeExchangedHistoryCompleted);
            ServiceProxy.editConsumeExchangedCommentCompleted += new EventHandler<editConsumeExchangedCommentCompletedEventArgs>(ServiceProxy_editConsumeExchangedCommentCompleted);
            ServiceProxy.stopChartJobProcessingCompleted += new EventHandler<stopChartJobProcessingCompletedEventArgs>(ServiceProxy_stopChartJobProcessingCompleted);
            ServiceProxy.resumeChartJobProcessingCompleted += new EventHandler<resumeChartJobProcessingCompletedEventArgs>(ServiceProxy_resumeChartJobProcessingCompleted);
            ServiceProxy.getSavedIotMemoryCompleted += new EventHandler<getSavedIotMemoryCompletedEventArgs>(ServiceProxy_getSavedIotMemoryCompleted);
            ServiceProxy.getPlaInfoCompleted += new EventHandler<getPlaInfoCompletedEventArgs>(ServiceProxy_getPlaInfoCompleted);
            ServiceProxy.getDeviceStructureCompleted += new EventHandler<getDeviceStructureCompletedEventArgs>(ServiceProxy_getDeviceStructureCompleted);
            ServiceProxy.setDeviceStructureCompleted += new EventHandler<setDeviceStructureCompletedEventArgs>(ServiceProxy_setDeviceStructureCompleted);
        }

        /// <summary>
        /// Stores the unit id read by later requests. Each request reads _unit_Id when its send
        /// action runs, so an action that runs before any SetUnitID sends 0, and a later call here
        /// changes what subsequent and rerun requests carry.
        /// </summary>
        public void SetUnitID(uint unit_Id)
        {
            _unit_Id = unit_Id;
        }

        /// <summary>
        /// Sends iot_Id, the current unit id and the caller's reqCode and reqData, then calls back
        /// with the PropDict from the response, or with a dictionary whose bResult is false when
        /// the call fails and no retry is allowed. The callback must not be null, since every
        /// outcome path except the retry invokes it.
        /// </summary>
        public void GetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback) {
            Logger.Debug("calling GetIotCommInfo");
            // The key is built once, from cmdId as it is when this method is called, and is
            // captured by both lambdas, so the start, the stop and any retry all use the same key;
            // with cmdId 7, for example, the key is "IotServce_GetIotCommInfo_7".
            var key = String.Format("IotServce_GetIotCommInfo_{0}", RetryableServiceProxy.cmdId);

            // The request is built inside the action given to start rather than up front, so
            // whenever that action runs it creates a fresh args object. The first registration
            // passes true; the retry below passes false.
            RetryableServiceProxy.start(key, () => {

                var args = new GetIotCommInfo();

                args.iotId = iot_Id;
                // _unit_Id is read here, when the action runs, not when GetIotCommInfo was called;
                // a SetUnitID in between changes the unit this request carries.
                args.unitId = _unit_Id;
                args.reqCode = reqCode;
                args.reqData = reqData;

                // The completion lambda is passed as the proxy's user-state argument;
                // ServiceProxy_GetIotCommInfoCompleted recovers it from e.UserState and invokes
                // it, which is how the outcome of this particular request finds this particular
                // callback.
                ServiceProxy.GetIotCommInfoAsync(args, new Action<GetIotCommInfoCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    // stop runs first on every completion, success or failure, ending the
                    // registration under this key; it also reports through the out parameters
                    // whether this request may be retried and which action to rerun.
                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    // e.Result is read only when Error is null, because the generated Result
                    // property throws when the call failed.
                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        // retryable comes from stop, not from the kind of error, so the same
                        // exception can lead to a retry on one completion and to a failure
                        // callback on the next.
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            // Restarting under the same key with retryAction and false sends the
                            // request again; the callback is not invoked on this path, so the
                            // caller hears only from the completion that follows the retry. The
                            // log text marks this as a one-time retry.
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            // Failure is reported inside the normal result type: a new PropDict
                            // whose bResult entry is false, so callers must check that entry
                            // rather than expect null or an exception.
                            var failure = new PropDict();

                            failure.Add<bool>("bResult", false);
                            callback.Invoke(failure);
                            return;
                        }
                    } else {
                        // On success the server's props dictionary is passed to the callback as it
                        // arrived, with no bResult added here.
                        callback.Invoke(e.Result.props);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the completion to the lambda stored as user state. If UserState is not an
        /// Action of exactly this event-args type, the as cast yields null and Invoke throws
        /// NullReferenceException, so every GetIotCommInfoAsync call must pass such a lambda.
        /// </summary>
        private void ServiceProxy_GetIotCommInfoCompleted(object sender, GetIotCommInfoCompletedEventArgs e) {
            (e.UserState as Action<GetIotCommInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same flow as GetIotCommInfo with an OperateIotComm request: iot_Id, the current unit id,
        /// reqCode and reqData go out, and the callback gets the response props or a dictionary
        /// with bResult false after a non-retryable error.
        /// </summary>
        public void OperateIotComm(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling OperateIotComm");
            var key = String.Format("IotServce_OperateIotComm_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new OperateIotComm();

                args.iotId = iot_Id;
                args.unitId = _unit_Id;
                args.reqCode = reqCode;
                args.reqData = reqData;

                ServiceProxy.OperateIotCommAsync(args, new Action<OperateIotCommCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            var failure = new PropDict();

                            failure.Add<bool>("bResult", false);
                            callback.Invoke(failure);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.props);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Routes each OperateIotComm completion back to the lambda given as user state in
        /// OperateIotComm; it holds no logic of its own.
        /// </summary>
        private void ServiceProxy_OperateIotCommCompleted(object sender, OperateIotCommCompletedEventArgs e) {
            (e.UserState as Action<OperateIotCommCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Same request fields, retry rule and bResult-false failure dictionary as the two methods
        /// above; only the request type, the proxy call and the key prefix differ.
        /// </summary>
        public void SetIotCommInfo(uint iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            Logger.Debug("calling SetIotCommInfo");
            var key = String.Format("IotServce_SetIotCommInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new SetIotCommInfo();

                args.iotId = iot_Id;
                args.unitId = _unit_Id;
                args.reqCode = reqCode;
                args.reqData = reqData;

                ServiceProxy.SetIotCommInfoAsync(args, new Action<SetIotCommInfoCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            var failure = new PropDict();

                            failure.Add<bool>("bResult", false);
                            callback.Invoke(failure);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.props);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for SetIotCommInfo; it relies on the user state being the Action
        /// built in that method.
        /// </summary>
        private void ServiceProxy_SetIotCommInfoCompleted(object sender, SetIotCommInfoCompletedEventArgs e) {
            (e.UserState as Action<SetIotCommInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends iot_Id, the unit id and reqCode, with no reqData field set; success and failure
        /// both reach the callback as a PropDict, the failure form again carrying bResult false.
        /// </summary>
        public void NotifyIotCommASYNC(uint iot_Id, PropDict reqCode, Action<PropDict> callback) {
            Logger.Debug("calling NotifyIotCommASYNC");
            var key = String.Format("IotServce_NotifyIotCommASYNC_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new NotifyIotCommASYNC();

                args.iotId = iot_Id;
                args.unitId = _unit_Id;
                args.reqCode = reqCode;

                ServiceProxy.NotifyIotCommASYNCAsync(args, new Action<NotifyIotCommASYNCCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            var failure = new PropDict();

                            failure.Add<bool>("bResult", false);
                            callback.Invoke(failure);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.props);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for NotifyIotCommASYNC, invoking the lambda passed with
        /// NotifyIotCommASYNCAsync.
        /// </summary>
        private void ServiceProxy_NotifyIotCommASYNCCompleted(object sender, NotifyIotCommASYNCCompletedEventArgs e) {
            (e.UserState as Action<NotifyIotCommASYNCCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends iot_Id, the unit id and reqData, with no reqCode. Unlike the methods above, the
        /// callback receives a ServiceResult instead of a dictionary.
        /// </summary>
        public void releaseNotifyIotCommASYNC (uint iot_Id, PropDict reqData, Action<ServiceResult> callback) {
            Logger.Debug("calling releaseNotifyIotCommASYNC");
            var key = String.Format("IotServce_releaseNotifyIotCommASYNC_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new releaseNotifyIotCommASYNC();

                args.iotId = iot_Id;
                args.unitId = _unit_Id;
                args.reqData = reqData;

                ServiceProxy.releaseNotifyIotCommASYNCAsync(args, new Action<releaseNotifyIotCommASYNCCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            // A non-retryable failure is reported as ServiceResult.Error rather
                            // than through a bResult entry.
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        // On success whatever ServiceResult the server placed in result is
                        // forwarded unchanged.
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for releaseNotifyIotCommASYNC; the user state must be the Action
        /// built there.
        /// </summary>
        private void ServiceProxy_releaseNotifyIotCommASYNCCompleted(object sender, releaseNotifyIotCommASYNCCompletedEventArgs e) {
            (e.UserState as Action<releaseNotifyIotCommASYNCCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends a print request for iot_Id; the callback gets the server's ServiceResult, or
        /// ServiceResult.Error after a non-retryable failure.
        /// </summary>
        public void StartPrint(uint iot_Id, Action<ServiceResult> callback)
        {
            Logger.Debug("calling StartPrint");
            var key = String.Format("IotServce_StartPrint_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new StartPrint();

                // Only iotId is set; this request carries no unit id, so SetUnitID has no effect
                // on it.
                args.iotId = iot_Id;

                ServiceProxy.StartPrintAsync(args, new Action<StartPrintCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for StartPrint, invoking the lambda passed with StartPrintAsync.
        /// </summary>
        private void ServiceProxy_StartPrintCompleted(object sender, StartPrintCompletedEventArgs e) {
            (e.UserState as Action<StartPrintCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends an empty stopIotJobProcessing request, with no device or unit id, and reports the
        /// returned ServiceResult, or ServiceResult.Error when the call fails and no retry is
        /// allowed.
        /// </summary>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopIotJobProcessing");
            var key = String.Format("IotServce_stopIotJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new stopIotJobProcessing();

                ServiceProxy.stopIotJobProcessingAsync(args, new Action<stopIotJobProcessingCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for stopIotJobProcessing.
        /// </summary>
        private void ServiceProxy_stopIotJobProcessingCompleted(object sender, stopIotJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<stopIotJobProcessingCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Counterpart of stopIotJobProcessing with the same empty request and the same
        /// ServiceResult callback; nothing here checks that a stop was sent first.
        /// </summary>
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeIotJobProcessing");
            var key = String.Format("IotServce_resumeIotJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new resumeIotJobProcessing();

                ServiceProxy.resumeIotJobProcessingAsync(args, new Action<resumeIotJobProcessingCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }
        
        /// <summary>
        /// Completion dispatcher for resumeIotJobProcessing.
        /// </summary>
        private void ServiceProxy_resumeIotJobProcessingCompleted(object sender, resumeIotJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<resumeIotJobProcessingCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends an empty stopIotJobMaintenance request and reports the ServiceResult the same way
        /// as the other ServiceResult methods; resumeIotJobMaintenance is its counterpart.
        /// </summary>
        public void stopIotJobMaintenance(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopIotJobMaintenance");
            var key = String.Format("IotServce_stopIotJobMaintenance_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new stopIotJobMaintenance();

                ServiceProxy.stopIotJobMaintenanceAsync(args, new Action<stopIotJobMaintenanceCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for stopIotJobMaintenance.
        /// </summary>
        private void ServiceProxy_stopIotJobMaintenanceCompleted(object sender, stopIotJobMaintenanceCompletedEventArgs e) {
            (e.UserState as Action<stopIotJobMaintenanceCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends an empty resumeIotJobMaintenance request; success forwards the server's result and
        /// a non-retryable failure yields ServiceResult.Error.
        /// </summary>
        public void resumeIotJobMaintenance(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeIotJobMaintenance");
            var key = String.Format("IotServce_resumeIotJobMaintenance_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new resumeIotJobMaintenance();

                ServiceProxy.resumeIotJobMaintenanceAsync(args, new Action<resumeIotJobMaintenanceCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for resumeIotJobMaintenance.
        /// </summary>
        private void ServiceProxy_resumeIotJobMaintenanceCompleted(object sender, resumeIotJobMaintenanceCompletedEventArgs e) {
            (e.UserState as Action<resumeIotJobMaintenanceCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends the caller's props in a saveTextFile request. The callback takes two values: on
        /// success the response props and status, on a non-retryable failure null and
        /// ServiceResult.Error, so callers must check the status before touching the dictionary.
        /// </summary>
        public void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback) {
            Logger.Debug("calling saveTextFile");
            var key = String.Format("IotServce_SaveTextFile_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new saveTextFile();

                args.props = props;

                ServiceProxy.saveTextFileAsync(args, new Action<saveTextFileCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            // The dictionary argument is null on this path; a caller that reads it
                            // without first checking the status will throw.
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        // Both values come from the server's response, so the status seen here is
                        // the server's verdict rather than one set by this class.
                        callback.Invoke(e.Result.props, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for SaveTextFile, invoking the lambda passed with
        /// saveTextFileAsync.
        /// </summary>
        private void ServiceProxy_saveTextFileCompleted(object sender, saveTextFileCompletedEventArgs e) {
            (e.UserState as Action<saveTextFileCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Passes the caller's props as the request input; the result comes back as a PropArray
        /// taken from e.Result.ary rather than as a dictionary, and is null after a non-retryable
        /// failure.
        /// </summary>
        public void GetConsumeExchangedHistory(PropDict props, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getConsumeExchangedHistory");
            var key = String.Format("IotServce_GetConsumeExchangedHistory_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new getConsumeExchangedHistory();

                args.props = props;

                ServiceProxy.getConsumeExchangedHistoryAsync(args, new Action<getConsumeExchangedHistoryCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.ary, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);

        }

        /// <summary>
        /// Completion dispatcher for GetConsumeExchangedHistory.
        /// </summary>
        private void ServiceProxy_getConsumeExchangedHistoryCompleted(object sender, getConsumeExchangedHistoryCompletedEventArgs e) {
            (e.UserState as Action<getConsumeExchangedHistoryCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends the caller's props and returns the response props with its status; the failure
        /// shape is null plus ServiceResult.Error, as in SaveTextFile.
        /// </summary>
        public void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling editConsumeExchangedComment");
            var key = String.Format("IotServce_EditConsumeExchangedComment_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new editConsumeExchangedComment();

                args.props = props;

                ServiceProxy.editConsumeExchangedCommentAsync(args, new Action<editConsumeExchangedCommentCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.props, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);
        }
        
        /// <summary>
        /// Completion dispatcher for EditConsumeExchangedComment.
        /// </summary>
        private void ServiceProxy_editConsumeExchangedCommentCompleted(object sender, editConsumeExchangedCommentCompletedEventArgs e) {
            (e.UserState as Action<editConsumeExchangedCommentCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends an empty stopChartJobProcessing request and reports a single ServiceResult,
        /// following the same pattern as stopIotJobProcessing.
        /// </summary>
        public void stopChartJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling stopChartJobProcessing");
            var key = String.Format("IotServce_stopChartJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new stopChartJobProcessing();

                ServiceProxy.stopChartJobProcessingAsync(args, new Action<stopChartJobProcessingCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for stopChartJobProcessing.
        /// </summary>
        private void ServiceProxy_stopChartJobProcessingCompleted(object sender, stopChartJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<stopChartJobProcessingCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Counterpart of stopChartJobProcessing: empty request, with the server's ServiceResult on
        /// success or ServiceResult.Error on a non-retryable failure.
        /// </summary>
        public void resumeChartJobProcessing(Action<ServiceResult> callback)
        {
            Logger.Debug("calling resumeChartJobProcessing");
            var key = String.Format("IotServce_resumeChartJobProcessing_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new resumeChartJobProcessing();

                ServiceProxy.resumeChartJobProcessingAsync(args, new Action<resumeChartJobProcessingCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.result);
                        return;
                    }
                    
                }));
            }, true);
        }

        /// <summary>
        /// Completion dispatcher for resumeChartJobProcessing.
        /// </summary>
        private void ServiceProxy_resumeChartJobProcessingCompleted(object sender, resumeChartJobProcessingCompletedEventArgs e) {
            (e.UserState as Action<resumeChartJobProcessingCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Takes no input from the caller; the callback receives e.Result.res and the status, or
        /// null and ServiceResult.Error.
        /// </summary>
        public void GetSavedIotMemory(Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getSavedIotMemory");
            var key = String.Format("IotServce_getSavedIotMemory_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new getSavedIotMemory();

                // The request's props is a new empty PropDict on every run of the action, so the
                // caller has no way to pass parameters into this call.
                args.props = new PropDict();

                ServiceProxy.getSavedIotMemoryAsync(args, new Action<getSavedIotMemoryCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        // Success reads the res field, not props as in SaveTextFile, because this
                        // response type names its dictionary differently.
                        callback.Invoke(e.Result.res, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);

        }

        /// <summary>
        /// Completion dispatcher for GetSavedIotMemory.
        /// </summary>
        private void ServiceProxy_getSavedIotMemoryCompleted(object sender, getSavedIotMemoryCompletedEventArgs e) {
            (e.UserState as Action<getSavedIotMemoryCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sets no request fields; the callback gets e.Result.ary with its status, or null with
        /// ServiceResult.Error.
        /// </summary>
        public void getPlaInfo(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getPlaInfo");
            var key = String.Format("IotServce_getPlaInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new getPlaInfo();

                ServiceProxy.getPlaInfoAsync(args, new Action<getPlaInfoCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.ary, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);

        }

        /// <summary>
        /// Completion dispatcher for getPlaInfo.
        /// </summary>
        private void ServiceProxy_getPlaInfoCompleted(object sender, getPlaInfoCompletedEventArgs e) {
            (e.UserState as Action<getPlaInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Follows GetSavedIotMemory: sends an empty PropDict and hands back e.Result.res with its
        /// status.
        /// </summary>
        public void getDeviceStructure(Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getDeviceStructure");
            var key = String.Format("IotServce_getDeviceStructure_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new getDeviceStructure();

                // A fresh empty dictionary is created each time the action runs, so a retried
                // request also goes out with no entries.
                args.props = new PropDict();

                ServiceProxy.getDeviceStructureAsync(args, new Action<getDeviceStructureCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        callback.Invoke(e.Result.res, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);

        }

        /// <summary>
        /// Completion dispatcher for getDeviceStructure.
        /// </summary>
        private void ServiceProxy_getDeviceStructureCompleted(object sender, getDeviceStructureCompletedEventArgs e) {
            (e.UserState as Action<getDeviceStructureCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Sends the caller's props as the structure to store; the reply's res and status go to the
        /// callback, or null and ServiceResult.Error after a non-retryable failure. Here the
        /// failure shows in the status, not in a bResult entry as in GetIotCommInfo.
        /// </summary>
        public void setDeviceStructure(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling setDeviceStructure");
            var key = String.Format("IotServce_setDeviceStructure_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () => {

                var args = new setDeviceStructure();

                args.props = props;

                ServiceProxy.setDeviceStructureAsync(args, new Action<setDeviceStructureCompletedEventArgs>(e => {
                    bool retryable;
                    Action retryAction;

                    RetryableServiceProxy.stop(key, out retryable, out retryAction);

                    if (e.Error != null) {
                        Logger.Error(e.Error.ToString());
                        if (retryable) {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retryAction, false);
                            return;
                        }else {
                            callback.Invoke(null, ServiceResult.Error);
                            return;
                        }
                    } else {
                        // The returned dictionary comes from the reply's res field, not from the
                        // props that were sent.
                        callback.Invoke(e.Result.res, e.Result.status);
                        return;
                    }
                    
                }));
            }, true);

        }
    
        /// <summary>
        /// Final completion dispatcher; as with the others, the user state passed to
        /// setDeviceStructureAsync must be an Action of setDeviceStructureCompletedEventArgs or
        /// Invoke throws.
        /// </summary>
        private void ServiceProxy_setDeviceStructureCompleted(object sender, setDeviceStructureCompletedEventArgs e) {
            (e.UserState as Action<setDeviceStructureCompletedEventArgs>).Invoke(e);
        }
    }
}
