/*
 * Exposes the server-settings calls of the general service as callback methods, each wrapping one
 * asynchronous ServiceProxy request in a process registered with RetryableServiceProxy under an id
 * of the form GeneralService_<operation>_<cmdId>. Each public method starts an action that sends
 * the request. The completion lambda first calls stop for that id, which gives back an isRetry
 * flag and an action to rerun. On an error it either starts that action again under the same id
 * with the flag false and reports nothing yet, or reports ServiceResult.Error with null payloads;
 * on success it forwards the status and payload found in e.Result. The private ...Completed
 * handlers each take an Action of the matching event-args type out of UserState and invoke it with
 * the event args.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;
using System.Collections.ObjectModel;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Reads the gateway status as a PropArray. The callback gets either the server's status
        /// with e.Result.ary, or ServiceResult.Error with null; it is not invoked on the completion
        /// pass that starts a retry.
        /// </summary>
        public void GetGatewayStatus(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getGatewayStatus");
            // The id is formatted once, before start, from the current cmdId, so the first
            // attempt, the stop call and any retry all use this same string as the key.
            var processId = string.Format("GeneralService_getGatewayStatus_{0}", RetryableServiceProxy.cmdId);
            // The initial start passes true; the retry below passes false, and that flag is the
            // only difference between the two starts.
            RetryableServiceProxy.start(processId, () =>
            {
                // The Action built here is what runs on completion; it receives the event args
                // that carry Error or Result.
                ServiceProxy.getGatewayStatusAsync(new getGatewayStatus(), new Action<getGatewayStatusCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    // stop runs before the error test, so the process is ended on success and on
                    // failure alike, and its two out values decide which error branch is taken.
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        // The full exception text is logged even on an attempt that is about to be
                        // retried, so a retried call can leave two error entries.
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            // The retry reuses the same processId and the retryAction returned by
                            // stop. Returning right after it means the caller gets no callback for
                            // this failed attempt.
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        // On a final error the payload is null, so callers must check the status
                        // before reading the PropArray.
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The status is passed on as the server sent it and is not inspected here, so
                    // a non-success status from the server reaches the caller through this path
                    // alongside whatever ary holds.
                    callback(e.Result.status, e.Result.ary);
                }));
            }, true);
        }

        /// <summary>
        /// Completion handler for the gateway-status request: it does no work of its own and only
        /// forwards the event args to the Action carried in UserState.
        /// </summary>
        private void ServiceProxy_getGatewayStatusCompleted(object sender, getGatewayStatusCompletedEventArgs e)
        {
            // Requires UserState to hold an Action of exactly this event-args type; the as cast
            // yields null for anything else.
            var callback = e.UserState as Action<getGatewayStatusCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Fetches the working-folder settings as a PropDict, taken from e.Result.props on success;
        /// the callback gets null with ServiceResult.Error on a final failure.
        /// </summary>
        public void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetWorkingFolderSettingsInfo");
            var processId = string.Format("GeneralService_getWorkingFolderSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            // The getter's request object is created inside the started action, so every run of
            // the action, including a rerun, builds a fresh empty request.
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getWorkingFolderSettingsInfoAsync(new getWorkingFolderSettingsInfo(), new Action<getWorkingFolderSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    // Calling stop here ends the registration for this id before any branch, so a
                    // retry must start it again rather than reuse the old one.
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // A success is any completion with no Error; the result code comes from
                    // e.Result.status, unlike the setters, which read e.Result.result.
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the working-folder getter's completion to the Action stored in UserState, which
        /// is where the retry and callback logic lives.
        /// </summary>
        private void ServiceProxy_getWorkingFolderSettingsInfoCompleted(object sender, getWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getWorkingFolderSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends the given working-folder settings and reports only a ServiceResult, with no
        /// payload in either the success or the error case.
        /// </summary>
        public void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetWorkingFolderSettingsInfo");
            var processId = string.Format("GeneralService_setWorkingFolderSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                // The request is built inside the started action around the captured props, so
                // each run of the action, the retry included, sends a new request object holding
                // the same props.
                var args = new setWorkingFolderSettingsInfo();
                args.props = props;
                ServiceProxy.setWorkingFolderSettingsInfoAsync(args, new Action<setWorkingFolderSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        // The setter's callback has a single parameter, so a final failure is
                        // reported as ServiceResult.Error alone.
                        callback(ServiceResult.Error);
                        return;
                    }
                    // The success result comes from e.Result.result and is handed on unchanged,
                    // whatever code the server returned.
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the working-folder setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setWorkingFolderSettingsInfoCompleted(object sender, setWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setWorkingFolderSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the authentication settings as a PropDict. The flow matches the other getters:
        /// stop, then a retry or an Error with null on failure, or the status and props on success.
        /// </summary>
        public void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetAuthenticationInfo");
            // The operation name inside the id differs per method, so concurrent calls to
            // different operations register under different keys even when cmdId holds the same
            // value.
            var processId = string.Format("GeneralService_getAuthenticationInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getAuthenticationInfoAsync(new getAuthenticationInfo(), new Action<getAuthenticationInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // Both parts of the reply are handed on together; the props are passed even
                    // when the status is not a success value.
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the authentication getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getAuthenticationInfoCompleted(object sender, getAuthenticationInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getAuthenticationInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends new authentication settings as a PropDict and reports the server's result code, or
        /// ServiceResult.Error after a failure that is not retried.
        /// </summary>
        public void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAuthenticationInfo");
            var processId = string.Format("GeneralService_setAuthenticationInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setAuthenticationInfo();
                // props is assigned without a null check, so a null from the caller is sent as-is
                // in the request.
                args.props = props;
                ServiceProxy.setAuthenticationInfoAsync(args, new Action<setAuthenticationInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the authentication setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setAuthenticationInfoCompleted(object sender, setAuthenticationInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setAuthenticationInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the maintenance settings. Unlike most methods here, its call-start message is
        /// logged at Info level rather than Debug, as is the case for the inspection methods.
        /// </summary>
        public void GetMaintenanceInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Info("calling GetMaintenanceInfo");
            var processId = string.Format("GeneralService_getMaintenanceInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getMaintenanceInfoAsync(new getMaintenanceInfo(), new Action<getMaintenanceInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    // The retry decision comes only from stop's out values; the type of the error
                    // is not looked at, so any failure is handled the same way.
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the maintenance getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getMaintenanceInfoCompleted(object sender, getMaintenanceInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getMaintenanceInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the maintenance settings. Its flow matches the other setters, with only the
        /// request type and the Info-level start log differing.
        /// </summary>
        public void SetMaintenanceInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Info("calling SetMaintenanceInfo");
            var processId = string.Format("GeneralService_setMaintenanceInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setMaintenanceInfo();
                args.props = props;
                ServiceProxy.setMaintenanceInfoAsync(args, new Action<setMaintenanceInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the maintenance setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setMaintenanceInfoCompleted(object sender, setMaintenanceInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setMaintenanceInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the inspection settings as a PropDict from e.Result.props, using the same stop,
        /// retry and callback sequence as the other getters.
        /// </summary>
        public void GetInspectionSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Info("calling GetInspectionSettingsInfo");
            var processId = string.Format("GeneralService_getInspectionSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getInspectionSettingsInfoAsync(new getInspectionSettingsInfo(), new Action<getInspectionSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the inspection getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getInspectionSettingsInfoCompleted(object sender, getInspectionSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getInspectionSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the inspection settings and reports the server's result code through the
        /// single-argument callback.
        /// </summary>
        public void SetInspectionSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Info("calling SetInspectionSettingsInfo");
            var processId = string.Format("GeneralService_setInspectionSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setInspectionSettingsInfo();
                args.props = props;
                ServiceProxy.setInspectionSettingsInfoAsync(args, new Action<setInspectionSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the inspection setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setInspectionSettingsInfoCompleted(object sender, setInspectionSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setInspectionSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Looks up printer addresses for a set of ids. The ids are first turned into a PropArray
        /// request; the reply's pArray goes to the callback, or null with ServiceResult.Error after
        /// a final failure.
        /// </summary>
        public void GetPrinterAddressInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPrinterAddressInfo");
            // The conversion runs once, before start, outside the started action, so a rerun sends
            // this same iotArray instance. A null collection makes the foreach throw before
            // anything is registered.
            var iotArray = new PropArray();
            // Each id becomes its own single-entry PropDict under the key IotId, in collection
            // order: for ids 3 and 7 the array holds two dicts, {IotId: 3} then {IotId: 7}. An
            // empty collection yields an empty array, which is still sent.
            foreach (var iotId in iotIdCollection)
            {
                var iotIdDict = new PropDict();
                iotIdDict.Add<int>("IotId", iotId);
                iotArray.Add<PropDict>(iotIdDict);
            }
            var processId = string.Format("GeneralService_getPrinterAddressInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new getPrinterAddressInfo();
                // Only the iotIdArray field is set on the request; the ids have no other path to
                // the server.
                args.iotIdArray = iotArray;
                ServiceProxy.getPrinterAddressInfoAsync(args, new Action<getPrinterAddressInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    // The reply array is read from e.Result.pArray, not from ary as in the
                    // gateway-status call.
                    callback(e.Result.status, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the printer-address getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getPrinterAddressInfoCompleted(object sender, getPrinterAddressInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPrinterAddressInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends printer-address entries as a caller-built PropArray; unlike the getter, no
        /// conversion is done here, so the caller decides the shape of each entry.
        /// </summary>
        public void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetPrinterAddressInfo");
            var processId = string.Format("GeneralService_setPrinterAddressInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setPrinterAddressInfo();
                args.pArray = pArray;
                ServiceProxy.setPrinterAddressInfoAsync(args, new Action<setPrinterAddressInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the printer-address setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setPrinterAddressInfoCompleted(object sender, setPrinterAddressInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setPrinterAddressInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the print-server settings as a PropDict, following the common pattern of a
        /// registered start, stop on completion, at most the retry branch, then the callback.
        /// </summary>
        public void GetPrintServerSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetPrintServerSettingsInfo");
            var processId = string.Format("GeneralService_getPrintServerSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getPrintServerSettingsInfoAsync(new getPrintServerSettingsInfo(), new Action<getPrintServerSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the print-server settings getter's completion to the Action stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_getPrintServerSettingsInfoCompleted(object sender, getPrintServerSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPrintServerSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the print-server settings from a PropDict and reports only the result code.
        /// </summary>
        public void SetPrintServerSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetPrintServerSettingsInfo");
            var processId = string.Format("GeneralService_setPrintServerSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setPrintServerSettingsInfo();
                args.props = props;
                ServiceProxy.setPrintServerSettingsInfoAsync(args, new Action<setPrintServerSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the print-server settings setter's completion to the Action stored in
        /// UserState.
        /// </summary>
        private void ServiceProxy_setPrintServerSettingsInfoCompleted(object sender, setPrintServerSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setPrintServerSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the print-server network settings as a PropArray from e.Result.pArray rather than
        /// as a PropDict.
        /// </summary>
        public void GetPrintServerNetworkSettingsInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPrintServerNetworkSettingsInfo");
            var processId = string.Format("GeneralService_getPrintServerNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getPrintServerNetworkSettingsInfoAsync(new getPrintServerNetworkSettingsInfo(), new Action<getPrintServerNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the network-settings getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getPrintServerNetworkSettingsInfoCompleted(object sender, getPrintServerNetworkSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getPrintServerNetworkSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the print-server network settings as a PropArray, mirroring the getter's array
        /// shape.
        /// </summary>
        public void SetPrintServerNetworkSettingsInfo(PropArray pArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetPrintServerNetworkSettingsInfo");
            var processId = string.Format("GeneralService_setPrintServerNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                var args = new setPrintServerNetworkSettingsInfo();
                args.pArray = pArray;
                ServiceProxy.setPrintServerNetworkSettingsInfoAsync(args, new Action<setPrintServerNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.result);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the network-settings setter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_setPrintServerNetworkSettingsInfoCompleted(object sender, setPrintServerNetworkSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<setPrintServerNetworkSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the server-communication settings, the one call here whose reply carries both a
        /// PropDict and a PropArray, so its callback takes three values.
        /// </summary>
        public void GetServerCommunicationSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetServerCommunicationSettingsInfo");
            var processId = string.Format("GeneralService_getServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(processId, () =>
            {
                ServiceProxy.getServerCommunicationSettingsInfoAsync(new getServerCommunicationSettingsInfo(), new Action<getServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retryAction;
                    RetryableServiceProxy.stop(processId, out isRetry, out retryAction);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", processId);
                            RetryableServiceProxy.start(processId, retryAction, false);
                            return;
                        }
                        // Both payloads are null on a final error; on success both come from the
                        // same e.Result, so the two always arrive together from a single reply.
                        callback(ServiceResult.Error, null, null);
                        return;
                    }
                    callback(e.Result.status, e.Result.props, e.Result.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Forwards the server-communication getter's completion to the Action stored in UserState.
        /// </summary>
        private void ServiceProxy_getServerCommunicationSettingsInfoCompleted(object sender, getServerCommunicationSettingsInfoCompletedEventArgs e)
        {
            var callback = e.UserState as Action<getServerCommunicationSettingsInfoCompletedEventArgs>;
            callback(e);
        }
    }
}
