/*
 * Exposes printer operations as callback-style methods, most of which forward to an asynchronous
 * remote proxy and retry a failed call once. Each forwarding method builds a key from a command
 * id. It hands RetryableServiceProxy a lambda that starts the proxy's Async call, with a per-call
 * Action as user state. The matching Completed handler, subscribed in the constructor, casts that
 * user state back and runs it. That Action calls stop for the key, then either restarts the lambda
 * or reports to the caller, turning a transport error into a method-specific failure value. A few
 * methods answer locally with fixed default dictionaries.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Statics;
using System;
using System.ServiceModel;
using System.Windows.Media;
using TalviTec.PPSP.Foundation;
namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Every method that talks to the printer service follows one template: build a key, start a
    /// retryable lambda, and let a Completed handler run the per-call Action. The class keeps no
    /// per-request fields, so all request state lives in those closures and user-state Actions.
    /// </summary>
    public class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Backing field for Mock; it stays null until Mock is first read.
        /// </summary>
        private PrinterServiceMock _mock;
        /// <summary>
        /// Lazily created PrinterServiceMock, one per service instance; the getter never returns
        /// null.
        /// </summary>
        private PrinterServiceMock Mock
        {
            get
            {
                // Creation happens on the first read only; every later read returns the instance
                // stored then.
                if (_mock == null) _mock = new PrinterServiceMock();
                return _mock;
            }
        }

        /// <summary>
        /// Subscribes one handler to each proxy Completed event used by this class. These
        /// subscriptions must exist before any Async call is made, because the handlers are the
        /// only path by which a finished request reaches the Action that holds the caller's
        /// callback.
        /// </summary>
        public PrinterServiceImpl()
        {
            // Every handler only unpacks e.UserState and invokes it, so each event must be paired
            // with the handler for the same args type; the generic EventHandler arguments make the
            // compiler check that pairing.
            ServiceProxy.getDeviceInfoCompleted += new EventHandler<getDeviceInfoCompletedEventArgs>(ServiceProxy_getDeviceInfoCompleted);
            ServiceProxy.getPrinterStatusCompleted += new EventHandler<getPrinterStatusCompletedEventArgs>(ServiceProxy_getPrinterStatusCompleted);
            ServiceProxy.getFuserStatusCompleted += new EventHandler<getFuserStatusCompletedEventArgs>(ServiceProxy_getFuserStatusCompleted);
            ServiceProxy.getFeederInfoListCompleted += new EventHandler<getFeederInfoListCompletedEventArgs>(ServiceProxy_getFeederInfoListCompleted);
            ServiceProxy.getAllFeederInfoListCompleted += new EventHandler<getAllFeederInfoListCompletedEventArgs>(ServiceProxy_getAllFeederInfoListCompleted);
            ServiceProxy.getAlignmentAdjustmentCompleted += new EventHandler<getAlignmentAdjustmentCompletedEventArgs>(ServiceProxy_getAlignmentAdjustmentCompleted);
            ServiceProxy.setAlignmentAdjustmentCompleted += new EventHandler<setAlignmentAdjustmentCompletedEventArgs>(ServiceProxy_setAlignmentAdjustmentCompleted);
            ServiceProxy.getStackerInfoListCompleted += new EventHandler<getStackerInfoListCompletedEventArgs>(ServiceProxy_getStackerInfoListCompleted);
            ServiceProxy.getAllStackerInfoListCompleted += new EventHandler<getAllStackerInfoListCompletedEventArgs>(ServiceProxy_getAllStackerInfoListCompleted);
            ServiceProxy.getPrePostDeviceListCompleted += new EventHandler<getPrePostDeviceListCompletedEventArgs>(ServiceProxy_getPrePostDeviceListCompleted);
            ServiceProxy.getInkUsageInfoListCompleted += new EventHandler<getInkUsageInfoListCompletedEventArgs>(ServiceProxy_getInkUsageInfoListCompleted);
            ServiceProxy.getWasteBottleAndDrumInfoListCompleted += new EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs>(ServiceProxy_getWasteBottleAndDrumInfoListCompleted);
            ServiceProxy.getDustboxInfoListCompleted += new EventHandler<getDustboxInfoListCompletedEventArgs>(ServiceProxy_getDustboxInfoListCompleted);
            ServiceProxy.getDiskUsageInfoCompleted += new EventHandler<getDiskUsageInfoCompletedEventArgs>(ServiceProxy_getDiskUsageInfoCompleted);
            ServiceProxy.pausePrinterCompleted += new EventHandler<pausePrinterCompletedEventArgs>(ServiceProxy_pausePrinterCompleted);
            ServiceProxy.resumePrinterCompleted += new EventHandler<resumePrinterCompletedEventArgs>(ServiceProxy_resumePrinterCompleted);
            ServiceProxy.resetPrinterCompleted += new EventHandler<resetPrinterCompletedEventArgs>(ServiceProxy_resetPrinterCompleted);
            ServiceProxy.cancelPrinterCompleted += new EventHandler<cancelPrinterCompletedEventArgs>(ServiceProxy_cancelPrinterCompleted);
            ServiceProxy.ejectPrinterCompleted += new EventHandler<ejectPrinterCompletedEventArgs>(ServiceProxy_ejectPrinterCompleted);
            ServiceProxy.wakeupPrinterCompleted += new EventHandler<wakeupPrinterCompletedEventArgs>(ServiceProxy_wakeupPrinterCompleted);
            ServiceProxy.outputSamplePageCompleted += new EventHandler<outputSamplePageCompletedEventArgs>(ServiceProxy_outputSamplePageCompleted);
            ServiceProxy.getAuthentificationModeCompleted += new EventHandler<getAuthentificationModeCompletedEventArgs>(ServiceProxy_getAuthentificationModeCompleted);
            ServiceProxy.getSecureDeleteStatusCompleted += new EventHandler<getSecureDeleteStatusCompletedEventArgs>(ServiceProxy_getSecureDeleteStatusCompleted);

            // Stock resource, tray and calibration completions; the tray set and release handlers
            // serve SetTrayInfoList and ReleaseTrayInfo, which sit near the end of the class.
            ServiceProxy.GetStkResourceListCompleted += new EventHandler<GetStkResourceListCompletedEventArgs>(ServiceProxy_GetStkResourceListCompleted);
            ServiceProxy.GetTrayInfoListCompleted += new EventHandler<GetTrayInfoListCompletedEventArgs>(ServiceProxy_GetTrayInfoListCompleted);
            ServiceProxy.SetTrayInfoListCompleted += new EventHandler<SetTrayInfoListCompletedEventArgs>(ServiceProxy_SetTrayInfoListCompleted);
            ServiceProxy.ReleaseTrayInfoCompleted += new EventHandler<ReleaseTrayInfoCompletedEventArgs>(ServiceProxy_ReleaseTrayInfoCompleted);
            ServiceProxy.GetCalibrationListCompleted += new EventHandler<GetCalibrationListCompletedEventArgs>(ServiceProxy_GetCalibrationListCompleted);
            ServiceProxy.SetStkResourceListCompleted += new EventHandler<SetStkResourceListCompletedEventArgs>(ServiceProxy_SetStkResourceListCompleted);
            
            // GetPaperSizeInfoList and GetPaperSizeInfoListEx both issue
            // GetPaperSizeInfoListAsync, so this one subscription serves both; the Action each
            // request stores in UserState decides which callback shape is used.
            ServiceProxy.GetPaperSizeInfoListCompleted += new EventHandler<GetPaperSizeInfoListCompletedEventArgs>(ServiceProxy_GetPaperSizeInfoListCompleted);
            ServiceProxy.SetPaperSizeListCompleted += new EventHandler<SetPaperSizeListCompletedEventArgs>(ServiceProxy_SetPaperSizeListCompleted);
            ServiceProxy.SetMultiPaperSizeListCompleted += new EventHandler<SetMultiPaperSizeListCompletedEventArgs>(ServiceProxy_SetMultiPaperSizeListCompleted);
            ServiceProxy.EditPaperSizeListCompleted += new EventHandler<EditPaperSizeListCompletedEventArgs>(ServiceProxy_EditPaperSizeListCompleted);
            ServiceProxy.PaperSizeListDeleteCompleted += new EventHandler<PaperSizeListDeleteCompletedEventArgs>(ServiceProxy_PaperSizeListDeleteCompleted);
            ServiceProxy.PaperSizeListMultiDeleteCompleted += new EventHandler<PaperSizeListMultiDeleteCompletedEventArgs>(ServiceProxy_PaperSizeListMultiDeleteCompleted);
            ServiceProxy.PaperSizeListCopyCompleted += new EventHandler<PaperSizeListCopyCompletedEventArgs>(ServiceProxy_PaperSizeListCopyCompleted);
            ServiceProxy.PaperSizeListMultiCopyCompleted += new EventHandler<PaperSizeListMultiCopyCompletedEventArgs>(ServiceProxy_PaperSizeListMultiCopyCompleted);
            ServiceProxy.PaperSizeListExportCompleted += new EventHandler<PaperSizeListExportCompletedEventArgs>(ServiceProxy_PaperSizeListExportCompleted);
            ServiceProxy.PaperSizeListImportCompleted += new EventHandler<PaperSizeListImportCompletedEventArgs>(ServiceProxy_PaperSizeListImportCompleted);
            // PaperSizeMoveFile completions are wired like the rest, even though that request
            // takes no printer id.
            ServiceProxy.PaperSizeMoveFileCompleted +=new EventHandler<PaperSizeMoveFileCompletedEventArgs>(ServiceProxy_PaperSizeMoveFileCompleted);

            // Stock calibration lookup, used by GetStockCalibInfo.
            ServiceProxy.getStockCalibInfoCompleted += new EventHandler<getStockCalibInfoCompletedEventArgs>(ServiceProxy_getStockCalibInfoCompleted);

            // Printer resource profile operations and GetPrinterInfo; these report ResourceResult
            // rather than ServiceResult.
            ServiceProxy.GetDefaultPrinterResourceListCompleted += new EventHandler<GetDefaultPrinterResourceListCompletedEventArgs>(ServiceProxy_GetDefaultPrinterResourceListCompleted);
            ServiceProxy.GetPrinterResourceListCompleted += new EventHandler<GetPrinterResourceListCompletedEventArgs>(ServiceProxy_GetPrinterResourceListCompleted);
            ServiceProxy.DeletePrintResourceProfileCompleted += new EventHandler<DeletePrintResourceProfileCompletedEventArgs>(ServiceProxy_DeletePrintResourceProfileCompleted);
            ServiceProxy.UpdatePrintResourceProfileCompleted += new EventHandler<UpdatePrintResourceProfileCompletedEventArgs>(ServiceProxy_UpdatePrintResourceProfileCompleted);
            ServiceProxy.CopyPrintResourceProfileCompleted += new EventHandler<CopyPrintResourceProfileCompletedEventArgs>(ServiceProxy_CopyPrintResourceProfileCompleted);
            ServiceProxy.ExportPrintResourceProfileCompleted += new EventHandler<ExportPrintResourceProfileCompletedEventArgs>(ServiceProxy_ExportPrintResourceProfileCompleted);
            ServiceProxy.importPrintResourceProfileCompleted += new EventHandler<importPrintResourceProfileCompletedEventArgs>(ServiceProxy_importPrintResourceProfileCompleted);
            ServiceProxy.GetPrinterInfoCompleted += new EventHandler<GetPrinterInfoCompletedEventArgs>(ServiceProxy_GetPrinterInfoCompleted);
            
            // StkCf resource list operations; their methods fall back to a bResult/nDetail
            // dictionary on a final failure.
            ServiceProxy.GetStkCfResourceListCompleted +=new EventHandler<GetStkCfResourceListCompletedEventArgs>(ServiceProxy_GetStkCfResourceListCompleted);
            ServiceProxy.SetStkCfResourceListCompleted += new EventHandler<SetStkCfResourceListCompletedEventArgs>(ServiceProxy_SetStkCfResourceListCompleted);
            ServiceProxy.EditStkCfResourceListCompleted += new EventHandler<EditStkCfResourceListCompletedEventArgs>(ServiceProxy_EditStkCfResourceListCompleted);
            ServiceProxy.StkCfResourceListDeleteCompleted += new EventHandler<StkCfResourceListDeleteCompletedEventArgs>(ServiceProxy_StkCfResourceListDeleteCompleted);
            ServiceProxy.StkCfResourceListCopyCompleted +=new EventHandler<StkCfResourceListCopyCompletedEventArgs>(ServiceProxy_StkCfResourceListCopyCompleted);
            ServiceProxy.StkCfResourceListExportCompleted +=new EventHandler<StkCfResourceListExportCompletedEventArgs>(ServiceProxy_StkCfResourceListExportCompleted);
            ServiceProxy.StkCfResourceListImportCompleted += new EventHandler<StkCfResourceListImportCompletedEventArgs>(ServiceProxy_StkCfResourceListImportCompleted);

            // Timeline history requests, the only operation here that takes date arguments.
            ServiceProxy.getTimelineHistoryCompleted += new EventHandler<getTimelineHistoryCompletedEventArgs>(ServiceProxy_getTimelineHistoryCompleted);

            // Output tray get and set, which exchange PropDict values through e.props.
            ServiceProxy.getOutputTrayInfoCompleted += new EventHandler<getOutputTrayInfoCompletedEventArgs>(ServiceProxy_getOutputTrayInfoCompleted);
            ServiceProxy.setOutputTrayInfoCompleted += new EventHandler<setOutputTrayInfoCompletedEventArgs>(ServiceProxy_setOutputTrayInfoCompleted);

            // Cluster and tray assignment, plus cluster list export and import.
            ServiceProxy.GetClusterListCompleted += new EventHandler<GetClusterListCompletedEventArgs>(ServiceProxy_GetClusterListCompleted);
            ServiceProxy.GetAssignedTrayListCompleted += new EventHandler<GetAssignedTrayListCompletedEventArgs>(ServiceProxy_GetAssignedTrayListCompleted);
            ServiceProxy.SetClusterAssignCompleted += new EventHandler<SetClusterAssignCompletedEventArgs>(ServiceProxy_SetClusterAssignCompleted);
            ServiceProxy.SetTrayAssignCompleted += new EventHandler<SetTrayAssignCompletedEventArgs>(ServiceProxy_SetTrayAssignCompleted);
            ServiceProxy.ClusterListExportCompleted += new EventHandler<ClusterListExportCompletedEventArgs>(ServiceProxy_ClusterListExportCompleted);
            ServiceProxy.ClusterListImportCompleted += new EventHandler<ClusterListImportCompletedEventArgs>(ServiceProxy_ClusterListImportCompleted);                       
        }

        #region printer

        /// <summary>
        /// Fetches device information without a printer id and calls back with (status, data),
        /// status first, the reverse of most getters in this class. On success both come from the
        /// completion args. After a final transport error the callback gets ServiceResult.Error and
        /// null.
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            // Logged before the key is built, so this line appears once per public call, not once
            // per attempt; a retry does not pass through here.
            Logger.Debug("calling getDeviceInfoAsync");
            // The key joins the operation name with RetryableServiceProxy.cmdId, read once here.
            // For example, with cmdId 12 it becomes PrinterService_getDeviceInfo_12. The lambdas
            // capture this string, so start, stop and a re-start all use the same key.
            string key = string.Format("PrinterService_getDeviceInfo_{0}", RetryableServiceProxy.cmdId);
            // The lambda is the unit of retry: each run issues a fresh Async call with a fresh
            // completion Action. The trailing true is passed only on this first start; the
            // re-start further down passes false.
            RetryableServiceProxy.start(key, () =>
            {
                // The Action passed last becomes the event's UserState;
                // ServiceProxy_getDeviceInfoCompleted casts it back and invokes it with these
                // args.
                ServiceProxy.getDeviceInfoAsync(new Action<getDeviceInfoCompletedEventArgs>(e =>
                {
                    // Both are filled by stop: retry tells whether to run the request again, and
                    // action is the lambda to run for it.
                    bool retry;
                    Action action;
                    // stop is called before e is inspected, so it runs for this key on success and
                    // on error alike; on error it also supplies the flag and the lambda used for a
                    // retry.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    // Result is read only when Error is null, since generated completion args
                    // rethrow the stored exception if Result is read after a failure.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When a retry is allowed, the caller is not called now; the completion of
                        // the re-issued request calls back instead. Each completion therefore
                        // either restarts the request or calls back, never both.
                        if (retry)
                        {
                            // The log names the key; whether yet another attempt follows depends
                            // only on what stop reports for the retried request.
                            Logger.Info("{0} retry(only once)", key);
                            // Re-running the same lambda repeats the identical request with the
                            // same key; no new cmdId is read.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error, null);
                    }
                    else
                    {
                        // A completed transport call can still carry a non-OK status from the
                        // service; that value is passed on unchanged.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }   

        /// <summary>
        /// Routes every getDeviceInfo completion to the Action built in GetDeviceInfo. The as cast
        /// yields null for any other UserState, and invoking null throws, so every
        /// getDeviceInfoAsync call must pass such an Action.
        /// </summary>
        void ServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceInfoCompletedEventArgs>)(e);
        }

        public void RunAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void EndAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void ResetAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void ResetBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Builds the initial auto-purge values locally, with no remote call, and returns them
        /// synchronously with OK; inData is not read. Sides A and B get identical defaults: empty
        /// status texts, pressure 0.00 and zero counters.
        /// </summary>
        public void InitialAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            PropDict returnPropDict = new PropDict();
            // Keys starting with A describe one side and keys starting with B the other; each side
            // has the same six entries in the same order.
            returnPropDict.Add("APurgeControlStatus", string.Empty);
            returnPropDict.Add("APressStatus", string.Empty);
            returnPropDict.Add("ASideStatus", string.Empty);
            // Pressure values are doubles from the 0.00 literal, while storage and wiping values
            // are ints; code that reads them back must expect those types.
            returnPropDict.Add("APressureValue", 0.00);
            returnPropDict.Add("AAutoStorageValue", 0);
            returnPropDict.Add("AWipingTimeValue", 0);
            returnPropDict.Add("BPurgeControlStatus", string.Empty);
            returnPropDict.Add("BPressStatus", string.Empty);
            returnPropDict.Add("BSideStatus", string.Empty);
            returnPropDict.Add("BPressureValue", 0.00);
            returnPropDict.Add("BAutoStorageValue", 0);
            returnPropDict.Add("BWipingTimeValue", 0);

            // Add<Brush> fixes the entry type as Brush rather than SolidColorBrush. On both sides
            // the up background starts light gray and the down background white.
            returnPropDict.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            returnPropDict.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            returnPropDict.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            returnPropDict.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));

            // AutoStorageStatus is one bool shared by both sides rather than one per side.
            returnPropDict.Add("AutoStorageStatus", true);
            //返回值
            returnPropDict.Add("AVacuumPressureStatus", string.Empty);
            // Vacuum status texts start empty on both sides.
            returnPropDict.Add("BVacuumPressureStatus", string.Empty);
            // Vacuum pressures start as doubles at 0.00, the same type as the other pressure
            // entries.
            returnPropDict.Add("AVacuumPressureValue", 0.00);
            returnPropDict.Add("BVacuumPressureValue", 0.00);

            // The callback runs on the calling thread before this method returns, unlike the
            // proxy-backed methods, whose callbacks run when the remote completion arrives.
            callback(ServiceResult.OK, returnPropDict);
        }

        public void RunHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void EndHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void ResetHeadAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        public void ResetHeadBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Same shape as InitialAutoPurge for the head screen. Value entries carry a HeadA or HeadB
        /// prefix, while the four brush keys and AutoStorageStatus keep exactly the names used
        /// there. Built locally and returned synchronously with OK; inData is not read.
        /// </summary>
        public void InitialHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            PropDict returnPropDict = new PropDict();
            // Each head has six entries in the same order as the other head, mirroring the A and B
            // blocks of InitialAutoPurge.
            returnPropDict.Add("HeadACtrlStatus", string.Empty);
            returnPropDict.Add("HeadAPressStatus", string.Empty);
            returnPropDict.Add("HeadASideStatus", string.Empty);
            // Pressures are doubles and storage and wiping values are ints, as in
            // InitialAutoPurge.
            returnPropDict.Add("HeadAPressureValue", 0.00);
            returnPropDict.Add("HeadAAutoStorageValue", 0);
            returnPropDict.Add("HeadAWipingTimeValue", 0);
            returnPropDict.Add("HeadBCtrlStatus", string.Empty);
            returnPropDict.Add("HeadBPressStatus", string.Empty);
            returnPropDict.Add("HeadBSideStatus", string.Empty);
            returnPropDict.Add("HeadBPressureValue", 0.00);
            returnPropDict.Add("HeadBAutoStorageValue", 0);
            returnPropDict.Add("HeadBWipingTimeValue", 0);

            // These brush keys have no Head prefix, so a consumer that reads both dictionaries
            // finds the colors under identical names.
            returnPropDict.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            returnPropDict.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));
            returnPropDict.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            returnPropDict.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));

            returnPropDict.Add("AutoStorageStatus", true);
            //返回值
            returnPropDict.Add("HeadAVacuumPressureStatus", string.Empty);
            // Vacuum status texts for both heads start empty.
            returnPropDict.Add("HeadBVacuumPressureStatus", string.Empty);
            // Vacuum pressures start as double 0.00.
            returnPropDict.Add("HeadAVacuumPressureValue", 0.00);
            returnPropDict.Add("HeadBVacuumPressureValue", 0.00);

            // Synchronous OK with a dictionary built on this call, so a caller's changes to it do
            // not affect later calls.
            callback(ServiceResult.OK, returnPropDict);
        }

        /// <summary>
        /// Returns fixed monitor defaults locally and synchronously with OK; inData is not read.
        /// The entries mix types, and readers must cast to the stored one: uints, numeric text,
        /// ints, Color values and Brush values all appear.
        /// </summary>
        public void InitialMonitor(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            PropDict returnPropDict = new PropDict();
            // The u suffix stores Privileges as a uint with value 3 rather than as an int.
            returnPropDict.Add("Privileges", 3u);
            // The pump, press, position, limit, time and ink pack readings are stored as text such
            // as 0.00, not as numbers.
            returnPropDict.Add("PumpValue", "0.00");
            returnPropDict.Add("Press", "0.00");
            // The (uint) casts make these two counters uint, the same type as Privileges.
            returnPropDict.Add("PurgeValue", (uint)0);
            returnPropDict.Add("SideValue", (uint)0);
            returnPropDict.Add("Position", "0.00");
            returnPropDict.Add("Upper", "0.00");
            returnPropDict.Add("Lower", "0.00");
            returnPropDict.Add("PurgeTime", "0.00");
            returnPropDict.Add("FillTime", "0.00");
            returnPropDict.Add("InkPack", "0.00");
            // Tank and heater values are ints; the explicit Add<int> on the last two heaters
            // stores the same type as the plain Add calls before them.
            returnPropDict.Add("DistributeTankValue", 0);
            returnPropDict.Add("HeadHeater1Value", 0);
            returnPropDict.Add("HeadHeater2Value", 0);
            returnPropDict.Add("HeadHeater3Value", 0);
            returnPropDict.Add<int>("HeadHeater4Value", 0);
            returnPropDict.Add<int>("HeadHeater5Value", 0);
            // These background entries hold Color values, not brushes. The linkage ones start
            // green, print, wipe and purge light gray, and linkage rise red.
            returnPropDict.Add("LinkageStopBckgrd", Colors.Green);
            returnPropDict.Add("LinkageClosureBckgrd", Colors.Green);
            returnPropDict.Add("AirlinkageStopBckgrd", Colors.Green);
            returnPropDict.Add("PresslinkageClosureStopBckgrd", Colors.Green);
            returnPropDict.Add("PrintBckgrd", Colors.LightGray);
            returnPropDict.Add("WipeBckgrd", Colors.LightGray);
            returnPropDict.Add("PurgeBckgrd", Colors.LightGray);
            returnPropDict.Add("LinkageRiseBckgrd", Colors.Red);
            returnPropDict.Add("LinkageBckgrg", Colors.Green);
            returnPropDict.Add("BufferlinkageStopBckgrg", Colors.Green);
            returnPropDict.Add("LinkageUpdescentBckgrg", Colors.Green);
            returnPropDict.Add("LinkageDowndescentBckgrg", Colors.Green);
            // The left and right position backgrounds are stored as Brush through Add<Brush>,
            // unlike the Color entries above. Only LeftIn starts green, both down positions
            // yellow, and the rest white.
            returnPropDict.Add<Brush>("RightUpBckgrd", new SolidColorBrush(Colors.White));
            returnPropDict.Add<Brush>("RightInBckgrd", new SolidColorBrush(Colors.White));
            returnPropDict.Add<Brush>("RightDownBckgrd", new SolidColorBrush(Colors.Yellow));
            returnPropDict.Add<Brush>("LeftUpBckgrd", new SolidColorBrush(Colors.White));
            returnPropDict.Add<Brush>("LeftInBckgrd", new SolidColorBrush(Colors.Green));
            returnPropDict.Add<Brush>("LeftDownBckgrd", new SolidColorBrush(Colors.Yellow));
            // SelectedHeadValue is the string 0, not a number.
            returnPropDict.Add("SelectedHeadValue", "0");

            // Synchronous OK; a new dictionary is built on each call.
            callback(ServiceResult.OK, returnPropDict);
        }

        /// <summary>
        /// Completes at once on the calling thread with OK and a null PropDict; callbacks must
        /// check the data for null before using it.
        /// </summary>
        public void InitialPumpTimeValve(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Same immediate answer: OK with a null PropDict and no remote call.
        /// </summary>
        public void InitialAirPurgeSetTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data; inData is not read.
        /// </summary>
        public void InitialPressSetTimeChange(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data, delivered before this method returns.
        /// </summary>
        public void InitialBaseSetting(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data; the callback runs before this method returns.
        /// </summary>
        public void InitialSpecificSetting(PropDict inData,Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data and no remote call.
        /// </summary>
        public void InitialDryerSetting(PropDict inData,Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data and no remote call.
        /// </summary>
        public void InitialTargetTempChange(PropDict inData,Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with a null PropArray rather than an empty one; callers that iterate the
        /// result must check for null first.
        /// </summary>
        public void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with a null PropArray, so the same null check applies.
        /// </summary>
        public void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, null);
        }

        /// <summary>
        /// Immediate OK with null data and no remote call.
        /// </summary>
        public void InitialPaperFeeding(PropDict inData,Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, null);
        }
        
        /// <summary>
        /// Queries the printer identified by iotId and passes eight values to the callback. These
        /// are the main PrinterStatus from Result, a second PrinterStatus from printerStatusHOUX,
        /// the SystemStatus, four flags (job process stop, font download, backup restore,
        /// emergency) and a uint mode.
        /// </summary>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool, uint> callback)
        {
            Logger.Debug("calling getPrinterStatusAsync");
            // Key follows the shared pattern, for example PrinterService_getPrinterStatus_12 when
            // cmdId is 12.
            string key = string.Format("PrinterService_getPrinterStatus_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotId is captured by the lambda, so a retry queries the same printer.
                ServiceProxy.getPrinterStatusAsync(iotId, new Action<getPrinterStatusCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    // stop runs for this key before branching, as in every proxy-backed method of
                    // the class.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    // After a final transport error the callback receives Unknown for both printer
                    // states and for the system state, false for all four flags and 0 for the
                    // mode; these values are built here, not read from e.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The re-start reuses the lambda, so the same iotId is sent again.
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(PrinterStatus.Unknown, PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false, 0);
                    }
                    else
                    {
                        // Only the first value is Result; the other seven are separate values the
                        // completion args expose by name.
                        callback(e.Result, e.printerStatusHOUX, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency, e.printerStatusMode);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action that GetPrinterStatus stored as UserState; a UserState of any other type
        /// would make the cast yield null.
        /// </summary>
        void ServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getPrinterStatusCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches fuser status for printer iotId and calls back with (data, status), data first. A
        /// final transport error yields null data and ServiceResult.Error.
        /// </summary>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getFuserStatusAsync");
            // Example key: PrinterService_getFuserStatus_5 when cmdId is 5.
            string key = string.Format("PrinterService_getFuserStatus_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The completion Action is created anew on every run of the lambda, so the first
                // and the retried request carry different Action objects with identical logic.
                ServiceProxy.getFuserStatusAsync(iotId, new Action<getFuserStatusCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        // The full exception text goes to the error log on every failed attempt,
                        // including a first attempt that is then retried.
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // Data first, then the service's status, matching this method's
                        // Action<PropDict, ServiceResult> signature.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action that GetFuserStatus stored as UserState.
        /// </summary>
        void ServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getFuserStatusCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the feeder list of printer iotId; the callback gets (array, status), or null and
        /// ServiceResult.Error after a final transport error.
        /// </summary>
        public void GetFeederInfoList(uint iotId,Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getFeederInfoListAsync");
            string key = string.Format("PrinterService_getFeederInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotId is the only request argument; a retry sends it again unchanged.
                ServiceProxy.getFeederInfoListAsync(iotId, new Action<getFeederInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // The array from Result is passed on as received, together with the
                        // service's status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetFeederInfoList.
        /// </summary>
        void ServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getFeederInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same flow as GetFeederInfoList but through getAllFeederInfoListAsync; the error values
        /// and the (array, status) order are identical.
        /// </summary>
        public void GetAllFeederInfoList(uint iotId, Action<PropArray,ServiceResult> callback)
        {
            Logger.Debug("calling getAllFeederInfoListAsync");
            // Its own operation name makes this key differ from GetFeederInfoList's even when
            // cmdId is the same.
            string key = string.Format("PrinterService_getAllFeederInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAllFeederInfoListAsync(iotId, new Action<getAllFeederInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // Data first, then status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetAllFeederInfoList.
        /// </summary>
        void ServiceProxy_getAllFeederInfoListCompleted(object sender, getAllFeederInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getAllFeederInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads the alignment adjustment of printer iotId as a PropDict; after a final error the
        /// callback gets null and ServiceResult.Error.
        /// </summary>
        public void GetAlignmentAdjustment(uint iotId,Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getAlignmentAdjustmentAsync");
            string key = string.Format("PrinterService_getAlignmentAdjustment_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry re-issues the read with the same iotId.
                ServiceProxy.getAlignmentAdjustmentAsync(iotId, new Action<getAlignmentAdjustmentCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // The dictionary is passed on as received, together with the service's
                        // status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetAlignmentAdjustment.
        /// </summary>
        void ServiceProxy_getAlignmentAdjustmentCompleted(object sender, getAlignmentAdjustmentCompletedEventArgs e)
        {
            (e.UserState as Action<getAlignmentAdjustmentCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes dict as the alignment adjustment of printer iotId and reports only a
        /// ServiceResult; ServiceResult.Error stands for a final transport error.
        /// </summary>
        public void SetAlignmentAdjustment(uint iotId,PropDict dict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setAlignmentAdjustmentAsync");
            string key = string.Format("PrinterService_setAlignmentAdjustment_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // dict is captured by the lambda, so a retry sends the same dictionary object
                // again, holding whatever contents it has at that moment.
                ServiceProxy.setAlignmentAdjustmentAsync(iotId, dict, new Action<setAlignmentAdjustmentCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        // For this operation Result is the status itself; there is no data to
                        // return.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetAlignmentAdjustment.
        /// </summary>
        void ServiceProxy_setAlignmentAdjustmentCompleted(object sender, setAlignmentAdjustmentCompletedEventArgs e)
        {
            (e.UserState as Action<setAlignmentAdjustmentCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads output tray information described by props, with no separate printer id. The data
        /// comes from e.props rather than e.Result; a final transport error yields null and
        /// ServiceResult.Error.
        /// </summary>
        public void GetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetOutputTrayInfo ");
            // This key uses the GeneralService_ prefix; start and stop both read this one
            // variable, so they always agree on it.
            string key = string.Format("GeneralService_GetOutputTrayInfo _{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is the whole request; the reply dictionary comes back under a property of
                // the same name on the args.
                ServiceProxy.getOutputTrayInfoAsync(props, new Action<getOutputTrayInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // e.props and e.status are read only after Error was found null.
                        callback(e.props, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetOutputTrayInfo.
        /// </summary>
        void ServiceProxy_getOutputTrayInfoCompleted(object sender, getOutputTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getOutputTrayInfoCompletedEventArgs>)(e);
        }

             /// <summary>
             /// Sends props as output tray settings and calls back with the dictionary the service
             /// returns in e.props, plus its status; a final error yields null and
             /// ServiceResult.Error.
             /// </summary>
             public void SetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetOutputTrayInfo ");
            // Key built like GetOutputTrayInfo's, with setOutputTrayInfo as the operation name.
            string key = string.Format("GeneralService_setOutputTrayInfo _{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry re-sends the same props object.
                ServiceProxy.setOutputTrayInfoAsync(props, new Action<setOutputTrayInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.props, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetOutputTrayInfo.
        /// </summary>
        void ServiceProxy_setOutputTrayInfoCompleted(object sender, setOutputTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setOutputTrayInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists the stackers of printer iotId; the callback gets (array, status), or null and
        /// ServiceResult.Error after a final transport error.
        /// </summary>
        public void GetStackerInfoList(uint iotId,Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getStackerInfoListAsync");
            string key = string.Format("PrinterService_getStackerInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getStackerInfoListAsync(iotId, new Action<getStackerInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // Array first, then status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetStackerInfoList.
        /// </summary>
        void ServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getStackerInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Same flow as GetStackerInfoList through getAllStackerInfoListAsync, with identical error
        /// values.
        /// </summary>
        public void GetAllStackerInfoList(uint iotId,Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getAllStackerInfoListAsync");
            string key = string.Format("PrinterService_getAllStackerInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAllStackerInfoListAsync(iotId, new Action<getAllStackerInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetAllStackerInfoList.
        /// </summary>
        void ServiceProxy_getAllStackerInfoListCompleted(object sender, getAllStackerInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getAllStackerInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the pre/post device data of printer iotId as a PropDict rather than an array; a
        /// final error yields null and ServiceResult.Error.
        /// </summary>
        public void GetPrePostDeviceList(uint iotId,Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getPrePostDeviceList");
            string key = string.Format("PrinterService_getPrePostDeviceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getPrePostDeviceListAsync(iotId, new Action<getPrePostDeviceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // Dictionary and status are passed on as received.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetPrePostDeviceList.
        /// </summary>
        void ServiceProxy_getPrePostDeviceListCompleted(object sender, getPrePostDeviceListCompletedEventArgs e)
        {
            (e.UserState as Action<getPrePostDeviceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches ink usage entries of printer iotId as a PropArray; a final transport error
        /// yields null and ServiceResult.Error.
        /// </summary>
        public void GetInkUsageInfoList(uint iotId,Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getInkUsageInfoListAsync");
            string key = string.Format("PrinterService_getInkUsageInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getInkUsageInfoListAsync(iotId, new Action<getInkUsageInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetInkUsageInfoList.
        /// </summary>
        void ServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getInkUsageInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches waste bottle and drum entries of printer iotId, with the same result shape and
        /// error values as GetInkUsageInfoList.
        /// </summary>
        public void GetWasteBottleAndDrumInfoList(uint iotId,Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getWasteBottleAndDrumInfoListAsync");
            string key = string.Format("PrinterService_getWasteBottleAndDrumInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getWasteBottleAndDrumInfoListAsync(iotId, new Action<getWasteBottleAndDrumInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetWasteBottleAndDrumInfoList.
        /// </summary>
        void ServiceProxy_getWasteBottleAndDrumInfoListCompleted(object sender, getWasteBottleAndDrumInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getWasteBottleAndDrumInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches dust box data of printer iotId. Unlike the array getters around it, the callback
        /// receives a PropDict. A final error yields null and ServiceResult.Error.
        /// </summary>
        public void GetDustboxInfoList(uint iotId,Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getDustboxInfoListAsync");
            string key = string.Format("PrinterService_getDustboxInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getDustboxInfoListAsync(iotId, new Action<getDustboxInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetDustboxInfoList.
        /// </summary>
        void ServiceProxy_getDustboxInfoListCompleted(object sender, getDustboxInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<getDustboxInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches disk usage with no printer id; the callback gets (array, status), or null and
        /// ServiceResult.Error after a final transport error.
        /// </summary>
        public void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getDiskUsageInfoAsync");
            string key = string.Format("PrinterService_getDiskUsageInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // With no request arguments, a retry is an exact repeat of the first call.
                ServiceProxy.getDiskUsageInfoAsync(new Action<getDiskUsageInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetDiskUsageInfo.
        /// </summary>
        void ServiceProxy_getDiskUsageInfoCompleted(object sender, getDiskUsageInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDiskUsageInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 暂停打印机
        /// </summary>
        public void PausePrinter(uint iotId,Action<ServiceResult> callback)
        {
            // Each printer command from here to OutputSamplePage reports only a ServiceResult. On
            // transport success that is the service's own result; after a final transport error it
            // is ServiceResult.Error.
            Logger.Debug("calling PausePrinter");
            string key = string.Format("PrinterService_pausePrinter_{0}", RetryableServiceProxy.cmdId);
            // A retry sends the pause command a second time, since the lambda re-issues
            // pausePrinterAsync with the same iotId.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.pausePrinterAsync(iotId, new Action<pausePrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        // Result is the service's status for the command.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PausePrinter.
        /// </summary>
        void ServiceProxy_pausePrinterCompleted(object sender, pausePrinterCompletedEventArgs e)
        {
            (e.UserState as Action<pausePrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 恢复打印机工作
        /// </summary>
        public void ResumePrinter(uint iotId,Action<ServiceResult> callback)
        {
            // Same command template as PausePrinter, against resumePrinterAsync.
            Logger.Debug("calling ResumePrinter");
            string key = string.Format("PrinterService_resumePrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the resume request for the same iotId.
                ServiceProxy.resumePrinterAsync(iotId, new Action<resumePrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ResumePrinter.
        /// </summary>
        void ServiceProxy_resumePrinterCompleted(object sender, resumePrinterCompletedEventArgs e)
        {
            (e.UserState as Action<resumePrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 复位打印机
        /// </summary>
        public void ResetPrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Same command template, against resetPrinterAsync.
            Logger.Debug("calling ResetPrinter");
            string key = string.Format("PrinterService_resetPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the reset request for the same iotId.
                ServiceProxy.resetPrinterAsync(iotId, new Action<resetPrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ResetPrinter.
        /// </summary>
        void ServiceProxy_resetPrinterCompleted(object sender, resetPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<resetPrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 取消打印机工作
        /// </summary>
        public void CancelPrinter(uint iotId,Action<ServiceResult> callback)
        {
            // Same command template, against cancelPrinterAsync.
            Logger.Debug("calling CancelPrinter");
            string key = string.Format("PrinterService_cancelPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the cancel request for the same iotId.
                ServiceProxy.cancelPrinterAsync(iotId, new Action<cancelPrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by CancelPrinter.
        /// </summary>
        void ServiceProxy_cancelPrinterCompleted(object sender, cancelPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<cancelPrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 弹出打印纸
        /// </summary>
        public void EjectPrinter(uint iotId,Action<ServiceResult> callback)
        {
            // Same command template, against ejectPrinterAsync.
            Logger.Debug("calling EjectPrinter");
            string key = string.Format("PrinterService_ejectPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the eject request for the same iotId.
                ServiceProxy.ejectPrinterAsync(iotId, new Action<ejectPrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by EjectPrinter.
        /// </summary>
        void ServiceProxy_ejectPrinterCompleted(object sender, ejectPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<ejectPrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 唤起打印机
        /// </summary>
        public void WakeupPrinter(uint iotId,Action<ServiceResult> callback)
        {
            // Same command template, against wakeupPrinterAsync.
            Logger.Debug("calling WakeupPrinter");
            string key = string.Format("PrinterService_wakeupPrinter_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the wakeup request for the same iotId.
                ServiceProxy.wakeupPrinterAsync(iotId, new Action<wakeupPrinterCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by WakeupPrinter.
        /// </summary>
        void ServiceProxy_wakeupPrinterCompleted(object sender, wakeupPrinterCompletedEventArgs e)
        {
            (e.UserState as Action<wakeupPrinterCompletedEventArgs>)(e);
        }

        /// <summary>
        /// 样张输出
        /// </summary>
        public void OutputSamplePage(uint iotId,Action<ServiceResult> callback)
        {
            // Same command template, against outputSamplePageAsync.
            Logger.Debug("calling OutputSamplePage");
            string key = string.Format("PrinterService_outputSamplePage_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry resends the sample page request for the same iotId.
                ServiceProxy.outputSamplePageAsync(iotId, new Action<outputSamplePageCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by OutputSamplePage.
        /// </summary>
        void ServiceProxy_outputSamplePageCompleted(object sender, outputSamplePageCompletedEventArgs e)
        {
            (e.UserState as Action<outputSamplePageCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the secure delete status with no printer id; the callback gets (dictionary,
        /// status), or null and ServiceResult.Error after a final transport error.
        /// </summary>
        public void GetSecureDeleteStatus(Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling getSecureDeleteStatusAsync");
            string key = string.Format("PrinterService_getSecureDeleteStatus_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // No request arguments, so a retry repeats the call exactly.
                ServiceProxy.getSecureDeleteStatusAsync(new Action<getSecureDeleteStatusCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(null, ServiceResult.Error);
                    }
                    else
                    {
                        // Dictionary first, then the service's status.
                        callback(e.Result, e.status);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetSecureDeleteStatus.
        /// </summary>
        void ServiceProxy_getSecureDeleteStatusCompleted(object sender, getSecureDeleteStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getSecureDeleteStatusCompletedEventArgs>)(e);
        }        
        #endregion

        #region StkResource

        public void GetStkResourceSetList(Action<PropArray> callback)
        {
        }

        public void StkResourceSetAdd(string str, string str_memo, Action<bool> result)
        {        
        }

        public void SelectStkResourceSet(string str)
        {
        }

        public void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {
            
        }

        public void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result)
        {
        }

        public void StkResourceSetDelete(string select, Action<bool> result)
        {
        }

        public void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result)
        {
        }

        public void GetDriveList(Action<PropArray> callback)
        {
        }

        public void GetDirList(string sel, Action<PropArray> callback)
        {
        }

        public void StkResourceSetRestore(string strPath, Action<bool> result)
        {
        }

        public void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result)
        {
        }

        /// <summary>
        /// Lists stock resources of printer iotid for the selection select. Success is reported as
        /// a bool instead of a status: true with Result when the transport call succeeds, false
        /// with a new empty PropArray after a final error. The error path therefore never passes a
        /// null array.
        /// </summary>
        public void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            Logger.Debug("calling GetStkResourceList");
            string key = string.Format("PrinterService_GetStkResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Both iotid and select are captured, so a retry asks for the same selection.
                ServiceProxy.GetStkResourceListAsync(iotid, select, new Action<GetStkResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    // stop runs first, so it is called whether the list arrived or not.
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // A fresh empty array on each failure; callers can iterate it without
                            // a null check.
                            PropArray p = new PropArray();
                            callback(p, false);
                        }
                    }
                    else
                    {
                        // true only means the transport call succeeded; the content of Result is
                        // passed on as received.
                        callback(e.Result, true);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetStkResourceList.
        /// </summary>
        void ServiceProxy_GetStkResourceListCompleted(object sender, GetStkResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetStkResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends list as the stock resource list of printer iotid and passes the service's reply
        /// dictionary on. After a final transport error the callback gets null, so callers must
        /// check for it.
        /// </summary>
        public void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback)
        {
            Logger.Debug("calling SetStkResourceList");
            string key = string.Format("PrinterService_SetStkResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // list is captured and resent unchanged on a retry.
                ServiceProxy.SetStkResourceListAsync(iotid, list, new Action<SetStkResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // null here, unlike the empty dictionaries that the paper size methods
                            // pass on the same failure.
                            callback(null);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }


        /// <summary>
        /// Runs the Action stored by SetStkResourceList.
        /// </summary>
        void ServiceProxy_SetStkResourceListCompleted(object sender, SetStkResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<SetStkResourceListCompletedEventArgs>)(e);
        }

        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result)
        {                        
        }

        public void StkResourceListDelete(string select, Action<bool> result)
        { 
        }

        public void GetSelectStkResourceList(string select, Action<PropDict> callback)
        {            
        }
        
        /// <summary>
        /// Lists calibrations of printer iotid. The callback gets only an array: Result on success,
        /// a new empty PropArray after a final transport error. No flag or status comes with it, so
        /// an empty array is the only sign of failure.
        /// </summary>
        public void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            Logger.Debug("calling GetCalibrationList");
            string key = string.Format("PrinterService_GetCalibrationList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // On a retry the lambda re-issues GetCalibrationListAsync with the same iotid.
                ServiceProxy.GetCalibrationListAsync(iotid, new Action<GetCalibrationListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(new PropArray());
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetCalibrationList.
        /// </summary>
        void ServiceProxy_GetCalibrationListCompleted(object sender, GetCalibrationListCompletedEventArgs e)
        {
            (e.UserState as Action<GetCalibrationListCompletedEventArgs>)(e);
        }
        #endregion

        #region CommonResource
        /// <summary>
        /// Lists trays of printer iotid with the same single-argument callback as
        /// GetCalibrationList: Result on success, a new empty PropArray after a final error.
        /// </summary>
        public void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            Logger.Debug("calling GetTrayInfoList");
            string key = string.Format("PrinterService_GetTrayInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotid is captured, so a retry asks for the same printer's trays.
                ServiceProxy.GetTrayInfoListAsync(iotid, new Action<GetTrayInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(new PropArray());
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetTrayInfoList.
        /// </summary>
        void ServiceProxy_GetTrayInfoListCompleted(object sender, GetTrayInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<GetTrayInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists paper sizes of printer iotid. The callback gets Result on success or a new empty
        /// PropArray after a final transport error, with no status.
        /// </summary>
        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback)
        {
            Logger.Debug("calling GetPaperSizeInfoList");
            string key = string.Format("PrinterService_GetPaperSizeInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The same proxy operation serves GetPaperSizeInfoListEx; the Action this request
                // stores in UserState routes its reply back here.
                ServiceProxy.GetPaperSizeInfoListAsync(iotid, new Action<GetPaperSizeInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(new PropArray());
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Status-reporting variant of GetPaperSizeInfoList over the same proxy operation. The
        /// callback gets (status, array), status first. After a final transport error it gets
        /// ServiceResult.CommunicationError with a new empty array, rather than
        /// ServiceResult.Error.
        /// </summary>
        public void GetPaperSizeInfoListEx(uint iotid, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPaperSizeInfoListEx");
            // The Ex suffix makes this key differ from GetPaperSizeInfoList's even when cmdId is
            // the same.
            string key = string.Format("PrinterService_GetPaperSizeInfoListEx_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetPaperSizeInfoListAsync(iotid, new Action<GetPaperSizeInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.CommunicationError, new PropArray());
                    }
                    else
                    {
                        // Here e.status is passed on, while GetPaperSizeInfoList does not read it.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Handles completions for both GetPaperSizeInfoList and GetPaperSizeInfoListEx. Each
        /// request's UserState holds its own Action, so this one handler sends every reply to the
        /// method that issued it.
        /// </summary>
        void ServiceProxy_GetPaperSizeInfoListCompleted(object sender, GetPaperSizeInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<GetPaperSizeInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends one paper size entry list for printer iotid, passing bForce through to the
        /// service, and calls back with the service's reply dictionary. After a final transport
        /// error the callback gets a new empty PropDict rather than null.
        /// </summary>
        public void SetPaperSizeList(uint iotid, PropDict list, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling SetPaperSizeList");
            string key = string.Format("PrinterService_SetPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // All four request values are captured, so a retry repeats the same write with the
                // same force flag.
                ServiceProxy.SetPaperSizeListAsync(iotid, list, bForce, new Action<SetPaperSizeListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // An empty dictionary is the only failure marker on this path; it
                            // carries no result keys.
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetPaperSizeList.
        /// </summary>
        void ServiceProxy_SetPaperSizeListCompleted(object sender, SetPaperSizeListCompletedEventArgs e)
        {
            (e.UserState as Action<SetPaperSizeListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Multi-entry form of SetPaperSizeList: lists holds several entries in one PropDict, and
        /// reply and failure handling are the same.
        /// </summary>
        public void SetMultiPaperSizeList(uint iotid, PropDict lists, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling SetMultiPaperSizeList");
            string key = string.Format("PrinterService_SetMultiPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // lists and bForce are captured and resent together on a retry.
                ServiceProxy.SetMultiPaperSizeListAsync(iotid, lists, bForce, new Action<SetMultiPaperSizeListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetMultiPaperSizeList.
        /// </summary>
        void ServiceProxy_SetMultiPaperSizeListCompleted(object sender, SetMultiPaperSizeListCompletedEventArgs e)
        {
            (e.UserState as Action<SetMultiPaperSizeListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends list_src and list_dist with bForce to edit a paper size entry; the reply
        /// dictionary comes back on success, a new empty PropDict after a final error.
        /// </summary>
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling EditPaperSizeList");
            string key = string.Format("PrinterService_EditPaperSizeList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Source and destination dictionaries are both captured and resent on a retry.
                ServiceProxy.EditPaperSizeListAsync(iotid, list_src, list_dist, bForce, new Action<EditPaperSizeListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by EditPaperSizeList.
        /// </summary>
        void ServiceProxy_EditPaperSizeListCompleted(object sender, EditPaperSizeListCompletedEventArgs e)
        {
            (e.UserState as Action<EditPaperSizeListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes the paper size entry named by select on printer iotid, with a reply or an empty
        /// dictionary as in SetPaperSizeList.
        /// </summary>
        public void PaperSizeListDelete(uint iotid, String select, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling PaperSizeListDelete");
            string key = string.Format("PrinterService_PaperSizeListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry sends the same delete request, including the force flag.
                ServiceProxy.PaperSizeListDeleteAsync(iotid, select, bForce, new Action<PaperSizeListDeleteCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListDelete.
        /// </summary>
        void ServiceProxy_PaperSizeListDeleteCompleted(object sender, PaperSizeListDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes several paper size entries named in selects with one request; reply and failure
        /// handling are the same as for a single delete.
        /// </summary>
        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling PaperSizeListMultiDelete");
            string key = string.Format("PrinterService_PaperSizeListMultiDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.PaperSizeListMultiDeleteAsync(iotid, selects, bForce, new Action<PaperSizeListMultiDeleteCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListMultiDelete.
        /// </summary>
        void ServiceProxy_PaperSizeListMultiDeleteCompleted(object sender, PaperSizeListMultiDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListMultiDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies the list named strSrcList to strDistList on printer iotid, passing bForce; the
        /// reply or an empty dictionary comes back.
        /// </summary>
        public void PaperSizeListCopy(uint iotid, String strSrcList,String strDistList, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling PaperSizeListCopy");
            string key = string.Format("PrinterService_PaperSizeListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.PaperSizeListCopyAsync(iotid, strSrcList, strDistList, bForce, new Action<PaperSizeListCopyCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListCopy.
        /// </summary>
        void ServiceProxy_PaperSizeListCopyCompleted(object sender, PaperSizeListCopyCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies several entries from SrcDict to DistDict with one request, handled like
        /// PaperSizeListCopy.
        /// </summary>
        public void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, Boolean bForce, Action<PropDict> result)
        {
            Logger.Debug("calling PaperSizeListMultiCopy");
            string key = string.Format("PrinterService_PaperSizeListMultiCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.PaperSizeListMultiCopyAsync(iotid, SrcDict, DistDict, bForce, new Action<PaperSizeListMultiCopyCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListMultiCopy.
        /// </summary>
        void ServiceProxy_PaperSizeListMultiCopyCompleted(object sender, PaperSizeListMultiCopyCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListMultiCopyCompletedEventArgs>)(e);
        }   

        /// <summary>
        /// Exports the selection select to dist_select with mode nMode. The values are forwarded as
        /// given, and the reply or an empty dictionary comes back.
        /// </summary>
        public void PaperSizeListExport(uint iotid, String select, String dist_select, int nMode, Action<PropDict> result)
        {
            Logger.Debug("calling PaperSizeListExport");
            string key = string.Format("PrinterService_PaperSizeListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // nMode is passed through unchanged; this method does not interpret it.
                ServiceProxy.PaperSizeListExportAsync(iotid, select, dist_select, nMode, new Action<PaperSizeListExportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListExport.
        /// </summary>
        void ServiceProxy_PaperSizeListExportCompleted(object sender, PaperSizeListExportCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListExportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Imports from recPath into select with comment, bForce and nMode, forwarding all six
        /// values in the order received; the reply or an empty dictionary comes back.
        /// </summary>
        public void PaperSizeListImport(uint iotid, String select, String comment, String recPath, bool bForce, int nMode, Action<PropDict > result)
        {
            Logger.Debug("calling PaperSizeListImport");
            string key = string.Format("PrinterService_PaperSizeListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // A retry repeats the import with the same path, comment, force flag and mode.
                ServiceProxy.PaperSizeListImportAsync(iotid, select, comment, recPath, bForce, nMode, new Action<PaperSizeListImportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeListImport.
        /// </summary>
        void ServiceProxy_PaperSizeListImportCompleted(object sender, PaperSizeListImportCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeListImportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Moves srcFile to distFile through the service, passing bForce, and takes no printer id.
        /// The callback gets a ResourceResult: the service's value on transport success,
        /// ResourceResult.Error after a final error.
        /// </summary>
        public void PaperSizeMoveFile(String srcFile, String distFile, Boolean bForce, Action<ResourceResult> callback)
        {
            Logger.Debug("calling PaperSizeListImport");
            // The key names PaperSizeMoveFile; start and stop both use it.
            string key = string.Format("PrinterService_PaperSizeMoveFile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.PaperSizeMoveFileAsync(srcFile, distFile, bForce, new Action<PaperSizeMoveFileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        // Result is the service's ResourceResult for the move.
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by PaperSizeMoveFile.
        /// </summary>
        void ServiceProxy_PaperSizeMoveFileCompleted(object sender,PaperSizeMoveFileCompletedEventArgs e)
        {
            (e.UserState as Action<PaperSizeMoveFileCompletedEventArgs>)(e);
        }
        #endregion

        #region Connecting Unit
        /// <summary>
        /// Lists clusters described by props. Like GetStkResourceList it reports a bool: true with
        /// Result on transport success, false with a new empty PropArray after a final error.
        /// </summary>
        public void GetClusterList(PropDict props, Action<PropArray, Boolean> callback)
        {
            Logger.Debug("calling GetClusterList");
            string key = string.Format("PrinterService_GetClusterList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is captured, so a retry sends the same query.
                ServiceProxy.GetClusterListAsync(props, new Action<GetClusterListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropArray p = new PropArray();
                            callback(p, false);
                        }
                    }
                    else
                    {
                        callback(e.Result, true);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetClusterList.
        /// </summary>
        void ServiceProxy_GetClusterListCompleted(object sender, GetClusterListCompletedEventArgs e)
        {
            (e.UserState as Action<GetClusterListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists trays assigned according to props, with the same array-plus-bool result as
        /// GetClusterList.
        /// </summary>
        public void GetAssignedTrayList(PropDict props, Action<PropArray, bool> callback)
        {
            Logger.Debug("calling GetAssignedTrayList");
            string key = string.Format("PrinterService_GetAssignedTrayList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetAssignedTrayListAsync(props, new Action<GetAssignedTrayListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropArray p = new PropArray();
                            callback(p, false);
                        }
                    }
                    else
                    {
                        callback(e.Result, true);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetAssignedTrayList.
        /// </summary>
        void ServiceProxy_GetAssignedTrayListCompleted(object sender, GetAssignedTrayListCompletedEventArgs e)
        {
            (e.UserState as Action<GetAssignedTrayListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a cluster assignment in props and passes the service's reply dictionary on, or a
        /// new empty PropDict after a final error.
        /// </summary>
        public void SetClusterAssign(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetClusterAssign");
            string key = string.Format("PrinterService_SetClusterAssign_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.SetClusterAssignAsync(props, new Action<SetClusterAssignCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetClusterAssign.
        /// </summary>
        void ServiceProxy_SetClusterAssignCompleted(object sender, SetClusterAssignCompletedEventArgs e)
        {
            (e.UserState as Action<SetClusterAssignCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends tray assignments as arys together with props; both are captured and resent on a
        /// retry. The reply or a new empty PropDict comes back.
        /// </summary>
        public void SetTrayAssign(PropArray arys, PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling SetTrayAssign");
            string key = string.Format("PrinterService_SetTrayAssign_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.SetTrayAssignAsync(arys, props, new Action<SetTrayAssignCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetTrayAssign.
        /// </summary>
        void ServiceProxy_SetTrayAssignCompleted(object sender, SetTrayAssignCompletedEventArgs e)
        {
            (e.UserState as Action<SetTrayAssignCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exports the cluster list described by props; the reply or an empty dictionary comes
        /// back.
        /// </summary>
        public void ClusterListExport(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling ClusterListExport");
            string key = string.Format("PrinterService_ClusterListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.ClusterListExportAsync(props, new Action<ClusterListExportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ClusterListExport.
        /// </summary>
        void ServiceProxy_ClusterListExportCompleted(object sender, ClusterListExportCompletedEventArgs e)
        {
            (e.UserState as Action<ClusterListExportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Imports a cluster list described by props; the reply or an empty dictionary comes back.
        /// </summary>
        public void ClusterListImport(PropDict props, Action<PropDict> result)
        {
            Logger.Debug("calling ClusterListImport");
            string key = string.Format("PrinterService_ClusterListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.ClusterListImportAsync(props, new Action<ClusterListImportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ClusterListImport.
        /// </summary>
        void ServiceProxy_ClusterListImportCompleted(object sender, ClusterListImportCompletedEventArgs e)
        {
            (e.UserState as Action<ClusterListImportCompletedEventArgs>)(e);
        }
        #endregion
        /// <summary>
        /// Fetches the default printer resource list of printer iotid for the given type. The
        /// callback gets the reply dictionary or, after a final error, a new empty PropDict.
        /// </summary>
        public void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback)
        {
            Logger.Debug("calling GetDefaultPrinterResourceList");
            string key = string.Format("PrinterService_GetDefaultPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // iotid and type are captured, so a retry repeats the same lookup.
                ServiceProxy.GetDefaultPrinterResourceListAsync(iotid, type,new Action<GetDefaultPrinterResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetDefaultPrinterResourceList.
        /// </summary>
        void ServiceProxy_GetDefaultPrinterResourceListCompleted(object sender, GetDefaultPrinterResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetDefaultPrinterResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches printer resources of printer iotid for type and the set named rscSetName. The
        /// callback gets (ResourceResult, array), status first. After a final error it gets
        /// ResourceResult.Error and a null array, unlike the empty arrays that other getters pass.
        /// </summary>
        public void GetPrinterResourceList(uint iotid, int type, String rscSetName, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetPrinterResourceList");
            string key = string.Format("PrinterService_GetPrinterResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetPrinterResourceListAsync(iotid,type, rscSetName, new Action<GetPrinterResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        // Status first, then the array, as declared by Action<ResourceResult,
                        // PropArray>.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetPrinterResourceList.
        /// </summary>
        void ServiceProxy_GetPrinterResourceListCompleted(object sender, GetPrinterResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetPrinterResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Updates a print resource profile from inData and reports a ResourceResult; after a final
        /// transport error the callback gets ResourceResult.Error.
        /// </summary>
        public void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            Logger.Debug("calling UpdatePrintResourceProfile");
            string key = string.Format("PrinterService_UpdatePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // inData is captured and resent on a retry.
                ServiceProxy.UpdatePrintResourceProfileAsync(inData, new Action<UpdatePrintResourceProfileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by UpdatePrintResourceProfile.
        /// </summary>
        void ServiceProxy_UpdatePrintResourceProfileCompleted(object sender,UpdatePrintResourceProfileCompletedEventArgs e)
        {
            (e.UserState as Action<UpdatePrintResourceProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes a print resource profile described by inData, with the same ResourceResult
        /// handling as UpdatePrintResourceProfile.
        /// </summary>
        public void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeletePrintResourceProfile");
            string key = string.Format("PrinterService_DeletePrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.DeletePrintResourceProfileAsync(inData, new Action<DeletePrintResourceProfileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by DeletePrintResourceProfile.
        /// </summary>
        void ServiceProxy_DeletePrintResourceProfileCompleted(object sender, DeletePrintResourceProfileCompletedEventArgs e)
        {
            (e.UserState as Action<DeletePrintResourceProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies a print resource profile described by inData, with the same ResourceResult
        /// handling.
        /// </summary>
        public void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            Logger.Debug("calling CopyPrintResourceProfile");
            string key = string.Format("PrinterService_CopyPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.CopyPrintResourceProfileAsync(inData, new Action<CopyPrintResourceProfileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by CopyPrintResourceProfile.
        /// </summary>
        void ServiceProxy_CopyPrintResourceProfileCompleted(object sender, CopyPrintResourceProfileCompletedEventArgs e)
        {
            (e.UserState as Action<CopyPrintResourceProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exports a print resource profile described by inData, with the same ResourceResult
        /// handling.
        /// </summary>
        public void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportPrintResourceProfile");
            string key = string.Format("PrinterService_ExportPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.ExportPrintResourceProfileAsync(inData, new Action<ExportPrintResourceProfileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ExportPrintResourceProfile.
        /// </summary>
        void ServiceProxy_ExportPrintResourceProfileCompleted(object sender, ExportPrintResourceProfileCompletedEventArgs e)
        {
            (e.UserState as Action<ExportPrintResourceProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Imports a print resource profile described by inData, with the same ResourceResult
        /// handling.
        /// </summary>
        public void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            Logger.Debug("calling importPrintResourceProfile");
            string key = string.Format("PrinterService_importPrintResourceProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.importPrintResourceProfileAsync(inData, new Action<importPrintResourceProfileCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error);
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by importPrintResourceProfile.
        /// </summary>
        void ServiceProxy_importPrintResourceProfileCompleted(object sender,importPrintResourceProfileCompletedEventArgs e)
        {
            (e.UserState as Action<importPrintResourceProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches printer information for inData. The callback gets (ResourceResult, dictionary),
        /// or ResourceResult.Error and null after a final error.
        /// </summary>
        public void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetPrinterInfo");
            string key = string.Format("PrinterService_GetPrinterInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetPrinterInfoAsync(inData, new Action<GetPrinterInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetPrinterInfo.
        /// </summary>
        void ServiceProxy_GetPrinterInfoCompleted(object sender, GetPrinterInfoCompletedEventArgs e)
        {
            (e.UserState as Action<GetPrinterInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists StkCf resources of printer iotid for select: true with Result on transport
        /// success, false with a new empty PropArray after a final error.
        /// </summary>
        public void GetStkCfResourceList(uint iotid, String select, Action<PropArray, Boolean> callback)
        {
            Logger.Debug("calling GetStkCfResourceList");
            string key = string.Format("PrinterService_GetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.GetStkCfResourceListAsync(iotid, select, new Action<GetStkCfResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropArray p = new PropArray();
                            callback(p, false);
                        }
                    }
                    else
                    {
                        callback(e.Result, true);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetStkCfResourceList.
        /// </summary>
        void ServiceProxy_GetStkCfResourceListCompleted(object sender, GetStkCfResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<GetStkCfResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes list into the StkCf set select on printer iotid, passing bForce, and calls back
        /// with the service's reply dictionary. After a final transport error it builds its own
        /// reply instead.
        /// </summary>
        public void SetStkCfResourceList(uint iotid, String select, PropDict list, Boolean bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling SetStkCfResourceList");
            string key = string.Format("PrinterService_SetStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.SetStkCfResourceListAsync(iotid, select, list, bForce, new Action<SetStkCfResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // The fallback carries bResult false and nDetail 53, so a caller that
                            // reads those two keys finds them even when no reply arrived; every
                            // StkCf and tray write method below uses the same pair.
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetStkCfResourceList.
        /// </summary>
        void ServiceProxy_SetStkCfResourceListCompleted(object sender, SetStkCfResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<SetStkCfResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Edits a StkCf entry from list_src to list_dist in set select, with the same reply and
        /// bResult/nDetail fallback as SetStkCfResourceList.
        /// </summary>
        public void EditStkCfResourceList(uint iotid, String select, PropDict list_src, PropDict list_dist, Boolean bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling EditStkCfResourceList");
            string key = string.Format("PrinterService_EditStkCfResourceList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.EditStkCfResourceListAsync(iotid, select, list_src, list_dist, bForce, new Action<EditStkCfResourceListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Same fallback dictionary as in SetStkCfResourceList.
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);;
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by EditStkCfResourceList.
        /// </summary>
        void ServiceProxy_EditStkCfResourceListCompleted(object sender, EditStkCfResourceListCompletedEventArgs e)
        {
            (e.UserState as Action<EditStkCfResourceListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes the entry select from set recSet, with the same reply and fallback handling.
        /// </summary>
        public void StkCfResourceListDelete(uint iotid, String recSet, String select, Boolean bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListDelete");
            string key = string.Format("PrinterService_StkCfResourceListDelete_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.StkCfResourceListDeleteAsync(iotid, recSet, select, bForce, new Action<StkCfResourceListDeleteCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by StkCfResourceListDelete.
        /// </summary>
        void ServiceProxy_StkCfResourceListDeleteCompleted(object sender, StkCfResourceListDeleteCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListDeleteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Copies strSrcList in strSrcSet to strDistList in strDistSet, passing bForce, with the
        /// same reply and fallback handling.
        /// </summary>
        public void StkCfResourceListCopy(uint iotid, String strSrcSet, String strSrcList, String strDistSet, String strDistList, Boolean bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListCopy");
            string key = string.Format("PrinterService_StkCfResourceListCopy_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.StkCfResourceListCopyAsync(iotid, strSrcSet, strSrcList, strDistSet, strDistList, bForce, new Action<StkCfResourceListCopyCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by StkCfResourceListCopy.
        /// </summary>
        void ServiceProxy_StkCfResourceListCopyCompleted(object sender, StkCfResourceListCopyCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListCopyCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exports the entry select of set recSet to recPath with mode nMode and bForce, with the
        /// same reply and fallback handling.
        /// </summary>
        public void StkCfResourceListExport(uint iotid, String recSet, String select, String recPath, int nMode, Boolean bForce, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListExport");
            string key = string.Format("PrinterService_StkCfResourceListExport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.StkCfResourceListExportAsync(iotid, recSet, select, recPath, nMode, bForce, new Action<StkCfResourceListExportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by StkCfResourceListExport.
        /// </summary>
        void ServiceProxy_StkCfResourceListExportCompleted(object sender, StkCfResourceListExportCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListExportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Imports from recPath into select of set recSet, with comment, bForce and nMode, with the
        /// same reply and fallback handling.
        /// </summary>
        public void StkCfResourceListImport(uint iotid, String recSet, String select, String comment, String recPath, Boolean bForce, int nMode, Action<PropDict> callback)
        {
            Logger.Debug("calling StkCfResourceListImport");
            string key = string.Format("PrinterService_StkCfResourceListImport_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.StkCfResourceListImportAsync(iotid, recSet, select, comment, recPath, bForce, nMode, new Action<StkCfResourceListImportCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            callback(p);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by StkCfResourceListImport.
        /// </summary>
        void ServiceProxy_StkCfResourceListImportCompleted(object sender, StkCfResourceListImportCompletedEventArgs e)
        {
            (e.UserState as Action<StkCfResourceListImportCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes the tray list and the stock dictionary for printer iotid in one request; both are
        /// captured and resent on a retry. The reply dictionary comes back on success, the
        /// bResult/nDetail fallback after a final error.
        /// </summary>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result)
        {
            Logger.Debug("calling SetTrayInfoList");
            string key = string.Format("PrinterService_SetTrayInfoList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.SetTrayInfoListAsync(iotid, list, stock, new Action<SetTrayInfoListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            // Same bResult false and nDetail 53 fallback as the StkCf methods.
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by SetTrayInfoList.
        /// </summary>
        void ServiceProxy_SetTrayInfoListCompleted(object sender, SetTrayInfoListCompletedEventArgs e)
        {
            (e.UserState as Action<SetTrayInfoListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Releases tray trayid on printer iotid, with the same reply and bResult/nDetail fallback
        /// as SetTrayInfoList.
        /// </summary>
        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            Logger.Debug("calling ReleaseTrayInfo");
            string key = string.Format("PrinterService_ReleaseTrayInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.ReleaseTrayInfoAsync(iotid, trayid, new Action<ReleaseTrayInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else
                        {
                            PropDict p = new PropDict();
                            p.Add("bResult", false);
                            p.Add("nDetail", 53);
                            result(p);
                        }
                    }
                    else
                    {
                        result(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by ReleaseTrayInfo.
        /// </summary>
        void ServiceProxy_ReleaseTrayInfoCompleted(object sender, ReleaseTrayInfoCompletedEventArgs e)
        {
            (e.UserState as Action<ReleaseTrayInfoCompletedEventArgs>)(e);
        }

        public void GetIotType(Action<int> callback)
        {
        }

        /// <summary>
        /// Looks up calibration information for the stock described in stockInfo. The callback gets
        /// (ResourceResult, dictionary), or ResourceResult.Error and null after a final error.
        /// </summary>
        public void GetStockCalibInfo(PropDict stockInfo, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getQueueProps");
            string key = string.Format("PrinterService_getStockCalibInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getStockCalibInfoAsync(stockInfo, new Action<getStockCalibInfoCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ResourceResult.Error, null);
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetStockCalibInfo.
        /// </summary>
        void ServiceProxy_getStockCalibInfoCompleted(object sender, getStockCalibInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getStockCalibInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches the authentication mode of printer iotId, status first, with ServiceResult.Error
        /// and null after a final error. No debug line is written before the call, so only failures
        /// and retries reach the log from this method.
        /// </summary>
        public void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback)
        {
            string key = string.Format("PrinterService_getAuthentificationMode_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getAuthentificationModeAsync(iotId, new Action<getAuthentificationModeCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.Error, null);
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetAuthentificationMode.
        /// </summary>
        void ServiceProxy_getAuthentificationModeCompleted(object sender, getAuthentificationModeCompletedEventArgs e)
        {
            (e.UserState as Action<getAuthentificationModeCompletedEventArgs>)(e);
        }

        public void GetPaperSizeList(Action<PropArray> callback)
        {
        }

        public void GetPaperSetupList(Action<PropArray> callback)
        {
        }

        public void GetPrinterSetupList(Action<PropArray> callback)
        {
        }

        public void GetPrinterHeadList(Action<PropArray> callback)
        {
            
        }

        public void GetPrinterUpdateHeadList(Action<PropArray> callback)
        {
        }

        public void GetPrinterCorrectionList(Action<PropArray> callback)
        {
            
        }

        public void GetPrinterCorrectionUpdateList(Action<PropArray> callback)
        {
        }

        public void GetPrinterHorizonList(Action<PropArray> callback)
        {
        }

        public void GetPrinterHorizonUpdateList(Action<PropArray> callback)
        {
        }

        public void GetRollerList(Action<PropArray> callback)
        {
        }

        public void GetSpeedAdjustList(Action<PropArray> callback)
        {
        }

        public void GetSpeedAdjustUpdateList(Action<PropArray> callback)
        {
        }

        public void GetPrintHeadList(Action<PropArray> callback)
        {
        }

        public void GetHeadCorrectionList(Action<PropArray> callback)
        {
        }

        public void GetHeadLocalList(Action<PropArray> callback)
        {
        }

        public void GetExternalOutputList(Action<PropArray> callback)
        {
        }

        public void GetSpeedCorrectionLeftList(Action<PropArray> callback)
        {
        }

        public void GetSpeedCorrectionRightList(Action<PropArray> callback)
        {
        }

        public void GetMotorList(Action<PropArray> callback)
        {
        }

        public void GetDistributeTankHeaterList(Action<PropArray> callback)
        {
        }

        public void GetHeadHeaterList(Action<PropArray> callback)
        {
        }

        public void GetLoadRateDisplayList(Action<PropArray> callback)
        {
        }

        #region Timeline History

        /// <summary>
        /// Requests timeline history for requestID between startDate and endDate, passing recover
        /// through. The callback gets (status, dictionary). After a final transport error it gets
        /// ServiceResult.CommunicationError and null.
        /// </summary>
        public void GetTimelineHistory(int requestID, DateTime startDate, DateTime endDate, bool recover, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getTimelineHistory");
            string key = string.Format("PrinterService_getTimelineHistory_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // All four request values are captured, so a retry asks for the same range with
                // the same recover flag.
                ServiceProxy.getTimelineHistoryAsync(requestID, startDate, endDate, recover, new Action<getTimelineHistoryCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action action;
                    RetryableServiceProxy.stop(key, out retry, out action);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, action, false);
                        }
                        else callback(ServiceResult.CommunicationError, null);
                    }
                    else
                    {
                        // Status first, then the history dictionary as received.
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Runs the Action stored by GetTimelineHistory.
        /// </summary>
        void ServiceProxy_getTimelineHistoryCompleted(object sender, getTimelineHistoryCompletedEventArgs e)
        {
            (e.UserState as Action<getTimelineHistoryCompletedEventArgs>)(e);
        }
        #endregion
        
    }
}
