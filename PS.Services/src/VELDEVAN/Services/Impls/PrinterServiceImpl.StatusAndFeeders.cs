using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Builds a fresh PropDict of default monitor values and reports it with OK synchronously,
        /// before returning, on the caller's thread. Readings such as pump, press, position and
        /// times are strings formatted "0.00", while counters and heater values are uint or int
        /// zeros. Indicator colors start as Green, LightGray or Red. Because the dictionary is
        /// created per call, each caller gets its own instance and can change it freely.
        /// </summary>
        public void InitialMonitor(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            var data = new PropDict();
            // The value types differ per key (uint here, string for readings, int for tank and
            // heater values), so readers must ask for the same type that was added.
            data.Add<uint>("Privileges", 3);
            data.Add<string>("PumpValue", "0.00");
            data.Add<string>("Press", "0.00");
            data.Add<uint>("PurgeValue", 0);
            data.Add<uint>("SideValue", 0);
            data.Add<string>("Position", "0.00");
            data.Add<string>("Upper", "0.00");
            data.Add<string>("Lower", "0.00");
            data.Add<string>("PurgeTime", "0.00");
            data.Add<string>("FillTime", "0.00");
            data.Add<string>("InkPack", "0.00");
            data.Add<int>("DistributeTankValue", 0);
            data.Add<int>("HeadHeater1Value", 0);
            data.Add<int>("HeadHeater2Value", 0);
            data.Add<int>("HeadHeater3Value", 0);
            data.Add<int>("HeadHeater4Value", 0);
            data.Add<int>("HeadHeater5Value", 0);
            // These entries hold System.Windows.Media.Color structs rather than brushes. The key
            // strings, including those ending in "Bckgrg", must be matched exactly by whatever
            // reads them.
            data.Add<System.Windows.Media.Color>("LinkageStopBckgrd", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("LinkageClosureBckgrd", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("AirlinkageStopBckgrd", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("PresslinkageClosureStopBckgrd", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("PrintBckgrd", System.Windows.Media.Colors.LightGray);
            data.Add<System.Windows.Media.Color>("WipeBckgrd", System.Windows.Media.Colors.LightGray);
            data.Add<System.Windows.Media.Color>("PurgeBckgrd", System.Windows.Media.Colors.LightGray);
            data.Add<System.Windows.Media.Color>("LinkageRiseBckgrd", System.Windows.Media.Colors.Red);
            data.Add<System.Windows.Media.Color>("LinkageBckgrg", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("BufferlinkageStopBckgrg", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("LinkageUpdescentBckgrg", System.Windows.Media.Colors.Green);
            data.Add<System.Windows.Media.Color>("LinkageDowndescentBckgrg", System.Windows.Media.Colors.Green);
            // These six side indicators are stored as Brush objects, and a new SolidColorBrush is
            // created for each one on every call, so no brush instance is shared between two
            // InitialMonitor results.
            data.Add<System.Windows.Media.Brush>("RightUpBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White));
            data.Add<System.Windows.Media.Brush>("RightInBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White));
            data.Add<System.Windows.Media.Brush>("RightDownBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow));
            data.Add<System.Windows.Media.Brush>("LeftUpBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White));
            data.Add<System.Windows.Media.Brush>("LeftInBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green));
            data.Add<System.Windows.Media.Brush>("LeftDownBckgrd", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow));
            // SelectedHeadValue is a string "0" rather than a number, unlike the integer heater
            // values above.
            data.Add<string>("SelectedHeadValue", "0");
            // The callback runs inside this method, so any work the caller does in it completes
            // before InitialMonitor returns.
            callback(ServiceResult.OK, data);
        }

        /// <summary>
        /// Reports OK with a null PropDict and no data; callers must handle a null dictionary even
        /// though the result is OK.
        /// </summary>
        public void InitialPumpTimeValve(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialAirPurgeSetTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialPressSetTimeChange(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialBaseSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialSpecificSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialDryerSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void InitialTargetTempChange(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// List-style counterpart of the stubs above: reports OK with a null PropArray, so callers
        /// must not enumerate the result without a null check.
        /// </summary>
        public void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        public void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Like the other Initial* methods, it completes synchronously with OK and null data.
        /// </summary>
        public void InitialPaperFeeding(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Queries the remote printer status for iotId and flattens the result into ten callback
        /// arguments: two PrinterStatus values, a SystemStatus, six flags and a uint mode. The
        /// callback is invoked exactly once per call, either after the first attempt or after the
        /// single retry.
        /// </summary>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool, bool, bool, uint> callback)
        {
            Logger.Debug("calling getPrinterStatusAsync");
            // The key combines the operation name with the RetryableServiceProxy.cmdId value read
            // at this moment, and the completion lambda captures it, so stop is called with the
            // very key that start registered.
            var key = $"PrinterService_getPrinterStatus_{RetryableServiceProxy.cmdId}";
            // The first attempt is started with true; a retry below uses false. The lambda given
            // here is what stop later hands back as action.
            RetryableServiceProxy.start(key, () =>
            {
                // The completion action is passed as the call's second argument;
                // ServiceProxy_getPrinterStatusCompleted recovers it from UserState and runs it.
                ServiceProxy.getPrinterStatusAsync(new getPrinterStatus() { iotId = iotId }, new Action<getPrinterStatusCompletedEventArgs>(e =>
                {
                    // stop runs before the error check, so the key is released on both the success
                    // and the failure paths, and it reports whether a retry is allowed along with
                    // the stored action to rerun.
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // On a retry the method returns without calling back; the callback will
                        // come from the completion of the restarted request instead.
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        // Final failure: both printer statuses and the system status become
                        // Unknown, all six flags false and the mode 0.
                        callback(PrinterStatus.Unknown, PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false, false, false, 0);
                        return;
                    }
                    // e.Result is read only when Error is null, and every field is passed through
                    // unchanged in the callback's argument order.
                    callback(e.Result.printerStatus, e.Result.printerStatusHOUX, e.Result.systemStatus, e.Result.jobProcessStop, e.Result.fontDownload, e.Result.backupRestore, e.Result.charPrint, e.Result.estimation, e.Result.emergency, e.Result.printerStatusMode);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches the completion to the action carried in UserState. If UserState is not an
        /// Action of this event-args type, the as-cast yields null and the invocation throws a
        /// NullReferenceException.
        /// </summary>
        private void ServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterStatusCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends the caller's props to the duplex status call. On success it returns the server's
        /// dict with a fixed OK, because no status field from the result is consulted.
        /// </summary>
        public void GetPrinterStatusDuplex(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getPrinterStatusDuplexAsync");
            var key = $"PrinterService_getPrinterStatusDuplex_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getPrinterStatusDuplexAsync(new getPrinterStatusDuplex() { props = props }, new Action<getPrinterStatusDuplexCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        // Unlike the other methods here, the failure path hands back a non-null
                        // PropDict. It holds eleven keys: uint statuses and mode at 0 and all
                        // flags false, so callers can read the same keys whether or not the call
                        // failed.
                        var data = new PropDict();
                        data.Add<uint>("PrinterStatus", 0);
                        data.Add<uint>("PrinterStatus_HOUX", 0);
                        data.Add<uint>("PrinterStatus_KEYK", 0);
                        data.Add<uint>("SystemStatus", 0);
                        data.Add<bool>("JobProcessStop", false);
                        data.Add<bool>("FontDownload", false);
                        data.Add<bool>("BackupRestore", false);
                        data.Add<bool>("CharPrint", false);
                        data.Add<bool>("Estimation", false);
                        data.Add<bool>("Emergency", false);
                        data.Add<uint>("PrinterStatusMode", 0);
                        // The zeroed dictionary comes with ServiceResult.Error, so the result
                        // code, not the values, tells a real zero status from a failed call.
                        callback(data, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.dict, ServiceResult.OK);
                }));
            }, true);
        }

        /// <summary>
        /// Same UserState dispatch as the other handlers, specialised for the duplex completion
        /// arguments.
        /// </summary>
        private void ServiceProxy_getPrinterStatusDuplexCompleted(object sender, getPrinterStatusDuplexCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterStatusDuplexCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches fuser data for iotId. A transport error that is not retried yields a null dict
        /// with Error.
        /// </summary>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getFuserStatusAsync");
            var key = $"PrinterService_getFuserStatus_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFuserStatusAsync(new getFuserStatus() { iotId = iotId }, new Action<getFuserStatusCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    // The status comes from the server, so a completed call can still report a
                    // non-OK result; callers should check the status before using dict.
                    callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getFuserStatusCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Returns the feeder list as a PropArray from e.Result.ary. After a final transport error
        /// the array is null and the result is Error.
        /// </summary>
        public void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getFeederInfoListAsync");
            var key = $"PrinterService_getFeederInfoList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFeederInfoListAsync(new getFeederInfoList() { iotId = iotId }, new Action<getFeederInfoListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.ary, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getFeederInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same flow as GetFeederInfoList but calls getAllFeederInfoListAsync; its key string
        /// differs, so the two operations keep separate retry entries.
        /// </summary>
        public void GetAllFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getAllFeederInfoListAsync");
            var key = $"PrinterService_getAllFeederInfoList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAllFeederInfoListAsync(new getAllFeederInfoList() { iotId = iotId }, new Action<getAllFeederInfoListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.ary, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getAllFeederInfoListCompleted(object sender, getAllFeederInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getAllFeederInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the alignment adjustment dictionary for iotId; a completed call passes the
        /// server's dict and status through unchanged.
        /// </summary>
        public void GetAlignmentAdjustment(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getAlignmentAdjustmentAsync");
            var key = $"PrinterService_getAlignmentAdjustment_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAlignmentAdjustmentAsync(new getAlignmentAdjustment() { iotId = iotId }, new Action<getAlignmentAdjustmentCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getAlignmentAdjustmentCompleted(object sender, getAlignmentAdjustmentCompletedEventArgs e)
        {
            (e.UserState as Action<getAlignmentAdjustmentCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends iotId and the caller's dict together in one request. The callback carries only a
        /// ServiceResult: the server's status on completion, or Error after a final transport
        /// failure.
        /// </summary>
        public void SetAlignmentAdjustment(uint iotId, PropDict dict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setAlignmentAdjustmentAsync");
            var key = $"PrinterService_setAlignmentAdjustment_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setAlignmentAdjustmentAsync(new setAlignmentAdjustment() { iotId = iotId, dict = dict }, new Action<setAlignmentAdjustmentCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reruns the stored lambda, which captured the same iotId
                            // and dict, so the identical settings are sent again.
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_setAlignmentAdjustmentCompleted(object sender, setAlignmentAdjustmentCompletedEventArgs e)
        {
            (e.UserState as Action<setAlignmentAdjustmentCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes a props dictionary instead of an iotId. Its key uses the "GeneralService_" prefix,
        /// which does no harm because the key only has to match between this call's start and stop.
        /// </summary>
        public void GetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetOutputTrayInfo ");
            var key = $"GeneralService_GetOutputTrayInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getOutputTrayInfoAsync(new getOutputTrayInfo() { props = props }, new Action<getOutputTrayInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    // Success returns e.Result.props with the server's status; a final failure
                    // returns null props with Error.
                    callback(e.Result.props, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getOutputTrayInfoCompleted(object sender, getOutputTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getOutputTrayInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// A setter that still returns a PropDict: on success the server's props and status come
        /// back, so callers can read back what the server reports after the change.
        /// </summary>
        public void SetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetOutputTrayInfo ");
            var key = $"GeneralService_setOutputTrayInfo_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setOutputTrayInfoAsync(new setOutputTrayInfo() { props = props }, new Action<setOutputTrayInfoCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // As everywhere in this file, only the restarted attempt, passed
                            // false, may produce the callback from here on; this completion
                            // returns without one.
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.props, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_setOutputTrayInfoCompleted(object sender, setOutputTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setOutputTrayInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Returns the stacker list for iotId as a PropArray, or null with Error when the call
        /// fails and is not retried.
        /// </summary>
        public void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getStackerInfoListAsync");
            var key = $"PrinterService_getStackerInfoList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getStackerInfoListAsync(new getStackerInfoList() { iotId = iotId }, new Action<getStackerInfoListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.ary, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getStackerInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same flow as GetStackerInfoList but calls getAllStackerInfoListAsync under its own key.
        /// </summary>
        public void GetAllStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getAllStackerInfoListAsync");
            var key = $"PrinterService_getAllStackerInfoList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAllStackerInfoListAsync(new getAllStackerInfoList() { iotId = iotId }, new Action<getAllStackerInfoListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    callback(e.Result.ary, e.Result.status);
                }));
            }, true);
        }

        private void ServiceProxy_getAllStackerInfoListCompleted(object sender, getAllStackerInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getAllStackerInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Returns the pre/post device data as a PropDict rather than an array, despite the list in
        /// its name. It fails the same way as the other getters, with null and Error.
        /// </summary>
        public void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getPrePostDeviceList");
            var key = $"PrinterService_getPrePostDeviceList_{RetryableServiceProxy.cmdId}";
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getPrePostDeviceListAsync(new getPrePostDeviceList() { iotId = iotId }, new Action<getPrePostDeviceListCompletedEventArgs>(e =>
                {
                    RetryableServiceProxy.stop(key, out var needRetry, out var action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (needRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                            return;
                        }
                        callback(null, ServiceResult.Error);
                        return;
                    }
                    // As with the other server-status methods, a completed call may still carry a
                    // non-OK status alongside dict.
                    callback(e.Result.dict, e.Result.status);
                }));
            }, true);
        }

        /// <summary>
        /// Last of the UserState dispatch handlers; like the others, it relies on each request
        /// passing its completion action as the user state.
        /// </summary>
        private void ServiceProxy_getPrePostDeviceListCompleted(object sender, getPrePostDeviceListCompletedEventArgs e)
        {
            (e.UserState as Action<getPrePostDeviceListCompletedEventArgs>)(e);
        }
    }
}
