/*
 * Declares the callback-based contract for printer operations. Every member returns void. All but
 * SelectStkResourceSet hand their outcome to a caller-supplied Action delegate, so any follow-up
 * work has to run inside that callback. The ServiceImpl and ServiceMock attributes attach
 * PrinterServiceImpl and PrinterServiceMock to the interface as type metadata. Outcomes arrive as
 * ServiceResult, ResourceResult, a bool, an int or a PropDict, depending on the member.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services
{
    [ServiceImpl(typeof(PrinterServiceImpl))]
    [ServiceMock(typeof(PrinterServiceMock))]
    public interface IPrinterService
    {
        /// <summary>
        /// Callback argument order is not uniform: here ServiceResult comes first, while members
        /// such as GetFuserStatus put the data first and ServiceResult last, so a lambda written
        /// for one shape won't type-check against the other.
        /// </summary>
        void GetDeviceInfo(Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// The callback gets ten positional values: two PrinterStatus, one SystemStatus, six bools
        /// and a uint, identified only by position, so a handler must follow that order exactly;
        /// IServiceWatcher.GetPrinterStatus uses a shorter six-value callback.
        /// </summary>
        void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool, bool, bool, uint> callback);
        /// <summary>
        /// Takes a PropDict of input properties instead of a uint iotId, and returns its data as a
        /// PropDict ahead of the ServiceResult.
        /// </summary>
        void GetPrinterStatusDuplex(PropDict props, Action<PropDict, ServiceResult> callback);
        void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback);
        void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        /// <summary>
        /// Has exactly the same signature as GetFeederInfoList (and GetAllStackerInfoList matches
        /// GetStackerInfoList), so calling the wrong one of a pair still compiles.
        /// </summary>
        void GetAllFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        void GetAllStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback);
        void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        /// <summary>
        /// Unlike its neighbours this member, like GetDiskUsageInfo, takes no iotId.
        /// </summary>
        void GetTonerCoverageInfoList(Action<PropArray, ServiceResult> callback);
        void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
        void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback);
        void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback);
        /// <summary>
        /// The pause, resume, reset, cancel, eject, wakeup, sample-page and drain members share the
        /// shape (uint iotId, Action&lt;ServiceResult&gt;), so their callback reports only an
        /// outcome and carries no data.
        /// </summary>
        void PausePrinter(uint iotId, Action<ServiceResult> callback);
        void ResumePrinter(uint iotId, Action<ServiceResult> callback);
        void ResetPrinter(uint iotId, Action<ServiceResult> callback);
        void CancelPrinter(uint iotId, Action<ServiceResult> callback);
        void EjectPrinter(uint iotId, Action<ServiceResult> callback);
        /// <summary>
        /// Same as EjectPrinter plus a uint pageNo placed between the printer id and the callback.
        /// </summary>
        void EjectPrinterPageNo(uint iotId, uint pageNo, Action<ServiceResult> callback);
        void WakeupPrinter(uint iotId, Action<ServiceResult> callback);
        void OutputSamplePage(uint iotId, Action<ServiceResult> callback);
        void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback);
        void GetAlignmentAdjustment(uint iotId, Action<PropDict, ServiceResult> callback);
        /// <summary>
        /// Takes the same PropDict type that GetAlignmentAdjustment delivers, but its callback
        /// reports only a ServiceResult and gives back no updated values.
        /// </summary>
        void SetAlignmentAdjustment(uint iotId, PropDict dict, Action<ServiceResult> callback);
        void GetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback);
        /// <summary>
        /// Unlike SetAlignmentAdjustment, this setter's callback returns a PropDict alongside the
        /// ServiceResult.
        /// </summary>
        void SetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback);
        void DrainPrinter(uint iotId, Action<ServiceResult> callback);
        void GetSecureDeleteStatus(Action<PropDict, ServiceResult> callback);

        /// <summary>
        /// The Stk resource set members from here through StkResourceSetRestore take no printer id
        /// and name sets by plain strings; several report only a bool.
        /// </summary>
        void StkResourceSetAdd(string name, string memo, Action<bool> result);
        void GetStkResourceSetList(Action<PropArray> callback);
        /// <summary>
        /// The only member of this interface without a callback, so the caller gets neither a
        /// confirmation nor an error back from it.
        /// </summary>
        void SelectStkResourceSet(string select);
        void GetSelectStkResourceSet(string select, Action<PropDict> callback);
        void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result);
        void StkResourceSetDelete(string select, Action<bool> result);
        void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result);

        void GetDriveList(Action<PropArray> callback);
        void GetDirList(string sel, Action<PropArray> callback);

        void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result);
        void StkResourceSetRestore(string strPath, Action<bool> result);

        void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback);
        void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback);
        /// <summary>
        /// Four positional strings in the order source set, source list, destination set,
        /// destination list; swapping any two still compiles.
        /// </summary>
        void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result);
        void StkResourceListDelete(string select, Action<bool> result);
        void GetSelectStkResourceList(string select, Action<PropDict> callback);

        void GetCalibrationList(uint iotid, Action<PropArray> callback);
        void GetTrayInfoList(uint iotid, Action<PropArray> callback);
        void SetTrayInfoList(uint iotid, PropArray list, PropDict media, Action<PropDict> result);
        /// <summary>
        /// setPaperSetting, setPaperSettingCommit and setPaperSettingRollback share an int
        /// clientid, the only input the last two take besides their callback; the interface itself
        /// imposes no order among the three calls.
        /// </summary>
        void setPaperSetting(int clientid, uint iotid, string rscSetName, string rscName, Action<PropDict> result);
        void setPaperSettingCommit(int clientid, Action<PropDict> result);
        void setPaperSettingRollback(int clientid, Action<PropDict> result);
        /// <summary>
        /// Addresses a single tray through trayid in addition to the printer id.
        /// </summary>
        void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result);

        void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback);
        /// <summary>
        /// Differs from GetPaperSizeInfoList only in adding a ServiceResult ahead of the array in
        /// its callback.
        /// </summary>
        void GetPaperSizeInfoListEx(uint iotid, Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// Most paper size members from here to PaperSizeListImport carry a bool bForce; the Multi
        /// variants take PropDict collections instead of single names.
        /// </summary>
        void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result);
        void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result);
        void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result);
        void PaperSizeListDelete(uint iotid, string select, bool bForce, Action<PropDict> result);
        void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result);
        void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, Action<PropDict> result);
        void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, Action<PropDict> result);
        void PaperSizeListExport(uint iotid, string select, string dist_select, int nMode, Action<PropDict> result);
        /// <summary>
        /// Parameter order puts bForce before nMode, the same order as StkCfResourceListImport,
        /// while StkCfResourceListExport has nMode first, so positional bool and int arguments need
        /// care.
        /// </summary>
        void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> result);
        /// <summary>
        /// Moves a file by source and destination path with no printer id, and reports a
        /// ResourceResult rather than a PropDict.
        /// </summary>
        void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, Action<ResourceResult> callback);

        void GetMediaCalibInfo(PropDict mediaInfo, Action<ResourceResult, PropDict> callback);

        /// <summary>
        /// The cluster and tray assignment getters pass a PropArray plus a bool; the setters and
        /// export/import members return only a PropDict.
        /// </summary>
        void GetClusterList(PropDict props, Action<PropArray, bool> callback);
        void GetAssignedTrayList(PropDict props, Action<PropArray, bool> callback);
        void SetClusterAssign(PropDict props, Action<PropDict> result);
        void SetTrayAssign(PropArray arys, PropDict props, Action<PropDict> result);
        void ClusterListExport(PropDict props, Action<PropDict> result);
        void ClusterListImport(PropDict props, Action<PropDict> result);

        /// <summary>
        /// Delivers the printer type as a bare int through the callback.
        /// </summary>
        void GetIotType(Action<int> callback);
        void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback);
        /// <summary>
        /// Callback puts ResourceResult first and the PropArray second; the profile members that
        /// follow report only a ResourceResult.
        /// </summary>
        void GetPrinterResourceList(uint iotid, int type, string rscSetName, Action<ResourceResult, PropArray> callback);
        void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
        void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
        void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
        void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
        /// <summary>
        /// The lower-case initial is part of the name, so callers must use it exactly, since C#
        /// member names are case-sensitive.
        /// </summary>
        void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
        void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback);

        void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback);
        void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback);
        void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback);
        void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback);
        void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback);
        /// <summary>
        /// Here nMode precedes bForce, whereas StkCfResourceListImport takes bForce first and then
        /// nMode.
        /// </summary>
        void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback);
        void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback);

        void getFtnLastModified(PropDict props, Action<PropDict, ServiceResult> callback);
        void getUnevenLastModified(PropDict props, Action<PropDict, ServiceResult> callback);

        /// <summary>
        /// The purge, head operation and initial setting members through InitialTargetTempChange
        /// share one shape: a PropDict in, then a ServiceResult and a PropDict back.
        /// </summary>
        void RunAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
        void EndAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
        void ResetAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
        void ResetBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);

        void RunHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
        void EndHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
        void ResetHeadAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
        void ResetHeadBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);

        void InitialMonitor(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialPumpTimeValve(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialAirPurgeSetTime(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialPressSetTimeChange(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialBaseSetting(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialSpecificSetting(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialDryerSetting(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialPaperFeeding(PropDict props, Action<ServiceResult, PropDict> callback);
        void InitialTargetTempChange(PropDict props, Action<ServiceResult, PropDict> callback);

        void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback);
        void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// These list getters take no input, and their callback carries only a PropArray, with no
        /// separate ServiceResult to signal failure.
        /// </summary>
        void GetPaperSizeList(Action<PropArray> callback);
        void GetPaperSetupList(Action<PropArray> callback);
        void GetPrinterSetupList(Action<PropArray> callback);
        void GetPrinterUpdateHeadList(Action<PropArray> callback);
        void GetPrinterHeadList(Action<PropArray> callback);
        void GetPrinterCorrectionList(Action<PropArray> callback);
        void GetPrinterCorrectionUpdateList(Action<PropArray> callback);
        void GetPrinterHorizonList(Action<PropArray> callback);
        void GetPrinterHorizonUpdateList(Action<PropArray> callback);
        void GetRollerList(Action<PropArray> callback);
        void GetSpeedAdjustList(Action<PropArray> callback);
        void GetSpeedAdjustUpdateList(Action<PropArray> callback);
        void GetPrintHeadList(Action<PropArray> callback);
        void GetHeadCorrectionList(Action<PropArray> callback);
        void GetHeadLocalList(Action<PropArray> callback);
        void GetExternalOutputList(Action<PropArray> callback);
        void GetSpeedCorrectionLeftList(Action<PropArray> callback);
        void GetSpeedCorrectionRightList(Action<PropArray> callback);
        void GetMotorList(Action<PropArray> callback);
        void GetDistributeTankHeaterList(Action<PropArray> callback);
        void GetHeadHeaterList(Action<PropArray> callback);
        void GetLoadRateDisplayList(Action<PropArray> callback);

        /// <summary>
        /// The chart print start, end and cancel members share the same shape; nothing in the
        /// interface enforces calling them in that sequence.
        /// </summary>
        void ChartPrintStartReq(PropDict props, Action<PropDict, ServiceResult> callback);
        void ChartPrintEndReq(PropDict props, Action<PropDict, ServiceResult> callback);
        void ChartPrintCancelReq(PropDict props, Action<PropDict, ServiceResult> callback);
        void UpdateUnevenAdjustLut(PropDict props, Action<PropDict, ServiceResult> callback);
        void UpdateFtnDetect(PropDict props, Action<PropDict, ServiceResult> callback);

        /// <summary>
        /// Asks for history between startDate and endDate under a caller-chosen requestID, with a
        /// recover flag.
        /// </summary>
        void GetTimelineHistory(int requestID, DateTime startDate, DateTime endDate, bool recover, Action<ServiceResult, PropDict> callback);

        void GetPrinterConfTemplateList(PropDict props, Action<PropArray, ServiceResult> callback);
        void GetPrinterConfTemplateDefault(PropDict props, Action<PropDict, ServiceResult> callback);
        void GetPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback);
        void SetPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback);
        void CopyPrinterConfTemplate(PropDict props, Action<PropDict, ServiceResult> callback);
        void GetCurrentPrinterConfTemplateName(PropDict props, Action<PropDict, ServiceResult> callback);
        void SetCurrentPrinterConfTemplateName(PropDict props, Action<PropDict, ServiceResult> callback);
        /// <summary>
        /// Export, import and delete of templates report through a single PropDict, with no
        /// ServiceResult unlike the other template members.
        /// </summary>
        void ExportPrinterConfTemplate(PropDict props, Action<PropDict> result);
        void ImportPrinterConfTemplate(PropDict props, Action<PropDict> result);
        void DeletePrinterConfTemplate(PropDict props, Action<PropDict> result);

        void PrintSystemChartCff(PropDict propDict, Action<ServiceResult, PropDict> callback);

        void GetBadNozzleInfo(PropDict propDict, Action<ServiceResult, PropDict> callback);
    }
}
