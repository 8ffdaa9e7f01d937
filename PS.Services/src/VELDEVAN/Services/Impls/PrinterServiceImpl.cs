/*
 * Serves printer operations to callers through callback-style methods backed by a generated
 * asynchronous service proxy. The constructor attaches one handler to each proxy completion event.
 * A request method such as GetDeviceInfo starts the async call through RetryableServiceProxy under
 * a per-call key and passes its own completion lambda as the call's user state. The matching event
 * handler casts that user state back and invokes it, and the lambda then stops the retry entry and
 * either reruns the call, reports ServiceResult.Error, or hands the reply's status and data to the
 * caller. The purge and head-operation initializers answer synchronously with default values and
 * make no service call.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Services.Mocks;
using System;
using System.Windows;
using System.Windows.Media;

namespace VELDEVAN.Services.Impls
{
    public partial class PrinterServiceImpl : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Backing field for Mock; stays null until the property is first read.
        /// </summary>
        private Mocks.PrinterServiceMock _mock;

        private Mocks.PrinterServiceMock Mock
        {
            // Creates the mock on first access and returns that same instance on every later
            // access.
            get { return _mock ?? (_mock = new Mocks.PrinterServiceMock()); }
        }

        /// <summary>
        /// Each subscription routes one proxy completion event to a handler in this partial class.
        /// Results of an ...Async call arrive only through these events, so they must be attached
        /// before any request method runs.
        /// </summary>
        public PrinterServiceImpl()
        {
            // The handler attached here runs the per-call lambda that GetDeviceInfo passes as user
            // state.
            ServiceProxy.getDeviceInfoCompleted += ServiceProxy_getDeviceInfoCompleted;
            ServiceProxy.getPrinterStatusCompleted += ServiceProxy_getPrinterStatusCompleted;
            ServiceProxy.getPrinterStatusDuplexCompleted += ServiceProxy_getPrinterStatusDuplexCompleted;
            ServiceProxy.getFuserStatusCompleted += ServiceProxy_getFuserStatusCompleted;
            ServiceProxy.getFeederInfoListCompleted += ServiceProxy_getFeederInfoListCompleted;
            ServiceProxy.getAllFeederInfoListCompleted += ServiceProxy_getAllFeederInfoListCompleted;
            ServiceProxy.getAlignmentAdjustmentCompleted += ServiceProxy_getAlignmentAdjustmentCompleted;
            ServiceProxy.setAlignmentAdjustmentCompleted += ServiceProxy_setAlignmentAdjustmentCompleted;
            ServiceProxy.getStackerInfoListCompleted += ServiceProxy_getStackerInfoListCompleted;
            ServiceProxy.getAllStackerInfoListCompleted += ServiceProxy_getAllStackerInfoListCompleted;
            ServiceProxy.getPrePostDeviceListCompleted += ServiceProxy_getPrePostDeviceListCompleted;
            ServiceProxy.getInkUsageInfoListCompleted += ServiceProxy_getInkUsageInfoListCompleted;
            ServiceProxy.getTonerCoverageInfoListCompleted += ServiceProxy_getTonerCoverageInfoListCompleted;
            ServiceProxy.getWasteBottleAndDrumInfoListCompleted += ServiceProxy_getWasteBottleAndDrumInfoListCompleted;
            ServiceProxy.getDustboxInfoListCompleted += ServiceProxy_getDustboxInfoListCompleted;
            ServiceProxy.getDiskUsageInfoCompleted += ServiceProxy_getDiskUsageInfoCompleted;
            ServiceProxy.pausePrinterCompleted += ServiceProxy_pausePrinterCompleted;
            ServiceProxy.resumePrinterCompleted += ServiceProxy_resumePrinterCompleted;
            ServiceProxy.resetPrinterCompleted += ServiceProxy_resetPrinterCompleted;
            ServiceProxy.cancelPrinterCompleted += ServiceProxy_cancelPrinterCompleted;
            ServiceProxy.ejectPrinterCompleted += ServiceProxy_ejectPrinterCompleted;
            ServiceProxy.ejectPrinterPageNoCompleted += ServiceProxy_ejectPrinterPageNoCompleted;
            ServiceProxy.wakeupPrinterCompleted += ServiceProxy_wakeupPrinterCompleted;
            ServiceProxy.outputSamplePageCompleted += ServiceProxy_outputSamplePageCompleted;
            ServiceProxy.getAuthentificationModeCompleted += ServiceProxy_getAuthentificationModeCompleted;
            ServiceProxy.getSecureDeleteStatusCompleted += ServiceProxy_getSecureDeleteStatusCompleted;
            ServiceProxy.drainPrinterCompleted += ServiceProxy_drainPrinterCompleted;
            ServiceProxy.GetStkResourceListCompleted += ServiceProxy_GetStkResourceListCompleted;
            ServiceProxy.GetTrayInfoListCompleted += ServiceProxy_GetTrayInfoListCompleted;
            ServiceProxy.SetTrayInfoListCompleted += ServiceProxy_SetTrayInfoListCompleted;
            ServiceProxy.setPaperSettingCompleted += ServiceProxy_setPaperSettingCompleted;
            ServiceProxy.setPaperSettingCommitCompleted += ServiceProxy_setPaperSettingCommitCompleted;
            ServiceProxy.setPaperSettingRollbackCompleted += ServiceProxy_setPaperSettingRollbackCompleted;
            ServiceProxy.ReleaseTrayInfoCompleted += ServiceProxy_ReleaseTrayInfoCompleted;
            ServiceProxy.GetCalibrationListCompleted += ServiceProxy_GetCalibrationListCompleted;
            ServiceProxy.SetStkResourceListCompleted += ServiceProxy_SetStkResourceListCompleted;
            ServiceProxy.GetPaperSizeInfoListCompleted += ServiceProxy_GetPaperSizeInfoListCompleted;
            ServiceProxy.SetPaperSizeListCompleted += ServiceProxy_SetPaperSizeListCompleted;
            ServiceProxy.SetMultiPaperSizeListCompleted += ServiceProxy_SetMultiPaperSizeListCompleted;
            ServiceProxy.EditPaperSizeListCompleted += ServiceProxy_EditPaperSizeListCompleted;
            ServiceProxy.PaperSizeListDeleteCompleted += ServiceProxy_PaperSizeListDeleteCompleted;
            ServiceProxy.PaperSizeListMultiDeleteCompleted += ServiceProxy_PaperSizeListMultiDeleteCompleted;
            ServiceProxy.PaperSizeListCopyCompleted += ServiceProxy_PaperSizeListCopyCompleted;
            ServiceProxy.PaperSizeListMultiCopyCompleted += ServiceProxy_PaperSizeListMultiCopyCompleted;
            ServiceProxy.PaperSizeListExportCompleted += ServiceProxy_PaperSizeListExportCompleted;
            ServiceProxy.PaperSizeListImportCompleted += ServiceProxy_PaperSizeListImportCompleted;
            ServiceProxy.PaperSizeMoveFileCompleted += ServiceProxy_PaperSizeMoveFileCompleted;
            ServiceProxy.getMediaCalibInfoCompleted += ServiceProxy_getMediaCalibInfoCompleted;
            ServiceProxy.GetDefaultPrinterResourceListCompleted += ServiceProxy_GetDefaultPrinterResourceListCompleted;
            ServiceProxy.GetPrinterResourceListCompleted += ServiceProxy_GetPrinterResourceListCompleted;
            ServiceProxy.DeletePrintResourceProfileCompleted += ServiceProxy_DeletePrintResourceProfileCompleted;
            ServiceProxy.UpdatePrintResourceProfileCompleted += ServiceProxy_UpdatePrintResourceProfileCompleted;
            ServiceProxy.CopyPrintResourceProfileCompleted += ServiceProxy_CopyPrintResourceProfileCompleted;
            ServiceProxy.ExportPrintResourceProfileCompleted += ServiceProxy_ExportPrintResourceProfileCompleted;
            ServiceProxy.importPrintResourceProfileCompleted += ServiceProxy_importPrintResourceProfileCompleted;
            ServiceProxy.GetPrinterInfoCompleted += ServiceProxy_GetPrinterInfoCompleted;
            ServiceProxy.getFtnLastModifiedCompleted += ServiceProxy_getFtnLastModifiedCompleted;
            ServiceProxy.getUnevenLastModifiedCompleted += ServiceProxy_getUnevenLastModifiedCompleted;
            // STK<=>CF conversion
            ServiceProxy.GetStkCfResourceListCompleted += ServiceProxy_GetStkCfResourceListCompleted;
            ServiceProxy.SetStkCfResourceListCompleted += ServiceProxy_SetStkCfResourceListCompleted;
            ServiceProxy.EditStkCfResourceListCompleted += ServiceProxy_EditStkCfResourceListCompleted;
            ServiceProxy.StkCfResourceListDeleteCompleted += ServiceProxy_StkCfResourceListDeleteCompleted;
            ServiceProxy.StkCfResourceListCopyCompleted += ServiceProxy_StkCfResourceListCopyCompleted;
            ServiceProxy.StkCfResourceListExportCompleted += ServiceProxy_StkCfResourceListExportCompleted;
            ServiceProxy.StkCfResourceListImportCompleted += ServiceProxy_StkCfResourceListImportCompleted;
            ServiceProxy.getTimelineHistoryCompleted += ServiceProxy_getTimelineHistoryCompleted;
            ServiceProxy.getOutputTrayInfoCompleted += ServiceProxy_getOutputTrayInfoCompleted;
            ServiceProxy.setOutputTrayInfoCompleted += ServiceProxy_setOutputTrayInfoCompleted;
            ServiceProxy.GetClusterListCompleted += ServiceProxy_GetClusterListCompleted;
            ServiceProxy.GetAssignedTrayListCompleted += ServiceProxy_GetAssignedTrayListCompleted;
            ServiceProxy.SetClusterAssignCompleted += ServiceProxy_SetClusterAssignCompleted;
            ServiceProxy.SetTrayAssignCompleted += ServiceProxy_SetTrayAssignCompleted;
            ServiceProxy.ClusterListExportCompleted += ServiceProxy_ClusterListExportCompleted;
            ServiceProxy.ClusterListImportCompleted += ServiceProxy_ClusterListImportCompleted;

            // CHART
            // SJJT-3363 
            ServiceProxy.ChartPrintStartReqCompleted += ServiceProxy_ChartPrintStartReq;

            // SJJT-3390
            ServiceProxy.ChartPrintEndReqCompleted += ServiceProxy_ChartPrintEndReq;

            // SJJT-3414 
            ServiceProxy.ChartPrintCancelReqCompleted += ServiceProxy_ChartPrintCancelReq;

            // SJJT-2723
            ServiceProxy.UpdateFtnDetectCompleted += ServiceProxy_UpdateFtnDetectt;
            ServiceProxy.UpdateUnevenAdjustLutCompleted += ServiceProxy_UpdateUnevenAdjustLut;

            // CST Tray configure
            ServiceProxy.getPrinterConfTemplateListCompleted += ServiceProxy_getPrinterConfTemplateList;
            // Template list, default, get, set, current name, export, import, copy and delete
            // completions each get their own handler.
            ServiceProxy.getPrinterConfTemplateDefaultCompleted += ServiceProxy_getPrinterConfTemplateDefault;
            ServiceProxy.getPrinterConfTemplateCompleted += ServiceProxy_getPrinterConfTemplate;
            ServiceProxy.setPrinterConfTemplateCompleted += ServiceProxy_setPrinterConfTemplate;
            ServiceProxy.getCurrentPrinterConfTemplateNameCompleted += ServiceProxy_getCurrentPrinterConfTemplateNameCompleted;
            ServiceProxy.exportPrinterConfTemplateCompleted += ServiceProxy_exportPrinterConfTemplate;
            ServiceProxy.importPrinterConfTemplateCompleted += ServiceProxy_importPrinterConfTemplate;
            ServiceProxy.setCurrentPrinterConfTemplateNameCompleted += ServiceProxy_setCurrentPrinterConfTemplateNameCompleted;
            ServiceProxy.copyPrinterConfTemplateCompleted += ServiceProxy_CopyPrinterConfTemplateCompleted;
            ServiceProxy.deletePrinterConfTemplateCompleted += ServiceProxy_DeletePrinterConfTemplateCompleted;

            //2015/07/15 JIRA SJJT-5383 - Fiery:Chart print for CFS Configuration.
            //2015/08/06 JIRA SJJT-5506 - CF Chart printing with "black only" set in Fiery. Previously Grayscale print was done).
            ServiceProxy.printSystemChartCffCompleted += printSystemChartCffCompleted;

            //2015/12/03 SJJT-6334 [Ivy] [D] add FMA TFT monitor for function D
            ServiceProxy.getBadNozzleInfoCompleted += getBadNozzleInfoCompleted;
        }

        /// <summary>
        /// Fetches device information. The callback receives the reply's status and property array,
        /// or ServiceResult.Error with a null array when the call fails and is not rerun. It is
        /// called from the proxy's completion path rather than from this method directly.
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            // Logged before the request is queued, so a missing completion can be spotted by this
            // line having no matching result.
            Logger.Debug("calling getDeviceInfoAsync");

            // The key ties start and stop together for this call; for example, a cmdId of 7 gives
            // "PrinterService_getDeviceInfo_7".
            var key = string.Format("PrinterService_getDeviceInfo_{0}", RetryableServiceProxy.cmdId);
            // This lambda is what runs now and is kept for a possible rerun; the trailing true on
            // this first start differs from the false used on the retry below.
            RetryableServiceProxy.start(key, () => {
                // The action passed as the second argument becomes e.UserState, which
                // ServiceProxy_getDeviceInfoCompleted casts back and invokes.
                ServiceProxy.getDeviceInfoAsync(new getDeviceInfo(), new Action<getDeviceInfoCompletedEventArgs>((e) => {
                    bool bRetry;
                    Action actionRetry;
                    // Stop runs first on every completion, success or error, so the key is
                    // released and the retry flag and saved action are read before anything else
                    // is decided.
                    RetryableServiceProxy.stop(key, out bRetry, out actionRetry);
                    if (e.Error != null)
                    {
                        // The full exception text is logged whether or not a retry follows.
                        Logger.Error(e.Error.ToString());
                        if (bRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The rerun uses the saved action with false, so its completion passes
                            // through this same lambda again; the log text marks it as a single
                            // retry.
                            RetryableServiceProxy.start(key, actionRetry, false);
                        }
                        else
                        {
                            // Failure without retry: the caller gets no data and must handle a
                            // null array.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Success here means the transport call completed; e.Result.status is
                        // passed through unchanged and may itself report a non-OK result.
                        callback(e.Result.status, e.Result.ary);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// Shared by every getDeviceInfo call. The cast result is invoked directly, so every call
        /// must pass an Action&lt;getDeviceInfoCompletedEventArgs&gt; as its user state.
        /// </summary>
        void ServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceInfoCompletedEventArgs>).Invoke(e);
        }

        /// <summary>
        /// Empty body: no service call is made and the callback is never invoked, so a caller
        /// waiting on it will not continue from here.
        /// </summary>
        public void RunAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Like RunAutoPurge, returns without calling the service or the callback.
        /// </summary>
        public void EndAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// No work is done for the A side and no callback is raised.
        /// </summary>
        public void ResetAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }
        /// <summary>
        /// B-side counterpart of the A-side reset; also returns without invoking the callback.
        /// </summary>
        public void ResetBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Returns default display values for the A and B purge sides, ignoring inData.
        /// </summary>
        public void InitialAutoPurge(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            // Readers must ask for each key with the same type used here. The type argument fixes
            // each entry's stored type, so the 0 literals in the double entries are stored as 0.0.
            PropDict outData = new PropDict();

            // A-side entries; the B-side block below mirrors them key for key with a B prefix.
            outData.Add<string>("APurgeControlStatus", string.Empty);
            outData.Add<string>("APressStatus", string.Empty);
            outData.Add<string>("ASideStatus", string.Empty);
            outData.Add<double>("APressureValue", 0);
            outData.Add<int>("AAutoStorageValue", 0);
            outData.Add<int>("AWipingTimeValue", 0);

            outData.Add<string>("BPurgeControlStatus", string.Empty);
            outData.Add<string>("BPressStatus", string.Empty);
            outData.Add<string>("BSideStatus", string.Empty);
            outData.Add<double>("BPressureValue", 0);
            outData.Add<int>("BAutoStorageValue", 0);
            outData.Add<int>("BWipingTimeValue", 0);

            // New unfrozen WPF brushes belong to the thread that created them, so this method must
            // run on the thread that will display them.
            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));

            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));

            // Auto storage starts enabled, while every text status is empty and every number is
            // zero.
            outData.Add<bool>("AutoStorageStatus", true);

            outData.Add<string>("AVacuumPressureStatus", string.Empty);
            outData.Add<string>("BVacuumPressureStatus", string.Empty);

            outData.Add<double>("AVacuumPressureValue", 0);
            outData.Add<double>("BVacuumPressureValue", 0);

            // Completes synchronously with OK; the callback runs before this method returns.
            callback(ServiceResult.OK, outData);
        }

        /// <summary>
        /// Empty body: no head operation is sent and the callback is never invoked.
        /// </summary>
        public void RunHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Returns at once without contacting the service or calling back.
        /// </summary>
        public void EndHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Does nothing for head A; the callback stays uncalled.
        /// </summary>
        public void ResetHeadAWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }
        /// <summary>
        /// Head B counterpart; also returns without invoking the callback.
        /// </summary>
        public void ResetHeadBWipingTime(PropDict inData, Action<ServiceResult, PropDict> callback)
        {

        }

        /// <summary>
        /// Head-operation counterpart of InitialAutoPurge with the same defaults, but its status
        /// and value keys carry a Head prefix and it likewise ignores inData.
        /// </summary>
        public void InitialHeadOperation(PropDict inData, Action<ServiceResult, PropDict> callback)
        {
            PropDict outData = new PropDict();

            outData.Add<string>("HeadACtrlStatus", string.Empty);
            outData.Add<string>("HeadAPressStatus", string.Empty);
            outData.Add<string>("HeadASideStatus", string.Empty);
            outData.Add<double>("HeadAPressureValue", 0);
            outData.Add<int>("HeadAAutoStorageValue", 0);
            outData.Add<int>("HeadAWipingTimeValue", 0);

            outData.Add<string>("HeadBCtrlStatus", string.Empty);
            outData.Add<string>("HeadBPressStatus", string.Empty);
            outData.Add<string>("HeadBSideStatus", string.Empty);
            outData.Add<double>("HeadBPressureValue", 0);
            outData.Add<int>("HeadBAutoStorageValue", 0);
            outData.Add<int>("HeadBWipingTimeValue", 0);

            // The brush keys and AutoStorageStatus reuse the unprefixed names from
            // InitialAutoPurge, so a reader of either dictionary looks them up the same way.
            outData.Add<Brush>("AUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("ADownBckgrg", new SolidColorBrush(Colors.White));

            outData.Add<Brush>("BUpBckgrg", new SolidColorBrush(Colors.LightGray));
            outData.Add<Brush>("BDownBckgrg", new SolidColorBrush(Colors.White));

            outData.Add<bool>("AutoStorageStatus", true);

            outData.Add<string>("HeadAVacuumPressureStatus", string.Empty);
            outData.Add<string>("HeadBVacuumPressureStatus", string.Empty);

            outData.Add<double>("HeadAVacuumPressureValue", 0);
            outData.Add<double>("HeadBVacuumPressureValue", 0);

            // Also completes synchronously with OK before returning.
            callback(ServiceResult.OK, outData);
        }
    }
}
